/*
 * Handles a double-click on a report cell. The clicked control's name yields the column, row and
 * report key, and the GNZJ function key with the report key picks a branch. That branch opens a
 * picker over a code-to-name dictionary and writes the choice into a ReportDataGrid cell and the
 * row entity's key field. The dictionaries come from the loader methods below, each querying
 * ServerConfigManager.ScreenUS_CSGLJMMX with a fixed config id, and several are cached in static
 * fields shared across clicks. Each picker's result is read right after its ShowDialog, from
 * Common.SDSNBTSZD() or the window's ReturnValue, so that read must follow its own dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 双击对应的报表单元格时做处理的方法
    /// </summary>
    public class CellMouseDoubleClickClass
    {
        /// <summary>
        /// Country code-to-name map, loaded once when the type initializes. It is passed to every
        /// country picker and searched by DictionaryCountryFindKeyByValue, which reloads it if it
        /// is null or empty.
        /// </summary>
        private static Dictionary<string, string> dicGJZD = Common.GJDQDMMC();
        /// <summary>
        /// From here on the static dictionaries hold picker lists. dicSYLY, dicDLSYLY, dicSYML,
        /// dicGJSYML and dicYHXM are reassigned by a loader call just before their dialog, so they
        /// keep only the list of the last click. dicCZJYLX, ListTreeNodeSSHY, dHYMX, dicBZ and
        /// InitGLLXdic are loaded only when null or empty and are then reused for the life of the
        /// process.
        /// </summary>
        private static Dictionary<string, string> dicSYLY = new Dictionary<string, string>();
        private static Dictionary<string, string> dicDLSYLY = new Dictionary<string, string>();
        private static Dictionary<string, string> dicSYML = new Dictionary<string, string>();
        private static Dictionary<string, string> dicGJSYML = new Dictionary<string, string>();
        private static Dictionary<string, Dictionary<string, string>> dicCZDSFLX = new Dictionary<string, Dictionary<string, string>>();
        private static Dictionary<string, string> dicCZJYLX = new Dictionary<string, string>();
        private static Dictionary<string, string> dicYHXM = new Dictionary<string, string>();
        private static Dictionary<string, string> dicSSKCL=new Dictionary<string,string>();
        /// <summary>
        /// InitdicForMS and InitdicForJS are public and are replaced with GetMSXM() and GetJMXM()
        /// results each time their detail rows are double-clicked under the S58619e... function
        /// key.
        /// </summary>
        public static Dictionary<string, string> InitdicForMS = new Dictionary<string, string>();
        public static Dictionary<string, string> InitdicForJS = new Dictionary<string, string>();
        /// <summary>
        /// Non-resident picker lists, replaced by GetFJMQY_JMDM and GetFJMQY_XDMC each time one of
        /// their rows is double-clicked.
        /// </summary>
        static Dictionary<string, string> dicForFJM_JMDM = new Dictionary<string, string>();
        static Dictionary<string, string> dicForFJM_XDMC = new Dictionary<string, string>();
        private static Dictionary<string, string> InitdicForJS_YHS = new Dictionary<string, string>();
        /// <summary>
        /// Tree nodes for the industry picker, built by GetYXZCSYQJYLXSSHY. An empty list makes the
        /// next click query the server again.
        /// </summary>
        public static List<TreeNodeEntity> ListTreeNodeSSHY = new List<TreeNodeEntity>();
        static Dictionary<string, string> dHYMX = new Dictionary<string, string>();
        public static Dictionary<string, string> dicBZ = new Dictionary<string, string>();
        /// <summary>
        /// Filled in place by GLLXDMMC, which clears it first, so any code holding this reference
        /// sees the reloaded entries.
        /// </summary>
        public static Dictionary<string, string> InitGLLXdic = new Dictionary<string, string>();
        /// <summary>
        /// Set to false at the start of the two company-data branches and set to true there only
        /// when the call returns an object whose text is "100". No other code in this class writes
        /// it.
        /// </summary>
        public static bool IsSave = false;
        /// <summary>
        /// 点击报表是否修改内容之后是要保存的
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="dicReports"></param>
        /// <param name="GNZJ"></param>
        /// <returns></returns>
        public static bool CellMouseDoubleClick(Object sender, Dictionary<string, Dictionary<object, object>> dicReports, String GNZJ)
        {
            // ret is set to true only by the branches that assign it after a selection, and
            // several branches write cells without touching it. The early exit for placeholder
            // text returns true by itself, and the catch block returns whatever value ret had
            // reached.
            bool ret = false;
            try
            {
                // These stay empty when sender is neither a TextBlock nor a TextBox. In that case
                // no report-key test below matches and no cell is written.
                string hang = "";
                string lie = "";
                string bbname = "";
                string yuanshizhi = "";
                //获取文本框类型表格的所在行、列、报表等

                if (sender is TextBlock)
                {
                    // The control's Name is split on '_': part 1 becomes lie, part 2 hang and part
                    // 3 bbname. For a name like "c_5_15_Sxyz", lie is "5", hang is "15" and bbname
                    // is "Sxyz". hang is later parsed as a row index, so a non-numeric part throws
                    // and the catch block reports it.
                    hang = (sender as TextBlock).Name.Split('_')[2];
                    lie = (sender as TextBlock).Name.Split('_')[1];
                    bbname = (sender as TextBlock).Name.Split('_')[3];
                    yuanshizhi = (sender as TextBlock).Text;
                    if (yuanshizhi == null)
                    {
                        yuanshizhi = "";
                    }

                }
                // TextBox cells are decoded the same way as TextBlock cells. yuanshizhi is
                // normalised to "" instead of null, so the comparisons and picker calls below
                // always get a string.
                TextBox tb = sender as TextBox;
                if (tb != null)//因为主表附表中金额类的是文本框直接输入所以用TextBox
                {
                    hang = tb.Name.Split('_')[2];
                    lie = tb.Name.Split('_')[1];
                    bbname = tb.Name.Split('_')[3];
                    yuanshizhi = (sender as TextBox).Text;
                    if (yuanshizhi == null)
                    {
                        yuanshizhi = "";
                    }
                }


                // Cells showing "— —" or "*" are left alone. The method returns true at once
                // without opening a picker or touching any grid.
                if (yuanshizhi == "— —" || yuanshizhi == "*")
                {
                    return true;
                }
                //赋值序列为值
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicNameAnReportName = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                //赋值报表名称为key,此报表中数据为value的集合
                foreach (KeyValuePair<string, Dictionary<object, object>> kvp in dicReports)
                {
                    // Each inner key is cast to SB_BBMBEntity, and its ITEMNANE becomes the lookup
                    // name for the grid stored as the value. When two reports share a name, the
                    // first one met is kept. Later lookups use the indexer, so a name missing here
                    // throws KeyNotFoundException, and the outer catch shows it as an error
                    // dialog.
                    foreach (KeyValuePair<object, object> k in kvp.Value)
                    {
                        SB_BBMBEntity sbbbmb = k.Key as SB_BBMBEntity;
                        if (!dicNameAnReportName.ContainsKey(sbbbmb.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> ss = k.Value as ReportDataGrid<SB_MBBEntity>;
                            dicNameAnReportName.Add(sbbbmb.ITEMNANE, ss);
                        }
                    }
                }
                #region "增值税纳税申报表（小规模纳税人适用）（适用于增值税小规模纳税人）GNZJ == S51e78837f0f74ca5a8c5acdedc667d7"
                // The blocks inside this function key are separate if statements, not else-ifs.
                // The tests on bbname, lie and hang therefore all run, and one click can satisfy
                // more than one block.
                if (GNZJ.Equals("S51e78837f0f74ca5a8c5acdedc667d7"))
                {
                    // 基础信息 和 A000000_300 和 A108010 和 A108020 和 A108030
                    #region "国家地区、生产经营地区代码与名称 国家、地区"
                    if ((bbname == "S21f235c660b427d9ef19dd5cf34135d" && lie == "6" || bbname == "Se624dfff2dc4f56a37c37963211b3ad" && lie == "6" || bbname == "S46164e95ab94bbba5da60e49d80895a" && lie == "1"
                            || bbname == "Sb4b035c872f46be801d2e9b9ea0a6d9" && lie == "1" || bbname == "Sae54b30a5cc40b091d0cd705c1312ac" && lie == "1" || bbname == "S06dbc7260b04d2b90b3d9f0c5e0dcfb" && lie == "1")
                        )
                    {
                        // SDSGLBXZWindow opens with first argument 1, the country map and the
                        // current text. After it closes, Common.SDSNBTSZD() gives the choice. A
                        // null result leaves the grid untouched. A non-null result sets ret; an
                        // empty dictionary then clears the cell and key field, and a filled one
                        // writes the name of its first entry to the cell and its code to the key
                        // field.
                        SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(1, dicGJZD, yuanshizhi);
                        sdsglbxz.ShowDialog();
                        Dictionary<string, string> dic = Common.SDSNBTSZD();
                        if (dic != null)
                        {
                            ret = true;

                            // Each report key maps to a fixed grid name and key column. Se624...
                            // and S21f2... store the code in L6Key, and the other four cases store
                            // it in L1Key, with S46164... also writing into the A108020 grid. The
                            // L1Key cases then call
                            // CellValueChangeClass.A108000DistinguishCountryIsChange with the
                            // report key.
                            switch (bbname)
                            {
                                case "Se624dfff2dc4f56a37c37963211b3ad":
                                    ReportDataGrid<SB_MBBEntity> rdg = dicNameAnReportName["基础信息_1"];
                                    if (dic.Count > 0)
                                    {
                                        rdg.SetCellValue(dic.First().Value, lie, hang, false, false);//为表格赋值
                                        // The cell receives only the name, and L6Key on the
                                        // DataSource row at index hang receives the code. That
                                        // index counts every DataSource row, including any marked
                                        // deleted.
                                        rdg.DataSource[int.Parse(hang)].L6Key = dic.First().Key;//赋值序列
                                    }
                                    else
                                    {
                                        rdg.SetCellValue(null, lie, hang, false, false);//为表格赋值
                                        rdg.DataSource[int.Parse(hang)].L6Key = "";//赋值序列
                                    }
                                    break;
                                case "S21f235c660b427d9ef19dd5cf34135d":
                                    ReportDataGrid<SB_MBBEntity> rdgA000000_300 = dicNameAnReportName["A000000_300"];
                                    if (dic.Count > 0)
                                    {
                                        rdgA000000_300.SetCellValue(dic.First().Value, lie, hang, false, false);//为表格赋值
                                        rdgA000000_300.DataSource[int.Parse(hang)].L6Key = dic.First().Key;//赋值序列
                                    }
                                    else
                                    {
                                        rdgA000000_300.SetCellValue(null, lie, hang, false, false);//为表格赋值
                                        rdgA000000_300.DataSource[int.Parse(hang)].L6Key = "";//赋值序列
                                    }
                                    break;
                                case "Sb0994246a1241bf827e3e0efcbb801a":
                                    break;
                                case "Sb4b035c872f46be801d2e9b9ea0a6d9":
                                    ReportDataGrid<SB_MBBEntity> rdg18_1 = dicNameAnReportName["A108010 "];
                                    if (dic.Count > 0)
                                    {
                                        rdg18_1.SetCellValue(dic.First().Value, lie, hang, false, false);//为表格赋值
                                        rdg18_1.DataSource[int.Parse(hang)].L1Key = dic.First().Key;//赋值序列
                                    }
                                    else
                                    {
                                        rdg18_1.SetCellValue(null, lie, hang, false, false);//为表格赋值
                                        rdg18_1.DataSource[int.Parse(hang)].L1Key = "";//赋值序列
                                    }
                                    // Runs only after the new cell text and L1Key are in place,
                                    // and it receives the report key rather than the grid.
                                    CellValueChangeClass.A108000DistinguishCountryIsChange(bbname);
                                    break;
                                case "Sae54b30a5cc40b091d0cd705c1312ac":
                                    ReportDataGrid<SB_MBBEntity> rdg18_2 = dicNameAnReportName["A108020"];
                                    if (dic.Count > 0)
                                    {
                                        rdg18_2.SetCellValue(dic.First().Value, lie, hang, false, false);//为表格赋值
                                        rdg18_2.DataSource[int.Parse(hang)].L1Key = dic.First().Key;//赋值序列
                                    }
                                    else
                                    {
                                        rdg18_2.SetCellValue(null, lie, hang, false, false);//为表格赋值
                                        rdg18_2.DataSource[int.Parse(hang)].L1Key = "";//赋值序列
                                    }
                                    CellValueChangeClass.A108000DistinguishCountryIsChange(bbname);
                                    break;
                                case "S06dbc7260b04d2b90b3d9f0c5e0dcfb":
                                    ReportDataGrid<SB_MBBEntity> rdg18_3 = dicNameAnReportName["A108030 "];
                                    if (dic.Count > 0)
                                    {
                                        rdg18_3.SetCellValue(dic.First().Value, lie, hang, false, false);//为表格赋值
                                        rdg18_3.DataSource[int.Parse(hang)].L1Key = dic.First().Key;//赋值序列
                                    }
                                    else
                                    {
                                        rdg18_3.SetCellValue(null, lie, hang, false, false);//为表格赋值
                                        rdg18_3.DataSource[int.Parse(hang)].L1Key = "";//赋值序列
                                    }
                                    CellValueChangeClass.A108000DistinguishCountryIsChange(bbname);
                                    break;
                                case "S46164e95ab94bbba5da60e49d80895a":
                                    ReportDataGrid<SB_MBBEntity> rdg18_2_2 = dicNameAnReportName["A108020"];
                                    if (dic.Count > 0)
                                    {
                                        rdg18_2_2.SetCellValue(dic.First().Value, lie, hang, false, false);//为表格赋值
                                        rdg18_2_2.DataSource[int.Parse(hang)].L1Key = dic.First().Key;//赋值序列
                                    }
                                    else
                                    {
                                        rdg18_2_2.SetCellValue(null, lie, hang, false, false);//为表格赋值
                                        rdg18_2_2.DataSource[int.Parse(hang)].L1Key = "";//赋值序列
                                    }
                                    CellValueChangeClass.A108000DistinguishCountryIsChange(bbname);
                                    break;
                            }
                        }

                    }
                    #endregion

                    #region "基础信息 A000000_300 增值税纳税人分类 C3  纳税人资格 C4"
                    // Any report under this function key reaches this block when lie is "3", but
                    // only three report keys pick a grid and a list. The first key opens picker
                    // mode 13 and applies its choice immediately. The other two keys only open the
                    // picker, and the shared read below applies their choice.
                    if (lie == "3")
                    {
                        ReportDataGrid<SB_MBBEntity> rdg107020 = null;
                        if (bbname == "S598d015acc04b3fac186c4e333b7e66")
                        {
                            rdg107020 = dicNameAnReportName["A107020"];
                            dicYHXM = GetYHXM();
                            SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(13, dicYHXM, yuanshizhi, "glbbnew");
                            sdsglbxz.ShowDialog();
                            Dictionary<string, string> dic = Common.SDSNBTSZD();
                            if (dic != null)
                            {
                                ret = true;
                                if (rdg107020 != null)
                                {
                                    if (dic.Count > 0)
                                    {
                                        // Here the cell shows "code|name", unlike the country
                                        // cells above that show only the name, and L3Key keeps the
                                        // code alone. For example, a choice {"01":"X"} gives the
                                        // cell "01|X" and L3Key "01".
                                        rdg107020.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);//为表格赋值
                                        rdg107020.DataSource[int.Parse(hang)].L3Key = dic.First().Key;//赋值序列
                                    }
                                    else
                                    {
                                        rdg107020.SetCellValue(null, lie, hang, false, false);//为表格赋值
                                        rdg107020.DataSource[int.Parse(hang)].L3Key = "";//赋值序列
                                    }
                                }
                            }
                        }
                        if (bbname == "S17423de4711421a9d4936611791d4dc")
                        {
                            rdg107020 = dicNameAnReportName["A107020-2"];
                            dicYHXM = GetGGSSXMYHXM();
                            SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(13, dicYHXM, yuanshizhi, "glbbnew");
                            sdsglbxz.ShowDialog();
                        }
                        if (bbname == "Sb552e106f3c404dbd7f55f5ae1811a8")
                        {
                            rdg107020 = dicNameAnReportName["A107020-3"];
                            dicYHXM = GetHJXMYHXM();
                            SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(13, dicYHXM, yuanshizhi, "glbbnew");
                            sdsglbxz.ShowDialog();
                        }
                        // Applies the latest picker result to whichever grid rdg107020 was set to
                        // above. When no listed report key matched, rdg107020 stays null and no
                        // cell is written.
                        Dictionary<string, string> dic1 = Common.SDSNBTSZD();
                        if (dic1 != null)
                        {
                            ret = true;
                            if (rdg107020 != null)
                            {
                                if (dic1.Count > 0)
                                {
                                    rdg107020.SetCellValue(dic1.First().Key + "|" + dic1.First().Value, lie, hang, false, false);//为表格赋值
                                    rdg107020.DataSource[int.Parse(hang)].L3Key = dic1.First().Key;//赋值序列
                                }
                                else
                                {
                                    rdg107020.SetCellValue(null, lie, hang, false, false);//为表格赋值
                                    rdg107020.DataSource[int.Parse(hang)].L3Key = "";//赋值序列
                                }
                            }
                        }

                    }
                    #endregion

                    #region "辅助附加表-所得税纳税调整项目明细表 A107042 自然资源使用情况:消费税纳税人 C5"
                    // Row 15 and row 21 of this report choose their list from flags stored on
                    // other rows of A107042. Row 4's L7 and row 6's L7 govern row 15; row 8's L3
                    // and L4 govern row 21. A flag counts only when its text is exactly "True". If
                    // both flags of a pair are set, two pickers open one after the other and the
                    // second choice overwrites the first.
                    if (bbname == "Sbf261f1b49d4801bfad335082a788b9" && lie == "5")
                    {
                        ReportDataGrid<SB_MBBEntity> A107042 = dicNameAnReportName["A107042"];
                        if (A107042.DataSource[4].L7 == "True" && hang == "15")//是否有色金属矿采矿 有
                        {
                            dicSYLY = dlLY();
                            SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(0, dicSYLY, yuanshizhi, "glbbnew");
                            sdsglbxz.ShowDialog();
                            Dictionary<string, string> dic = Common.SDSNBTSZD();
                            // Results go into the A107042_MX2 grid, and only when a grid with that
                            // name exists. ret becomes true only when something was actually
                            // chosen.
                            if (dic != null && dicNameAnReportName.ContainsKey("A107042_MX2"))
                            {
                                ReportDataGrid<SB_MBBEntity> A107042_MX2 = dicNameAnReportName["A107042_MX2"];
                                if (dic.Count != 0)
                                {
                                    ret = true;
                                    // Stored as "code|name", with L5Key holding the code. An empty
                                    // choice sets both to "" rather than null.
                                    A107042_MX2.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);//为表格赋值
                                    A107042_MX2.DataSource[int.Parse(hang)].L5Key = dic.First().Key;//赋值
                                }
                                else
                                {
                                    A107042_MX2.SetCellValue("", lie, hang, false, false);//为表格赋值
                                    A107042_MX2.DataSource[int.Parse(hang)].L5Key = "";//赋值
                                }
                            }
                        }
                        if (A107042.DataSource[6].L7 == "True" && hang == "15")//油气开采或者其他地矿产资源开采  有
                        {
                            dicDLSYLY = DicSYLY();
                            SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(0, dicDLSYLY, yuanshizhi, "glbbnew");
                            sdsglbxz.ShowDialog();
                            Dictionary<string, string> dic = Common.SDSNBTSZD();
                            if (dic != null && dicNameAnReportName.ContainsKey("A107042_MX2"))
                            {
                                ReportDataGrid<SB_MBBEntity> A107042_MX2 = dicNameAnReportName["A107042_MX2"];
                                if (dic.Count != 0)
                                {
                                    ret = true;
                                    A107042_MX2.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);//为表格赋值
                                    A107042_MX2.DataSource[int.Parse(hang)].L5Key = dic.First().Key;//赋值
                                }
                                else
                                {
                                    A107042_MX2.SetCellValue("", lie, hang, false, false);//为表格赋值
                                    A107042_MX2.DataSource[int.Parse(hang)].L5Key = "";//赋值
                                }
                            }
                        }

                    }
                    if (bbname == "Sbf261f1b49d4801bfad335082a788b9" && lie == "5")
                    {
                        ReportDataGrid<SB_MBBEntity> A107042 = dicNameAnReportName["A107042"];
                        // Row 8's L3 selects the DicSYML list for row 21, and row 8's L4 below
                        // selects the DicGJZY list. Both write into A107042_MX2 in the same way as
                        // row 15.
                        if (A107042.DataSource[8].L3 == "True" && hang == "21")//进口设备是否国产化 有
                        {
                            dicGJSYML = DicSYML();
                            SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(0, dicGJSYML, yuanshizhi, "glbbnew");
                            sdsglbxz.ShowDialog();
                            Dictionary<string, string> dic = Common.SDSNBTSZD();
                            if (dic != null && dicNameAnReportName.ContainsKey("A107042_MX2"))
                            {
                                ReportDataGrid<SB_MBBEntity> A107042_MX2 = dicNameAnReportName["A107042_MX2"];
                                if (dic.Count != 0)
                                {
                                    ret = true;
                                    A107042_MX2.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);//为表格赋值
                                    A107042_MX2.DataSource[int.Parse(hang)].L5Key = dic.First().Key;//赋值
                                }
                                else
                                {
                                    A107042_MX2.SetCellValue("", lie, hang, false, false);//为表格赋值
                                    A107042_MX2.DataSource[int.Parse(hang)].L5Key = "";//赋值
                                }
                            }
                        }
                        if (A107042.DataSource[8].L4 == "True" && hang == "21")//从境外进口资源目录  有
                        {
                            dicSYML = DicGJZY();
                            SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(0, dicSYML, yuanshizhi, "glbbnew");
                            sdsglbxz.ShowDialog();
                            Dictionary<string, string> dic = Common.SDSNBTSZD();
                            if (dic != null && dicNameAnReportName.ContainsKey("A107042_MX2"))
                            {
                                ReportDataGrid<SB_MBBEntity> A107042_MX2 = dicNameAnReportName["A107042_MX2"];
                                if (dic.Count != 0)
                                {
                                    ret = true;
                                    A107042_MX2.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);//为表格赋值
                                    A107042_MX2.DataSource[int.Parse(hang)].L5Key = dic.First().Key;//赋值
                                }
                                else
                                {
                                    A107042_MX2.SetCellValue("", lie, hang, false, false);//为表格赋值
                                    A107042_MX2.DataSource[int.Parse(hang)].L5Key = "";//赋值
                                }
                            }
                        }


                    }
                    #endregion

                    #region 公司填写数据
                    // Company rows go through a recombine call instead of a picker.
                    // listSB_MBBEntity leaves out rows whose BES is Delete, so here hang counts
                    // only the visible rows. When a deleted row sits above, this index and the
                    // DataSource[int.Parse(hang)] index used elsewhere point to different
                    // entities.
                    if (bbname == "Scc63a0a659a4927b135a07cea345313")//境外关联方应纳税所得额计算表
                    {
                        IsSave = false;
                        ReportDataGrid<SB_MBBEntity> rdgForGS = ReportInitClass.ReportDataGridByReportName(dicReports, bbname);
                        if (rdgForGS != null)
                        {
                            List<SB_MBBEntity> listSB_MBBEntity = rdgForGS.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList(); //将状态为1的行过滤出来,也即要显示的行
                            // RecombineCompany receives the visible row and ReCombineType.Update.
                            // The row is then marked Update whatever the call returns, and IsSave
                            // becomes true only when the returned object's text is "100".
                            object ob = ReportRecombineClass.RecombineCompany(bbname, listSB_MBBEntity[int.Parse(hang)], ReCombineType.Update);//如果保存里面改的硬件数据直接走保存按钮的保存
                            listSB_MBBEntity[int.Parse(hang)].BES = BaseEntity.BaseEntityState.Update;
                            if (ob != null && ob.ToString().Equals("100"))
                            {
                                IsSave = true;
                            }
                        }
                    }
                    // Uses the same visible-row indexing as the block above, but through
                    // ReportResidentClass.Company, and this method does not change the row's BES
                    // here.
                    if (bbname == "S8f2f13b9aad4b1880935116be3f734c" || bbname == "S83e0ab99fc442eda40a7890afb08a59")//境内关联方购销金额体统计  境内关联方购销额统计
                    {
                        IsSave = false;
                        ReportDataGrid<SB_MBBEntity> rdgForGS = ReportInitClass.ReportDataGridByReportName(dicReports, bbname);
                        if (rdgForGS != null)
                        {
                            List<SB_MBBEntity> listSB_MBBEntity = rdgForGS.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList(); //将状态为1的行过滤出来,也即要显示的行
                            object ob = ReportResidentClass.Company(bbname, listSB_MBBEntity[int.Parse(hang)], ReCombineType.Update, null, "");
                            if (ob != null && ob.ToString().Equals("100"))
                            {
                                IsSave = true;
                            }
                        }
                    }
                    #endregion

                    #region 增值税纳税申报表(小规模纳税人适用) （主表）"A000000" “准予税额抵减减免税额”中6%符合享受即征即退优惠政策双击用来规避不符合优惠政策的税额
                    // Row 16 column 4 of A000000 offers options that depend on the text stored in
                    // row 15's L9 by the row 15 column 9 block below. It returns false without a
                    // dialog when that text is missing, empty or exactly the single 0600 entry.
                    if (bbname == "S9b45e659e794d0b98155692abc11f35" && lie == "4" && hang == "16")
                    {
                        ReportDataGrid<SB_MBBEntity> rdgForZzssxgmbszssb = dicNameAnReportName["A000000"];
                        if (rdgForZzssxgmbszssb != null && rdgForZzssxgmbszssb.DataSource[15].L9 == null || rdgForZzssxgmbszssb.DataSource[15].L9 == "" || rdgForZzssxgmbszssb.DataSource[15].L9 == "0600|法律形式改变")
                        {
                            return false;
                        }
                        // L9 holds comma-separated "code|name" entries. With several entries, the
                        // option dictionaries of every code other than "0600" are merged, and the
                        // first value for a key wins. For example, "A|x,B|y" merges
                        // dicDisCZDSFLX["A"] and dicDisCZDSFLX["B"]. A single entry uses its
                        // code's dictionary directly. A code absent from the map throws
                        // KeyNotFoundException, which the outer handler catches.
                        Dictionary<string, Dictionary<string, string>> dicDisCZDSFLX = Common.DicCZDSFLX();//获取重组当事方类型的代码和名称键值对
                        Dictionary<string, string> dics = new Dictionary<string, string>();
                        if (rdgForZzssxgmbszssb.DataSource[15].L9 != null && rdgForZzssxgmbszssb.DataSource[15].L9.Contains(","))
                        {
                            string[] keystr = rdgForZzssxgmbszssb.DataSource[15].L9.Split(',');//重组交易填报的值
                            foreach (string s in keystr)
                            {
                                string value = s.Split('|')[0];
                                if (value != "0600")//重组交易类型是法律形式改变的时候217重组当事方类型各个选项都不可选
                                {
                                    foreach (KeyValuePair<string, string> d in dicDisCZDSFLX[value])
                                    {
                                        if (!dics.ContainsKey(d.Key))
                                        {
                                            dics.Add(d.Key, d.Value);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            dics = dicDisCZDSFLX[rdgForZzssxgmbszssb.DataSource[15].L9.Split('|')[0]];
                        }
                        // With no options to show, no dialog opens and the method returns false.
                        if (dics == null || dics.Count == 0)
                        {
                            return false;
                        }
                        SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(16, dics, yuanshizhi, "glbbnew");
                        sdsglbxz.ShowDialog();
                        Dictionary<string, string> dic = Common.SDSNBTSZD();
                        // Every selected pair is joined as "key|value" with commas, and the
                        // trailing comma is trimmed, so {"a":"x","b":"y"} becomes "a|x,b|y". In
                        // this block a null result and an empty one both clear the cell, and ret
                        // is not changed.
                        if (dic != null && dic.Count != 0)
                        {

                            string strs = "";
                            foreach (KeyValuePair<string, string> kvp in dic)
                            {
                                strs = strs + kvp.Key + "|" + kvp.Value + ",";
                            }
                            rdgForZzssxgmbszssb.SetCellValue(strs.Substring(0, strs.Length - 1), lie, hang, false, false);
                        }
                        else
                        {
                            rdgForZzssxgmbszssb.SetCellValue("", lie, hang, false, false);
                        }
                    }
                    #endregion

                    #region 增值税纳税申报表(小规模纳税人适用) （主表）"A000000" “重组交易类型”双击用于去随便修改重组交易类型填报217重组当事方类型的问题
                    // Row 15 column 9 of A000000 chooses the types whose codes the row 16 block
                    // reads back from L9. dicCZJYLX is loaded from Common.DicCZJYLX() only while
                    // it is null or empty, and is then kept.
                    if (bbname == "S9b45e659e794d0b98155692abc11f35" && lie == "9" && hang == "15")//法律形式改变类型的不找~~~
                    {
                        ReportDataGrid<SB_MBBEntity> externalRdg = dicNameAnReportName["A000000"];
                        if (dicCZJYLX == null || dicCZJYLX.Count == 0)
                        {
                            dicCZJYLX = Common.DicCZJYLX();
                        }
                        SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(16, dicCZJYLX, yuanshizhi, "glbbnew");
                        sdsglbxz.ShowDialog();
                        Dictionary<string, string> dic = Common.SDSNBTSZD();
                        if (dic != null && dic.Count != 0)
                        {

                            string strs = "";
                            foreach (KeyValuePair<string, string> kvp in dic)
                            {
                                strs = strs + kvp.Key + "|" + kvp.Value + ",";
                            }
                            // ISgb decides whether row 16 column 4 must be emptied. It is
                            // evaluated only when the old cell text was not empty and row 16's L4
                            // has content. Several comma-separated entries in L4 set it outright.
                            bool ISgb = false;
                            string value = externalRdg.DataSource[16].L4;
                            bool BXF = true; bool YXSY = true; bool YXRYYG = true; bool TZJS = true; bool FLXSYB = true;
                            if (yuanshizhi != "" && value != null && value != "")
                            {
                                string[] keystr = value.Split(',');
                                if (value.Contains(","))
                                {
                                    ISgb = true;
                                }
                                foreach (string dic1 in keystr)
                                {
                                    // The first character of each L4 entry, from 2 to 6, names the
                                    // code "200" to "600" that must remain in the new choice. For
                                    // example, L4 "3xx|n" with a new choice lacking "300" makes
                                    // YXSY false, so ISgb is set. Any other first character is
                                    // ignored.
                                    string key = dic1.Substring(0, 1);
                                    switch (key)
                                    {
                                        case "2":
                                            if (!dic.ContainsKey("200"))
                                            {
                                                BXF = false;
                                            }
                                            break;
                                        case "3":
                                            if (!dic.ContainsKey("300"))
                                            {
                                                YXSY = false;
                                            }
                                            break;
                                        case "4":
                                            if (!dic.ContainsKey("400"))
                                            {
                                                YXRYYG = false;
                                            }
                                            break;
                                        case "5":
                                            if (!dic.ContainsKey("500"))
                                            {
                                                TZJS = false;
                                            }
                                            break;
                                        case "6":
                                            if (!dic.ContainsKey("600"))
                                            {
                                                FLXSYB = false;
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                if (!BXF || !YXSY || !YXRYYG || !TZJS || !FLXSYB)
                                {
                                    ISgb = true;
                                }

                            }
                            if (ISgb)
                            {
                                // Shows a notice asking for the dependent row to be chosen again,
                                // then empties row 16 column 4 so that no stale option stays
                                // selected.
                                string tiShiInfo = "温馨提示：" + Environment.NewLine + "　　213重组交易类型更改后，请重新选择214重组当事方类型！";
                                Common.ShowMesssgeBoxMibeto(tiShiInfo);
                                externalRdg.SetCellValue("", "4", "16", false, false);
                            }
                            // The joined choice goes both into row 15's L9 and into the cell, so
                            // the next double-click on row 16 builds its options from the new
                            // types. A null or empty choice clears this cell and the row 16 cell.
                            externalRdg.DataSource[15].L9 = strs.Substring(0, strs.Length - 1);
                            externalRdg.SetCellValue(strs.Substring(0, strs.Length - 1), lie, hang, false, false);
                        }
                        else
                        {
                            externalRdg.SetCellValue("", lie, hang, false, false);
                            externalRdg.SetCellValue("", "4", "16", false, false);
                        }
                    }
                    #endregion

                    #region 房地产开发企业中央预算表 "Sc0b8c0d2eae44a4a00fdceb87829d15"
                    // This block fetches A107042 and A000000 by indexer for any cell of this
                    // report, so both grid names must exist. dicInit is built from
                    // ReportInitClass.dicJMDZB, mapping SCSJ to SCBYSJ.
                    if (bbname == "Sc0b8c0d2eae44a4a00fdceb87829d15")//关联方预计利润分配
                    {
                        ReportDataGrid<SB_MBBEntity> A107042 = dicNameAnReportName["A107042"];
                        List<US_CSGLEntity> listCSGLEntity = ReportInitClass.dicJMDZB;
                        ReportDataGrid<SB_MBBEntity> rdg00 = dicNameAnReportName["A000000"];
                        Dictionary<string, string> dicInit = new Dictionary<string, string>();
                        string A000000_208 = null;//202申报企业类型 208预缴方式
                        if (!string.IsNullOrEmpty(rdg00.DataSource[10].L4) && !rdg00.DataSource[10].L4.Contains(" 请选择！"))
                        {
                            // When row 10's L4 holds a real choice, A000000_208 is the part of
                            // L4Key before the first ';'. For example, "230;x" gives "230". Only
                            // entries whose SCBM equals it are added, with no duplicate check, so
                            // a repeated SCSJ throws. When row 10's L4 is empty or still shows the
                            // prompt, every entry is added and the first SCSJ wins.
                            A000000_208 = rdg00.DataSource[10].L4Key.Split(';')[0];
                            if (listCSGLEntity.Count > 0)//根据申报企业类型 的得到可选项
                            {
                                listCSGLEntity = listCSGLEntity.Where(p => p.SCBM == A000000_208).ToList();
                                for (int m = 0; m < listCSGLEntity.Count; m++)
                                {
                                    dicInit.Add(listCSGLEntity[m].SCSJ, listCSGLEntity[m].SCBYSJ);
                                }
                            }

                        }
                        else
                        {
                            for (int i = 0; i < listCSGLEntity.Count; i++)
                            {
                                if (!dicInit.ContainsKey(listCSGLEntity[i].SCSJ))
                                {
                                    dicInit.Add(listCSGLEntity[i].SCSJ, listCSGLEntity[i].SCBYSJ);
                                }
                            }
                        }
                        // Rows 0 and 1 of column 3 use picker mode 21 over dicInit and store the
                        // comma-joined choice both in that row's L3 and in the cell. For example,
                        // choosing {"k":"v"} stores "k|v".
                        if (lie == "3" && hang == "0")//是否为减免税企业 单项多选
                        {
                            SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(21, dicInit, yuanshizhi, "glbbnew");
                            sdsglbxz.ShowDialog();
                            Dictionary<string, string> dic = Common.SDSNBTSZD();
                            if (dic != null)
                            {
                                if (dic.Count > 0)
                                {
                                    string strResult = "";
                                    foreach (KeyValuePair<string, string> kvp in dic)
                                    {
                                        strResult = strResult + kvp.Key + "|" + kvp.Value + ",";
                                    }
                                    A107042.DataSource[0].L3 = strResult.Substring(0, strResult.Length - 1);
                                    A107042.SetCellValue(strResult.Substring(0, strResult.Length - 1), "3", "0", true, true);
                                }
                                else
                                {
                                    // Emptying row 0 also empties row 1, because row 1 can only be
                                    // chosen while row 0's L3 has text.
                                    A107042.SetCellValue("", "3", "0", true, true);
                                    A107042.SetCellValue("", "3", "1", true, true);
                                }
                            }
                        }
                        if (lie == "3" && hang == "1" && !string.IsNullOrEmpty(A107042.DataSource[0].L3))//是否为减免税企业 单项多选
                        {
                            SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(21, dicInit, yuanshizhi, "glbbnew");
                            sdsglbxz.ShowDialog();
                            Dictionary<string, string> dic = Common.SDSNBTSZD();
                            if (dic != null)
                            {
                                if (dic.Count > 0)
                                {
                                    string strResult = "";
                                    foreach (KeyValuePair<string, string> kvp in dic)
                                    {
                                        strResult = strResult + kvp.Key + "|" + kvp.Value + ",";
                                    }
                                    A107042.DataSource[1].L3 = strResult.Substring(0, strResult.Length - 1);
                                    A107042.SetCellValue(strResult.Substring(0, strResult.Length - 1), "3", "1", true, true);
                                }
                                else
                                {
                                    A107042.SetCellValue("", "3", "1", true, true);
                                }
                            }
                        }
                        // Rows 18 and 24 of column 5 need A000000_208, and its value picks the
                        // list: "230" uses dlLY, "313" or "323" DicSYLY, "500" DicSYML and "600"
                        // DicGJZY. Any other value opens no picker. Results go into A107042 as
                        // "code|name", with L5Key holding the code.
                        if (hang == "18" && lie == "5" && !string.IsNullOrEmpty(A000000_208))
                        {
                            if (A000000_208 == "230")//自然资源使用
                            {
                                dicDLSYLY = dlLY();
                                SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(0, dicDLSYLY, yuanshizhi, "glbbnew");
                                sdsglbxz.ShowDialog();
                                Dictionary<string, string> dic = Common.SDSNBTSZD();
                                if (dic != null)
                                {
                                    if (dic.Count != 0)
                                    {
                                        ret = true;
                                        A107042.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);//为表格赋值
                                        A107042.DataSource[int.Parse(hang)].L5Key = dic.First().Key;//赋值
                                    }
                                    else
                                    {
                                        A107042.SetCellValue("", lie, hang, false, false);//为表格赋值
                                        A107042.DataSource[int.Parse(hang)].L5Key = "";//赋值
                                    }
                                }
                            }
                            if (A000000_208 == "313" || A000000_208 == "323")//房地产预缴方式 国外的矿 预征方式
                            {
                                dicSYLY = DicSYLY();
                                SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(0, dicSYLY, yuanshizhi, "glbbnew");
                                sdsglbxz.ShowDialog();
                                Dictionary<string, string> dic = Common.SDSNBTSZD();
                                if (dic != null)
                                {
                                    if (dic.Count != 0)
                                    {
                                        ret = true;
                                        A107042.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);//为表格赋值
                                        A107042.DataSource[int.Parse(hang)].L5Key = dic.First().Key;//赋值
                                    }
                                    else
                                    {
                                        A107042.SetCellValue("", lie, hang, false, false);//为表格赋值
                                        A107042.DataSource[int.Parse(hang)].L5Key = "";//赋值
                                    }
                                }
                            }
                        }
                        if (hang == "24" && lie == "5" && !string.IsNullOrEmpty(A000000_208))
                        {
                            if (A000000_208 == "500")//房地产预缴方式 国外的矿 预征方式
                            {
                                dicGJSYML = DicSYML();
                                SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(0, dicGJSYML, yuanshizhi, "glbbnew");
                                sdsglbxz.ShowDialog();
                                Dictionary<string, string> dic = Common.SDSNBTSZD();
                                if (dic != null)
                                {
                                    if (dic.Count != 0)
                                    {
                                        ret = true;
                                        A107042.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);//为表格赋值
                                        A107042.DataSource[int.Parse(hang)].L5Key = dic.First().Key;//赋值
                                    }
                                    else
                                    {
                                        A107042.SetCellValue("", lie, hang, false, false);//为表格赋值
                                        A107042.DataSource[int.Parse(hang)].L5Key = "";//赋值
                                    }
                                }
                            }
                            if (A000000_208 == "600")//自然资源使用
                            {
                                dicSYML = DicGJZY();
                                SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(0, dicSYML, yuanshizhi, "glbbnew");
                                sdsglbxz.ShowDialog();
                                Dictionary<string, string> dic = Common.SDSNBTSZD();
                                if (dic != null)
                                {
                                    if (dic.Count != 0)
                                    {
                                        ret = true;
                                        A107042.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);//为表格赋值
                                        A107042.DataSource[int.Parse(hang)].L5Key = dic.First().Key;//赋值
                                    }
                                    else
                                    {
                                        A107042.SetCellValue("", lie, hang, false, false);//为表格赋值
                                        A107042.DataSource[int.Parse(hang)].L5Key = "";//赋值
                                    }
                                }
                            }

                        }

                    }
                    #endregion
                }
                #endregion

                #region "企业所得税月(季)度预缴和年度纳税申报表(B类)（2018年版）GNZJ == S58619e36924a425b9eb88db54d2aaf7" 十一
                // Under this function key the two detail grids use JionTheCodeAndNameWindow
                // instead of SDSGLBXZWindow. Its ReturnValue is a '|'-separated string.
                if (GNZJ == "S58619e36924a425b9eb88db54d2aaf7")
                {
                    ReportDataGrid<SB_MBBEntity> rdg = null; ReportDataGrid<SB_MBBEntity> rdg2 = null;
                    #region "增值税减免税申报明细表 C1 含气 ReportDataGrid<SB_MBBEntity> rdg=null;"
                    if (bbname== "S7c3ecb7ee804d0ea4ed3c5e55cea232" && lie == "1")
                    {
                        string djgj = "";
                        string xm1 = "";
                        rdg = dicNameAnReportName["减免税申报明细表"];
                        InitdicForJS = GetJMXM();
                        if (yuanshizhi != null)
                        {
                            // The current code in column 1 and name in column 2 are joined with
                            // '&' as the window's starting search, for example "C&N".
                            djgj = rdg.GetCellValue("1", hang, true);
                            xm1 = rdg.GetCellValue("2", hang, true);
                        }
                        JionTheCodeAndNameWindow jw = new JionTheCodeAndNameWindow(InitdicForJS, djgj + "&" + xm1, "增值税减税性质代码及名称", "减税性质代码", "减税性质名称", "BDA0610611");
                        jw.ShowDialog();
                        // With at least two parts, part 0 goes to column 1 and L1, and part 1 plus
                        // '|' plus part 2 (empty if missing) goes to column 2 and L2. So "C|N|M"
                        // gives "C" and "N|M", while "C|N" gives "C" and "N|". An empty
                        // ReturnValue splits into a single part and clears both columns.
                        string[] strKeyAndValueMsg = jw.ReturnValue.Split('|');
                        if (strKeyAndValueMsg != null && strKeyAndValueMsg.Count() >= 2)
                        {
                            ret = true;
                            string qyjz = "";
                            if (strKeyAndValueMsg.Count() > 2)
                            {
                                qyjz = strKeyAndValueMsg[2];
                            }
                            rdg.SetCellValue(strKeyAndValueMsg[0], "1", hang, false, false);
                            rdg.SetCellValue(strKeyAndValueMsg[1] + "|" + qyjz, "2", hang, false, false);
                            rdg.DataSource[int.Parse(hang)].L1 = strKeyAndValueMsg[0];
                            rdg.DataSource[int.Parse(hang)].L2 = strKeyAndValueMsg[1] + "|" + qyjz;
                        }
                        else
                        {
                            rdg.SetCellValue(null, "1", hang, false, false);
                            rdg.SetCellValue(null, "2", hang, false, false);
                            rdg.DataSource[int.Parse(hang)].L1 = "";
                            rdg.DataSource[int.Parse(hang)].L2 = "";
                        }
                        // Runs after either outcome, once both columns and L1/L2 are updated.
                        ReportInitClass.SetCellValue(rdg, null);
                    }
                    #endregion

                    #region "免抵退税申报明细表 C2 ReportDataGrid<SB_MBBEntity> rdg2=null;"
                    if (bbname == "S90d2851286b4bdd9743db8706c8bd86" && lie == "1")
                    {
                        string djgj1 = "";
                        string xm11 = "";
                        rdg2 = dicNameAnReportName["减免税申报明细表1"];
                        InitdicForMS = GetMSXM();
                        if (yuanshizhi != null)
                        {
                            djgj1 = rdg2.GetCellValue("1", hang, true);
                            xm11 = rdg2.GetCellValue("2", hang, true);
                        }
                        // Follows the same steps as the column 1 block above, but with GetMSXM's
                        // list and the second grid, and it does not change ret.
                        JionTheCodeAndNameWindow jw = new JionTheCodeAndNameWindow(InitdicForMS, djgj1 + "&" + xm11, "增值税免税性质代码及名称", "免税性质代码", "免税性质名称", "BDA0610611");
                        jw.ShowDialog();
                        string[] strKeyAndValueMsg = jw.ReturnValue.Split('|');
                        if (strKeyAndValueMsg != null && strKeyAndValueMsg.Count() >= 2)
                        {
                            string qyjz = "";
                            if (strKeyAndValueMsg.Count() > 2)
                            {
                                qyjz = strKeyAndValueMsg[2];
                            }
                            rdg2.SetCellValue(strKeyAndValueMsg[0], "1", hang, false, false);
                            rdg2.SetCellValue(strKeyAndValueMsg[1] + "|" + qyjz, "2", hang, false, false);
                            rdg2.DataSource[int.Parse(hang)].L1 = strKeyAndValueMsg[0];
                            rdg2.DataSource[int.Parse(hang)].L2 = strKeyAndValueMsg[1] + "|" + qyjz;
                        }
                        else
                        {
                            rdg2.SetCellValue(null, "1", hang, false, false);
                            rdg2.SetCellValue(null, "2", hang, false, false);
                            rdg2.DataSource[int.Parse(hang)].L1 = "";
                            rdg2.DataSource[int.Parse(hang)].L2 = "";
                        }
                        ReportInitClass.SetCellValue(rdg2, null);
                    }
                    #endregion

                }
                #endregion

                #region "文化事业建设费纳税申报表 GNZJ == S0a9d80e06c4c410eb204ebb80683a06:九十九" 
                // The stored cell text "code|name|extra" is split for the window's starting
                // search, so "a|b|c" becomes "a&b|c". Text without '|' passes "&" alone.
                if (GNZJ == "S0a9d80e06c4c410eb204ebb80683a06")
                {
                    if (bbname == "S1040610e2b24b4390eaf25ef6f581b5" && lie == "8")
                    {
                        string djgj1 = "";
                        string xm11 = "";
                        if (yuanshizhi != null && yuanshizhi.Contains("|"))
                        {
                            djgj1 = yuanshizhi.Split('|')[0];
                            xm11 = yuanshizhi.Split('|')[1] + "|" + yuanshizhi.Split('|')[2];
                        }
                        ReportDataGrid<SB_MBBEntity> rdg = dicNameAnReportName["印花税纳税申报(报告)表明细1"];
                        InitdicForJS_YHS = GetMSXMYHS();
                        JionTheCodeAndNameWindow jw = new JionTheCodeAndNameWindow(InitdicForJS_YHS, djgj1 + "&" + xm11, "减免性质代码及名称", "减免性质代码", "减免性质名称", "BDA0610794");
                        jw.ShowDialog();
                        string[] strKeyAndValueMsg = jw.ReturnValue.Split('|');
                        // The result is applied only when it has more than two parts. The cell
                        // then gets the first three parts joined by '|' and L8Key gets the first
                        // part; otherwise both are cleared. GetMSXMYHS values put SCMC before BZ,
                        // the reverse order of the other "SCBM|SCSJ" loaders.
                        if (strKeyAndValueMsg != null && strKeyAndValueMsg.Count() > 2)
                        {
                            rdg.SetCellValue(strKeyAndValueMsg[0] + "|" + strKeyAndValueMsg[1] + "|" + strKeyAndValueMsg[2], lie, hang, false, false);
                            rdg.DataSource[int.Parse(hang)].L8Key = strKeyAndValueMsg[0];

                        }
                        else
                        {
                            rdg.SetCellValue(null, lie, hang, false, false);
                            rdg.DataSource[int.Parse(hang)].L8Key = "";
                        }
                    }
                }
                #endregion

                #region "增值税预缴和优惠情况说明表 GNZJ == S71038243f2104452bb9e7895688620f"
                if (GNZJ == "S71038243f2104452bb9e7895688620f")
                {
                    #region C3项目
                    if (bbname == "Scf32b250beb4bfd924e6709fbc7ab21")
                    {
                        if (lie == "1" || lie == "2")
                        {
                            #region 营业税-所属行业
                            // Column 1 or 2 of this report opens a code picker over a fixed config
                            // list sorted by SCBM.
                            ReportDataGrid<SB_MBBEntity> rdg42131 = dicNameAnReportName["营改增税负分析测算明细表"];
                            US_CSGLEntity scsj = new US_CSGLEntity();
                            scsj.ZJ_CSLJGL = "579E414981B44D0ABD097785C1234567"; ;
                            List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(scsj).OrderBy(p => p.SCBM).ToList();

                            string lie1 = rdg42131.GetCellValue("1", hang, false);
                            string lie2 = rdg42131.GetCellValue("2", hang, false);
                            // 如果存在请选择且BES为0代表新增的行的序列值
                            List<SB_MBBEntity> listSB_MBBEntity42131 = rdg42131.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList(); //将状态为1的行过滤出来,也即要显示的行
                            string strZJ = null;
                            // Both cells reading "0" marks a row with no earlier choice, so no
                            // preselection is passed. Otherwise the visible row's L31 supplies the
                            // current ZJ. listSB_MBBEntity42131 leaves out deleted rows, so hang
                            // indexes visible rows here.
                            if (lie1 == "0" && lie2 == "0")//'说明是第一次选择营业税，而不是更改营业税
                            {
                                strZJ = null;
                            }
                            else  //将已有的数据取到用于在已有数据的条件下更改已选的值
                            {
                                strZJ = listSB_MBBEntity42131[Convert.ToInt32(hang)].L31;
                            }
                            JionTheYSXMCodeAndNameWindow ChoiceWindow = new JionTheYSXMCodeAndNameWindow(listCSGLEntity, strZJ);
                            ChoiceWindow.ShowDialog();
                            // The window's ReturnValue is matched against ZJ. No match clears
                            // columns 1 to 4 and L31, and picking the current ZJ again changes
                            // nothing.
                            IEnumerable<US_CSGLEntity> curSel = listCSGLEntity.Where(p => p.ZJ == ChoiceWindow.ReturnValue);//得到的是集合
                            if (curSel != null && curSel.Count() > 0)
                            {
                                if (curSel.First().ZJ != strZJ)
                                {
                                    // Rates in SCSJ and SCBYSJ are percent texts. For example,
                                    // "6%" becomes 6 / 100 = 0.06, rounded to two places and kept
                                    // as text. Both texts, together with the selected SCBM, must
                                    // equal the fields of a ReportInitClass.dicVATYGZSFMXB entry
                                    // for that entry's qcye to go into column 12; otherwise "0" is
                                    // written.
                                    string zzssl = Math.Round(double.Parse(curSel.First().SCSJ.Replace("%", "")) / 100, 2).ToString();//完税税率
                                    string yyssl = Math.Round(double.Parse(curSel.First().SCBYSJ.Replace("%", "")) / 100, 2).ToString();//预征率
                                    List<VATYGZSFMXB> lisVATYGZSFMXB = new List<VATYGZSFMXB>();
                                    if (ReportInitClass.dicVATYGZSFMXB != null)
                                    {
                                        lisVATYGZSFMXB = ReportInitClass.dicVATYGZSFMXB.Where
                                            (p => p.zspm_dm == curSel.First().SCBM && p.zzssl == zzssl && p.yyssl == yyssl).ToList();

                                    }
                                    if (lisVATYGZSFMXB != null && lisVATYGZSFMXB.Count > 0)
                                    {
                                        rdg42131.SetCellValue(lisVATYGZSFMXB.First().qcye, "12", hang, true, true);
                                    }
                                    else
                                    {
                                        rdg42131.SetCellValue("0", "12", hang, true, true);
                                    }
                                    // The order matters here. Columns 1 to 4 are written before
                                    // CellGS, which reads column 3 to set L30, and before
                                    // ISShowCell. L31 is updated last, so the next click
                                    // preselects this choice.
                                    rdg42131.SetCellValue(curSel.First().SCBM, "1", hang, false, false);//所选中科目的编码赋值
                                    rdg42131.SetCellValue(curSel.First().SCMC, "2", hang, false, false);//所选中科目的名称值
                                    rdg42131.SetCellValue(zzssl, "3", hang, true, true);
                                    rdg42131.SetCellValue(yyssl, "4", hang, true, true);
                                    CellGS(rdg42131, hang);
                                    ReportInitClass.ISShowCell(rdg42131, ChoiceWindow.ReturnValue, hang);
                                    // 如果存在请选择且BES为0代表新增的行的序列值
                                    listSB_MBBEntity42131[Convert.ToInt32(hang)].L31 = ChoiceWindow.ReturnValue;
                                }
                            }
                            else
                            {
                                rdg42131.SetCellValue("", "1", hang, false, false);
                                rdg42131.SetCellValue("", "2", hang, false, false);
                                rdg42131.SetCellValue("", "3", hang, false, false);
                                rdg42131.SetCellValue("", "4", hang, false, false);
                                // 如果存在请选择且BES为0代表新增的行的序列值
                                listSB_MBBEntity42131[Convert.ToInt32(hang)].L31 = "";
                            }
                            #endregion

                        }
                    }

                    // These two lists are rebuilt from the server on every double-click under this
                    // function key, whichever cell was clicked. SCBYSJ "1" puts an entry into
                    // dicForMS_JMXZ, "2" into dicForYHS_JMXZ and "3" into both. Keys are
                    // "SCBM|SCSJ" and values "BZ|SCMC", and a repeated key keeps its first value.
                    Dictionary<string, string> dicForYHS_JMXZ = new Dictionary<string, string>();
                    Dictionary<string, string> dicForMS_JMXZ = new Dictionary<string, string>();
                    List<US_CSGLEntity> lisJMXZ = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D75", QYBZ = 1 });
                    foreach (US_CSGLEntity cg in lisJMXZ)
                    {
                        if (cg.SCBYSJ.Equals("1"))
                        {
                            if (!dicForMS_JMXZ.ContainsKey(cg.SCBM + "|" + cg.SCSJ))
                            {
                                dicForMS_JMXZ.Add(cg.SCBM + "|" + cg.SCSJ, cg.BZ + "|" + cg.SCMC);
                            }

                        }
                        else if (cg.SCBYSJ.Equals("2"))
                        {
                            if (!dicForYHS_JMXZ.ContainsKey(cg.SCBM + "|" + cg.SCSJ))
                            {
                                dicForYHS_JMXZ.Add(cg.SCBM + "|" + cg.SCSJ, cg.BZ + "|" + cg.SCMC);
                            }
                        }
                        else if (cg.SCBYSJ.Equals("3"))
                        {
                            if (!dicForMS_JMXZ.ContainsKey(cg.SCBM + "|" + cg.SCSJ))
                            {
                                dicForMS_JMXZ.Add(cg.SCBM + "|" + cg.SCSJ, cg.BZ + "|" + cg.SCMC);
                            }
                            if (!dicForYHS_JMXZ.ContainsKey(cg.SCBM + "|" + cg.SCSJ))
                            {
                                dicForYHS_JMXZ.Add(cg.SCBM + "|" + cg.SCSJ, cg.BZ + "|" + cg.SCMC);
                            }
                        }
                    }
                    #region C4-1 C4-4------减税性质
                    // Column 1 or 2 picks from dicForYHS_JMXZ, with the current code and name
                    // joined by '&' as the starting search.
                    if (bbname == "S6adf0af4bf344769fd77805450d23d8")//增值税减免税申报明细表
                    {
                        if (lie == "1" || lie == "2")
                        {
                            ReportDataGrid<SB_MBBEntity> rdgForZzssdj = dicNameAnReportName["增值税减免税申报明细表"];
                            string strFindGjbs = rdgForZzssdj.GetCellValue("1", hang, false);
                            string strFindXmmc = rdgForZzssdj.GetCellValue("2", hang, false);
                            JionTheCodeAndNameWindow jw = new JionTheCodeAndNameWindow(dicForYHS_JMXZ, strFindGjbs + "&" + strFindXmmc, "增值税减税性质代码及名称", "减税性质代码", "减税性质名称", "BDA0610606");
                            jw.ShowDialog();

                            string[] strKeyAndValue = jw.ReturnValue.Split('|');
                            if (strKeyAndValue != null && strKeyAndValue.Count() >= 2)
                            {
                                // A result of two or more parts that differs from the current code
                                // is applied only if no other non-deleted row already holds it in
                                // L1. A repeat shows a message and leaves the row as it was.
                                // Choosing the current code again does nothing.
                                if (strFindGjbs != strKeyAndValue[0])
                                {
                                    List<SB_MBBEntity> named = rdgForZzssdj.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete && p.L1 == strKeyAndValue[0]).ToList();
                                    if (named == null || named.Count == 0)
                                    {
                                        rdgForZzssdj.SetCellValue(strKeyAndValue[0], "1", hang, false, false);
                                        string strKeyMc = "";
                                        if (strKeyAndValue.Count() > 2)
                                        {
                                            strKeyMc = strKeyAndValue[2];
                                        }
                                        rdgForZzssdj.SetCellValue(strKeyAndValue[1] + "|" + strKeyMc, "2", hang, false, false);
                                        // L30 becomes "1" when part 1 contains the fixed text
                                        // "0001129914", and "0" otherwise, including when the row
                                        // is cleared.
                                        if (strKeyAndValue[1].Contains("0001129914"))
                                        {
                                            rdgForZzssdj.DataSource[int.Parse(hang)].L30 = "1";
                                        }
                                        else
                                        {
                                            rdgForZzssdj.DataSource[int.Parse(hang)].L30 = "0";
                                        }
                                    }
                                    else
                                    {
                                        Common.ShowMesssgeBoxMibeto("《增值税减免申报明细表》减免性质不能重复选择！");
                                    }
                                }
                            }
                            else
                            {
                                rdgForZzssdj.SetCellValue("", "1", hang, false, false);
                                rdgForZzssdj.SetCellValue("", "2", hang, false, false);
                                rdgForZzssdj.DataSource[int.Parse(hang)].L30 = "0";
                            }
                        }
                    }
                    #endregion

                    #region C4-2免抵退------免税性质
                    if (bbname == "S3589f96677540d496d7d512bdc2afa2")//增值税减免税申报明细表2
                    {
                        if (lie == "1" || lie == "2")
                        {
                            ReportDataGrid<SB_MBBEntity> rdgForZzssdj2 = dicNameAnReportName["增值税减免税申报明细表2"];
                            string strFindGjbs = rdgForZzssdj2.GetCellValue("1", hang, false);
                            string strFindXmmc = rdgForZzssdj2.GetCellValue("2", hang, false);
                            JionTheCodeAndNameWindow jw = new JionTheCodeAndNameWindow(dicForMS_JMXZ, strFindGjbs + "&" + strFindXmmc, "增值税免税性质代码及名称", "免税性质代码", "免税性质名称", "BDA0610606");
                            jw.ShowDialog();
                            string[] strKeyAndValue = jw.ReturnValue.Split('|');
                            // The second grid needs more than two parts and has no duplicate
                            // check. Column 2 gets parts 1 and 2 joined by '|', and L30 is not
                            // touched.
                            if (strKeyAndValue != null && strKeyAndValue.Count() > 2)
                            {
                                rdgForZzssdj2.SetCellValue(strKeyAndValue[0], "1", hang, false, false);

                                rdgForZzssdj2.SetCellValue(strKeyAndValue[1] + "|" + strKeyAndValue[2], "2", hang, false, false);
                            }
                            else
                            {
                                rdgForZzssdj2.SetCellValue("", "1", hang, false, false);
                                rdgForZzssdj2.SetCellValue("", "2", hang, false, false);
                            }

                        }
                    }
                    #endregion
                    #endregion
                }
                #endregion

                #region "企业所得税月(季)度和年度纳税申报表(A类)(2018版) GNZJ == S494eeb6158974ef9a25399b0edf5dda || GNZJ == Sdd3f7f17674a4b4d80e8d739a58ed64" 61
                // Three function keys share this block. Column 4 of the two listed reports uses
                // the country picker and stores "code|name" in the cell, with the code in L4Key.
                if (GNZJ == "S494eeb6158974ef9a25399b0edf5dda" || GNZJ == "Sdd3f7f17674a4b4d80e8d739a58ed64" || GNZJ == "Sdd3f7f17674a4b4d80e8d739a58ed65")
                {
                    if ((bbname == "S2910675910c47569c92fb09703bd46b" && lie == "4") || (bbname == "S20b2279cc5f4df38070065f71539509" && lie == "4"))
                    {
                        if (!string.IsNullOrEmpty(yuanshizhi))
                        {
                            // Only the part after the first '|' is passed as the current name, so
                            // "K|Name" becomes "Name". Text without '|' stays whole, because
                            // IndexOf returns -1 and Substring(0) keeps everything.
                            yuanshizhi = yuanshizhi.Substring(yuanshizhi.IndexOf("|") + 1);
                        }
                        SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(1, dicGJZD, yuanshizhi);
                        sdsglbxz.ShowDialog();
                        Dictionary<string, string> dic = Common.SDSNBTSZD();
                        if (dic != null)
                        {
                            ret = true;
                            switch (bbname)
                            {
                                case "S2910675910c47569c92fb09703bd46b":
                                    ReportDataGrid<SB_MBBEntity> rdg = dicNameAnReportName["F200非居民企业所得税季度纳税申报表"];
                                    if (dic.Count > 0)
                                    {
                                        rdg.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);
                                        rdg.DataSource[int.Parse(hang)].L4Key = dic.First().Key;
                                    }
                                    else
                                    {
                                        rdg.SetCellValue(null, lie, hang, false, false);
                                        rdg.DataSource[int.Parse(hang)].L4Key = "";
                                    }
                                    break;
                                case "S20b2279cc5f4df38070065f71539509":
                                    ReportDataGrid<SB_MBBEntity> rdgMain = dicNameAnReportName["主表"];
                                    if (dic.Count > 0)
                                    {
                                        rdgMain.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);
                                        rdgMain.DataSource[int.Parse(hang)].L4Key = dic.First().Key;
                                    }
                                    else
                                    {
                                        rdgMain.SetCellValue(null, lie, hang, false, false);
                                        rdgMain.DataSource[int.Parse(hang)].L4Key = "";
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                #endregion

                #region "企业所得税月(季)度和年度纳税申报表(A类)(2018版) GNZJ == S494eeb6158974ef9a25399b0edf5dda || GNZJ == Sdd3f7f17674a4b4d80e8d739a58ed64" 61
                if (GNZJ == "S494eeb6158974ef9a25399b0edf5dda" || GNZJ == "Sdd3f7f17674a4b4d80e8d739a58ed64" || GNZJ == "Sdd3f7f17674a4b4d80e8d739a58ed65")
                {
                    ReportDataGrid<SB_MBBEntity> rdgForF202 = null;
                    ReportDataGrid<SB_MBBEntity> fjmtyzbsbfjbmxb = null;
                    ReportDataGrid<SB_MBBEntity> fjmhdzsbfjbmxb = null;
                    // The two optional grids are looked up with ContainsKey and stay null when
                    // their report is absent.
                    if (dicNameAnReportName.ContainsKey("非居民企业（核定征收）所得税季度和年度纳税申报表5"))
                    {
                        fjmtyzbsbfjbmxb = dicNameAnReportName["非居民企业（核定征收）所得税季度和年度纳税申报表5"];
                    }
                    if (dicNameAnReportName.ContainsKey("非居民企业（核定征收）所得税季度和年度纳税申报表3"))
                    {
                        fjmhdzsbfjbmxb = dicNameAnReportName["非居民企业（核定征收）所得税季度和年度纳税申报表3"];
                    }

                    if (bbname == "Sa39f31c3c8a4e56963fa24fd74ad2b6" && lie == "3")
                    {
                        // Only these ten rows of column 3 open picker mode 17 with GetFJMQY_JMDM's
                        // list. That list's values already begin with the code, so the cell shows
                        // the value and L3Key stores the key. The tooltip repeats the value, or
                        // returns to the double-click prompt when the cell is cleared.
                        if (hang.Equals("6") || hang.Equals("7") || hang.Equals("12") || hang.Equals("13") || hang.Equals("15") || hang.Equals("16") || hang.Equals("21") || hang.Equals("22") || hang.Equals("25") || hang.Equals("26"))
                        {
                            rdgForF202 = dicNameAnReportName["F210税收优惠明细表"];
                            dicForFJM_JMDM = GetFJMQY_JMDM();
                            SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(17, dicForFJM_JMDM, yuanshizhi);
                            sdsglbxz.ShowDialog();
                            Dictionary<string, string> dic = Common.SDSNBTSZD();
                            if (dic != null)
                            {
                                ret = true;
                                if (rdgForF202 != null)
                                {
                                    if (dic.Count > 0)
                                    {
                                        rdgForF202.SetCellValue(dic.First().Value, lie, hang, false, false);
                                        rdgForF202.SetCellTooltip(lie, hang, dic.First().Value);
                                        rdgForF202.DataSource[int.Parse(hang)].L3Key = dic.First().Key;
                                    }
                                    else
                                    {
                                        rdgForF202.SetCellValue(null, lie, hang, false, false);
                                        rdgForF202.SetCellTooltip(lie, hang, "双击单元格选择");
                                        rdgForF202.DataSource[int.Parse(hang)].L3Key = "";
                                    }
                                }
                            }
                        }

                    }
                    // 金额C3合计
                    if (bbname == "S59e4db62ec64729aa081219ad9c5d21" && lie == "3")
                    {
                        // 是否为核定征收
                        // 当是否享受协定待遇选择的值不为“不构成常设机构”或“国际运输减免税”时，可双击，否则不允许选择
                        // 获取是否享受协定待遇为“不构成常设机构”和“国际运输减免税”
                        // 3.核定征收  34增值税  35附加税费
                        if (hang.Equals("34") || hang.Equals("35"))
                        {
                            // Rows 34 and 35 are blocked when row 0 of the other optional grid has
                            // L5 or L7 equal to "True". Both cells are then emptied, their summary
                            // tooltips reset and the method returns false. Otherwise the same
                            // mode-17 picker fills the cell, the summary tooltip and L3Key.
                            if (fjmhdzsbfjbmxb.DataSource[0].L5 == "True" || fjmhdzsbfjbmxb.DataSource[0].L7 == "True")
                            {
                                // 选项为“不构成常设机构和国际运输免税”时，其它非合计栏填表项置0且不可修改(包含被双击的格子置空)
                                fjmtyzbsbfjbmxb.SetCellValue("", "3", "34", false, false);
                                fjmtyzbsbfjbmxb.SetCellValue("", "3", "35", false, false);
                                fjmtyzbsbfjbmxb.SetReportSummaryCellToolTip("3", "34", "当是否享受协定待遇选择的不为“不构成常设机构”或“国际运输减免税”时，可双击，否则不允许选择");
                                fjmtyzbsbfjbmxb.SetReportSummaryCellToolTip("3", "35", "当是否享受协定待遇选择的不为“不构成常设机构”或“国际运输减免税”时，可双击，否则不允许选择");
                                return false;
                            }
                            else
                            {
                                dicForFJM_JMDM = GetFJMQY_JMDM();
                                SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(17, dicForFJM_JMDM, yuanshizhi);
                                sdsglbxz.ShowDialog();
                                Dictionary<string, string> dic = Common.SDSNBTSZD();
                                if (dic != null)
                                {
                                    ret = true;
                                    if (fjmtyzbsbfjbmxb != null)
                                    {
                                        if (dic.Count > 0)
                                        {
                                            fjmtyzbsbfjbmxb.SetCellValue(dic.First().Value, lie, hang, false, false);
                                            fjmtyzbsbfjbmxb.SetReportSummaryCellToolTip(lie, hang, dic.First().Value);
                                            fjmtyzbsbfjbmxb.DataSource[int.Parse(hang)].L3Key = dic.First().Key;
                                        }
                                        else
                                        {
                                            fjmtyzbsbfjbmxb.SetCellValue(null, lie, hang, false, false);
                                            fjmtyzbsbfjbmxb.SetReportSummaryCellToolTip(lie, hang, "当是否享受协定待遇选择的不为“不构成常设机构”或“国际运输减免税”时，可双击，否则不允许选择");
                                            fjmtyzbsbfjbmxb.DataSource[int.Parse(hang)].L3Key = "";
                                        }
                                    }
                                }
                            }

                        }

                    }
                    if (bbname == "Sac84c5e502e4e62bc8df3349b277965" && lie == "4" && hang == "1")//核定征收   境内关联交易 减免项目
                    {
                        // Row 1 column 4 is blocked when row 0's L8 of the same grid is "True".
                        // Otherwise picker mode 17 over GetFJMQY_XDMC shows "code|name" values,
                        // and L4Key receives the code.
                        if (fjmhdzsbfjbmxb.DataSource[0].L8 == "True")
                        {
                            return false;
                        }
                        dicForFJM_XDMC = GetFJMQY_XDMC();
                        SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(17, dicForFJM_XDMC, yuanshizhi);
                        sdsglbxz.ShowDialog();
                        Dictionary<string, string> dic = Common.SDSNBTSZD();
                        if (dic != null)
                        {
                            ret = true;
                            if (fjmhdzsbfjbmxb != null)
                            {
                                if (dic.Count > 0)
                                {
                                    fjmhdzsbfjbmxb.SetCellValue(dic.First().Value, lie, hang, false, false);
                                    fjmhdzsbfjbmxb.DataSource[int.Parse(hang)].L4Key = dic.First().Key;
                                }
                                else
                                {
                                    fjmhdzsbfjbmxb.SetCellValue(null, lie, hang, false, false);
                                    fjmhdzsbfjbmxb.DataSource[int.Parse(hang)].L4Key = "";
                                }
                            }
                        }
                    }
                }
                #endregion

                #region "企业所得税月(季)度和年度纳税申报表(A类)(2018版) GNZJ == Sbc73ca7b0899464b8e8776f942bc899"
                if (GNZJ == "Sbc73ca7b0899464b8e8776f942bc899")
                {
                    // F100
                    if (bbname == "S83687d11f7744009b94ea0cfd62cdaf" && lie == "4")
                    {
                        // Uses the same country handling as the three-key block above, for the
                        // F100 grid. The switch has a single case.
                        if (!string.IsNullOrEmpty(yuanshizhi))
                        {
                            yuanshizhi = yuanshizhi.Substring(yuanshizhi.IndexOf("|") + 1);
                        }
                        SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(1, dicGJZD, yuanshizhi);
                        sdsglbxz.ShowDialog();
                        Dictionary<string, string> dic = Common.SDSNBTSZD();
                        if (dic != null)
                        {
                            ret = true;
                            switch (bbname)
                            {
                                case "S83687d11f7744009b94ea0cfd62cdaf":
                                    ReportDataGrid<SB_MBBEntity> rdg = dicNameAnReportName["F100"];
                                    if (dic.Count > 0)
                                    {
                                        rdg.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);
                                        rdg.DataSource[int.Parse(hang)].L4Key = dic.First().Key;
                                    }
                                    else
                                    {
                                        rdg.SetCellValue(null, lie, hang, false, false);
                                        rdg.DataSource[int.Parse(hang)].L4Key = "";
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    ReportDataGrid<SB_MBBEntity> rdgForF233 = null;
                    // 金额C3合计
                    if (bbname == "Sb3bd57f159d408bbb8ec5e7a5e5277b" && lie == "3")
                    {
                        // Column 3 of this report uses the same list as the non-resident rows
                        // above, but with picker mode 21 and the F150 grid.
                        rdgForF233 = dicNameAnReportName["F150"];
                        dicForFJM_JMDM = GetFJMQY_JMDM();
                        SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(21, dicForFJM_JMDM, yuanshizhi);
                        sdsglbxz.ShowDialog();
                        Dictionary<string, string> dic = Common.SDSNBTSZD();
                        if (dic != null)
                        {
                            ret = true;
                            if (rdgForF233 != null)
                            {
                                if (dic.Count > 0)
                                {
                                    rdgForF233.SetCellValue(dic.First().Value, lie, hang, false, false);
                                    rdgForF233.DataSource[int.Parse(hang)].L3Key = dic.First().Key;
                                }
                                else
                                {
                                    rdgForF233.SetCellValue(null, lie, hang, false, false);
                                    rdgForF233.DataSource[int.Parse(hang)].L3Key = "";
                                }
                            }
                        }

                    }
                }
                #endregion

                #region 修改：2017-2-22 新增修改弹窗列和行 "S51899a5144e040b484b8a0129b9b005":核定征收企业所得税月nd
                if (GNZJ == "S51899a5144e040b484b8a0129b9b005" && bbname == "Sa392ef3550e472299cade5725a940ea")
                {
                    // Every block for this report writes into the grid named 主表, so that name must
                    // exist for any click here.
                    ReportDataGrid<SB_MBBEntity> rdgForMain = dicNameAnReportName["主表"];
                    if (lie == "4" && hang == "6")
                    {
                        if (!string.IsNullOrEmpty(yuanshizhi))
                        {
                            yuanshizhi = yuanshizhi.Substring(yuanshizhi.IndexOf("|") + 1);
                        }
                        SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(1, dicGJZD, yuanshizhi);
                        sdsglbxz.ShowDialog();
                        Dictionary<string, string> dic = Common.SDSNBTSZD();
                        if (dic != null)
                        {
                            ret = true;
                            if (dic.Count > 0)
                            {
                                rdgForMain.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);
                                rdgForMain.DataSource[int.Parse(hang)].L4Key = dic.First().Key;
                            }
                            else
                            {
                                rdgForMain.SetCellValue(null, lie, hang, false, false);
                                rdgForMain.DataSource[int.Parse(hang)].L4Key = "";
                            }
                        }
                    }
                    #region C3 所属行业
                    if (lie == "8" && hang == "3")
                    {
                        // The industry tree is loaded once and reused. A load that returns nothing
                        // leaves the list empty, so the next click queries again.
                        if (ListTreeNodeSSHY == null || ListTreeNodeSSHY.Count == 0)
                        {
                            GetYXZCSYQJYLXSSHY();
                        }
                        string title = "所属行业";
                        string openTreeTitle = "所属行业的选择";
                        // The current TextBox text is the tree's starting choice, split on '|'.
                        // Each returned node adds "ID|name,", and the trailing comma is removed.
                        // L8Key takes the text before the first '|', which is the first node's ID.
                        // For example, nodes (A, x) and (B, y) give "A|x,B|y" and L8Key "A".
                        List<TreeNodeEntity> SSHYEntity
                            = Common.MibetoShowTree(title, openTreeTitle, ListTreeNodeSSHY,
                            new MessageConfig() { ChoiceContent = (sender as TextBox).Text, Spilt = "|" },
                            new TreeFuntionConfig()
                            {
                                CTNC = CheckTreeNodeConfig.NotCheckFantherNodeAndCheckOneButtomNode,
                                IsExpandedSearchNode = true,
                                TNSC = TreeNodeShowConfig.ShowCodeAndName,
                            });
                        if (SSHYEntity != null && SSHYEntity.Count > 0)
                        {
                            string strForSSHY = "";
                            for (int i = 0; i < SSHYEntity.Count; i++)
                            {
                                strForSSHY = strForSSHY + SSHYEntity[i].TreeNodeID + "|" + SSHYEntity[i].TreeNodeName + ",";
                            }
                            rdgForMain.SetCellValue(strForSSHY.Substring(0, strForSSHY.Length - 1), lie, hang, false, false);
                            if (strForSSHY.Contains("|"))
                            {
                                rdgForMain.DataSource[int.Parse(hang)].L8Key = strForSSHY.Substring(0, strForSSHY.IndexOf("|"));
                            }
                        }
                        else
                        {
                            rdgForMain.SetCellValue("", lie, hang, false, false);
                            rdgForMain.DataSource[int.Parse(hang)].L8Key = "";
                        }

                    }
                    #endregion

                    #region C3 登记注册类型
                    if (lie == "4" && hang == "3")
                    {
                        // Registration types are loaded once through GetDJZCLX and use picker mode
                        // 10. The cell gets "code|name" and L4Key gets the code.
                        if (dHYMX == null || dHYMX.Count == 0)
                        {
                            GetDJZCLX();
                        }
                        SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(10, dHYMX, yuanshizhi, "glbbnew");
                        sdsglbxz.ShowDialog();
                        Dictionary<string, string> dic = Common.SDSNBTSZD();
                        if (dic != null)
                        {
                            if (dic.Count > 0)
                            {
                                rdgForMain.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);
                                rdgForMain.DataSource[int.Parse(hang)].L4Key = dic.First().Key;
                            }
                            else
                            {
                                rdgForMain.SetCellValue("", lie, hang, false, false);
                                rdgForMain.DataSource[int.Parse(hang)].L4Key = "";
                            }
                        }
                    }
                    #endregion

                    #region left5、left6、left7、left19、left23、left24、left42、left43 币种
                    // Two cells, row 11 of column 8 and row 18 of column 9, share the currency
                    // list, and each stores the code in its own row's L8Key.
                    if ((lie.Equals("8") && hang.Equals("11")) || (lie.Equals("9") && hang.Equals("18")))
                    {
                        //维护币种
                        if (dicBZ == null || dicBZ.Count == 0)
                        {
                            GetBZ();
                        }
                        SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(1, dicBZ, yuanshizhi, "glbbnew");
                        sdsglbxz.ShowDialog();
                        Dictionary<string, string> dic = Common.SDSNBTSZD();
                        if (dic != null)
                        {
                            if (dic.Count > 0)
                            {
                                rdgForMain.SetCellValue(dic.First().Key + "|" + dic.First().Value, lie, hang, false, false);
                                rdgForMain.DataSource[int.Parse(hang)].L8Key = dic.First().Key;
                            }
                            else
                            {
                                rdgForMain.SetCellValue("", lie, hang, false, false);
                                rdgForMain.DataSource[int.Parse(hang)].L8Key = "";
                            }
                        }
                    }
                    #endregion
                    #region left10 个税改革
                    // Row 9 column 5 takes a multi-choice from InitGLLXdic with picker mode 16,
                    // joined as "a|x,b|y". A filled choice sets only the cell text; an empty one
                    // clears both the cell and L8Key.
                    if (lie.Equals("5") && hang.Equals("9"))
                    {
                        //管理类型
                        if (InitGLLXdic == null || InitGLLXdic.Count == 0)
                        {
                            GLLXDMMC();
                        }
                        SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(16, InitGLLXdic, yuanshizhi, "glbbnew");
                        sdsglbxz.ShowDialog();
                        Dictionary<string, string> dic = Common.SDSNBTSZD();
                        if (dic != null)
                        {
                            if (dic.Count > 0)
                            {
                                string strResult = "";
                                foreach (KeyValuePair<string, string> kvp in dic)
                                {
                                    strResult = strResult + kvp.Key + "|" + kvp.Value + ",";
                                }
                                rdgForMain.SetCellValue(strResult.Substring(0, strResult.Length - 1), lie, hang, false, false);

                            }
                            else
                            {
                                rdgForMain.SetCellValue("", lie, hang, false, false);
                                rdgForMain.DataSource[int.Parse(hang)].L8Key = "";
                            }
                        }
                    }
                    #endregion
                }
                #endregion
                return ret;
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing grid name, a bad row index or a failed parse,
                // is shown in an error dialog. Cells written before the exception stay written,
                // and ret keeps the value it had reached.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return ret;
            }
        }
        /// <summary>
        /// 判断A000000是否含有非国家重点鼓励发展的产业
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static bool IsA108000FG(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                // Reads row 7 of A000000. An empty L6, or "false" in any letter case, gives true.
                // Otherwise an empty or "false" L4 gives false. Any other text in both fields, or
                // a missing report, gives true. For example, L6 "True" with L4 "" returns false.
                bool issush = true;
                ReportDataGrid<SB_MBBEntity> datasource = ReportInitClass.FindReport(dicReports, "A000000");
                if (datasource != null)
                {
                    string strIndexValue = datasource.DataSource[7].L6;
                    string strIndexValue1 = datasource.DataSource[7].L4;
                    if (string.IsNullOrEmpty(strIndexValue) || strIndexValue.ToLower() == "false")
                    {
                        return true;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(strIndexValue1) || strIndexValue1.ToLower() == "false")
                        {
                            return false;
                        }
                    }
                }
                return issush;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #region "本任务中的方法"
        /// <summary>
        /// 将以万为单位的字符串转换为数值
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static double StrToDoubleTableValue(string strValue)
        {
            try
            {
                // The markers "*", "——" and "-" give 0, as do null and empty text. Commas are
                // removed, and text containing '%' is divided by 100, so "12.5%" gives 0.125 and
                // "1,234.5" gives 1234.5. Any other text makes double.Parse throw FormatException,
                // which is rethrown.
                double ret = 0;
                if (strValue != "*" && strValue != "——" && strValue != "-")
                {
                    if (!string.IsNullOrEmpty(strValue) && strValue.IndexOf("%") != -1)
                    {
                        ret = double.Parse(strValue.Replace(",", "").Replace("%", "")) / 100;
                    }
                    else if (!string.IsNullOrEmpty(strValue))
                    {
                        ret = double.Parse(strValue.Replace(",", ""));
                    }
                }
                return ret;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 管理类型组织的成代码和名称返回的键值对
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GLLXDMMC()
        {
            try
            {
                // Cleared in place rather than replaced, so any instance held elsewhere is
                // refilled. Entries are added in BZ order. A repeated SCBM makes Add throw
                // ArgumentException and leaves the dictionary partly filled.
                InitGLLXdic.Clear();
                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "1234WE4981B44D0ASD097785C3555B07", QYBZ = 1 });//管理类型 
                if (listCSGLEntity != null)
                {
                    listCSGLEntity = listCSGLEntity.OrderBy(p => p.BZ).ToList();
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        InitGLLXdic.Add(cg.SCBM, cg.SCMC);
                    }
                }
                return InitGLLXdic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 币种
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetBZ()
        {
            try
            {
                // A new dictionary replaces dicBZ before the query, sorted by BZ. If the query
                // returns nothing, dicBZ stays empty and the caller's emptiness check loads it
                // again on the next click.
                dicBZ = new Dictionary<string, string>();
                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579E41494D0A44343BD0437714567899", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    listCSGLEntity = listCSGLEntity.OrderBy(p => p.BZ).ToList();
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        dicBZ.Add(cg.SCBM, cg.SCMC);
                    }
                }
                return dicBZ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 登记注册类型
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetDJZCLX()
        {
            try
            {
                // Replaces dHYMX with a fresh dictionary sorted by BZ. A repeated SCBM throws from
                // Add.
                dHYMX = new Dictionary<string, string>();
                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD09771231211232", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    listCSGLEntity = listCSGLEntity.OrderBy(p => p.BZ).ToList();
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        dHYMX.Add(cg.SCBM, cg.SCMC);
                    }
                }
                return dHYMX;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 有效值常数"应纳增值税所属行业"
        /// </summary>
        public static void GetYXZCSYQJYLXSSHY()
        {
            try
            {
                // Each config row becomes one node: SCBM gives both TreeNodeID and TreeNodeCode,
                // BZ gives the parent ID and SCMC the name. An empty or null query result returns
                // early and leaves the fresh list empty.
                ListTreeNodeSSHY = new List<TreeNodeEntity>();
                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD09771234512351", QYBZ = 1 });
                if (listCSGLEntity == null || listCSGLEntity.Count == 0)
                {
                    return;
                }
                foreach (US_CSGLEntity cg in listCSGLEntity)
                {
                    TreeNodeEntity tt = new TreeNodeEntity();
                    tt.TreeNodeID = cg.SCBM;
                    tt.TreeNodeParentID = cg.BZ;
                    tt.TreeNodeName = cg.SCMC;
                    tt.TreeNodeCode = cg.SCBM;
                    ListTreeNodeSSHY.Add(tt);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 根据营业税代表纳税的资料计算附表三中的一些列的值
        /// </summary>
        /// <param name="rdgVATYGZSFFXCSMXB"></param>
        /// <param name="row"></param>
        public static void CellGS(ReportDataGrid<SB_MBBEntity> rdgVATYGZSFFXCSMXB, string row)
        {
            // Column 3 holds the rate text written by the industry block, such as "0.06". It is
            // parsed and compared with exact double literals. "0.06" parses to the same double as
            // 0.06, so L30 becomes "1". Any other rate, or a blank or "-" cell, sets "0".
            double zspmsl = 0.0;
            if (ISstringtg(rdgVATYGZSFFXCSMXB.GetCellValue("3", row, false)))//税率
            {
                zspmsl = double.Parse(rdgVATYGZSFFXCSMXB.GetCellValue("3", row, false));
            }
            if (zspmsl == 0.17 || zspmsl == 0.11 || zspmsl == 0.06 || zspmsl == 0.16 || zspmsl == 0.1)
            {
                rdgVATYGZSFFXCSMXB.DataSource[int.Parse(row)].L30 = "1";//“5%减按1.5%计算”栏次不可填
            }
            else
            {
                rdgVATYGZSFFXCSMXB.DataSource[int.Parse(row)].L30 = "0";//“5%减按1.5%计算”栏次不可填
            }
        }
        /// <summary>
        /// 判断是否为字符串或者是数字
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool ISstringtg(string value)
        {
            try
            {
                // Only null, empty and "-" are rejected. Any other text, numeric or not, returns
                // true, and text that is not a number then makes double.Parse in CellGS throw.
                if (value == null || value == "" || value == "-")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 减免性质对象
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetJMXM()
        {
            try
            {
                // Keeps entries whose SCBYSJ is "2" or "3". GetMSXM reads the same config id and
                // keeps "1" or "3", so "3" entries appear in both lists. Keys are "SCBM|SCSJ" and
                // values "BZ|SCMC". Unlike the deduplicating build in the click handler, a
                // repeated key throws here.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579QWE4981B44D0ASD097785C3544D75", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        if (cg.SCBYSJ.Equals("2"))
                        {
                            dic.Add(cg.SCBM + "|" + cg.SCSJ, cg.BZ + "|" + cg.SCMC);
                        }
                        else if (cg.SCBYSJ.Equals("3"))
                        {
                            dic.Add(cg.SCBM + "|" + cg.SCSJ, cg.BZ + "|" + cg.SCMC);
                        }
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Keys are "SCBM|SCSJ", and each value repeats that key followed by BZ and SCMC, giving
        /// "S|T|B|M". A cell showing the value therefore also shows the code. A repeated key throws
        /// ArgumentException.
        /// </summary>
        public static Dictionary<string, string> GetFJMQY_JMDM()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579QWE4981B44D0ASD097785C3555B07", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        dic.Add(cg.SCBM + "|" + cg.SCSJ, cg.SCBM + "|" + cg.SCSJ + "|" + cg.BZ + "|" + cg.SCMC);
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Keyed by SCBM with "SCBM|SCMC" as the value, so the cell shows both code and name while
        /// L4Key stores the code.
        /// </summary>
        public static Dictionary<string, string> GetFJMQY_XDMC()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579QWE4981B44D0ASXD97785C3555B09", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        dic.Add(cg.SCBM, cg.SCBM + "|" + cg.SCMC);
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 免税性质
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetMSXMYHS()
        {
            try
            {
                // Values put SCMC before BZ, giving "name|BZ", the reverse order of the other
                // "SCBM|SCSJ" loaders. A repeated key throws.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579QWE4981B44D0ASD09771112244D75", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        dic.Add(cg.SCBM + "|" + cg.SCSJ, cg.SCMC + "|" + cg.BZ);
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uses the same config id as GetJMXM but keeps SCBYSJ "1" and "3", in the same key and
        /// value format.
        /// </summary>
        public static Dictionary<string, string> GetMSXM()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579QWE4981B44D0ASD097785C3544D75", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        if (cg.SCBYSJ.Equals("1"))
                        {
                            dic.Add(cg.SCBM + "|" + cg.SCSJ, cg.BZ + "|" + cg.SCMC);
                        }
                        else if (cg.SCBYSJ.Equals("3"))
                        {
                            dic.Add(cg.SCBM + "|" + cg.SCSJ, cg.BZ + "|" + cg.SCMC);
                        }
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 一般纳税人身份的适用增值税
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetYHXM()
        {
            try
            {
                // Entries are added in ZJ order, mapping SCBM to SCMC, and a repeated SCBM throws.
                // GetGGSSXMYHXM, GetHJXMYHXM, DicSYLY, dlLY, DicSYML and DicGJZY follow the same
                // steps with their own config ids.
                Dictionary<string, string> dic = new Dictionary<string, string>();

                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "5CA2BC51FDAE41D285E5B3wwrermlk14", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    listCSGLEntity = listCSGLEntity.OrderBy(p => p.ZJ).ToList();
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        dic.Add(cg.SCBM, cg.SCMC);
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 跨市公司已缴增值税项目
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetGGSSXMYHXM()
        {
            try
            {
                // Used by the S17423... report in the column 3 block, filling the A107020-2 grid.
                Dictionary<string, string> dic = new Dictionary<string, string>();

                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "5CA2BC51FDAE41D285E5B3wwrermlk15", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    listCSGLEntity = listCSGLEntity.OrderBy(p => p.ZJ).ToList();
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        dic.Add(cg.SCBM, cg.SCMC);
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 合计
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetHJXMYHXM()
        {
            try
            {
                // Used by the Sb552e... report in the column 3 block, filling the A107020-3 grid.
                Dictionary<string, string> dic = new Dictionary<string, string>();

                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "5CA2BC51FDAE41D285E5B3wwrermlk16", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    listCSGLEntity = listCSGLEntity.OrderBy(p => p.ZJ).ToList();
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        dic.Add(cg.SCBM, cg.SCMC);
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增值税私分案件所有制
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> DicSYLY()
        {
            try
            {
                // Used for A107042_MX2 row 15 when A107042 row 6's L7 is "True", and for A107042
                // row 18 when A000000_208 is "313" or "323".
                Dictionary<string, string> dic = new Dictionary<string, string>();

                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "5CA2BC51FDAE41D671E5B7wwrermlk21", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    listCSGLEntity = listCSGLEntity.OrderBy(p => p.ZJ).ToList();
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        dic.Add(cg.SCBM, cg.SCMC);
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 地矿增值税私分案件所有制
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> dlLY()
        {
            try
            {
                // Used for A107042_MX2 row 15 when A107042 row 4's L7 is "True", and for A107042
                // row 18 when A000000_208 is "230".
                Dictionary<string, string> dic = new Dictionary<string, string>();

                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "5CA2BC51FDAE41D751E5B7wwrermlk22", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    listCSGLEntity = listCSGLEntity.OrderBy(p => p.ZJ).ToList();
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        dic.Add(cg.SCBM, cg.SCMC);
                    }
                }
                return dic;
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// 自然资源使用情况(可选择项：根据进口设备是否国产化选择)   国内开采收益率水平
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> DicSYML()
        {
            try
            {
                // Used for A107042_MX2 row 21 when A107042 row 8's L3 is "True", and for A107042
                // row 24 when A000000_208 is "500".
                Dictionary<string, string> dic = new Dictionary<string, string>();

                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "5CA2BC51FDAE41D321E5B7wwrermlk22", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    listCSGLEntity = listCSGLEntity.OrderBy(p => p.ZJ).ToList();
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        dic.Add(cg.SCBM, cg.SCMC);
                    }
                }
                return dic;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 自然资源使用情况   国外开采收益率水平
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> DicGJZY()
        {
            try
            {
                // Used for A107042_MX2 row 21 when A107042 row 8's L4 is "True", and for A107042
                // row 24 when A000000_208 is "600".
                Dictionary<string, string> dic = new Dictionary<string, string>();

                List<US_CSGLEntity> listCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "5CA2BC51FDAE41D431E5B7wwrermlk24", QYBZ = 1 });
                if (listCSGLEntity != null)
                {
                    listCSGLEntity = listCSGLEntity.OrderBy(p => p.ZJ).ToList();
                    foreach (US_CSGLEntity cg in listCSGLEntity)
                    {
                        dic.Add(cg.SCBM, cg.SCMC);
                    }
                }
                return dic;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 根据国家地区名称查找对应的代码
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static string DictionaryCountryFindKeyByValue(string Value)
        {
            // Blank or whitespace-only input returns "" without touching the map.
            if (string.IsNullOrWhiteSpace(Value))
            {
                return "";
            }
            // The map is reloaded only when it is null or empty.
            if (dicGJZD == null || dicGJZD.Count == 0)
            {
                dicGJZD = Common.GJDQDMMC();
            }
            // Reverse lookup by exact name. When no entry matches, FirstOrDefault returns a
            // default pair whose Key is null, and the next test turns that into "". If two codes
            // share a name, the first in enumeration order wins.
            string key = dicGJZD.FirstOrDefault(q => q.Value == Value).Key;
            if (!string.IsNullOrWhiteSpace(key))
            {
                return key;
            }
            return "";
        }
        #endregion


    }
}
