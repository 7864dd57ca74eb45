/*
 * Builds one save request for a financial report and passes it to SaveFinancialEnterprisesReport,
 * returning whatever that call returns. It reads the control's period, report type, report date,
 * status and override-key fields, plus the selected enterprise and logged-in user from
 * Commons.App. From these it fills three header entities that share keys.
 * ReportTemplateToReportOracleEntity then supplies the detail rows as a string-keyed dictionary,
 * and each list found under a known key is copied into the matching array on
 * SaveFinancialEnterprisesReportEntity. The period end date is refreshed from the control's
 * resources first, because the key computed next depends on it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using Mibeto.KJPT.Client.Commons;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage_NB.xaml 的交互逻辑
    /// 20150115新增
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        #region 保存方法
        /// <summary>
        /// 保存报表
        /// </summary>
        /// <returns>成功返回保存的财务报表的id，失败返回null</returns>
        private string SaveReportToOracle()
        {
            // Any exception raised while building or saving goes to the caller through the catch
            // at the end. On success, the returned value comes straight from
            // SaveFinancialEnterprisesReport.
            try
            {
                // periodEndDate is replaced with BBRQ only when the resource under this key exists
                // and is a CWBBBaseEntity. Otherwise the field keeps its earlier value. This must
                // run before the key is computed below, because that key uses periodEndDate.
                if (this.Resources["CWBBBaseEntity"] is CWBBBaseEntity cwbbBase)
                {
                    this.periodEndDate = cwbbBase.BBRQ;
                }

                SB_SBZBEntity sb_sbzb = new SB_SBZBEntity();
                // The key is computed from the selected enterprise's QYSH, the report type code
                // and the two period dates. It is reused as the BT entity's CZWDBH and as the
                // record entity's F_SBZB_ZJ, which ties the three header entities together.
                sb_sbzb.ZJ = Commons.Common.GetApplyKey(Commons.App.SelectedQYXX.QYSH, this.reportTypeCode, this.periodStartDate, this.periodEndDate);
                sb_sbzb.SBBLB = this.reportTypeCode;
                SB_JRQYCWBBBTEntity sb_jrqycwbb_bt = new SB_JRQYCWBBBTEntity();
                sb_jrqycwbb_bt.CZWDBH = sb_sbzb.ZJ;
                // With no override (null or empty), F_SQZB_ZJ is the computed key. With an
                // override "A", F_SQZB_ZJ becomes "A" while CZWDBH stays the computed key, so the
                // two fields then differ.
                if (string.IsNullOrEmpty(this.applyKeyOverride))
                {
                    sb_jrqycwbb_bt.F_SQZB_ZJ = sb_sbzb.ZJ;
                }
                else
                {
                    sb_jrqycwbb_bt.F_SQZB_ZJ = this.applyKeyOverride;
                }

                // SelectedQYXX and loginResultEntity are read without checks, so both must be set
                // before saving or a NullReferenceException is thrown and passed on.
                sb_jrqycwbb_bt.QYSH = Commons.App.SelectedQYXX.QYSH;
                sb_jrqycwbb_bt.QYMC = Commons.App.SelectedQYXX.QYMC;
                sb_jrqycwbb_bt.SSKSRQ = this.periodStartDate;
                sb_jrqycwbb_bt.SSJSRQ = this.periodEndDate;
                sb_jrqycwbb_bt.TBRQ = this.reportDate;
                // GXR takes the user entity's Guid, and GXSJ is taken from the server time rather
                // than the local clock.
                sb_jrqycwbb_bt.GXR = Commons.App.loginResultEntity.userEntity.Guid;
                sb_jrqycwbb_bt.GXSJ = Commons.Common.GetServerDataTime();
                // The status comes from the control's reportStatus field and is checked just
                // below.
                sb_jrqycwbb_bt.TBZT = this.reportStatus;               
                sb_jrqycwbb_bt.TBZT = this.reportStatus;
                //20150114新增
                if (string.IsNullOrWhiteSpace(sb_jrqycwbb_bt.TBZT))
                {
                    // A null, empty or whitespace-only status falls back to "1". Any other value,
                    // such as "2", is kept as given.
                    sb_jrqycwbb_bt.TBZT = "1";
                }

                SB_SBJLBEntity sb_sbjlb = new SB_SBJLBEntity();
                sb_sbjlb.ZJ = sb_jrqycwbb_bt.F_SQZB_ZJ;
                sb_sbjlb.CZWDBH = sb_jrqycwbb_bt.F_SQZB_ZJ;
                sb_sbjlb.F_SBZB_ZJ = sb_sbzb.ZJ;
                // NSRDZDAH comes from QYBZZD_1 of the selected enterprise, while NSRSBH and NSRMC
                // repeat the QYSH and QYMC used on the BT entity.
                sb_sbjlb.NSRDZDAH = Commons.App.SelectedQYXX.QYBZZD_1;
                sb_sbjlb.NSRSBH = Commons.App.SelectedQYXX.QYSH;
                sb_sbjlb.NSRMC = Commons.App.SelectedQYXX.QYMC;
                // The report type code fills both PZZLDM and SBLBDM.
                sb_sbjlb.PZZLDM = this.reportTypeCode;
                sb_sbjlb.SBLBDM = this.reportTypeCode;
                sb_sbjlb.SSSQQ = this.periodStartDate;
                sb_sbjlb.SSSQZ = this.periodEndDate;
                // SBZT is always 1 here, whatever the BT entity's TBZT is.
                sb_sbjlb.SBZT = 1;
                // BCR uses loginResultEntity.YHGLGUID, not the userEntity.Guid used for GXR above.
                sb_sbjlb.BCR = Commons.App.loginResultEntity.YHGLGUID;
                // This is a second server-time call, separate from the one for GXSJ, so the two
                // timestamps come from separate requests.
                sb_sbjlb.BCSJ = Commons.Common.GetServerDataTime();

                //根据模板类型，从填报sheet中读取相应配置文件加载表单数据
                Dictionary<string, object> data = ReportTemplateToReportOracleEntity(sb_jrqycwbb_bt.F_SQZB_ZJ);

                // The request starts with the three header entities. Each detail array stays at
                // the entity's initial value unless a matching entry is found in data below.
                SaveFinancialEnterprisesReportEntity param = new SaveFinancialEnterprisesReportEntity();
                param.SB_SBZBEntity = sb_sbzb;
                param.SB_JRQYCWBBBTEntity = sb_jrqycwbb_bt;
                param.sb_sbjlb = sb_sbjlb;

                // Every block below follows the same pattern: check that the key exists, check
                // that the value is a List of the exact expected entity type, then convert it to
                // an array. A missing key or a value of another type leaves that array field
                // untouched. For example, if data holds only "BankLRB", only
                // listSB_JRQYCWBB_YHL_LRB is set.
                if (data.ContainsKey("InsuranceLRB"))
                {
                    if (data["InsuranceLRB"] as List<SB_JRQYCWBB_BXL_LRBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_BXL_LRB = (data["InsuranceLRB"] as List<SB_JRQYCWBB_BXL_LRBEntity>).ToArray();
                    }
                }
                // Lookups use exact string keys, so a key spelled differently by the template
                // reader is silently skipped.
                if (data.ContainsKey("InsuranceSYZQYBDB"))
                {
                    if (data["InsuranceSYZQYBDB"] as List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_BXL_SYZQYBDB = (data["InsuranceSYZQYBDB"] as List<SB_JRQYCWBB_BXL_SYZQYBDBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("InsuranceXJLLB"))
                {
                    if (data["InsuranceXJLLB"] as List<SB_JRQYCWBB_BXL_XJLLBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_BXL_XJLLB = (data["InsuranceXJLLB"] as List<SB_JRQYCWBB_BXL_XJLLBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("InsuranceZCFZB"))
                {
                    if (data["InsuranceZCFZB"] as List<SB_JRQYCWBB_BXL_ZCFZBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_BXL_ZCFZB = (data["InsuranceZCFZB"] as List<SB_JRQYCWBB_BXL_ZCFZBEntity>).ToArray();
                    }
                }

                // The Guarantee group maps three tables, while the Insurance, Bank and Security
                // groups each map four.
                if (data.ContainsKey("GuaranteeLRJLRFPB"))
                {
                    if (data["GuaranteeLRJLRFPB"] as List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_DBL_LRJLRFPB = (data["GuaranteeLRJLRFPB"] as List<SB_JRQYCWBB_DBL_LRJLRFPBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("GuaranteeSYZQYZJBDB"))
                {
                    if (data["GuaranteeSYZQYZJBDB"] as List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_DBL_SYZQYZJBDB = (data["GuaranteeSYZQYZJBDB"] as List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("GuaranteeZCFZB"))
                {
                    if (data["GuaranteeZCFZB"] as List<SB_JRQYCWBB_DBL_ZCFZBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_DBL_ZCFZB = (data["GuaranteeZCFZB"] as List<SB_JRQYCWBB_DBL_ZCFZBEntity>).ToArray();
                    }
                }

                // The Bank keys fill the YHL arrays, using the same four table suffixes as the
                // Insurance group.
                if (data.ContainsKey("BankLRB"))
                {
                    if (data["BankLRB"] as List<SB_JRQYCWBB_YHL_LRBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_YHL_LRB = (data["BankLRB"] as List<SB_JRQYCWBB_YHL_LRBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("BankSYZQYBDB"))
                {
                    if (data["BankSYZQYBDB"] as List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_YHL_SYZQYBDB = (data["BankSYZQYBDB"] as List<SB_JRQYCWBB_YHL_SYZQYBDBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("BankXJLLB"))
                {
                    if (data["BankXJLLB"] as List<SB_JRQYCWBB_YHL_XJLLBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_YHL_XJLLB = (data["BankXJLLB"] as List<SB_JRQYCWBB_YHL_XJLLBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("BankZCFZB"))
                {
                    if (data["BankZCFZB"] as List<SB_JRQYCWBB_YHL_ZCFZBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_YHL_ZCFZB = (data["BankZCFZB"] as List<SB_JRQYCWBB_YHL_ZCFZBEntity>).ToArray();
                    }
                }

                // The Security keys fill the ZQL arrays.
                if (data.ContainsKey("SecurityLRB"))
                {
                    if (data["SecurityLRB"] as List<SB_JRQYCWBB_ZQL_LRBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_ZQL_LRB = (data["SecurityLRB"] as List<SB_JRQYCWBB_ZQL_LRBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("SecuritySYZQYBDB"))
                {
                    if (data["SecuritySYZQYBDB"] as List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_ZQL_SYZQYBDB = (data["SecuritySYZQYBDB"] as List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("SecurityXJLLB"))
                {
                    if (data["SecurityXJLLB"] as List<SB_JRQYCWBB_ZQL_XJLLBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_ZQL_XJLLB = (data["SecurityXJLLB"] as List<SB_JRQYCWBB_ZQL_XJLLBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("SecurityZCFZB"))
                {
                    if (data["SecurityZCFZB"] as List<SB_JRQYCWBB_ZQL_ZCFZBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_ZQL_ZCFZB = (data["SecurityZCFZB"] as List<SB_JRQYCWBB_ZQL_ZCFZBEntity>).ToArray();
                    }
                }

                // The SmallEnterprises group keeps separate YB and NB variants for LRB and XJLLB,
                // each mapped to its own array, so both variants can be sent in one request.
                if (data.ContainsKey("SmallEnterprisesZCFZB"))
                {
                    if (data["SmallEnterprisesZCFZB"] as List<SB_JRQYCWBB_XQY_ZCFZBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_XQY_ZCFZB = (data["SmallEnterprisesZCFZB"] as List<SB_JRQYCWBB_XQY_ZCFZBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("SmallEnterprisesLRBYB"))
                {
                    if (data["SmallEnterprisesLRBYB"] as List<SB_JRQYCWBB_XQY_LRB_YBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_XQY_LRB_YB = (data["SmallEnterprisesLRBYB"] as List<SB_JRQYCWBB_XQY_LRB_YBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("SmallEnterprisesLRBNB"))
                {
                    if (data["SmallEnterprisesLRBNB"] as List<SB_JRQYCWBB_XQY_LRB_NBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_XQY_LRB_NB = (data["SmallEnterprisesLRBNB"] as List<SB_JRQYCWBB_XQY_LRB_NBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("SmallEnterprisesXJLLBYB"))
                {
                    if (data["SmallEnterprisesXJLLBYB"] as List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_XQY_XJLLB_YB = (data["SmallEnterprisesXJLLBYB"] as List<SB_JRQYCWBB_XQY_XJLLB_YBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("SmallEnterprisesXJLLBNB"))
                {
                    if (data["SmallEnterprisesXJLLBNB"] as List<SB_JRQYCWBB_XQY_XJLLB_NBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_XQY_XJLLB_NB = (data["SmallEnterprisesXJLLBNB"] as List<SB_JRQYCWBB_XQY_XJLLB_NBEntity>).ToArray();
                    }
                }

                // Two GeneralCorporate keys carry a _NEW suffix (ZCFZB and LRB) while XJLLB and
                // SYZQYBDB do not. A lookup succeeds only if the dictionary uses these exact
                // spellings.
                if (data.ContainsKey("GeneralCorporateZCFZB_NEW"))
                {
                    if (data["GeneralCorporateZCFZB_NEW"] as List<SB_JRQYCWBB_YBQY_ZCFZBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_YBQY_ZCFZB = (data["GeneralCorporateZCFZB_NEW"] as List<SB_JRQYCWBB_YBQY_ZCFZBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("GeneralCorporateLRB_NEW"))
                {
                    if (data["GeneralCorporateLRB_NEW"] as List<SB_JRQYCWBB_YBQY_LRBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_YBQY_LRB = (data["GeneralCorporateLRB_NEW"] as List<SB_JRQYCWBB_YBQY_LRBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("GeneralCorporateXJLLB"))
                {
                    if (data["GeneralCorporateXJLLB"] as List<SB_JRQYCWBB_YBQY_XJLLBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_YBQY_XJLLB = (data["GeneralCorporateXJLLB"] as List<SB_JRQYCWBB_YBQY_XJLLBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("GeneralCorporateSYZQYBDB"))
                {
                    if (data["GeneralCorporateSYZQYBDB"] as List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_YBQY_SYZQYBDB = (data["GeneralCorporateSYZQYBDB"] as List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity>).ToArray();
                    }
                }

                // The FinancialStatement2005 group maps three tables: ZCFZB, SYB and XJLLB.
                if (data.ContainsKey("FinancialStatement2005ZCFZB"))
                {
                    if (data["FinancialStatement2005ZCFZB"] as List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_CWBB2005_ZCFZB = (data["FinancialStatement2005ZCFZB"] as List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("FinancialStatement2005SYB"))
                {
                    if (data["FinancialStatement2005SYB"] as List<SB_JRQYCWBB_CWBB2005_SYBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_CWBB2005_SYB = (data["FinancialStatement2005SYB"] as List<SB_JRQYCWBB_CWBB2005_SYBEntity>).ToArray();
                    }
                }
                if (data.ContainsKey("FinancialStatement2005XJLLB"))
                {
                    if (data["FinancialStatement2005XJLLB"] as List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> != null)
                    {
                        param.listSB_JRQYCWBB_CWBB2005_XJLLB = (data["FinancialStatement2005XJLLB"] as List<SB_JRQYCWBB_CWBB2005_XJLLBEntity>).ToArray();
                    }
                }

                // The second argument is true when no override key is set and false when one is.
                // In both cases the result of SaveFinancialEnterprisesReport is returned
                // unchanged.
                if (string.IsNullOrEmpty(applyKeyOverride))
                {
                    return SaveFinancialEnterprisesReport(param, true);
                }

                return SaveFinancialEnterprisesReport(param, false);
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception, so this method never turns a failure into a
                // return value.
                throw ex;
            }
        }
        #endregion       
    }
}
