/*
 * Applies per-template layout and content tweaks to report grids and their host WPF containers.
 * Most methods switch on a template key string, either the grid's Name or a passed key, and do
 * nothing for keys they do not list. One key can appear in several methods, so a single template
 * can get footer text, a value tweak, border changes and bold cells from separate calls. The
 * helpers near the middle build red wrapping TextBlocks and place them in a new grid row or
 * column. The visibility helpers assume each grid sits in a Grid, inside a ScrollViewer, inside a
 * TabItem, and read or set that TabItem's visibility.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInitClass
    {

        #region 报表单元格赋值
        /// <summary>
        /// 报表单元格赋值
        /// </summary>
        /// <param name="rdg"></param>
        /// <param name="Value"></param>
        public static void SetCellValue(ReportDataGrid<SB_MBBEntity> rdg, object Value)
        {
            // Dispatch is on the grid's own Name, so a grid whose Name matches no case is left
            // untouched. Value is read by only two cases; the others ignore it and work from the
            // grid's DataSource or fixed strings.
            switch (rdg.Name)
            {
                case "S26ce2749d044680b327d206bea84b90":  //成品油和柴油消费量计算表（J角度）
                    // Puts a dash placeholder in the footer cells of columns 10 to 12 in footer
                    // row 0. The column-then-row argument order matches the tooltip loops below,
                    // where the second string is the row index.
                    rdg.SetFooterCellValue("10", "0", "--");
                    rdg.SetFooterCellValue("11", "0", "--");
                    rdg.SetFooterCellValue("12", "0", "--");
                    break;
                //财产和行为税减免税明细表-行为税
                case "0a0d2c8857eb4a3f8a2dce15a19214b0":
                    // Same footer placeholder, here for footer columns 1 and 2.
                    rdg.SetFooterCellValue("1", "0", "--");
                    rdg.SetFooterCellValue("2", "0", "--");

                    break;
                case "4259a833753c48e5ae2fe5dcc85c3905":
                    // A null Value, or one that is not a UC_JRQYCWGYXXFKEntity, skips the
                    // labelling entirely and leaves the cells with whatever they held.
                    if (Value != null)
                    {
                        //当前年份类用企业减免税优惠情况和减免性质代码情况实体
                        UC_JRQYCWGYXXFKEntity UC_JRQYvalue = Value as UC_JRQYCWGYXXFKEntity;
                        if (UC_JRQYvalue != null)
                        {
                            // Only the year of the parsed date is used. A string that cannot be
                            // parsed makes Convert.ToDateTime throw, while a null input yields
                            // DateTime.MinValue, giving year 1 and labels for 1, 0, -1 and -2.
                            DateTime dtMonth = Convert.ToDateTime(UC_JRQYvalue.SSSQZ);
                            // Example: if the date parses to a day in 2023, the four labels carry
                            // 2023, 2022, 2021 and 2020, for this year and the three years before
                            // it.
                            String L4CellValue = "       本    年（ " + dtMonth.Year.ToString() + "  年)";
                            String L5CellValue = "       前一年度（ " + (dtMonth.Year - 1).ToString() + "  年）";
                            String L6CellValue = "       前二年度（ " + (dtMonth.Year - 2).ToString() + "  年）";
                            String L7CellValue = "       前三年度（ " + (dtMonth.Year - 3).ToString() + "  年）";
                            // The labels go in column 2, with the current year at row 6 counting
                            // down to the earliest year at row 3, so older years sit higher in the
                            // grid.
                            rdg.SetCellValue(L4CellValue.ToString(), "2", "6", true, false);
                            rdg.SetCellValue(L5CellValue.ToString(), "2", "5", true, false);
                            rdg.SetCellValue(L6CellValue.ToString(), "2", "4", true, false);
                            rdg.SetCellValue(L7CellValue.ToString(), "2", "3", true, false);
                        }
                    }
                    break;
                case "Sf19a5009cab4b96b85b69dec17b0147":
                    // Runs once per DataSource row and uses the loop index as the row key, so each
                    // row's column 10 tooltip shows that row's own L10 value. An empty DataSource
                    // sets no tooltips.
                    for (int i = 0; i < rdg.DataSource.Count; i++)
                    {
                        rdg.SetCellTooltip("10", i.ToString(), rdg.DataSource[i].L10);
                    }
                    break;
                case "S90d2851286b4bdd9743db8706c8bd86":
                    // For each row, the column 2 tooltip either repeats the cell's displayed text
                    // (the GetCellValue call) or, when L2 is null or empty, shows a hint asking
                    // the user to double-click to choose a code and name.
                    for (int i = 0; i < rdg.DataSource.Count; i++)
                    {
                        // The test is on the entity's L2 field, but the tooltip text comes from
                        // the cell. The two can differ if the cell shows something other than the
                        // raw field.
                        if (!String.IsNullOrEmpty(rdg.DataSource[i].L2))
                        {
                            rdg.SetCellTooltip("2", i.ToString(), rdg.GetCellValue("2", i.ToString(), true));
                        }
                        else
                            rdg.SetCellTooltip("2", i.ToString(), "双击选择减免性质代码及名称");//此处用于赋值

                    }
                    break;
                //第15页--成本支出明细表
                case "S7c3ecb7ee804d0ea4ed3c5e55cea232":
                    // Same per-row tooltip rule as the previous case, applied to a second
                    // template.
                    for (int i = 0; i < rdg.DataSource.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(rdg.DataSource[i].L2))
                        {
                            rdg.SetCellTooltip("2", i.ToString(), rdg.GetCellValue("2", i.ToString(), true));
                        }
                        else
                            rdg.SetCellTooltip("2", i.ToString(), "双击选择减免性质代码及名称");//此处用于赋值

                    }
                    break;

                case "S7ca08c0d42546f38386e7acd679be5f":
                    // Value only gates this case. The checkbox state is read from the first
                    // DataSource row, so the grid needs at least one row, with non-null L2 and L3.
                    if (Value != null)
                    {
                        // Both boxes start unchecked and are ticked independently, so both, either
                        // or neither can show as checked.
                        String str1 = "☐是";
                        String str2 = "☐否";
                        // The match is an ordinal, case-sensitive substring test. "True" or
                        // "IsTrue" ticks the box, but "true" does not.
                        if (rdg.DataSource[0].L2.Contains("True"))
                        {
                            str1 = "☑是";
                        }
                        if (rdg.DataSource[0].L3.Contains("True"))
                        {
                            str2 = "☑否";
                        }
                        // The "yes" box goes in column 2 and the "no" box in column 3, both in row
                        // 0.
                        rdg.SetCellValue(str1, "2", "0", true, false);
                        rdg.SetCellValue(str2, "3", "0", true, false);
                    }
                    break;
                case "S21f235c660b427d9ef19dd5cf34135d":
                    // Writes a dash placeholder into column 6, row 10. It passes false for the
                    // first flag, unlike the other SetCellValue calls here, which pass true.
                    rdg.SetCellValue("— —", "6", "10", false, false);
                    break;
            }

        }
        /// <summary>
        /// 报表缩略文本赋值
        /// </summary>
        /// <param name="rdg"></param>
        public static void SetFooterCellValue(ReportDataGrid<SB_MBBEntity> rdg)
        {
            // Keyed by the grid's Name like SetCellValue. Only one template gets footer
            // placeholders here; other names fall through with no change.
            switch (rdg.Name)
            {
                case "Sf7d520286814796930be2912119eb1f":
                    // Footer row 0, columns 1 and 2, get a dash placeholder.
                    rdg.SetFooterCellValue("1", "0", "--");
                    rdg.SetFooterCellValue("2", "0", "--");
                    break;
            }

        }

        #endregion

        #region 报表底部备注
        /// <summary>
        /// 报表底部备注
        /// </summary>
        /// <param name="MBZJ">模板主键</param>
        /// <param name="gd">Grid对象</param>
        public static void SetFootText(string MBZJ, Grid gd)
        {

            // MBZJ is the template key passed by the caller rather than read from a grid. Keys
            // without a case add no row and no text to gd.
            switch (MBZJ)
            {
                #region 增值税申报常规申报表
                //一般纳税人-增值税附加税减免缴纳申报表
                case "Sf19a5009cab4b96b85b69dec17b0147":
                    // Adds a 1000-wide red notice about exemptions from education surcharges, with
                    // manual steps for selecting the reduction code. The leading line break puts a
                    // blank line between the grid content and the notice.
                    FootTextShow(gd, 1000,
                                            "\r\n" +
                                            "温馨提示：根据 《财政部 国家税务总局关于扩大有关政府性基金免征范围的通知》（财税〔2016〕12号）规定，从2016年2月1日起，月纳税销售额不超10万元（季纳税销售额不超过30万元）的缴纳义务人，免征教育费附加、地方教育附加。"
                                            + "如系统无自动计算减免税额，则“教育费附加”和“地方教育费附加”需手动选择减免，具体操作方式为：在“减免性质代码”（教育费附加选择“0061042802|按月纳税的月销售额或营业额不超过10万元缴纳义务人免征教育费附加|《财政部 国家税务总局关于扩大有关政府性基金免征范围的通知》 财税〔2016〕12号第一条”，地方教育费附加选择“0099129999其他”），并录入减免金额。");
                    break;
                //案例-增值税常规申报表
                case "S4edf9eb009b470686d1bdf46189a186":
                    // Same notice text and width as the previous case, for a second template key.
                    // Editing one string does not change the other.
                    FootTextShow(gd, 1000,
                                            "\r\n" +
                                            "温馨提示：根据 《财政部 国家税务总局关于扩大有关政府性基金免征范围的通知》（财税〔2016〕12号）规定，从2016年2月1日起，月纳税销售额不超10万元（季纳税销售额不超过30万元）的缴纳义务人，免征教育费附加、地方教育附加。"
                                            + "如系统无自动计算减免税额，则“教育费附加”和“地方教育费附加”需手动选择减免，具体操作方式为：在“减免性质代码”（教育费附加选择“0061042802|按月纳税的月销售额或营业额不超过10万元缴纳义务人免征教育费附加|《财政部 国家税务总局关于扩大有关政府性基金免征范围的通知》 财税〔2016〕12号第一条”，地方教育费附加选择“0099129999其他”），并录入减免金额。");
                    break;
                case "S1167c69fe4b45f29799dcaa4b9fe67b":
                    // A narrower, 820-wide two-item notice. The second line starts with spaces so
                    // its numbering lines up under the first item after the wrap.
                    FootTextShow(gd, 820,
                                            "\r\n" +
                                            "温馨提示：1、系统自动提取当期开具的增值税专用发票（含自开和代开）、普通发票数据。核对数据前，请先确认当期开票数据已全部上传至税务系统。\r\n" +
                                                  "                 2、若当期小规模增值税常规申报表已保存，智税助手（增值税）数据填充后，常规申报表数据将被覆盖。");
                    break;
                #endregion
            }
        }
        #endregion

        #region 报表右边备注
        /// <summary>
        /// 报表右边备注
        /// </summary>
        /// <param name="MBZJ">模板主键</param>
        /// <param name="gd">Grid对象</param>
        public static void SetRightText(string MBZJ, Grid gd)
        {
        }
        #endregion

        #region 白色字体居中显示TextBlock
        /// <summary>
        /// 显示白色字体 TextBlock
        /// </summary>
        /// <param name="brush">Brush颜色对象</param>
        /// <param name="Width">宽度文本内容宽度</param>
        /// <param name="Height">高度文本内容宽度</param>
        /// <returns></returns>
        public static TextBlock CreateWhiteText(Brush brush, int Width = -1, int Height = -1)
        {
            // Whatever the method name says, the text colour is the brush passed in; nothing here
            // forces white.
            TextBlock txtReportName = new TextBlock();
            // Wrapping is on, so long notices break onto several lines within the set Width. With
            // no Width, they wrap to the space the layout gives them.
            txtReportName.TextWrapping = TextWrapping.Wrap;

            txtReportName.Foreground = brush;
            txtReportName.VerticalAlignment = VerticalAlignment.Top;
            txtReportName.HorizontalAlignment = HorizontalAlignment.Left;
            // -1 is the "not set" sentinel for both sizes. Leaving the property alone keeps WPF's
            // default NaN, which sizes the block to its content.
            if (Width != -1)
            {
                txtReportName.Width = Width;
            }
            if (Height != -1)
            {
                txtReportName.Height = Height;
            }
            return txtReportName;
        }
        #endregion

        #region 设置底部文本
        /// <summary>
        /// 设置底部文本
        /// </summary>
        /// <param name="gd">grid容器</param>
        /// <param name="Width">文本宽度</param>
        /// <param name="text">文本</param>
        public static void FootTextShow(Grid gd, int Width, string text)
        {
            // Each call appends one auto row to gd, so calling it twice for the same grid adds two
            // rows and two text blocks.
            RowDefinition rd_text = new RowDefinition { };
            gd.RowDefinitions.Add(rd_text);
            // Only the width is fixed. The height is left automatic so the wrapped text can grow
            // downward.
            TextBlock tblok = CreateWhiteText(new SolidColorBrush(Colors.Red), Width);
            tblok.Text = text;
            // WPF clamps a row index past the end to the last row. Example: with 2 existing rows
            // the Add makes 3, SetRow gets 4, and the block lands in row index 2, which is the row
            // just added.
            Grid.SetRow(tblok, gd.RowDefinitions.Count + 1);
            gd.Children.Add(tblok);
        }
        /// <summary>
        /// 设置右边文本
        /// </summary>
        /// <param name="gd">grid容器</param>
        /// <param name="Width">文本宽度</param>
        /// <param name="text">文本</param>
        public static void RightTextShow(Grid gd, int Width, int Height, string text)
        {
            // A third column is added only when gd has exactly two. A grid that already has three
            // reuses that column, and any other count gets no new column.
            if (gd.ColumnDefinitions.Count == 2)
            {

                ColumnDefinition cd_text = new ColumnDefinition { };
                gd.ColumnDefinitions.Add(cd_text);
            }
            TextBlock tblok = CreateWhiteText(new SolidColorBrush(Colors.Red), Width, Height);
            tblok.Text = text;
            // The text block is added only when the grid ends up with exactly three columns. For
            // any other column count the method returns without showing the text.
            if (gd.ColumnDefinitions.Count == 3)
            {
                // Column 3 is past the last index, and WPF clamps it to column 2, the third
                // column. The row span covers every current row, so the note runs down the full
                // height beside the report.
                Grid.SetColumn(tblok, 3);
                Grid.SetRowSpan(tblok, gd.RowDefinitions.Count);
                gd.Children.Add(tblok);
            }
        }
        #endregion

        #region 是否显示行删除增加菜单
        /// <summary>
        /// 是否显示行删除增加菜单
        /// </summary>
        /// <param name="rdg">DataGrid对象</param>
        public static void SetIsAddOrDeleteButtonShow(ReportDataGrid<SB_MBBEntity> rdg)
        {
            // Keyed by the grid's Name, like SetCellValue. Listed templates get
            // isAddAndDeleteButton set to false, and unlisted grids keep their current flag value.
            switch (rdg.Name)
            {
                //小规模-增值税减免税申报明细表
                case "S4edf9eb009b470686d1bdf46189a186":
                    // Several of these keys also appear in SetFootText, SetCellValue or
                    // SetCellBorderHidden, so the same template gets more than one tweak.
                    rdg.isAddAndDeleteButton = false;
                    break;
                case "S976405df897451285850570a13195cc":
                    rdg.isAddAndDeleteButton = false;
                    break;
                //国税-小规模-增值税附加
                case "Sf19a5009cab4b96b85b69dec17b0147":
                    rdg.isAddAndDeleteButton = false;
                    break;
                //城市维护建设税
                case "S896a06526cd4d72bfb43357e156a951":
                    rdg.isAddAndDeleteButton = false;
                    break;
                //案例-增值税常规申报表
                case "S7ca08c0d42546f38386e7acd679be5f":
                    rdg.isAddAndDeleteButton = false;
                    break;
                //增值税减免税明细表
                case "Sb0994246a1241bf827e3e0efcbb801a":
                    rdg.isAddAndDeleteButton = false;
                    // For this key and the next, the grid is rebound to its own DataSource right
                    // after the flag changes. The other cases only change the flag.
                    rdg.DataBinding(rdg.DataSource);
                    break;

                //排污费
                case "S83c96a15344429890a661b88b0b2300":
                    rdg.isAddAndDeleteButton = false;
                    rdg.DataBinding(rdg.DataSource);
                    break;

            }
        }
        #endregion

        #region 报表画线
        /// <summary>
        /// 报表画线
        /// </summary>
        /// <param name="MBZJ">模板主键</param>
        public static void SetCellBorderHidden(string MBZJ, ReportDataGrid<SB_MBBEntity> rdg)
        {
            // MBZJ is a template key passed separately from rdg, so the grid's Name and the key
            // can differ. Unlisted keys leave all borders as they are.
            switch (MBZJ)
            {
                //国地税通用-车辆购置税纳税申报表-2栏
                case "33a32d7a3fe249b0bed87b6d2be77f8f":
                    //隐藏申报表第7、8行的第一，二，三列上下边框
                    rdg.SetCellBorder(2, 1, 5, 1);
                    // Each call passes two row/column integer pairs. In most calls the second and
                    // fourth numbers match and the first is lower than the third, so each call
                    // spans one column down a run of rows.
                    rdg.SetCellBorder(2, 2, 5, 2);
                    rdg.SetCellBorder(7, 1, 8, 1);
                    rdg.SetCellBorder(7, 2, 8, 2);
                    rdg.SetCellBorder(7, 3, 8, 3);
                    break;
                //国地税通用-企业所得税月（季）度预缴纳税申报表（A类，2017年版）-6栏
                case "1eef587e18434758b992725262cf4193":
                    // Single-call cases span one column across a small block of rows.
                    rdg.SetCellBorder(3, 0, 4, 0);
                    break;
                case "d1ab6ea799fe45849568a97a579b3165":
                    //国地税通用-印花税纳税申报（报告）表-5栏
                    rdg.SetCellBorder(2, 0, 3, 0);
                    // Five calls for this template, over column 0 in two row blocks and columns 1
                    // and 5 in matching blocks. This key also appears in SetValueBold.
                    rdg.SetCellBorder(5, 0, 6, 0);
                    rdg.SetCellBorder(2, 1, 3, 1);
                    rdg.SetCellBorder(2, 5, 3, 5);
                    rdg.SetCellBorder(5, 5, 6, 5);
                    break;
                case "0b99bb97ef1f4c8eb65f0690b6fba13d":
                    //国地税通用-企业所得税年度纳税申报表（A类）-3栏
                    rdg.SetCellBorder(3, 27, 4, 27);
                    rdg.SetCellBorder(8, 27, 9, 27);
                    rdg.SetCellBorder(3, 28, 4, 28);
                    rdg.SetCellBorder(8, 28, 9, 28);
                    break;
                case "4455cca1b8cd46f88dd94aebe95747e0":
                    //国地税通用-非居民企业所得税月（季）度申报表-3栏
                    rdg.SetCellBorder(1, 0, 2, 0);
                    break;
                case "d96079653ddc47c686819173ebc65d3d":
                    rdg.SetCellBorder(5, 0, 7, 0);
                    break;
                case "1027c4ffab4f4e05a8a0593ae6432dc0":
                    rdg.SetCellBorder(2, 0, 3, 0);
                    rdg.SetCellBorder(2, 1, 3, 1);
                    rdg.SetCellBorder(5, 0, 6, 0);
                    rdg.SetCellBorder(5, 1, 6, 1);
                    break;
                case "c82781344e69479da78e497eed78473e":
                    //地税-所得税-印花税纳税申报表(四)-3栏
                    rdg.SetCellBorder(2, 3, 3, 3);
                    // Unlike the first call, this one ends at row 4 instead of row 3, so column 1
                    // is covered over a longer run of rows.
                    rdg.SetCellBorder(2, 1, 4, 1);
                    break;
                case "1750fdddc7be4a8fa8b6fdfa130119f2":
                    //地税-财产和行为税-印花税纳税申报表(十一) -3栏
                    rdg.SetCellBorder(4, 0, 5, 0);
                    break;
                case "47378b2f6e7c4144bebafd6c856f68da":
                    //地税-财产和行为税-印花税纳税申报表(十五)_A-3栏
                    rdg.SetCellBorder(2, 0, 4, 0);
                    // Column 1 runs one row further, to row 5, than column 0 in the call before.
                    rdg.SetCellBorder(2, 1, 5, 1);
                    rdg.SetCellBorder(7, 0, 8, 0);
                    rdg.SetCellBorder(7, 1, 8, 1);
                    break;
                case "fd28b8748dd44bd79526dfecd30aeefb":
                    //地税-文化事业建设费缴费申报（非委托代征对象填写）-8栏
                    rdg.SetCellBorder(1, 11, 3, 11);
                    break;
                case "df1fef6cf4e24f4392179b50d6c6c180":
                    //地税-车船税纳税申报表(V15.05)-8栏
                    rdg.SetCellBorder(2, 0, 4, 0);
                    rdg.SetCellBorder(2, 1, 4, 1);
                    break;
                case "c4533a817f73407cac2bb977ed1d43b9":
                    //地税-印花税年度延期缴纳税款申报表(二)-8栏
                    rdg.SetCellBorder(3, 1, 5, 1);
                    rdg.SetCellBorder(3, 2, 5, 2);
                    // Column 3 reaches row 9, while columns 1 and 2 above stop at row 5.
                    rdg.SetCellBorder(3, 3, 9, 3);
                    break;
                case "d34637cdadad4959a95c54609a82f524":
                    //地税-个体户生产经营所得征收管理表-10栏
                    rdg.SetCellBorder(2, 0, 6, 0);
                    break;
                case "09d236272b3e47ca9a340b693ad11879":
                    //地税-印花税减免税申报表(三)-8栏
                    rdg.SetCellBorder(3, 1, 7, 1);
                    rdg.SetCellBorder(3, 2, 7, 2);
                    rdg.SetCellBorder(3, 3, 7, 3);
                    break;
                case "16bca8093864419fac9ab3131928ea09":
                    //地税-印花税减免税申报表(九)-7栏
                    rdg.SetCellBorder(2, 0, 7, 0);
                    // The first group covers columns 0 to 8 from row 2 to row 7. The second group
                    // starts and ends on row 1, one cell per column for columns 1 to 8.
                    rdg.SetCellBorder(2, 1, 7, 1);
                    rdg.SetCellBorder(2, 2, 7, 2);
                    rdg.SetCellBorder(2, 3, 7, 3);
                    rdg.SetCellBorder(2, 4, 7, 4);
                    rdg.SetCellBorder(2, 5, 7, 5);
                    rdg.SetCellBorder(2, 6, 7, 6);
                    rdg.SetCellBorder(2, 7, 7, 7);
                    rdg.SetCellBorder(2, 8, 7, 8);
                    // In these calls the start and end pairs are identical, so each one names a
                    // single cell in row 1.
                    rdg.SetCellBorder(1, 1, 1, 1);
                    rdg.SetCellBorder(1, 2, 1, 2);
                    rdg.SetCellBorder(1, 3, 1, 3);
                    rdg.SetCellBorder(1, 4, 1, 4);
                    rdg.SetCellBorder(1, 5, 1, 5);
                    rdg.SetCellBorder(1, 6, 1, 6);
                    rdg.SetCellBorder(1, 7, 1, 7);
                    rdg.SetCellBorder(1, 8, 1, 8);
                    break;
                case "a9fe58c308b04b7ca1a9d3f6d829a1c7":
                    //地税-房土车船悬挂机动车监理事业费及残疾人就业保障金纳税申报表-14列
                    rdg.SetCellBorder(2, 0, 3, 0);
                    rdg.SetCellBorder(2, 1, 3, 1);
                    rdg.SetCellBorder(2, 2, 3, 2);
                    // Column 3 runs to row 6, further than columns 0 to 2, which stop at row 3.
                    rdg.SetCellBorder(2, 3, 6, 3);
                    break;
                case "04362e3bb1a04f46bd89e109723603ac":
                    //地税-印花税核定征收纳税申报表-3栏
                    rdg.SetCellBorder(2, 0, 6, 0);
                    break;
                case "bbf163c018404914a949d0975d6d3aaa":
                    //地税-印花税减免税申报表(五)-6栏
                    rdg.SetCellBorder(2, 0, 6, 0);
                    break;
                case "9c2abf78489941fe9433b53d3e39e24f":
                    //地税-印花税年度延期缴纳税款申报表(三)-7栏
                    rdg.SetCellBorder(2, 33, 6, 33);
                    break;
                case "e4e8555cb7fe46acb11d63df62d7f7fa":
                    //地税-印花税年度延期缴纳税款申报表(四/六)-6栏
                    //申报表第一行隐藏“6-1”+“4、对应补偿贸易合同的保税进口料件合同”那一栏左边框
                    //申报表第9行隐藏“1-3”+“第四列”左边框
                    //申报表第2行+第8行隐藏“1-2”+“第2-6列”右边框
                    //申报表第1行5-3隐藏“5-3”所在列的下边框
                    rdg.SetCellBorder(2, 5, 3, 5);
                    // The existing notes describe the effect as hiding left, right or bottom
                    // borders on specific row and column groups of this form.
                    rdg.SetCellBorder(2, 6, 3, 6);
                    rdg.SetCellBorder(2, 8, 5, 8);
                    rdg.SetCellBorder(9, 1, 10, 1);
                    rdg.SetCellBorder(9, 2, 10, 2);
                    rdg.SetCellBorder(5, 4, 8, 4);
                    rdg.SetCellBorder(5, 6, 8, 6);
                    // The only use of the separate bottom-border helper in this method. It takes a
                    // single row and column pair, (5, 3).
                    rdg.SetCellBottomBorderHidden(5, 3);

                    break;
                case "3970c039ec1c43d7a4f0bcf4c3c70272":
                    //地税-印花税减免税申报表(八)-6栏，第3行单元格背景色覆盖表格线
                    rdg.SetCellBorder(2, 4, 4, 4);
                    break;
                case "59373f553bfb427992bb0bcdf3b29182":
                    //地税-印花税减免税申报表(二)-7栏
                    rdg.SetCellBorder(3, 0, 7, 0);
                    break;
                case "fbda0335c395434fa36d3c4e56e9f083":
                    //地税-房产税纳税申报表-8栏
                    rdg.SetCellBorder(9, 2, 10, 2);
                    rdg.SetCellBorder(9, 3, 10, 3);
                    rdg.SetCellBorder(4, 4, 5, 4);
                    rdg.SetCellBorder(7, 4, 10, 4);
                    rdg.SetCellBorder(4, 7, 10, 7);
                    rdg.SetCellBorder(7, 10, 10, 10);
                    rdg.SetCellBorder(4, 15, 5, 15);
                    rdg.SetCellBorder(2, 11, 5, 11);
                    rdg.SetCellBorder(2, 12, 5, 12);
                    break;
                case "b7877be3b3494f15b900343e88d03227":
                    //地税-城镇土地使用税纳税申报表-7栏
                    rdg.SetCellBorder(2, 3, 3, 3);
                    rdg.SetCellBorder(5, 3, 6, 3);
                    rdg.SetCellBorder(2, 5, 3, 5);
                    break;
                case "b250d1466be045e58c6d7e9cb23c5177":
                    //地税-所得税-工资薪金所得纳税申报表-21栏
                    rdg.SetCellBorder(3, 0, 4, 0);
                    rdg.SetCellBorder(3, 1, 4, 1);
                    rdg.SetCellBorder(4, 0, 5, 0);
                    rdg.SetCellBorder(4, 1, 5, 1);
                    break;

            }
        }
        #endregion

        #region 报表默认隐藏或显示
        /// <summary>
        /// 报表默认显示隐藏
        /// </summary>
        /// <param name="ReportName">报表名称</param>
        /// <param name="Visibility">可见性</param>
        public static void SetTableItemVisibility(string ReportName, Visibility Visibility, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // The lookup in the dictionary of reports returns null when nothing matches
            // ReportName, and the method then does nothing.
            ReportDataGrid<SB_MBBEntity> rdg = ReportDataGridByReportName(dicReports, ReportName);
            if (rdg != null)
            {
                // Expects the grid's parent to be a Grid whose parent is a ScrollViewer. If the
                // first parent is not a Grid, the `as` gives null and reading its Parent throws.
                // Only the final TabItem step is checked for null.
                var tabItem1 = ((rdg.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                if (tabItem1 != null)
                {
                    // The whole tab page is hidden or shown, not just the grid, so other content
                    // on that page changes with it.
                    tabItem1.Visibility = Visibility;
                }
            }
        }

        #endregion

        #region 获取tabitem可见性
        /// <summary>
        /// 获取报表所在页签的可见性
        /// </summary>
        /// <param name="rdg">报表</param>
        public static Visibility GetTableItemVisibility(ReportDataGrid<SB_MBBEntity> rdg)
        {
            if (rdg != null)
            {
                // Uses the same parent chain as SetTableItemVisibility, with the same requirement
                // that the first two ancestors be a Grid and then a ScrollViewer.
                var tabItem1 = ((rdg.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                if (tabItem1 != null)
                {
                    return tabItem1.Visibility;
                }
            }
            // A null grid, or a chain that does not end in a TabItem, reports Collapsed, the same
            // answer as a tab that really is collapsed.
            return Visibility.Collapsed;

        }

        /// <summary>
        /// Generic form of GetTableItemVisibility for grids of any entity type. It walks the same
        /// Grid, ScrollViewer and TabItem chain and also falls back to Collapsed.
        /// </summary>
        public static Visibility GetReportVisibility<T>(ReportDataGrid<T> rdg)
        {
            if (rdg != null)
            {
                var tabItem1 = ((rdg.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                if (tabItem1 != null)
                {
                    return tabItem1.Visibility;
                }
            }
            return Visibility.Collapsed;

        }
        #endregion

        #region 报表设置加粗
        /// <summary>
        /// 报表设置加粗
        /// </summary>
        /// <param name="MBZJ">模板主键</param>
        public static void SetValueBold(string MBZJ, ReportDataGrid<SB_MBBEntity> rdg)
        {
            try
            {
                // MBZJ is passed in separately from rdg, as in SetCellBorderHidden. Unlisted keys
                // change no font weights.
                switch (MBZJ)
                {
                    //国税-小规模-增值税及附加税费申报表-23栏
                    case "c6044ed481a348f9a5d5c14ff6fbcb74":
                        // Column 1 is bolded in rows 0, 4, 6 to 8 and 10 to 23. Each row needs its
                        // own call, so adding a bold row means adding a line here.
                        rdg.SetCellFontWeight("1", "0", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "4", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "6", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "7", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "8", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "10", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "11", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "12", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "13", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "14", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "15", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "16", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "17", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "18", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "19", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "20", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "21", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "22", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "23", FontWeights.Bold);
                        break;

                    //国税-一般纳税人-增值税申报表-31栏
                    case "50d65fc9cf8b459a81707246d14dca02":
                        // Covers row 0 in columns 1 and 2, then selected rows of column 2, up to
                        // row 130.
                        rdg.SetCellFontWeight("1", "0", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "0", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "7", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "13", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "14", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "25", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "31", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "32", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "38", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "70", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "104", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "117", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "129", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "130", FontWeights.Bold);
                        break;

                    //国税-一般纳税人-增值税附加税费申报表-13栏
                    case "d838c58da4644195b31ba712337a7a25":
                        // Both column 1 and column 2 have a bold row 0, and each column then has
                        // its own list of bold rows.
                        rdg.SetCellFontWeight("1", "0", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "14", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "25", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "26", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "0", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "5", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "7", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "12", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "14", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "16", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "18", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "20", FontWeights.Bold);
                        rdg.SetCellFontWeight("2", "22", FontWeights.Bold);
                        break;
                    //国地税通用-印花税纳税申报（报告）表-1栏
                    case "d1ab6ea799fe45849568a97a579b3165":
                        rdg.SetCellFontWeight("1", "2", FontWeights.Bold);
                        break;

                    //小规模-企业所得税月（季）度预缴纳税申报表（B类）-10栏
                    case "18b8535133044b48b44fbce4438f0f43":
                        rdg.SetCellFontWeight("1", "0", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "9", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "16", FontWeights.Bold);
                        break;

                    //国地税--其他-报表-1栏
                    case "fe09e4e960fc4f5f87ceec5f488acc66":
                        rdg.SetCellFontWeight("2", "0", FontWeights.Bold);
                        break;

                    case "e5953ef1154d464aa1b4ab50d07be1e3":
                        rdg.SetCellFontWeight("1", "0", FontWeights.Bold);
                        break;

                    //国地税通用-减（免）税申报明细表（附表5-1）_A-事项名称-6
                    case "c975a55bf3c2455293efd171d320e7d7":
                        rdg.SetCellFontWeight("1", "6", FontWeights.Bold);
                        break;

                    //地税-所得税-工资薪金所得纳税申报表-1栏
                    case "0713760b0d174251b6da62d9edaa626f":
                        // This case and the next use the head-cell variant with the same
                        // column-then-row strings. This case bolds row 0 and row 1 of column 1.
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("1", "1", FontWeights.Bold);
                        break;

                    //地税-所得税-个体工商户全年应纳税所得额及算数减免税统计表-1栏
                    case "f9b0df2eee9844bdb7f02ee40d3ced97":
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;

                    //地税-个体户生产经营所得征收管理表-1栏
                    case "486e9921fadb45159e1a79cbd4416ec5":
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        // Mixes both variants: the head-cell call on column 1 row 0, and the
                        // ordinary call on column 1 row 15.
                        rdg.SetCellFontWeight("1", "15", FontWeights.Bold);
                        break;

                    //地税--高速公路计费统计表-1栏
                    case "4020dbe7fe864280a2007e440fd4fbfa":
                        rdg.SetCellFontWeight("1", "2", FontWeights.Bold);
                        break;

                    //地税-非所得税年(季)度综合缴库（退库）申报表-7栏
                    case "7195ffd639a54eec89821279c879c259":
                        // Column 1 rows 13, 26 and 39, evenly spaced 13 rows apart.
                        rdg.SetCellFontWeight("1", "13", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "26", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "39", FontWeights.Bold);
                        break;

                    //地税-车船税纳税申报表(V15.05)-8栏
                    case "f7e21ffd136f4649b5e728c1ef3ff8a4":
                        rdg.SetCellFontWeight("1", "1", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "29", FontWeights.Bold);
                        break;

                    //地税-个人所得税代扣代缴明细报告表-1栏
                    case "c6788ad29e314e57b3c8e55aa10e4197":
                        rdg.SetCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    //地税-工伤保险费申报表-10栏
                    case "a4c5208892974ffc8e1433bc73e01acd":
                        rdg.SetCellFontWeight("1", "3", FontWeights.Bold);
                        break;
                    //地税-残疾人保险费申报表-8栏
                    case "5ed218e696f84cf6b5579c80a6df37db":
                        rdg.SetCellFontWeight("1", "2", FontWeights.Bold);
                        break;
                    //地税-房产税纳税申报表-8栏
                    case "fbda0335c395434fa36d3c4e56e9f083":
                        // Same key as a SetCellBorderHidden case, so that template gets both
                        // border and bold changes when both methods run.
                        rdg.SetCellFontWeight("1", "5", FontWeights.Bold);
                        break;
                    //地税-城镇土地使用税纳税申报表-7栏
                    case "b7877be3b3494f15b900343e88d03227":
                        rdg.SetCellFontWeight("1", "0", FontWeights.Bold);
                        rdg.SetCellFontWeight("1", "4", FontWeights.Bold);
                        break;
                    //地税-文化事业建设费缴费申报（委托代征对象填写）-7栏
                    case "06f0737b1a5f43b19a99c8dfe02e071d":
                        rdg.SetCellFontWeight("1", "0", FontWeights.Bold);
                        break;

                }
            }
            catch (Exception ex)
            {


                // Any exception from the grid calls is rethrown to the caller. Cells set bold
                // before the failing call stay bold.
                throw ex;
            }
        }
        #endregion
    }
}
