/*
 * Builds four report grids for this control from stored report values merged into template rows,
 * and handles their events. ReportLoadingFromOracle runs the same steps for each table: fetch
 * stored rows for _CZWDBH and one MBMC, sort them by CZWDXH, copy their values into the rows from
 * GetTemplate by position, then build a ReportDataGrid with GenerateForm. It returns the grids
 * keyed by template name. SetReportPanel puts such a grid into a row of a Grid, subscribes
 * CellValueChange and DataBindingFinish, and registers the grid's name on this control. Any cell
 * edit sets _TBZT to "0" and refreshes the buttons through ChangeButtonStatus.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Client.CWBB.UserControls {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using Microsoft.Expression.Shapes;
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.Client.Server.CWBBService;
    using Mibeto.KJPT.ClientEntity;
    using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
    
    
    /// <summary>
    /// CWBB_QYKJZZ_DBGS
    /// </summary>
    public partial class CWBB_QYKJZZ_DBGS : System.Windows.Controls.UserControl {

        //从数据库加载报表信息返回一个字典集合(四张表的数据)bool IsReadOnly是否设置为只读
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            #region 代码块
            // Any failure, such as a service error or a template name missing from dTemplate, goes
            // to the caller, and no partly filled dictionary is returned.
            try
            {
                // The shared ReportHelper collection is emptied before each load so entries from
                // an earlier load don't linger; the grids built below go into the local
                // dictionary, not into this shared one.
                ReportHelper.dLoadingReports.Clear();//报表集合用来存储报表加载数据的集合
                Dictionary<string, object> dLoadingReports = new Dictionary<string, object>();//四张报表的集合中内容

                

                #region 资产负债表
                // Stored rows are filtered by _CZWDBH and the template name in MBMC. The template
                // rows come from the MBNR text of dTemplate["TableBodyZCFZB"], so dTemplate must
                // contain that key.
                List<SB_CWBB_GY_8LEntity> list_SB_CWBB_GY_8LEntity = ServerConfigManager.ScreenSB_CWBB_GY_8L(userEntity, new SB_CWBB_GY_8LEntity() { CZWDBH = _CZWDBH, MBMC = "TableBodyZCFZB" });//报表值的集合
                List<UC_TableBodyZCFZBEntity> list_TableBodyZCFZBEntity = ReportHelper.GetTemplate<UC_TableBodyZCFZBEntity>("TableBodyZCFZB", dTemplate["TableBodyZCFZB"].MBNR);//资产负债表数据集合
                
                // When the service returns null, the grid is built from the template rows alone,
                // with no stored values copied in.
                if (list_SB_CWBB_GY_8LEntity != null)
                {
                    // Rows are matched by position after sorting: stored rows with CZWDXH 3, 1, 2
                    // become 1, 2, 3 and fill template rows 0, 1, 2. The template list must have
                    // at least as many rows as the stored list.
                    list_SB_CWBB_GY_8LEntity = list_SB_CWBB_GY_8LEntity.OrderBy(p => p.CZWDXH).ToList();//按照操作单位序号排序
                    for (int l = 0; l < list_SB_CWBB_GY_8LEntity.Count; l++)
                    {
                        // ZJ is copied with the values, so each template row carries the stored
                        // row's ZJ alongside its L3, L4, L7 and L8 amounts.
                        list_TableBodyZCFZBEntity[l].ZJ = list_SB_CWBB_GY_8LEntity[l].ZJ;
                        list_TableBodyZCFZBEntity[l].YearStart1 = list_SB_CWBB_GY_8LEntity[l].L3;//上年年末数1
                        list_TableBodyZCFZBEntity[l].YearEnd1 = list_SB_CWBB_GY_8LEntity[l].L4;//本年年末数1
                        list_TableBodyZCFZBEntity[l].YearStart2 = list_SB_CWBB_GY_8LEntity[l].L7;//上年年末数2
                        list_TableBodyZCFZBEntity[l].YearEnd2 = list_SB_CWBB_GY_8LEntity[l].L8;//本年年末数2
                        list_TableBodyZCFZBEntity[l].BES = BaseEntity.BaseEntityState.Unchanged;//数据状态从数据库加载的数据应该为未改变，才能用update方式进行数据库存储
                    }
                }
                // GenerateForm builds the grid from the same template text and the merged rows,
                // and IsReadOnly is passed through. The grid is stored under the template name,
                // which SetReportPanel later registers as the grid's Name.
                ReportDataGrid<UC_TableBodyZCFZBEntity> reportDataGrid = ReportHelper.GenerateForm<UC_TableBodyZCFZBEntity>("TableBodyZCFZB", "TableBodyZCFZB", dTemplate["TableBodyZCFZB"].MBNR, list_TableBodyZCFZBEntity, IsReadOnly);
                dLoadingReports.Add("TableBodyZCFZB", reportDataGrid);
                #endregion

                #region 资产负债表补充项目
                // Same steps as the balance sheet, but through the 3L service, and only L2 and L3
                // are copied into each row.
                List<SB_CWBB_GY_3LEntity> SB_CWBB_GY_3LEntitylist = ServerConfigManager.ScreenSB_CWBB_GY_3L(userEntity, new SB_CWBB_GY_3LEntity() { CZWDBH = _CZWDBH, MBMC = "TableBodyZCFZBBWXM" });
                List<UC_TableBodyZCFZBBWXMEntity> ucTableBodyZCFZBBWXMEntitylist = ReportHelper.GetTemplate<UC_TableBodyZCFZBBWXMEntity>("TableBodyZCFZBBWXM", dTemplate["TableBodyZCFZBBWXM"].MBNR);
                if (SB_CWBB_GY_3LEntitylist != null)
                {
                    SB_CWBB_GY_3LEntitylist = SB_CWBB_GY_3LEntitylist.OrderBy(p => p.CZWDXH).ToList();//按照操作单位序号排序
                    for (int i = 0; i < SB_CWBB_GY_3LEntitylist.Count; i++)
                    {
                        ucTableBodyZCFZBBWXMEntitylist[i].ZJ = SB_CWBB_GY_3LEntitylist[i].ZJ;
                        ucTableBodyZCFZBBWXMEntitylist[i].CurrentTermEnd = SB_CWBB_GY_3LEntitylist[i].L2;
                        ucTableBodyZCFZBBWXMEntitylist[i].PreviousTermEnd = SB_CWBB_GY_3LEntitylist[i].L3;
                        ucTableBodyZCFZBBWXMEntitylist[i].BES = BaseEntity.BaseEntityState.Unchanged;//数据状态从数据库加载的数据应该为未改变，才能用update方式进行数据库存储
                    }
                }
                ReportDataGrid<UC_TableBodyZCFZBBWXMEntity> dgTableBodyZCFZBBWXM = ReportHelper.GenerateForm<UC_TableBodyZCFZBBWXMEntity>("TableBodyZCFZBBWXM", "TableBodyZCFZBBWXM", dTemplate["TableBodyZCFZBBWXM"].MBNR, ucTableBodyZCFZBBWXMEntitylist, IsReadOnly);
                dLoadingReports.Add("TableBodyZCFZBBWXM", dgTableBodyZCFZBBWXM);
                #endregion

                #region 利润及利润分配表
                // The 8L list variable is reused: the balance-sheet rows are replaced by rows
                // fetched with MBMC "TableBodyLRJLRFPB". Columns L3, L4, L7 and L8 map to the same
                // positions as above.
                list_SB_CWBB_GY_8LEntity = ServerConfigManager.ScreenSB_CWBB_GY_8L(userEntity, new SB_CWBB_GY_8LEntity() { CZWDBH = _CZWDBH, MBMC = "TableBodyLRJLRFPB" });
                List<UC_TableBodyLRJLRFPBEntity> list_TableBodyLRJLRFPBEntity = ReportHelper.GetTemplate<UC_TableBodyLRJLRFPBEntity>("TableBodyLRJLRFPB", dTemplate["TableBodyLRJLRFPB"].MBNR);
                if (list_SB_CWBB_GY_8LEntity != null)
                {
                    list_SB_CWBB_GY_8LEntity = list_SB_CWBB_GY_8LEntity.OrderBy(p => p.CZWDXH).ToList();//按照操作单位序号排序
                    for (int l = 0; l < list_SB_CWBB_GY_8LEntity.Count; l++)
                    {
                        list_TableBodyLRJLRFPBEntity[l].ZJ = list_SB_CWBB_GY_8LEntity[l].ZJ;
                        list_TableBodyLRJLRFPBEntity[l].PreviousTermSum1 = list_SB_CWBB_GY_8LEntity[l].L3;//上期金额
                        list_TableBodyLRJLRFPBEntity[l].CurrentTermSum1 = list_SB_CWBB_GY_8LEntity[l].L4;//本期金额
                        list_TableBodyLRJLRFPBEntity[l].PreviousTermSum2 = list_SB_CWBB_GY_8LEntity[l].L7;//上期金额2
                        list_TableBodyLRJLRFPBEntity[l].CurrentTermSum2 = list_SB_CWBB_GY_8LEntity[l].L8;//本期金额2
                        list_TableBodyLRJLRFPBEntity[l].BES = BaseEntity.BaseEntityState.Unchanged;//数据状态从数据库加载的数据应该为未改变，才能用update方式进行数据库存储
                    }
                }
                ReportDataGrid<UC_TableBodyLRJLRFPBEntity> rdTableBodyLRJLRFPB = ReportHelper.GenerateForm<UC_TableBodyLRJLRFPBEntity>("TableBodyLRJLRFPB", "TableBodyLRJLRFPB", dTemplate["TableBodyLRJLRFPB"].MBNR, list_TableBodyLRJLRFPBEntity, IsReadOnly);
                dLoadingReports.Add("TableBodyLRJLRFPB", rdTableBodyLRJLRFPB);
                #endregion

                #region 所有者权益变动表
                // The 6L service is used here, and only L3 and L6 are copied, into Sum1 and Sum2.
                List<SB_CWBB_GY_6LEntity> SB_CWBB_GY_6LEntitylist = ServerConfigManager.ScreenSB_CWBB_GY_6L(userEntity, new SB_CWBB_GY_6LEntity() { CZWDBH = _CZWDBH, MBMC = "TableBodySYZQYBDB" });
                List<UC_TableBodySYZQYBDBEntity> ucTableBodySYZQYBDBEntitylist = ReportHelper.GetTemplate<UC_TableBodySYZQYBDBEntity>("TableBodySYZQYBDB", dTemplate["TableBodySYZQYBDB"].MBNR);
                if (SB_CWBB_GY_6LEntitylist != null)
                {
                    SB_CWBB_GY_6LEntitylist = SB_CWBB_GY_6LEntitylist.OrderBy(p => p.CZWDXH).ToList();//按照操作单位序号排序
                    for (int i = 0; i < SB_CWBB_GY_6LEntitylist.Count; i++)
                    {
                        ucTableBodySYZQYBDBEntitylist[i].ZJ = SB_CWBB_GY_6LEntitylist[i].ZJ;
                        ucTableBodySYZQYBDBEntitylist[i].Sum1 = SB_CWBB_GY_6LEntitylist[i].L3;
                        ucTableBodySYZQYBDBEntitylist[i].Sum2 = SB_CWBB_GY_6LEntitylist[i].L6;
                        ucTableBodySYZQYBDBEntitylist[i].BES = BaseEntity.BaseEntityState.Unchanged;//数据状态从数据库加载的数据应该为未改变，才能用update方式进行数据库存储
                    }
                }
                ReportDataGrid<UC_TableBodySYZQYBDBEntity> dgTableBodySYZQYBDB = ReportHelper.GenerateForm<UC_TableBodySYZQYBDBEntity>("TableBodySYZQYBDB", "TableBodySYZQYBDB", dTemplate["TableBodySYZQYBDB"].MBNR, ucTableBodySYZQYBDBEntitylist, IsReadOnly);
                dLoadingReports.Add("TableBodySYZQYBDB", dgTableBodySYZQYBDB);
                #endregion

                // The four keys are distinct literals, so the Add calls above can't collide within
                // one call.
                return dLoadingReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            #endregion
        }
        //获取表格，并加载到相应的panel
        private  void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            // The grid is placed in the given row of the panel before it is added, and its
            // handlers are attached after it joins the panel.
            try
            {
                //添加报表到对应panel
                Grid.SetRow(reportDataGrid, rowNumber);
                // WPF's Children.Add throws if the grid already has a logical parent, so a grid
                // can be placed in only one panel at a time.
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);//绑定事件
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
                // RegisterName throws when the name is already registered in this namescope.
                // Removing the old registration first lets a reloaded grid take the name of the
                // one it replaces.
                if (this.FindName(reportDataGrid.Name) != null)
                {
                    this.UnregisterName(reportDataGrid.Name);
                }
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        //测试值改变事件
        public bool? CellValueChange(object sender, EventArgs e)
        {
            #region 代码块
            // Every cell edit, whatever its sender, marks the report as changed by setting _TBZT
            // to "0" and updating the buttons to match. All paths return null.
            try
            {
                #region ChangeButtonStatus
                //修改按钮状态及表状态必须写在数据改变事件中
                _TBZT = "0";
                ChangeButtonStatus("0");
                #endregion
                #region CalculateGridAmount
                // Each as-cast gives null when the sender is of another control type.
                TextBox txb = sender as TextBox;//值改变的文本框
                ComboBox cbo = sender as ComboBox;//值改变的内容框
                CheckBox cb = sender as CheckBox;
                return null;
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box rather than passed back to the grid that
                // raised the event, and null is returned as on success.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Subscribed to each grid's DataBindingFinish in SetReportPanel, and returns null once
        /// binding completes.
        /// </summary>
        private  bool? DataBindingFinish(UserControl uc)
        {
            #region 代码块
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
            #endregion
        }
    }
}

#pragma warning restore 1591
