/*
 * Turns submitted tax report grids into post-submission notices and runs the submission sequence
 * for a report. The two message methods first flatten the nested report dictionary into a map from
 * template item name to grid. They then read cells at fixed row indexes, chosen by the form code,
 * and either send a text message or show dialogs with relief amounts. ReportSubmit runs its steps
 * in order: verification (skipped for types 1 and 2), the info check, data submission, a
 * prior-period check, then XML build, post and reply handling, with a loading window closed on
 * both normal and exception exits. ReportSumbitXMLSDSANB maps a submission type to a service code
 * for the XML post.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Serialization;
using Mibeto.KJPT;
using Mibeto.KJPT.Client;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Commons.UserControls;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using Microsoft.CSharp;
using System.Data.Common;
using System.Windows;
namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// Sends a text message about small low-profit enterprise relief after a quarterly or
        /// filing-form submission; form codes other than the two handled here send nothing.
        /// </summary>
        public static void ReportSubmitedSendMessage(string PZZLDM, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                //所有报表
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> DicGrid = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();

                foreach (var item in dicReports)
                {
                    foreach (var item3 in item.Value)
                    {
                        // Each key is read as SB_BBMBEntity and its ITEMNANE becomes the lookup
                        // name. When two templates share a name, the first one enumerated is kept
                        // and later ones are skipped, so enumeration order decides which grid
                        // wins.
                        var smbb = item3.Key as SB_BBMBEntity;
                        if (!DicGrid.ContainsKey(smbb.ITEMNANE))
                        {
                            var abc = item3.Value as ReportDataGrid<SB_MBBEntity>;
                            DicGrid.Add(smbb.ITEMNANE, abc);
                        }
                    }

                }

                switch (PZZLDM)
                {
                    case "BDA0611033":
                        //小型微利企业优惠填报表
                        if (DicGrid.ContainsKey("A201030"))
                        {
                            // Only A201030 is checked before lookup. Relief comes from row index
                            // 0, column L3 of A201030, and tax payable from row index 10, column
                            // L3 of A200000_1.
                            ReportDataGrid<SB_MBBEntity> dg = DicGrid["A201030"];
                            ReportDataGrid<SB_MBBEntity> dgs = DicGrid["A200000_1"];
                            double 减免 = Common.StrToDoubleTableValue(dg.DataSource[0].L3);
                            double 应纳 = Common.StrToDoubleTableValue(dgs.DataSource[10].L3);
                            // Only a positive relief amount triggers the message; zero or a
                            // negative value sends nothing.
                            if (减免 > 0)
                            {
                                // The text embeds the selected company's tax number QYSH plus the
                                // payable and relief amounts, concatenated with default double
                                // formatting, so no fixed decimal places are enforced.
                                string str = "尊敬的纳税人，您（" + App.SelectedQYXX.QYSH + "企业税号）已享受小型微利企业普惠性所得税减免政策，应缴纳企业所得税" + 应纳 + "元，已享受企业所得税优惠" + 减免 + "元。";

                                Common.SendPhoneMessage("13800000001", str);
                            }
                        }
                        break;
                    case "BDA0611038":
                        //小型微利企业所得税优惠备案表
                        ReportDataGrid<SB_MBBEntity> dg2 = null;
                        if (DicGrid.ContainsKey("B100000_1"))
                        {
                            dg2 = DicGrid["B100000_1"];
                            // For the filing form both values come from one grid: relief from row
                            // index 14, payable from row index 13, both column L3.
                            double 减免 = Common.StrToDoubleTableValue(dg2.DataSource[14].L3);
                            double 应纳 = Common.StrToDoubleTableValue(dg2.DataSource[13].L3);
                            if (减免 > 0)
                            {
                                string str = "尊敬的纳税人，您（" + App.SelectedQYXX.QYSH + "企业税号）已享受小型微利企业普惠性所得税减免政策，应缴纳企业所得税" + 应纳 + "元，已享受企业所得税优惠" + 减免 + "元。";

                                Common.SendPhoneMessage("13800000002", str);
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shows dialogs summarizing tax relief after submission, deriving the reporting quarter or
        /// year from the stored period dates for the selected company and form code.
        /// </summary>
        public static void ReportSubmitedShowMessage(string PZZLDM, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                //所有报表
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> DicGrid = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();

                foreach (var item in dicReports)
                {
                    foreach (var item3 in item.Value)
                    {
                        var smbb = item3.Key as SB_BBMBEntity;
                        if (!DicGrid.ContainsKey(smbb.ITEMNANE))
                        {
                            var abc = item3.Value as ReportDataGrid<SB_MBBEntity>;
                            DicGrid.Add(smbb.ITEMNANE, abc);
                        }
                    }

                }
                string qn = null;

                int qnInt = 0;

                // The period end SBSSQZ is looked up by the selected company's tax number, then by
                // form code. Its month sets the quarter: for example, month 6 gives qn "二" and
                // qnInt 2. Any month other than 3, 6, 9 or 12 leaves qn null and qnInt 0, which
                // suppresses the quarterly messages below.
                var time = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ); switch (time.Month)
                {
                    case 3:
                        qn = "一"; qnInt = 1; break;
                    case 6:
                        qn = "二"; qnInt = 2; break;
                    case 9:
                        qn = "三"; qnInt = 3; break;
                    case 12:
                        qn = "四"; qnInt = 4; break;
                    default:
                        break;
                }



                switch (PZZLDM)
                {
                    // The quarterly form shows nothing when the period end month is not a quarter
                    // end or when A200000_1 is absent; A200000_6 is then read without its own
                    // presence check.
                    case "BDA0611033":
                        //小型微利企业优惠填报表
                        #region 判断是否有减免
                        if (string.IsNullOrEmpty(qn))
                            break;
                        ReportDataGrid<SB_MBBEntity> dg = null;
                        if (!DicGrid.ContainsKey("A200000_1"))
                        {
                            break;
                        }
                        dg = DicGrid["A200000_1"];
                        var dg3 = DicGrid["A200000_6"];


                        // Column L3 at row indexes 4, 5, 6, 7 and 11 is read into A8, A9, A10, A11
                        // and A18.
                        double A8 = Common.StrToDoubleTableValue(dg.DataSource[4].L3);

                        double A9 = Common.StrToDoubleTableValue(dg.DataSource[5].L3);

                        double A10 = Common.StrToDoubleTableValue(dg.DataSource[6].L3);

                        double A11 = Common.StrToDoubleTableValue(dg.DataSource[7].L3);
                        double A18 = Common.StrToDoubleTableValue(dg.DataSource[11].L3);
                        string str = "你所申报的2019年第" + qn + "季度的企业所得税，";
                        bool ishow = false;
                        if (A8 > 0 || A9 > 0 || A10 > 0||A18>0)
                        {
                            // Relief is (A8 + A9 + A10) × 0.25 + A18, rounded to two decimals away
                            // from zero. Example: A8 = 100, A9 = 0, A10 = 20, A18 = 5 gives 120 ×
                            // 0.25 + 5 = 35.
                            str += "已享受了税收优惠" + Math.Round(((A8 + A9 + A10) * 0.25+A18), 2, MidpointRounding.AwayFromZero) + "元。" +
                 "请按《企业所得税优惠政策事项办理办法》保留相关资料备查。" + Environment.NewLine;
                            ishow = true;
                        }
                        // The two flags at row 0, columns L2 and L5, must equal the exact string
                        // "True"; any other casing or value counts as false.
                        string A16 = dg3.DataSource[0].L2;
                        string A18xx = dg3.DataSource[0].L5;

                        // The loss carry-forward note needs a positive A11 and both flags set. It
                        // is appended to the same text, so one dialog can hold both notes.
                        if (A11 > 0 && A16 == "True" && A18xx == "True")
                        {
                            str += "经初步判定，以前年度亏损可延长10年弥补。请按《企业所得税优惠政策事项办理办法》保留相关资料备查。" + Environment.NewLine;
                            ishow = true;
                        }
                        // The dialog appears only when at least one of the two notes was appended.
                        if (!ishow)
                            break;
                        Common.ShowMesssgeBoxMibeto(str);
                        #endregion
                        break;
                    // The annual form reads column L4 at row indexes 16, 19, 21 and 25. The grid
                    // key is matched exactly, including its trailing space.
                    case "BDA0610994"://年度填报
                        ReportDataGrid<SB_MBBEntity> dg4 = null;
                        if (!DicGrid.ContainsKey("A100000 "))
                        {
                            break;
                        }
                        dg4 = DicGrid["A100000 "];

                        double A54 = Common.StrToDoubleTableValue(dg4.DataSource[16].L4);
                        double A67 = Common.StrToDoubleTableValue(dg4.DataSource[19].L4);
                        double A70 = Common.StrToDoubleTableValue(dg4.DataSource[21].L4);
                        double A78 = Common.StrToDoubleTableValue(dg4.DataSource[25].L4);
                        string str2 = null;
                        if (A54 > 0 || A67 > 0 || A70 > 0 || A78 > 0)
                        {
                            // Annual relief follows the quarterly formula, (A54 + A67 + A70) ×
                            // 0.25 + A78, rounded to two decimals, and is shown only when one of
                            // the four inputs is positive.
                            str2 = "你所申报的2019年度企业所得税，" +
                            "已享受了税收优惠" + Math.Round(((A54 + A67 + A70) * 0.25+A78), 2, MidpointRounding.AwayFromZero) + "元。" +
                 "请按《企业所得税优惠政策事项办理办法》保留相关资料备查。";
                            Common.ShowMesssgeBoxMibeto(str2);
                        }
                        break;
                    case "BDA0611038":
                    case "NBDA0611038":
                        //小型微利企业所得税优惠备案表
                        #region 判断是否有减免

                        ReportDataGrid<SB_MBBEntity> dg2 = null;
                        if (!DicGrid.ContainsKey("B100000_1"))
                        {
                            break;
                        }
                        dg2 = DicGrid["B100000_1"];//小型微利享受减免税纳税申报表
                        // From grid B100000_1, A3 and A4 come from row indexes 2 and 1, and A5
                        // from row index 14, all column L3.
                        double A3 = Common.StrToDoubleTableValue(dg2.DataSource[2].L3);

                        double A4 = Common.StrToDoubleTableValue(dg2.DataSource[1].L3);

                        double A5 = Common.StrToDoubleTableValue(dg2.DataSource[14].L3);
                        DateTime ssqq = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                        // zs is the end month minus the start month of the filing period. A
                        // January-to-December period gives 11 and selects the annual wording. A
                        // quarter ending in March that starts in January gives 2, and its wording
                        // also needs qn set.
                        int zs = (time.Month - ssqq.Month);
                        if (A3 > 0 || A4 > 0)
                        {
                            // The sum A3 + A4 is rounded to two decimals, multiplied by 0.25, then
                            // rounded again. Example: A3 = 300, A4 = 100 gives 400 × 0.25 =
                            // 100.00.
                            double zzsjs = Math.Round((Math.Round((A3 + A4), 2, MidpointRounding.AwayFromZero)) * 0.25, 2, MidpointRounding.AwayFromZero);
                            string v2 = null;
                            double v1 = 0.0;
                            string sqlSKQF = "其中享受";
                            // Quarterly wording needs a non-full-year period and a resolved
                            // quarter. If neither this test nor zs == 11 holds, no dialog is shown
                            // for A3/A4.
                            if (zs != 11 && !string.IsNullOrEmpty(qn) && qnInt != 0)
                            {
                                // Rows 3, 4, 7 and 8 are each itemized when their L3 amount is
                                // positive. The row label from L2 is trimmed and followed by 25%
                                // of the amount in N2 format and a separator.
                                if (!string.IsNullOrEmpty(dg2.DataSource[3].L3) && Common.StrToDoubleTableValue(dg2.DataSource[3].L3) > 0)
                                {
                                    v2 = dg2.DataSource[3].L2;
                                    v1 = Math.Round((Common.StrToDoubleTableValue(dg2.DataSource[3].L3)) * 0.25, 2, MidpointRounding.AwayFromZero);
                                    sqlSKQF += v2.Trim() + "政策优惠" + v1.ToString("N2") + "元、";
                                }
                                if (!string.IsNullOrEmpty(dg2.DataSource[4].L3) && Common.StrToDoubleTableValue(dg2.DataSource[4].L3) > 0)
                                {
                                    v2 = dg2.DataSource[4].L2;
                                    v1 = Math.Round((Common.StrToDoubleTableValue(dg2.DataSource[4].L3)) * 0.25, 2, MidpointRounding.AwayFromZero);
                                    sqlSKQF += v2.Trim() + "政策优惠" + v1.ToString("N2") + "元、";
                                }
                                if (!string.IsNullOrEmpty(dg2.DataSource[7].L3) && Common.StrToDoubleTableValue(dg2.DataSource[7].L3) > 0)
                                {
                                    v2 = dg2.DataSource[7].L2;
                                    v1 = Math.Round((Common.StrToDoubleTableValue(dg2.DataSource[7].L3)) * 0.25, 2, MidpointRounding.AwayFromZero);
                                    sqlSKQF += v2.Trim() + "政策优惠" + v1.ToString("N2") + "元、";
                                }
                                if (!string.IsNullOrEmpty(dg2.DataSource[8].L3) && Common.StrToDoubleTableValue(dg2.DataSource[8].L3) > 0)
                                {
                                    v2 = dg2.DataSource[8].L2;
                                    v1 = Math.Round((Common.StrToDoubleTableValue(dg2.DataSource[8].L3)) * 0.25, 2, MidpointRounding.AwayFromZero);
                                    sqlSKQF += v2.Trim() + "政策优惠" + v1.ToString("N2") + "元、";
                                }
                                // The final character is cut off so that the last appended
                                // separator does not end the sentence. The dialog year comes from
                                // the period start date.
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "你所申报的" + ssqq.Year + "年第" + qn + "季度的企业所得税，" +
                 "已享受了税收优惠" + zzsjs.ToString("N2") + " 元。" + sqlSKQF.Substring(0, sqlSKQF.Length - 1) + "", "温馨提示：", MibetoMessageButtonType.OK);

                            }
                            // For a full-year period the same rounded total is shown with the
                            // annual wording instead of the itemized list.
                            if (zs == 11)
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "你所申报的" + ssqq.Year + "年度的企业所得税，" +
                 "已享受了税收优惠" + zzsjs.ToString("N2") + "元。" +
                 "请按《企业所得税优惠政策事项办理办法》保留相关资料备查。", "温馨提示：", MibetoMessageButtonType.OK);
                            }
                        }

                        // A5 is reported on its own, so one submission can show an A3/A4 dialog
                        // and then a separate A5 dialog.
                        if (A5 > 0)
                        {
                            if (zs != 11 && !string.IsNullOrEmpty(qn) && qnInt != 0)
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "你所申报的" + ssqq.Year + "年第" + qn + "季度的企业所得税，" +
                 "已享受了符合条件的小型微利企业减免企业所得税收优惠" + A5.ToString("N2") + " 元。", "温馨提示：", MibetoMessageButtonType.OK);
                            }

                            if (zs == 11)
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "你所申报的" + ssqq.Year + "年度的企业所得税，" +
                 "已享受了税收优惠" + A5.ToString("N2") + " 元。" +
                 "请按《企业所得税优惠政策事项办理办法》保留相关资料备查。", "温馨提示：", MibetoMessageButtonType.OK);
                            }
                        }
                        #endregion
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
        /// 报送
        /// </summary>
        /// <param name="ExistDataID">填报数据ID,如果是直接填的填报数据ID，如果是引用的传入源填报数据ID</param>
        /// <param name="StorageLocation">0-财务报表,1-季度相应附表,2-年度相应附表,3-月度相应附表</param>
        /// <param name="PZZLDM">4位--SB_PZZLDM主键，月度，季度，年度</param>
        /// <param name="CZWDBH">操作员</param>
        /// <param name="GNZJ">报表功能主键，主子表对应的功能层级存取，一个功能存取多个</param>
        /// <param name="StartTime">时间 开始 yyyy-MM-dd 00:00:00</param>
        /// <param name="EndTime">时间 结束 yyyy-MM-dd 23:59:59</param>
        public static bool ReportSubmit(int? StorageLocation, string PZZLDM, string CZWDBH, string GNZJ, DateTime StartTime, DateTime EndTime, Dictionary<string, Dictionary<object, object>> dicReports, string _TBZT, int type, UserControl reportUserControl, bool isShowMessageBox = true)
        {
            // The loading window is created up front but shown only when messages are enabled, and
            // only just before the XML is built.
            LoadlingWindow win = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
            bool result = true;
            // UC is null when the passed control is not a UCCommonFinancialTable, which disables
            // the zero-submission shortcut below.
            UC = reportUserControl as UCCommonFinancialTable;
            try
            {
                // With message boxes suppressed, ErrMessage is reset to a single entry keyed 100
                // with an empty value.
                if (!isShowMessageBox)
                {
                    ErrMessage.Clear();
                    ErrMessage.Add(100, "");
                }
                // Types 1 and 2 skip verification. Otherwise ReportVerification decides whether to
                // proceed and may change _TBZT through the ref argument.
                if (type == 1 || type == 2 || ReportVerificationClass.ReportVerification(StorageLocation, PZZLDM, CZWDBH, GNZJ, StartTime, EndTime, dicReports, ref _TBZT, isShowMessageBox))
                {
                    bool isSubmitSuccessed = false;
                    // When the control is flagged for zero submission, both the info check and
                    // SumbitReportInfo are skipped and the data is treated as submitted.
                    if (UC != null && UC.ISSubmitZero)
                    {
                        isSubmitSuccessed = true;
                    }
                    else
                    {
                        // A failed info check returns false at once, before the window is shown
                        // and before any posting.
                        if (!ReportSumbitInfo(PZZLDM, dicReports, type, isShowMessageBox, StartTime, EndTime))
                        {
                            return false;
                        }
                        isSubmitSuccessed = SumbitReportInfo(GNZJ, dicReports);
                    }

                    if (isSubmitSuccessed)
                    {
                        // The post goes ahead only if this check on the period and the status
                        // entry's CWBBLB_MC passes; otherwise the result is false with nothing
                        // sent.
                        if (Common.ReportInitCheckLastIsSumbitedNEW(StartTime, EndTime, null, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].CWBBLB_MC, false, PZZLDM))
                        {
                            if (isShowMessageBox)
                            {
                                win.Show();
                            }
                            // The XML must be built before posting, and the service reply is
                            // handled by ReportSubitedXML. Only a successful reply updates the
                            // company list status for QYBZZD_1.
                            string pXML = ReportJointSubmitXML(GNZJ, dicReports, PZZLDM, StartTime, EndTime, type, CZWDBH);

                            string resultStr = ReportSumbitXML(pXML, GNZJ, type, PZZLDM, dicReports, StartTime, EndTime, isShowMessageBox, Common.StampTaxServiceUrl("YhsSubmit3"));
                            if (!ReportSubitedXML(resultStr, type, PZZLDM, dicReports, StartTime, EndTime, GNZJ, isShowMessageBox))
                            {
                                result = false;
                            }
                            else
                            {
                                Common.CompanylistStatusChange(App.SelectedQYXX.QYBZZD_1);
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
                // Every path that reaches here closes the window before returning; the catch block
                // does the same and then rethrows with the original stack.
                if (win != null)
                {
                    win.Close();
                }
                return result;
            }
            catch (Exception)
            {
                if (win != null)
                {
                    win.Close();
                }
                throw;
            }

        }

        /// <summary>
        /// 报送申报信息
        /// </summary>
        /// <param name="PZZLDM"></param>
        /// <param name="dicReports"></param>
        /// <param name="isShowMessage"></param>
        /// <returns></returns>
        public static bool ReportSumbitInfo(string PZZLDM, Dictionary<string, Dictionary<object, object>> dicReports, int Type, bool isShowMessage, DateTime ssqq, DateTime ssqz)
        {
            // Only type 3 runs the five-argument info check, and its failure returns false; every
            // other type passes straight through as true.
            try
            {
                switch (Type)
                {
                    case 3:
                        //判断一般税务申报信息
                        if (!ReportSumbitInfo(PZZLDM, dicReports, isShowMessage, ssqq, ssqz))
                        {
                            return false;
                        }
                        break;

                    default:
                        break;
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Types 1, 2 and 3 each post the XML to a different service code through
        /// Common.doServiceForNew and return its reply. Any other type returns an empty string
        /// without calling a service.
        /// </summary>
        public static string ReportSumbitXMLSDSANB(string strXML, int type, string PZZLDM, Dictionary<string, Dictionary<object, object>> dicReports, DateTime StartTime, DateTime EndTime, bool isShowMessageBox)
        {
            try
            {
                switch (type)
                {
                    case 1:
                        return Common.doServiceForNew("HXZG.SDS.NDSDSA2017NSRJBXXSB", strXML);
                    case 2:
                        return Common.doServiceForNew("HXZG.SDS.NDSDSATBBDSB", strXML);
                    case 3:
                        return Common.doServiceForNew("HXZG.SDS.NDSDSA2017SB", strXML);
                    default:
                        break;
                }


                return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
