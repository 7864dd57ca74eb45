/*
 * Manages the sub-report sets behind restructuring rows for two function keys, using static state
 * that every caller shares. GetReport builds a set of grids, keyed by template ZJ with one
 * template-to-grid pair each, or returns a set already cached in dicLondingReports. CompanyInit
 * prefills a new set, CellValueChange keeps paired checkboxes exclusive and switches dependent
 * grids, and Verification stops at the first failing check with a message box. SaveReport caches
 * the set under its id, and ReturnCompany copies summary cells into the parent row and sets its
 * state. RecombineSaveReport then deletes or saves each parent row according to that state.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Every member is static, so the caches, the current grid set and the table list are shared by
    /// every window in the process. GetReport replaces dicSaveReports each time it runs. SaveReport
    /// and RecombineSaveReport meet through dicLondingReports, keyed by the same id string.
    /// </summary>
    public static class ReportResidentClass

    {
      

        /// <summary>
        /// 居民企业重组报表
        /// </summary>
        /// <param name="rdg">重组报表DataGrid</param>
        /// <param name="Type">重组类型</param>
        /// <returns></returns>
        public static object RecombineCompany(ReportDataGrid<SB_MBBEntity> rdg, ReCombineType Type)
        {
            // Only these two grid names open the editing window. For any other grid the method
            // returns null at once and leaves the rows untouched. RecombineSaveReport looks up the
            // same two names as its parent grids.
            if (rdg.Name.Equals("S8f2f13b9aad4b1880935116be3f734c") || rdg.Name.Equals("S83e0ab99fc442eda40a7890afb08a59"))
            {
               // The last entry of DataSource, whatever its state, is passed as the row to edit,
               // with no XML document and an empty row string. Company blocks until the modal
               // window closes and then hands back its RetValue.
               object obj = Company(rdg.Name, rdg.DataSource[rdg.DataSource.Count - 1], Type, null, "");
                // A null result removes a row. The index is the count of rows not marked Delete,
                // minus one. With four entries, one of them marked Delete, the call is
                // DeleteRow(2), the position of the last live row.
                if (obj == null)
                {
                    // Rows in Delete state stay in DataSource until they are saved, so they are
                    // filtered out here and the index counts only the rows still shown.
                    List<SB_MBBEntity> lisrDS = rdg.DataSource.Where(p => p.BES != SB_MBBEntity.BaseEntityState.Delete).ToList();
                    if (lisrDS != null)
                    {
                        rdg.DeleteRow(lisrDS.Count - 1);
                    }
                }
                // Any non-null value from the window is returned unchanged, and the row is kept.
                return obj;
            }
            return null;
        }

        /// <summary>
        /// 居民企业重组
        /// </summary>
        /// <param name="ReportName">报表名称</param>
        /// <param name="sbmb">报表模板对象实体</param>
        /// <returns></returns>
        public static object Company(string ReportName, SB_MBBEntity sbmb, ReCombineType Type, XmlDocument xd = null, string row = "")
        {
            // Title stays empty for any name outside the two cases. The window still opens, with
            // an empty title.
            string Title = "";
            switch (ReportName)
            {
                //居民企业资产划转重组
                case "S8f2f13b9aad4b1880935116be3f734c":
                    Title = "居民企业资产（股权）划转特殊性税务处理申报表";
                    break;
                //受控外国企业重组
                case "S83e0ab99fc442eda40a7890afb08a59":
                    Title = "受控外国企业信息报告表";
                    break;
            }

            // Every argument, including the optional XmlDocument and row string, goes straight to
            // the window constructor. This method adds only the title.
            ReportResidentWindow window = new ReportResidentWindow(sbmb, Type, Title, xd, row);
            // Topmost keeps the dialog above other windows, and ShowDialog blocks this call until
            // it closes. RetValue is therefore read only after the user has finished with the
            // window.
            window.Topmost = true;
            window.ShowDialog();
            return window.RetValue;
        }

        /// <summary>
        /// 居民企业修改cell值时进行联动处理
        /// </summary>
        /// <param name="PZZLDM"></param>
        /// <param name="GNZJ"></param>
        /// <param name="dicReports"></param>
        /// <param name="row"></param>
        /// <param name="colum"></param>
        /// <param name="reportName"></param>
        /// <param name="value"></param>
        public static void CellValueChange(string PZZLDM, string GNZJ, Dictionary<string, Dictionary<object, object>> dicReports, string row, string colum, string reportName, object value)
        {
            // The catch rethrows with a bare throw, which keeps the original stack trace, so any
            // exception from the grids reaches the caller unchanged.
            try
            {
                // A null or empty set dictionary makes the call a no-op.
                if (dicReports != null && dicReports.Count > 0)
                {
                    ReportDataGrid<SB_MBBEntity> rdg = null;
                    // Every set and every template-to-grid pair is scanned. A pair reacts only
                    // when its template's MODENAME equals reportName, and then its ZJ chooses the
                    // linkage. rdg is shared by all the cases and is reassigned before each use.
                    foreach (KeyValuePair<string, Dictionary<object, object>> dicReport in dicReports)
                    {
                        foreach (KeyValuePair<object, object> item in dicReport.Value)
                        {
                            // Keys are the template entities that ReportDataGridInit stores and
                            // values are their grids, which is the shape the cast here and the
                            // cast to ReportDataGrid below expect.
                            SB_BBMBEntity sbbbmb = item.Key as SB_BBMBEntity;
                            if (sbbbmb.MODENAME == reportName)
                            {
                                // Only four template keys have a linkage. For any other ZJ the
                                // edit changes nothing here.
                                switch (sbbbmb.ZJ)
                                {
                                    //无形股权价值评估表
                                    case "8e8ff82259a6467d8657187236e60e21":
                                        rdg = item.Value as ReportDataGrid<SB_MBBEntity>;
                                        // The grid must exist and hold at least one row before its
                                        // checkboxes are looked up in the edited row.
                                        if (rdg != null && rdg.DataSource != null && rdg.DataSource.Count > 0)
                                        {
                                            CheckBox cb = null, cbx = null;
                                            if (sbbbmb.ZJ.Equals("8e8ff82259a6467d8657187236e60e21"))
                                            {
                                                // Columns 5 and 6 of the edited row form the
                                                // exclusive pair for this template.
                                                cb = rdg.GetCheckBox("5", row);
                                                cbx = rdg.GetCheckBox("6", row);
                                            }
                                            else
                                            {
                                                cb = rdg.GetCheckBox("2", row);
                                                cbx = rdg.GetCheckBox("3", row);
                                            }
                                            // If the row has no checkbox in either column of the
                                            // pair, nothing is changed.
                                            if (cb != null && cbx != null)
                                            {
                                                // The edited column decides which box is cleared.
                                                // Checking column 5 clears column 6, and checking
                                                // column 6 clears column 5. Unchecking changes
                                                // nothing, so both boxes may end up empty, but this
                                                // path never leaves both checked.
                                                if (colum.Equals("5"))
                                                {
                                                    if (cb.IsChecked == true && cb.IsChecked == true)
                                                        cbx.IsChecked = false;
                                                }
                                                else if (colum.Equals("6"))
                                                {
                                                    if (cbx.IsChecked == true && cbx.IsChecked == true)
                                                        cb.IsChecked = false;
                                                }
                                                else if (colum.Equals("2"))
                                                {
                                                    if (cb.IsChecked == true && cb.IsChecked == true)
                                                    {
                                                        cbx.IsChecked = false;
                                                    }
                                                }
                                                else if (colum.Equals("3"))
                                                {
                                                    if (cbx.IsChecked == true && cbx.IsChecked == true)
                                                    {
                                                        cb.IsChecked = false;
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    //股权（股份）支付协议书
                                    case "5e36fcc51d764d64a967a14924988b1a":
                                        // This template pairs the checkboxes in columns 2 and 3 of
                                        // the edited row.
                                        rdg = item.Value as ReportDataGrid<SB_MBBEntity>;
                                        if (rdg != null && rdg.DataSource != null && rdg.DataSource.Count > 0)
                                        {
                                            CheckBox cb = rdg.GetCheckBox("2", row);
                                            CheckBox cbx = rdg.GetCheckBox("3", row);
                                            if (cb != null && cbx != null)
                                            {
                                                if (colum.Equals("5"))
                                                {
                                                    if (cb.IsChecked == true && cb.IsChecked == true)
                                                        cbx.IsChecked = false;
                                                }
                                                else if (colum.Equals("6"))
                                                {
                                                    if (cbx.IsChecked == true && cbx.IsChecked == true)
                                                        cb.IsChecked = false;
                                                }
                                                else if (colum.Equals("2"))
                                                {
                                                    // Checking column 2 clears column 3. In a row where
                                                    // column 3 was checked and the user now checks
                                                    // column 2, only column 2 remains checked.
                                                    if (cb.IsChecked == true && cb.IsChecked == true)
                                                    {
                                                        cbx.IsChecked = false;
                                                    }
                                                }
                                                else if (colum.Equals("3"))
                                                {
                                                    if (cbx.IsChecked == true && cbx.IsChecked == true)
                                                    {
                                                        cb.IsChecked = false;
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    // For this template the pair in columns 2 and 3 also switches
                                    // two other grids, which are found by ZJ across every set. The
                                    // choice therefore decides which dependent table can be filled
                                    // in.
                                    case "462fccf5c52c4e2488ec45b806b7013f":
                                        rdg = item.Value as ReportDataGrid<SB_MBBEntity>;
                                        if (rdg != null && rdg.DataSource != null && rdg.DataSource.Count > 0)
                                        {
                                            CheckBox cb = rdg.GetCheckBox("2", row);
                                            CheckBox cbx = rdg.GetCheckBox("3", row);
                                            if (cb != null && cbx != null)
                                            {
                                                if (colum.Equals("2"))
                                                {
                                                    // Only a check triggers the switch, not an uncheck.
                                                    // The 92e95f2a grid is enabled, the ffd40d01 grid
                                                    // loses all its live rows and is disabled, and then
                                                    // column 3 is cleared.
                                                    if (cb.IsChecked == true)
                                                    {
                                                        //补充报表存在
                                                        foreach (KeyValuePair<string, Dictionary<object, object>> dic in dicReports)
                                                        {
                                                            foreach (KeyValuePair<object, object> rs in dic.Value)
                                                            {
                                                                SB_BBMBEntity bbbmb = rs.Key as SB_BBMBEntity;

                                                                if (bbbmb.ZJ.Equals("92e95f2a65d84ba18f48e1eaa8ee8b94"))
                                                                {
                                                                    ((rs.Value) as ReportDataGrid<SB_MBBEntity>).IsEnabled = true;
                                                                }

                                                                if (bbbmb.ZJ.Equals("ffd40d01f6054acca37ebb543636b2ff")) //无形资产支付明细表
                                                                {
                                                                    ReportDataGrid<SB_MBBEntity> rd = rs.Value as ReportDataGrid<SB_MBBEntity>;
                                                                    List<SB_MBBEntity> listDetail = rd.DataSource.Where(p => p.BES != SB_MBBEntity.BaseEntityState.Delete).ToList();
                                                                    // Rows are deleted from the highest index down, so
                                                                    // each index still points at a live row as the list
                                                                    // shrinks. With three live rows the calls are
                                                                    // DeleteRow(2), DeleteRow(1) and DeleteRow(0).
                                                                    for (int i = listDetail.Count - 1; i >= 0; i--)
                                                                    {
                                                                        rd.DeleteRow(i);
                                                                    }
                                                                    (rs.Value as ReportDataGrid<SB_MBBEntity>).IsEnabled = false;
                                                                }
                                                            }
                                                        }
                                                        // The opposite box is cleared only after both grids
                                                        // have been switched, leaving column 2 as the only
                                                        // choice.
                                                        cbx.IsChecked = false;
                                                    }
                                                }
                                                else if (colum.Equals("3"))
                                                {
                                                    // Checking column 3 reverses the switch. The
                                                    // 92e95f2a grid gets fixed labels in its first row
                                                    // and is disabled, and the ffd40d01 grid is enabled
                                                    // again with whatever rows it still has.
                                                    if (cbx.IsChecked == true && cbx.IsChecked == true)
                                                    {
                                                        //单据报表存在
                                                        foreach (KeyValuePair<string, Dictionary<object, object>> dic in dicReports)
                                                        {
                                                            foreach (KeyValuePair<object, object> rs in dic.Value)
                                                            {
                                                                SB_BBMBEntity bbbmb = rs.Key as SB_BBMBEntity;
                                                                if (bbbmb.ZJ.Equals("92e95f2a65d84ba18f48e1eaa8ee8b94"))
                                                                {
                                                                    ReportDataGrid<SB_MBBEntity> rd = rs.Value as ReportDataGrid<SB_MBBEntity>;
                                                                    // The first row of that grid is overwritten directly
                                                                    // in DataSource, so the grid needs at least one row.
                                                                    // L3 and L4 receive fixed texts, and L6 is cleared
                                                                    // so no earlier value remains there.
                                                                    rd.DataSource[0].L3 = "划出方";
                                                                    rd.DataSource[0].L4 = "划入方";
                                                                    rd.DataSource[0].L6 = null;
                                                                    (rs.Value as ReportDataGrid<SB_MBBEntity>).IsEnabled = false;
                                                                }
                                                                if (bbbmb.ZJ.Equals("ffd40d01f6054acca37ebb543636b2ff")) //无形资产支付明细表
                                                                {
                                                                    (rs.Value as ReportDataGrid<SB_MBBEntity>).IsEnabled = true;
                                                                }
                                                            }
                                                        }
                                                        // Clearing column 2 last leaves column 3 as the only
                                                        // choice.
                                                        cb.IsChecked = false;
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    // Here the pair is columns 4 and 3 of the edited row. Checking
                                    // either one clears the other, as in the cases above.
                                    case "92e95f2a65d84ba18f48e1eaa8ee8b94":
                                        rdg = item.Value as ReportDataGrid<SB_MBBEntity>;
                                        if (rdg != null && rdg.DataSource != null && rdg.DataSource.Count > 0)
                                        {
                                            CheckBox cb = rdg.GetCheckBox("4", row);
                                            CheckBox cbx = rdg.GetCheckBox("3", row);
                                            if (cb != null && cbx != null)
                                            {
                                                if (colum.Equals("4"))
                                                {
                                                    if (cb.IsChecked == true && cb.IsChecked == true)
                                                    {
                                                        cbx.IsChecked = false;
                                                    }
                                                }
                                                else if (colum.Equals("3"))
                                                {
                                                    if (cbx.IsChecked == true && cbx.IsChecked == true)
                                                    {
                                                        cb.IsChecked = false;
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 企业重组初始化
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="type"></param>
        /// <param name="GNZJ"></param>
        public static void CompanyInit(Dictionary<string, Dictionary<object, object>> dic, ReCombineType type, string GNZJ)
        {
            // Only the two function keys below do anything, and the catch only rethrows.
            try
            {
                switch (GNZJ)
                {
                    //受控外国企业
                    case "S0c51f07b1e124e778a25b94ba09a2e6":
                        foreach (KeyValuePair<string, Dictionary<object, object>> item in dic)
                        {
                            foreach (KeyValuePair<object, object> ss in item.Value)
                            {
                                SB_BBMBEntity sbbbmb = ss.Key as SB_BBMBEntity;
                                // The 723c22ba grid gets the selected enterprise's name and tax
                                // number from App.SelectedQYXX. They are written to the bound
                                // entities of row 1, fields L2 and L5, not through the grid.
                                if (sbbbmb.ZJ.Equals("723c22baa8f34d32b439e905ff2f87ca"))
                                {
                                    ReportDataGrid<SB_MBBEntity> rdg = ss.Value as ReportDataGrid<SB_MBBEntity>;
                                    if (rdg != null && rdg.DataSource.Count > 0)
                                    {
                                        // Row index 1 is written, so the template must supply at
                                        // least two rows.
                                        rdg.DataSource[1].L2 = App.SelectedQYXX.QYMC;
                                        rdg.DataSource[1].L5 = App.SelectedQYXX.QYSH;
                                    }
                                    // The return leaves the whole method at the first 723c22ba
                                    // match, whether or not the grid could be filled, so later
                                    // sets are never visited.
                                    return;
                                }
                            }
                        }
                        break;
                    //企业资产重组
                    case "S8905d7373a194c3cbac2d988d72d8fd":
                        foreach (KeyValuePair<string, Dictionary<object, object>> item in dic)
                        {
                            foreach (KeyValuePair<object, object> ss in item.Value)
                            {
                                SB_BBMBEntity sbbbmb = ss.Key as SB_BBMBEntity;
                                // For the c4038b63 grid, five cells get a white background. The
                                // selected enterprise's name and tax number are written through
                                // SetCellValue with both flags false, not through DataSource. The
                                // scan does not stop here, so the 462fccf5 grid can also be
                                // handled in the same pass.
                                if (sbbbmb.ZJ.Equals("c4038b6352774c0ebfe4ad1334104c36"))
                                {
                                    ReportDataGrid<SB_MBBEntity> rdg = ss.Value as ReportDataGrid<SB_MBBEntity>;
                                    if (rdg != null && rdg.DataSource.Count > 0)
                                    {
                                        rdg.SetCellBackground("4", "0", System.Windows.Media.Colors.White);
                                        rdg.SetCellBackground("3", "1", System.Windows.Media.Colors.White);
                                        rdg.SetCellBackground("5", "1", System.Windows.Media.Colors.White);
                                        rdg.SetCellBackground("3", "2", System.Windows.Media.Colors.White);
                                        rdg.SetCellBackground("5", "2", System.Windows.Media.Colors.White);
                                        rdg.SetCellValue(App.SelectedQYXX.QYMC, "2", "0", false, false);
                                        rdg.SetCellValue(App.SelectedQYXX.QYSH, "5", "0", false, false);
                                    }
                                }


                                // The 462fccf5 grid replays the linkage from CellValueChange using
                                // the saved state of row 0. A reloaded set therefore opens with
                                // the dependent grids enabled to match the stored choice.
                                if (sbbbmb.ZJ.Equals("462fccf5c52c4e2488ec45b806b7013f"))//股权支付
                                {
                                    ReportDataGrid<SB_MBBEntity> rdg = ss.Value as ReportDataGrid<SB_MBBEntity>;
                                    if (rdg != null && rdg.DataSource != null && rdg.DataSource.Count > 0)
                                    {
                                        CheckBox cb = rdg.GetCheckBox("2", "0");
                                        CheckBox cbx = rdg.GetCheckBox("3", "0");
                                        // Both branches run when both boxes are checked, and the
                                        // column-3 branch runs second, so its states win. The
                                        // 92e95f2a grid ends disabled with fixed labels, and the
                                        // ffd40d01 grid ends enabled, although the first branch
                                        // has already deleted its rows.
                                        if (cb.IsChecked == true)
                                        {
                                            //补充报表存在
                                            foreach (KeyValuePair<string, Dictionary<object, object>> dicR in dic)
                                            {
                                                foreach (KeyValuePair<object, object> rs in dicR.Value)
                                                {
                                                    SB_BBMBEntity bbbmb = rs.Key as SB_BBMBEntity;
                                                    if (bbbmb.ZJ.Equals("92e95f2a65d84ba18f48e1eaa8ee8b94"))
                                                    {
                                                        ((rs.Value) as ReportDataGrid<SB_MBBEntity>).IsEnabled = true;
                                                    }

                                                    if (bbbmb.ZJ.Equals("ffd40d01f6054acca37ebb543636b2ff")) //无形资产支付明细表
                                                    {
                                                        ReportDataGrid<SB_MBBEntity> rd = rs.Value as ReportDataGrid<SB_MBBEntity>;
                                                        List<SB_MBBEntity> listDetail = rd.DataSource.Where(p => p.BES != SB_MBBEntity.BaseEntityState.Delete).ToList();
                                                        // This is the same reverse-order deletion as in
                                                        // CellValueChange, so indices stay valid while the
                                                        // live rows are removed.
                                                        for (int i = listDetail.Count - 1; i >= 0; i--)
                                                        {
                                                            rd.DeleteRow(i);
                                                        }
                                                        (rs.Value as ReportDataGrid<SB_MBBEntity>).IsEnabled = false;
                                                    }
                                                }
                                            }
                                        }
                                        // A checked column 3 in the saved row applies the opposite
                                        // switch, mirroring the column-3 branch of
                                        // CellValueChange.
                                        if (cbx.IsChecked == true)
                                        {
                                            //单据报表存在
                                            foreach (KeyValuePair<string, Dictionary<object, object>> dicR in dic)
                                            {
                                                foreach (KeyValuePair<object, object> rs in dicR.Value)
                                                {
                                                    SB_BBMBEntity bbbmb = rs.Key as SB_BBMBEntity;
                                                    if (bbbmb.ZJ.Equals("92e95f2a65d84ba18f48e1eaa8ee8b94"))
                                                    {
                                                        ReportDataGrid<SB_MBBEntity> rd = rs.Value as ReportDataGrid<SB_MBBEntity>;
                                                        rd.DataSource[0].L3 = "划出方";
                                                        rd.DataSource[0].L4 = "划入方";
                                                        rd.DataSource[0].L6 = null;
                                                        (rs.Value as ReportDataGrid<SB_MBBEntity>).IsEnabled = false;
                                                    }
                                                    if (bbbmb.ZJ.Equals("ffd40d01f6054acca37ebb543636b2ff")) //无形资产支付明细表
                                                    {
                                                        (rs.Value as ReportDataGrid<SB_MBBEntity>).IsEnabled = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 重组-保存数据额外校验
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="GNZJ"></param>
        /// <returns></returns>
        public static NewMessageEntity Verification(Dictionary<string, Dictionary<object, object>> dic, string GNZJ)
        {
            // entity stays null unless a check fails, so a null result means the set passed or the
            // function key has no checks. Every failing check takes the same steps. It loads the
            // message template by code, fills its text with string.Format, shows it as a
            // verification box titled 校验错误, and returns at once. Only the first failure is
            // reported.
            NewMessageEntity entity = null;
            switch (GNZJ)
            {
                //受控外国企业重组
                case "S0c51f07b1e124e778a25b94ba09a2e6":
                    // A null or empty set skips every check and returns null.
                    if (dic != null && dic.Count > 0)
                    {
                        ReportDataGrid<SB_MBBEntity> rdg = null;
                        ReportDataGrid<SB_MBBEntity> rdg1 = null;
                        ReportDataGrid<SB_MBBEntity> rdg2 = null;
                        ReportDataGrid<SB_MBBEntity> rdg3 = null;
                        foreach (KeyValuePair<string, Dictionary<object, object>> item in dic)
                        {
                            // Each set holds one template-to-grid pair, as built by
                            // ReportDataGridInit, so the first key and first value are that
                            // template and its grid. The ZJ picks which local variable keeps the
                            // grid, and sets with other ZJs are ignored.
                            SB_BBMBEntity sbbbmb = item.Value.Keys.ToList()[0] as SB_BBMBEntity;
                            switch (sbbbmb.ZJ)
                            {
                                case "723c22baa8f34d32b439e905ff2f87ca":
                                    rdg = item.Value.Values.ToList()[0] as ReportDataGrid<SB_MBBEntity>;
                                    break;
                                case "5e36fcc51d764d64a967a14924988b1a":
                                    rdg1 = item.Value.Values.ToList()[0] as ReportDataGrid<SB_MBBEntity>;
                                    break;
                                case "d16f395151c446d6993fa0ca7311d325":
                                    rdg2 = item.Value.Values.ToList()[0] as ReportDataGrid<SB_MBBEntity>;
                                    break;
                                case "8e8ff82259a6467d8657187236e60e21":
                                    rdg3 = item.Value.Values.ToList()[0] as ReportDataGrid<SB_MBBEntity>;
                                    break;
                            }
                        }
                        //受控外国企业信息报告表
                        if (rdg != null && rdg.DataSource != null && rdg.DataSource.Count > 0)
                        {
                            // Fields sit at fixed positions of the template: rows 3 to 7, in
                            // columns L2, L4 and L5, as named in each message. They are checked in
                            // order, and whitespace-only text counts as empty.
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[3].L2))
                            {
                                // Code 19011011 takes two arguments, the report title and the
                                // field label, which fill its placeholders.
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", "“二、受控外国企业信息-企业名称”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[3].L5))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", "“二、受控外国企业信息-纳税人识别号”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[4].L2))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", "“二、受控外国企业信息-注册地址”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[4].L5))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", "“二、受控外国企业信息-成立时间”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[5].L2))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", "“二、受控外国企业信息-法定代表人”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[5].L5))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", "“二、受控外国企业信息-纳税年度起”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[6].L2))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", "“二、受控外国企业信息-记账本位货币”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[6].L4))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", "“二、受控外国企业信息-折合人民币汇率选用”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[7].L2))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", "“二、受控外国企业信息-主营业务范围”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }

                        }
                        //受控外国企业构成条件
                        if (rdg1 != null && rdg1.DataSource != null && rdg1.DataSource.Count > 0 && (!rdg1.DataSource[0].L2.ToLower().Equals("true") && !rdg1.DataSource[0].L3.ToLower().Equals("true")))
                        {
                            // This check fails when neither the L2 flag nor the L3 flag in row 0
                            // of the 5e36fcc5 grid reads true, compared without regard to case.
                            entity = Common.NewMessageShow("19011011");
                            entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", "“三、受控外国企业构成条件”");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                            return entity;
                        }
                        //股东受控外国企业持股情况
                        int i = 1;
                        // i numbers only the rows not marked Delete, so the message gives a row's
                        // position among the visible rows. For entries [live, deleted, live with
                        // blank L1] the error names row 2. Code 19011001 takes the title, that
                        // number and the field label.
                        if (rdg2 != null && rdg2.DataSource != null && rdg2.DataSource.Count > 0)
                        {
                            for (int j = 0; j < rdg2.DataSource.Count; j++)
                            {
                                if (rdg2.DataSource[j].BES != SB_MBBEntity.BaseEntityState.Delete)
                                {
                                    if (string.IsNullOrWhiteSpace(rdg2.DataSource[j].L1))
                                    {
                                        entity = Common.NewMessageShow("19011001");
                                        entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", i, "“股东名称”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }

                                    if (string.IsNullOrWhiteSpace(rdg2.DataSource[j].L6))
                                    {
                                        entity = Common.NewMessageShow("19011001");
                                        entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", i, "“直接持股时间起”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }

                                    if (string.IsNullOrWhiteSpace(rdg2.DataSource[j].L7))
                                    {
                                        entity = Common.NewMessageShow("19011001");
                                        entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", i, "“直接持股时间止”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }

                                    if (string.IsNullOrWhiteSpace(rdg2.DataSource[j].L10))
                                    {
                                        entity = Common.NewMessageShow("19011001");
                                        entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", i, "“间接持股时间起”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }

                                    if (string.IsNullOrWhiteSpace(rdg2.DataSource[j].L11))
                                    {
                                        entity = Common.NewMessageShow("19011001");
                                        entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", i, "“间接持股时间止”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }
                                    // The counter advances only after a live row passes all its
                                    // checks, which keeps deleted rows out of the numbering.
                                    i++;
                                }

                            }
                        }
                        //CFC适用豁免情况
                        if (rdg3 != null && rdg3.DataSource != null && rdg3.DataSource.Count > 0)
                        {
                            // Rows 2, 4 and 5 of the 8e8ff822 grid each need L5 or L6 set to true.
                            // These use the same column numbers, 5 and 6, that CellValueChange
                            // pairs for this template.
                            if (!rdg3.DataSource[2].L5.ToLower().Equals("true") && !rdg3.DataSource[2].L6.ToLower().Equals("true"))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", "“1. 受控外国企业是否在国家税务总局指定的非低税率国家（地区）”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (!rdg3.DataSource[4].L5.ToLower().Equals("true") && !rdg3.DataSource[4].L6.ToLower().Equals("true"))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", "“2. 受控外国企业年度利润是否不高于500万元人民币”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (!rdg3.DataSource[5].L5.ToLower().Equals("true") && !rdg3.DataSource[5].L6.ToLower().Equals("true"))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "受控外国企业信息报告表", "“3. 受控外国企业主要取得积极经营活动所得”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                        }
                        //受控外国企业利润分配情况
                        if (rdg3 != null && rdg3.DataSource != null && rdg3.DataSource.Count > 0)
                        {

                            // double.TryParse leaves 0 when the text is blank or not a number, so
                            // only a parsed negative value fails. An empty string and "abc" both
                            // pass, and "-1" fails. Code 19011005 takes only the field label.
                            double d = 0.00, d1 = 0.00;
                            double.TryParse(rdg3.DataSource[8].L2, out d);
                            if (d < 0)
                            {
                                entity = Common.NewMessageShow("19011005");
                                entity.XXNR = string.Format(entity.XXNR, "“六、受控外国企业利润分配—以前年度已视同分配额”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            // Row 9 L2 follows the same rule as row 8: a negative value fails, and
                            // blank or unparsable text passes.
                            double.TryParse(rdg3.DataSource[9].L2, out d1);
                            if (d1 < 0)
                            {
                                entity = Common.NewMessageShow("19011005");
                                entity.XXNR = string.Format(entity.XXNR, "“六、受控外国企业利润分配—本年度分配额超出以前年度已视同分配额的数额”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                        }
                    }
                    break;
                //居民企业重组
                case "S8905d7373a194c3cbac2d988d72d8fd":
                    // A null or empty set skips every check and returns null.
                    if (dic != null && dic.Count > 0)
                    {
                        ReportDataGrid<SB_MBBEntity> rdg = null; //资产划转基础信息
                        ReportDataGrid<SB_MBBEntity> rdg1 = null; //交易类型
                        ReportDataGrid<SB_MBBEntity> rdg2 = null; //股权支付
                        ReportDataGrid<SB_MBBEntity> rdg3 = null; //无形资产支付
                        ReportDataGrid<SB_MBBEntity> rdg4 = null; //无形资产支付明细表
                        ReportDataGrid<SB_MBBEntity> rdg5 = null; //无形资产价值评估表
                        ReportDataGrid<SB_MBBEntity> rdg8 = null; //账务处理
                        foreach (KeyValuePair<string, Dictionary<object, object>> item in dic)
                        {
                            // This uses the same first-pair lookup as above. The variable numbers
                            // do not follow template order: rdg1 holds the 92e95f2a grid, and rdg2
                            // holds the 462fccf5 grid whose checkboxes CellValueChange links.
                            SB_BBMBEntity sbbbmb = item.Value.Keys.ToList()[0] as SB_BBMBEntity;
                            switch (sbbbmb.ZJ)
                            {
                                case "c4038b6352774c0ebfe4ad1334104c36":
                                    rdg = item.Value.Values.ToList()[0] as ReportDataGrid<SB_MBBEntity>;
                                    break;
                                case "462fccf5c52c4e2488ec45b806b7013f":
                                    rdg2 = item.Value.Values.ToList()[0] as ReportDataGrid<SB_MBBEntity>;
                                    break;
                                case "e5ea55d1cd30486cb0c5d682a5071f1b":
                                    rdg3 = item.Value.Values.ToList()[0] as ReportDataGrid<SB_MBBEntity>;
                                    break;
                                case "92e95f2a65d84ba18f48e1eaa8ee8b94":
                                    rdg1 = item.Value.Values.ToList()[0] as ReportDataGrid<SB_MBBEntity>;
                                    break;
                                case "ffd40d01f6054acca37ebb543636b2ff":
                                    rdg4 = item.Value.Values.ToList()[0] as ReportDataGrid<SB_MBBEntity>;
                                    break;
                                case "9ab5457dd3c64a5a86491e2935f740dc":
                                    rdg5 = item.Value.Values.ToList()[0] as ReportDataGrid<SB_MBBEntity>;
                                    break;
                                case "3b9c31956b17497399a63557ab860ad5":
                                    rdg8 = item.Value.Values.ToList()[0] as ReportDataGrid<SB_MBBEntity>;
                                    break;
                            }
                        }
                        //资产划转基础信息
                        if (rdg != null && rdg.DataSource != null && rdg.DataSource.Count > 0)
                        {
                            // Rows 1 and 2 each need L2, L4 and L6, and row 3 needs L2.
                            // Whitespace-only text counts as empty, and the first gap found is the
                            // one reported.
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[1].L2))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", "“划出方-纳税人识别号”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[1].L4))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", "“划出方-企业名称”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[1].L6))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", "“划出方-主管税务机关名称”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[2].L2))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", "“划入方-纳税人识别号”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[2].L4))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", "“划入方-企业名称”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg.DataSource[2].L6))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", "“划入方-主管税务机关名称”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }

                            if (string.IsNullOrWhiteSpace(rdg.DataSource[3].L2))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", "“申报企业其他需说明的情况”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                        }
                        //划转双方关系
                        if (rdg2 != null && rdg2.DataSource != null && rdg2.DataSource.Count > 0)
                        {
                            // At least one of the two flags in row 0 must hold something other
                            // than blank or the exact text False. L2 "True" passes, while L2
                            // "False" with L3 empty fails. Unlike most checks here, this
                            // comparison is case-sensitive.
                            if (string.IsNullOrWhiteSpace(rdg2.DataSource[0].L2) || rdg2.DataSource[0].L2 == "False")
                            {
                                if (string.IsNullOrWhiteSpace(rdg2.DataSource[0].L3) || rdg2.DataSource[0].L3 == "False")
                                {
                                    entity = Common.NewMessageShow("19011011");
                                    entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", "“划转双方关系”");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                    return entity;
                                }
                            }
                        }
                        //划转完成日
                        if (rdg3 != null && rdg3.DataSource != null && rdg3.DataSource.Count > 0)
                        {
                            // Row 0 L2 of the e5ea55d1 grid must not be blank. The ledger checks
                            // further down read L6 from the same row of this grid.
                            if (string.IsNullOrWhiteSpace(rdg3.DataSource[0].L2))
                            {
                                entity = Common.NewMessageShow("19011011");
                                entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", "“划转完成日”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                        }

                        //交易类型
                        if ((rdg2.DataSource[0].L2 ?? "").ToLower().Equals("true") && rdg1 != null && rdg1.DataSource != null && rdg1.DataSource.Count > 0)
                        {
                            // This runs only when the column-2 flag in row 0 of the 462fccf5 grid
                            // reads true, with null treated as false through ?? "". Row 0 of the
                            // 92e95f2a grid then needs L3 or L4 true and a non-blank L6. Code
                            // 19011006 takes only the field label.
                            if (!(rdg1.DataSource[0].L3 ?? "").ToLower().Equals("true") && !(rdg1.DataSource[0].L4 ?? "").ToLower().Equals("true"))
                            {
                                entity = Common.NewMessageShow("19011006");
                                entity.XXNR = string.Format(entity.XXNR, "“划出方或划入方”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            if (string.IsNullOrWhiteSpace(rdg1.DataSource[0].L6))
                            {
                                entity = Common.NewMessageShow("19011006");
                                entity.XXNR = string.Format(entity.XXNR, "“100%控股起始时间”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                        }
                        // j numbers the live rows for messages and is reset to 1 before each later
                        // table.
                        int j = 1;
                        //股东持股情况
                        if ((rdg2.DataSource[0].L3 ?? "").ToLower().Equals("true") && rdg4 != null && rdg4.DataSource != null && rdg4.DataSource.Count > 0)
                        {
                            // This applies when the column-3 flag of the 462fccf5 grid reads true,
                            // the same flag that enables the ffd40d01 grid in CellValueChange.
                            // Each live row needs a name and both start dates, and both ratios
                            // must lie from 0 to 1 inclusive. 0.6 passes, 60 fails, and blank text
                            // parses to 0 and passes.
                            for (int i = 0; i < rdg4.DataSource.Count; i++)
                            {
                                if (rdg4.DataSource[i].BES != SB_MBBEntity.BaseEntityState.Delete)
                                {
                                    if (string.IsNullOrWhiteSpace(rdg4.DataSource[i].L1))
                                    {
                                        entity = Common.NewMessageShow("19011001");
                                        entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", j, "“股东名称”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }
                                    double d = 0.00;
                                    double.TryParse(rdg4.DataSource[i].L2, out d);
                                    if (d < 0.00 || d > 1)
                                    {
                                        entity = Common.NewMessageShow("19011007");
                                        entity.XXNR = string.Format(entity.XXNR, j, "“划出方-持股比例”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }
                                    if (string.IsNullOrWhiteSpace(rdg4.DataSource[i].L3))
                                    {
                                        entity = Common.NewMessageShow("19011001");
                                        entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", j, "“划出方-持股起始时间”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }
                                    d = 0.00;
                                    double.TryParse(rdg4.DataSource[i].L4, out d);
                                    if (d < 0.00 || d > 1)
                                    {
                                        entity = Common.NewMessageShow("19011007");
                                        entity.XXNR = string.Format(entity.XXNR, j, "“划入方-持股比例”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }
                                    if (string.IsNullOrWhiteSpace(rdg4.DataSource[i].L5))
                                    {
                                        entity = Common.NewMessageShow("19011001");
                                        entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", j, "“划入方-持股起始时间”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }
                                    d = 0.00;
                                    // The footer totals of columns 2 and 4 must parse to exactly 1
                                    // as doubles: "1" or "1.00" passes, and "0.99" fails. The test
                                    // runs inside the loop, right after the first live row passes
                                    // its own checks, so a wrong total is reported as row 1.
                                    double.TryParse(rdg4.GetFooterCellValue("2", "0", false), out d);
                                    if (d != 1.00)
                                    {
                                        entity = Common.NewMessageShow("19011008");
                                        entity.XXNR = string.Format(entity.XXNR, j, "“划出方-持股比例合计”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }
                                    d = 0.00;
                                    double.TryParse(rdg4.GetFooterCellValue("4", "0", false), out d);
                                    if (d != 1.00)
                                    {
                                        entity = Common.NewMessageShow("19011008");
                                        entity.XXNR = string.Format(entity.XXNR, j, "“划入方-持股比例合计”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }
                                    j++;
                                }

                            }
                        }
                        j = 1;
                        //划出方账务处理情况
                        if (rdg5 != null && rdg5.DataSource != null && rdg5.DataSource.Count > 0)
                        {
                            double d1 = 0;
                            double d2 = 0;
                            double d3 = 0;
                            for (int i = 0; i < rdg5.DataSource.Count; i++)
                            {
                                if (rdg5.DataSource[i].BES != SB_MBBEntity.BaseEntityState.Delete)
                                {
                                    if (string.IsNullOrWhiteSpace(rdg5.DataSource[i].L1))
                                    {
                                        entity = Common.NewMessageShow("19011001");
                                        entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", j, "“划出方-借/贷方式”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }
                                    if (string.IsNullOrWhiteSpace(rdg5.DataSource[i].L2))
                                    {
                                        entity = Common.NewMessageShow("19011001");
                                        entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", j, "“划出方-会计科目”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }
                                    // Any L1 other than exactly 借 is counted on the other side.
                                    if (rdg5.DataSource[i].L1.Equals("借"))
                                    {
                                        d1 += Convert.ToDouble(rdg5.DataSource[i].L3);
                                    }
                                    else
                                    {
                                        d2 += Convert.ToDouble(rdg5.DataSource[i].L3);
                                        d3 += Convert.ToDouble(rdg5.DataSource[i].L4);
                                    }
                                    j++;
                                }
                            }
                            // Debit and credit totals are compared as decimals, so differences in the
                            // last bits of summed fractional amounts do not count.
                            if ((decimal)d2 != (decimal)d1)
                            {
                                entity = Common.NewMessageShow("19011009");
                                entity.XXNR = string.Format(entity.XXNR, "“会计处理（划出方）”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            // d3, the L4 total of the non-借 rows, must match L6 of row 0 of the
                            // e5ea55d1 grid. Blank or unparsable text there counts as 0.
                            double d = 0;
                            double.TryParse(rdg3.DataSource[0].L6, out d);
                            if ((decimal)d3 != (decimal)d)
                            {
                                entity = Common.NewMessageShow("19011010");
                                entity.XXNR = string.Format(entity.XXNR, "“会计处理（划出方）”", "“贷”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                        }
                        j = 1;
                        //划入方账务处理情况
                        if (rdg8 != null && rdg8.DataSource != null && rdg8.DataSource.Count > 0)
                        {
                            // This mirrors the transferor check with the extra column on the other
                            // side. Here L4 is summed into d3 on the 借 rows, and the other rows
                            // add only their L3 amounts into d2.
                            double d1 = 0;
                            double d2 = 0;
                            double d3 = 0;
                            for (int i = 0; i < rdg8.DataSource.Count; i++)
                            {
                                if (rdg8.DataSource[i].BES != SB_MBBEntity.BaseEntityState.Delete)
                                {
                                    if (string.IsNullOrWhiteSpace(rdg8.DataSource[i].L1))
                                    {
                                        entity = Common.NewMessageShow("19011001");
                                        entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", j, "“划入方-借/贷方式”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }
                                    if (string.IsNullOrWhiteSpace(rdg8.DataSource[i].L2))
                                    {
                                        entity = Common.NewMessageShow("19011001");
                                        entity.XXNR = string.Format(entity.XXNR, "居民企业资产（股权）划转特殊性税务处理申报表", j, "“划入方-会计科目”");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                        return entity;
                                    }
                                    if (rdg8.DataSource[i].L1.Equals("借"))
                                    {
                                        d1 += Convert.ToDouble(rdg8.DataSource[i].L3);
                                        d3 += Convert.ToDouble(rdg8.DataSource[i].L4);
                                    }
                                    else
                                    {
                                        d2 += Convert.ToDouble(rdg8.DataSource[i].L3);
                                    }
                                    j++;
                                }
                            }
                            // The two L3 totals must match, compared as decimals in the same way
                            // as the transferor table.
                            if ((decimal)d2 != (decimal)d1)
                            {
                                entity = Common.NewMessageShow("19011009");
                                entity.XXNR = string.Format(entity.XXNR, "“会计处理（划入方）”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                            double d = 0;
                            // The 借-side L4 total must equal the same e5ea55d1 L6 value that the
                            // transferor table was checked against.
                            double.TryParse(rdg3.DataSource[0].L6, out d);
                            if ((decimal)d3 != (decimal)d)
                            {
                                entity = Common.NewMessageShow("19011010");
                                entity.XXNR = string.Format(entity.XXNR, "“会计处理（划入方）”", "“借”");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误", MibetoMessageButtonType.OK, entity.XXDM);
                                return entity;
                            }
                        }
                    }
                    break;
            }
            // Reached with null when every applicable check passed or when the function key
            // matched no case.
            return entity;
        }

        /// <summary>
        /// 受控外国企业重组，保存所有子报表
        /// </summary>
        /// <param name="czwdxh"></param>
        /// <param name="dicReport"></param>
        public static void SaveReport(string czwdxh, Dictionary<string, Dictionary<object, object>> dicReport)
        {
            // The set is stored by reference under its id and replaces any set stored there
            // before. The grids inside keep changing with the UI, so RecombineSaveReport saves
            // whatever they hold at that moment. GetReport hands the same set back when it is
            // opened again. The catch discards any exception.
            try
            {
                if (!dicLondingReports.ContainsKey(czwdxh))
                {
                    dicLondingReports.Add(czwdxh, dicReport);
                }
                else
                {
                    dicLondingReports[czwdxh] = dicReport;
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// 企业重组页面保存
        /// </summary>
        /// <param name="GNZJ"></param>
        public static bool RecombineSaveReport(Dictionary<string, Dictionary<object, object>> dicReport, string GNZJ)
        {
            try
            {
                // Each function key maps to its parent grid name and to a report code, nd, that is
                // passed to ReportSaveClass. Any other key returns true without saving anything.
                string nd = "";
                string reportname = "";
                switch (GNZJ)
                {
                    //企业资产重组
                    case "S8905d7373a194c3cbac2d988d72d8fd":
                        reportname = "S8f2f13b9aad4b1880935116be3f734c";
                        nd = "BDA0610994J";
                        break;
                    //受控外国企业重组
                    case "S0c51f07b1e124e778a25b94ba09a2e6":
                        reportname = "S83e0ab99fc442eda40a7890afb08a59";
                        nd = "BDA0610994S";
                        break;
                    default:
                        return true;
                }
                // The parent grid holds one row per restructuring entry. Each row's ZJ is looked
                // up as a key of dicLondingReports to find that row's cached set.
                ReportDataGrid<SB_MBBEntity> rdg = rdg = ReportInitClass.ReportDataGridByReportName(dicReport, reportname);
                if (rdg != null && rdg.DataSource.Count > 0)
                {
                    // The period start and end come from the selected enterprise's status entry
                    // under BDA0610994, keyed by its tax number. A missing key or an unparsable
                    // date throws, and the method returns false before any row is processed.
                    DateTime ssqq = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610994"].SBSSQQ);
                    DateTime ssqz = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610994"].SBSSQZ);
                    // BES chooses the action for each row. Delete calls the service with the row's
                    // ZJ, and Add and Modify both save the cached set with identical arguments.
                    // Rows without a cached set, and rows in any other state, are skipped.
                    foreach (SB_MBBEntity s in rdg.DataSource)
                    {
                        switch (s.BES)
                        {
                            case SB_MBBEntity.BaseEntityState.Delete:
                                // A new client is created for every deleted row and is disposed in
                                // finally even if the call fails. Such a failure is then caught
                                // below, and the rows after it are not processed.
                                MibetoServiceClient client = Common.GenerateMibetoServiceClient();
                                try
                                {
                                    client.GYDeleteFinancialStatementReport(App.loginResultEntity.userEntity, s.ZJ);
                                }
                                finally
                                {
                                    if (client != null)
                                        ((IDisposable)client).Dispose();
                                }
                                break;
                            case SB_MBBEntity.BaseEntityState.Add:
                                if (dicLondingReports.ContainsKey(s.ZJ))
                                {
                                    // The fixed 3, true and YearSaveStatusEnum.None arguments go
                                    // to ReportSaveClass unchanged, together with the row's cached
                                    // set and the period dates.
                                    ReportSaveClass.SaveReport(3, nd, s.ZJ, GNZJ, ssqq, ssqz, dicLondingReports[s.ZJ], true, YearSaveStatusEnum.None);
                                }
                                break;
                            case SB_MBBEntity.BaseEntityState.Modify:
                                if (dicLondingReports.ContainsKey(s.ZJ))
                                {
                                    ReportSaveClass.SaveReport(3, nd, s.ZJ, GNZJ, ssqq, ssqz, dicLondingReports[s.ZJ], true, YearSaveStatusEnum.None);
                                }
                                break;
                        }
                    }
                }
                // True is also returned when the parent grid is missing or empty.
                return true;
            }
            catch (Exception)
            {
                // Any exception returns false. Rows already deleted or saved before it are not
                // rolled back.
                return false;
            }
        }
        /// <summary>
        /// 返回重组页面
        /// </summary>
        /// <param name="dicReport"></param>
        /// <param name="entity"></param>
        /// <param name="GNZJ"></param>
        public static void ReturnCompany(Dictionary<string, Dictionary<object, object>> dicReport, SB_MBBEntity entity, string GNZJ, ReCombineType type)
        {
            // Summary cells from the open set are copied into entity.L1 to L6 according to the
            // function key. The row's state is then set from type, which tells RecombineSaveReport
            // what to do with it.
            ReportDataGrid<SB_MBBEntity> rdg = null;
            switch (GNZJ)
            {
                //企业资产重组
                case "S8905d7373a194c3cbac2d988d72d8fd":
                    rdg = ReportInitClass.ReportDataGridByReportName(dicReport, "S522c87016bc4b7f849bff76bf4f50a7");
                    // When the set has no grid with this name nothing is copied, but the state is
                    // still set below.
                    if (rdg != null)
                    {
                        // Rows 1 and 2 each supply L2, L4 and L6. Row 1 fills entity L1 to L3 and
                        // row 2 fills L4 to L6, in that order.
                        entity.L1 = rdg.DataSource[1].L2;
                        entity.L2 = rdg.DataSource[1].L4;
                        entity.L3 = rdg.DataSource[1].L6;
                        entity.L4 = rdg.DataSource[2].L2;
                        entity.L5 = rdg.DataSource[2].L4;
                        entity.L6 = rdg.DataSource[2].L6;
                    }
                    break;
                //受控外国企业重组
                case "S0c51f07b1e124e778a25b94ba09a2e6":
                    rdg = ReportInitClass.ReportDataGridByReportName(dicReport, "S1dea0bde0974c7a8ec7839021ae01da");
                    ReportDataGrid<SB_MBBEntity> rdg1 = ReportInitClass.ReportDataGridByReportName(dicReport, "S1328ca123614c1d97156f1159213f50");
                    if (rdg != null)
                    {
                        // Rows 3, 4 and 5 supply the first three summary fields: row 3 L2, row 4
                        // L5 and row 5 L2.
                        entity.L1 = rdg.DataSource[3].L2;
                        entity.L2 = rdg.DataSource[4].L5;
                        entity.L3 = rdg.DataSource[5].L2;
                        // A missing condition grid or an empty L2 gives 实质控制. The comparison is
                        // case-sensitive against "True" as the checkbox stores it, and any other
                        // value gives 实质控制.
                        entity.L4 = rdg1 != null && "True".Equals(rdg1.DataSource[0].L2) ? "持股比例" : "实质控制";
                    }
                    break;
            }

            // Insert, Update and Delete map to Add, Modify and Delete. Any other value leaves BES
            // as it was.
            switch (type)
            {
                case ReCombineType.Insert:
                    entity.BES = SB_MBBEntity.BaseEntityState.Add;
                    break;
                case ReCombineType.Update:
                    entity.BES = SB_MBBEntity.BaseEntityState.Modify;
                    break;
                case ReCombineType.Delete:
                    entity.BES = SB_MBBEntity.BaseEntityState.Delete;
                    break;
            }
        }

        /// <summary>
        /// 根据操作委托编号获得正在打开的的报表
        /// </summary>
        /// <param name="CZWDBH">操作委托编号</param>
        /// <returns></returns>
        public static Dictionary<string, Dictionary<object, object>> GetReport(string CZWDBH, string _LondingFrom, string GNZJ)
        {
            // A new save dictionary is started on every call, even when a cached set is returned
            // below, so a set cached earlier keeps its contents.
            // The returned dictionary and dicSaveReports are then different objects, so callers
            // must use the return value and not the field.
            dicSaveReports = new Dictionary<string, Dictionary<object, object>>();
            //判断报表中是否已有此报表
            if (dicLondingReports.ContainsKey(CZWDBH))
            {
                // A cached set is returned as it is, with its grids and their edits. No template,
                // combo data or loaded data is refreshed.
                return dicLondingReports[CZWDBH];
            }
            // The shared loading list in ReportHelper is emptied before a new set is built.
            ReportHelper.dLoadingReports.Clear();
            // Table configurations for the function key are fetched with QYBZ set to 1. A null or
            // empty list yields an empty set.
            ListCompanyMode = ServerConfigManager.ScreenTableSubmitable(new SB_SBGNGLEntity { F_GNZJ = GNZJ, QYBZ = "1" }, false);
            //给combox赋值
            ReportComboxData = ReportInitClass.ReportInitComboxData(GNZJ);
            if (ListCompanyMode != null && ListCompanyMode.Count > 0)
            {
                // The formula XML is built from the list before it is sorted. The sort by the
                // first template's ID then fixes the order in which grids are created and added to
                // dicSaveReports.
                string strFormualXML = ReportHelper.GenerateFormulaXML(ListCompanyMode);
                ListCompanyMode = ListCompanyMode.OrderBy(p => (p as TableControlEntity).ListSB_BBMB[0].ID).ToList();
                ReportDataGridInit(ListCompanyMode, CZWDBH, strFormualXML, _LondingFrom);
            }
            // The freshly built set is returned, and it is empty when no configurations came back.
            return dicSaveReports;
        }

        /// <summary>
        /// 重组报表初始化
        /// </summary>
        /// <param name="ListTable"></param>
        /// <param name="CWDBH"></param>
        /// <param name="strFormualXML"></param>
        private static void ReportDataGridInit(List<TableControlEntity> ListTable, string CWDBH, string strFormualXML, string _LondingFrom)
        {
            try
            {
                // Each table configuration produces one grid, stored under its first template's
                // ZJ. A second table with the same ZJ makes Add throw ArgumentException, which
                // reaches the caller through the rethrow.
                for (int i = 0; i < ListTable.Count; i++)
                {
                    ReportDataGrid<SB_MBBEntity> rdg = ReportDataGridCreate(ListTable[i], CWDBH, strFormualXML, _LondingFrom);
                    Dictionary<object, object> dic = new Dictionary<object, object>();
                    // Each inner dictionary holds exactly one template-to-grid pair. Verification
                    // reads that shape with Keys[0] and Values[0], and the other methods walk it
                    // in nested loops.
                    dic.Add(ListTable[i].ListSB_BBMB[0], rdg);
                    dicSaveReports.Add(ListTable[i].ListSB_BBMB[0].ZJ, dic);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 重组报表创建并赋值
        /// </summary>
        /// <param name="Table"></param>
        /// <param name="CWDBH"></param>
        /// <param name="strFormualXML"></param>
        /// <returns></returns>
        private static ReportDataGrid<SB_MBBEntity> ReportDataGridCreate(TableControlEntity Table, string CWDBH, string strFormualXML, string _LondingFrom)
        {
            try
            {
                // The steps run in order: build the template XML from the formulas, parse it into
                // row entities, load saved data for the id into those rows, and apply combo
                // options. Only then is the grid created, so it is bound to rows that already hold
                // their data.
                string templete = ReportHelper.GenerateXML(Table.ListSB_BBMB[0].MODENAME, strFormualXML, Table);
                List<SB_MBBEntity> list = ReportHelper.GetTemplate<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, templete);
                //根据委托流水号加载数据
                ReportLondingClass.ReportLonding(list, Table.ListSB_BBMB[0], CWDBH, _LondingFrom);

                // Combo options are applied only when the loaded combo data has an entry for this
                // template's MODENAME.
                if (ReportComboxData!=null && ReportComboxData.ContainsKey(Table.ListSB_BBMB[0].MODENAME))
                {
                    ReportInitClass.ListCombox(ReportComboxData[Table.ListSB_BBMB[0].MODENAME], list);
                }

                ReportDataGrid<SB_MBBEntity> rdg;
                //如果报表是可新增删除模式,并且明细报表没有数据
                if (Table.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton.Contains("True") && list[0].ZJ == null)
                {
                    //带有新增和删除按钮的,报表数据直接清空
                    rdg = ReportHelper.GenerateForm<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, templete, list, false);
                    // For tables with add and delete buttons whose first row still has no ZJ after
                    // loading, the template rows are dropped so the grid starts empty. DataBinding
                    // then rebinds the emptied list. IsAddAndDeleteButton is matched with
                    // Contains, so any text that holds True qualifies.
                    rdg.DataSource.Clear();
                    rdg.DataBinding(rdg.DataSource);
                }
                else
                {
                    rdg = ReportHelper.GenerateForm<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, templete, list, false);
                }
                // Both branches create the grid the same way and differ only in clearing its rows
                // afterwards.
                return rdg;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 受控企业及居民企业重组加载数据信息
        /// </summary>
        public static Dictionary<string, Dictionary<string, Dictionary<object, object>>> dicLondingReports = new Dictionary<string, Dictionary<string, Dictionary<object, object>>>();

        /// <summary>
        /// 受控企业及居民企业重组保存数据信息
        /// </summary>
        public static Dictionary<string, Dictionary<object, object>> dicSaveReports = new Dictionary<string, Dictionary<object, object>>();

        /// <summary>
        /// 受控企业及居民企业重组所有报表类
        /// </summary>
        public static List<TableControlEntity> ListCompanyMode = null;

        /// <summary>
        /// 用于ComboBox赋值
        /// </summary>
        private static Dictionary<string, Dictionary<string, Dictionary<string, string>>> ReportComboxData = null;
    }
}
