/*
 * Reacts to a changed combo-box cell in a tax report grid by updating dependent cells in the same
 * grid or in sibling grids. It first collects every grid from the nested report dictionary into a
 * map keyed by template item name. It then switches on the report identifier and the changed
 * column to decide what to do. Depending on the branch, it copies a description, derives a rate,
 * mirrors a cell, sets flag fields or toggles read-only state on the changed row.
 */
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class CellValueChangeClass
    {
        /// <summary>
        /// 单元格值变更
        /// </summary>
        /// <param name="PZZLDM">凭证种类</param>
        /// <param name="GNZJ">功能总结</param>
        /// <param name="dicReports">dic本期减免税额明细表</param>
        /// <param name="row">被改变状态的行</param>
        /// <param name="colum">被改变状态的列</param>
        public static void ComBoxCellValueChange(string PZZLDM, string GNZJ, Dictionary<string, Dictionary<object, object>> dicReports, string row, string colum, string reportName, string key, string value, object ReportDataBase)
        {
            try
            {
                // Maps template item name (ITEMNANE) to its grid. The ContainsKey check keeps the
                // first grid seen for each name and skips later duplicates.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicMb = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (var item in dicReports)
                {
                    //根据MDDM获取表模板，表数据
                    foreach (var v2 in item.Value)
                    {
                        // Each inner key is cast to SB_BBMBEntity to get the name, and the paired
                        // value is cast to the grid for that template.
                        var sbbb = v2.Key as SB_BBMBEntity;
                        if (!dicMb.ContainsKey(sbbb.ITEMNANE))
                        {
                            var report = v2.Value as ReportDataGrid<SB_MBBEntity>;
                            dicMb.Add(sbbb.ITEMNANE, report);
                        }
                    }
                }
                // Only the first branch reads this base data, through its dZSPMXX dictionary.
                var rdb = ReportDataBase as ConsumptionTaxBaseDataEntity;
                switch (reportName)
                {
                    case "S07c6608e01640bb9f67407b66800725":
                        // The dictionary indexer throws KeyNotFoundException if no grid with this
                        // name was collected above.
                        ReportDataGrid<SB_MBBEntity> rptds = dicMb["本期减（免）税额明细表"];
                        if (colum == "1")
                        {
                            // First() throws if no dZSPMXX entry has this key. Otherwise its DESL
                            // is written to L7 of the row, whose index is parsed from the row
                            // string.
                            var des = rdb.dZSPMXX.Where(p => p.Key == key).First().Value.DESL;
                            rptds.DataSource[System.Convert.ToInt32(row)].L7 = des;
                            var zspdm = key;
                            if (rdb.dZSPMXX.ContainsKey(zspdm))
                            {
                                // Called after L7 is written, and it receives the whole grid
                                // rather than the single row.
                                ReportInitClass.SetJMMXBCJORCL(rptds);
                            }
                     
                        }

                        if (colum == "2")
                        {
                            var str = value.Remove(0, value.IndexOf('|') + 1);
                            str = str.Substring(0, str.IndexOf('|'));
                            // For column 2, the key is set as the selected combo key of column 3
                            // on the same row.
                            rptds.SetComboxSelectKey((int.Parse(colum) + 1).ToString(), row, key);
                        }
                        break;
                    // Three report identifiers share this branch. Which of the three grids is
                    // written depends on the changed column.
                    case "Se312831f5614463947683acbb00322e":
                    case "Sc7826d600c04822a65680bc46be5629":
                    case "Sd70389b3c034f40a0c1918218961c69":
                        var rdsds = dicMb["本期委托加工情况报告表"];
                        var rdsds1 = dicMb["本期委托加工情况报告表MX2"];
                        var rdsds2 = dicMb["本期委托加工情况报告表MX3"];
                        // These stay empty unless value contains '|', so the target cells are then
                        // written with empty strings.
                        string XH = "", JMZLDM = "", JMSL = "";
                        if (value.Contains("|"))
                        {
                            // XH is everything after the first '|' in value; for example "A|12"
                            // gives "12".
                            XH = value.Remove(0, value.IndexOf('|') + 1);
                            if (key.Contains("|"))
                            {
                                // JMZLDM is the part of key before the first '|'. The three listed
                                // codes get rate 1.20 and any other code gets 1.52, so JMSL is set
                                // only when both value and key contain '|'.
                                JMZLDM = key.Substring(0, key.IndexOf('|'));
                                if (JMZLDM == "101020603" || JMZLDM == "101020608" || JMZLDM == "101020604")
                                {
                                    JMSL = "1.20";
                                }
                                else
                                {
                                    JMSL = "1.52";
                                }
                            }

                        }

                        // Column 4 writes XH to column 3 and JMSL to column 5 of the main grid.
                        // Column 6 does the same on MX2 using columns 5 and 7. Column 2 uses MX3
                        // with columns 1 and 3 and also resets column 5 to "0.00".
                        if (colum == "4") { rdsds.SetCellValue(XH, (int.Parse(colum) - 1).ToString(), row, true, true); rdsds.SetCellValue(JMSL, (int.Parse(colum) + 1).ToString(), row, true, true); }
                        if (colum == "6") { rdsds1.SetCellValue(XH, (int.Parse(colum) - 1).ToString(), row, true, true); rdsds1.SetCellValue(JMSL, (int.Parse(colum) + 1).ToString(), row, true, true); }
                        if (colum == "2") { rdsds2.SetCellValue(XH, (int.Parse(colum) - 1).ToString(), row, true, true); rdsds2.SetCellValue(JMSL, (int.Parse(colum) + 1).ToString(), row, true, true); rdsds2.SetCellValue("0.00", (int.Parse(colum) + 3).ToString(), row, true, true); }

                        break;
                    case "Sf19a5009cab4b96b85b69dec17b0147":
                        var rptds3 = dicMb["城建税"];
                        if (colum == "10")
                        {

                            // Plain substring match against two codes. On a match, column 9's
                            // value is copied into column 11 of the same row and L16 is set to
                            // "1".
                            if (key.Contains("0061042802") || key.Contains("0099129999"))
                            {
                                rptds3.SetCellValue(rptds3.GetCellValue("9", row, false), "11", row, true, true);
                                rptds3.DataSource[int.Parse(row)].L16 = "1";
                            }
                        }
                        // L17 becomes "1" for any non-blank value, and "0" when value is null,
                        // empty or a single space.
                        if (value != " " && !string.IsNullOrEmpty(value))
                            rptds3.DataSource[int.Parse(row)].L17 = "1";
                        else
                            rptds3.DataSource[int.Parse(row)].L17 = "0";

                        break;
                    case "S12d5068f9f94d98a26e728a0148d509"://运输发票抵扣清单
                        // Only a change in column 1, the invoice kind, is handled here.
                        if (colum.Equals("1"))
                        {
                            var rdsds4 = dicMb["运输发票抵扣清单"];
                            if (rdsds4.DataSource.Count != 0)
                            {
                                // Collects the rows not marked Delete whose L1 is 铁路运输.
                                List<SB_MBBEntity> lsMB = (from p in rdsds4.DataSource
                                                           where p.BES != BaseEntity.BaseEntityState.Delete &&
                                                                          p.L1 == "铁路运输"
                                                           select p).ToList();
                                // With more than one such row, this row's selection is blanked to
                                // " ", a warning is shown, and break leaves the switch before the
                                // read-only handling below runs.
                                if (lsMB.Count() > 1)
                                {
                                    rdsds4.SetComboxSelectKey(colum, row, " ");
                                    rdsds4.SetComboxSelectValue(colum, row, " ");
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "《增值税运输发票抵扣清单》中只能有一行的“发票种类”选择为“铁路运输”。");
                                    break;
                                }
                            }
                            string col1Value = key;
                            // For keys "3" to "6", L2 through L7 of the row are cleared and
                            // columns 2 through 7 are locked. Any other key unlocks those columns.
                            if (!(string.IsNullOrEmpty(col1Value)) && col1Value == "3" || col1Value == "4" || col1Value == "5" || col1Value == "6")
                            {
                                rdsds4.DataSource[int.Parse(row)].L2 = null;
                                rdsds4.DataSource[int.Parse(row)].L3 = null;
                                rdsds4.DataSource[int.Parse(row)].L4 = null;
                                rdsds4.DataSource[int.Parse(row)].L5 = null;
                                rdsds4.DataSource[int.Parse(row)].L6 = null;
                                rdsds4.DataSource[int.Parse(row)].L7 = null;
                                // i runs from 2 to 7, matching the L2 to L7 fields cleared above.
                                for (int i = 2; i < 8; i++)
                                {
                                    rdsds4.SetCellIsReadOnly(i.ToString(), row.ToString(), true);
                                }
                            }
                            else
                            {
                                for (int i = 2; i < 8; i++)
                                {
                                    rdsds4.SetCellIsReadOnly(i.ToString(), row.ToString(), false);
                                }
                            }
                        }
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Every failure is passed on to the caller, including a missing grid name or an
                // unparsable row string.
                throw ex;
            }
        }

    }
}
