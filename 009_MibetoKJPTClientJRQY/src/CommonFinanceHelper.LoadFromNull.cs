/*
 * Builds the empty set of report forms for one financial-statement category when no submitted
 * report tree exists to load from. The shared ReportHelper.dLoadingReports container is cleared
 * first. The category code then selects a fixed group of reports. For each report, GenerateForm is
 * called with that report's template content (MBNR) from dTemplate and the read-only flag, and the
 * form is stored in the returned dictionary under a report key. An unrecognised code returns an
 * empty dictionary, and any failure is rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.JRQY
{
    /// <summary>
    /// 金融企业相关公共帮助类
    /// </summary>
    public static partial class CommonFinanceHelper
    {
        /// <summary>
        /// 无报表提交组成树的情况生成表报表格
        /// </summary>
        /// <param name="IsReadOnly">报表是否加载为只读状态<see cref="Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm{DataType}(string,string,string,bool)"/></param>
        /// <param name="dTemplate">报表模板字典</param>
        /// <param name="CWBBLB_DM">财务报表类别代码</param>
        /// <returns></returns>
        public static Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, ClientEntity.UC_SB_BBMBEntity> dTemplate,
            string CWBBLB_DM)
        {
            // Every template lookup and form build sits inside this try, so a failure in any one
            // report ends the whole call and no partial dictionary is returned. A missing template
            // key, for example, raises KeyNotFoundException from the dTemplate indexer.
            try
            {
                //先清空容器再开始构造报表
                Client.Commons.ReportHelper.dLoadingReports.Clear();
                // Result keys are the names callers use to find each form. Within one case they
                // are all distinct, so the Add calls below cannot collide.
                Dictionary<string, object> l_result = new Dictionary<string, object>();
                // The code is matched exactly and is case-sensitive. A null or unknown code
                // matches no case, so the method returns the empty dictionary without reading
                // dTemplate. This means a null dTemplate fails only when a listed code is passed.
                switch (CWBBLB_DM)
                {
                    #region 小企业会计准则
                    //小企业-----------
                    case "ZL1001003":
                        //编辑小企业资产负债表
                        var report409 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB",
                            "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, IsReadOnly);
                        // The small-enterprise balance sheet is the only report in this case whose
                        // result key matches its template key. The profit and cash-flow reports
                        // after it add an underscore.
                        l_result.Add("SmallEnterprisesZCFZB", report409);

                        //编辑小企业利润表（月报）
                        var report410 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB",
                          "SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR, IsReadOnly);
                        // The result key is "SmallEnterprisesLRB_YB" while the template key is
                        // "SmallEnterprisesLRBYB". Code reading this dictionary must use the
                        // underscored form.
                        l_result.Add("SmallEnterprisesLRB_YB", report410);


                        //编辑小企业利润表（年报）
                        var report411 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.SmallEnterprisesLRBNBEntity>("SmallEnterprisesLRBNB",
                          "SmallEnterprisesLRBNB", dTemplate["SmallEnterprisesLRBNB"].MBNR, IsReadOnly);
                        l_result.Add("SmallEnterprisesLRB_NB", report411);
                        //编辑小企业现金流量表（月报）
                        var report412 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB",
                          "SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, IsReadOnly);
                        l_result.Add("SmallEnterprisesXJLLB_YB", report412);

                        //编辑小企业现金流量表（年报）
                        var report413 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.SmallEnterprisesXJLLBNBEntity>("SmallEnterprisesXJLLBNB",
                          "SmallEnterprisesXJLLBNB", dTemplate["SmallEnterprisesXJLLBNB"].MBNR, IsReadOnly);
                        l_result.Add("SmallEnterprisesXJLLB_NB", report413);

                        // The small-enterprise case yields five forms: a balance sheet, plus
                        // monthly and annual versions of both the profit and cash-flow reports.
                        break;
                    #endregion
                    //一般企业--------
                    case "ZL1001001":
                        //编辑一般企业资产负债表
                        var report414 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW",
                            "GeneralCorporateZCFZBNEW", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR, IsReadOnly);
                        // The first name argument and the template key are
                        // "GeneralCorporateZCFZB_NEW", but the second argument drops the
                        // underscore. The profit report below follows the same pattern.
                        l_result.Add("GeneralCorporateZCFZB_NEW", report414);

                        //编辑一般企业利润表
                        var report415 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", "GeneralCorporateLRBNEW",
                            dTemplate["GeneralCorporateLRB_NEW"].MBNR, IsReadOnly);
                        l_result.Add("GeneralCorporateLRB_NEW", report415);

                        //编辑一般企业现金流量表
                        var report416 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", "GeneralCorporateXJLLB",
                            dTemplate["GeneralCorporateXJLLB"].MBNR, IsReadOnly);
                        // After the general-enterprise cash-flow form is built, three cells paired
                        // with "38" (at "1", "3" and "4") are centred. These adjustments are
                        // applied to this form only and do not touch the template.
                        report416.SetCellAlignment("1", "38", TextAlignment.Center);
                        report416.SetCellAlignment("3", "38", TextAlignment.Center);
                        report416.SetCellAlignment("4", "38", TextAlignment.Center);
                        // Only the cells at "3" and "4" get a transparent background. The cell at
                        // "1" keeps whatever background the template gave it.
                        report416.SetCellBackground("3", "38", Colors.Transparent);
                        report416.SetCellBackground("4", "38", Colors.Transparent);
                        l_result.Add("GeneralCorporateXJLLB", report416);

                        //编辑一般企业所有者权益变动表（2015年）
                        var report417 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB",
                            "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR, IsReadOnly);
                        l_result.Add("GeneralCorporateSYZQYBDB_NB", report417);
                        // The general-enterprise case yields four forms: a balance sheet, a profit
                        // report, a cash-flow report and the owners' equity change report.
                        break;

                    //-------------银行
                    case "ZL1001036":
                        //编辑银行利润表
                        var report418 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.BankLRBEntity>("BankLRB", "BankLRB",
                           dTemplate["BankLRB"].MBNR, IsReadOnly);
                        l_result.Add("BankLRB", report418);

                        //编辑银行所有者权益变动表
                        var report419 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.BankSYZQYBDBEntity>("BankSYZQYBDB", "BankSYZQYBDB",
                           dTemplate["BankSYZQYBDB"].MBNR, IsReadOnly);
                        l_result.Add("BankSYZQYBDB", report419);


                        //编辑银行现金流量表
                        var report420 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.BankXJLLBEntity>("BankXJLLB", "BankXJLLB",
                         dTemplate["BankXJLLB"].MBNR, IsReadOnly);
                        l_result.Add("BankXJLLB", report420);

                        //编辑银行资产负债表
                        var report421 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.BankZCFZBEntity>("BankZCFZB", "BankZCFZB",
                          dTemplate["BankZCFZB"].MBNR, IsReadOnly);
                        l_result.Add("BankZCFZB", report421);

                        // The bank case yields four forms. Their result keys match both name
                        // arguments and the template keys.
                        break;
                    // The insurance case follows the same four-report pattern as the bank case:
                    // profit, equity change, cash flow and balance sheet. Result keys again equal
                    // the template keys.
                    case "ZL1001038":
                        //编辑保险利润表
                        var report424 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.InsuranceLRBEntity>("InsuranceLRB", "InsuranceLRB",
                        dTemplate["InsuranceLRB"].MBNR, IsReadOnly);
                        l_result.Add("InsuranceLRB", report424);

                        //编辑保险所有者权益变动表
                        var report425 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", "InsuranceSYZQYBDB",
                        dTemplate["InsuranceSYZQYBDB"].MBNR, IsReadOnly);
                        l_result.Add("InsuranceSYZQYBDB", report425);

                        //编辑保险现金流量表
                        var report426 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.InsuranceXJLLBEntity>("InsuranceXJLLB", "InsuranceXJLLB",
                        dTemplate["InsuranceXJLLB"].MBNR, IsReadOnly);
                        l_result.Add("InsuranceXJLLB", report426);

                        //编辑保险资产负债表
                        var report427 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.InsuranceZCFZBEntity>("InsuranceZCFZB", "InsuranceZCFZB",
                        dTemplate["InsuranceZCFZB"].MBNR, IsReadOnly);
                        l_result.Add("InsuranceZCFZB", report427);

                        break;
                    // The securities case is the third four-report group with matching keys. Only
                    // the entity types and names differ from the bank and insurance cases.
                    case "ZL1001037":
                        //编辑证券利润表
                        var report428 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.SecurityLRBEntity>("SecurityLRB", "SecurityLRB",
                        dTemplate["SecurityLRB"].MBNR, IsReadOnly);
                        l_result.Add("SecurityLRB", report428);

                        //编辑证券所有者权益变动表
                        var report429 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", "SecuritySYZQYBDB",
                        dTemplate["SecuritySYZQYBDB"].MBNR, IsReadOnly);
                        l_result.Add("SecuritySYZQYBDB", report429);

                        //编辑证券现金流量表
                        var report430 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.SecurityXJLLBEntity>("SecurityXJLLB", "SecurityXJLLB",
                        dTemplate["SecurityXJLLB"].MBNR, IsReadOnly);
                        l_result.Add("SecurityXJLLB", report430);

                        //编辑证券资产负债表
                        var report431 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.SecurityZCFZBEntity>("SecurityZCFZB", "SecurityZCFZB",
                        dTemplate["SecurityZCFZB"].MBNR, IsReadOnly);
                        l_result.Add("SecurityZCFZB", report431);
                        break;
                    // The guarantee case builds three forms with no cash-flow report, so callers
                    // should not expect a cash-flow key for this code.
                    case "ZL1001039":
                        //编辑担保利润表
                        var report432 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB",
                        dTemplate["GuaranteeLRJLRFPB"].MBNR, IsReadOnly);
                        l_result.Add("GuaranteeLRJLRFPB", report432);

                        //编辑担保所有者权益变动表
                        var report433 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB",
                        dTemplate["GuaranteeSYZQYZJBDB"].MBNR, IsReadOnly);
                        l_result.Add("GuaranteeSYZQYZJBDB", report433);

                        //编辑担保资产负债表
                        var report434 = Client.Commons.ReportHelper.GenerateForm<ClientEntity.GuaranteeZCFZBEntity>("GuaranteeZCFZB", "GuaranteeZCFZB",
                        dTemplate["GuaranteeZCFZB"].MBNR, IsReadOnly);
                        l_result.Add("GuaranteeZCFZB", report434);

                        break;
                        //------------结束
                }
                // For a listed code the dictionary holds that case's forms in insertion order. For
                // any other code it is empty.
                return l_result;
            }
            catch (Exception ex)
            {
                // The exception is rethrown as caught, so its type reaches the caller unchanged.
                // No result is returned, and the shared container has already been cleared by this
                // point.
                throw ex;
            }
        }
    }
}
