/*
 * Loads the financial report grids of this user control for the selected reporting period,
 * recalculates them after edits and reloads them when the period changes. The date-picker handler
 * turns the chosen date into a full calendar year and checks it against the current period and the
 * server date. It then asks CWBBProcedureHandle for a result code and either reloads the report or
 * puts the picker back. ReportLoading and UpdateReportLoading fetch base data or summary data and
 * run all grid work through the Dispatcher, ending with grid display, tooltips and button states;
 * DrawReportFromDataBase tries local saved data, then server data, then a blank template.
 * GetSmallLRB and GetSmallXJLLB rewrite the subtotal rows of the two small-enterprise grids in
 * place, while fields such as _TBZT, _CZWDBH, SSKSRQ, SSJSRQ, SBZTBM, IsRepayAKindness and
 * ldwindow carry state between these steps.
 */
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.Util;
using NPOI.POIFS;
using System.ServiceModel;
using NPOI.SS.Util;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;//引用服务端在客户端的服务引用
using static Mibeto.KJPT.Client.JRQY.CommonFinanceHelper;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// 企业会计报表界面
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        /// <summary>
        /// Handles a date change on a report date picker by taking the whole year of the entity's
        /// BBRQ as the new period, checking it, and then reloading the report for that year or
        /// putting the picker back to SSJSRQ when the period is refused.
        /// </summary>
        private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Acts only while IsRepayAKindness is on, which TempBB sets, and only for the
                // picker named in selectedDatePickerName; changes from other pickers, or made
                // while the flag is off, pass through untouched.
                if (IsRepayAKindness && (sender as DatePicker).Name.Equals(selectedDatePickerName))
                {
                    CWBBBaseEntity cWBBEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                    if (cWBBEntity != null)
                    {
                        // The period is always a full calendar year: a BBRQ anywhere in year Y
                        // gives StartDate 1 January Y and EndDate 31 December Y.
                        DateTime StartDate = new DateTime(cWBBEntity.BBRQ.Year, 1, 1);
                        DateTime EndDate = new DateTime(cWBBEntity.BBRQ.Year, 12, 31);
                        // Choosing the year that already ends at SSJSRQ is no change of period, so
                        // ReChoiceMessage is called and nothing reloads.
                        if (SSJSRQ == EndDate)
                        {
                            ReChoiceMessage(sender, "");
                            return;
                        }
                        // Checked against the server's clock, not the local one. A year whose 31
                        // December has not yet passed is refused with a notice that the period end
                        // cannot be later than the current filing date.
                        if (EndDate >= Commons.Common.GetServerDataTime())
                        {
                            Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "选择的报表所属期止不能超过当前申报日期，请重新选择补报所属期。");
                            ReChoiceMessage(sender, "");
                            return;
                        }
                        string sbztbmParams = "";
                        // The non-correction path queries with "01" and goes on only when the
                        // result code is "00".
                        if (!IsUpdateReport)//非更正
                        {
                            sbztbmParams = "01";
                            if (CWBBProcedureHandle.ExternalCallMethodLoad("N" + CWBBLB_DM, StartDate, EndDate, sbztbmParams).Equals("00"))
                            {
                                // A "00" result with ChoiceForUpdate false stops here, with no
                                // reload and no reset of the picker.
                                if (CWBBProcedureHandle.ChoiceForUpdate == false)
                                {
                                    return;
                                }
                                ReloadReport(sender, StartDate, EndDate, cWBBEntity.BBRQ);
                            }
                            else
                            {
                                // IsRepayAKindness is cleared before SelectedDate is set, so if
                                // setting it raises this handler again, the guard at the top skips
                                // it and the checks do not run a second time; the flag is restored
                                // after both assignments.
                                IsRepayAKindness = false;
                                (sender as DatePicker).SelectedDate = SSJSRQ;
                                (sender as DatePicker).Text = SSJSRQ.ToString();
                                IsRepayAKindness = true;
                            }
                        }
                        else//更正
                        {
                            // The correction path queries with "02". A "03" result restores the
                            // picker to SSJSRQ and stops, and any other result reloads.
                            if (CWBBProcedureHandle.ExternalCallMethodLoad("N" + CWBBLB_DM, StartDate, EndDate, "02").Equals("03"))
                            {
                                (sender as DatePicker).SelectedDate = SSJSRQ;
                                (sender as DatePicker).Text = SSJSRQ.ToString();
                                return;
                            }
                            // Before a correction reloads, SBZTBM is forced to "01" and
                            // IsLoadCWBBProcedure is cleared, so the reload runs with the
                            // declaration status code.
                            SBZTBM = "01";
                            IsLoadCWBBProcedure = false;
                            ReloadReport(sender, StartDate, EndDate, cWBBEntity.BBRQ);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the checks or the reload is shown to the user and swallowed, so
                // the picker can keep the newly chosen date.
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region（1）小企业月报利润表（A103000）
        #region 设置小论个表表尾提示
        /// <summary>
        /// 设置小论个表表尾提示
        /// </summary>
        private void SetSFMXBFootToolTip()
        {
            // Attaches formula hints to the computed cells of both small-enterprise grids.
            // SetCellTooltip takes the column first and the row index second, the same order
            // GetCellValue uses, so ("3","20") marks the cell GetSmallLRB writes as row 20 of
            // column 3, which the hint text calls row 21.
            try
            {
                #region 小论个表表尾计算项提示
                // A grid that is null or has an empty data source gets no hints, so this only has
                // effect after ReportShow has filled the grids; the loading methods below call it
                // after drawing.
                if (rdgSmallEnterprisesLRB_YB != null && rdgSmallEnterprisesLRB_YB.DataSource.Count > 0)
                {
                    rdgSmallEnterprisesLRB_YB.SetCellTooltip("3", "20", "第21行1列“本年累计金额”=“本年累计金额”列第1行-第2行-第3行-第11行-第14行-第18行+第20行");
                    rdgSmallEnterprisesLRB_YB.SetCellTooltip("4", "20", "第21行2列“上年金额”=“上年金额”列第1行-第2行-第3行-第11行-第14行-第18行+第20行");
                    rdgSmallEnterprisesLRB_YB.SetCellTooltip("3", "29", "第30行1列“本年累计金额”=“本年累计金额”列第21行+第22行-第24行");
                    rdgSmallEnterprisesLRB_YB.SetCellTooltip("4", "29", "第30行2列“上年金额”=“上年金额”列第21行+第22行-第24行");
                    rdgSmallEnterprisesLRB_YB.SetCellTooltip("3", "31", "第32行1列“本年累计金额”=“本年累计金额”列第30行-第31行");
                    rdgSmallEnterprisesLRB_YB.SetCellTooltip("4", "31", "第32行2列“上年金额”=“上年金额”列第30行-第31行");
                }
                #endregion

                #region 小论个现金流量表表尾计算项提示
                // The cash-flow hints sit on row indexes 7, 14, 21, 22 and 24, the same rows
                // GetSmallXJLLB writes, in columns 3 and 4.
                if (rdgSmallEnterprisesXJLLB_YB != null && rdgSmallEnterprisesXJLLB_YB.DataSource.Count > 0)
                {
                    rdgSmallEnterprisesXJLLB_YB.SetCellTooltip("3", "7", "第7行1列“本年累计金额”=“本年累计金额”列第1行+第2行-第3行-第4行-第5行-第6行");
                    rdgSmallEnterprisesXJLLB_YB.SetCellTooltip("4", "7", "第7行2列“上年金额”=“上年金额”列第1行+第2行-第3行-第4行-第5行-第6行");
                    rdgSmallEnterprisesXJLLB_YB.SetCellTooltip("3", "14", "第13行1列“本年累计金额”=“本年累计金额”列第8行+第9行+第10行-第11行-第12行");
                    rdgSmallEnterprisesXJLLB_YB.SetCellTooltip("4", "14", "第13行2列“上年金额”=“上年金额”列第8行+第9行+第10行-第11行-第12行");
                    rdgSmallEnterprisesXJLLB_YB.SetCellTooltip("3", "21", "第19行1列“本年累计金额”=“本年累计金额”列第14行+第15行-第16行-第17行-第18行");
                    rdgSmallEnterprisesXJLLB_YB.SetCellTooltip("4", "21", "第19行2列“上年金额”=“上年金额”列第14行+第15行-第16行-第17行-第18行");
                    rdgSmallEnterprisesXJLLB_YB.SetCellTooltip("3", "22", "第20行1列“本年累计金额”=“本年累计金额”列第7行+第13行+第19行");
                    rdgSmallEnterprisesXJLLB_YB.SetCellTooltip("4", "22", "第20行2列“上年金额”=“上年金额”列第7行+第13行+第19行");
                    rdgSmallEnterprisesXJLLB_YB.SetCellTooltip("3", "24", "第22行1列“本年累计金额”=“本年累计金额”列第20行+第21行");
                    rdgSmallEnterprisesXJLLB_YB.SetCellTooltip("4", "24", "第22行2列“上年金额”=“上年金额”列第20行+第21行");
                }
                #endregion
            }
            catch (Exception)
            {
                // A bare throw passes the exception on with its original stack trace.
                throw;
            }
        }
        #endregion
        #region 利润表-公式运算(统一调用GetSmallLRB传入行和列参数)
        /// <summary>
        /// 利润表-公式运算
        /// </summary>
        /// <param name="strRow">当前行</param>
        /// <param name="strCol">当前列</param>
        private void GetSmallLRB(string strRow, string strCol)
        {
            // Recomputes the profit chain of column strCol after a cell edit: operating profit in
            // row 20, then total profit in row 29, then net profit in row 31. Each result is
            // written to the grid before the next step reads it back.
            try
            {
                // Only the keys are used; every value is empty, and the keys form the set of rows
                // whose edit starts a recalculation. Rows 20 and 29 are in the set, so typing over
                // a computed cell recalculates and overwrites it.
                Dictionary<string, string> bbgsjs = new Dictionary<string, string>()//定义小论个利润表行数和公式
                {
                    {  "0","" },//营业收入
                    {  "1","" },//减：营业成本
                    {  "2","" },//减：税金及附加
                    {  "10","" },//减：管理费用
                    {  "13","" },//减：财务费用
                    {  "17","" },//减：投资收益（损失以“－”号填列）
                    {  "19","" },//加：重大资产重组收益
                    {  "20","" },//二、营业利润（亏损以“－”号填列）
                    {  "21","" },//加：营业外收入
                    {  "23","" },//减：营业外支出
                    {  "29","" },//三、利润总额（亏损总额以“－”号填列）
                    {  "30","" }//减：所得税费用
                };
                var dicRow = from p in bbgsjs
                             where p.Key == strRow
                             select p;

                // An edit in any other row, row 31 included, leaves the column as it is. The query
                // itself is never null, so the Count of zero is the test that matters.
                if (dicRow == null || dicRow.Count() == 0)
                {
                    return;
                }
                else
                {
                    #region 利润表公式运算
                    try
                    {
                        // Example: rows 0, 1, 2, 10, 13, 17 and 19 holding 1000, 600, 50, 100, 20,
                        // 30 and 0 give 1000-600-50-100-20-30+0 = 200. Row 17 is subtracted like
                        // the cost rows, and only row 19 is added.
                        double douResult = Common.DataConvertTodouble(rdgSmallEnterprisesLRB_YB.GetCellValue(strCol, "0"))
                            - Common.DataConvertTodouble(rdgSmallEnterprisesLRB_YB.GetCellValue(strCol, "1"))
                            - Common.DataConvertTodouble(rdgSmallEnterprisesLRB_YB.GetCellValue(strCol, "2"))
                            - Common.DataConvertTodouble(rdgSmallEnterprisesLRB_YB.GetCellValue(strCol, "10"))
                            - Common.DataConvertTodouble(rdgSmallEnterprisesLRB_YB.GetCellValue(strCol, "13"))
                            - Common.DataConvertTodouble(rdgSmallEnterprisesLRB_YB.GetCellValue(strCol, "17"))
                            + Common.DataConvertTodouble(rdgSmallEnterprisesLRB_YB.GetCellValue(strCol, "19"));
                        // "N2" formats with two decimals and group separators, so 200 is written
                        // as "200.00" and 1234.5 as "1,234.50"; the next two steps read this text
                        // back through DataConvertTodouble.
                        rdgSmallEnterprisesLRB_YB.SetCellValue(douResult.ToString("N2"), strCol, "20");//二、营业利润（亏损以“－”号填列）,当期值
                        // Must follow the row 20 write, because it reads row 20 from the grid.
                        // With row 21 = 50 and row 23 = 10, the example gives 200 + 50 - 10 = 240
                        // in row 29.
                        rdgSmallEnterprisesLRB_YB.SetCellValue((Common.DataConvertTodouble(rdgSmallEnterprisesLRB_YB.GetCellValue(strCol, "20"))
                            + Common.DataConvertTodouble(rdgSmallEnterprisesLRB_YB.GetCellValue(strCol, "21"))
                            - Common.DataConvertTodouble(rdgSmallEnterprisesLRB_YB.GetCellValue(strCol, "23"))).ToString("N2"), strCol, "29");//三、利润总额（亏损总额以“－”号填列）,当期值
                        // Reads the row 29 just written. With row 30 = 60, the example ends at 240
                        // - 60 = 180, written as "180.00" in row 31.
                        rdgSmallEnterprisesLRB_YB.SetCellValue((Common.DataConvertTodouble(rdgSmallEnterprisesLRB_YB.GetCellValue(strCol, "29"))
                            - Common.DataConvertTodouble(rdgSmallEnterprisesLRB_YB.GetCellValue(strCol, "30"))).ToString("N2"), strCol, "31");//四、净利润（净亏损以“－”号填列）,当期值
                    }
                    catch (Exception ex)
                    {
                        // The exception is passed to the caller, with its stack trace restarting
                        // at this rethrow.
                        throw ex;
                    }
                    #endregion
                }
            }
            catch (Exception eex)
            {
                throw eex;
            }
        }
        #endregion
        #endregion

        #region（2）小企业季报利润表（A104000）
        #region (2)小企业季报现金流量表（A105000）
        #region 季报现金流量表-公式运算(统一调用GetCellValue传入行和列参数)
        /// <summary>
        /// 季报现金流量表-公式运算
        /// </summary>
        /// <param name="strRow">当前行</param>
        /// <param name="strCol">当前列</param>
        private void GetSmallXJLLB(string strRow, string strCol)
        {
            // Recomputes the cash-flow subtotals of column strCol in order: operating net (row 7),
            // investing net (14), financing net (21), net increase (22) and closing balance (24).
            // The last two read the earlier results back from the grid, so the order cannot
            // change.
            try
            {
                // As in the profit grid, only the keys matter, as trigger rows. Rows such as 8, 15
                // and 24 are absent, so an edit there returns without recalculating.
                Dictionary<string, string> bbgsjs = new Dictionary<string, string>()//定义小论个利润表行数和公式
                {
                    {  "1","" },//销售产成品、商品、提供劳务收到的现金
                    {  "2","" },//收到的其他与经营活动有关的现金
                    {  "3","" },//购买原材料、商品、接受劳务支付的现金
                    {  "4","" },//支付的职工薪酬
                    {  "5","" },//支付的税费
                    {  "6","" },//支付的其他与经营活动有关的现金
                    {  "7","" },//经营活动产生的现金流量净额

                    {  "9","" },//收回投资收到的现金
                    {  "10","" },//取得投资收益收到的现金
                    {  "11","" },//处置固定资产、无形资产和其他非流动资产收回的现金净额
                    {  "12","" },//投资支付的现金
                    {  "13","" },//投资活动产生的现金流量净额

                    {  "14","" },//吸收投资收到的现金
                    {  "16","" },//取得借款收到的现金
                    {  "17","" },//收到的其他与筹资活动有关的现金
                    {  "18","" },//偿还债务支付的现金
                    {  "19","" },//分配股利、利润或偿付利息支付的现金
                    {  "20","" },//支付的其他与筹资活动有关的现金
                    {  "21","" },//筹资活动产生的现金流量净额

                    {  "22","" },//现金及现金等价物净增额
                    {  "23","" }//期初现金及现金等价物余额
                };
                var dicRow = from p in bbgsjs
                             where p.Key == strRow
                             select p;

                // A row outside the trigger set returns at once; the query is never null.
                if (dicRow == null || dicRow.Count() == 0)
                {
                    return;
                }
                else
                {
                    #region 现金流量表公式运算
                    #region 7、经营活动产生的现金流量净额
                    // Example: rows 1 to 6 holding 500, 20, 300, 80, 40 and 10 give
                    // 500+20-300-80-40-10 = 90 in row 7. Unlike the profit grid, results use plain
                    // ToString, with no group separators and no fixed number of decimals.
                    rdgSmallEnterprisesXJLLB_YB.SetCellValue((Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "1"))
                        + Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "2"))
                        - Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "3"))
                        - Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "4"))
                        - Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "5"))
                        - Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "6"))).ToString(), strCol, "7");
                    #endregion 
                    #region 13、投资活动产生的现金流量净额
                    // Investing net in row 14 is rows 9, 10 and 11 minus rows 12 and 13. Row 14 is
                    // also a trigger row, so an edit there is overwritten by this result.
                    rdgSmallEnterprisesXJLLB_YB.SetCellValue((Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "9"))
                        + Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "10"))
                        + Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "11"))
                        - Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "12"))
                        - Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "13"))).ToString(), strCol, "14");
                    #endregion
                    #region 21、筹资活动产生的现金流量净额
                    // Financing net in row 21 is rows 16 and 17 minus rows 18, 19 and 20; row 14
                    // has already been used above and is not part of this sum.
                    rdgSmallEnterprisesXJLLB_YB.SetCellValue((Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "16"))
                        + Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "17"))
                        - Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "18"))
                        - Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "19"))
                        - Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "20"))).ToString(), strCol, "21");

                    #endregion
                    #region 22、现金及现金等价物净增额
                    // Must follow the three writes above. With 90, -30 and 15 in rows 7, 14 and
                    // 21, row 22 becomes 75.
                    rdgSmallEnterprisesXJLLB_YB.SetCellValue((Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "7"))
                        + Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "14"))
                        + Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "21"))).ToString(), strCol, "22");

                    #endregion
                    #region 24、期末现金及现金等价物余额
                    // The closing balance adds the opening balance in row 23 to row 22, e.g. 75 +
                    // 200 = 275 in row 24.
                    rdgSmallEnterprisesXJLLB_YB.SetCellValue((Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "22"))
                        + Common.DataConvertTodouble(rdgSmallEnterprisesXJLLB_YB.GetCellValue(strCol, "23"))).ToString(), strCol, "24");
                    #endregion 

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // The exception goes on to the caller, which decides how to report it.
                throw ex;
            }
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// 暂存 或者 上报 再次打开时，由于报表未更新，提示用户点击补报按钮。
        /// </summary>
        private void TempBB()
        {
            // Switches back-filing on: it recomputes the report position and enables the date
            // pickers. It then sets IsRepayAKindness, so dpBBRQ_SelectedDateChanged starts acting
            // on picker changes, and lists the four quarter-end dates the user may pick.
            try
            {
                SetSelectReport();//报表切换后重新加载重新计算表位置
                SetDatePickerIsEnabled(true);
                IsRepayAKindness = true;
                Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "补报功能已开启，请在报表日期选择框中选择您要补报的季度：" + Environment.NewLine + "3月31日（第一季度）" + Environment.NewLine + "6月30日（第二季度）" + Environment.NewLine + "9月30日（第三季度）" + Environment.NewLine + "12月31日（第四季度）");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 选中对应的TabItem
        /// </summary>
        private void SelectTabItem()
        {
            try
            {
                // Maps the report category code to the tab to select. Six codes are handled, and
                // any other code leaves the current tab selection as it is.
                switch (CWBBLB_DM)
                {
                    case "ZL1001003":
                        tiZCFZB_XQY.IsSelected = true;
                        break;
                    case "ZL1001001":
                        tiZCFZB_YBQY.IsSelected = true;
                        break;
                    case "ZL1001036":
                        tiZCFZB_YHL.IsSelected = true;
                        break;
                    case "ZL1001038":
                        tiZCFZB_BXL.IsSelected = true;
                        break;
                    case "ZL1001037":
                        tiZCFZB_ZQL.IsSelected = true;
                        break;
                    case "ZL1001039":
                        tiZCFZB_DBL.IsSelected = true;
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 申报加载（弹出加载框）
        /// </summary>
        private void ReportLoading()
        {
            // Loads the report for SSKSRQ to SSJSRQ from base data in the tax system. The data
            // fetch runs on the calling thread, and only the UI blocks go through
            // Dispatcher.Invoke, which waits until each block has run on the UI thread.
            try
            {
                // The loading window is kept in ldwindow so later branches and catch blocks can
                // close it. A failure to show it is reported, but loading goes on.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception eee)
                    {
                        Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(eee);
                    }
                }));
                string qysh = App.SelectedQYXX.QYSH;
                FinancialBaseDataEntity FBDEnt = null;
                // string.Replace removes every "N" from CWBBLB_DM before the lookup, not only a
                // leading one.
                FBDEnt = GetReportBaseData.GetFinancialBaseData(App.SelectedQYXX.QYBZZD_1, SSKSRQ, SSJSRQ, CWBBLB_DM.Replace("N", ""));
                // With no base data, the result depends on SBZTBM. Any value other than "00" draws
                // the report for full manual entry, while "00" only initialises the grids, sets
                // button status "3" and hides export and print.
                if (FBDEnt == null)
                {
                    if (!SBZTBM.Equals("00"))//申报
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            ldwindow.Close();
                            Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "   当期数据未获取到基础数据，请手工填写所有数据！", "温馨提示", MibetoMessageButtonType.onlyOK, new ButtonMessage() { okMessage = "知道了" });
                            Initialization();
                            // DrawReport may set _TBZT and _CZWDBH through ref, and the button
                            // state below then follows _TBZT.
                            Dictionary<string, object> dic = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, qysh, dTemplate, SBZTBM);
                            List<string> lstTZCOrJFMC = new List<string>();
                            if (dic != null)
                            {
                                ReportShow(dic, lstTZCOrJFMC);
                            }
                            SetSFMXBFootToolTip();//小论个表表尾计算项提示
                            ChangeButtonStatus(_TBZT);
                        }));
                    }
                    else//打开报表
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            SetSelectReport();//切换报表后同步重新计算报表位置
                            // Records a statistics entry marked "false" with an empty message
                            // before showing the empty grids.
                            Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", "");
                            Initialization();
                            SetSFMXBFootToolTip();//小论个表表尾计算项提示
                            ChangeButtonStatus("3");
                            btnOutPut.Visibility = Visibility.Collapsed;
                            btnPrint.Visibility = Visibility.Collapsed;
                        }));

                    }
                    // The return keeps the returnCode checks below from ever seeing a null FBDEnt.
                    return;
                }
                // Codes "100" and "105" both draw the report. They differ only when _TBZT is "0",
                // where "105" shows returnMessage as an error instead of writing the base data.
                if (FBDEnt.returnCode.Equals("100") || FBDEnt.returnCode.Equals("105"))
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            Initialization();
                            Dictionary<string, object> dic = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, qysh, dTemplate, SBZTBM);
                            // A _TBZT of "3" skips writing and showing data and hides export and
                            // print, like the other status-"3" branches.
                            if (!_TBZT.Equals("3"))
                            {
                                List<string> lstTZCOrJFMC = new List<string>();
                                if (FBDEnt.returnCode.Equals("105") && _TBZT.Equals("0"))
                                {
                                    if (_TBZT.Equals("0"))
                                    {
                                        Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, FBDEnt.returnMessage);
                                    }
                                }
                                else//相反，否则写入报表数据。
                                {
                                    // WriteReportBasicData fills dic from FBDEnt and can add names
                                    // to lstTZCOrJFMC, which ReportShow receives next.
                                    WriteReportBasicData(dic, FBDEnt, ref lstTZCOrJFMC);
                                }

                                if (dic != null)
                                {
                                    ReportShow(dic, lstTZCOrJFMC);
                                }
                            }
                            else
                            {
                                SetSelectReport();//报表切换后同步重新计算报表位置
                                btnOutPut.Visibility = Visibility.Collapsed;
                                btnPrint.Visibility = Visibility.Collapsed;
                            }
                            // Tooltips are set after ReportShow because SetSFMXBFootToolTip does
                            // nothing on empty grids.
                            SetSFMXBFootToolTip();//小论个表表尾计算项提示
                            ChangeButtonStatus(_TBZT);
                        }
                        catch (Exception exc)
                        {
                            // This block already runs on the UI thread, so the inner Invoke runs
                            // its body at once. A failure logs the error text, closes the loader
                            // and closes the tab.
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", exc.Message);
                                ldwindow.Close();
                                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(exc);
                                Mibeto.KJPT.Client.Commons.Common.CloseTabItemByUserControl(this);
                            }));
                        }
                    }));
                }
                else if (FBDEnt != null && FBDEnt.returnCode == "103207")
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", FBDEnt.returnMessage);
                        SetSelectReport();//报表切换后同步重新计算报表位置
                        Initialization();
                        SetSFMXBFootToolTip();//小论个表表尾计算项提示
                        btnOutPut.Visibility = Visibility.Collapsed;
                        btnPrint.Visibility = Visibility.Collapsed;
                        ChangeButtonStatus("3");
                    }));
                }
                else
                {
                    // Any other code is treated as a refusal: returnMessage is logged and shown as
                    // a warning, and the tab is closed.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", FBDEnt.returnMessage);
                        ldwindow.Close();
                        Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, FBDEnt.returnMessage);
                        Mibeto.KJPT.Client.Commons.Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch (Exception ex)
            {
                // Failures outside the inner handler, including one from the data fetch, close the
                // loader, report the error and close the tab.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Mibeto.KJPT.Client.Commons.Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// FinanceReportSummary 汇算报表数据修改
        /// </summary>
        /// <param name="FinanceReportSummary"></param>
        private void UpdateReportLoading(UC_JRQYCWGYXXFKEntity FinanceReportSummary)
        {
            // Opens a filed report for correction. The data comes from FinanceReportSummary when
            // that yields a usable dictionary, and otherwise from DrawReportFromDataBase; all grid
            // work runs in one Dispatcher.Invoke block.
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception eee)
                    {
                        Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(eee);
                    }
                }));
                string qysh = App.SelectedQYXX.QYSH;
                this.Dispatcher.Invoke(new Action(() =>
                {
                    {
                        Initialization();
                        Dictionary<string, Object> dic = null;
                        if (FinanceReportSummary != null)
                        {
                            dic = FinanceReportSummaryInformations.ReportLoadingFromSummaryInformations(FinanceReportSummary, dTemplate, false);//报表赋值
                        }
                        // Summary data is kept only when it produced a dictionary whose
                        // "returnCode", if present, equals "100". Otherwise saved data is loaded,
                        // which also sets _TBZT and _CZWDBH; for example a dictionary with
                        // returnCode "105" is cleared and replaced.
                        if (dic == null || (dic.ContainsKey("returnCode") && !dic["returnCode"].Equals("100")))//若含有returnCode不等100，就重新请求数据库（核心中没有数据，那么加载申报暂存数据）
                        {
                            if (dic != null)
                            {
                                dic.Clear();
                            }
                            dic = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, qysh, dTemplate, SBZTBM);
                        }
                        else
                        {
                            // When summary data is kept, _CZWDBH is rebuilt by GetApplyKey from
                            // tax ID, category and period, the same key DrawReportFromDataBase
                            // uses to find saved data. _TBZT keeps its previous value.
                            _CZWDBH = Commons.Common.GetApplyKey(App.SelectedQYXX.QYSH, CWBBLB_DM, SSKSRQ, SSJSRQ);
                        }
                        List<string> lstTZCOrJFMC = new List<string>();//获取堆场名称/建房名称列表
                        FinancialBaseDataEntity FBDEnt = GetReportBaseData.GetFinancialBaseData(App.SelectedQYXX.QYBZZD_1, SSKSRQ, SSJSRQ, CWBBLB_DM);//获取基础数据

                        // One specific LRRDM value leads to a yes/no prompt: yes shows the loaded
                        // data, and no closes the tab.
                        if (FinanceReportSummary.LRRDM == "25100cjkhd0")
                        {
                            if (Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "尊敬的纳税人：" + Environment.NewLine + "系统监测到该所属期财务报表为地税申报。由于税务与地税的“2013一般企业财务报表-资产负债表”存在差异，现无法加载资产负债表申报数据，点击“是”进行更正，点击“否”取消更正或前往地税进行更正申报。", "提示", MibetoMessageButtonType.Comfirm, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                            {
                                if (dic != null)
                                {
                                    ReportShow(dic, lstTZCOrJFMC);
                                }
                            }
                            else
                            {
                                Mibeto.KJPT.Client.Commons.Common.CloseTabItemByUserControl(this);
                            }
                        }
                        else
                        {
                            // An "xlbbbz" entry of "1" only shows an old-version notice; the data
                            // is still shown below.
                            if (dic.ContainsKey("xlbbbz"))
                            {
                                string xlbbbz = dic["xlbbbz"] as string;
                                if (xlbbbz == "1")
                                {
                                    Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto("尊敬的纳税人:" + Environment.NewLine + "系统监测到该所属期财务报表为旧版本报表。由于新版与旧版的“2013一般企业财务报表-资产负债表”存在差异，现无法加载资产负债表申报数据，如需更正，请手动录入资产负债表数据。给您带来的不便，敬请谅解！");
                                }
                            }
                            if (dic != null)
                            {
                                ReportShow(dic, lstTZCOrJFMC);
                            }
                        }
                        // Reached on both branches, including after the tab has been closed.
                        ChangeButtonStatus("2");
                    }
                }));
            }
            catch (Exception ex)
            {
                // Any failure closes the loader, reports the error and closes the tab.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Mibeto.KJPT.Client.Commons.Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// 加载报表，数据来源均为SERVICE-DB数据库
        /// </summary>
        /// <param name="TBZT">提报状态（0,暂存；1,未提交；2，申报错误；3，已上报）</param>
        /// <param name="CZWDBH">操作文档编号（唯一标识报表ID号）</param>
        /// <param name="SSKSRQ">开始日期</param>
        /// <param name="SSJSRQ">截止日期</param>
        /// <param name="QYSH">企业税号</param>
        /// <param name="dTemplate">报表模版</param>
        /// <param name="SBZTBM">申报状态编码 00查询状态，01申报状态</param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReportFromDataBase(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            // Looks for a saved report under the GetApplyKey key in two places: first the local
            // store through UC_SB_SBZBBLL, and the server through ServerConfigManager only when no
            // local master row exists. The first store found decides TBZT and CZWDBH, and no data
            // gives a blank template.
            try
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                //加载已有数据
                string GUID = Commons.Common.GetApplyKey(App.SelectedQYXX.QYSH, CWBBLB_DM, this.SSKSRQ, this.SSJSRQ);
                UC_SB_SBZBEntity sb_SB_SBZBEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(GUID);
                if (sb_SB_SBZBEntity != null)//申报暂存数据库
                {
                    // The header row is found through the master row's ZJ. If the local master row
                    // exists but its header does not, the server is not asked, and dic stays
                    // empty, which leads to the blank template below.
                    UC_SB_JRQYCWBBBTEntity ent1 = new UC_SB_JRQYCWBBBTBLL().QueryUC_SB_JRQYCWBBBTByGUID(sb_SB_SBZBEntity.ZJ);
                    if (ent1 != null)
                    {
                        // A stored status of "0" is returned as "1"; any other status passes
                        // through, so "3" stays "3".
                        if (ent1.TBZT.Equals("0"))
                        {
                            TBZT = "1";
                        }
                        else
                        {
                            TBZT = ent1.TBZT;
                        }
                        // CZWDBH takes the header's F_SQZB_ZJ value, the ID under which the report
                        // was saved.
                        CZWDBH = ent1.F_SQZB_ZJ;
                        dic = ReportLoadingFromAccess(false, dTemplate);
                    }
                }
                else
                {
                    SB_SBZBEntity sB_SBZBEntity = ServerConfigManager.QuerySB_SBZBByGUID(GUID);
                    if (sB_SBZBEntity != null)//申报暂存oracle数据库
                    {
                        // The server branch mirrors the local one: header by the master row's ZJ,
                        // the same status mapping, and data through ReportLoadingFromOracle.
                        SB_JRQYCWBBBTEntity ent = QuerySB_JRQYCWBBBTByGUID(sB_SBZBEntity.ZJ);
                        if (ent != null)
                        {
                            if (ent.TBZT.Equals("0"))
                            {
                                TBZT = "1";
                            }
                            else
                            {
                                TBZT = ent.TBZT;
                            }
                            CZWDBH = ent.F_SQZB_ZJ;
                            dic = ReportLoadingFromOracle(false, dTemplate);
                        }
                    }
                }
                // An empty dictionary, whether nothing was found or a loader returned no entries,
                // resets TBZT to "0" and CZWDBH to null and loads the blank template through
                // ReportLoadingFromNull.
                if (dic.Count == 0)
                {
                    TBZT = "0";
                    CZWDBH = null;
                    dic = ReportLoadingFromNull(false, dTemplate);
                }
                return dic;
            }
            catch (Exception ex)
            {
                // The exception goes to the caller; UpdateReportLoading catches it and closes the
                // tab.
                throw ex;
            }
        }

    }
}
