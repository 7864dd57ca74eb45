/*
 * Applies per-template and per-grid display changes to a ReportDataGrid of SB_MBBEntity rows.
 * These changes are white backgrounds on listed cells, cell alignment, year-only date pickers,
 * removed bottom borders, a hidden footer, hidden rows and an emptied data source. Each public
 * method picks its changes by switching on either a template key passed in or the grid's Name, and
 * does nothing when no case matches, including a null key. Every change goes through the grid's
 * own setters, addressed by two string coordinates or by integer indices. Several cases read
 * DataSource to size their loops, so it must be set before those calls. ReportFreshUI is separate:
 * it pumps the calling thread's dispatcher so queued UI work runs before it returns.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInitClass
    {
        /// <summary>
        /// 设置ReportDataGrid编辑和不可编辑的单元格背景颜色
        /// </summary>
        /// <param name="MBZJ">模板ID</param>
        /// <param name="rdg">ReportDataGrid</param>
        public static void SetValueColors(string MBZJ, ReportDataGrid<SB_MBBEntity> rdg)
        {
            // Any exception from the grid calls is caught and rethrown, so it still reaches the
            // caller; the other switch-based methods below use the same wrapper.
            try
            {
                // The template key alone decides which cells are painted. Each call passes two
                // string coordinates followed by the colour. In the loops below, the second
                // coordinate is the one that varies.
                switch (MBZJ)
                {
                    case "33a32d7a3fe249b0bed87b6d2be77f8f"://元工业企业私立学校办学条件情况
                        rdg.SetCellBackground("2", "1", Colors.White);
                        break;

                    case "0b99bb97ef1f4c8eb65f0690b6fba13d"://应缴教育费附加.地方教育附加.残疾人保障金公示表
                        rdg.SetCellBackground("5", "27", Colors.White);
                        rdg.SetCellBackground("5", "28", Colors.White);
                        break;

                    case "fd28b8748dd44bd79526dfecd30aeefb"://事业单位财务制度改革后执行新财务制度养老金补助申请表
                        // This template has the longest list: fifteen cells in group "6", eight in
                        // "7", seven in "4", eleven in "5" and one in "9", 42 calls in all.
                        rdg.SetCellBackground("6", "0", Colors.White);
                        rdg.SetCellBackground("6", "1", Colors.White);
                        rdg.SetCellBackground("6", "2", Colors.White);
                        rdg.SetCellBackground("6", "3", Colors.White);
                        rdg.SetCellBackground("6", "4", Colors.White);
                        rdg.SetCellBackground("6", "5", Colors.White);
                        rdg.SetCellBackground("6", "7", Colors.White);
                        rdg.SetCellBackground("6", "9", Colors.White);
                        rdg.SetCellBackground("6", "10", Colors.White);
                        rdg.SetCellBackground("6", "11", Colors.White);
                        rdg.SetCellBackground("6", "12", Colors.White);
                        rdg.SetCellBackground("6", "13", Colors.White);
                        rdg.SetCellBackground("6", "14", Colors.White);
                        rdg.SetCellBackground("6", "15", Colors.White);
                        rdg.SetCellBackground("6", "31", Colors.White);

                        rdg.SetCellBackground("7", "5", Colors.White);
                        rdg.SetCellBackground("7", "6", Colors.White);
                        rdg.SetCellBackground("7", "7", Colors.White);
                        rdg.SetCellBackground("7", "8", Colors.White);
                        rdg.SetCellBackground("7", "18", Colors.White);
                        rdg.SetCellBackground("7", "19", Colors.White);
                        rdg.SetCellBackground("7", "20", Colors.White);
                        rdg.SetCellBackground("7", "21", Colors.White);

                        rdg.SetCellBackground("4", "7", Colors.White);
                        rdg.SetCellBackground("4", "8", Colors.White);
                        rdg.SetCellBackground("4", "11", Colors.White);
                        rdg.SetCellBackground("4", "16", Colors.White);
                        rdg.SetCellBackground("4", "17", Colors.White);
                        rdg.SetCellBackground("4", "23", Colors.White);
                        rdg.SetCellBackground("4", "26", Colors.White);

                        rdg.SetCellBackground("5", "17", Colors.White);
                        rdg.SetCellBackground("5", "18", Colors.White);
                        rdg.SetCellBackground("5", "22", Colors.White);
                        rdg.SetCellBackground("5", "23", Colors.White);
                        rdg.SetCellBackground("5", "24", Colors.White);
                        rdg.SetCellBackground("5", "25", Colors.White);
                        rdg.SetCellBackground("5", "26", Colors.White);
                        rdg.SetCellBackground("5", "27", Colors.White);
                        rdg.SetCellBackground("5", "28", Colors.White);
                        rdg.SetCellBackground("5", "29", Colors.White);
                        rdg.SetCellBackground("5", "30", Colors.White);

                        rdg.SetCellBackground("9", "16", Colors.White);
                        break;

                    case "0db3f2e1825841b98a59fd690a250b4a"://大类资产配置表
                        rdg.SetCellBackground("3", "8", Colors.White);
                        rdg.SetCellBackground("3", "9", Colors.White);
                        rdg.SetCellBackground("3", "10", Colors.White);
                        break;

                    case "c9d92a60000345da8ebbb2d22a9a8fc9"://房屋使用情况
                        rdg.SetCellBackground("3", "0", Colors.White);
                        rdg.SetCellBackground("3", "1", Colors.White);
                        rdg.SetCellBackground("4", "1", Colors.White);
                        rdg.SetCellBackground("5", "1", Colors.White);
                        break;

                    case "b300dd5a6ca04020af3b91b89592af30"://从事二手房（住房）交易业务人员信息变更备案表
                        rdg.SetCellBackground("3", "0", Colors.White);
                        break;

                    case "09241f54fb7348fc8333b02fd01c76dd"://退出居民身份证号码描述
                        rdg.SetCellBackground("3", "35", Colors.White);
                        rdg.SetCellBackground("4", "35", Colors.White);
                        break;

                    case "d447a148ba9c4e40b9afbfab444a43b2"://私立学校教师应税年薪及个人所得税计算明细表
                        rdg.SetCellBackground("7", "0", Colors.White);
                        rdg.SetCellBackground("7", "1", Colors.White);
                        rdg.SetCellBackground("6", "2", Colors.White);
                        break;

                    // Two template keys fall through to one body, so both get the same 21 cells:
                    // first coordinates 2, 3 and 4 crossed with second coordinates 0, 3, 4, 7, 8,
                    // 11 and 12 (3 × 7 = 21).
                    case "1f3a977763ba4928a565728206ed30bd"://红十字会捐赠扣除年度申报表（法人单位）
                    case "944392784ba24ae4919d647a54029aee"://红十字会捐赠扣除年度申报表（非法人单位）
                        rdg.SetCellBackground("2", "0", Colors.White);
                        rdg.SetCellBackground("3", "0", Colors.White);
                        rdg.SetCellBackground("4", "0", Colors.White);
                        rdg.SetCellBackground("2", "3", Colors.White);
                        rdg.SetCellBackground("3", "3", Colors.White);
                        rdg.SetCellBackground("4", "3", Colors.White);
                        rdg.SetCellBackground("2", "4", Colors.White);
                        rdg.SetCellBackground("3", "4", Colors.White);
                        rdg.SetCellBackground("4", "4", Colors.White);
                        rdg.SetCellBackground("2", "7", Colors.White);
                        rdg.SetCellBackground("3", "7", Colors.White);
                        rdg.SetCellBackground("4", "7", Colors.White);
                        rdg.SetCellBackground("2", "8", Colors.White);
                        rdg.SetCellBackground("3", "8", Colors.White);
                        rdg.SetCellBackground("4", "8", Colors.White);
                        rdg.SetCellBackground("2", "11", Colors.White);
                        rdg.SetCellBackground("3", "11", Colors.White);
                        rdg.SetCellBackground("4", "11", Colors.White);
                        rdg.SetCellBackground("2", "12", Colors.White);
                        rdg.SetCellBackground("3", "12", Colors.White);
                        rdg.SetCellBackground("4", "12", Colors.White);
                        break;

                    case "b926d343c8d6479e9f261a6a026a809b"://工会会员工资收入情况
                        // The cell count follows the bound data, with one cell per DataSource item
                        // and the second coordinate running from "0" to Count()-1. For 3 items
                        // that is "0", "1" and "2", and an empty source paints nothing.
                        for (int i = 0; i < rdg.DataSource.Count(); i++)
                        {
                            rdg.SetCellBackground("5", i.ToString(), Colors.White);
                        }
                        break;

                    case "7195ffd639a54eec89821279c879c259"://住房公积金月缴存额汇总表
                        rdg.SetCellBackground("4", "0", Colors.White);
                        rdg.SetCellBackground("3", "1", Colors.White);
                        rdg.SetCellBackground("5", "1", Colors.White);
                        break;

                    case "be190b5421394bb2bffb1ee3ae2cf58e"://基本工资标准调整后单位与职工缴费工资基数对比表
                        rdg.SetCellBackground("3", "0", Colors.White);
                        rdg.SetCellBackground("5", "0", Colors.White);
                        break;

                    case "1c36f551f7e54d98b12da7470cdb23b4"://房屋使用情况
                        rdg.SetCellBackground("4", "0", Colors.White);
                        rdg.SetCellBackground("3", "1", Colors.White);
                        rdg.SetCellBackground("5", "1", Colors.White);
                        rdg.SetCellBackground("3", "2", Colors.White);
                        rdg.SetCellBackground("5", "2", Colors.White);
                        break;

                    // For each second coordinate 0, 1, 2, 4, 5, 6 and 7 (3 is not listed), both
                    // groups "3" and "5" are painted, giving 14 cells.
                    case "59373f553bfb427992bb0bcdf3b29182"://货物运输代开增值税专用发票汇总表
                        rdg.SetCellBackground("3", "0", Colors.White);
                        rdg.SetCellBackground("5", "0", Colors.White);
                        rdg.SetCellBackground("3", "1", Colors.White);
                        rdg.SetCellBackground("5", "1", Colors.White);
                        rdg.SetCellBackground("3", "2", Colors.White);
                        rdg.SetCellBackground("5", "2", Colors.White);
                        rdg.SetCellBackground("3", "4", Colors.White);
                        rdg.SetCellBackground("5", "4", Colors.White);
                        rdg.SetCellBackground("3", "5", Colors.White);
                        rdg.SetCellBackground("5", "5", Colors.White);
                        rdg.SetCellBackground("3", "6", Colors.White);
                        rdg.SetCellBackground("5", "6", Colors.White);
                        rdg.SetCellBackground("3", "7", Colors.White);
                        rdg.SetCellBackground("5", "7", Colors.White);
                        break;

                    case "bf468053b3644d96a5328b2f2babe889"://经营所得个人所得税自行扣缴报告表
                        rdg.SetCellBackground("3", "0", Colors.White);
                        rdg.SetCellBackground("3", "1", Colors.White);
                        break;

                    // Cells are painted at second coordinates 14, 27 and 40. Groups "1" and "3"
                    // are painted at all three, and groups "4" and "5" are added at 27 and 40.
                    case "a4c5208892974ffc8e1433bc73e01acd"://一般纳税人进项税额明细表
                        rdg.SetCellBackground("1", "14", Colors.White);
                        rdg.SetCellBackground("3", "14", Colors.White);

                        rdg.SetCellBackground("1", "27", Colors.White);
                        rdg.SetCellBackground("3", "27", Colors.White);

                        rdg.SetCellBackground("1", "27", Colors.White);
                        rdg.SetCellBackground("3", "27", Colors.White);
                        rdg.SetCellBackground("4", "27", Colors.White);
                        rdg.SetCellBackground("5", "27", Colors.White);

                        rdg.SetCellBackground("1", "40", Colors.White);
                        rdg.SetCellBackground("3", "40", Colors.White);
                        rdg.SetCellBackground("4", "40", Colors.White);
                        rdg.SetCellBackground("5", "40", Colors.White);
                        break;

                    case "5ed218e696f84cf6b5579c80a6df37db"://残疾人就业保障金情况会计报表
                        rdg.SetCellBackground("3", "0", Colors.White);
                        break;

                    case "fbda0335c395434fa36d3c4e56e9f083"://小型微利企业所得税优惠政策查询报告
                        rdg.SetCellBackground("3", "0", Colors.White);
                        break;

                    case "b7877be3b3494f15b900343e88d03227"://“三代”户缴纳残疾人就业保障金情况会计报表
                        rdg.SetCellBackground("3", "0", Colors.White);
                        rdg.SetCellBackground("4", "0", Colors.White);
                        rdg.SetCellBackground("3", "1", Colors.White);
                        break;

                    // Group "5" is painted at second coordinates 0, 1, 2, 14 and 15, and groups
                    // "3" and "4" at 0. At 14 and 15, groups "4", "6" and "7" are painted too.
                    case "b250d1466be045e58c6d7e9cb23c5177"://已订立劳动合同职工加班详细情况汇总表
                        rdg.SetCellBackground("3", "0", Colors.White);
                        rdg.SetCellBackground("4", "0", Colors.White);
                        rdg.SetCellBackground("5", "0", Colors.White);
                        rdg.SetCellBackground("5", "1", Colors.White);
                        rdg.SetCellBackground("5", "2", Colors.White);
                        rdg.SetCellBackground("4", "14", Colors.White);
                        rdg.SetCellBackground("4", "15", Colors.White);
                        rdg.SetCellBackground("5", "14", Colors.White);
                        rdg.SetCellBackground("5", "15", Colors.White);
                        rdg.SetCellBackground("6", "14", Colors.White);
                        rdg.SetCellBackground("6", "15", Colors.White);
                        rdg.SetCellBackground("7", "14", Colors.White);
                        rdg.SetCellBackground("7", "15", Colors.White);
                        break;

                    case "ab88e657250b4bbd89ce17f2f25bc502"://非全日制（临时性）用工情况汇总表
                        // The upper bound 25 is exclusive, so this paints 21 cells in group "3",
                        // second coordinates "4" to "24" inclusive.
                        for (int i = 4; i < 25; i++)
                        {
                            rdg.SetCellBackground("3", i.ToString(), Colors.White);
                        }
                        rdg.SetCellBackground("5", "3", Colors.White);
                        break;

                    case "c44d7aa37d19493cb1d95f29af53525e"://企业缴纳社会保险费工资基数统计表
                        // The first loop covers "0" to "20" in group "6" (21 cells). The second
                        // covers "11" to "14" in both groups "4" and "7" (8 cells).
                        for (int i = 0; i < 21; i++)
                        {
                            rdg.SetCellBackground("6", i.ToString(), Colors.White);
                        }
                        for (int i = 11; i < 15; i++)
                        {
                            rdg.SetCellBackground("4", i.ToString(), Colors.White);
                            rdg.SetCellBackground("7", i.ToString(), Colors.White);
                        }
                        rdg.SetCellBackground("2", "11", Colors.White);
                        rdg.SetCellBackground("2", "12", Colors.White);

                        rdg.SetCellBackground("7", "4", Colors.White);
                        break;

                    case "940d9d8e18dc4618895f598570e0d069"://残疾人就业补贴申请审核表
                        // Six cells in group "4", second coordinates "0" through "5".
                        for (int i = 0; i < 6; i++)
                        {
                            rdg.SetCellBackground("4", i.ToString(), Colors.White);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 设置表头标题始终居左
        /// </summary>
        /// <param name="MBZJ"></param>
        public static void SetTitleCellAlignment(string MBZJ, ReportDataGrid<SB_MBBEntity> rdg)
        {
            try
            {
                // The alignment is whatever each case passes: Center for the first template and
                // Left for the second. The first case also paints the same five cells white in
                // this method.
                switch (MBZJ)
                {
                    case "c975a55bf3c2455293efd171d320e7d7"://生育保险参保人员待遇发放台账》
                        rdg.SetCellAlignment("1", "7", TextAlignment.Center);
                        rdg.SetCellAlignment("2", "7", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "7", TextAlignment.Center);
                        rdg.SetCellAlignment("6", "7", TextAlignment.Center);
                        rdg.SetCellAlignment("8", "7", TextAlignment.Center);

                        rdg.SetCellBackground("1", "7", Colors.White);
                        rdg.SetCellBackground("2", "7", Colors.White);
                        rdg.SetCellBackground("4", "7", Colors.White);
                        rdg.SetCellBackground("6", "7", Colors.White);
                        rdg.SetCellBackground("8", "7", Colors.White);

                        break;
                    // This key also has a case in SetValueColors, where it shares the 21-cell
                    // background list. Here it only sets left alignment on one cell.
                    case "944392784ba24ae4919d647a54029aee"://《工伤保险职工参加职业病危害病种参保人员变更申请表》
                        rdg.SetCellAlignment("1", "0", TextAlignment.Left);
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 设置ReportDataGrid上下文不可编辑单元格上边框剔除
        /// </summary>
        /// <param name="rdg">ReportDataGrid对象</param>
        /// <param name="Num">当前序号</param>
        /// <param name="TotalNum">上下文序号总数</param>
        /// <param name="Cols">最大列下标</param>
        public static void SetReportBoderHidden(ReportDataGrid<SB_MBBEntity> rdg, int Num, int TotalNum, int Cols)
        {
            // The last grid in the sequence (Num equal to TotalNum) keeps every border. Each
            // earlier grid continues to the steps below.
            if (Num == TotalNum)
            {
                return;
            }
            else
            {
                // Grids showing add/delete buttons return here, before both the per-name cells and
                // the bottom-row step.
                if (rdg.IsAddOrDeleteButtonShow)
                {
                    return;
                }
                else
                {
                    // Named grids get extra cells, addressed by two integer indices, whose bottom
                    // border is removed. Grids with any other name go straight to the bottom-row
                    // step.
                    switch (rdg.Name)
                    {
                        case "Sac94f27dc1d42cea95b725010b8d429":
                            rdg.SetCellBottomBorderHidden(0, 1);
                            break;
                        case "S5c0cfd05b4d426b87c187d9085351b2":
                            rdg.SetCellBottomBorderHidden(0, 1);
                            break;
                        case "Se4a7872cad2405783c75efe1f9736ea":
                            rdg.SetCellBottomBorderHidden(0, 1);
                            rdg.SetCellBottomBorderHidden(0, 2);
                            break;
                        case "Sd208c84be044848b84d340485d3fb94":
                            rdg.SetCellBottomBorderHidden(0, 1);
                            rdg.SetCellBottomBorderHidden(0, 2);
                            rdg.SetCellBottomBorderHidden(1, 3);
                            rdg.SetCellBottomBorderHidden(1, 5);
                            break;
                    }
                }
                // Runs for every grid that gets past the two returns, whether or not its name
                // matched. The row index is the last data row: with 5 items it is 4, and an empty
                // data source passes -1.
                rdg.SetCellBottomRowBorderHidden(rdg.DataSource.Count - 1, Cols);
            }
        }

        /// <summary>
        /// 设置DatePickerCalendar显示格式
        /// </summary>
        /// <param name="MBZJ">报表主键</param>
        /// <param name="rdg">ReportDataGrid对象</param>
        public static void SetDatePickerCalendarIsYear(string MBZJ, ReportDataGrid<SB_MBBEntity> rdg)
        {
            try
            {
                // Each case hands a column and row to the year helper below, which skips cells
                // that have no DatePicker.
                switch (MBZJ)
                {
                    case "442ed22e35f4425f96528267ab10d98d"://城镇私营企业和个体从业人员基本养老保险缴费基数申报表
                        DatePickerCalendarIsYear("3", "0", rdg);
                        break;
                    case "525bd7f5897149beb9abb532393a8b09"://城镇私营企业和个体从业人员基本养老保险转移情况表
                        DatePickerCalendarIsYear("4", "3", rdg);
                        DatePickerCalendarIsYear("6", "3", rdg);
                        break;

                    case "dc5d7b37b8744ed8a2e255f55f5ac6ad"://共青团销售个人代理企业专职基层团组织挂靠社会保险申请初审表
                        // Column "8" is changed in every row, 0 to Count()-1, so the number of
                        // pickers changed follows the bound data.
                        for (int i = 0; i < rdg.DataSource.Count(); i++)
                        {
                            DatePickerCalendarIsYear("8", i.ToString(), rdg);
                        }
                        break;

                    case "b8aa2b67ac7c4b1d864e3b6f0e76fa7a"://机关事业单位人员基本信息及缴费情况申报表
                        DatePickerCalendarIsYear("3", "2", rdg);
                        break;

                    case "5ed218e696f84cf6b5579c80a6df37db"://残疾人就业保障金情况会计报表
                        DatePickerCalendarIsYear("5", "0", rdg);
                        DatePickerCalendarIsYear("5", "1", rdg);
                        break;
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 设置DatePickerCalendar显示格式
        /// </summary>
        /// <param name="MBZJ">报表主键</param>
        /// <param name="rdg">ReportDataGrid对象</param>
        public static void SetDatePickerCalendarIsMonthYear(string MBZJ, ReportDataGrid<SB_MBBEntity> rdg)
        {
            try
            {
                switch (MBZJ)
                {
                    case "940d9d8e18dc4618895f598570e0d069"://残疾人就业补贴申请审核表
                        break;
                    case "fbda0335c395434fa36d3c4e56e9f083"://小型微利企业所得税优惠政策查询报告
                        break;
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 隐藏ReportDataGrid页脚
        /// </summary>
        /// <param name="rdg">ReportDataGrid对象</param>
        public static void SetReportFooterCollapsed(ReportDataGrid<SB_MBBEntity> rdg)
        {
            try
            {
                // Only the grid with this Name loses its footer. Nothing here makes a footer
                // visible again.
                switch (rdg.Name)
                {
                    case "S90d2851286b4bdd9743db8706c8bd86":
                        rdg.SetReportFooterVisible(false);
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 设置进入离开广佛优待区域及自营项目缴款及欠费信息反馈表
        /// </summary>
        /// <param name="rdg"></param>
        public static void SetReportRowCollapsed(ReportDataGrid<SB_MBBEntity> rdg, object Value)
        {
            try
            {
                // Matched on the grid's Name, not on a template key.
                switch (rdg.Name)
                {
                    case "S5f35f37ef64492e9afdc19c854d4691":
                        // Hides index 43 for this grid regardless of Value.
                        rdg.SetRowOrColumnVisibility(new int[] { 43 }, false, true);
                        break;
                    case "Se0bc0426326494f8bf208c530c773f6":
                        // For this grid, the seven indices 46 to 52 are hidden when Value is null.
                        // They are also hidden when Value's SBRQ, converted to DateTime, is on or
                        // after the cutoff in the comparison. An earlier SBRQ leaves them shown.
                        if (Value != null)
                        {
                            // A non-null Value must be this entity type. With the as cast, any
                            // other type gives null, and reading SBRQ then throws, which the catch
                            // rethrows.
                            ClientEntity.GeneralEntity.MyClasses.UC_JRQYCWGYXXFKEntity entity = Value as ClientEntity.GeneralEntity.MyClasses.UC_JRQYCWGYXXFKEntity;
                            // If SBRQ is null, Convert.ToDateTime gives DateTime.MinValue, which
                            // is before the cutoff, so the rows stay visible.
                            if (Convert.ToDateTime(entity.SBRQ) >= new DateTime(2019, 3, 18))
                            {
                                rdg.SetRowOrColumnVisibility(new int[] { 46, 47, 48, 49, 50, 51, 52 }, false, true);
                            }
                        }
                        else
                        {
                            rdg.SetRowOrColumnVisibility(new int[] { 46, 47, 48, 49, 50, 51, 52 }, false, true);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 设置DatePicker显示的日期格式
        /// </summary>
        /// <param name="Col">单元格的列标题</param>
        /// <param name="Row">单元格的行标题</param>
        /// <param name="rdg">ReportDataGrid</param>
        private static void DatePickerCalendarIsYear(string Col, string Row, ReportDataGrid<SB_MBBEntity> rdg)
        {
            // A null result from GetDatePicker leaves the cell untouched, so listing a cell with
            // no picker is harmless.
            DatePicker widget = rdg.GetDatePicker(Col, Row);
            if (widget != null)
            {
                // The picker's text format becomes the four-digit year only, and its calendar is
                // switched to year mode on the same widget.
                DatePickerDateFormat.SetDateFormat(widget, "yyyy");
                DatePickerCalendar.SetIsYear(widget, true);
            }
        }

        /// <summary>
        /// 设置DatePicker显示的日期格式
        /// </summary>
        /// <param name="Col">单元格的列标题</param>
        /// <param name="Row">单元格的行标题</param>
        /// <param name="rdg">ReportDataGrid</param>
        private static void DatePickerCalendarIsMonthYear(string Col, string Row, ReportDataGrid<SB_MBBEntity> rdg)
        {
            // Uses the same null guard as the year helper. A found picker is switched to
            // month-year mode and then given the "yyyy-MM" format: four-digit year, dash,
            // two-digit month.
            DatePicker widget = rdg.GetDatePicker(Col, Row);
            if (widget != null)
            {
                DatePickerCalendar.SetIsMonthYear(widget, true);
                DatePickerDateFormat.SetDateFormat(widget, "yyyy-MM");
            }
        }

        /// <summary>
        /// Runs the dispatcher work already queued ahead of Background priority on the calling
        /// thread, then returns.
        /// </summary>
        public static void ReportFreshUI()
        {
            // PushFrame runs this frame's nested message loop until its Continue property becomes
            // false, which ExitFrames sets.
            DispatcherFrame df = new DispatcherFrame();
            //用 DispatcherFrame 结合一个使用后台线程的计时器来打开和关闭消息循环
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new DispatcherOperationCallback(ExitFrames), df);
            //开启消息分发
            try
            {
                // PushFrame blocks here while the dispatcher processes work queued above
                // Background priority, such as layout, rendering and input. ExitFrames then ends
                // the loop. If dispatcher processing is suspended, PushFrame throws
                // InvalidOperationException; that is swallowed and the method returns without
                // pumping anything.
                Dispatcher.PushFrame(df);
            }
            catch (InvalidOperationException)
            {

            }
        }

        /// <summary>
        /// The argument must be a DispatcherFrame. Null is returned only because
        /// DispatcherOperationCallback needs a return value.
        /// </summary>
        public static object ExitFrames(object frame)
        {
            //结束消息分发帧
            ((DispatcherFrame)frame).Continue = false;
            return null;
        }

        private static void DemoDatabase()
        {

        }

        /// <summary>
        /// 收入情况离京报告保存后置空数据源
        /// </summary>
        /// <param name="rdg"></param>
        public static void IsClearDataSource(ReportDataGrid<SB_MBBEntity> rdg)
        {
            // Only the grid with this Name is emptied; every other grid keeps its data source.
            bool IsClear = false;
            switch (rdg.Name)
            {
                case "Se08a153e3e24ca59b79b09a5659f22b":
                    IsClear = true;
                    break;
            }
            if (IsClear)
            {
                // Clear empties the bound collection itself. DataBinding is then passed that same,
                // now empty, collection, so the grid is rebound to zero rows.
                rdg.DataSource.Clear();
                rdg.DataBinding(rdg.DataSource);
            }
        }

    }
}
