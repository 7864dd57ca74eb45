/*
 * Builds print-preview input for four report tables from this control's grids, one Fillti method
 * per table. Each method reads a grid's DataSource list and copies its items into a typed
 * DataTable from DS_CWBB. It collects header values as string CellEntity parameters, taken from
 * labels on the control and from App.SelectedQYXX.QYSH, and then appends the table as a dataset
 * parameter. It then registers the .rdlc path through AddRdlcToMemoryStream and adds a
 * PrintPreviewEntity to the caller's dictionary under a fixed key. The dictionary is passed in and
 * returned so the methods can be chained, but each key can be added only once per dictionary.
 * AddRdlcToMemoryStream keeps loaded report definitions in the class field dReportStream, keyed by
 * path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
   /// <summary>
   /// UCDDQY_CWBB.xaml 的交互逻辑
   /// </summary>
    public partial class UCDDQY_CWBB : UserControl
    {
        #region 获取打印参数
        /// <summary>
        /// Adds the "资产负债表" entry from rdgBXGS_CWBB_ZCFZB. Items from index 1 onward go into a
        /// DT_DDQY_CWBB_ZCFZBDataTable, where columns L1–L4 and L5–L8 are two halves of one row,
        /// each blanked on its own condition. A null grid source or a null Content on the label
        /// cells that call ToString raises NullReferenceException, and Dictionary.Add raises
        /// ArgumentException if listReport already holds the key.
        /// </summary>
        private Dictionary<string, ClientEntity.PrintPreviewEntity> FilltiZCFZB(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                List<ClientEntity.BXGS_CWBB_ZCFZBEntity> dtZCFZB = rdgBXGS_CWBB_ZCFZB.DataSource;
                List<ClientEntity.CellEntity> CellEntitys = new List<ClientEntity.CellEntity>();

                Client.CWBB.PrintWindow.DS_CWBB.DT_DDQY_CWBB_ZCFZBDataTable dt = new Client.CWBB.PrintWindow.DS_CWBB.DT_DDQY_CWBB_ZCFZBDataTable();

                // These ParameterName strings are the names under which the values reach the
                // report, so they must match the parameters declared in the .rdlc file.
                ClientEntity.CellEntity Sssj = new ClientEntity.CellEntity();
                ClientEntity.CellEntity Lrsj = new ClientEntity.CellEntity();
                ClientEntity.CellEntity Bbsj = new ClientEntity.CellEntity();
                ClientEntity.CellEntity Bzdw = new ClientEntity.CellEntity();
                Sssj.ParameterName = "Sssj";
                Lrsj.ParameterName = "Lrsj";
                Bbsj.ParameterName = "Bbsj";
                Bzdw.ParameterName = "Bzdw";
                Sssj.CellDataType = ClientEntity.DataType.CellString;
                Lrsj.CellDataType = ClientEntity.DataType.CellString;
                Bbsj.CellDataType = ClientEntity.DataType.CellString;
                Bzdw.CellDataType = ClientEntity.DataType.CellString;
                // Content is stored as an object without ToString, so a null here is passed
                // through, while the next and last label reads throw on a null Content.
                Sssj.CellValue = lbSSQZ1.Content;
                Lrsj.CellValue = lbZCFZB_LRRQ.Content.ToString();
                Bbsj.CellValue = App.SelectedQYXX.QYSH;
                Bzdw.CellValue = lbZCFZB_BZDW.Content.ToString();
                CellEntitys.Add(Sssj);
                CellEntitys.Add(Lrsj);
                CellEntitys.Add(Bbsj);
                CellEntitys.Add(Bzdw);

                // The loop starts at index 1, so the grid's first item is not copied: a grid of 5
                // items gives 4 table rows, built from items 1 to 4.
                for (int i = 1; i < dtZCFZB.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    // When L2 is null or empty, only L1 and L2 are copied and L3/L4 become empty
                    // strings. For example, an item with L2 = "" and L3 = "100" prints "" in L3.
                    if (!string.IsNullOrEmpty(dtZCFZB[i].L2))
                    {
                        row["L1"] = dtZCFZB[i].L1;
                        row["L2"] = dtZCFZB[i].L2;
                        row["L3"] = dtZCFZB[i].L3;
                        row["L4"] = dtZCFZB[i].L4;
                    }
                    else
                    {
                        row["L1"] = dtZCFZB[i].L1;
                        row["L2"] = dtZCFZB[i].L2;
                        row["L3"] = "";
                        row["L4"] = "";
                    }
                    // The right half follows the same rule: if L6 is empty, L7 and L8 print as
                    // empty strings whatever the grid holds.
                    if (!string.IsNullOrEmpty(dtZCFZB[i].L6))
                    {
                        row["L5"] = dtZCFZB[i].L5;
                        row["L6"] = dtZCFZB[i].L6;
                        row["L7"] = dtZCFZB[i].L7;
                        row["L8"] = dtZCFZB[i].L8;
                    }
                    else
                    {
                        row["L5"] = dtZCFZB[i].L5;
                        row["L6"] = dtZCFZB[i].L6;
                        row["L7"] = "";
                        row["L8"] = "";
                    }

                    dt.Rows.Add(row);
                }

                // The DataSet only wraps the table, so ds.Tables[0] is dt itself. A new DataTable
                // is built on each call, which is needed because a DataTable can belong to only
                // one DataSet.
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                // The dataset parameter is appended after the header strings and carries the table
                // under the dataset name the report uses.
                CellEntitys.Add(new ClientEntity.CellEntity() { CellDataType = ClientEntity.DataType.CellDataset, CellValue = ds.Tables[0], ParameterName = "DS_DDQY_CWBB_ZCFZB" });
             
                // The path is relative to the application base directory and also serves as the
                // key in dReportStream, so the same string is stored as ReportPath in the preview
                // entry.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_DDQY_CWBB_ZCFZB.rdlc";
                this.AddRdlcToMemoryStream(ReportPath);
                listReport.Add("资产负债表", new ClientEntity.PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = CellEntitys, ReportName = "资产负债表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Adds the "利润表" entry from rdgBXGS_CWBB_LRB. Unlike FilltiZCFZB, it copies every item
        /// from index 0 and fills only L1–L4. It also adds the XM1/XM2 column captions and an LX
        /// subtitle next to the four header parameters. Null and duplicate-key behaviour match
        /// FilltiZCFZB.
        /// </summary>
        private Dictionary<string, ClientEntity.PrintPreviewEntity> FilltiLRB(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                List<ClientEntity.BXGS_CWBB_LRBEntity> dtLRB = rdgBXGS_CWBB_LRB.DataSource;
                List<ClientEntity.CellEntity> CellEntitys = new List<ClientEntity.CellEntity>();

                Client.CWBB.PrintWindow.DS_CWBB.DT_BXGS_CWBB_LRBDataTable dt = new Client.CWBB.PrintWindow.DS_CWBB.DT_BXGS_CWBB_LRBDataTable();

                // XM1 and XM2 are fixed caption strings and are not read from the control.
                ClientEntity.CellEntity Xm1 = new ClientEntity.CellEntity();

                Xm1.ParameterName = "XM1";
                Xm1.CellDataType = ClientEntity.DataType.CellString;
                Xm1.CellValue = "本期金额";
                CellEntitys.Add(Xm1);

                ClientEntity.CellEntity Xm2 = new ClientEntity.CellEntity();
                Xm2.ParameterName = "XM2";
                Xm2.CellDataType = ClientEntity.DataType.CellString;
                Xm2.CellValue = "上期金额";
                CellEntitys.Add(Xm2);


                ClientEntity.CellEntity Sssj = new ClientEntity.CellEntity();
                ClientEntity.CellEntity Lrsj = new ClientEntity.CellEntity();
                ClientEntity.CellEntity Bbsj = new ClientEntity.CellEntity();
                ClientEntity.CellEntity Bzdw = new ClientEntity.CellEntity();
                ClientEntity.CellEntity LX = new ClientEntity.CellEntity();
                Sssj.ParameterName = "Sssj";
                Lrsj.ParameterName = "Lrsj";
                Bbsj.ParameterName = "Bbsj";
                Bzdw.ParameterName = "Bzdw";
                LX.ParameterName = "LX";
                Sssj.CellDataType = ClientEntity.DataType.CellString;
                Lrsj.CellDataType = ClientEntity.DataType.CellString;
                Bbsj.CellDataType = ClientEntity.DataType.CellString;
                Bzdw.CellDataType = ClientEntity.DataType.CellString;
                LX.CellDataType = ClientEntity.DataType.CellString;
                // The header values come from lbSSQZ2 and the lbSRZC_YB_ labels, not from the
                // labels FilltiZCFZB reads.
                Sssj.CellValue = lbSSQZ2.Content;
                Lrsj.CellValue = lbSRZC_YB_LRRQ.Content.ToString();
                Bbsj.CellValue = App.SelectedQYXX.QYSH;
                Bzdw.CellValue = lbSRZC_YB_BZDW.Content.ToString();
                LX.CellValue = "（适用执行企业会计准则的典当企业）";
                CellEntitys.Add(Sssj);
                CellEntitys.Add(Lrsj);
                CellEntitys.Add(Bbsj);
                CellEntitys.Add(Bzdw);
                CellEntitys.Add(LX);

                // Every item is copied. An empty list gives an empty table, but the header and
                // caption parameters are still added.
                for (int i = 0; i < dtLRB.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    // The rule matches the left half in FilltiZCFZB: an empty L2 blanks L3 and L4.
                    if (!string.IsNullOrEmpty(dtLRB[i].L2))
                    {
                        row["L1"] = dtLRB[i].L1;
                        row["L2"] = dtLRB[i].L2;
                        row["L3"] = dtLRB[i].L3;
                        row["L4"] = dtLRB[i].L4;
                    }
                    else
                    {
                        row["L1"] = dtLRB[i].L1;
                        row["L2"] = dtLRB[i].L2;
                        row["L3"] = "";
                        row["L4"] = "";
                    }
                    dt.Rows.Add(row);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                CellEntitys.Add(new ClientEntity.CellEntity() { CellDataType = ClientEntity.DataType.CellDataset, CellValue = ds.Tables[0], ParameterName = "DS_BXGS_CWBB_LRB" });
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_BXGS_CWBB_LRB.rdlc";
                this.AddRdlcToMemoryStream(ReportPath);
                listReport.Add("利润表", new ClientEntity.PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = CellEntitys, ReportName = "利润表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Adds the "现金流量表" entry from rdgBXGS_CWBB_XJLLB with the same row rule as FilltiLRB:
        /// every item from index 0, columns L1–L4, and L3/L4 blanked when L2 is empty. The same
        /// XM1, XM2 and LX parameters are added, but here LX comes after the four header parameters
        /// instead of with them.
        /// </summary>
        private Dictionary<string, ClientEntity.PrintPreviewEntity> FilltiXJLLB(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                List<ClientEntity.BXGS_CWBB_XJLLBEntity> dtXJLLB = rdgBXGS_CWBB_XJLLB.DataSource;
                List<ClientEntity.CellEntity> CellEntitys = new List<ClientEntity.CellEntity>();

                Client.CWBB.PrintWindow.DS_CWBB.DT_BXGS_CWBB_XJLLBDataTable dt = new Client.CWBB.PrintWindow.DS_CWBB.DT_BXGS_CWBB_XJLLBDataTable();

                ClientEntity.CellEntity Xm1 = new ClientEntity.CellEntity();
                Xm1.ParameterName = "XM1";
                Xm1.CellDataType = ClientEntity.DataType.CellString;
                Xm1.CellValue = "本期金额";
                CellEntitys.Add(Xm1);

                ClientEntity.CellEntity Xm2 = new ClientEntity.CellEntity();
                Xm2.ParameterName = "XM2";
                Xm2.CellDataType = ClientEntity.DataType.CellString;
                Xm2.CellValue = "上期金额";
                CellEntitys.Add(Xm2);

                ClientEntity.CellEntity Sssj = new ClientEntity.CellEntity();
                ClientEntity.CellEntity Lrsj = new ClientEntity.CellEntity();
                ClientEntity.CellEntity Bbsj = new ClientEntity.CellEntity();
                ClientEntity.CellEntity Bzdw = new ClientEntity.CellEntity();

                Sssj.ParameterName = "Sssj";
                Lrsj.ParameterName = "Lrsj";
                Bbsj.ParameterName = "Bbsj";
                Bzdw.ParameterName = "Bzdw";

                Sssj.CellDataType = ClientEntity.DataType.CellString;
                Lrsj.CellDataType = ClientEntity.DataType.CellString;
                Bbsj.CellDataType = ClientEntity.DataType.CellString;
                Bzdw.CellDataType = ClientEntity.DataType.CellString;

                // The header values come from lbSSQZ4 and the lbCZBZSRZCB_ labels.
                Sssj.CellValue = lbSSQZ4.Content;
                Lrsj.CellValue = lbCZBZSRZCB_LRRQ.Content.ToString();
                Bbsj.CellValue = App.SelectedQYXX.QYSH;
                Bzdw.CellValue = lbCZBZSRZCB_BZDW.Content.ToString();
          
                CellEntitys.Add(Sssj);
                CellEntitys.Add(Lrsj);
                CellEntitys.Add(Bbsj);
                CellEntitys.Add(Bzdw);
                // The LX subtitle is a fixed string, the same one FilltiLRB passes.
                ClientEntity.CellEntity LX = new ClientEntity.CellEntity();
                LX.ParameterName = "LX";
                LX.CellDataType = ClientEntity.DataType.CellString;
                LX.CellValue = "（适用执行企业会计准则的典当企业）";
                CellEntitys.Add(LX);

                for (int i = 0; i < dtXJLLB.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    if (!string.IsNullOrEmpty(dtXJLLB[i].L2))
                    {
                        row["L1"] = dtXJLLB[i].L1;
                        row["L2"] = dtXJLLB[i].L2;
                        row["L3"] = dtXJLLB[i].L3;
                        row["L4"] = dtXJLLB[i].L4;
                    }
                    else
                    {
                        row["L1"] = dtXJLLB[i].L1;
                        row["L2"] = dtXJLLB[i].L2;
                        row["L3"] = "";
                        row["L4"] = "";
                    }
               
                    dt.Rows.Add(row);
                }
                
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                CellEntitys.Add(new ClientEntity.CellEntity() { CellDataType = ClientEntity.DataType.CellDataset, CellValue = ds.Tables[0], ParameterName = "DS_BXGS_CWBB_XJLLB" });



                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_BXGS_CWBB_XJLLB.rdlc";
                this.AddRdlcToMemoryStream(ReportPath);
                listReport.Add("现金流量表", new ClientEntity.PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = CellEntitys, ReportName = "现金流量表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Adds the "所有者权益变动表" entry from rdgBXGS_CWBB_SYZQYBDB. Every item from index 0 is copied
        /// column for column, L1 through L14, with no blanking rule, so whatever the grid holds
        /// reaches the report unchanged. No XM or LX parameters are added.
        /// </summary>
        private Dictionary<string, ClientEntity.PrintPreviewEntity> FilltiSYZQYBDB(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                List<ClientEntity.BXGS_CWBB_SYZQYBDBEntity> dtSYZQYBDB = rdgBXGS_CWBB_SYZQYBDB.DataSource;
                List<ClientEntity.CellEntity> CellEntitys = new List<ClientEntity.CellEntity>();

                Client.CWBB.PrintWindow.DS_CWBB.DT_DDQY_CWBB_SYZQYBDBDataTable dt = new Client.CWBB.PrintWindow.DS_CWBB.DT_DDQY_CWBB_SYZQYBDBDataTable();

                ClientEntity.CellEntity Sssj = new ClientEntity.CellEntity();
                ClientEntity.CellEntity Lrsj = new ClientEntity.CellEntity();
                ClientEntity.CellEntity Bbsj = new ClientEntity.CellEntity();
                ClientEntity.CellEntity Bzdw = new ClientEntity.CellEntity();
                Sssj.ParameterName = "Sssj";
                Lrsj.ParameterName = "Lrsj";
                Bbsj.ParameterName = "Bbsj";
                Bzdw.ParameterName = "Bzdw";
                Sssj.CellDataType = ClientEntity.DataType.CellString;
                Lrsj.CellDataType = ClientEntity.DataType.CellString;
                Bbsj.CellDataType = ClientEntity.DataType.CellString;
                Bzdw.CellDataType = ClientEntity.DataType.CellString;
                // The header values are read from the same labels FilltiZCFZB uses (lbSSQZ1,
                // lbZCFZB_LRRQ, lbZCFZB_BZDW).
                Sssj.CellValue = lbSSQZ1.Content;
                Lrsj.CellValue = lbZCFZB_LRRQ.Content.ToString();
                Bbsj.CellValue = App.SelectedQYXX.QYSH;
                Bzdw.CellValue = lbZCFZB_BZDW.Content.ToString();

                CellEntitys.Add(Sssj);
                CellEntitys.Add(Lrsj);
                CellEntitys.Add(Bbsj);
                CellEntitys.Add(Bzdw);

                // The table is 14 columns wide, so each grid item fills one whole report row
                // without the split-half handling used by the other methods.
                for (int i = 0; i < dtSYZQYBDB.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    row["L1"] = dtSYZQYBDB[i].L1;
                    row["L2"] = dtSYZQYBDB[i].L2;
                    row["L3"] = dtSYZQYBDB[i].L3;
                    row["L4"] = dtSYZQYBDB[i].L4;
                    row["L5"] = dtSYZQYBDB[i].L5;
                    row["L6"] = dtSYZQYBDB[i].L6;
                    row["L7"] = dtSYZQYBDB[i].L7;
                    row["L8"] = dtSYZQYBDB[i].L8;
                    row["L9"] = dtSYZQYBDB[i].L9;
                    row["L10"] = dtSYZQYBDB[i].L10;
                    row["L11"] = dtSYZQYBDB[i].L11;
                    row["L12"] = dtSYZQYBDB[i].L12;
                    row["L13"] = dtSYZQYBDB[i].L13;
                    row["L14"] = dtSYZQYBDB[i].L14;
                  
                    dt.Rows.Add(row);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                // The dataset parameter name follows the DS_ prefix plus table name pattern used
                // by the other three methods.
                CellEntitys.Add(new ClientEntity.CellEntity() { CellDataType = ClientEntity.DataType.CellDataset, CellValue = ds.Tables[0], ParameterName = "DS_DDQY_CWBB_SYZQYBDB" });

                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_DDQY_CWBB_SYZQYBDB.rdlc";
                // The report definition is registered before the entry is added, so a failed load
                // leaves listReport without this key.
                this.AddRdlcToMemoryStream(ReportPath);
                listReport.Add("所有者权益变动表", new ClientEntity.PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = CellEntitys, ReportName = "所有者权益变动表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        /// <summary>
        /// Loads the report definition for ReportPath through PrintCommon.GetRdlc and stores it in
        /// dReportStream under that path. A path that is already present is reloaded and replaced
        /// rather than skipped, so each Fillti call re-reads its .rdlc. If GetRdlc throws, the
        /// exception propagates and the existing entry stays unchanged, because the assignment
        /// never runs.
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // Checking ContainsKey first keeps Dictionary.Add from throwing on the first
                // registration of a path and routes later calls to the overwrite branch.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));  
                }
                else
                {
                    // The indexer assignment replaces the stored value, so later readers of
                    // dReportStream see the newest load for this path.
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);  
                }
            }
            catch (Exception)
            {
                 throw;
            }
        }
        
    }
}
