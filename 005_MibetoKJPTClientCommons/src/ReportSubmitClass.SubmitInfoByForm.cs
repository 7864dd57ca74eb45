/*
 * Confirms and submits tax report forms. Each ReportSumbitInfo* method finds one report grid in
 * dicReports by its report ID, takes a total or a single cell from it, and asks the user through a
 * dialog whether to go on, returning true only when the user agrees. ReportSubmit runs the full
 * submission: optional verification, a confirmation listing the sub-report names
 * (showSubmitMessage), a previous-period status check, then building the XML, sending it to the
 * service and reading the reply's return code. In silent mode it reports its result through the
 * shared ErrMessage collection instead of dialogs. GetSBSuccessInforCommon stores a successful
 * declaration and marks the guide tree, and SumbitReportInfo decides which report IDs skip the
 * confirmation list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientDAL;
using System.Xml;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
using Xceed.Wpf.Toolkit;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// Totals column L13 over every row of one report grid and computes three subtotals for
        /// rows whose L1Key is 30216, 10109 or 30203. It shows all of them in one confirmation
        /// message. When isShowMessage is false it returns true without any dialog.
        /// </summary>
        public static bool ReportSumbitInfoFJSSB(Dictionary<string, Dictionary<object, object>> dicReports, bool isShowMessage)
        {
            try
            {
                ///计算表内应补退税额
                #region
                double biaoNyingbuTheSum = 0.00;
                ReportDataGrid<SB_MBBEntity> dgSumbit = ReportInitClass.ReportDataGridByReportName(dicReports, "S4edf9eb009b470686d1bdf46189a186");
                List<SB_MBBEntity> yjyj = dgSumbit.DataSource;
                biaoNyingbuTheSum = yjyj.Sum(p => Convert.ToDouble(p.L13 == "" ? "0" : p.L13));
                #endregion

                // Each subtotal matches L1Key by exact string comparison and sums L13 with the
                // same empty-as-zero rule as the overall total.
                double SBSZJSFSum = 0.00;
                //30216
                #region
                List<SB_MBBEntity> aa1 = dgSumbit.DataSource.Where(P => P.L1Key == "30216").ToList();
                SBSZJSFSum = aa1.Sum(p => Convert.ToDouble(p.L13 == "" ? "0" : p.L13));
                #endregion

                double TDSYSum = 0.00;
                //10109
                #region
                List<SB_MBBEntity> aa2 = dgSumbit.DataSource.Where(P => P.L1Key == "10109").ToList();
                TDSYSum = aa2.Sum(p => Convert.ToDouble(p.L13 == "" ? "0" : p.L13));
                #endregion

                double YHSYSum = 0.00;
                //30203
                #region
                List<SB_MBBEntity> aa3 = dgSumbit.DataSource.Where(P => P.L1Key == "30203").ToList();
                YHSYSum = aa3.Sum(p => Convert.ToDouble(p.L13 == "" ? "0" : p.L13));
                #endregion

                // The doubles are joined with default formatting, so 19.5 shows as "19.5", not
                // with two fixed decimals. The first labelled line shows the 10109 subtotal, the
                // second the 30203 subtotal and the third the 30216 subtotal.
                string yhmess = "贵公司本期应补（退）税（费）额合计：" + biaoNyingbuTheSum + "元，" + Environment.NewLine +
                                    "其中：" + Environment.NewLine +
                                    "城市维护建设税：" + TDSYSum + "元；" + Environment.NewLine +
                                    "教育费附加：" + YHSYSum + "元；" + Environment.NewLine +
                                    "地方教育附加：" + SBSZJSFSum + "元。" + Environment.NewLine +
                                    "请确认本期申报表是否已填写完整，点击“确认”，提交本次申报；点击“取消”，返回报表填写界面继续填写。";
                if (isShowMessage)
                {
                    // Any result other than YES returns false, so the caller does not continue
                    // with the submission.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, yhmess, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) != MibetoMessageResult.YES)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 企业所得税销售额和服务费用和
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static bool ReportSumbitInfoQSQYSDS(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                // The amount stays 0 when the checked cell is empty, and that zero is still shown
                // in the dialog.
                double QSQYSDSSum = 0.00;

                ReportDataGrid<SB_MBBEntity> dgQSQYSDS = ReportInitClass.ReportDataGridByReportName(dicReports, "Se228f1484754c8783a3ef2fce2f562a");
                if (!string.IsNullOrEmpty(dgQSQYSDS.GetCellValue("4", "15")))
                {
                    QSQYSDSSum = Convert.ToDouble(dgQSQYSDS.DataSource[15].L4);
                }

                // The amount is turned into text with default double formatting and passed to
                // ReportCommon.YHSumbitInfomation to build the dialog text; only "是" (YES) returns
                // true.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, ReportCommon.YHSumbitInfomation(QSQYSDSSum.ToString()), "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) != MibetoMessageResult.YES)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 营改增 
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static bool ReportSumbitInfoYYTRQZZS(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                // If the grid lookup returns null, the sum stays 0 and the dialog still appears
                // with that zero amount.
                double YYTSum = 0.00;
                ReportDataGrid<SB_MBBEntity> dgYYTRQZZS = ReportInitClass.ReportDataGridByReportName(dicReports, "S1f9a4a2443a40bbb3f397c7f074ef1e");
                if (dgYYTRQZZS != null)
                {
                    // Sums column L12 over all rows, counting an empty cell as zero; non-numeric
                    // text throws.
                    YYTSum = dgYYTRQZZS.DataSource.Sum(p => Convert.ToDouble(p.L12 == "" ? "0" : p.L12));
                }

                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, ReportCommon.YHSumbitInfomation(YYTSum.ToString()), "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) != MibetoMessageResult.YES)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Shows the L9 text of the row at list index 29 as it is, without parsing it, so whatever
        /// the cell holds reaches the message unchanged.
        /// </summary>
        public static bool ReportSumbitInfoFJMZXSB(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                string NXEBXZC = "";
                ReportDataGrid<SB_MBBEntity> dgYYTRQZZS = ReportInitClass.ReportDataGridByReportName(dicReports, "Sa392ef3550e472299cade5725a940ea");
                if (dgYYTRQZZS != null)
                {
                    // The list indexer throws ArgumentOutOfRangeException when the grid has fewer
                    // than 30 rows. A null grid leaves NXEBXZC empty, and the dialog is still
                    // shown.
                    NXEBXZC = dgYYTRQZZS.DataSource[29].L9;
                }

                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, ReportCommon.YHSumbitInfomation(NXEBXZC), "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) != MibetoMessageResult.YES)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same steps as ReportSumbitInfoFJMZXSB but for another report ID.
        /// </summary>
        public static bool ReportSumbitInfoKDQJYHZNSQYFZJG(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                string XEBXZC = "";
                ReportDataGrid<SB_MBBEntity> dgYYTRQZZS = ReportInitClass.ReportDataGridByReportName(dicReports, "S6eaddbf911f43768312a530b03d8d62");
                if (dgYYTRQZZS != null)
                {
                    // Reads L9 of the row at index 25, so the grid needs at least 26 rows.
                    XEBXZC = dgYYTRQZZS.DataSource[25].L9;
                }

                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, ReportCommon.YHSumbitInfomation(XEBXZC), "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) != MibetoMessageResult.YES)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 非金融企业定期定额 封装提示信息
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static bool ReportSumbitInfoFQDQDZ(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                string fqdqdz = "";
                ReportDataGrid<SB_MBBEntity> dgHJHZ = ReportInitClass.ReportDataGridByReportName(dicReports, "S1edadc3f5b5474f93176fe43ea60c02");
                if (dgHJHZ != null)
                {
                    // Takes L6 from the first row; an empty DataSource makes this indexing throw.
                    fqdqdz = dgHJHZ.DataSource[0].L6;
                }
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, ReportCommon.YHSumbitInfomation(fqdqdz), "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) != MibetoMessageResult.YES)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 非居民企业 扣缴所得税报告表
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static bool ReportSumbitInfoFJMHDZS(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                string fqdqdz = "";
                ReportDataGrid<SB_MBBEntity> dgHJHZ = ReportInitClass.ReportDataGridByReportName(dicReports, "S59e4db62ec64729aa081219ad9c5d21");
                if (dgHJHZ != null)
                {
                    // Uses column L4 of the row at index 28, passed as text without conversion.
                    fqdqdz = dgHJHZ.DataSource[28].L4;
                }
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, ReportCommon.YHSumbitInfomation(fqdqdz), "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) != MibetoMessageResult.YES)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 非金融机构填报金额 封装提示信息
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static bool ReportSumbitInfoFJMJSSBJB(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                string fqdqdz = "";
                ReportDataGrid<SB_MBBEntity> dgHJHZ = ReportInitClass.ReportDataGridByReportName(dicReports, "S43d947cd2ed4cb7a186c6d43d0f4e1a");
                if (dgHJHZ != null)
                {
                    // Uses column L4 of the row at index 14, passed as text without conversion.
                    fqdqdz = dgHJHZ.DataSource[14].L4;
                }
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, ReportCommon.YHSumbitInfomation(fqdqdz), "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) != MibetoMessageResult.YES)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 非金融企业 封装提示信息
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static bool ReportSumbitInfoFJMJSSBnd(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                string fqdqdz = "";
                ReportDataGrid<SB_MBBEntity> dgHJHZ = ReportInitClass.ReportDataGridByReportName(dicReports, "S237874eaed54917a23406b577c3b413");
                // The grid is used without a null check, and GetCellValue("3", "27") is called
                // twice: once for the emptiness test, once for the value. An empty cell leaves the
                // message amount as an empty string.
                if (!string.IsNullOrEmpty(dgHJHZ.GetCellValue("3", "27")))
                {
                    fqdqdz = dgHJHZ.GetCellValue("3", "27");
                }
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, ReportCommon.YHSumbitInfomation(fqdqdz), "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) != MibetoMessageResult.YES)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        //增值税小规模纳税人申报 封装提示信息
        public static bool ReportSumbitInfoZZSXGMSB(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {

                string infostr = "";
                double inform = 0.00, inform2 = 0.00;
                ReportDataGrid<SB_MBBEntity> dgHJHZ;
                dgHJHZ = ReportInitClass.ReportDataGridByReportName(dicReports, "Sba77dfc2860456ab819129787d43722");

                // A cell that is empty leaves its variable at 0.00, which counts as non-negative
                // in the checks below.
                if (!string.IsNullOrEmpty(dgHJHZ.GetCellValue("4", "23")))  //本期应征税额
                {
                    inform = Convert.ToDouble(dgHJHZ.GetCellValue("4", "23"));
                }

                if (!string.IsNullOrEmpty(dgHJHZ.GetCellValue("5", "23"))) //本期免税额
                {
                    inform2 = Convert.ToDouble(dgHJHZ.GetCellValue("5", "23"));
                }
                // The branch order picks the amount. Both negative gives the literal "0" (not
                // "0.00"); both non-negative gives their sum; otherwise the non-negative one is
                // used. Example: 100 and 20 give "120.00", -5 and 3 give "3.00", -5 and -3 give
                // "0".
                if (inform < 0 && inform2 < 0) //如果两个都小于0，则取值为0
                {
                    infostr = "0";
                }
                else if (inform >= 0 && inform2 >= 0) //如果两个都大于0，那么取两个的和
                {
                    // "N2" formats with two decimals and the current culture's group separators,
                    // so 1234.5 becomes "1,234.50" under a culture that groups with commas.
                    infostr = (inform + inform2).ToString("N2");
                }
                else if (inform >= 0) //如果本期应征税额大于0，那么取本应征税额
                {
                    infostr = inform.ToString("N2");
                }
                else //如果本期免税额的金额大于0，那么取本期免税额金额
                {
                    infostr = inform2.ToString("N2");
                }
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, ReportCommon.YHSumbitInfomation(infostr), "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) != MibetoMessageResult.YES)
                {
                    return false;
                }



                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads eight cells of the same report ID used by ReportSumbitInfoZZSXGMSB: first
        /// GetCellValue argument 4 to 7, second argument 19 or 20. It then shows a current-period
        /// total and a year-to-date total in an information box with a single OK button.
        /// </summary>
        public static bool ReportSubmitInfoZZSXGMXZ(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                double ZEZJ1 = 0.00, ZEZJ3 = 0.00;
                double BQHW19 = 0.00, BQFW19 = 0.00, BNHW19 = 0.00, BNFW19 = 0.00;
                double BQHW20 = 0.00, BQFW20 = 0.00, BNHW20 = 0.00, BNFW20 = 0.00;

                ReportDataGrid<SB_MBBEntity> dgHJHZ;
                dgHJHZ = ReportInitClass.ReportDataGridByReportName(dicReports, "Sba77dfc2860456ab819129787d43722");
                if (!string.IsNullOrEmpty(dgHJHZ.GetCellValue("4", "19")))
                {
                    BQHW19 = Convert.ToDouble(dgHJHZ.GetCellValue("4", "19"));
                }
                if (!string.IsNullOrEmpty(dgHJHZ.GetCellValue("5", "19")))
                {
                    BQFW19 = Convert.ToDouble(dgHJHZ.GetCellValue("5", "19"));
                }
                if (!string.IsNullOrEmpty(dgHJHZ.GetCellValue("6", "19")))
                {
                    BNHW19 = Convert.ToDouble(dgHJHZ.GetCellValue("6", "19"));
                }
                if (!string.IsNullOrEmpty(dgHJHZ.GetCellValue("7", "19")))
                {
                    BNFW19 = Convert.ToDouble(dgHJHZ.GetCellValue("7", "19"));
                }
                if (!string.IsNullOrEmpty(dgHJHZ.GetCellValue("4", "20")))
                {
                    BQHW20 = Convert.ToDouble(dgHJHZ.GetCellValue("4", "20"));
                }
                if (!string.IsNullOrEmpty(dgHJHZ.GetCellValue("5", "20")))
                {
                    BQFW20 = Convert.ToDouble(dgHJHZ.GetCellValue("5", "20"));
                }
                if (!string.IsNullOrEmpty(dgHJHZ.GetCellValue("6", "20")))
                {
                    BNHW20 = Convert.ToDouble(dgHJHZ.GetCellValue("6", "20"));
                }
                if (!string.IsNullOrEmpty(dgHJHZ.GetCellValue("7", "20")))
                {
                    BNFW20 = Convert.ToDouble(dgHJHZ.GetCellValue("7", "20"));
                }

                //本期减免额合计
                ZEZJ1 = Math.Round(BQHW19 + Math.Round(BQFW19 + Math.Round(BQHW20 + BQFW20, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);

                //本年累计减免额合计
                ZEZJ3 = Math.Round(BNHW19 + Math.Round(BNFW19 + Math.Round(BNHW20 + BNFW20, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);

                // The two totals above are rounded to two places from the inside out, away from
                // zero at midpoints. Example: BQHW20 1.234 plus BQFW20 2.1 rounds to 3.33; adding
                // BQFW19 0.5 gives 3.83; adding BQHW19 10 gives 13.83 for ZEZJ1. ZEZJ3 follows the
                // same chain with the BN values.
                string yhmess1 = "尊敬的纳税人：" + Environment.NewLine + "      您本期符合“减税降费”未超起征点减免优惠" + ZEZJ1.ToString("N2") + "元，" + Environment.NewLine + "      本年累计享受“减税降费”未超起征点减免优惠共计" + ZEZJ3.ToString("N2") + "元。" + Environment.NewLine + " 请确认！";

                // True is returned only when the box reports OK; any other result gives false.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, yhmess1, "温馨提示:", MibetoMessageButtonType.OK, new ButtonMessage() { yesMessage = "确认" }) == MibetoMessageResult.OK)
                {
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //一般纳税人增值税申报 封装提示信息
        public static bool ReportSumbitInfoZZSYBNSRSB(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {

                // Same selection rules and formatting as ReportSumbitInfoZZSXGMSB. They apply to
                // the cells with second argument 33 (first arguments 4 and 6) of the same report
                // ID.
                string infostr = "";
                double inform = 0.00, inform2 = 0.00;
                ReportDataGrid<SB_MBBEntity> dgHJHZ;
                dgHJHZ = ReportInitClass.ReportDataGridByReportName(dicReports, "Sba77dfc2860456ab819129787d43722");

                if (!string.IsNullOrEmpty(dgHJHZ.GetCellValue("4", "33")))  //本期应征税额
                {
                    inform = Convert.ToDouble(dgHJHZ.GetCellValue("4", "33"));
                }

                if (!string.IsNullOrEmpty(dgHJHZ.GetCellValue("6", "33"))) //本期免税额
                {
                    inform2 = Convert.ToDouble(dgHJHZ.GetCellValue("6", "33"));
                }

                if (inform < 0 && inform2 < 0) //如果两个都小于0，则取值为0
                {
                    infostr = "0";
                }
                else if (inform >= 0 && inform2 >= 0) //如果两个都大于0，那么取两个的和
                {
                    infostr = (inform + inform2).ToString("N2");
                }
                else if (inform >= 0) //如果本期应征税额大于0，那么取本应征税额
                {
                    infostr = inform.ToString("N2");
                }
                else //如果本期免税额的金额大于0，那么取本期免税额金额
                {
                    infostr = inform2.ToString("N2");
                }

                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, ReportCommon.YHSumbitInfomation(infostr), "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) != MibetoMessageResult.YES)
                {
                    return false;
                }
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表提交 2016-05-31优化后的方法
        /// </summary>
        /// <param name="StorageLocation"></param>
        /// <param name="PZZLDM"></param>
        /// <param name="GNZJ"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="dicReports"></param>
        /// <param name="reportUserControl"></param>
        /// <returns></returns>
        public static bool ReportSubmit(int? StorageLocation, string PZZLDM, string CZWDBH, string GNZJ, DateTime StartTime, DateTime EndTime, Dictionary<string, Dictionary<object, object>> dicReports, string _TBZT, int type, UserControl reportUserControl, bool ISsbgzCWBB, bool isShowMessageBox = true)
        {
            // The loading window is created before the try so the catch block can close it. It is
            // shown only in interactive mode, just before the XML is built and sent.
            LoadlingWindow LW = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
            try
            {
                // In silent mode the shared ErrMessage collection is cleared and seeded with code
                // 100 and an empty text. Only a server rejection below replaces that entry, with
                // code 101 and the server's text.
                if (!isShowMessageBox)
                {
                    ErrMessage.Clear();
                    ErrMessage.Add(100, "");
                }
                // Types 1 and 2 skip ReportVerification entirely through short-circuit evaluation;
                // any other type must pass it. _TBZT goes by ref, but it is a value parameter of
                // this method, so any change stays in this method's copy.
                if (type == 1 || type == 2 || ReportVerificationClass.ReportVerification(StorageLocation, PZZLDM, CZWDBH, GNZJ, StartTime, EndTime, dicReports, ref _TBZT, true))//报表校验
                {



                    // Starts as true so the two excluded IDs below go on without any confirmation
                    // dialog.
                    bool sumFlag = true;//确认进行下一步处理

                    //增值税二维码扫描不需要确认提交信息
                    if ((GNZJ != "S51e78837f0f74ca5a8c5acdedc667d7") && (GNZJ != "S87669e7b8acf44a3a501e79c81a114c"))
                    {
                        // Lists the sub-report names in one dialog and returns true only on YES.
                        sumFlag = showSubmitMessage(dicReports, GNZJ);
                    }

                    if (sumFlag)
                    {

                        // Needs App.SelectedQYXX and the status entry for this taxpayer and PZZLDM
                        // to be loaded. A false result ends the method with false, before any XML
                        // is built or sent.
                        if (Common.ReportInitCheckLastIsSumbitedNEW(StartTime, EndTime, null, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].CWBBLB_MC, ISsbgzCWBB, PZZLDM) == true)
                        {
                            if (isShowMessageBox)
                            {
                                LW.Show();
                            }
                            // The XML is built from all grids in dicReports for this GNZJ, period
                            // and type.
                            string submitXML = ReportJointSubmitXML(GNZJ, dicReports, PZZLDM, StartTime, EndTime, type);

                            string submitResult = "";
                            // The reply must be a taxML document. LoadXml throws on malformed
                            // text, and SelectSingleNode returns null for a missing node, which
                            // makes the following InnerText throw; the catch then closes the
                            // window and rethrows.
                            submitResult = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", submitXML, "", PZZLDM);
                            XmlDocument xd = new XmlDocument();
                            xd.LoadXml(submitResult);
                            string returncode = "";
                            string Messages = "";
                            returncode = xd.SelectSingleNode("taxML/business/returnCode").InnerText;
                            Messages = "";
                            // Closed before the return code is examined, so any error dialog below
                            // appears after the loading window is gone.
                            LW.Close();
                            // "100" is the only return code treated as success.
                            if (returncode.Equals("100"))
                            {
                                Messages = xd.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            }
                            else
                            {
                                // Any other code builds the error text from the exception node,
                                // then the returnMessage node, joined by a newline. When the
                                // exception text is blank, the combined text starts with that
                                // newline.
                                string exception = xd.SelectSingleNode("taxML/business/exception").InnerText;
                                if (!string.IsNullOrWhiteSpace(exception))
                                {
                                    Messages += exception;
                                }

                                string returnmessage = xd.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                if (!string.IsNullOrWhiteSpace(returnmessage))
                                {
                                    Messages = Messages + Environment.NewLine + returnmessage;
                                }

                                if (isShowMessageBox)
                                {
                                    Common.ShowErrorMesssgeBoxMibeto(Messages);
                                }
                                else
                                {
                                    ErrMessage.Clear();
                                    ErrMessage.Add(101, Messages);
                                }

                                return false;
                            }

                            // On success, silent mode leaves ErrMessage with its seeded code 100
                            // entry.
                            return true;

                        }

                        // The previous-period check failed, so nothing was sent.
                        return false;
                    }

                }

                // Reached when verification fails or the user declines the confirmation.
                return false;
            }
            catch (Exception ex)
            {
                if (LW != null)
                {
                    LW.Close();
                }

                // The bare throw keeps the original stack trace after the window is closed.
                throw;
            }
        }

        /// <summary>
        /// 报表提交之后报表修改提交状态、更改右侧树形结构的报表名称颜色等
        /// </summary>
        /// <param name="CZWDBH">操作问大编号</param>
        /// <param name="StartTime">所属期起</param>
        /// <param name="EndTime">所属期止</param>
        /// <param name="PZZLDM">凭证字类代码</param>
        /// <param name="GNZJ">功能主键</param>
        /// <param name="reportUserControl">报表</param>
        private static void GetSBSuccessInforCommon(string CZWDBH, DateTime StartTime, DateTime EndTime, string PZZLDM, string GNZJ, double KKSE, UserControl reportUserControl)
        {
            try
            {
                // Builds the declaration record with SBZT 2, the period and the selected
                // taxpayer's details. ZJ, CZWDBH and F_SBZB_ZJ all take the same CZWDBH value, and
                // the save time comes from Common.GetServerDataTime rather than the local clock.
                SB_SBJLBEntity Entity = new SB_SBJLBEntity
                {

                    ZJ = CZWDBH,
                    CZWDBH = CZWDBH,
                    F_SBZB_ZJ = CZWDBH,
                    NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                    NSRSBH = App.SelectedQYXX.QYSH,
                    NSRMC = App.SelectedQYXX.QYMC,
                    PZZLDM = PZZLDM,
                    SBLBDM = PZZLDM,
                    SSSQQ = StartTime,
                    SSSQZ = EndTime,
                    SBZT = 2,
                    BCR = App.loginResultEntity.YHGLGUID,
                    BCSJ = Common.GetServerDataTime()
                };
                // Saved before the UI changes, so a failure here throws before the tree is
                // touched.
                ServerConfigManager.UpdateSB_SBJLB(Entity);

                // Finds the guide tree by walking from reportUserControl up through a TabItem, a
                // TabControl and a Grid, then FindName. If any parent has another type, the as
                // cast yields null and the next .Parent access throws.
                TreeView treeview = (((reportUserControl.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                // Marks the tree node for GNZJ under this PZZLDM as "已申报".
                Common.SetTreeNodeTextByID(treeview, GNZJ, "已申报", PZZLDM);//更改右侧引导树
                switch (GNZJ)
                {
                    // Only this report ID goes on to the payment prompt. It passes KKSE, the
                    // period, code "03", both message texts and the button labels; which text
                    // appears is decided inside DeclarationAndCutPaymentMessage.
                    case "S107d15506bf54f47a24ba5621920650":
                        //根据应纳税额/减免数字/申报类型判断下一步走向
                        Common.DeclarationAndCutPaymentMessage(KKSE, reportUserControl, StartTime, EndTime, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。",
                            "我要缴款", "暂不缴款");
                        break;
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 是否需要填写提交信息（部分报表已经弃用）
        /// </summary>
        /// <param name="GNZJ"></param>
        /// <returns></returns>
        private static bool SumbitReportInfo(string GNZJ, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // The nine listed IDs fall through to return true with no dialog; every other ID gets
            // the confirmation from showSubmitMessage.
            switch (GNZJ)
            {
                case "Se89bf4561f0d4566be7316ca0d08e7b":  //非金融企业汇总申报
                case "S51e78837f0f74ca5a8c5acdedc667d7":  //增值税二维码申报
                case "Scc37955d99234fa5aec3b8419ca52be":  //房地产二手房
                case "S87669e7b8acf44a3a501e79c81a114c":  //消费税二维码申报
                case "S58619e36924a425b9eb88db54d2aaf7":  //托收临时清册
                case "Sbc73ca7b0899464b8e8776f942bc899":  //计提印花税账簿资金账簿表
                case "Se9ac1ba00a204c07babf024a5c14252":  //殡葬企事业单位纳税资源税申报表
                case "Sf0f294c323144f35b5377a8c9857d80":  //殡葬企事业单位纳税城镇土地使用税申报表
                case "S63625f420ad940feae73db0476f8f2e":  //非金融企业定额
                    break;
                default:
                    return showSubmitMessage(dicReports, GNZJ);
            }
            return true;
        }

        private static bool showSubmitMessage(Dictionary<string, Dictionary<object, object>> dicReports, string GNZJ)
        {
            try
            {
                // Names come from the keys of every inner dictionary, cast to SB_BBMBEntity; a key
                // of another type becomes null and reading ITEMNANE then throws. Order follows
                // dictionary enumeration, and a name found in two inner dictionaries is listed
                // twice.
                List<string> fbnamelist = new List<string>();
                string businessMSG = "请您确认";
                foreach (KeyValuePair<string, Dictionary<object, object>> item in dicReports)
                {
                    foreach (KeyValuePair<object, object> item2 in item.Value)
                    {
                        fbnamelist.Add((item2.Key as SB_BBMBEntity).ITEMNANE);
                    }
                }
                foreach (string item3 in fbnamelist)
                {
                    // The checks below act as per-ID filters: for the listed GNZJ values only the
                    // named sub-reports reach the message, and any other name is skipped with
                    // continue.
                    if (GNZJ == "S87669e7b8acf44a3a501e79c81a114c" && item3 != "A200000" && item3 != "A201010" && item3 != "A201020" && item3 != "A201030" && item3 != "A202000" && item3 != "居民企业参股外国企业信息报告表")
                    {
                        continue;
                    }
                    if ((GNZJ == "Se9ac1ba00a204c07babf024a5c14252" || GNZJ == "Sf0f294c323144f35b5377a8c9857d80") && item3 != "B100000")
                    {
                        continue;
                    }
                    if (GNZJ == "S0a9d80e06c4c410eb204ebb80683a06" && item3 != "印花税纳税申报（报告）表")
                    {
                        continue;
                    }
                    if ((GNZJ == "Sdd3f7f17674a4b4d80e8d739a58ed64" || GNZJ == "Sdd3f7f17674a4b4d80e8d739a58ed65") && item3 != "主表")
                    {
                        continue;
                    }
                    if (GNZJ == "S494eeb6158974ef9a25399b0edf5dda" && item3 != "F200非居民企业所得税季度纳税申报表" && item3 != "F210税收优惠明细表")
                    {
                        continue;
                    }
                    if (GNZJ == "Sfe177555d61f43588c323876dffc1d5" && item3 != "主表")
                    {
                        continue;
                    }
                    if ((GNZJ == "S47bbaae7d8e14ac7a2ab410f516494f") && item3 != "主表")
                    {
                        continue;
                    }
                    //剩余财产清算收入申报
                    if (GNZJ == "Sd368afd428f847a89c6c4907057f490" && item3 == "剩余财产计算和分配明细表2")
                    {
                        // For this ID the one named sheet is left out and all other names are
                        // kept.
                        continue;
                    }
                    //非金融企业定额申报
                    if (GNZJ.Equals("S63625f420ad940feae73db0476f8f2e"))
                    {
                        // This ID uses its own wording: each name except "城建税" is wrapped as
                        // 《name税（费）申报表》, and continue skips the plain append. Example: names "城建税"
                        // and "教育费附加" produce "请您确认《教育费附加税（费）申报表》".
                        if (item3 != "城建税")
                        {
                            businessMSG += "《" + item3 + "税（费）申报表》";
                        }
                        continue;
                    }
                    //机关事业单位报表 2017-07-31 执行新会计准则修改
                    if (GNZJ == "S0d7db1113f894338a59d6c64bc9bf95" || GNZJ == "S0d7db1113f894338a59d6c64bc9bf96" || GNZJ == "S0d7db1113f894338a59d6c64bc9bf97" || GNZJ == "S0d7db1113f894338a59d6c64bc9bf98")
                    {
                        // For this group a listed name is not skipped and falls through to the
                        // plain append below; the group after it works the same way.
                        if (item3 != "资产负债表" && item3 != "收入支出表" && item3 != "往来款项明细表" && item3 != "经费收缴情况表")
                        {
                            continue;
                        }

                    }

                    //机关事业单位报表
                    if (GNZJ == "Se67e182923ae4dd7b27f14a1e718bf4" || GNZJ == "Se67e182923ae4dd7b27f14a1e718bf5" || GNZJ == "Se67e182923ae4dd7b27f14a1e718bf6" || GNZJ == "Se67e182923ae4dd7b27f14a1e718bf7")
                    {
                        if (item3 != "资产负债表" && item3 != "净资产变动表" && item3 != "财政补助收支明细表" && item3 != "业务收支明细表" && item3 != "收入支出总表")
                        {
                            continue;
                        }

                    }

                    // Any name that passed the filters is appended as 《name》, in collection order.
                    businessMSG += "《" + item3 + "》";
                }
                // If no name passed, the prompt is just "请您确认" followed by this closing question.
                businessMSG = businessMSG + "是否都已填写完毕，如已填写完毕，点击“是”进行提交；否则，请点击“否”进行修改。";
                // The two-argument overload is used here, so the button texts come from its
                // defaults; only YES returns true.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, businessMSG) == MibetoMessageResult.YES)
                {

                    return true;
                }
                else
                {

                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
