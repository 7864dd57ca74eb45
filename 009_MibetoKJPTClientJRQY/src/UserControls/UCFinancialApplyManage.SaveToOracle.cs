/*
 * Builds one save request for the selected enterprise's financial report and hands it to
 * SaveFinancialEnterprisesReport. Three header records are filled first. The main record is keyed
 * by an apply key made from the enterprise tax number, the report category code and the period
 * dates. The report header gets its own key, and the record entry reuses that header key.
 * ReportTemplateToReportOracleEntity then returns detail row lists by sheet name, and each
 * recognised list is copied into the request as an array. The boolean passed to the save call
 * depends on whether _CZWDBH was empty.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// Returns the string that SaveFinancialEnterprisesReport returns. It reads the fields
        /// CWBBLB_DM, SSKSRQ, SSJSRQ, TBRQ, _CZWDBH and _TBZT, plus App.SelectedQYXX and
        /// App.loginResultEntity. A null App.SelectedQYXX, or a null login entity or user entity,
        /// throws NullReferenceException before anything is sent.
        /// </summary>
        private String SaveReportToOracle()
        {
            try
            {
                SB_SBZBEntity sb_sbzb = new SB_SBZBEntity();
                // The main key comes only from these four values. It is copied into the header's
                // CZWDBH and the record's F_SBZB_ZJ, which is what ties the three records to the
                // same main record.
                sb_sbzb.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, CWBBLB_DM, SSKSRQ, SSJSRQ);
                // SBBLB holds the same category code that went into the key above.
                sb_sbzb.SBBLB = CWBBLB_DM; 
                SB_JRQYCWBBBTEntity jrqycwbb= new SB_JRQYCWBBBTEntity();
                jrqycwbb.CZWDBH = sb_sbzb.ZJ;

                // An empty or null _CZWDBH means there is no existing header key, so a fresh one
                // is made. The "N" format gives 32 hex digits with no hyphens, and ToUpper turns
                // its letters to capitals. A whitespace-only _CZWDBH is not empty here, so it is
                // reused as the key.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    jrqycwbb.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    // Reusing the stored key keeps the header, the record entry and the detail
                    // rows under the same key as before.
                    jrqycwbb.F_SQZB_ZJ = _CZWDBH;
                }

                // Enterprise identity and period come from the current selection and fields; TBRQ
                // is copied as is.
                jrqycwbb.QYSH = App.SelectedQYXX.QYSH;
                jrqycwbb.QYMC = App.SelectedQYXX.QYMC;
                jrqycwbb.SSKSRQ = SSKSRQ;
                jrqycwbb.SSJSRQ = SSJSRQ;
                jrqycwbb.TBRQ = TBRQ;
                // The header's updater is taken from userEntity.Guid, while the record entry below
                // uses YHGLGUID as its saver.
                jrqycwbb.GXR = App.loginResultEntity.userEntity.Guid;
                // The time comes from the server rather than the local clock. GetServerDataTime is
                // called again for BCSJ, so the two timestamps come from separate calls and may
                // differ.
                jrqycwbb.GXSJ = Common.GetServerDataTime();
                jrqycwbb.TBZT = _TBZT;
                // A status that is null, empty or only whitespace defaults to "1". Any other _TBZT
                // value is kept unchanged.
                if (string.IsNullOrWhiteSpace(jrqycwbb.TBZT)) { jrqycwbb.TBZT = "1"; }
                SB_SBJLBEntity sb_sbjlb = new SB_SBJLBEntity();
                // The record entry uses the header key both as its own key and as CZWDBH.
                // F_SBZB_ZJ points back to the main record key.
                sb_sbjlb.ZJ = jrqycwbb.F_SQZB_ZJ;
                sb_sbjlb.CZWDBH = jrqycwbb.F_SQZB_ZJ;
                sb_sbjlb.F_SBZB_ZJ = sb_sbzb.ZJ;
                // The file number comes from QYBZZD_1 of the selected enterprise, and the tax
                // number and name repeat the header's values.
                sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                // Both the voucher type code and the category code get the report category code.
                sb_sbjlb.PZZLDM = CWBBLB_DM;
                sb_sbjlb.SBLBDM = CWBBLB_DM;
                sb_sbjlb.SSSQQ = SSKSRQ;
                sb_sbjlb.SSSQZ = SSJSRQ;
                // The record status is fixed at 1, cast to a nullable short to match the property.
                sb_sbjlb.SBZT = (short?)1;
                sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlb.BCSJ = Common.GetServerDataTime();

                // The builder is given the header key, and its result is looked up by sheet name
                // below. If it returned null, the first ContainsKey call would throw.
                Dictionary<string, object> dictionary = this.ReportTemplateToReportOracleEntity(jrqycwbb.F_SQZB_ZJ);
                SaveFinancialEnterprisesReportEntity saveFinancialEnterprisesReportEntity = new SaveFinancialEnterprisesReportEntity();
                saveFinancialEnterprisesReportEntity.SB_SBZBEntity = sb_sbzb;
                saveFinancialEnterprisesReportEntity.SB_JRQYCWBBBTEntity = jrqycwbb;
                saveFinancialEnterprisesReportEntity.sb_sbjlb = sb_sbjlb;
                // Every block below follows the same pattern. A list is copied only when its key
                // is present and the value is a List of exactly the matching entity type. A
                // missing key, a null value or a list of another type leaves that request property
                // untouched. Because the "is" test already passed, the "as" cast cannot yield null
                // here.
                if (dictionary.ContainsKey("InsuranceLRB") && (dictionary["InsuranceLRB"] is List<SB_JRQYCWBB_BXL_LRBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_BXL_LRB = (dictionary["InsuranceLRB"] as List<SB_JRQYCWBB_BXL_LRBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("InsuranceSYZQYBDB") && (dictionary["InsuranceSYZQYBDB"] is List<SB_JRQYCWBB_BXL_SYZQYBDBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_BXL_SYZQYBDB = (dictionary["InsuranceSYZQYBDB"] as List<SB_JRQYCWBB_BXL_SYZQYBDBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("InsuranceXJLLB") && (dictionary["InsuranceXJLLB"] is List<SB_JRQYCWBB_BXL_XJLLBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_BXL_XJLLB = (dictionary["InsuranceXJLLB"] as List<SB_JRQYCWBB_BXL_XJLLBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("InsuranceZCFZB") && (dictionary["InsuranceZCFZB"] is List<SB_JRQYCWBB_BXL_ZCFZBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_BXL_ZCFZB = (dictionary["InsuranceZCFZB"] as List<SB_JRQYCWBB_BXL_ZCFZBEntity>).ToArray();
                }
                // Guarantee sheets map to the DBL properties: profit and profit distribution,
                // equity changes, and balance sheet.
                if (dictionary.ContainsKey("GuaranteeLRJLRFPB") && (dictionary["GuaranteeLRJLRFPB"] is List<SB_JRQYCWBB_DBL_LRJLRFPBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_DBL_LRJLRFPB = (dictionary["GuaranteeLRJLRFPB"] as List<SB_JRQYCWBB_DBL_LRJLRFPBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("GuaranteeSYZQYZJBDB") && (dictionary["GuaranteeSYZQYZJBDB"] is List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_DBL_SYZQYZJBDB = (dictionary["GuaranteeSYZQYZJBDB"] as List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("GuaranteeZCFZB") && (dictionary["GuaranteeZCFZB"] is List<SB_JRQYCWBB_DBL_ZCFZBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_DBL_ZCFZB = (dictionary["GuaranteeZCFZB"] as List<SB_JRQYCWBB_DBL_ZCFZBEntity>).ToArray();
                }
                // Bank sheets map to the YHL properties, in the same four kinds as the insurance
                // group above.
                if (dictionary.ContainsKey("BankLRB") && (dictionary["BankLRB"] is List<SB_JRQYCWBB_YHL_LRBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_YHL_LRB = (dictionary["BankLRB"] as List<SB_JRQYCWBB_YHL_LRBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("BankSYZQYBDB") && (dictionary["BankSYZQYBDB"] is List<SB_JRQYCWBB_YHL_SYZQYBDBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_YHL_SYZQYBDB = (dictionary["BankSYZQYBDB"] as List<SB_JRQYCWBB_YHL_SYZQYBDBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("BankXJLLB") && (dictionary["BankXJLLB"] is List<SB_JRQYCWBB_YHL_XJLLBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_YHL_XJLLB = (dictionary["BankXJLLB"] as List<SB_JRQYCWBB_YHL_XJLLBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("BankZCFZB") && (dictionary["BankZCFZB"] is List<SB_JRQYCWBB_YHL_ZCFZBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_YHL_ZCFZB = (dictionary["BankZCFZB"] as List<SB_JRQYCWBB_YHL_ZCFZBEntity>).ToArray();
                }
                // Securities sheets map to the ZQL properties, again profit, equity changes, cash
                // flow and balance sheet.
                if (dictionary.ContainsKey("SecurityLRB") && (dictionary["SecurityLRB"] is List<SB_JRQYCWBB_ZQL_LRBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_ZQL_LRB = (dictionary["SecurityLRB"] as List<SB_JRQYCWBB_ZQL_LRBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("SecuritySYZQYBDB") && (dictionary["SecuritySYZQYBDB"] is List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_ZQL_SYZQYBDB = (dictionary["SecuritySYZQYBDB"] as List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("SecurityXJLLB") && (dictionary["SecurityXJLLB"] is List<SB_JRQYCWBB_ZQL_XJLLBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_ZQL_XJLLB = (dictionary["SecurityXJLLB"] as List<SB_JRQYCWBB_ZQL_XJLLBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("SecurityZCFZB") && (dictionary["SecurityZCFZB"] is List<SB_JRQYCWBB_ZQL_ZCFZBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_ZQL_ZCFZB = (dictionary["SecurityZCFZB"] as List<SB_JRQYCWBB_ZQL_ZCFZBEntity>).ToArray();
                }
                // Small-enterprise sheets map to the XQY properties. The profit and cash-flow
                // sheets each come in two keys, ending YB and NB, and each key fills its own
                // property.
                if (dictionary.ContainsKey("SmallEnterprisesZCFZB") && (dictionary["SmallEnterprisesZCFZB"] is List<SB_JRQYCWBB_XQY_ZCFZBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_XQY_ZCFZB = (dictionary["SmallEnterprisesZCFZB"] as List<SB_JRQYCWBB_XQY_ZCFZBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("SmallEnterprisesLRBYB") && (dictionary["SmallEnterprisesLRBYB"] is List<SB_JRQYCWBB_XQY_LRB_YBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_XQY_LRB_YB = (dictionary["SmallEnterprisesLRBYB"] as List<SB_JRQYCWBB_XQY_LRB_YBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("SmallEnterprisesLRBNB") && (dictionary["SmallEnterprisesLRBNB"] is List<SB_JRQYCWBB_XQY_LRB_NBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_XQY_LRB_NB = (dictionary["SmallEnterprisesLRBNB"] as List<SB_JRQYCWBB_XQY_LRB_NBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("SmallEnterprisesXJLLBYB") && (dictionary["SmallEnterprisesXJLLBYB"] is List<SB_JRQYCWBB_XQY_XJLLB_YBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_XQY_XJLLB_YB = (dictionary["SmallEnterprisesXJLLBYB"] as List<SB_JRQYCWBB_XQY_XJLLB_YBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("SmallEnterprisesXJLLBNB") && (dictionary["SmallEnterprisesXJLLBNB"] is List<SB_JRQYCWBB_XQY_XJLLB_NBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_XQY_XJLLB_NB = (dictionary["SmallEnterprisesXJLLBNB"] as List<SB_JRQYCWBB_XQY_XJLLB_NBEntity>).ToArray();
                }
                // These two keys carry a _NEW suffix, while the YBQY properties they fill do not.
                // The dictionary key must still match the string exactly, suffix included.
                if (dictionary.ContainsKey("GeneralCorporateZCFZB_NEW") && (dictionary["GeneralCorporateZCFZB_NEW"] is List<SB_JRQYCWBB_YBQY_ZCFZBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_YBQY_ZCFZB = (dictionary["GeneralCorporateZCFZB_NEW"] as List<SB_JRQYCWBB_YBQY_ZCFZBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("GeneralCorporateLRB_NEW") && (dictionary["GeneralCorporateLRB_NEW"] is List<SB_JRQYCWBB_YBQY_LRBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_YBQY_LRB = (dictionary["GeneralCorporateLRB_NEW"] as List<SB_JRQYCWBB_YBQY_LRBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("GeneralCorporateXJLLB") && (dictionary["GeneralCorporateXJLLB"] is List<SB_JRQYCWBB_YBQY_XJLLBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_YBQY_XJLLB = (dictionary["GeneralCorporateXJLLB"] as List<SB_JRQYCWBB_YBQY_XJLLBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("GeneralCorporateSYZQYBDB") && (dictionary["GeneralCorporateSYZQYBDB"] is List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_YBQY_SYZQYBDB = (dictionary["GeneralCorporateSYZQYBDB"] as List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity>).ToArray();
                }
                // The FinancialStatement2005 keys fill the CWBB2005 properties: balance sheet,
                // income statement and cash flow.
                if (dictionary.ContainsKey("FinancialStatement2005ZCFZB") && (dictionary["FinancialStatement2005ZCFZB"] is List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_CWBB2005_ZCFZB = (dictionary["FinancialStatement2005ZCFZB"] as List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("FinancialStatement2005SYB") && (dictionary["FinancialStatement2005SYB"] is List<SB_JRQYCWBB_CWBB2005_SYBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_CWBB2005_SYB = (dictionary["FinancialStatement2005SYB"] as List<SB_JRQYCWBB_CWBB2005_SYBEntity>).ToArray();
                }
                if (dictionary.ContainsKey("FinancialStatement2005XJLLB") && (dictionary["FinancialStatement2005XJLLB"] is List<SB_JRQYCWBB_CWBB2005_XJLLBEntity>))
                {
                    saveFinancialEnterprisesReportEntity.listSB_JRQYCWBB_CWBB2005_XJLLB = (dictionary["FinancialStatement2005XJLLB"] as List<SB_JRQYCWBB_CWBB2005_XJLLBEntity>).ToArray();
                }
                // This repeats the test from the key choice above. True is passed exactly when the
                // header key was just generated, and false when an existing _CZWDBH was reused.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    return this.SaveFinancialEnterprisesReport(saveFinancialEnterprisesReportEntity, true);
                }
                else
                {
                    return this.SaveFinancialEnterprisesReport(saveFinancialEnterprisesReportEntity, false);
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from building the entities or from saving goes to the caller, and
                // no string is returned in that case.
                throw ex;
            }
        }
    }
}
