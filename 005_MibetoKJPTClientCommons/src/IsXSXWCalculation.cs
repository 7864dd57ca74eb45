/*
 * Checks whether the loaded income tax report sheets qualify for the small/micro enterprise
 * relief, then writes the relief amount and qualification flags back into the report grids.
 * IsDoXWCalculation flattens the loaded reports into one dictionary keyed by sheet name. Based on
 * GNZJ, it hands that dictionary to XWCalculation, to one of the two B-class methods (chosen by
 * pzzldm), or to IsSmallMicroEnterprise_A. These methods share static state: each entry point
 * overwrites reportList1, which the IsXWQY* checks then read, and SDSA/SDSB hold a configuration
 * row refetched from ServerConfigManager on every call. Several branches ask the user to choose in
 * a Yes/No dialog, and any result other than YES or NO makes the method return false without
 * writing the chosen values.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// All members are static, so every caller shares reportList1, SDSA, SDSB and isYearReport, and
    /// the last call to set them wins.
    /// </summary>
    public static class IsXSXWCalculation
    {
        /// <summary>
        /// Used only by IsXWQY, as the upper bound that the A100000 profit must not exceed.
        /// </summary>
        private static int NDYNSDSE = 1000000;
        /// <summary>
        /// Limit pairs checked by the IsXWQY* methods. The _GY pair (100 and 3000) applies when the
        /// industry lookup's first key is "01", and the _FGY pair (80 and 1000) applies otherwise.
        /// The first value of each pair is compared with the headcount and the second with the
        /// asset total.
        /// </summary>
        private static int CYRS_GY = 100;
        private static int ZCZE_GY = 3000;
        private static int CYRS_FGY = 80;
        private static int ZCZE_FGY = 1000;

        /// <summary>
        /// Read only by the quarterly branch of IsSmallMicroEnterprise_B, which compares it with
        /// "Y", "N" and "B". Null or any other value leaves that branch's result false.
        /// </summary>
        public static string LastYearIsXWQY = null;

        /// <summary>
        /// Set by both B methods from pzzldm: "BDA0611038" makes it false and any other code makes
        /// it true. The rest of each method reads it to choose between year-report cells and
        /// quarterly cells.
        /// </summary>
        private static bool isYearReport = false;
        /// <summary>
        /// Passed to Common.GetHyLXForSSYHMXDM in the quarterly branch of IsSmallMicroEnterprise_B.
        /// If the first key of the result is "01", message 11026133 is shown; otherwise 11026134.
        /// </summary>
        public static string HYDM = null;
        public static double JEB = 0.0;

        public static string LastYearIsXWQYA = null;

        public static string HYDMA = null;
        public static double JEA = 0.0;

        /// <summary>
        /// Filled by IsSmallMicroEnterprise_A with SCBM "01", while SDSB is filled by the B methods
        /// with SCBM "02". The calculations only use their SCSJ, SCBYSJ, BY1, BY2, BZ and SCMC
        /// values as thresholds and multipliers.
        /// </summary>
        public static US_CSGLEntity SDSA = new US_CSGLEntity();
        public static US_CSGLEntity SDSB = new US_CSGLEntity();

        //报表集合
        public static Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList1 = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
        /// <summary>
        /// 按已加载的报表进行小微企业计算
        /// GNZJ==（主表功能种类）S51e78837f0f74ca5a8c5acdedc667d7 有企业研发费用 （主表）：
        /// GNZJ== Se9ac1ba00a204c07babf024a5c14252 国家统一小型微利企业减免企业所得税（B类）
        /// Sf0f294c323144f35b5377a8c9857d80 《小型微利企业所得税减免优惠备案表》国家统一的小型微利企业所得税减免政策（B类）
        /// S87669e7b8acf44a3a501e79c81a114c （A类）自行计算应纳税所得额小型微利企业减免企业所得税（国税）（自行计算）
        /// </summary>
        public static bool IsDoXWCalculation(Dictionary<string, Dictionary<object, object>> dicLondingReports, string GNZJ, string _TBZT, string pzzldm, bool isShowMessageBox = true)
        {
            // Starts as true, so a GNZJ that matches none of the three branches, or a branch that
            // leaves early because its main sheet is missing, reports success. The GNZJ values are
            // distinct strings, so at most one branch runs.
            bool isYNSDE = true;
            try
            {
                //每张报表
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> _reportList1 = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                // Each outer value maps SB_BBMBEntity keys to grids. When a sheet name appears
                // more than once, only the first grid is kept. A key that is not an SB_BBMBEntity
                // gives a null bbmb, and reading ITEMNANE then throws NullReferenceException.
                foreach (var item in dicLondingReports)
                {
                    foreach (var items in item.Value)
                    {
                        SB_BBMBEntity bbmb = items.Key as SB_BBMBEntity;// 项目及明细
                        if (!_reportList1.ContainsKey(bbmb.ITEMNANE))//SheetName
                        {
                            ReportDataGrid<SB_MBBEntity> reportDataGrid = items.Value as ReportDataGrid<SB_MBBEntity>;
                            _reportList1.Add(bbmb.ITEMNANE, reportDataGrid);
                        }
                    }
                }


                //A100000 表页可见时进行小微企业计算
                if (GNZJ.Equals("S51e78837f0f74ca5a8c5acdedc667d7")
                    && _reportList1.ContainsKey("A100000 ")
                    )
                {

                    // The key "A100000 " has a trailing space and must match the sheet name
                    // exactly. XWCalculation and the IsXWQY methods look it up the same way.
                    var reportDataGrid = _reportList1["A100000 "];
                    // Walks the grid's parents Grid, then ScrollViewer, then TabItem, so the
                    // calculation runs only when that sheet's tab is shown. If the outer parent is
                    // not a TabItem the result is null and the step is skipped. A different inner
                    // shape makes the next .Parent throw.
                    System.Windows.Controls.TabItem parentTabitem = ((reportDataGrid.Parent as System.Windows.Controls.Grid).Parent as System.Windows.Controls.ScrollViewer).Parent as System.Windows.Controls.TabItem;
                    if (parentTabitem != null && parentTabitem.Visibility == System.Windows.Visibility.Visible)
                    {
                        //小微企业计算
                        isYNSDE = XWCalculation(_reportList1, _TBZT);
                    }
                }

                //B类
                //“B100000 中华人民共和国小型微利企业所得税年度纳税申报表-总表”
                if (GNZJ.Equals("Se9ac1ba00a204c07babf024a5c14252") || GNZJ.Equals("Sf0f294c323144f35b5377a8c9857d80"))
                {

                    // When B100000 is absent, the method returns the starting value true without
                    // running any B calculation.
                    if (!_reportList1.ContainsKey("B100000")) { return isYNSDE; }

                    // Because of this test, IsSmallMicroEnterprise_B is only ever reached here
                    // with a pzzldm other than "BDA0611038", so it always sets isYearReport to
                    // true. The 2019 method is only reached with "BDA0611038", so it always sets
                    // isYearReport to false.
                    if (pzzldm != "BDA0611038")
                    {
                        isYNSDE = IsSmallMicroEnterprise_B(_reportList1, _TBZT, pzzldm);
                    }
                    else
                    {
                        isYNSDE = IsSmallMicroEnterprise_B_2019(_reportList1, _TBZT, pzzldm);
                    }
                }

                //A类
                //“A200000 中华人民共和国小型微利企业所得税年度纳税申报表”
                if (GNZJ.Equals("S87669e7b8acf44a3a501e79c81a114c"))
                {
                    // Without A200000 the method returns true and the A201030 flag below is not
                    // touched.
                    if (!_reportList1.ContainsKey("A200000")) return isYNSDE;
                    //判断小微企业
                    isYNSDE = IsSmallMicroEnterprise_A(_reportList1, _TBZT, isShowMessageBox);


                    bool ischeckTransfer = false;
                    // Copies the state of checkbox ("5","5") on A200000_6 into A201030 row 0 L30
                    // as "1" or "0". This is the same checkbox IsSmallMicroEnterprise_A uses to
                    // decide whether to apply relief. A null IsChecked counts as unchecked. The
                    // flag is written even when the A method returned early because _TBZT was not
                    // "0". A missing A200000_6 or A201030 throws KeyNotFoundException.
                    CheckBox isCheckTransfer = _reportList1["A200000_6"].GetCheckBox("5", "5");
                    if (isCheckTransfer.IsChecked == true)
                    {
                        ischeckTransfer = true;
                    }

                    if (ischeckTransfer)
                    {
                        _reportList1["A201030"].DataSource[0].L30 = "1";
                    }
                    else
                    {
                        _reportList1["A201030"].DataSource[0].L30 = "0";
                    }
                }


                // Returns the result of whichever branch ran. The called methods return false only
                // when a qualification message blocks the user or a dialog is dismissed.
                return isYNSDE;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Handles the annual A-class form. It publishes the sheets to reportList1, checks
        /// qualification with IsXWQYNEW, and requires A107040 to be selected when the enterprise
        /// qualifies. While editing with A107040 visible, it computes relief as profit × 0.15,
        /// weighs it against other relief rows, and writes it to cell ("7","0") of A107040. It
        /// returns false on the tick-A107040 error or a dismissed dialog, and true otherwise.
        /// </summary>
        public static bool XWCalculation(Dictionary<string, ReportDataGrid<SB_MBBEntity>> _reportList1, string _TBZT)
        {
            try
            {
                // Must come before IsXWQYNEW, which reads the sheets only through the shared
                // reportList1.
                reportList1 = _reportList1;

                //true ：小微企业   false ：不是小微企业 是一般企业
                bool IsXWQYNEW = IsXSXWCalculation.IsXWQYNEW();
                // Row 27 L3 of this sheet is the tick the error message asks for, so "True" there
                // is treated as A107040 being selected. A missing sheet throws
                // KeyNotFoundException before any check runs.
                var reportDataGrid27 = reportList1["企业所得税年度纳税申报表填报表单"];

                //符合小微减免条件但未勾选《A107040》
                if (IsXWQYNEW)
                {
                    // The error is raised only for qualifying enterprises. A non-qualifying one
                    // may omit A107040, and the write-back block below is then skipped.
                    bool if3 = (reportDataGrid27.DataSource[27].L3 == "True");
                    if (!(if3) || !reportList1.ContainsKey("A107040"))
                    {
                        Common.ShowErrorMesssgeBoxMibeto("尊敬的纳税人："
               + System.Environment.NewLine + "           您符合小微减免条件，请勾选《A107040》进行填报！");
                        return false;
                    }
                }

                // Stays null when A107040 is not loaded, which leaves parentTabitem null and makes
                // the write-back condition false.
                ReportDataGrid<SB_MBBEntity> reportActualGrid = null;
                if (reportList1.ContainsKey("A107040"))
                {
                    reportActualGrid = reportList1["A107040"];
                }



                System.Windows.Controls.TabItem parentTabitem = null;
                if (reportActualGrid != null)
                {
                    // Uses the same Grid, ScrollViewer, TabItem walk as the dispatcher, so a
                    // hidden A107040 tab blocks any write.
                    parentTabitem = ((reportActualGrid.Parent as System.Windows.Controls.Grid).Parent as System.Windows.Controls.ScrollViewer).Parent as System.Windows.Controls.TabItem;
                }


                //小型微利企业符合小微减免且表页“小微企业减免” 项目的勾选
                if (reportDataGrid27.DataSource[27].L3 == "True"
                    && reportList1.ContainsKey("A107040")
                    && _TBZT == "0" //正在编辑
                    && parentTabitem != null && parentTabitem.Visibility == System.Windows.Visibility.Visible

                    )
                {
                    //读取本年利润总额的值
                    var reportDataGrid = reportList1["A100000 "];
                    double PROFIT = Convert.ToDouble(reportDataGrid.GetCellValue("4", "22"));
                    //本年累计实际利润额或 应纳税所得额
                    double SJLRHYNSDE = Convert.ToDouble(reportActualGrid.GetCellValue("7", "0"));
                    //本年累计企业所得税准予扣除的公益性捐赠支出： 
                    double GYXJS = Convert.ToDouble(reportActualGrid.GetCellValue("7", "1"));
                    //全年减免企业所得税额
                    double JM = Convert.ToDouble(reportActualGrid.GetCellValue("7", "3"));

                    // Stays false when IsXWQYNEW is false. In that case, with A107040 ticked and
                    // visible, the else branch below resets cell ("7","0") to "0.00".
                    bool doWrite = false;
                    //小微减免税额计算公式 利润总额 * 0.15
                    double XWJMSE = Convert.ToDouble(PROFIT.ToString()) * 0.15;

                    // Worked example: PROFIT 800000 gives XWJMSE 120000. If every row from 1 to 27
                    // of A107040 is zero, the value is written with no choice offered; otherwise
                    // the user must choose.
                    if (IsXWQYNEW)
                    {
                        //小微减免和其他减免比较大小
                        bool isNegative = false;
                        double tmpRow = 0;
                        double tmpRowMax = 0;
                        // Scans cells ("7","1") to ("7","27"), skipping row 0 where the relief
                        // amount goes. It keeps the largest value and notes any negative.
                        // tmpRowMax starts at 0, so rows that are all negative leave it at 0 but
                        // still set isNegative.
                        for (int i = 1; i < 28; i++)
                        {
                            tmpRow = Convert.ToDouble(reportActualGrid.GetCellValue("7", i.ToString()));
                            if (tmpRow >= tmpRowMax)
                                tmpRowMax = tmpRow;
                            if (tmpRow < 0)
                                isNegative = true;
                        }
                        // Any other relief that is non-zero, or any negative row, means a
                        // competing entry exists and the user must pick one.
                        if (tmpRowMax != 0 || isNegative)
                        {
                            string strNeedMessage = null;

                            // Both values are rounded to two places, away from zero, before
                            // comparing, and a tie counts as the small/micro relief being better.
                            // Example: 120000.004 and 120000.00 both round to 120000.00, so the
                            // first message is chosen. The choice only changes the wording; both
                            // messages offer the same two buttons.
                            if (Math.Round(XWJMSE, 2, MidpointRounding.AwayFromZero) >= Math.Round(tmpRowMax, 2, MidpointRounding.AwayFromZero))
                            {
                                strNeedMessage = "尊敬的纳税人：" + System.Environment.NewLine
                             + "   《A107040》第1至28行只能填报一项减免优惠，您符合小微减免条件，且小微减免更为优惠，请选择享受小微减免优惠，还是其他减免优惠";
                            }
                            else
                            {
                                strNeedMessage = "尊敬的纳税人：" + System.Environment.NewLine
              + "     《A107040》第1至28行只能填报一项减免优惠，您符合小微减免条件，但其他减免更为优惠，请选择享受小微减免优惠，还是其他减免优惠。";
                            }
                            // YES means write the small/micro relief. NO leaves doWrite false, so
                            // row 0 is zeroed. Dismissing the dialog returns false with nothing
                            // written.
                            var showResult = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, strNeedMessage, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "小微减免", noMessage = "其他优惠" }, true);
                            if (showResult == MibetoMessageResult.YES)
                            {
                                doWrite = true;
                            }
                            else if (showResult == MibetoMessageResult.NO)
                            {
                                doWrite = false;
                            }
                            else
                                return false;
                        }
                        else
                        {
                            doWrite = true;
                        }
                    }

                    if (doWrite)
                    {
                        string messageXWJMSE = "尊敬的纳税人：";
                        if (XWJMSE > 0)
                        {
                            messageXWJMSE += System.Environment.NewLine + "        您符合小微减免条件，小微减免税额为" + XWJMSE.ToString("N2") + "元，系统自动将小微减免税额赋值到《A107040》第1行，请您确认！";
                            Common.ShowMesssgeBoxMibeto(messageXWJMSE);
                            // Empties rows 1 to 27 before filling row 0, so only one relief row
                            // holds a value after the write.
                            for (int i = 1; i < 28; i++)
                            {
                                reportActualGrid.SetCellValue("", "7", i.ToString());
                            }
                            // The unrounded value is stored, while the message above shows it
                            // formatted with N2.
                            reportActualGrid.SetCellValue(XWJMSE.ToString(), "7", "0");
                        }
                    }
                    else
                    {
                        // Reached when the user chose other relief or IsXWQYNEW was false. Rows 1
                        // to 27 keep whatever was entered.
                        reportActualGrid.SetCellValue("0.00", "7", "0");
                    }
                }
                // Also returned when the write-back preconditions fail, for example when _TBZT is
                // not "0" or the A107040 tab is hidden.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 小微企业计算  B
        /// </summary>
        /// <param name="_reportList1"></param>
        /// <returns></returns>
        public static bool IsSmallMicroEnterprise_B(Dictionary<string, ReportDataGrid<SB_MBBEntity>> _reportList1, string _TBZT, string pzzldm)
        {
            // B-class check, run only while editing (_TBZT "0"). It loads SDSB, works out TAX from
            // the value in cell ("3","11") of B100000_1, and decides qualification with
            // year-report or quarterly rules. It then writes the qualification cells in B100000_2
            // and sets cell ("3","14") of B100000_1 either to TAX or to "0". It returns false only
            // when a confirmation dialog is dismissed.
            bool isYNSDE = false;
            try
            {
                // When not editing, it returns at once without loading SDSB or changing any grid.
                if (_TBZT != "0") { return true; }
                // .First() throws InvalidOperationException when the configuration query returns
                // no rows. The key string is passed exactly as written, trailing space included.
                SDSB = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "CSLX0000000000000000000QYXWJMBZ ", QYBZ = 1, SCBM = "02" }).First();
                reportList1 = _reportList1;
                if (pzzldm != "BDA0611038")
                {
                    isYearReport = true;
                }
                else
                {
                    isYearReport = false;
                }
                isYNSDE = false;

                // All four sheets are looked up here, so a missing one throws KeyNotFoundException
                // even if its branch would not be used.
                ReportDataGrid<SB_MBBEntity> reportMainGrid = reportList1["B100000"];
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid1 = reportList1["B100000_1"];
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid2 = reportList1["B100000_2"];
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid3 = reportList1["B100000_3"];


                //应纳税所得额
                double SDSE = Math.Round(Convert.ToDouble(reportEnpyGrid1.GetCellValue("3", "11")), 2, MidpointRounding.AwayFromZero);
                //预缴税额
                double YJSE = Math.Round(Convert.ToDouble(reportEnpyGrid1.GetCellValue("3", "14")), 2, MidpointRounding.AwayFromZero);


                //小微企业税
                decimal TAX = new decimal(0);
                // The else below belongs to `if (!isYearReport)`, and both sit under SDSE != 0, so
                // zero always leaves TAX at 0. In the quarterly case TAX is SDSE × SCBYSJ up to
                // SCSJ and SDSE × BY2 above it, and stays 0 if SDSB is null. In the year case TAX
                // is SDSE × 0.15, for example 200000 → 30000.00, and a negative SDSE gives a
                // negative TAX.
                if (SDSE != 0)
                    if (!isYearReport)
                    {
                        if (SDSB != null)
                        {
                            if (SDSE <= Convert.ToDouble(SDSB.SCSJ))
                            {
                                TAX = Math.Round(Convert.ToDecimal(SDSE * Convert.ToDouble(SDSB.SCBYSJ)), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                TAX = Math.Round(Convert.ToDecimal(SDSE * Convert.ToDouble(SDSB.BY2)), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else
                    {
                        TAX = Math.Round(Convert.ToDecimal(SDSE * 0.15), 2, MidpointRounding.AwayFromZero);
                    }

                // In the year branch, qualification comes only from B100000_3. A "True" in row 0
                // L6 skips the whole test and leaves isYNSDE false.
                if (isYearReport)
                //年度判断是否为小微企业
                {
                    //从业人数
                    string CYRS = reportEnpyGrid3.DataSource[0].L3;
                    //是否已判断小微企业
                    string isJudge = reportEnpyGrid3.DataSource[0].L6;
                    //应纳税所得额
                    string SDE = reportEnpyGrid3.GetCellValue("3", "1");
                    //资产总额
                    string ASSET = reportEnpyGrid3.GetCellValue("5", "1");

                    //如果没有判断过小微企业
                    if (isJudge != "True")
                    {
                        //如果累计应纳税所得额小于等于 100 万元
                        if (SDSE <= 1000000)
                        {
                            // Converts the first two characters of CYRS to a number. A value from
                            // 6 to 46 inclusive applies the 100/3000 limits to SDE and ASSET;
                            // anything else applies 80/1000. For example, "12…" gives 12 and uses
                            // 100/3000. These limits are literals here, not the class constants.
                            if (Common.StrToDoubleTableValue(Common.strGetSubstring(CYRS, 0, 2)) >= 6 &&
                                Common.StrToDoubleTableValue(Common.strGetSubstring(CYRS, 0, 2)) <= 46
                            )
                            {
                                if (Convert.ToDecimal(SDE) <= 100 && Convert.ToDecimal(ASSET) <= 3000)
                                {
                                    isYNSDE = true;
                                }
                            }
                            else
                            {
                                if (Convert.ToDecimal(SDE) <= 80 && Convert.ToDecimal(ASSET) <= 1000)
                                {
                                    isYNSDE = true;
                                }
                            }

                        }


                    }
                }
                else
                {
                    // .First() on this lookup throws if it is empty. The result is used only by
                    // the two confirmation branches below.
                    Dictionary<string, string> dictionary = Common.GetHyLXForSSYHMXDM(HYDM);
                    //确定是小微  年从业人数
                    string FromSb = reportMainGrid.GetCellValue("2", "0", true);
                    //季度资产总额
                    string FromSbd = reportMainGrid.GetCellValue("3", "0", true);
                    //上一年是否是小微
                    string NowFromSbd = reportMainGrid.GetCellValue("2", "1", true);
                    //季度从业人数
                    decimal CYRS = Math.Round(Convert.ToDecimal(reportEnpyGrid1.GetCellValue("3", "16")), 2, MidpointRounding.AwayFromZero);


                    // The first two flags from B100000 send control to the previous-year test. The
                    // third flag is checked only when neither of the first two is "True", and it
                    // sends control to the headcount test against SDSB.SCMC.
                    if (FromSb == "True" || FromSbd == "True")
                    {
                        // For "Y", qualification depends only on SDSE being at most SDSB.BY1, with
                        // no dialog.
                        if (LastYearIsXWQY == "Y")
                        {
                            if (SDSE <= Convert.ToDouble(SDSB.BY1))
                            {
                                isYNSDE = true;
                            }
                            else
                            {
                                isYNSDE = false;
                            }
                        }
                        else if (LastYearIsXWQY == "N")
                        {
                            // For "N" with SDSE within BY1, the user decides. The industry kind
                            // picks which message is shown, but both branches treat YES and NO the
                            // same way.
                            if (SDSE <= Convert.ToDouble(SDSB.BY1))
                            {
                                if (dictionary.First().Key.Equals("01"))
                                {
                                    NewMessageEntity newMessage = Common.NewMessageShow("11026133");
                                    MibetoMessageResult result = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, newMessage.XXNR, "提示"
                                    , MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "符合", noMessage = "不符合" }, true);

                                    if (result == MibetoMessageResult.YES)
                                    {
                                        isYNSDE = true;
                                    }
                                    else if (result == MibetoMessageResult.NO)
                                    {
                                        isYNSDE = false;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    NewMessageEntity newMessage = Common.NewMessageShow("11026134");
                                    MibetoMessageResult result = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, newMessage.XXNR, "提示"
                                , MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "符合", noMessage = "不符合" }, true);
                                    if (result == MibetoMessageResult.YES)
                                    {
                                        isYNSDE = true;
                                    }
                                    else if (result == MibetoMessageResult.NO)
                                    {
                                        isYNSDE = false;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // Above BY1, isYNSDE stays false and this cell is set to "False";
                                // the not-qualified block further down then writes its own cells
                                // as well.
                                reportEnpyGrid2.SetCellValue("False", "4", "0", false, false);
                            }
                        }
                        else if (LastYearIsXWQY == "B")
                        {
                            // "B" and any unlisted value both leave the result false.
                            isYNSDE = false;
                        }
                    }
                    else if (NowFromSbd == "True")
                    {
                        // CYRS is cell ("3","16") of B100000_1, rounded to two places. Within the
                        // SCMC limit, the true set here is only a default, because the dialog's
                        // YES or NO replaces it and dismissing the dialog returns false.
                        if (CYRS <= Convert.ToDecimal(SDSB.SCMC))
                        {
                            isYNSDE = true;
                            if (dictionary.First().Key.Equals("01"))
                            {
                                NewMessageEntity newMessage = Common.NewMessageShow("11026133");
                                MibetoMessageResult result = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, newMessage.XXNR, "提示"
                                , MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "符合", noMessage = "不符合" }, true);
                                if (result == MibetoMessageResult.YES)
                                {
                                    isYNSDE = true;
                                }
                                else if (result == MibetoMessageResult.NO)
                                {
                                    isYNSDE = false;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                NewMessageEntity newMessage = Common.NewMessageShow("11026134");
                                MibetoMessageResult result = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, newMessage.XXNR, "提示"
                                , MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "符合", noMessage = "不符合" }, true);
                                if (result == MibetoMessageResult.YES)
                                {
                                    isYNSDE = true;
                                }
                                else if (result == MibetoMessageResult.NO)
                                {
                                    isYNSDE = false;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            isYNSDE = false;
                        }
                    }
                }

                // The qualification is recorded in the grids: cell ("3","0") of B100000_2 for
                // quarterly reports, or row 0 L20 = "1" for year reports.
                if (isYNSDE)
                {
                    if (!isYearReport)
                    {
                        reportEnpyGrid2.SetCellValue("True", "3", "0", false, false);
                    }
                    else
                    {
                        reportEnpyGrid2.DataSource[0].L20 = "1";
                    }
                    // TAX is written when SDSE is in (0, SCSJ] and TAX is positive, or when SDSE
                    // is in (SCSJ, BY1]. For any other SDSE the cell is cleared even though the
                    // enterprise qualified.
                    if ((SDSE > 0 && SDSE <= Convert.ToDouble(SDSB.SCSJ) && TAX > 0) || (SDSE > 0 && SDSE <= Convert.ToDouble(SDSB.BY1) && SDSE > Convert.ToDouble(SDSB.SCSJ)))
                    {
                        // Shows message 11026136 with TAX formatted as N2, then stores TAX
                        // unformatted in the cell that the existing comments call 本月预缴税额.
                        NewMessageEntity newMessage = Common.NewMessageShow("11026136", TAX.ToString("N2"));
                        Common.ShowMesssgeBoxMibeto(newMessage.XXNR);
                        reportEnpyGrid1.SetCellValue(TAX.ToString(), "3", "14");
                    }
                    else
                    {
                        //清掉本月预缴税额
                        reportEnpyGrid1.SetCellValue("0", "3", "14");
                    }

                }
                else
                {
                    // Non-qualifying quarterly reports tick cell ("4","0"), year reports set L20
                    // to "0", and both clear the tax cell.
                    if (!isYearReport)
                    {
                        reportEnpyGrid2.SetCellValue("True", "4", "0", false, false);
                    }
                    else
                    {
                        reportEnpyGrid2.DataSource[0].L20 = "0";
                    }
                    //清掉本月预缴税额
                    reportEnpyGrid1.SetCellValue("0", "3", "14");
                }

                // The result is true whether or not the enterprise qualified, because the outcome
                // is kept in the grids. Only the dismissed-dialog paths return false.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 小微企业计算  B  2019
        /// </summary>
        /// <param name="_reportList1"></param>
        /// <returns></returns>
        public static bool IsSmallMicroEnterprise_B_2019(Dictionary<string, ReportDataGrid<SB_MBBEntity>> _reportList1, string _TBZT, string pzzldm)
        {
            // B-class check for pzzldm "BDA0611038", run only while editing. It computes TAX in
            // bands from SDSB and decides quarterly qualification from averaged headcount and
            // asset values on B100000_2019_2. It writes tick cells only in quarter-end months, and
            // sets cell ("3","14") of B100000_1 to TAX or "0". It returns true unless an exception
            // occurs.
            try
            {
                // Outside editing it returns true and changes nothing.
                if (_TBZT != "0") { return true; }
                SDSB = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "CSLX0000000000000000000QYXWJMBZ ", QYBZ = 1, SCBM = "02" }).First();
                reportList1 = _reportList1;
                // Coming from IsDoXWCalculation this is always "BDA0611038", so the quarterly path
                // runs and isYearReport is false.
                if (pzzldm != "BDA0611038")
                {
                    isYearReport = true;
                }
                else
                {
                    isYearReport = false;
                }
                //是否是小微企业的标志
                bool isYNSDE = false;

                // The three sheets are required, and a missing one throws KeyNotFoundException.
                ReportDataGrid<SB_MBBEntity> reportMainGrid = reportList1["B100000"];
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid1 = reportList1["B100000_1"];
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid2 = reportList1["B100000_2019_2"];

                //应纳税所得额
                double SDSE = Math.Round(Convert.ToDouble(reportEnpyGrid1.GetCellValue("3", "11")), 2, MidpointRounding.AwayFromZero);
                //预缴税额
                double YJSE = Math.Round(Convert.ToDouble(reportEnpyGrid1.GetCellValue("3", "14")), 2, MidpointRounding.AwayFromZero);
                //应纳税额
                double YNSE = Math.Round(Convert.ToDouble(reportEnpyGrid1.GetCellValue("3", "16")), 2, MidpointRounding.AwayFromZero);

                //小微企业税
                decimal TAX = new decimal(0);
                // TAX is computed only for a positive SDSE with SDSB loaded. Up to SCSJ it is SDSE
                // × SCBYSJ. Above SCSJ and up to BY1 it is SDSE × BY2 plus 50000, added before
                // rounding to two places. Above BY1 it stays 0, so the write-back below clears the
                // cell.
                if (SDSB != null && SDSE > 0)
                {
                    if (SDSE <= Convert.ToDouble(SDSB.SCSJ))
                    {
                        TAX = Math.Round(Convert.ToDecimal(SDSE * Convert.ToDouble(SDSB.SCBYSJ)), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (SDSE > Convert.ToDouble(SDSB.SCSJ) && SDSE <= Convert.ToDouble(SDSB.BY1))
                    {
                        TAX = Math.Round(Convert.ToDecimal(SDSE * Convert.ToDouble(SDSB.BY2)) + 50000, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // Year reports skip this test, so for them isYNSDE stays false and the
                // not-qualified path runs.
                if (!isYearReport)
                {

                    //季初从业人数
                    double EMPLOYEENUM_MONTH = Convert.ToDouble(reportEnpyGrid2.GetCellValue("2", "1"));
                    //季末从业人数
                    double EMPLOYEENUM_YEARB = Convert.ToDouble(reportEnpyGrid2.GetCellValue("5", "1"));
                    //季初资产总额
                    double ASSETS_MONTHB = Convert.ToDouble(reportEnpyGrid2.GetCellValue("2", "2"));
                    //季末资产总额
                    double ASSETS_YEARE = Convert.ToDouble(reportEnpyGrid2.GetCellValue("5", "2"));


                    // Row 3 L3 must be "True" for the first qualification rule to pass.
                    string fxyxh = reportEnpyGrid2.DataSource[3].L3;
                    //本季度平均从业人数
                    double ALJE = Math.Round((EMPLOYEENUM_MONTH + EMPLOYEENUM_YEARB) / 2, MidpointRounding.AwayFromZero);
                    //本季度平均资产总额
                    double ZCJE = Math.Round((ASSETS_MONTHB + ASSETS_YEARE) / 2, 2, MidpointRounding.AwayFromZero);

                    // AJ, AK and AL come from row 1 L30, L31 and L32, and the current quarter's
                    // averages are folded in with divisor AL + 1. Example: 40 and 61 staff give
                    // ALJE = round(50.5) = 51, rounding away from zero. With AJ 100 and AL 2, AM =
                    // round(151 / 3) = 50. AL 0 makes AM equal ALJE.
                    double AJ = Common.StrToDoubleTableValue(reportEnpyGrid2.DataSource[1].L30);
                    double AK = Common.StrToDoubleTableValue(reportEnpyGrid2.DataSource[1].L31);

                    double AL = Common.StrToDoubleTableValue(reportEnpyGrid2.DataSource[1].L32);
                    // 平均从业人数 (ALJE+AJ) / (AL + 1)
                    double AM = Math.Round((ALJE + AJ) / (AL + 1), MidpointRounding.AwayFromZero);
                    // 平均资产总额 (ZCJE+AK) / (AL + 1)
                    double AN = Math.Round((ZCJE + AK) / (AL + 1), 2, MidpointRounding.AwayFromZero);

                    //平均从业人数、平均资产总额及应纳税所得额均不超过限额时为小微企业
                    if (reportMainGrid.DataSource[0].L2 == "True" || reportMainGrid.DataSource[0].L3 == "True")
                    {
                        // Qualifies when AM ≤ 300, AN ≤ 5000, the row 3 flag is set and SDSE ≤
                        // 3000000, but only if row 0 L2 or L3 of B100000 is "True". Otherwise row
                        // 1 L2 "True" with YNSE ≤ 62500 qualifies on its own.
                        if (AM <= 300 && AN <= 5000 && fxyxh == "True" && SDSE <= 3000000)
                        {
                            isYNSDE = true;
                        }
                    }
                    else if (reportMainGrid.DataSource[1].L2 == "True" && YNSE <= 62500)
                    {

                        isYNSDE = true;

                    }
                }


                // Quarterly reports tick cell ("5","3") for a qualifying result. Year reports
                // would tick cell ("2","5").
                if (isYNSDE)
                {
                    if (!isYearReport)
                    {
                        // The month comes from the SBSSQZ of the selected enterprise's status
                        // entry for this pzzldm, and missing entries throw. Example: a June date
                        // ticks the cell, while a May date writes no tick, though the tax cell
                        // below is still updated.
                        DateTime _dtNowSbsj = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ);
                        //季度末月份时勾选
                        if (_dtNowSbsj.Month == 3 || _dtNowSbsj.Month == 6 || _dtNowSbsj.Month == 9 || _dtNowSbsj.Month == 12)
                        {
                            reportEnpyGrid2.SetCellValue("True", "5", "3", false, false);
                        }
                    }
                    else
                    {
                        reportEnpyGrid2.SetCellValue("True", "2", "5", false, false);
                    }

                    // A positive TAX is enough here, because TAX is already 0 for any SDSE outside
                    // (0, BY1].
                    if ((Convert.ToDouble(TAX) > 0))
                    {
                        NewMessageEntity newMessage = Common.NewMessageShow("11026136", TAX.ToString("N2"));
                        Common.ShowMesssgeBoxMibeto(newMessage.XXNR);
                        reportEnpyGrid1.SetCellValue(TAX.ToString(), "3", "14");
                    }
                    else
                    {
                        //清掉本月预缴税额
                        reportEnpyGrid1.SetCellValue("0", "3", "14");
                    }

                }
                else
                {
                    // Mirrors the qualifying branch with the "not qualified" cells ("6","3") and
                    // ("3","5"), and always clears the tax cell.
                    if (!isYearReport)
                    {
                        DateTime _dtNowSbsj = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ);
                        //季度末月份时勾选
                        if (_dtNowSbsj.Month == 3 || _dtNowSbsj.Month == 6 || _dtNowSbsj.Month == 9 || _dtNowSbsj.Month == 12)
                        {
                            reportEnpyGrid2.SetCellValue("True", "6", "3", false, false);
                        }
                    }
                    else
                    {
                        reportEnpyGrid2.SetCellValue("True", "3", "5", false, false);
                    }
                    //清掉本月预缴税额
                    reportEnpyGrid1.SetCellValue("0", "3", "14");
                }


                // Only an exception stops it from returning true; the outcome is held in the
                // grids.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 小微企业计算
        /// </summary>
        /// <param name="_reportList1"></param>
        /// <returns></returns>
        public static bool IsSmallMicroEnterprise_A(Dictionary<string, ReportDataGrid<SB_MBBEntity>> _reportList1, string _TBZT, bool IsMessageShow = true)
        {
            // A-class check, run only while editing. It loads SDSA, computes TAX from the value in
            // cell ("3","8") of A200000_1, and, if checkbox ("5","5") on A200000_6 is ticked,
            // writes TAX into cell ("3","0") of A201030 or clears it. It then writes rounded
            // values back into A200000_1 and A202000. It returns false only when the user
            // dismisses the relief-choice dialog, which also skips the write-back at the end.
            bool isYNSDE = false;
            try
            {
                // Outside editing it returns true without loading SDSA or writing anything.
                if (_TBZT != "0") { return true; }
                // The same configuration key as the B methods, but with SCBM "01". .First() throws
                // if nothing matches.
                SDSA = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "CSLX0000000000000000000QYXWJMBZ ", QYBZ = 1, SCBM = "01" }).First();
                reportList1 = _reportList1;
                isYNSDE = false;

                // All seven sheets must be loaded, and a missing one throws KeyNotFoundException.
                ReportDataGrid<SB_MBBEntity> reportMainGrid = reportList1["A200000"];
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid1 = reportList1["A200000_1"];
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid2 = reportList1["A200000_2"];
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid3 = reportList1["A200000_3"];
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid5 = reportList1["A200000_6"];
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid61 = reportList1["A201030"];
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid7 = reportList1["A202000"];



                //应纳税所得额
                double SDSE = Math.Round(Convert.ToDouble(reportEnpyGrid1.GetCellValue("3", "8")), 2, MidpointRounding.AwayFromZero);
                //预缴税额
                double YJSE = Math.Round(Convert.ToDouble(reportEnpyGrid1.GetCellValue("3", "14")), 2, MidpointRounding.AwayFromZero);
                // These three A202000 values are read and rounded to two places here, then written
                // back at the end. Each of those cells therefore ends up holding its two-place
                // rounded value.
                double QCYJHXYJSE = Math.Round(Convert.ToDouble(reportEnpyGrid7.GetCellValue("2", "0")), 2, MidpointRounding.AwayFromZero);
                double YJHXYJJE = Math.Round(Convert.ToDouble(reportEnpyGrid7.GetCellValue("3", "0")), 2, MidpointRounding.AwayFromZero);
                double YJHXHYJSE = Math.Round(Convert.ToDouble(reportEnpyGrid7.GetCellValue("4", "0")), 2, MidpointRounding.AwayFromZero);

                //小微企业税
                decimal TAX = new decimal(0);
                // Up to SCSJ, TAX is SDSE × BZ. Above SCSJ it is SDSE × SCMC plus 50000, added
                // before rounding to two places. A negative SDSE falls into the first case. There
                // is no upper bound here; the condition below keeps TAX from being written when
                // SDSE is above BY1.
                if (SDSA != null)
                {
                    if (SDSE <= Convert.ToDouble(SDSA.SCSJ))
                    {
                        decimal TAXSDE = Math.Round(Convert.ToDecimal(SDSE * Convert.ToDouble(SDSA.SCBYSJ)), 2, MidpointRounding.AwayFromZero);
                        TAX = Math.Round(Convert.ToDecimal(SDSE * Convert.ToDouble(SDSA.BZ)), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        decimal TAXSDE = Math.Round(Convert.ToDecimal(SDSE * Convert.ToDouble(SDSA.BY2)), 2, MidpointRounding.AwayFromZero);
                        TAX = Math.Round(Convert.ToDecimal(SDSE * Convert.ToDouble(SDSA.SCMC) + 50000), 2, MidpointRounding.AwayFromZero);
                    }
                }

                bool isHasValued5 = false;
                // The same checkbox the dispatcher copies into A201030 L30. Unticked or null means
                // the relief cell is cleared.
                CheckBox isCheck5 = reportEnpyGrid5.GetCheckBox("5", "5");
                if (isCheck5.IsChecked == true)
                {
                    isHasValued5 = true;
                }

                if (isHasValued5)
                {
                    // Holds the current relief cell, so it can be cleared below only when it
                    // actually has a value.
                    string REMARK = reportEnpyGrid61.GetCellValue("3", "0", false, false);
                    bool isVisibleCol = false;
                    // Any positive value in column "3" of A201030 rows 1 to Count−1 means some
                    // other relief has been entered.
                    for (int i = 1; i < reportEnpyGrid61.DataSource.Count(); i++)
                    {
                        if (Convert.ToDouble(reportEnpyGrid61.GetCellValue("3", i.ToString())) > 0)
                        {
                            isVisibleCol = true;
                        }
                    }
                    if (SDSE > 0)
                    {
                        // Same band rule as the B method: SDSE in (0, SCSJ] with a positive TAX,
                        // or SDSE in (SCSJ, BY1].
                        if ((SDSE <= Convert.ToDouble(SDSA.SCSJ) && TAX > 0) || (SDSE > 0 && SDSE <= Convert.ToDouble(SDSA.BY1) && SDSE > Convert.ToDouble(SDSA.SCSJ)))
                        {
                            if (isVisibleCol)
                            {
                                NewMessageEntity newMessage1 = Common.NewMessageShow("11026139");
                                // YES shows message 11026135, zeroes every other relief row and
                                // writes TAX into row 0. NO zeroes row 0 and keeps the other
                                // relief. Dismissing returns false before the final write-back.
                                MibetoMessageResult result = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, newMessage1.XXNR, "提示"
                                , MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "小微减免", noMessage = "其他减免" }, true);
                                if (result == MibetoMessageResult.YES)
                                {
                                    NewMessageEntity newMessage = Common.NewMessageShow("11026135", TAX.ToString("N2"));
                                    Common.ShowMesssgeBoxMibeto(newMessage.XXNR);
                                    for (int i = 1; i < reportEnpyGrid61.DataSource.Count(); i++)
                                    {
                                        //清空非小微优惠信息
                                        reportEnpyGrid61.SetCellValue("0", "3", i.ToString());
                                    }
                                    reportEnpyGrid61.SetCellValue(TAX.ToString(), "3", "0");
                                }
                                else if (result == MibetoMessageResult.NO)
                                {
                                    //清空小微优惠减免税所得额
                                    reportEnpyGrid61.SetCellValue("0", "3", "0");
                                }
                                else
                                {
                                    return false;
                                }

                            }
                            else
                            {
                                // The message text is always built, but it is shown only when
                                // IsMessageShow is true. TAX is written either way.
                                NewMessageEntity newMessage = Common.NewMessageShow("11026135", TAX.ToString("N2"));
                                if (IsMessageShow)
                                {
                                    Common.ShowMesssgeBoxMibeto(newMessage.XXNR);
                                }
                                reportEnpyGrid61.SetCellValue(TAX.ToString(), "3", "0");
                            }
                        }
                        else
                        {
                            // Outside the band, a leftover value such as "1500" is reset to "0".
                            // Empty, "0" and "0.00" are left as they are.
                            if (!string.IsNullOrEmpty(REMARK) && REMARK != "0.00" && REMARK != "0")
                            {
                                //清空小微优惠减免税所得额
                                reportEnpyGrid61.SetCellValue("0", "3", "0");
                            }
                        }

                    }

                    else
                    {
                        if (!string.IsNullOrEmpty(REMARK) && REMARK != "0.00" && REMARK != "0")
                        {
                            //清空小微优惠减免税所得额
                            reportEnpyGrid61.SetCellValue("0", "3", "0");
                        }
                    }
                }
                else
                {//未勾选是否适用小微
                    //清空小微优惠减免税所得额
                    reportEnpyGrid61.SetCellValue("0", "3", "0");
                }

                // Writes back the rounded tax value only when the cell is editable, so a read-only
                // computed cell is not overwritten.
                if (!reportEnpyGrid1.GetCellIsReadOnly("3", "14"))
                {
                    reportEnpyGrid1.SetCellValue(YJSE.ToString(), "3", "14");
                }
                reportEnpyGrid7.SetCellValue(QCYJHXYJSE.ToString(), "2", "0");
                reportEnpyGrid7.SetCellValue(YJHXYJJE.ToString(), "3", "0");
                reportEnpyGrid7.SetCellValue(YJHXHYJSE.ToString(), "4", "0");

                // Every path that gets this far reports true, whether or not relief was applied.
                isYNSDE = true;

                return isYNSDE;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 判断小微企业方法
        /// </summary>
        /// <returns></returns>
        public static bool IsXWQY()
        {
            // Legacy annual check. It needs an A100000 profit above 0.03 and at most NDYNSDSE, and
            // at least one of rows 0, 1, 2 or 5 ticked (L2) on "A000000 ". It also needs numeric
            // asset and headcount values, an industry, no "True" in row 0 L4 of A000000_102, and
            // QYBZZD_3 of the selected enterprise equal to "N". The industry kind then selects the
            // headcount and asset limits. It reads only reportList1, so one of the entry points
            // must have set it first.
            try
            {
                //第一步
                ReportDataGrid<SB_MBBEntity> reportFirstGrid = reportList1["A100000 "];
                //利润总额
                double PROFIT = Convert.ToDouble(reportFirstGrid.GetCellValue("4", "22"));

                // The cutoff is strict: a profit of exactly 0.03 returns false, while 0.04 goes on
                // to the checks below.
                if (PROFIT <= 0.03)
                {
                    return false;
                }

                //选择框的状态
                bool isLoss = false;
                //读《A000000 》
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid = reportList1["A000000 "];

                // Only rows 0, 1, 2 and 5 are checked; rows 3 and 4 do not affect isLoss.
                string xuanzekuan1 = reportEnpyGrid.DataSource[0].L2;
                string xuanzekuan2 = reportEnpyGrid.DataSource[1].L2;
                string xuanzekuan3 = reportEnpyGrid.DataSource[2].L2;
                string xuanzekuan4 = reportEnpyGrid.DataSource[5].L2;
                if (xuanzekuan1 == "True" || xuanzekuan2 == "True" || xuanzekuan3 == "True" || xuanzekuan4 == "True")
                {
                    isLoss = true;
                }

                //读《A000000_101 》
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid2 = reportList1["A000000_101"];
                //资产总额
                string ASSET = reportEnpyGrid2.DataSource[0].L4;
                //行业
                string INDUSTRY = reportEnpyGrid2.DataSource[0].L2;
                if (!string.IsNullOrEmpty(INDUSTRY))
                {
                    // Keeps the first four characters for the industry lookup. An industry string
                    // of one to three characters makes Substring throw
                    // ArgumentOutOfRangeException.
                    INDUSTRY = INDUSTRY.Substring(0, 4);
                }


                //读《A000000_102 》
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid3 = reportList1["A000000_102"];
                //从业人数
                string CYRS = reportEnpyGrid3.DataSource[reportEnpyGrid3.DataSource.Count - 1].L2;
                //企业清算结束
                string QYQS = reportEnpyGrid3.DataSource[0].L4;

                // QYBZZD_3 is compared with "N" by calling Equals on it, so a null value throws
                // NullReferenceException. All the other conditions must also hold before the
                // limits are checked.
                if (ReportHelper.IsNumerical(ASSET) && !string.IsNullOrEmpty(INDUSTRY) &&//资产校验
                    ReportHelper.IsNumerical(CYRS) && QYQS != "True" &&//从业
                    PROFIT <= NDYNSDSE &&
                    App.SelectedQYXX.QYBZZD_3.Equals("N")
                    )
                {
                    //工业企业，从业人数不超过 100 人，资产总额不能超过 3000 万元
                    //非工业企业人数不超过 80 人，资产总和不能超过 1000 万元
                    if (isLoss)
                    {
                        //工业
                        Dictionary<string, string> dicHYLX = Common.GetHyLXForSSYHMXDM(INDUSTRY);
                        // Example: 90 staff and assets of 2500 pass the industrial limits
                        // (100/3000) but fail the others, since 90 is more than 80.
                        if (dicHYLX.First().Key.Equals("01"))
                        {
                            if (Convert.ToDecimal(CYRS) <= CYRS_GY && Convert.ToDecimal(ASSET) <= ZCZE_GY)
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if (Convert.ToDecimal(CYRS) <= CYRS_FGY && Convert.ToDecimal(ASSET) <= ZCZE_FGY)
                            {
                                return true;
                            }
                        }
                    }
                }
                // Any failed condition, including an unticked row set, falls through to false.
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 判断小微企业方法
        /// </summary>
        /// <returns></returns>
        public static bool IsXWQYNEW()
        {
            //第一步
            ReportDataGrid<SB_MBBEntity> reportFirstGrid = reportList1["A100000 "];
            
            //利润总额
            double PROFIT = Convert.ToDouble(reportFirstGrid.GetCellValue("4", "22"));
            // Newer annual check, called by XWCalculation. It needs a positive A100000 profit of
            // at most 1000000, a three-character prefix of "100", "210" or "230" on A000000 row 0
            // L4, and checkbox ("10","2") ticked. Headcount (row 1 L9) and assets (row 1 L4) must
            // then be within the limits for the industry kind taken from row 2 L4. It has no
            // try/catch, so parse and lookup errors reach the caller directly. "A000000" is looked
            // up here without the trailing space IsXWQY uses.
            if (PROFIT <= 0)
            {
                return false;
            }
            //读《A000000 》
            ReportDataGrid<SB_MBBEntity> reportEnpyGrid = reportList1["A000000"];

            string SELECTEDIT = reportEnpyGrid.DataSource[0].L4;
            string HYLX = reportEnpyGrid.DataSource[2].L4;

            // Parsed with the private helper below, so "*", "——", empty or null become 0, which
            // passes the upper limits.
            double NEWWORKMANS = StrToDoubleTableValue( reportEnpyGrid.DataSource[1].L9);
            double NEWASSETS = StrToDoubleTableValue(reportEnpyGrid.DataSource[1].L4);

            bool isTrue = false;
            // A null or empty code leaves isTrue false and the result false. A code shorter than
            // three characters makes Substring throw.
            if (!string.IsNullOrEmpty(SELECTEDIT))
            {
                SELECTEDIT = SELECTEDIT.Substring(0, 3);

                if (SELECTEDIT == "100" || SELECTEDIT == "210" || SELECTEDIT == "230")
                {
                    isTrue = true;
                }
            }

            if (isTrue)
            {
                // Only the part of row 2 L4 before the first '|' is looked up. A null value throws
                // on Split.
                Dictionary<string, string> dicHYLX = Common.GetHyLXForSSYHMXDM(HYLX.Split('|')[0]);
                System.Windows.Controls.CheckBox checkBox1 = reportEnpyGrid.GetCheckBox("10", "2");
                if (checkBox1.IsChecked == true)
                {
                    if (dicHYLX.First().Key.Equals("01"))
                    {
                        // PROFIT > 0 is already known from the early return, so the bound that
                        // matters is the upper one. 1000000 qualifies, while 1000000.01 fails.
                        if (Convert.ToDecimal(NEWWORKMANS) <= CYRS_GY && Convert.ToDecimal(NEWASSETS) <= ZCZE_GY
                            && Convert.ToDecimal(PROFIT) <= 1000000 && Convert.ToDecimal(PROFIT) > 0)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (Convert.ToDecimal(NEWWORKMANS) <= CYRS_FGY && Convert.ToDecimal(NEWASSETS) <= ZCZE_FGY
                            && Convert.ToDecimal(PROFIT) <= 1000000 && Convert.ToDecimal(PROFIT) > 0)
                        {
                            return true;
                        }
                    }
                }
            }
            
            return false;
        }

        /// <summary>
        /// 小微企业标记判断(报表保存合并专用)  B类
        /// </summary>
        /// <param name="_reportList1"></param>
        /// <returns></returns>
        public static bool IsXWQYForTBBD(Dictionary<string, ReportDataGrid<SB_MBBEntity>> _reportList1=null)
        {
            // Same qualification test as IsXWQY but without the profit conditions. It can take its
            // own sheets instead of relying on reportList1, and it treats "A000000 " as optional.
            try
            {
                // A non-null argument replaces the shared reportList1 for later callers too. With
                // null, the sheets from the last call are used, and if no call has set them yet
                // the initial empty dictionary makes the A000000_101 lookup throw.
                if (_reportList1 != null)
                {
                    reportList1 = _reportList1;
                }

                //选择框的状态
                bool isLoss = false;
                // Without this sheet isLoss stays false, so the method can only return false,
                // though it still reads the other sheets and can throw.
                if (reportList1.ContainsKey("A000000 "))
                {
                    //读《A000000 》
                    ReportDataGrid<SB_MBBEntity> reportEnpyGrid = reportList1["A000000 "];
                    string xuanzekuan1 = reportEnpyGrid.DataSource[0].L2;
                    string xuanzekuan2 = reportEnpyGrid.DataSource[1].L2;
                    string xuanzekuan3 = reportEnpyGrid.DataSource[2].L2;
                    string xuanzekuan4 = reportEnpyGrid.DataSource[5].L2;
                    if (xuanzekuan1 == "True" || xuanzekuan2 == "True" || xuanzekuan3 == "True" || xuanzekuan4 == "True")
                    {
                        isLoss = true;
                    }
                }

                //读《A000000_101 》
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid2 = reportList1["A000000_101"];
                //资产总额
                string ASSET = reportEnpyGrid2.DataSource[0].L4;
                //行业
                string INDUSTRY = reportEnpyGrid2.DataSource[0].L2;
                if (!string.IsNullOrEmpty(INDUSTRY))
                {
                    INDUSTRY = INDUSTRY.Substring(0, 4);
                }


                //读《A000000_102 》
                ReportDataGrid<SB_MBBEntity> reportEnpyGrid3 = reportList1["A000000_102"];
                //从业人数
                string CYRS = reportEnpyGrid3.DataSource[reportEnpyGrid3.DataSource.Count - 1].L2;
                //企业清算结束
                string QYQS = reportEnpyGrid3.DataSource[0].L4;



                // QYBZZD_3 must equal "N", and a null value throws. These conditions are the same
                // as in IsXWQY minus the profit bound.
                if (ReportHelper.IsNumerical(ASSET) && !string.IsNullOrEmpty(INDUSTRY) &&//资产校验
                    ReportHelper.IsNumerical(CYRS) && QYQS != "True" &&//从业
                    App.SelectedQYXX.QYBZZD_3.Equals("N")
                    )
                {
                    //工业企业，从业人数不超过 100 人，资产总额不能超过 3000 万元
                    //非工业企业人数不超过 80 人，资产总和不能超过 1000 万元
                    if (isLoss)
                    {
                        //工业
                        Dictionary<string, string> dicHYLX = Common.GetHyLXForSSYHMXDM(INDUSTRY);
                        // The industry first key "01" picks the 100/3000 limits, and any other key
                        // picks 80/1000, as in IsXWQY.
                        if (dicHYLX.First().Key.Equals("01"))
                        {
                            if (Convert.ToDecimal(CYRS) <= CYRS_GY && Convert.ToDecimal(ASSET) <= ZCZE_GY)
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if (Convert.ToDecimal(CYRS) <= CYRS_FGY && Convert.ToDecimal(ASSET) <= ZCZE_FGY)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将string转换成double数据类型
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static double StrToDoubleTableValue(string strValue)
        {
            // Turns a grid cell string into a number. "*", "——", null and empty give 0. Commas are
            // removed, and a value containing "%" has the sign stripped and is divided by 100.
            // Example: "1,234.5" gives 1234.5 and "12.5%" gives 0.125. Double.Parse uses the
            // current culture, and any other text throws FormatException, which `throw;` passes on
            // with its stack intact.
            try
            {
                // The float literal 0.0F is widened to the double 0.0, the result for every
                // placeholder or empty input.
                double _value = 0.0F;

                if (strValue != "*" && strValue != "——")
                {
                    if (!(string.IsNullOrEmpty(strValue)) && (strValue.IndexOf("%") != -1))
                    {
                        _value = Double.Parse(strValue.Replace(",", "").Replace("%", "")) / 100;
                    }
                    else if (!string.IsNullOrEmpty(strValue))
                    {
                        _value = Double.Parse(strValue.Replace(",", ""));
                    }
                }

                return _value;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
