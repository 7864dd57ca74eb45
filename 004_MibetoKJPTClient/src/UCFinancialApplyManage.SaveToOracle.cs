/*
 * Builds the full set of entities for saving one financial report and passes them to
 * SaveFinancialEnterprisesReport, returning that method's string result. It reads the report date
 * from the control's resources and then derives a header key. It builds a header entity and a
 * filing record, all sharing keys taken from the selected enterprise and the logged-in user.
 * Detail rows come from ReportTemplateToReportOracleEntity as a string-keyed dictionary, and each
 * recognised typed list is copied into the composite entity as an array. The control fields
 * _CZWDBH, SSKSRQ, SSJSRQ, TBRQ, CWBBLB_DM and _TBZT must be set before the call, and _CZWDBH
 * decides both the record id and whether the save creates or updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using Mibeto.KJPT.Client.Util;
using Mibeto.KJPT.Client.MibetoService;
using NPOI.OOXML.XWPF.UserModel;
using Mibeto.KJPT.ClientBLL.Common;
using NPOI.HPSF;
using Mibeto.KJPT.Client.Model;
using Mibeto.KJPT.ClientEntity.Model;
using Mibeto.KJPT.ClientEntity.EnumType;
using Xceed.Wpf.Toolkit;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;
using PTALib;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 账务报表初始界面
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// 报表保存
        /// </summary>
        /// <returns></returns>
        private string SaveReportToOracle()
        {
            // Any exception raised while building the entities or during the save goes to the
            // caller, so a failed save produces no return string.
            try
            {
                #region "组织提交到服务器的实体"

                // The `as` cast gives null when the resource is missing or of another type; in
                // that case SSJSRQ keeps whatever value the field already had.
                var CWBBBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;

                if (CWBBBaseEntity != null)
                {
                    // This overwrites the SSJSRQ field itself, not a local copy, so the key built
                    // next, ent.SSJSRQ and sb_sbjlb.SSSQZ all use the report's BBRQ; it must run
                    // before the key is derived.
                    SSJSRQ = CWBBBaseEntity.BBRQ;
                }

                SB_SBZBEntity sbzb = new SB_SBZBEntity();
                // The header key is derived from the enterprise tax number, the report category
                // code and the end date, and it links the three entities: ent.CZWDBH and
                // sb_sbjlb.F_SBZB_ZJ are both set from it.
                sbzb.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, CWBBLB_DM, SSJSRQ);
                sbzb.SBBLB = CWBBLB_DM;

                var ent = new SB_JRQYCWBBBTEntity();
                ent.CZWDBH = sbzb.ZJ;

                // An empty _CZWDBH means the report has no stored id yet, so a fresh id is
                // generated; the same test later chooses create instead of update, which keeps the
                // new id and the create call together.
                if (String.IsNullOrEmpty(_CZWDBH))
                {
                    // The "N" format gives 32 hex digits with no hyphens, and ToUpper makes them
                    // upper case, for example "3F2504E04F8941D39A0C0305E82C3301".
                    ent.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    // Reusing the existing id lets the update target the same report instead of
                    // adding a second one.
                    ent.F_SQZB_ZJ = _CZWDBH;
                }

                ent.QYSH = App.SelectedQYXX.QYSH;
                ent.QYMC = App.SelectedQYXX.QYMC;
                ent.SSKSRQ = SSKSRQ;
                ent.SSJSRQ = SSJSRQ;
                ent.TBRQ = TBRQ;
                // The updater is taken from the user entity's Guid, while the saver on the filing
                // record below is taken from YHGLGUID; both come from the same login result.
                ent.GXR = App.loginResultEntity.userEntity.Guid;
                // Server time is fetched here and again for BCSJ, so the two timestamps come from
                // separate calls and need not match exactly.
                ent.GXSJ = Common.GetServerDataTime();
                ent.TBZT = _TBZT;

                SB_SBJLBEntity sb_sbjlb = new SB_SBJLBEntity();
                // The filing record's key and CZWDBH both equal the header's F_SQZB_ZJ, and
                // F_SBZB_ZJ points to the header key, so all three entities are tied by these two
                // values.
                sb_sbjlb.ZJ = ent.F_SQZB_ZJ;
                sb_sbjlb.CZWDBH = ent.F_SQZB_ZJ; ;
                sb_sbjlb.F_SBZB_ZJ = sbzb.ZJ;
                sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                // The report category code fills both PZZLDM and SBLBDM.
                sb_sbjlb.PZZLDM = CWBBLB_DM;
                sb_sbjlb.SBLBDM = CWBBLB_DM;
                sb_sbjlb.SSSQQ = SSKSRQ;
                sb_sbjlb.SSSQZ = SSJSRQ;
                // Every record built here is saved with status 1, whatever the header's _TBZT
                // value is.
                sb_sbjlb.SBZT = 1;
                sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlb.BCSJ = Common.GetServerDataTime(); ;


                #endregion

                // The header id is passed in, so it must already be settled above; the returned
                // dictionary maps names such as "BankLRB" to typed lists of detail rows.
                Dictionary<string, object> BBResultDict = ReportTemplateToReportOracleEntity(ent.F_SQZB_ZJ);

                SaveFinancialEnterprisesReportEntity entMain = new SaveFinancialEnterprisesReportEntity();
                entMain.SB_SBZBEntity = sbzb;
                entMain.SB_JRQYCWBBBTEntity = ent;
                entMain.sb_sbjlb = sb_sbjlb;

                // 保险主从表
                if (BBResultDict.ContainsKey("InsuranceLRB") && BBResultDict["InsuranceLRB"] is List<SB_JRQYCWBB_BXL_LRBEntity>)
                {
                    // Each block fills a property only when the key is present and its value is
                    // exactly the expected list type; otherwise the property keeps the entity's
                    // default, so a report type that produced no rows sends nothing for those
                    // tables. The `is` test ensures the following `as` cast cannot be null, and
                    // ToArray is needed because the composite entity holds arrays.
                    entMain.listSB_JRQYCWBB_BXL_LRB = (BBResultDict["InsuranceLRB"] as List<SB_JRQYCWBB_BXL_LRBEntity>).ToArray();
                }

                if (BBResultDict.ContainsKey("InsuranceSYZQYBDB") && BBResultDict["InsuranceSYZQYBDB"] is List<SB_JRQYCWBB_BXL_SYZQYBDBEntity>)
                {
                    entMain.listSB_JRQYCWBB_BXL_SYZQYBDB = (BBResultDict["InsuranceSYZQYBDB"] as List<SB_JRQYCWBB_BXL_SYZQYBDBEntity>).ToArray();
                }

                if (BBResultDict.ContainsKey("InsuranceXJLLB") && BBResultDict["InsuranceXJLLB"] is List<SB_JRQYCWBB_BXL_XJLLBEntity>)
                {
                    entMain.listSB_JRQYCWBB_BXL_XJLLB = (BBResultDict["InsuranceXJLLB"] as List<SB_JRQYCWBB_BXL_XJLLBEntity>).ToArray();
                }

                if (BBResultDict.ContainsKey("InsuranceZCFZB") && BBResultDict["InsuranceZCFZB"] is List<SB_JRQYCWBB_BXL_ZCFZBEntity>)
                {
                    entMain.listSB_JRQYCWBB_BXL_ZCFZB = (BBResultDict["InsuranceZCFZB"] as List<SB_JRQYCWBB_BXL_ZCFZBEntity>).ToArray();
                }

                // 担保主从表
                if (BBResultDict.ContainsKey("GuaranteeLRJLRFPB") && BBResultDict["GuaranteeLRJLRFPB"] is List<SB_JRQYCWBB_DBL_LRJLRFPBEntity>)
                {
                    // The guarantee tables are three: the profit and profit distribution sheet,
                    // the owner's equity change sheet and the balance sheet, with no cash flow
                    // table in this group.
                    entMain.listSB_JRQYCWBB_DBL_LRJLRFPB = (BBResultDict["GuaranteeLRJLRFPB"] as List<SB_JRQYCWBB_DBL_LRJLRFPBEntity>).ToArray();
                }

                if (BBResultDict.ContainsKey("GuaranteeSYZQYZJBDB") && BBResultDict["GuaranteeSYZQYZJBDB"] is List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>)
                {
                    entMain.listSB_JRQYCWBB_DBL_SYZQYZJBDB = (BBResultDict["GuaranteeSYZQYZJBDB"] as List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>).ToArray();
                }

                if (BBResultDict.ContainsKey("GuaranteeZCFZB") && BBResultDict["GuaranteeZCFZB"] is List<SB_JRQYCWBB_DBL_ZCFZBEntity>)
                {
                    entMain.listSB_JRQYCWBB_DBL_ZCFZB = (BBResultDict["GuaranteeZCFZB"] as List<SB_JRQYCWBB_DBL_ZCFZBEntity>).ToArray();
                }

                // 银行主从表
                if (BBResultDict.ContainsKey("BankLRB") && BBResultDict["BankLRB"] is List<SB_JRQYCWBB_YHL_LRBEntity>)
                {
                    // The bank tables follow the same four names as the insurance group: LRB,
                    // SYZQYBDB, XJLLB and ZCFZB.
                    entMain.listSB_JRQYCWBB_YHL_LRB = (BBResultDict["BankLRB"] as List<SB_JRQYCWBB_YHL_LRBEntity>).ToArray();
                }

                if (BBResultDict.ContainsKey("BankSYZQYBDB") && BBResultDict["BankSYZQYBDB"] is List<SB_JRQYCWBB_YHL_SYZQYBDBEntity>)
                {
                    entMain.listSB_JRQYCWBB_YHL_SYZQYBDB = (BBResultDict["BankSYZQYBDB"] as List<SB_JRQYCWBB_YHL_SYZQYBDBEntity>).ToArray();
                }

                if (BBResultDict.ContainsKey("BankXJLLB") && BBResultDict["BankXJLLB"] is List<SB_JRQYCWBB_YHL_XJLLBEntity>)
                {
                    entMain.listSB_JRQYCWBB_YHL_XJLLB = (BBResultDict["BankXJLLB"] as List<SB_JRQYCWBB_YHL_XJLLBEntity>).ToArray();
                }

                if (BBResultDict.ContainsKey("BankZCFZB") && BBResultDict["BankZCFZB"] is List<SB_JRQYCWBB_YHL_ZCFZBEntity>)
                {
                    entMain.listSB_JRQYCWBB_YHL_ZCFZB = (BBResultDict["BankZCFZB"] as List<SB_JRQYCWBB_YHL_ZCFZBEntity>).ToArray();
                }

                // 证券主从表  
                if (BBResultDict.ContainsKey("SecurityLRB") && BBResultDict["SecurityLRB"] is List<SB_JRQYCWBB_ZQL_LRBEntity>)
                {
                    // The securities group uses the same four-table pattern with the "Security"
                    // key prefix.
                    entMain.listSB_JRQYCWBB_ZQL_LRB = (BBResultDict["SecurityLRB"] as List<SB_JRQYCWBB_ZQL_LRBEntity>).ToArray();
                }

                if (BBResultDict.ContainsKey("SecuritySYZQYBDB") && BBResultDict["SecuritySYZQYBDB"] is List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity>)
                {
                    entMain.listSB_JRQYCWBB_ZQL_SYZQYBDB = (BBResultDict["SecuritySYZQYBDB"] as List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity>).ToArray();
                }

                if (BBResultDict.ContainsKey("SecurityXJLLB") && BBResultDict["SecurityXJLLB"] is List<SB_JRQYCWBB_ZQL_XJLLBEntity>)
                {
                    entMain.listSB_JRQYCWBB_ZQL_XJLLB = (BBResultDict["SecurityXJLLB"] as List<SB_JRQYCWBB_ZQL_XJLLBEntity>).ToArray();
                }

                if (BBResultDict.ContainsKey("SecurityZCFZB") && BBResultDict["SecurityZCFZB"] is List<SB_JRQYCWBB_ZQL_ZCFZBEntity>)
                {
                    entMain.listSB_JRQYCWBB_ZQL_ZCFZB = (BBResultDict["SecurityZCFZB"] as List<SB_JRQYCWBB_ZQL_ZCFZBEntity>).ToArray();
                }

                // 小企业主从表
                if (BBResultDict.ContainsKey("SmallEnterprisesZCFZB") && BBResultDict["SmallEnterprisesZCFZB"] is List<SB_JRQYCWBB_XQY_ZCFZBEntity>)
                {
                    // Small-enterprise profit and cash flow statements come in two variants each,
                    // YB and NB, kept as separate keys and arrays, while its balance sheet has
                    // only one.
                    entMain.listSB_JRQYCWBB_XQY_ZCFZB = (BBResultDict["SmallEnterprisesZCFZB"] as List<SB_JRQYCWBB_XQY_ZCFZBEntity>).ToArray();
                }
                if (BBResultDict.ContainsKey("SmallEnterprisesLRBYB") && BBResultDict["SmallEnterprisesLRBYB"] is List<SB_JRQYCWBB_XQY_LRB_YBEntity>)
                {
                    entMain.listSB_JRQYCWBB_XQY_LRB_YB = (BBResultDict["SmallEnterprisesLRBYB"] as List<SB_JRQYCWBB_XQY_LRB_YBEntity>).ToArray();
                }
                if (BBResultDict.ContainsKey("SmallEnterprisesLRBNB") && BBResultDict["SmallEnterprisesLRBNB"] is List<SB_JRQYCWBB_XQY_LRB_NBEntity>)
                {
                    entMain.listSB_JRQYCWBB_XQY_LRB_NB = (BBResultDict["SmallEnterprisesLRBNB"] as List<SB_JRQYCWBB_XQY_LRB_NBEntity>).ToArray();
                }
                if (BBResultDict.ContainsKey("SmallEnterprisesXJLLBYB") && BBResultDict["SmallEnterprisesXJLLBYB"] is List<SB_JRQYCWBB_XQY_XJLLB_YBEntity>)
                {
                    entMain.listSB_JRQYCWBB_XQY_XJLLB_YB = (BBResultDict["SmallEnterprisesXJLLBYB"] as List<SB_JRQYCWBB_XQY_XJLLB_YBEntity>).ToArray();
                }
                if (BBResultDict.ContainsKey("SmallEnterprisesXJLLBNB") && BBResultDict["SmallEnterprisesXJLLBNB"] is List<SB_JRQYCWBB_XQY_XJLLB_NBEntity>)
                {
                    entMain.listSB_JRQYCWBB_XQY_XJLLB_NB = (BBResultDict["SmallEnterprisesXJLLBNB"] as List<SB_JRQYCWBB_XQY_XJLLB_NBEntity>).ToArray();
                }

                // 一般企业主从表
                if (BBResultDict.ContainsKey("GeneralCorporateZCFZB") && BBResultDict["GeneralCorporateZCFZB"] is List<SB_JRQYCWBB_YBQY_ZCFZBEntity>)
                {
                    // The general-enterprise group checks the same four kinds of table as the bank
                    // group, but in a different order; the order has no effect because each block
                    // sets its own property.
                    entMain.listSB_JRQYCWBB_YBQY_ZCFZB = (BBResultDict["GeneralCorporateZCFZB"] as List<SB_JRQYCWBB_YBQY_ZCFZBEntity>).ToArray();
                }
                if (BBResultDict.ContainsKey("GeneralCorporateLRB") && BBResultDict["GeneralCorporateLRB"] is List<SB_JRQYCWBB_YBQY_LRBEntity>)
                {
                    entMain.listSB_JRQYCWBB_YBQY_LRB = (BBResultDict["GeneralCorporateLRB"] as List<SB_JRQYCWBB_YBQY_LRBEntity>).ToArray();
                }
                if (BBResultDict.ContainsKey("GeneralCorporateXJLLB") && BBResultDict["GeneralCorporateXJLLB"] is List<SB_JRQYCWBB_YBQY_XJLLBEntity>)
                {
                    entMain.listSB_JRQYCWBB_YBQY_XJLLB = (BBResultDict["GeneralCorporateXJLLB"] as List<SB_JRQYCWBB_YBQY_XJLLBEntity>).ToArray();
                }
                if (BBResultDict.ContainsKey("GeneralCorporateSYZQYBDB") && BBResultDict["GeneralCorporateSYZQYBDB"] is List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity>)
                {
                    entMain.listSB_JRQYCWBB_YBQY_SYZQYBDB = (BBResultDict["GeneralCorporateSYZQYBDB"] as List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity>).ToArray();
                }

                // 2005会计报表主从表
                if (BBResultDict.ContainsKey("FinancialStatement2005ZCFZB") && BBResultDict["FinancialStatement2005ZCFZB"] is List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity>)
                {
                    // The 2005 statement group carries SYB in place of LRB and has no equity
                    // change table.
                    entMain.listSB_JRQYCWBB_CWBB2005_ZCFZB = (BBResultDict["FinancialStatement2005ZCFZB"] as List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity>).ToArray();
                }
                if (BBResultDict.ContainsKey("FinancialStatement2005SYB") && BBResultDict["FinancialStatement2005SYB"] is List<SB_JRQYCWBB_CWBB2005_SYBEntity>)
                {
                    entMain.listSB_JRQYCWBB_CWBB2005_SYB = (BBResultDict["FinancialStatement2005SYB"] as List<SB_JRQYCWBB_CWBB2005_SYBEntity>).ToArray();
                }
                if (BBResultDict.ContainsKey("FinancialStatement2005XJLLB") && BBResultDict["FinancialStatement2005XJLLB"] is List<SB_JRQYCWBB_CWBB2005_XJLLBEntity>)
                {
                    entMain.listSB_JRQYCWBB_CWBB2005_XJLLB = (BBResultDict["FinancialStatement2005XJLLB"] as List<SB_JRQYCWBB_CWBB2005_XJLLBEntity>).ToArray();
                }


                // resultStr is always assigned by one of the two branches below before it is
                // returned.
                string resultStr;              
                // This is the same test used when choosing the record id, so true (create) always
                // goes with a newly generated id and false (update) with the existing _CZWDBH.
                if (String.IsNullOrEmpty(_CZWDBH))
                {
                    //执行创建操作
                    resultStr = SaveFinancialEnterprisesReport(entMain, true);
                }
                else
                {
                    //执行修改操作
                    resultStr = SaveFinancialEnterprisesReport(entMain, false);
                }

                // The string from SaveFinancialEnterprisesReport is returned unchanged; any
                // reading of its value happens in the caller.
                return resultStr;
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so callers must handle both service
                // failures and missing enterprise or login data.
                throw ex;
            }
        }
    }
}
