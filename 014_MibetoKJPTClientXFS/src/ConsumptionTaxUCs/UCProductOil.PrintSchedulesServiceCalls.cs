/*
 * Builds print-preview data for schedules two and three of the product oil consumption tax return,
 * and wraps the server calls that fetch and save the return's tables. Each schedule builder
 * collects header parameters, one name-and-quantity parameter pair per taxed item in dZSPMXX, and
 * a data table filled from that schedule's grid. It then registers the result in the caller's
 * report dictionary under a fixed title. Next it rewrites the column widths of the schedule's RDLC
 * layout through AutoColumnWidth and stores the resized layout in dReportStream, keyed by the
 * layout path, so the widths follow the number of taxed items. The server wrappers each get a
 * client from Common.GenerateMibetoServiceClient, send the logged-in user with the request,
 * dispose the client, and turn an array reply into a list or null.
 */
#region Using Directives

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using static Mibeto.KJPT.Client.XFS.PrintWindow.dsConsumption;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Xml;

#endregion Using Directives

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 成品油
    /// </summary>
    public partial class UCProductOil : UserControl
    {
        #region 附表二数据
        /// <summary>
        /// 成品油附表二
        /// </summary>
        private Dictionary<String, PrintPreviewEntity> FillConsumption_FB2(Dictionary<String, PrintPreviewEntity> listReport, String SSQQ, String SSQZ)
        {
            // Builds the parameter list for schedule two, adds it to listReport and returns the
            // same dictionary. dZSPMXX sets both how many item parameter pairs are emitted and how
            // many ZSPM columns are filled, so it must be loaded before this runs.
            // rdgProductOilFB2 supplies the table rows. listReport.Add throws if the schedule two
            // title is already a key, so one dictionary can take this schedule only once.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // The period on the form is the start and end strings joined by "至". For example,
                // "2015-01-01" and "2015-01-31" give "2015-01-01至2015-01-31".
                String SKSSQ = SSQQ + "至" + SSQZ;

                // Taxpayer identity comes from the globally selected enterprise, App.SelectedQYXX,
                // not from the parameters, so the header follows whichever enterprise is selected
                // when this runs.
                CellEntity NSRSBH = new CellEntity() { ParameterName = "NSRSBH", CellDataType = DataType.String };
                NSRSBH.CellValue = App.SelectedQYXX.QYSH;
                CellEntity NSRMC = new CellEntity() { ParameterName = "NSRMC", CellDataType = DataType.String };
                NSRMC.CellValue = App.SelectedQYXX.QYMC;
                CellEntity SKSSQcell = new CellEntity() { ParameterName = "SKSSQ", CellDataType = DataType.String };
                SKSSQcell.CellValue = SKSSQ;
                CellEntity TBRQcell = new CellEntity() { ParameterName = "TBRQ", CellDataType = DataType.String };
                // The fill date comes from the server's clock, not the local one, and is formatted
                // with Chinese year, month and day characters, e.g. 2015年03月09日.
                TBRQcell.CellValue = Convert.ToDateTime(Common.GetServerDataTime()).ToString("yyyy年MM月dd日");
                cellEntities.Add(NSRSBH);
                cellEntities.Add(NSRMC);
                cellEntities.Add(SKSSQcell);
                cellEntities.Add(TBRQcell);

                // Parameter names are numbered from 1 in dZSPMXX's enumeration order, so ZSPMMC1
                // and ZSPMSL1 describe the first entry and correspond by number to the ZSPMn
                // columns filled below.
                for (int i = 0; i < dZSPMXX.Count; i++)
                {
                    var item = dZSPMXX.ElementAt(i);
                    CellEntity ZSPMMC = new CellEntity() { ParameterName = "ZSPMMC" + (i + 1), CellDataType = DataType.String };
                    ZSPMMC.CellValue = item.Value.ZSPMMC;
                    cellEntities.Add(ZSPMMC);
                    CellEntity ZSPMSL = new CellEntity() { ParameterName = "ZSPMSL" + (i + 1), CellDataType = DataType.String };
                    if (!String.IsNullOrEmpty(item.Value.DESL) && Convert.ToDouble(item.Value.DESL) != 0)
                    {
                        ZSPMSL.CellValue = Convert.ToDouble(item.Value.DESL).ToString("N2");
                    }
                    else
                    {
                        ZSPMSL.CellValue = Convert.ToDouble(item.Value.BLSL).ToString("N2");
                    }
                    cellEntities.Add(ZSPMSL);
                }

                // One row is made per schedule two grid entry; schedule three reuses this table
                // type.
                XFS_CPY_2015_FB2_FB3DataTable XFS_CPY_2015_FB2 = new XFS_CPY_2015_FB2_FB3DataTable();
                DataRow row_2;
                // An empty grid leaves the table with no rows, and the report still receives it as
                // an empty dataset.
                if (rdgProductOilFB2.DataSource.Count > 0)
                {
                    foreach (ProductOilFB2Entity item in rdgProductOilFB2.DataSource)
                    {
                        row_2 = XFS_CPY_2015_FB2.NewRow();
                        // XM holds the grid entry's project label.
                        row_2["XM"] = item.Project;
                        // Only the first dZSPMXX.Count item columns are written, each defaulting
                        // to "0.00" when blank, and higher columns are left unassigned. With three
                        // taxed items, ZSPM1 to ZSPM3 are filled and ZSPM4 to ZSPM20 are
                        // untouched. Items beyond twenty still get name and quantity parameters
                        // but have no column here.
                        if (dZSPMXX.Count >= 1)
                        {
                            row_2["ZSPM1"] = (!String.IsNullOrEmpty(item.ZSPM1) ? item.ZSPM1 : "0.00");
                        }
                        if (dZSPMXX.Count >= 2)
                        {
                            row_2["ZSPM2"] = (!String.IsNullOrEmpty(item.ZSPM2) ? item.ZSPM2 : "0.00");
                        }
                        if (dZSPMXX.Count >= 3)
                        {
                            row_2["ZSPM3"] = (!String.IsNullOrEmpty(item.ZSPM3) ? item.ZSPM3 : "0.00");
                        }
                        if (dZSPMXX.Count >= 4)
                        {
                            row_2["ZSPM4"] = (!String.IsNullOrEmpty(item.ZSPM4) ? item.ZSPM4 : "0.00");
                        }
                        if (dZSPMXX.Count >= 5)
                        {
                            row_2["ZSPM5"] = (!String.IsNullOrEmpty(item.ZSPM5) ? item.ZSPM5 : "0.00");
                        }
                        if (dZSPMXX.Count >= 6)
                        {
                            row_2["ZSPM6"] = (!String.IsNullOrEmpty(item.ZSPM6) ? item.ZSPM6 : "0.00");
                        }
                        if (dZSPMXX.Count >= 7)
                        {
                            row_2["ZSPM7"] = (!String.IsNullOrEmpty(item.ZSPM7) ? item.ZSPM7 : "0.00");
                        }
                        if (dZSPMXX.Count >= 8)
                        {
                            row_2["ZSPM8"] = (!String.IsNullOrEmpty(item.ZSPM8) ? item.ZSPM8 : "0.00");
                        }
                        if (dZSPMXX.Count >= 9)
                        {
                            row_2["ZSPM9"] = (!String.IsNullOrEmpty(item.ZSPM9) ? item.ZSPM9 : "0.00");
                        }
                        if (dZSPMXX.Count >= 10)
                        {
                            row_2["ZSPM10"] = (!String.IsNullOrEmpty(item.ZSPM10) ? item.ZSPM10 : "0.00");
                        }
                        if (dZSPMXX.Count >= 11)
                        {
                            row_2["ZSPM11"] = (!String.IsNullOrEmpty(item.ZSPM11) ? item.ZSPM11 : "0.00");
                        }
                        if (dZSPMXX.Count >= 12)
                        {
                            row_2["ZSPM12"] = (!String.IsNullOrEmpty(item.ZSPM12) ? item.ZSPM12 : "0.00");
                        }
                        if (dZSPMXX.Count >= 13)
                        {
                            row_2["ZSPM13"] = (!String.IsNullOrEmpty(item.ZSPM13) ? item.ZSPM13 : "0.00");
                        }
                        if (dZSPMXX.Count >= 14)
                        {
                            row_2["ZSPM14"] = (!String.IsNullOrEmpty(item.ZSPM14) ? item.ZSPM14 : "0.00");
                        }
                        if (dZSPMXX.Count >= 15)
                        {
                            row_2["ZSPM15"] = (!String.IsNullOrEmpty(item.ZSPM15) ? item.ZSPM15 : "0.00");
                        }
                        if (dZSPMXX.Count >= 16)
                        {
                            row_2["ZSPM16"] = (!String.IsNullOrEmpty(item.ZSPM16) ? item.ZSPM16 : "0.00");
                        }
                        if (dZSPMXX.Count >= 17)
                        {
                            row_2["ZSPM17"] = (!String.IsNullOrEmpty(item.ZSPM17) ? item.ZSPM17 : "0.00");
                        }
                        if (dZSPMXX.Count >= 18)
                        {
                            row_2["ZSPM18"] = (!String.IsNullOrEmpty(item.ZSPM18) ? item.ZSPM18 : "0.00");
                        }
                        if (dZSPMXX.Count >= 19)
                        {
                            row_2["ZSPM19"] = (!String.IsNullOrEmpty(item.ZSPM19) ? item.ZSPM19 : "0.00");
                        }
                        if (dZSPMXX.Count >= 20)
                        {
                            row_2["ZSPM20"] = (!String.IsNullOrEmpty(item.ZSPM20) ? item.ZSPM20 : "0.00");
                        }
                        // The total HJ is copied from the grid entry, not summed here, and also
                        // defaults to "0.00" when blank.
                        row_2["HJ"] = (!String.IsNullOrEmpty(item.HJ) ? item.HJ : "0.00");
                        XFS_CPY_2015_FB2.Rows.Add(row_2);
                    }
                }

                // The table is passed as a dataset parameter named XFS_FB2; schedule three passes
                // the same table type as XFS_FB3.
                cellEntities.Add(new CellEntity() { CellValue = XFS_CPY_2015_FB2, CellDataType = DataType.Dataset, ParameterName = "XFS_FB2" });

                // The layout path is built from the application's base directory, so the file has
                // to sit under PrintWindow\XFS_CPY there.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_CPY\\PR_CPY_B2.rdlc";
                // AddRdlcToMemoryStream runs before the width adjustment below. That adjustment
                // reads from dReportStream when the path is already a key there, and otherwise
                // opens the file.
                AddRdlcToMemoryStream(rdlcPath);
                // The same title serves as the dictionary key and as the report name.
                listReport.Add("成品油附表二：本期减（免）税额计算表", new PrintPreviewEntity()
                {
                    ReportPath = rdlcPath,
                    CellEntities = cellEntities,
                    ReportName = "成品油附表二：本期减（免）税额计算表"
                });

                //根据单据结构变化，动态调整每列的宽度
                if (!dReportStream.ContainsKey(rdlcPath))
                {
                    // The resized layout replaces any earlier stream for this path, so the widths
                    // match the current item count each time the schedule is built.
                    dReportStream.Add(rdlcPath, AutoColumnWidth(dZSPMXX.Count, rdlcPath));
                }
                else
                {
                    dReportStream[rdlcPath] = AutoColumnWidth(dZSPMXX.Count, rdlcPath);
                }

                return listReport;
            }
            catch (Exception ex)
            {
                // Failures go back to the caller; nothing is logged or undone here.
                throw ex;
            }
        }
        #endregion

        #region 附表三数据
        /// <summary>
        /// 成品油附表三
        /// </summary>
        private Dictionary<String, PrintPreviewEntity> FillConsumption_FB3(Dictionary<String, PrintPreviewEntity> listReport, String SSQQ, String SSQZ)
        {
            // Builds schedule three the same way as schedule two, but from rdgProductOilFB3, with
            // its own title, dataset name XFS_FB3 and layout PR_CPY_B3.rdlc. The quantity
            // parameters are the one difference in content: they are passed as raw strings,
            // without the two-decimal formatting schedule two applies.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                String SKSSQ = SSQQ + "至" + SSQZ;

                CellEntity NSRSBH = new CellEntity() { ParameterName = "NSRSBH", CellDataType = DataType.String };
                NSRSBH.CellValue = App.SelectedQYXX.QYSH;
                CellEntity NSRMC = new CellEntity() { ParameterName = "NSRMC", CellDataType = DataType.String };
                NSRMC.CellValue = App.SelectedQYXX.QYMC;
                CellEntity SKSSQcell = new CellEntity() { ParameterName = "SKSSQ", CellDataType = DataType.String };
                SKSSQcell.CellValue = SKSSQ;
                CellEntity TBRQcell = new CellEntity() { ParameterName = "TBRQ", CellDataType = DataType.String };
                TBRQcell.CellValue = Convert.ToDateTime(Common.GetServerDataTime()).ToString("yyyy年MM月dd日");
                cellEntities.Add(NSRSBH);
                cellEntities.Add(NSRMC);
                cellEntities.Add(SKSSQcell);
                cellEntities.Add(TBRQcell);

                for (int i = 0; i < dZSPMXX.Count; i++)
                {
                    var item = dZSPMXX.ElementAt(i);
                    CellEntity ZSPMMC = new CellEntity() { ParameterName = "ZSPMMC" + (i + 1), CellDataType = DataType.String };
                    ZSPMMC.CellValue = item.Value.ZSPMMC;
                    cellEntities.Add(ZSPMMC);
                    CellEntity ZSPMSL = new CellEntity() { ParameterName = "ZSPMSL" + (i + 1), CellDataType = DataType.String };
                    // The choice matches schedule two: DESL when it parses to non-zero, otherwise
                    // BLSL. Because the raw string is passed, "12" prints as 12, not 12.00.
                    if (!String.IsNullOrEmpty(item.Value.DESL) && Convert.ToDouble(item.Value.DESL) != 0)
                    {
                        ZSPMSL.CellValue = item.Value.DESL;
                    }
                    else
                    {
                        ZSPMSL.CellValue = item.Value.BLSL;
                    }
                    cellEntities.Add(ZSPMSL);
                }

                // Schedule three shares schedule two's table type; its rows come from the
                // schedule three grid, and only the dataset name and the layout file differ.
                XFS_CPY_2015_FB2_FB3DataTable XFS_CPY_2015_FB2 = new XFS_CPY_2015_FB2_FB3DataTable();

                DataRow row_2;
                // Rows come from the schedule three grid, with the same per-item column limit and
                // "0.00" defaults as schedule two.
                if (rdgProductOilFB3.DataSource.Count > 0)
                {
                    foreach (ProductOilFB3Entity item in rdgProductOilFB3.DataSource)
                    {
                        row_2 = XFS_CPY_2015_FB2.NewRow();
                        row_2["XM"] = item.Project;
                        if (dZSPMXX.Count >= 1)
                        {
                            row_2["ZSPM1"] = (!String.IsNullOrEmpty(item.ZSPM1) ? item.ZSPM1 : "0.00");
                        }
                        if (dZSPMXX.Count >= 2)
                        {
                            row_2["ZSPM2"] = (!String.IsNullOrEmpty(item.ZSPM2) ? item.ZSPM2 : "0.00");
                        }
                        if (dZSPMXX.Count >= 3)
                        {
                            row_2["ZSPM3"] = (!String.IsNullOrEmpty(item.ZSPM3) ? item.ZSPM3 : "0.00");
                        }
                        if (dZSPMXX.Count >= 4)
                        {
                            row_2["ZSPM4"] = (!String.IsNullOrEmpty(item.ZSPM4) ? item.ZSPM4 : "0.00");
                        }
                        if (dZSPMXX.Count >= 5)
                        {
                            row_2["ZSPM5"] = (!String.IsNullOrEmpty(item.ZSPM5) ? item.ZSPM5 : "0.00");
                        }
                        if (dZSPMXX.Count >= 6)
                        {
                            row_2["ZSPM6"] = (!String.IsNullOrEmpty(item.ZSPM6) ? item.ZSPM6 : "0.00");
                        }
                        if (dZSPMXX.Count >= 7)
                        {
                            row_2["ZSPM7"] = (!String.IsNullOrEmpty(item.ZSPM7) ? item.ZSPM7 : "0.00");
                        }
                        if (dZSPMXX.Count >= 8)
                        {
                            row_2["ZSPM8"] = (!String.IsNullOrEmpty(item.ZSPM8) ? item.ZSPM8 : "0.00");
                        }
                        if (dZSPMXX.Count >= 9)
                        {
                            row_2["ZSPM9"] = (!String.IsNullOrEmpty(item.ZSPM9) ? item.ZSPM9 : "0.00");
                        }
                        if (dZSPMXX.Count >= 10)
                        {
                            row_2["ZSPM10"] = (!String.IsNullOrEmpty(item.ZSPM10) ? item.ZSPM10 : "0.00");
                        }
                        if (dZSPMXX.Count >= 11)
                        {
                            row_2["ZSPM11"] = (!String.IsNullOrEmpty(item.ZSPM11) ? item.ZSPM11 : "0.00");
                        }
                        if (dZSPMXX.Count >= 12)
                        {
                            row_2["ZSPM12"] = (!String.IsNullOrEmpty(item.ZSPM12) ? item.ZSPM12 : "0.00");
                        }
                        if (dZSPMXX.Count >= 13)
                        {
                            row_2["ZSPM13"] = (!String.IsNullOrEmpty(item.ZSPM13) ? item.ZSPM13 : "0.00");
                        }
                        if (dZSPMXX.Count >= 14)
                        {
                            row_2["ZSPM14"] = (!String.IsNullOrEmpty(item.ZSPM14) ? item.ZSPM14 : "0.00");
                        }
                        if (dZSPMXX.Count >= 15)
                        {
                            row_2["ZSPM15"] = (!String.IsNullOrEmpty(item.ZSPM15) ? item.ZSPM15 : "0.00");
                        }
                        if (dZSPMXX.Count >= 16)
                        {
                            row_2["ZSPM16"] = (!String.IsNullOrEmpty(item.ZSPM16) ? item.ZSPM16 : "0.00");
                        }
                        if (dZSPMXX.Count >= 17)
                        {
                            row_2["ZSPM17"] = (!String.IsNullOrEmpty(item.ZSPM17) ? item.ZSPM17 : "0.00");
                        }
                        if (dZSPMXX.Count >= 18)
                        {
                            row_2["ZSPM18"] = (!String.IsNullOrEmpty(item.ZSPM18) ? item.ZSPM18 : "0.00");
                        }
                        if (dZSPMXX.Count >= 19)
                        {
                            row_2["ZSPM19"] = (!String.IsNullOrEmpty(item.ZSPM19) ? item.ZSPM19 : "0.00");
                        }
                        if (dZSPMXX.Count >= 20)
                        {
                            row_2["ZSPM20"] = (!String.IsNullOrEmpty(item.ZSPM20) ? item.ZSPM20 : "0.00");
                        }
                        row_2["HJ"] = (!String.IsNullOrEmpty(item.HJ) ? item.HJ : "0.00");
                        XFS_CPY_2015_FB2.Rows.Add(row_2);
                    }
                }

                // Although the variable is named for schedule two, this table is registered as
                // XFS_FB3.
                cellEntities.Add(new CellEntity() { CellValue = XFS_CPY_2015_FB2, CellDataType = DataType.Dataset, ParameterName = "XFS_FB3" });

                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_CPY\\PR_CPY_B3.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                // listReport.Add throws if this title is already present in the dictionary.
                listReport.Add("成品油附表三：代收代缴税款报告表", new PrintPreviewEntity()
                {
                    ReportPath = rdlcPath,
                    CellEntities = cellEntities,
                    ReportName = "成品油附表三：代收代缴税款报告表"
                });

                //根据单据结构变化，动态调整每列的宽度
                if (!dReportStream.ContainsKey(rdlcPath))
                {
                    // As for schedule two, the resized layout is stored under this path and
                    // replaces any earlier one.
                    dReportStream.Add(rdlcPath, AutoColumnWidth(dZSPMXX.Count, rdlcPath));
                }
                else
                {
                    dReportStream[rdlcPath] = AutoColumnWidth(dZSPMXX.Count, rdlcPath);
                }

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 根据单据结构变化，动态调整每列的宽度
        /// <summary>
        /// 根据单据结构变化，平均分配总列宽
        /// </summary>
        /// <param name="showColumns">总列数</param>
        /// <param name="reportName">报表名称</param>
        private MemoryStream AutoColumnWidth(double showColumns, string reportName)
        {
            // Spreads the total width of the layout's middle columns evenly over the first
            // showColumns of them, and returns the changed layout as a new UTF-8 stream. The
            // caller stores the result in dReportStream under the same path, so a later call
            // starts from the adjusted layout. The adjusted widths still add up to the same total,
            // so repeated calls keep it. Example: middle widths 3, 4 and 5cm with showColumns 2
            // give 6, 6 and 0cm; a later call with 3 sums 12 again and gives 4cm each.
            try
            {
                XmlDocument xDoc = new XmlDocument();
                if (dReportStream.ContainsKey(reportName))
                {
                    // A layout already held in dReportStream is read from that stream, so any
                    // earlier adjustment is the starting point.
                    xDoc.Load(dReportStream[reportName]);
                }
                else
                {
                    // FileShare.ReadWrite lets the file open even while another handle has it open
                    // for writing.
                    using (Stream stream = new FileStream(reportName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        xDoc.Load(stream);
                    }
                }

                // The column list is located by fixed positions: the document's second top-level
                // node, then the first child five levels down. Any change to the layout's
                // top-level nodes or nesting makes this point at a different element.
                XmlNode Root = xDoc.ChildNodes[1].ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes[0];
                double TotalWidth = 0;
                // The first and last children of the column list are left out of the total and
                // never resized; only the ones in between are shared out.
                for (int i = 1; i < Root.ChildNodes.Count - 1; i++)
                {
                    TotalWidth += Convert.ToDouble(Root.ChildNodes[i].ChildNodes[0].InnerText.Replace("cm", "").Trim());
                }

                // The first showColumns middle columns are resized, each to the average width,
                // and the other middle columns get 0cm. Example: 12cm shared across 3 taxed items
                // gives 4cm each and 0cm for the fourth. The columns are indexed from 1, so
                // showColumns must not exceed Count-2 or the loop reaches the total column and
                // beyond. A showColumns of zero skips the loop.
                for (int i = 1; i < (showColumns + 1); i++)
                {
                    // Each width is the total divided by the count; for example, 10cm over 3 gives
                    // about 3.333cm. It is written in the double's default string form followed by
                    // "cm".
                    Root.ChildNodes[i].ChildNodes[0].InnerText = (TotalWidth / showColumns).ToString() + "cm";
                }
                // The showColumns > 0 test stops a zero count from blanking every middle column,
                // so a count of zero leaves the layout unchanged.
                for (int i = (int)showColumns + 1; showColumns > 0 && i < Root.ChildNodes.Count - 1; i++)
                {
                    Root.ChildNodes[i].ChildNodes[0].InnerText = "0cm";
                }

                // The result is rebuilt from InnerXml into a fresh stream positioned at its start.
                return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xDoc.InnerXml));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Server端方法调用
        /// <summary>
        /// 查询消费税成品油附表一
        /// </summary>
        public List<SB_XFS_CPYFB1Entity> ScreenSB_XFS_CPYFB1(SB_XFS_CPYFB1Entity entity)
        {
            // Asks the server for schedule one rows matching entity, sending the logged-in user
            // with the request. The client is disposed when the call ends. A null reply becomes
            // null here, not an empty list, so callers must check for null.
            try
            {
                using (MibetoServiceClient _client = Common.GenerateMibetoServiceClient())
                {
                    var temp = _client.ScreenSB_XFS_CPYFB1(App.loginResultEntity.userEntity, entity);
                    if (temp != null)
                    {
                        // The returned array is copied into a new list.
                        return temp.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Service and conversion errors reach the caller with their original exception
                // type.
                throw ex;
            }
        }

        /// <summary>
        /// 查询消费税成品油附表二
        /// </summary>
        public List<SB_XFS_CPYFB2Entity> ScreenSB_XFS_CPYFB2(SB_XFS_CPYFB2Entity entity)
        {
            // Same pattern as the schedule one query, for schedule two rows.
            try
            {
                using (MibetoServiceClient _client = Common.GenerateMibetoServiceClient())
                {
                    var temp = _client.ScreenSB_XFS_CPYFB2(App.loginResultEntity.userEntity, entity);
                    if (temp != null)
                    {
                        return temp.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询消费税成品油附表三
        /// </summary>
        public List<SB_XFS_CPYFB3Entity> ScreenSB_XFS_CPYFB3(SB_XFS_CPYFB3Entity entity)
        {
            // Same pattern as the schedule one query, for schedule three rows.
            try
            {
                using (MibetoServiceClient _client = Common.GenerateMibetoServiceClient())
                {
                    var temp = _client.ScreenSB_XFS_CPYFB3(App.loginResultEntity.userEntity, entity);
                    if (temp != null)
                    {
                        return temp.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询消费税成品油主表
        /// </summary>
        public List<SB_XFS_CPYZBEntity> ScreenSB_XFS_CPYZB(SB_XFS_CPYZBEntity entity)
        {
            // Same pattern as the schedule one query, for the main form rows.
            try
            {
                using (MibetoServiceClient _client = Common.GenerateMibetoServiceClient())
                {
                    var temp = _client.ScreenSB_XFS_CPYZB(App.loginResultEntity.userEntity, entity);
                    if (temp != null)
                    {
                        return temp.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询消费税成品油主表产品明细
        /// </summary>
        public List<SB_XFS_CPYZSPMEntity> ScreenSB_XFS_CPYZSPM(SB_XFS_CPYZSPMEntity entity)
        {
            // Same pattern as the schedule one query, for the taxed item detail rows of the main
            // form.
            try
            {
                using (MibetoServiceClient _client = Common.GenerateMibetoServiceClient())
                {
                    var temp = _client.ScreenSB_XFS_CPYZSPM(App.loginResultEntity.userEntity, entity);
                    if (temp != null)
                    {
                        return temp.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存消费税报表
        /// </summary>
        public string SaveConsumptionTaxReport(SaveConsumptionTaxReportEntity listReport, bool IsFirstSave, string KSBXFSFLDM)
        {
            // Sends the whole return to the server in one call, together with the first-save flag
            // and KSBXFSFLDM. The server's string reply is returned as is, with no null check or
            // conversion.
            try
            {
                using (MibetoServiceClient _client = Common.GenerateMibetoServiceClient())
                {
                    return _client.SaveConsumptionTaxReport(App.loginResultEntity.userEntity, listReport, IsFirstSave, KSBXFSFLDM);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
