/*
 * Saves a financial report locally and, unless an existing server-side key was passed in, also
 * writes a matching record to the server. SaveReportToAccess builds a key from the selected
 * enterprise, the report category (CWBBLB_DM) and the period end date. It then fills a header
 * entity and gathers the per-sheet row lists produced by ReportTemplateToReportAccessEntity into
 * one save entity for UC_SaveReportBLL. It reads shared control state (SSKSRQ, SSJSRQ, TBRQ,
 * _TBZT, _CZWDBH) and the App-wide selected enterprise and login. Whether _CZWDBH is empty decides
 * both the local save flag and whether the server record is inserted or updated.
 */
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {

#region AccessPart

        #region private methods

        /// <summary>
        /// Returns whatever SaveFinancialEnterprisesReport returns. oracleCZWDBH is used as the
        /// header's F_SQZB_ZJ only when the storage location is 3 and the argument is non-empty; in
        /// that case the server write at the end is skipped.
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            // Nullable so that a missing configured value falls through both storage-location
            // tests below as "not 3".
            int? iStorageLocation;
            try
            {
                // The storage location is looked up under this control's full type name as a
                // literal string, so renaming the class does not change the lookup key.
                iStorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.UCFinancialApplyManage"];


                // When no CWBBBaseEntity resource is present, SSJSRQ keeps its previous value. It
                // must be set before the key is built on the next lines, because the key is
                // derived from it.
                CWBBBaseEntity cwbbBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (cwbbBaseEntity != null)
                {
                    SSJSRQ = cwbbBaseEntity.BBRQ;
                }

                UC_SB_SBZBEntity uc_SB_SBZB = new UC_SB_SBZBEntity();
                // The summary key depends on tax number, category and period end date. The same
                // enterprise and period therefore give the same key, and that key also becomes the
                // header's CZWDBH.
                uc_SB_SBZB.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, CWBBLB_DM, SSJSRQ);
                uc_SB_SBZB.SBBLB = CWBBLB_DM;

                UC_SB_JRQYCWBBBTEntity uc_SB_JRQYCWBBBT = new UC_SB_JRQYCWBBBTEntity();
                uc_SB_JRQYCWBBBT.CZWDBH = uc_SB_SBZB.ZJ;

#region 拿到F_SQZB_ZJ
                // Taken only when the location is 3 and an oracleCZWDBH was supplied, for example
                // 3 with "ABC" gives F_SQZB_ZJ = "ABC". Location 3 with an empty argument, or any
                // other location, goes to the else branch. The condition at the server-save step
                // is the exact negation of this one.
                if (iStorageLocation != null && (iStorageLocation == 3 && !string.IsNullOrEmpty(oracleCZWDBH)))
                {
                    uc_SB_JRQYCWBBBT.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        // A new report gets a fresh 32-character hex GUID with no hyphens,
                        // upper-cased. An existing report (_CZWDBH set) reuses its stored number,
                        // so repeated saves keep the same F_SQZB_ZJ.
                        uc_SB_JRQYCWBBBT.F_SQZB_ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        uc_SB_JRQYCWBBBT.F_SQZB_ZJ = _CZWDBH;
                    }
                }
#endregion
                // Header identity fields come from the enterprise currently selected in App. GXR
                // is the logged-in user's Guid, and GXSJ is taken from the server clock rather
                // than the local machine.
                uc_SB_JRQYCWBBBT.QYSH = App.SelectedQYXX.QYSH;
                uc_SB_JRQYCWBBBT.QYMC = App.SelectedQYXX.QYMC;
                uc_SB_JRQYCWBBBT.SSKSRQ = SSKSRQ;
                uc_SB_JRQYCWBBBT.SSJSRQ = SSJSRQ;
                uc_SB_JRQYCWBBBT.TBRQ = TBRQ;
                uc_SB_JRQYCWBBBT.GXR = App.loginResultEntity.userEntity.Guid;
                uc_SB_JRQYCWBBBT.GXSJ = Common.GetServerDataTime();
                uc_SB_JRQYCWBBBT.TBZT = _TBZT;

                // F_SQZB_ZJ must be final before this call, because it is handed to the row
                // conversion. The returned dictionary maps sheet names to typed row lists.
                Dictionary<string, object> dic = ReportTemplateToReportAccessEntity(uc_SB_JRQYCWBBBT.F_SQZB_ZJ);

                // The save entity bundles the summary, the header and every sheet list found in
                // the dictionary into the single object passed to the BLL.
                UC_SaveFinancialEnterprisesReportEntity uc_SaveFinancialEnterprisesReportEntity = new UC_SaveFinancialEnterprisesReportEntity();
                uc_SaveFinancialEnterprisesReportEntity.UC_SB_SBZBEntity = uc_SB_SBZB;
                uc_SaveFinancialEnterprisesReportEntity.UC_SB_JRQYCWBBBTEntity = uc_SB_JRQYCWBBBT;

