/*
 * Builds and checks the data behind a financial report editor for the currently selected
 * enterprise. GetFinanceInitData creates a FinanceInitData and fills in the report category code,
 * template name, filing status, period dates and server time. It reads these from
 * App.EnterpriseReportStatusList, indexed first by the enterprise's QYSH and then by the category
 * code. ReportDictionaryToEntity copies the grids held in reportDictionary into a typed
 * FinanceReportClass on FRS, picking the grids by category code. VerificationForm hands FRS, the
 * period end date and the category code to another overload, so FRS must already be filled before
 * it is called, because GetFinanceInitData never sets it.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using FRPKJPT = Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY
{
    /// <summary>
    /// 财务人员报表公用方法辅助类
    /// </summary>
    public static partial class CommonFinanceHelper
    {
        #region 将argCore中的Dictionary数据转换成Entity数据
        /// <summary>
        /// Each known category code reads its own fixed set of dictionary keys with the indexer, so
        /// a missing key throws KeyNotFoundException. A value of the wrong type does not throw; the
        /// 'as' cast turns it into null. An unknown code goes to default and returns a
        /// FinanceReportClass with no grids set.
        /// </summary>
        private static FinanceReportClass ReportDictionaryToEntity(Dictionary<string, object> reportDictionary, string cwbblb_dm)
        {
            try
            {
                FinanceReportClass _FRS=new FinanceReportClass();

                #region
                switch (cwbblb_dm)
                {
                    case "ZL1001003":
                        // This category fills five grids: one ZCFZB grid and two pairs of _YB/_NB
                        // variants.
                        _FRS.rdgSmallEnterprisesZCFZB = reportDictionary["SmallEnterprisesZCFZB"] as ReportDataGrid<SmallEnterprisesZCFZBEntity>;
                        _FRS.rdgSmallEnterprisesLRB_YB = reportDictionary["SmallEnterprisesLRB_YB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                        _FRS.rdgSmallEnterprisesLRB_NB = reportDictionary["SmallEnterprisesLRB_NB"] as ReportDataGrid<SmallEnterprisesLRBNBEntity>;
                        _FRS.rdgSmallEnterprisesXJLLB_YB = reportDictionary["SmallEnterprisesXJLLB_YB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                        _FRS.rdgSmallEnterprisesXJLLB_NB = reportDictionary["SmallEnterprisesXJLLB_NB"] as ReportDataGrid<SmallEnterprisesXJLLBNBEntity>;
                        break;
                    case "ZL1001001":
                        //重构变更-财务报表部分--new新准则
                        _FRS.rdgGeneralCorporateZCFZB = reportDictionary["GeneralCorporateZCFZB_NEW"] as ReportDataGrid<GeneralCorporateZCFZBEntity>;
                        // Note that the LRB grid comes from the _NEW key, but the XJLLB grid comes
                        // from the key without that suffix.
                        _FRS.rdgGeneralCorporateLRB = reportDictionary["GeneralCorporateLRB_NEW"] as ReportDataGrid<GeneralCorporateLRBEntity>;
                        _FRS.rdgGeneralCorporateXJLLB = reportDictionary["GeneralCorporateXJLLB"] as ReportDataGrid<GeneralCorporateXJLLBEntity>;
                        _FRS.rdgGeneralCorporateSYZQYBDBNB = reportDictionary["GeneralCorporateSYZQYBDB_NB"] as ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity>;
                        // This calls the method straight on the 'as' result, so a wrongly typed
                        // entry gives a NullReferenceException here instead of a null field.
                        // Column index 2 is hidden on this grid.
                        _FRS.rdgGeneralCorporateSYZQYBDBNB.SetColumnVisibility(new int[] { 2 }, false);

                        // This marks the cell range written as "3,33:4,33" read-only on the grid
                        // set above. Like the line before, it fails if the cast produced null.
                        _FRS.rdgGeneralCorporateZCFZB.SetCellIsReadOnly("3,33:4,33", true);
                        break;
                    case "ZL1001036":
                        _FRS.rdgBankLRB = reportDictionary["BankLRB"] as ReportDataGrid<BankLRBEntity>;
                        _FRS.rdgBankSYZQYBDB = reportDictionary["BankSYZQYBDB"] as ReportDataGrid<BankSYZQYBDBEntity>;
                        _FRS.rdgBankXJLLB = reportDictionary["BankXJLLB"] as ReportDataGrid<BankXJLLBEntity>;
                        _FRS.rdgBankZCFZB = reportDictionary["BankZCFZB"] as ReportDataGrid<BankZCFZBEntity>;
                        break;
                    case "ZL1001038":
                        _FRS.rdgInsuranceLRB = reportDictionary["InsuranceLRB"] as ReportDataGrid<InsuranceLRBEntity>;
                        _FRS.rdgInsuranceSYZQYBDB = reportDictionary["InsuranceSYZQYBDB"] as ReportDataGrid<InsuranceSYZQYBDBEntity>;
                        _FRS.rdgInsuranceXJLLB = reportDictionary["InsuranceXJLLB"] as ReportDataGrid<InsuranceXJLLBEntity>;
                        _FRS.rdgInsuranceZCFZB = reportDictionary["InsuranceZCFZB"] as ReportDataGrid<InsuranceZCFZBEntity>;
                        break;
                    case "ZL1001037":
                        _FRS.rdgSecurityLRB = reportDictionary["SecurityLRB"] as ReportDataGrid<SecurityLRBEntity>;
                        _FRS.rdgSecuritySYZQYBDB = reportDictionary["SecuritySYZQYBDB"] as ReportDataGrid<SecuritySYZQYBDBEntity>;
                        _FRS.rdgSecurityXJLLB = reportDictionary["SecurityXJLLB"] as ReportDataGrid<SecurityXJLLBEntity>;
                        _FRS.rdgSecurityZCFZB = reportDictionary["SecurityZCFZB"] as ReportDataGrid<SecurityZCFZBEntity>;
                        break;
                    case "ZL1001039":
                        _FRS.rdgGuaranteeLRJLRFPB = reportDictionary["GuaranteeLRJLRFPB"] as ReportDataGrid<GuaranteeLRJLRFPBEntity>;
                        _FRS.rdgGuaranteeSYZQYZJBDB = reportDictionary["GuaranteeSYZQYZJBDB"] as ReportDataGrid<GuaranteeSYZQYZJBDBEntity>;
                        _FRS.rdgGuaranteeZCFZB = reportDictionary["GuaranteeZCFZB"] as ReportDataGrid<GuaranteeZCFZBEntity>;
                        break;
                    default:
                        break;
                }
                return _FRS;
                #endregion

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private static FinanceInitData ReportDictionaryToEntity(FinanceInitData FinanceInitData)
        {
            try
            {
                // The stored reportDictionary is cast explicitly, so any other runtime type throws
                // InvalidCastException. The passed instance is changed in place, with FRS
                // overwritten, and that same instance is returned instead of a copy.
                FinanceInitData.FRS = ReportDictionaryToEntity((Dictionary<string, object>)FinanceInitData.reportDictionary, FinanceInitData.cwbblb_dm);
                return FinanceInitData;
            }
            catch (Exception)
            {

                throw;
            }


        }
        #endregion

        #region 基本操作


        /// <summary>
        /// 获取获取财务报表需要的初始化报表纸质数据
        /// </summary>
        /// <param name="CWBBLBDM">需要初始哈的财务报表类别代码，如果为空的的话，那么就根据当前企业的执行会计准则来判定</param>
        /// <returns></returns>
        public static FinanceInitData GetFinanceInitData(string CWBBLBDM)
        {
            try
            {
                FinanceInitData FinanceInitData = new FinanceInitData();
                // A null or empty argument both count as not given and fall back to GetCwbblb_DM.
                if (!string.IsNullOrEmpty(CWBBLBDM))
                {
                    FinanceInitData.cwbblb_dm = CWBBLBDM;
                }
                else
                {
                    FinanceInitData.cwbblb_dm = GetCwbblb_DM();
                }
                #region 通过通用架构 从报表填报主界面获取参数信息 
                //查询模板名称
                FinanceInitData.MBMC = "JSFinancialEnterprises";
                //查询模板状态
                FinanceInitData.SBZT =
                   App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][FinanceInitData.cwbblb_dm].SBZT_DM;
                // The status, end date and start date all use the same two-level lookup, so a
                // missing enterprise or category code throws before anything is returned. If the
                // stored date value is null, Convert.ToDateTime gives DateTime.MinValue instead of
                // throwing; text that cannot be parsed throws FormatException.
                FinanceInitData.dtSSJSRQ =
                   Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][FinanceInitData.cwbblb_dm].SBSSQZ);
                FinanceInitData.dtSSKSRQ =
                   Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][FinanceInitData.cwbblb_dm].SBSSQQ);

                // serverDate is set from Common.GetServerDataTime, which runs after the status
                // lookups. If one of those lookups throws, this call is never made.
                FinanceInitData.serverDate = Common.GetServerDataTime();
                #endregion
                return FinanceInitData;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        #region 通用数据校验
        /// <summary>
        /// 校验对应的表单信息是否正确
        /// </summary>
        /// <param name="FinanceInitData"></param>
        /// <returns></returns>
        public static Dictionary<string, NewMessageEntity> VerificationForm(FinanceInitData FinanceInitData)
        {
            try
            {
                // Only the period end date, dtSSJSRQ, is passed on for checking; the start date is
                // not used. The result is whatever the three-argument overload returns, and any
                // exception passes through unchanged.
                return VerificationForm(FinanceInitData.FRS, FinanceInitData.dtSSJSRQ, FinanceInitData.cwbblb_dm);
            }
            catch (Exception)
            {

                throw;
            }
        }

        #endregion
    }
}
