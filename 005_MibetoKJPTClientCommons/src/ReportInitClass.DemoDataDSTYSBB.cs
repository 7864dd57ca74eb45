/*
 * Fills the tax return grids for the urban maintenance and construction tax and the two education
 * surcharges from a DStysbBaseDataEntity, in two forms: one writes a single detail grid titled
 * 城建税, and the other writes the grids titled 教育附加 and 地方教育附加. Both first index the report grids by
 * their template ITEMNANE. When the sync flag is "0" they write taxpayer header cells and one
 * detail row per ListZbJcxx item, and in every case they then stamp row keys and flags. Each calls
 * its matching SetDSTYSBB_JMXZDM helper twice per row: with mode 0 while cell values are written,
 * and with mode 1 after the row keys are set. The helpers use the length of the tax period in
 * months and the sales amount to decide whether a relief code is applied or the relief cells are
 * locked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSharpDevelopmentTool;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 税务申报表报表基础类
    /// </summary>
    public static partial class ReportInitClass
    {
        #region 报表数据赋值扩展--Demo(DB - DataGrid)
        /// <summary>
        /// 税务申报 -- 城建税、教育附加、地方教育附加
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="PZZLDM">凭证种类代码</param>
        /// <param name="DataBase"></param>
        /// <param name="_TBZT">同步状态  0 正常 1 临时</param>
        private static void WriteDemoDatabaseDSTYSBB(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase, string _TBZT)
        {
            try
            {
                // s1 ends up holding the value returned by the last basis-amount SetCellValue in
                // the fill loop, and it is collected only if that value is non-empty.
                string s1 = null;//字符串 为字符串 数字  判断空
                List<string> s2 = new List<string>();
                // Maps each grid title to its grid across every report page; when two pages share
                // a title, the first grid seen is kept and later ones are ignored.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicRDG = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (KeyValuePair<string, Dictionary<object, object>> o in dicReports)
                {
                    foreach (KeyValuePair<object, object> p in o.Value)
                    {
                        // Each key is read as an SB_BBMBEntity, and its ITEMNANE is the title the
                        // grids are looked up by below.
                        SB_BBMBEntity s = p.Key as SB_BBMBEntity;
                        if (!dicRDG.ContainsKey(s.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> rdg = p.Value as ReportDataGrid<SB_MBBEntity>;
                            dicRDG.Add(s.ITEMNANE, rdg);
                        }
                    }
                }
                {
                    // The data comes from the class-level ReportDataBase member; if it is null or
                    // of another type, nothing is written beyond the grid index built above.
                    DStysbBaseDataEntity DStysbBaseDataEntity = ReportDataBase as DStysbBaseDataEntity;
                    {
                        {
                            {
                                {
                                    {
                                        {
                                            ReportDataGrid<SB_MBBEntity> rdgZbJcxx1Main;
                                            if (DStysbBaseDataEntity != null)
                                            {
                                                if (DStysbBaseDataEntity.ListZbJcxx != null)
                                                {
                                                    // Both titles must be present in dicRDG, otherwise
                                                    // the indexer throws KeyNotFoundException, which the
                                                    // catch block rethrows.
                                                    rdgZbJcxx1Main = dicRDG["城建税、教育附加、地方教育附加"];
                                                    var rdgZbJcxx1 = dicRDG["城建税"];
                                                    // Only the normal sync state "0" writes the header
                                                    // and amount cells; in any other state only the key
                                                    // and flag pass below runs, against whatever rows
                                                    // the grid already has.
                                                    if (_TBZT.Equals("0"))
                                                    {
                                                        // SetCellValue takes the value, then the column,
                                                        // then the row, as the per-item loops below show by
                                                        // passing the item index third; row 0 column 3 gets
                                                        // the company name.
                                                        rdgZbJcxx1Main.SetCellValue(App.SelectedQYXX.QYMC, "3", "0", true, true);
                                                        // A null or empty DJLXBM leaves row 0 column 9
                                                        // unwritten.
                                                        if (!string.IsNullOrEmpty(App.SelectedQYXX.DJLXBM))
                                                        {
                                                            // The first character of the registration type code
                                                            // decides the party type: "410" gives 个人 and "173"
                                                            // gives 单位.
                                                            if (App.SelectedQYXX.DJLXBM.Substring(0, 1).Equals("4"))
                                                            {
                                                                rdgZbJcxx1Main.SetCellValue("个人", "9", "0", true, true);
                                                            }
                                                            else
                                                            {
                                                                rdgZbJcxx1Main.SetCellValue("单位", "9", "0", true, true);
                                                            }
                                                        }
                                                        // Header rows 1 and 2 are filled from further fields
                                                        // of the selected company, with the industry written
                                                        // as code and name joined by "|".
                                                        rdgZbJcxx1Main.SetCellValue(App.SelectedQYXX.QYBZZD_3, "3", "1", true, true);
                                                        rdgZbJcxx1Main.SetCellValue(App.SelectedQYXX.HYLXBM + "|" + App.SelectedQYXX.HYLXMC, "6", "1", true, true);
                                                        rdgZbJcxx1Main.SetCellValue(App.SelectedQYXX.QYBZZD_2, "9", "1", true, true);
                                                        rdgZbJcxx1Main.SetCellValue(App.SelectedQYXX.BYZD_3, "3", "2", true, true);
                                                        rdgZbJcxx1Main.SetCellValue(App.SelectedQYXX.LXDH, "7", "2", true, true);

                                                        // With an empty item list no rows are added and no
                                                        // amount cells are written.
                                                        if (DStysbBaseDataEntity.ListZbJcxx.Count > 0)
                                                        {
                                                            // Grows the detail grid until it has at least one
                                                            // row per item, and never removes rows: with 1 row
                                                            // and 3 items, AddRow runs twice. After each
                                                            // addition, the combo box setup stored under a fixed
                                                            // WriteDateBaseCombox key is applied to the grid
                                                            // again.
                                                            while (rdgZbJcxx1.DataSource.Count() < DStysbBaseDataEntity.ListZbJcxx.Count())
                                                            {
                                                                rdgZbJcxx1.AddRow();
                                                                ReportCombox(WriteDateBaseCombox["Sf19a5009cab4b96b85b69dec17b0147"], rdgZbJcxx1);
                                                            }
                                                            // The grid is refreshed once after growing and
                                                            // before any per-row values are written.
                                                            rdgZbJcxx1.Refresh();

                                                            for (int i = 0; i < DStysbBaseDataEntity.ListZbJcxx.Count(); i++)
                                                            {
                                                                // The parsed basis is used only as a gate; the text
                                                                // form written to the cells is converted again from
                                                                // jsyj.
                                                                double d2 = StrToDoubleTableValue(GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].jsyj));

                                                                // Only items with a basis of at least 0 and a
                                                                // non-empty 品目 name get a basis cell. A name
                                                                // containing 增值税 writes column 3 and one containing
                                                                // 消费税 writes column 5. A name containing neither
                                                                // writes nothing, and one containing both writes
                                                                // both.
                                                                if (d2 >= 0 && !string.IsNullOrEmpty(DStysbBaseDataEntity.ListZbJcxx[i].zspmMc))
                                                                {
                                                                    if (DStysbBaseDataEntity.ListZbJcxx[i].zspmMc.Contains("增值税"))
                                                                    {
                                                                        s1 = rdgZbJcxx1.SetCellValue(GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].jsyj), "3", i.ToString(), true, true);
                                                                    }
                                                                    if (DStysbBaseDataEntity.ListZbJcxx[i].zspmMc.Contains("消费税"))
                                                                    {
                                                                        s1 = rdgZbJcxx1.SetCellValue(GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].jsyj), "5", i.ToString(), true, true);
                                                                    }
                                                                }

                                                                // The rate in column 8 and the paid amount in column
                                                                // 12 are written for every item, whatever its basis
                                                                // or name.
                                                                rdgZbJcxx1.SetCellValue(DStysbBaseDataEntity.ListZbJcxx[i].sl, "8", i.ToString(), true, true);

                                                                // Mode 0 runs while the row has no keys yet; it may
                                                                // set a tooltip and copy column 9 into column 11
                                                                // when relief applies. It runs before column 12 is
                                                                // written.
                                                                SetDSTYSBB_JMXZDM(DStysbBaseDataEntity, i, rdgZbJcxx1, 0);
                                                                rdgZbJcxx1.SetCellValue(GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].yjse), "12", i.ToString(), true, true);
                                                            }
                                                        }
                                                    }

                                                    // This pass runs in both sync states, so rows
                                                    // already present still get their keys and flags
                                                    // when _TBZT is not "0".
                                                    for (int i = 0; i < DStysbBaseDataEntity.ListZbJcxx.Count(); i++)
                                                    {
                                                        // Rows are keyed only when the grid row count equals
                                                        // the item count exactly. A grid that already had
                                                        // more rows than items, or one that was never grown
                                                        // because _TBZT was not "0", gets no keys or flags
                                                        // from this loop.
                                                        if (rdgZbJcxx1.DataSource.Count() == DStysbBaseDataEntity.ListZbJcxx.Count())
                                                        {
                                                            rdgZbJcxx1.SetCellValue(DStysbBaseDataEntity.ListZbJcxx[i].zsxmMc, "1", i.ToString(), true, true);
                                                            rdgZbJcxx1.SetCellValue(DStysbBaseDataEntity.ListZbJcxx[i].zspmMc, "2", i.ToString(), true, true);
                                                            // L1Key and L2Key hold the item's codes; the loop
                                                            // further down branches on L1Key.
                                                            rdgZbJcxx1.DataSource[i].L1Key = DStysbBaseDataEntity.ListZbJcxx[i].zsxmDm;
                                                            rdgZbJcxx1.DataSource[i].L2Key = DStysbBaseDataEntity.ListZbJcxx[i].zspmDm;
                                                            // L14 keeps the paid amount as decimal text,
                                                            // alongside the column 12 cell written in the fill
                                                            // pass.
                                                            rdgZbJcxx1.DataSource[i].L14 = GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].yjse);
                                                            // L15 is "1" only when the 品目 name contains 增值税, and
                                                            // "0" for every other name, including an empty one.
                                                            if (!string.IsNullOrEmpty(DStysbBaseDataEntity.ListZbJcxx[i].zspmMc) && DStysbBaseDataEntity.ListZbJcxx[i].zspmMc.Contains("增值税"))
                                                            {
                                                                rdgZbJcxx1.DataSource[i].L15 = "1";
                                                            }
                                                            else
                                                            {
                                                                rdgZbJcxx1.DataSource[i].L15 = "0";
                                                            }

                                                            // L17 is reset to "0" before the mode 1 call, which
                                                            // sets L16 and L17 to "1" when relief applies;
                                                            // reversing the order would wipe that flag.
                                                            rdgZbJcxx1.DataSource[i].L17 = "0";
                                                            SetDSTYSBB_JMXZDM(DStysbBaseDataEntity, i, rdgZbJcxx1, 1);
                                                        }
                                                    }
                                                    // This loop walks every grid row, not every item, so
                                                    // rows beyond the item count are checked too.
                                                    for (int i = 0; i < rdgZbJcxx1.DataSource.Count; i++)
                                                    {
                                                        // Rows whose L2 text contains 消费税 get column 4
                                                        // locked.
                                                        if (!string.IsNullOrEmpty(rdgZbJcxx1.DataSource[i].L2) && rdgZbJcxx1.DataSource[i].L2.Contains("消费税"))
                                                        {
                                                            rdgZbJcxx1.SetCellIsReadOnly("4", i.ToString(), true);
                                                        }
                                                        // Rows with L1Key 10109, 30203 or 30216 get list
                                                        // selector "1", "2" or "3" respectively; any other
                                                        // key, or an empty one, gets no list.
                                                        if (!string.IsNullOrEmpty(rdgZbJcxx1.DataSource[i].L1Key))
                                                        {
                                                            if (rdgZbJcxx1.DataSource[i].L1Key.Equals("10109"))
                                                            {
                                                                SetDSTYSBB_JMXZDMList("1", i, rdgZbJcxx1);
                                                            }
                                                            else if (rdgZbJcxx1.DataSource[i].L1Key.Equals("30203"))
                                                            {
                                                                SetDSTYSBB_JMXZDMList("2", i, rdgZbJcxx1);
                                                            }
                                                            else if (rdgZbJcxx1.DataSource[i].L1Key.Equals("30216"))
                                                            {
                                                                SetDSTYSBB_JMXZDMList("3", i, rdgZbJcxx1);
                                                            }
                                                        }
                                                    }
                                                    // Only a non-empty final s1 is added to s2.
                                                    if (!string.IsNullOrEmpty(s1))
                                                    {
                                                        s2.Add(s1);
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same flow as the method above, but spread over three grids. The 教育附加 grid holds three
        /// summary rows with a relief ratio, and the 地方教育附加 grid holds the per-item rows. Detail
        /// columns are one to the left of the single-grid form: basis in 2 and 4, rate in 7, relief
        /// in 9 and 10.
        /// </summary>
        private static void WriteDemoDatabaseDSTYSBB_new(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase, string _TBZT)
        {
            try
            {
                string s1 = null;//字符串 为字符串 数字  判断空
                List<string> s2 = new List<string>();
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicRDG = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (KeyValuePair<string, Dictionary<object, object>> o in dicReports)
                {
                    foreach (KeyValuePair<object, object> p in o.Value)
                    {
                        SB_BBMBEntity s = p.Key as SB_BBMBEntity;
                        if (!dicRDG.ContainsKey(s.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> rdg = p.Value as ReportDataGrid<SB_MBBEntity>;
                            dicRDG.Add(s.ITEMNANE, rdg);
                        }
                    }
                }
                {
                    // A null or non-DStysbBaseDataEntity ReportDataBase stops the method after the
                    // grid index is built.
                    DStysbBaseDataEntity DStysbBaseDataEntity = ReportDataBase as DStysbBaseDataEntity;
                    {
                        {
                            {
                                {
                                    {
                                        {
                                            {
                                                {
                                                    {
                                                        {
                                                            {
                                                                {
                                                                    ReportDataGrid<SB_MBBEntity> rdgZbJcxx1Main;
                                                                    if (DStysbBaseDataEntity != null)
                                                                    {
                                                                        if (DStysbBaseDataEntity.ListZbJcxx != null)
                                                                        {
                                                                            // All three titles must be present in dicRDG, or
                                                                            // KeyNotFoundException is thrown and rethrown.
                                                                            rdgZbJcxx1Main = dicRDG["城建税、教育附加、地方教育附加"];
                                                                            var rdgZbJcxx1 = dicRDG["教育附加"];
                                                                            var rdgZbJcxx2 = dicRDG["地方教育附加"];
                                                                            // Columns 2 to 3 over rows 0 to 2 of the 教育附加 grid
                                                                            // are merged into one block before any value is
                                                                            // written.
                                                                            rdgZbJcxx1.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 2 }, true);
                                                                            // Looks for any status entry with PZZL_DM
                                                                            // "BDA0610611" under the selected company's QYSH;
                                                                            // the QYSH key must exist in
                                                                            // EnterpriseReportStatusList or the indexer throws.
                                                                            // With no such entry, cell "2,0" is locked in every
                                                                            // sync state.
                                                                            if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].Values.Where(p => p.PZZL_DM == "BDA0610611").ToList().Count() <= 0)
                                                                            {
                                                                                rdgZbJcxx1.SetCellIsReadOnly("2,0", true);
                                                                            }
                                                                            // Header cells, the relief ratio and the detail
                                                                            // amounts are written only in the normal sync state
                                                                            // "0".
                                                                            if (_TBZT.Equals("0"))
                                                                            {
                                                                                rdgZbJcxx1Main.SetCellValue(App.SelectedQYXX.QYMC, "3", "0", true, true);
                                                                                // The first character of DJLXBM picks 个人 for "4" and
                                                                                // 单位 otherwise; an empty or null code leaves the
                                                                                // cell unwritten.
                                                                                if (!string.IsNullOrEmpty(App.SelectedQYXX.DJLXBM))
                                                                                {
                                                                                    if (App.SelectedQYXX.DJLXBM.Substring(0, 1).Equals("4"))
                                                                                    {
                                                                                        rdgZbJcxx1Main.SetCellValue("个人", "9", "0", true, true);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        rdgZbJcxx1Main.SetCellValue("单位", "9", "0", true, true);
                                                                                    }
                                                                                }

                                                                                rdgZbJcxx1Main.SetCellValue(App.SelectedQYXX.DJLXMC, "3", "1", true, true);
                                                                                rdgZbJcxx1Main.SetCellValue(App.SelectedQYXX.HYLXBM + "|" + App.SelectedQYXX.HYLXMC, "6", "1", true, true);
                                                                                // The lookup falls back to an empty string when the
                                                                                // dictionary is null or empty, QYBZZD_10 is blank,
                                                                                // or the key is absent, so row 1 column 9 is then
                                                                                // overwritten with "".
                                                                                Dictionary<string, string> dicZJZL = Common.DicZJZL();
                                                                                string zjzl = "";
                                                                                if (dicZJZL != null && dicZJZL.Count > 0 && !string.IsNullOrWhiteSpace(App.SelectedQYXX.QYBZZD_10) && dicZJZL.ContainsKey(App.SelectedQYXX.QYBZZD_10))
                                                                                {
                                                                                    zjzl = dicZJZL[App.SelectedQYXX.QYBZZD_10];
                                                                                }
                                                                                rdgZbJcxx1Main.SetCellValue(zjzl, "9", "1", true, true);
                                                                                rdgZbJcxx1Main.SetCellValue(App.SelectedQYXX.QYBZZD_9, "3", "2", true, true);
                                                                                rdgZbJcxx1Main.SetCellValue(App.SelectedQYXX.LXDH, "7", "2", true, true);

                                                                                // Repeats the status check from above. With a
                                                                                // matching entry, row 0 is marked "True" with L31
                                                                                // "1" and a ratio of 0.50 on rows 0 to 2. Without
                                                                                // one, it is marked "False", cell "2,0" is locked
                                                                                // and the ratio is 0.00. Either way the 教育附加 grid
                                                                                // must have at least three rows.
                                                                                if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].Values.Where(p => p.PZZL_DM == "BDA0610611").ToList().Count() > 0)
                                                                                {
                                                                                    rdgZbJcxx1.DataSource[0].L2 = "True";
                                                                                    rdgZbJcxx1.DataSource[0].L31 = "1";
                                                                                    //减免比例
                                                                                    for (int i = 0; i < 3; i++)
                                                                                    {
                                                                                        rdgZbJcxx1.SetCellValue("0.50", "5", i.ToString(), true, true);
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    rdgZbJcxx1.DataSource[0].L2 = "False";
                                                                                    rdgZbJcxx1.SetCellIsReadOnly("2,0", true);
                                                                                    //减免比例
                                                                                    for (int i = 0; i < 3; i++)
                                                                                    {
                                                                                        rdgZbJcxx1.SetCellValue("0.00", "5", i.ToString(), true, true);
                                                                                    }
                                                                                }


                                                                                // Same grow-then-fill sequence as the single-grid
                                                                                // form, on the 地方教育附加 grid with its own fixed combo
                                                                                // key. Basis goes to column 2 for 增值税 and column 4
                                                                                // for 消费税, the rate to column 7, and the paid amount
                                                                                // to column 12.
                                                                                if (DStysbBaseDataEntity.ListZbJcxx.Count > 0)
                                                                                {
                                                                                    while (rdgZbJcxx2.DataSource.Count() < DStysbBaseDataEntity.ListZbJcxx.Count())
                                                                                    {
                                                                                        rdgZbJcxx2.AddRow();
                                                                                        ReportCombox(WriteDateBaseCombox["S4edf9eb009b470686d1bdf46189a186"], rdgZbJcxx2);
                                                                                    }
                                                                                    rdgZbJcxx2.Refresh();

                                                                                    for (int i = 0; i < DStysbBaseDataEntity.ListZbJcxx.Count(); i++)
                                                                                    {
                                                                                        double d2 = StrToDoubleTableValue(GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].jsyj));

                                                                                        if (d2 >= 0 && !string.IsNullOrEmpty(DStysbBaseDataEntity.ListZbJcxx[i].zspmMc))
                                                                                        {
                                                                                            if (DStysbBaseDataEntity.ListZbJcxx[i].zspmMc.Contains("增值税"))
                                                                                            {
                                                                                                s1 = rdgZbJcxx2.SetCellValue(GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].jsyj), "2", i.ToString(), true, true);
                                                                                            }
                                                                                            if (DStysbBaseDataEntity.ListZbJcxx[i].zspmMc.Contains("消费税"))
                                                                                            {
                                                                                                s1 = rdgZbJcxx2.SetCellValue(GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].jsyj), "4", i.ToString(), true, true);
                                                                                            }
                                                                                        }

                                                                                        rdgZbJcxx2.SetCellValue(DStysbBaseDataEntity.ListZbJcxx[i].sl, "7", i.ToString(), true, true);

                                                                                        // Mode 0 call of the shifted helper, which works on
                                                                                        // columns 8 to 10 instead of 9 to 11.
                                                                                        SetDSTYSBB_JMXZDM_new(DStysbBaseDataEntity, i, rdgZbJcxx2, 0);
                                                                                        rdgZbJcxx2.SetCellValue(GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].yjse), "12", i.ToString(), true, true);
                                                                                    }
                                                                                }
                                                                            }

                                                                            // hase records whether any keyed item's name
                                                                            // contains 消费税, and hase2 whether any contains 增值税.
                                                                            // Both stay false if the row count does not match
                                                                            // the item count.
                                                                            bool hase = false;
                                                                            bool hase2 = false;
                                                                            for (int i = 0; i < DStysbBaseDataEntity.ListZbJcxx.Count(); i++)
                                                                            {
                                                                                // Keys and flags are stamped only when the grid row
                                                                                // count equals the item count exactly.
                                                                                if (rdgZbJcxx2.DataSource.Count() == DStysbBaseDataEntity.ListZbJcxx.Count())
                                                                                {
                                                                                    rdgZbJcxx2.SetCellValue(DStysbBaseDataEntity.ListZbJcxx[i].zsxmMc, "1", i.ToString(), true, true);
                                                                                    rdgZbJcxx2.DataSource[i].L1Key = DStysbBaseDataEntity.ListZbJcxx[i].zsxmDm;
                                                                                    rdgZbJcxx2.DataSource[i].L2Key = DStysbBaseDataEntity.ListZbJcxx[i].zspmDm;
                                                                                    // L31 takes yjse1 as decimal text here and again
                                                                                    // after the mode 1 call.
                                                                                    rdgZbJcxx2.DataSource[i].L31 = GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].yjse1);
                                                                                    if (!string.IsNullOrEmpty(DStysbBaseDataEntity.ListZbJcxx[i].zspmMc) && DStysbBaseDataEntity.ListZbJcxx[i].zspmMc.Contains("增值税"))
                                                                                    {
                                                                                        rdgZbJcxx2.DataSource[i].L15 = "1";
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        rdgZbJcxx2.DataSource[i].L15 = "0";
                                                                                    }

                                                                                    // L17 is cleared before the mode 1 call so that only
                                                                                    // that call can raise it to "1".
                                                                                    rdgZbJcxx2.DataSource[i].L17 = "0";
                                                                                    SetDSTYSBB_JMXZDM_new(DStysbBaseDataEntity, i, rdgZbJcxx2, 1);

                                                                                    // Reassigned after the call, so the final L31 is
                                                                                    // yjse1 whatever the call left there.
                                                                                    rdgZbJcxx2.DataSource[i].L31 = GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].yjse1);
                                                                                    if (!string.IsNullOrEmpty(DStysbBaseDataEntity.ListZbJcxx[i].zspmMc) && DStysbBaseDataEntity.ListZbJcxx[i].zspmMc.Contains("消费税"))
                                                                                    {
                                                                                        hase = true;
                                                                                    }
                                                                                    if (!string.IsNullOrEmpty(DStysbBaseDataEntity.ListZbJcxx[i].zspmMc) && DStysbBaseDataEntity.ListZbJcxx[i].zspmMc.Contains("增值税"))
                                                                                    {
                                                                                        hase2 = true;
                                                                                    }
                                                                                }
                                                                            }

                                                                            // The summary flags are stored on row 0 only, and
                                                                            // only if the grid has rows.
                                                                            if (rdgZbJcxx2.DataSource.Count > 0)
                                                                            {
                                                                                // hase2 != false is hase2, so L19 is "0" only when
                                                                                // both 消费税 and 增值税 items are present. For example,
                                                                                // items of 增值税 only give L19 "1" and L18 "1"; both
                                                                                // kinds give L19 "0" and leave L18 unchanged; 消费税
                                                                                // only gives L19 "1".
                                                                                if (hase && hase2 != false)
                                                                                {
                                                                                    rdgZbJcxx2.DataSource[0].L19 = "0";
                                                                                }
                                                                                else
                                                                                {
                                                                                    rdgZbJcxx2.DataSource[0].L19 = "1";
                                                                                }

                                                                                if (hase2 && !hase)
                                                                                {
                                                                                    rdgZbJcxx2.DataSource[0].L18 = "1";
                                                                                }

                                                                            }

                                                                            // L30 on the first row of the 教育附加 grid mirrors its
                                                                            // L2 flag: "True" gives "1", and anything else gives
                                                                            // "2". Outside sync state "0", L2 is whatever that
                                                                            // row already held.
                                                                            if (rdgZbJcxx1.DataSource[0].L2 == "True")
                                                                            {
                                                                                rdgZbJcxx1.DataSource[0].L30 = "1";
                                                                            }
                                                                            else
                                                                            {
                                                                                rdgZbJcxx1.DataSource[0].L30 = "2";
                                                                            }

                                                                            // For each detail row, the L1Key code picks both the
                                                                            // list selector and the row of the 教育附加 grid whose
                                                                            // L5 is copied into L30. A row with L1Key 30203, for
                                                                            // instance, gets selector "2" and the L5 of row 1.
                                                                            for (int i = 0; i < rdgZbJcxx2.DataSource.Count; i++)
                                                                            {
                                                                                if (!string.IsNullOrEmpty(rdgZbJcxx2.DataSource[i].L1Key))
                                                                                {
                                                                                    if (rdgZbJcxx2.DataSource[i].L1Key.Equals("10109"))
                                                                                    {
                                                                                        SetDSTYSBB_JMXZDMList("1", i, rdgZbJcxx2);
                                                                                        rdgZbJcxx2.DataSource[i].L30 = rdgZbJcxx1.DataSource[0].L5;
                                                                                    }
                                                                                    else if (rdgZbJcxx2.DataSource[i].L1Key.Equals("30203"))
                                                                                    {
                                                                                        SetDSTYSBB_JMXZDMList("2", i, rdgZbJcxx2);
                                                                                        rdgZbJcxx2.DataSource[i].L30 = rdgZbJcxx1.DataSource[1].L5;
                                                                                    }
                                                                                    else if (rdgZbJcxx2.DataSource[i].L1Key.Equals("30216"))
                                                                                    {
                                                                                        SetDSTYSBB_JMXZDMList("3", i, rdgZbJcxx2);
                                                                                        rdgZbJcxx2.DataSource[i].L30 = rdgZbJcxx1.DataSource[2].L5;
                                                                                    }
                                                                                }

                                                                                // An empty column 10 is set to "0.00" first, so the
                                                                                // rewrite below never passes an empty relief amount.
                                                                                if (rdgZbJcxx2.GetCellValue("10", i.ToString(), true) == "")
                                                                                {
                                                                                    rdgZbJcxx2.SetCellValue("0.00", "10", i.ToString(), true, true);
                                                                                }
                                                                                // Columns 10 and 8 are written back with their own
                                                                                // current values, so they go through SetCellValue
                                                                                // the same way as any other write.
                                                                                rdgZbJcxx2.SetCellValue(rdgZbJcxx2.GetCellValue("10", i.ToString(), true), "10", i.ToString(), true, true);
                                                                                rdgZbJcxx2.SetCellValue(rdgZbJcxx2.GetCellValue("8", i.ToString(), true), "8", i.ToString(), true, true);
                                                                            }

                                                                            // Only a non-empty final s1 is collected.
                                                                            if (!string.IsNullOrEmpty(s1))
                                                                            {
                                                                                s2.Add(s1);
                                                                            }

                                                                        }
                                                                    }

                                                                }

                                                            }
                                                        }
                                                    }

                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 处理减免性质代码
        /// <summary>
        /// Decides relief for one row of the single-grid form. iValueProperty 0 is the cell-writing
        /// mode and 1 is the flag mode. Relief columns are 9 to 11.
        /// </summary>
        private static void SetDSTYSBB_JMXZDM(DStysbBaseDataEntity DStysbBaseDataEntity, int i, ReportDataGrid<SB_MBBEntity> rdgZB, int iValueProperty)
        {
            try
            {
                // Both period dates must be non-empty, otherwise the row is left untouched.
                if (!string.IsNullOrEmpty(DStysbBaseDataEntity.ListZbJcxx[i].skssqq) && !string.IsNullOrEmpty(DStysbBaseDataEntity.ListZbJcxx[i].skssqz))
                {
                    // Convert.ToDateTime throws FormatException on text it cannot parse; the catch
                    // block rethrows it to the caller.
                    DateTime dtm = Convert.ToDateTime(DStysbBaseDataEntity.ListZbJcxx[i].skssqq);
                    DateTime dty = Convert.ToDateTime(DStysbBaseDataEntity.ListZbJcxx[i].skssqz);

                    // Only the month numbers are compared, with years and days ignored. A period
                    // from April to June gives 6 - 4 = 2 and is treated as a quarter; start and
                    // end in the same month give 0; any other difference falls to default.
                    int iSKSSQ = (dty.Month - dtm.Month);

                    // d3 is the sales amount that is checked against the cap, and d4 is the basis,
                    // which must be positive.
                    double d3 = StrToDoubleTableValue(GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].xssr));
                    double d4 = StrToDoubleTableValue(GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].jsyj));

                    // hase can only become true through the ref argument of SetJMXZDM_DSTYSBB.
                    bool hase = false;

                    switch (iSKSSQ)
                    {
                        //当所属期纳纳税	   人计征期月份数为1个月时，月销售额大于0不超过10万，并且增值税计税（费）依据大于0      
                        case 0:
                            // Monthly period with a cap of 100000. Sales of 80000 with basis 5000
                            // call the relief helper; sales of 120000, or 0, take the lock branch;
                            // sales of 80000 with basis 0 do neither, so nothing is called and
                            // nothing is locked.
                            if (0 < d3 && d3 <= 100000)
                            {
                                if (d4 > 0)
                                {
                                    SetJMXZDM_DSTYSBB(DStysbBaseDataEntity, i, rdgZB, ref  hase, iValueProperty);
                                }
                            }
                            else
                            {
                                // Locking happens only in mode 1, after the row has its codes. A
                                // row is exempt when either its name is 城市维护建设税 or its code is
                                // 101090201, because both must differ for the lock to apply.
                                if (iValueProperty.Equals(1))
                                {
                                    if (DStysbBaseDataEntity.ListZbJcxx[i].zspmMc != "城市维护建设税" && DStysbBaseDataEntity.ListZbJcxx[i].zspmDm != "101090201")
                                    {
                                        // Columns 10 and 11 are locked for the row.
                                        rdgZB.SetCellIsReadOnly("10", i.ToString(), true);
                                        rdgZB.SetCellIsReadOnly("11", i.ToString(), true);
                                    }
                                }
                            }
                            break;
                        //当所属期纳税	    人计征期月份数为3个月时，月销售额大于0不超过30万，并且增值税计税（费）依据大于0     
                        case 2:
                            // Quarterly period with a cap of 300000; otherwise the same tests as
                            // the monthly case.
                            if (0 < d3 && d3 <= 300000)
                            {
                                if (d4 > 0)
                                {
                                    SetJMXZDM_DSTYSBB(DStysbBaseDataEntity, i, rdgZB, ref  hase, iValueProperty);
                                }
                            }
                            else
                            {
                                // The lock branch behaves as in the monthly case.
                                if (iValueProperty.Equals(1))
                                {
                                    if (DStysbBaseDataEntity.ListZbJcxx[i].zspmMc != "城市维护建设税" && DStysbBaseDataEntity.ListZbJcxx[i].zspmDm != "101090201")
                                    {
                                        rdgZB.SetCellIsReadOnly("10", i.ToString(), true);
                                        rdgZB.SetCellIsReadOnly("11", i.ToString(), true);
                                    }
                                }
                            }
                            break;
                        // Any other month span applies no relief and locks nothing, so hase stays
                        // false.
                        default:
                            break;
                    }
                    // When relief applies, mode 0 sets the explanatory tooltip and copies column 9
                    // into column 11, while mode 1 sets L16 and L17 to "1". Any other mode value
                    // does nothing.
                    if (hase)
                    {
                        if (iValueProperty.Equals(0))
                        {
                            rdgZB.SetCellTooltip("10", i.ToString(), "1、当纳税人增值税为月报，且月销售额大于0不超过10万（季报不超过30万），并且增值税计税（费）依据大于0时，征收品目为“增值税教育费附加”行次自动带出减免性质代码为“0061042802”；“增值税地方教育附加”行自动带出减免性质代码“0099129999其他”。若小于等于0或超过10万（季报超过30万），则“减免额”、“减免性质代码”栏不允许填写。" + Environment.NewLine + "2、当纳税人消费税为月报，且月销售额大于0不超过10万（季报不超过30万），并且消费税计税（费）依据大于0时，征收品目为“消费税教育费附加”行次自动带出减免性质代码为“0061042802”，“消费税地方教育附加”行自动带出减免性质代码“0099129999其他”。若小于等于0或超过10万（季报超过30万），则“减免额”、“减免性质代码”栏不允许填写。");
                            // GetCellValue is called here with false as its third argument, while
                            // the detail loop elsewhere passes true.
                            rdgZB.SetCellValue(rdgZB.GetCellValue("9", i.ToString(), false), "11", i.ToString(), true, true);

                        }
                        else if (iValueProperty.Equals(1))
                        {
                            // These flags are set after the caller has reset L17 to "0", so "1"
                            // here marks the row as having relief.
                            rdgZB.DataSource[i].L16 = "1";
                            rdgZB.DataSource[i].L17 = "1";
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same rules as SetDSTYSBB_JMXZDM, shifted one column left for the 地方教育附加 grid: columns 9
        /// and 10 are locked, the tooltip goes on column 9, and column 8 is copied into column 10.
        /// </summary>
        private static void SetDSTYSBB_JMXZDM_new(DStysbBaseDataEntity DStysbBaseDataEntity, int i, ReportDataGrid<SB_MBBEntity> rdgZB, int iValueProperty)
        {
            try
            {
                // Rows without both period dates are skipped.
                if (!string.IsNullOrEmpty(DStysbBaseDataEntity.ListZbJcxx[i].skssqq) && !string.IsNullOrEmpty(DStysbBaseDataEntity.ListZbJcxx[i].skssqz))
                {
                    DateTime dtm = Convert.ToDateTime(DStysbBaseDataEntity.ListZbJcxx[i].skssqq);
                    DateTime dty = Convert.ToDateTime(DStysbBaseDataEntity.ListZbJcxx[i].skssqz);

                    // Month numbers only: a same-month period gives 0 and a three-month quarter
                    // gives 2.
                    int iSKSSQ = (dty.Month - dtm.Month);

                    double d3 = StrToDoubleTableValue(GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].xssr));
                    double d4 = StrToDoubleTableValue(GetReportBaseData.ScientificNotationToDecimalString(DStysbBaseDataEntity.ListZbJcxx[i].jsyj));

                    bool hase = false;

                    switch (iSKSSQ)
                    {
                        //当所属期纳纳税	   人计征期月份数为1个月时，月销售额大于0不超过10万，并且增值税计税（费）依据大于0      
                        case 0:
                            // Monthly period: sales above 0 and at most 100000 with a positive
                            // basis call SetJMXZDM_DSTYSBB_new.
                            if (0 < d3 && d3 <= 100000)
                            {
                                if (d4 > 0)
                                {
                                    SetJMXZDM_DSTYSBB_new(DStysbBaseDataEntity, i, rdgZB, ref  hase, iValueProperty);
                                }
                            }
                            else
                            {
                                // Out-of-range sales lock the relief cells only in mode 1, and
                                // only on rows that are neither named 城市维护建设税 nor coded 101090201.
                                if (iValueProperty.Equals(1))
                                {
                                    if (DStysbBaseDataEntity.ListZbJcxx[i].zspmMc != "城市维护建设税" && DStysbBaseDataEntity.ListZbJcxx[i].zspmDm != "101090201")
                                    {
                                        rdgZB.SetCellIsReadOnly("9", i.ToString(), true);
                                        rdgZB.SetCellIsReadOnly("10", i.ToString(), true);
                                    }
                                }
                            }
                            break;
                        //当所属期纳税	    人计征期月份数为3个月时，月销售额大于0不超过30万，并且增值税计税（费）依据大于0     
                        case 2:
                            // Quarterly period: the same test with a cap of 300000.
                            if (0 < d3 && d3 <= 300000)
                            {
                                if (d4 > 0)
                                {
                                    SetJMXZDM_DSTYSBB_new(DStysbBaseDataEntity, i, rdgZB, ref  hase, iValueProperty);
                                }
                            }
                            else
                            {
                                if (iValueProperty.Equals(1))
                                {
                                    if (DStysbBaseDataEntity.ListZbJcxx[i].zspmMc != "城市维护建设税" && DStysbBaseDataEntity.ListZbJcxx[i].zspmDm != "101090201")
                                    {
                                        rdgZB.SetCellIsReadOnly("9", i.ToString(), true);
                                        rdgZB.SetCellIsReadOnly("10", i.ToString(), true);
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    // hase is set only through the ref argument of SetJMXZDM_DSTYSBB_new.
                    if (hase)
                    {
                        if (iValueProperty.Equals(0))
                        {
                            rdgZB.SetCellTooltip("9", i.ToString(), "1、当纳税人增值税为月报，且月销售额大于0不超过10万（季报不超过30万），并且增值税计税（费）依据大于0时，征收品目为“增值税教育费附加”行次自动带出减免性质代码为“0061042802”；“增值税地方教育附加”行自动带出减免性质代码“0099129999其他”。若小于等于0或超过10万（季报超过30万），则“减免额”、“减免性质代码”栏不允许填写。" + Environment.NewLine + "2、当纳税人消费税为月报，且月销售额大于0不超过10万（季报不超过30万），并且消费税计税（费）依据大于0时，征收品目为“消费税教育费附加”行次自动带出减免性质代码为“0061042802”，“消费税地方教育附加”行自动带出减免性质代码“0099129999其他”。若小于等于0或超过10万（季报超过30万），则“减免额”、“减免性质代码”栏不允许填写。");
                            // The value in column 8 is copied into column 10 of the same row.
                            rdgZB.SetCellValue(rdgZB.GetCellValue("8", i.ToString(), false), "10", i.ToString(), true, true);

                        }
                        else if (iValueProperty.Equals(1))
                        {
                            // In mode 1, L16 and L17 are set to "1" to mark the row as relieved.
                            rdgZB.DataSource[i].L16 = "1";
                            rdgZB.DataSource[i].L17 = "1";
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #endregion
    }
}