#region 合并附表data
                // Each sheet is copied only if its key exists and its value is the exact list type
                // expected. A missing key, a null value or a different type leaves that property
                // untouched on the new entity, so only sheets of the current report type are
                // carried.
                if (dic.ContainsKey("InsuranceLRB") && dic["InsuranceLRB"] is List<UC_SB_JRQYCWBB_BXL_LRBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_BXL_LRB = dic["InsuranceLRB"] as List<UC_SB_JRQYCWBB_BXL_LRBEntity>;
                }

                if (dic.ContainsKey("InsuranceSYZQYBDB") && dic["InsuranceSYZQYBDB"] is List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_BXL_SYZQYBDB = dic["InsuranceSYZQYBDB"] as List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity>;
                }

                if (dic.ContainsKey("InsuranceXJLLB") && dic["InsuranceXJLLB"] is List<UC_SB_JRQYCWBB_BXL_XJLLBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_BXL_XJLLB = dic["InsuranceXJLLB"] as List<UC_SB_JRQYCWBB_BXL_XJLLBEntity>;
                }

                if (dic.ContainsKey("InsuranceZCFZB") && dic["InsuranceZCFZB"] is List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_BXL_ZCFZB = dic["InsuranceZCFZB"] as List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity>;
                }

                if (dic.ContainsKey("GuaranteeLRJLRFPB") && dic["GuaranteeLRJLRFPB"] is List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_DBL_LRJLRFPB = dic["GuaranteeLRJLRFPB"] as List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity>;
                }

                if (dic.ContainsKey("GuaranteeSYZQYZJBDB") && dic["GuaranteeSYZQYZJBDB"] is List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_DBL_SYZQYZJBDB = dic["GuaranteeSYZQYZJBDB"] as List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>;
                }

                if (dic.ContainsKey("GuaranteeZCFZB") && dic["GuaranteeZCFZB"] is List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_DBL_ZCFZB = dic["GuaranteeZCFZB"] as List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity>;
                }

                // Bank-category sheets, following the same key-and-type test as the insurance and
                // guarantee groups above.
                if (dic.ContainsKey("BankLRB") && dic["BankLRB"] is List<UC_SB_JRQYCWBB_YHL_LRBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YHL_LRB = dic["BankLRB"] as List<UC_SB_JRQYCWBB_YHL_LRBEntity>;
                }

                if (dic.ContainsKey("BankSYZQYBDB") && dic["BankSYZQYBDB"] is List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YHL_SYZQYBDB = dic["BankSYZQYBDB"] as List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity>;
                }

                if (dic.ContainsKey("BankXJLLB") && dic["BankXJLLB"] is List<UC_SB_JRQYCWBB_YHL_XJLLBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YHL_XJLLB = dic["BankXJLLB"] as List<UC_SB_JRQYCWBB_YHL_XJLLBEntity>;
                }

                if (dic.ContainsKey("BankZCFZB") && dic["BankZCFZB"] is List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YHL_ZCFZB = dic["BankZCFZB"] as List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity>;
                }

                if (dic.ContainsKey("SecurityLRB") && dic["SecurityLRB"] is List<UC_SB_JRQYCWBB_ZQL_LRBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_ZQL_LRB = dic["SecurityLRB"] as List<UC_SB_JRQYCWBB_ZQL_LRBEntity>;
                }

                if (dic.ContainsKey("SecuritySYZQYBDB") && dic["SecuritySYZQYBDB"] is List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_ZQL_SYZQYBDB = dic["SecuritySYZQYBDB"] as List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity>;
                }

                if (dic.ContainsKey("SecurityXJLLB") && dic["SecurityXJLLB"] is List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_ZQL_XJLLB = dic["SecurityXJLLB"] as List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity>;
                }

                if (dic.ContainsKey("SecurityZCFZB") && dic["SecurityZCFZB"] is List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_ZQL_ZCFZB = dic["SecurityZCFZB"] as List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity>;
                }

                // Small-enterprise sheets split the income and cash-flow statements into YB and NB
                // variants, each under its own key and list type.
                if (dic.ContainsKey("SmallEnterprisesZCFZB") && dic["SmallEnterprisesZCFZB"] is List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_ZCFZB = dic["SmallEnterprisesZCFZB"] as List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity>;
                }

                if (dic.ContainsKey("SmallEnterprisesLRBYB") && dic["SmallEnterprisesLRBYB"] is List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_LRB_YB = dic["SmallEnterprisesLRBYB"] as List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity>;
                }

                if (dic.ContainsKey("SmallEnterprisesLRBNB") && dic["SmallEnterprisesLRBNB"] is List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_LRB_NB = dic["SmallEnterprisesLRBNB"] as List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity>;
                }

                if (dic.ContainsKey("SmallEnterprisesXJLLBYB") && dic["SmallEnterprisesXJLLBYB"] is List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_XJLLB_YB = dic["SmallEnterprisesXJLLBYB"] as List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity>;
                }

                if (dic.ContainsKey("SmallEnterprisesXJLLBNB") && dic["SmallEnterprisesXJLLBNB"] is List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_XJLLB_NB = dic["SmallEnterprisesXJLLBNB"] as List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity>;
                }

                if (dic.ContainsKey("GeneralCorporateZCFZB") && dic["GeneralCorporateZCFZB"] is List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YBQY_ZCFZB = dic["GeneralCorporateZCFZB"] as List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity>;
                }

                if (dic.ContainsKey("GeneralCorporateLRB") && dic["GeneralCorporateLRB"] is List<UC_SB_JRQYCWBB_YBQY_LRBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YBQY_LRB = dic["GeneralCorporateLRB"] as List<UC_SB_JRQYCWBB_YBQY_LRBEntity>;
                }

                if (dic.ContainsKey("GeneralCorporateXJLLB") && dic["GeneralCorporateXJLLB"] is List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YBQY_XJLLB = dic["GeneralCorporateXJLLB"] as List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity>;
                }

                if (dic.ContainsKey("GeneralCorporateSYZQYBDB") && dic["GeneralCorporateSYZQYBDB"] is List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YBQY_SYZQYBDB = dic["GeneralCorporateSYZQYBDB"] as List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity>;
                }

                // The last group covers the FinancialStatement2005 sheets. A sheet added to the
                // dictionary needs a matching block here, or its rows are silently not saved.
                if (dic.ContainsKey("FinancialStatement2005ZCFZB") && dic["FinancialStatement2005ZCFZB"] is List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_CWBB2005_ZCFZB = dic["FinancialStatement2005ZCFZB"] as List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>;
                }

                if (dic.ContainsKey("FinancialStatement2005SYB") && dic["FinancialStatement2005SYB"] is List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_CWBB2005_SYB = dic["FinancialStatement2005SYB"] as List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity>;
                }

                if (dic.ContainsKey("FinancialStatement2005XJLLB") && dic["FinancialStatement2005XJLLB"] is List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>)
                {
                    uc_SaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_CWBB2005_XJLLB = dic["FinancialStatement2005XJLLB"] as List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>;
                }
