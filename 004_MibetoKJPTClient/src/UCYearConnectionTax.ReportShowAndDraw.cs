/*
 * Loads the related-party annual report grids and lays them out in this control. DrawReport
 * handles status code "01": it looks for a saved declaration through the UC_ BLL classes, then
 * through ServerConfigManager, and otherwise loads blank templates. It returns the grids keyed by
 * table name and passes status values back through its ref parameters. ReportShow takes that
 * dictionary, casts each entry to its typed grid field, applies cell merges and refreshes, and
 * places it in a panel. Initialization fills the pull-down menu and sets TBRQ from server time,
 * and SetEnabelForChooseType switches the choice buttons and the OK caption.
 */
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client
{
    public partial class UCYearConnectionTax : UserControl
    {
        #region 内部方法

        /// <summary>
        /// 报表填充
        /// </summary>
        /// <param name="reportDictionary">报表集合</param>
        /// <param name="formulaCellNames">公式单格名称集合</param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Every key read here must be in reportDictionary, or the indexer throws
                // KeyNotFoundException. If a value is a different grid type, `as` yields null and
                // the next call on the field throws NullReferenceException.
                rdgM_SB_NDGLYWWL001 = reportDictionary["M_SB_NDGLYWWL001"] as ReportDataGrid<M_SB_NDGLYWWL001Entity>;
                rdgM_SB_NDGLYWWL001.Refresh();
                // In the calls shown, the number passed to SetReportPanel counts up inside one
                // panel: 1 to 6 for the gM_SB_NDGLYWWL003MX1 group, 1 to 5 for 004MX1, 1 to 4 for
                // 007MX1 and 1 to 3 for 009.
                SetReportPanel<M_SB_NDGLYWWL001Entity>(gM_SB_NDGLYWWL001, 1, rdgM_SB_NDGLYWWL001);

                rdgM_SB_NDGLYWWL002MX = reportDictionary["M_SB_NDGLYWWL002MX"] as ReportDataGrid<M_SB_NDGLYWWL002MXEntity>;
                SetReportPanel<M_SB_NDGLYWWL002MXEntity>(gM_SB_NDGLYWWL002MX, 1, rdgM_SB_NDGLYWWL002MX);
                // Merges column 1 from row 0 to row 2, a vertical span of three cells. Here the
                // merge runs after the grid is placed in its panel, while 003MX1 is merged before
                // placement.
                rdgM_SB_NDGLYWWL002MX.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 1, RowPoint = 2 }, false);

                rdgM_SB_NDGLYWWL003MX1 = reportDictionary["M_SB_NDGLYWWL003MX1"] as ReportDataGrid<M_SB_NDGLYWWL003MX1Entity>;
                // These two calls make row 1 of this grid into two horizontal spans: columns 1 to
                // 3 and columns 5 to 7. Column 4 is left on its own between them.
                rdgM_SB_NDGLYWWL003MX1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 1 }, false);
                rdgM_SB_NDGLYWWL003MX1.MergeCells(new GridPointEntity() { ColumnPoint = 5, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 1 }, false);
                SetReportPanel<M_SB_NDGLYWWL003MX1Entity>(gM_SB_NDGLYWWL003MX1, 1, rdgM_SB_NDGLYWWL003MX1);

                rdgM_SB_NDGLYWWL003MX2 = reportDictionary["M_SB_NDGLYWWL003MX2"] as ReportDataGrid<M_SB_NDGLYWWL003MX2Entity>;
                // This grid goes into the same panel as 003MX1, at position 2. Unlike MX1 and MX3
                // to MX6, it gets neither a Refresh nor a merge.
                SetReportPanel<M_SB_NDGLYWWL003MX2Entity>(gM_SB_NDGLYWWL003MX1, 2, rdgM_SB_NDGLYWWL003MX2);

                rdgM_SB_NDGLYWWL003MX3 = reportDictionary["M_SB_NDGLYWWL003MX3"] as ReportDataGrid<M_SB_NDGLYWWL003MX3Entity>;
                rdgM_SB_NDGLYWWL003MX3.Refresh();
                SetReportPanel<M_SB_NDGLYWWL003MX3Entity>(gM_SB_NDGLYWWL003MX1, 3, rdgM_SB_NDGLYWWL003MX3);

                rdgM_SB_NDGLYWWL003MX4 = reportDictionary["M_SB_NDGLYWWL003MX4"] as ReportDataGrid<M_SB_NDGLYWWL003MX4Entity>;
                rdgM_SB_NDGLYWWL003MX4.Refresh();
                SetReportPanel<M_SB_NDGLYWWL003MX4Entity>(gM_SB_NDGLYWWL003MX1, 4, rdgM_SB_NDGLYWWL003MX4);

                rdgM_SB_NDGLYWWL003MX5 = reportDictionary["M_SB_NDGLYWWL003MX5"] as ReportDataGrid<M_SB_NDGLYWWL003MX5Entity>;
                rdgM_SB_NDGLYWWL003MX5.Refresh();
                SetReportPanel<M_SB_NDGLYWWL003MX5Entity>(gM_SB_NDGLYWWL003MX1, 5, rdgM_SB_NDGLYWWL003MX5);

                rdgM_SB_NDGLYWWL003MX6 = reportDictionary["M_SB_NDGLYWWL003MX6"] as ReportDataGrid<M_SB_NDGLYWWL003MX6Entity>;
                rdgM_SB_NDGLYWWL003MX6.Refresh();
                SetReportPanel<M_SB_NDGLYWWL003MX6Entity>(gM_SB_NDGLYWWL003MX1, 6, rdgM_SB_NDGLYWWL003MX6);

                rdgM_SB_NDGLYWWL004MX1 = reportDictionary["M_SB_NDGLYWWL004MX1"] as ReportDataGrid<M_SB_NDGLYWWL004MX1Entity>;
                // Uses the same merge pattern as 003MX1: row 1, columns 1 to 3 and 5 to 7.
                rdgM_SB_NDGLYWWL004MX1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 1 }, false);
                rdgM_SB_NDGLYWWL004MX1.MergeCells(new GridPointEntity() { ColumnPoint = 5, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 1 }, false);
                SetReportPanel<M_SB_NDGLYWWL004MX1Entity>(gM_SB_NDGLYWWL004MX1, 1, rdgM_SB_NDGLYWWL004MX1);

                rdgM_SB_NDGLYWWL004MX2 = reportDictionary["M_SB_NDGLYWWL004MX2"] as ReportDataGrid<M_SB_NDGLYWWL004MX2Entity>;
                rdgM_SB_NDGLYWWL004MX2.Refresh();
                SetReportPanel<M_SB_NDGLYWWL004MX2Entity>(gM_SB_NDGLYWWL004MX1, 2, rdgM_SB_NDGLYWWL004MX2);

                rdgM_SB_NDGLYWWL004MX3 = reportDictionary["M_SB_NDGLYWWL004MX3"] as ReportDataGrid<M_SB_NDGLYWWL004MX3Entity>;
                rdgM_SB_NDGLYWWL004MX3.Refresh();
                SetReportPanel<M_SB_NDGLYWWL004MX3Entity>(gM_SB_NDGLYWWL004MX1, 3, rdgM_SB_NDGLYWWL004MX3);

                rdgM_SB_NDGLYWWL004MX4 = reportDictionary["M_SB_NDGLYWWL004MX4"] as ReportDataGrid<M_SB_NDGLYWWL004MX4Entity>;
                rdgM_SB_NDGLYWWL004MX4.Refresh();
                SetReportPanel<M_SB_NDGLYWWL004MX4Entity>(gM_SB_NDGLYWWL004MX1, 4, rdgM_SB_NDGLYWWL004MX4);

                rdgM_SB_NDGLYWWL004MX5 = reportDictionary["M_SB_NDGLYWWL004MX5"] as ReportDataGrid<M_SB_NDGLYWWL004MX5Entity>;
                rdgM_SB_NDGLYWWL004MX5.Refresh();
                SetReportPanel<M_SB_NDGLYWWL004MX5Entity>(gM_SB_NDGLYWWL004MX1, 5, rdgM_SB_NDGLYWWL004MX5);

                rdgM_SB_NDGLYWWL005 = reportDictionary["M_SB_NDGLYWWL005"] as ReportDataGrid<M_SB_NDGLYWWL005Entity>;
                // Merges a block covering columns 1 to 3 and rows 0 to 3, which is 3 × 4 = 12
                // cells.
                rdgM_SB_NDGLYWWL005.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 3 }, false);
                SetReportPanel<M_SB_NDGLYWWL005Entity>(gM_SB_NDGLYWWL005, 1, rdgM_SB_NDGLYWWL005);

                rdgM_SB_NDGLYWWL006 = reportDictionary["M_SB_NDGLYWWL006"] as ReportDataGrid<M_SB_NDGLYWWL006Entity>;
                // Merges columns 1 to 2 over rows 0 to 3, a block of 2 × 4 = 8 cells.
                rdgM_SB_NDGLYWWL006.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 3 }, false);
                SetReportPanel<M_SB_NDGLYWWL006Entity>(gM_SB_NDGLYWWL006, 1, rdgM_SB_NDGLYWWL006);

                rdgM_SB_NDGLYWWL007MX1 = reportDictionary["M_SB_NDGLYWWL007MX1"] as ReportDataGrid<M_SB_NDGLYWWL007MX1Entity>;
                SetReportPanel<M_SB_NDGLYWWL007MX1Entity>(gM_SB_NDGLYWWL007MX1, 1, rdgM_SB_NDGLYWWL007MX1);
                // Merges columns 8 to 9 over rows 0 to 1 after placement; 007MX3 below gets the
                // same block.
                rdgM_SB_NDGLYWWL007MX1.MergeCells(new GridPointEntity() { ColumnPoint = 8, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 9, RowPoint = 1 }, false);

                rdgM_SB_NDGLYWWL007MX2 = reportDictionary["M_SB_NDGLYWWL007MX2"] as ReportDataGrid<M_SB_NDGLYWWL007MX2Entity>;
                SetReportPanel<M_SB_NDGLYWWL007MX2Entity>(gM_SB_NDGLYWWL007MX1, 2, rdgM_SB_NDGLYWWL007MX2);

                rdgM_SB_NDGLYWWL007MX3 = reportDictionary["M_SB_NDGLYWWL007MX3"] as ReportDataGrid<M_SB_NDGLYWWL007MX3Entity>;
                SetReportPanel<M_SB_NDGLYWWL007MX3Entity>(gM_SB_NDGLYWWL007MX1, 3, rdgM_SB_NDGLYWWL007MX3);
                rdgM_SB_NDGLYWWL007MX3.MergeCells(new GridPointEntity() { ColumnPoint = 8, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 9, RowPoint = 1 }, false);

                rdgM_SB_NDGLYWWL007MX4 = reportDictionary["M_SB_NDGLYWWL007MX4"] as ReportDataGrid<M_SB_NDGLYWWL007MX4Entity>;
                SetReportPanel<M_SB_NDGLYWWL007MX4Entity>(gM_SB_NDGLYWWL007MX1, 4, rdgM_SB_NDGLYWWL007MX4);

                // The 009, 009QZ and 009HJ grids all share the gM_SB_NDGLYWWL009 panel, at
                // positions 1, 2 and 3.
                rdgM_SB_NDGLYWWL009 = reportDictionary["M_SB_NDGLYWWL009"] as ReportDataGrid<M_SB_NDGLYWWL009Entity>;
                SetReportPanel<M_SB_NDGLYWWL009Entity>(gM_SB_NDGLYWWL009, 1, rdgM_SB_NDGLYWWL009);

                rdgM_SB_NDGLYWWL009QZ = reportDictionary["M_SB_NDGLYWWL009QZ"] as ReportDataGrid<M_SB_NDGLYWWL009QZEntity>;
                SetReportPanel<M_SB_NDGLYWWL009QZEntity>(gM_SB_NDGLYWWL009, 2, rdgM_SB_NDGLYWWL009QZ);

                rdgM_SB_NDGLYWWL009HJ = reportDictionary["M_SB_NDGLYWWL009HJ"] as ReportDataGrid<M_SB_NDGLYWWL009HJEntity>;
                SetReportPanel<M_SB_NDGLYWWL009HJEntity>(gM_SB_NDGLYWWL009, 3, rdgM_SB_NDGLYWWL009HJ);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 设置表单按钮显示内容与选择状态是否可用
        /// </summary>
        /// <param name="isEnable">是否可用 - 可用为查看模式，不可用为编辑模式</param>
        private void SetEnabelForChooseType(bool isEnable)
        {
            // Both radio buttons always get the same enabled state, so neither choice can be
            // changed on its own.
            rb_NotDWZFKXQK.IsEnabled = isEnable;
            rb_ISDWZFKXQK.IsEnabled = isEnable;
            // While the choices are enabled the button reads "确  定"; once they are locked it reads
            // "修  改". Both captions keep the double space between their characters.
            if (isEnable)
            {
                btnOK.Content = "确  定";
            }
            else
            {
                btnOK.Content = "修  改";
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialization()
        {
            try
            {
                // Clearing first stops repeated calls from stacking duplicate entries. The list
                // ends with four items, and the last two share the print icon.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iPrint.png", menuName = "打印报表" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iPrint.png", menuName = "导出Excel" });
                lbPullDownMenu.ItemsSource = menuList;

                // The date comes from the server, not the local clock. A failure here leaves the
                // menu already filled but TBRQ unset.
                DateTime serverDateTime = Common.GetServerDataTime();
                TBRQ = serverDateTime;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 加载报表数据
        /// </summary>
        /// <param name="TBZT">返回 申报状态，以便之后对申报状态未修改的申报表进行保存</param>
        /// <param name="CZWDBH">返回 操作网点编号</param>
        /// <param name="SSKSRQ">税款所属期起</param>
        /// <param name="SSJSRQ">税款所属期止</param>
        /// <param name="QYSH">企业识别号</param>
        /// <param name="dTemplate">报表模版</param>
        /// <param name="SBZTBM">申报状态编码</param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                // The result starts empty. It stays empty, and the ref arguments stay as the
                // caller passed them, if SBZTBM is not "01" or if a main record is found without
                // its header.
                Dictionary<string, object> dReports = new Dictionary<string, object>();

                switch (SBZTBM)
                {
                    case "01":
                        // The key is built from App.SelectedQYXX.QYSH, the PZZL_DM of the status
                        // entry for PZZLDM, and the field this.SSJSRQ. The QYSH and SSJSRQ
                        // parameters are not used. Indexing EnterpriseReportStatusList throws if
                        // that enterprise or PZZLDM has no entry.
                        string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, this.SSJSRQ);
                        UC_SB_SBZBEntity sbzb = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(applyKey);//查找申报主表

                        if (sbzb != null)//申报主表存在，进行查找申报头中 是否存在已修改的申报表 0为未修改
                        {
                            // The header is found through the main record's ZJ, not through
                            // applyKey.
                            UC_SB_NDGLYWWLBTEntity sbbtEntity = new UC_SB_NDGLYWWLBTBLL().QueryUC_SB_NDGLYWWLBTByGUID(sbzb.ZJ);
                            if (sbbtEntity != null)//申报头存在
                            {
                                // Trace: a stored TBZT of "0" comes back as "1", and any other
                                // stored value, such as "2", is returned unchanged. A null TBZT
                                // would throw here.
                                if (sbbtEntity.TBZT.Equals("0"))
                                {
                                    TBZT = "1";//当窗口关闭时的判断状态，改申报表的状态为未修改
                                }
                                else
                                {
                                    TBZT = sbbtEntity.TBZT;
                                }
                                CZWDBH = sbbtEntity.CZWDBH;//操作网点编号

                                // Data is loaded only after both the main record and its header
                                // are found, and always with false and the same template
                                // dictionary.
                                dReports = ReportLoadingFromAccess(false, dTemplate);
                            }

                        }
                        else
                        {
                            // The server is queried only when no main record was found through
                            // UC_SB_SBZBBLL, using the same applyKey.
                            SB_SBZBEntity oracle_sbzb = ServerConfigManager.QuerySB_SBZBByGUID(applyKey);
                            if (oracle_sbzb != null)
                            {
                                SB_NDGLYWWLBTEntity oracle_sbbtEntity = ServerConfigManager.QuerySB_NDGLYWWLBTByGUID(oracle_sbzb.ZJ);
                                if (oracle_sbbtEntity != null)
                                {
                                    // Applies the same "0" to "1" mapping as the branch above,
                                    // then copies the operating branch number and loads through
                                    // ReportLoadingFromOracle.
                                    if (oracle_sbbtEntity.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                    }
                                    else
                                    {
                                        TBZT = oracle_sbbtEntity.TBZT.ToString();
                                    }
                                    CZWDBH = oracle_sbbtEntity.CZWDBH;
                                    dReports = ReportLoadingFromOracle(false, dTemplate);
                                }
                            }
                            else
                            {
                                // Blank templates are used only when neither source has a main
                                // record. In that case TBZT becomes "0" and CZWDBH becomes null.
                                TBZT = "0";
                                CZWDBH = null;
                                dReports = ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        break;
                    // Any status code other than "01" returns the empty dictionary and leaves TBZT
                    // and CZWDBH untouched.
                    default:
                        break;
                }
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