#endregion


                string result = null;
                
                // The flag is true exactly when _CZWDBH is empty. The same test later chooses
                // insert or update for the server record, so the local and server saves stay
                // paired.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    result = new UC_SaveReportBLL().SaveFinancialEnterprisesReport(uc_SaveFinancialEnterprisesReportEntity, true, CWBBLB_DM);
                }
                else
                {
                    result = new UC_SaveReportBLL().SaveFinancialEnterprisesReport(uc_SaveFinancialEnterprisesReportEntity, false, CWBBLB_DM);
                }


                // This runs whenever F_SQZB_ZJ did not come from oracleCZWDBH. That covers a null
                // location (null != 3 is true), any location other than 3, or location 3 with an
                // empty argument.
                if (iStorageLocation != 3 || string.IsNullOrEmpty(oracleCZWDBH))
                {
#region 保存到oracle服务器

                    SB_SBJLBEntity sB_SBJLBEntity = new SB_SBJLBEntity();
                    // ZJ and CZWDBH of the server record both equal the header's F_SQZB_ZJ.
                    // F_SBZB_ZJ links back to the summary key, tying the server row to the locally
                    // saved summary.
                    sB_SBJLBEntity.ZJ = uc_SB_JRQYCWBBBT.F_SQZB_ZJ;
                    sB_SBJLBEntity.CZWDBH = uc_SB_JRQYCWBBBT.F_SQZB_ZJ;
                    sB_SBJLBEntity.F_SBZB_ZJ = uc_SB_SBZB.ZJ;

                    // NSRDZDAH is taken from QYBZZD_1 of the selected enterprise. Both the voucher
                    // and category codes are set to the same report category.
                    sB_SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sB_SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sB_SBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;
                    sB_SBJLBEntity.PZZLDM = CWBBLB_DM;
                    sB_SBJLBEntity.SBLBDM = CWBBLB_DM;

                    sB_SBJLBEntity.SSSQQ = SSKSRQ;
                    sB_SBJLBEntity.SSSQZ = SSJSRQ;

                    // Every record written here has SBZT set to 1, whether inserted or updated.
                    sB_SBJLBEntity.SBZT = 1;

                    // BCR uses the login result's YHGLGUID, a different field from the user Guid
                    // used for the header's GXR above.
                    sB_SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                    sB_SBJLBEntity.BCSJ = Common.GetServerDataTime();

                    // With an existing _CZWDBH the server row keyed by that number is updated.
                    // Otherwise a new row is inserted using the freshly generated GUID.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sB_SBJLBEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sB_SBJLBEntity);
                    }
#endregion
                }
                
                // The result comes from the local save. The server write's outcome is not
                // reflected in it; a failure there throws instead.
                return result;

            }
            catch (Exception ex)
            {
                // Any exception from the lookup, conversion, local save or server write passes to
                // the caller; nothing is handled in this method.
                throw ex;
            }
        }
        #endregion

#endregion
    }

}
