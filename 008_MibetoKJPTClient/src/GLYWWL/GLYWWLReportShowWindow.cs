/*
 * Builds parts of the window for the annual related-party business report. Report grids are placed
 * in panel rows, and double-clicking a cell in the overseas related-party table opens a detail
 * window for that entry. Two helpers turn comma-separated "code|name" strings into lists of names
 * only. FillFM and FillBD each add one print-preview entry to the caller's dictionary and return
 * the same dictionary; each entry pairs an RDLC path under the application directory with a
 * one-table dataset, and the path's stream is cached in dReportStream.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.GLYWWL.PrintWindow;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;

namespace Mibeto.KJPT.Client.GLYWWL
{
    /// <summary>
    /// 年度关联业务往来申报主表窗口
    /// </summary>
    public partial class GLYWWLReportShowWindow : BaseWindow
    {
        /// <summary>
        /// Puts the grid in the given row of the panel, routes its double-click to
        /// CellMouseDoubleClick, sets FormTheInitialization to false and registers the grid under
        /// its Name so FindName can find it later. Registering the same name twice in this window
        /// makes RegisterName throw, and the catch passes that on.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(CellMouseDoubleClick);
                reportDataGrid.FormTheInitialization = false;
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 报表中的textbox点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellMouseDoubleClick(Object sender, EventArgs e)
        {

            try
            {
                // Only TextBlock cells are handled; any other sender returns null at once.
                if (sender is TextBlock)
                {
                    // The name must have at least four underscore-separated parts, e.g.
                    // "x_G112000_2_MGN2016G112000JWGLFXXB" gives FormCode "G112000", Code "2" and
                    // TableCode "MGN2016G112000JWGLFXXB". Fewer parts throw, and the catch below
                    // shows the error.
                    string Code = (sender as TextBlock).Name.Split('_')[2];
                    string FormCode = (sender as TextBlock).Name.Split('_')[1];
                    string TableCode = (sender as TextBlock).Name.Split('_')[3];
                    string value = (sender as TextBlock).Text;
                    if (value == null)
                        value = "";
                    // Only the overseas related-party table code has a case, so double-clicks in
                    // other tables do nothing.
                    switch (TableCode)
                    {
                        //境外关联方信息表
                        case "MGN2016G112000JWGLFXXB":
                            // Code is the row's position after rows marked Delete are filtered
                            // out. For example, Code "2" selects the third remaining entry, not
                            // DataSource[2].
                            int index = Convert.ToInt32(Code);
                            List<M_SB_GN2016_JWGLXXEntity> lstJGLXRXX = overseasRelatedPartyGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                            M_SB_GN2016_JWGLXXEntity entityJWGLXXWH = lstJGLXRXX[index];
                            GLBB_JWGLFXXB_Show jwglfxxbWindow = new GLBB_JWGLFXXB_Show(entityJWGLXXWH);
                            // ShowDialog blocks until the detail window closes. Its result is
                            // ignored, and the handler returns null on every path.
                            jwglfxxbWindow.ShowDialog();
                            break;
                    }
                    return null;
                }
                return null;
            }
            catch (Exception ex)
            {
                // Parse, index and dialog errors are shown in a message box instead of reaching
                // the caller.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 类型 名称 中间带|
        /// </summary>
        /// <param name="strconment"></param>       
        public string GetjxNameForExport(string strconment)
        {
            try
            {
                string returnStr = "";
                // Null, empty and the two placeholder strings are returned exactly as given.
                if (strconment == null || strconment == "" || strconment == "一 一" || strconment == "— —")
                    return strconment;
                if (strconment.Contains(","))
                {
                    // For example, "140200|其他流动资产,160100|长期股权投资" becomes "其他流动资产,长期股权投资". Items
                    // without '|' are kept whole.
                    string[] strs = strconment.Split(',');
                    foreach (var str in strs)
                    {
                        //140200|其他流动资产,160100|长期股权投资
                        if (str.Contains('|'))
                        {
                            string[] strsplit = str.Split('|');
                            // Only the text between the first and second '|' is kept.
                            returnStr += strsplit[1] + ",";
                            continue;
                        }
                        returnStr += str + ",";
                    }
                    // Drops the comma added after the last item.
                    returnStr = returnStr.Substring(0, returnStr.Length - 1);
                }
                else if (strconment.Contains('|'))
                {
                    string[] strs = strconment.Split('|');
                    // A single pair keeps a trailing comma: "140200|其他流动资产" returns "其他流动资产,".
                    returnStr += strs[1] + ",";
                }
                else
                {
                    // Text with neither ',' nor '|' is returned unchanged.
                    returnStr += strconment;
                }
                return returnStr;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 类型 名称 中间带|
        /// </summary>
        /// <param name="strconment"></param>       
        public string GetjxName(string strconment)
        {
            try
            {
                // Unlike GetjxNameForExport, null, empty and the placeholders (including "────")
                // all give an empty string.
                string returnStr = "";
                if (strconment == null || strconment == "" || strconment == "一 一"
                    || strconment == "— —" || strconment == "────")
                    return returnStr;
                if (strconment.Contains(","))
                {
                    string[] strs = strconment.Split(',');
                    foreach (var str in strs)
                    {
                        //140200|其他流动资产,160100|长期股权投资
                        string[] strsplit = str.Split('|');
                        // Every comma-separated item must contain '|'. An item without it makes
                        // strsplit[1] throw, and the exception is rethrown.
                        returnStr += strsplit[1] + ",";
                    }
                    returnStr = returnStr.Substring(0, returnStr.Length - 1);
                }
                else if (strconment.Contains('|'))
                {
                    string[] strs = strconment.Split('|');
                    // A single pair gives the name with no trailing comma.
                    returnStr = strs[1];
                }
                else
                {
                    // Plain text with no '|' gives an empty string rather than the input.
                    return returnStr;
                }
                return returnStr;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }



        /// <summary>
        /// 填充封面
        /// </summary>
        /// <param name="listReport">存报表对象集合</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillFM(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                string reportpath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports" + "\\ReportGLBB_FM.rdlc";
                // The RDLC stream is read only on the first call for this path. Later calls reuse
                // the cached one.
                if (!dReportStream.ContainsKey(reportpath))
                {
                    dReportStream.Add(reportpath, PrintCommon.GetRdlc(reportpath));
                }
                // The period comes from the reportStartDate and reportEndDate fields, each
                // formatted as year, month and day with the Chinese unit characters.
                string ssqq = reportStartDate.ToString(" yyyy 年 MM 月 dd 日");
                string ssqz = reportEndDate.ToString(" yyyy 年 MM 月 dd 日");
                var cellentites = new List<CellEntity>();
                dsPrintGLYWWL.FengMianDataTableDataTable dt1 = new dsPrintGLYWWL.FengMianDataTableDataTable();
                DataRow row = dt1.NewRow();
                // Start and end are joined with "至" into one period field.
                row["SSSJ"] = ssqq.ToString() + "至" + ssqz.ToString();
                // Taxpayer number and name come from App.SelectedQYXX, so a company must be
                // selected before printing.
                row["NSRSBH"] = App.SelectedQYXX.QYSH;
                row["NSRMC"] = App.SelectedQYXX.QYMC;
                dt1.Rows.Add(row);
                DataSet dsData = new DataSet();
                dsData.Tables.Add(dt1);
                // The one-row table is passed as a collection under the parameter name
                // "FengMianDataTable".
                cellentites.Add(new CellEntity { CellDataType = DataType.COLLECTION, CellValue = dsData.Tables[0] as object, ParameterName = "FengMianDataTable" });
                // Dictionary.Add throws if a "封面" entry is already in listReport.
                listReport.Add("封面", new PrintPreviewEntity { ReportPath = reportpath, CellEntities = cellentites, ReportName = "封面" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        private Dictionary<string, PrintPreviewEntity> FillBD(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                string reportpath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports" + "\\ReportGLBB_BD.rdlc";
                // Unlike FillFM, this reloads the RDLC on every call and replaces any cached
                // stream.
                if (!dReportStream.ContainsKey(reportpath))
                {
                    dReportStream.Add(reportpath, PrintCommon.GetRdlc(reportpath));
                }
                else
                {
                    dReportStream[reportpath] = PrintCommon.GetRdlc(reportpath);
                }
                var cellentites = new List<CellEntity>();
                var yes = "☑";
                var no = "□";
                var listYes = new List<TextBlock>();
                var listNo = new List<TextBlock>();
                // Keys and names carry tab padding. The seven characters inside the tabs of each
                // key are the form code used to find its checkbox TextBlock.
                var DicBD = new Dictionary<String, String>{
                    { "\tG000000\t", "\t报告企业信息表\t" },
                    { "\tG100000\t", "\t中华人民共和国企业年度关联业务往来汇总表\t" },
                    { "\tG101000\t", "\t关联关系表\t" },
                    { "\tG102000\t", "\t有形资产所有权交易表\t" },
                    { "\tG103000\t", "\t无形资产所有权交易表\t" },
                    { "\tG104000\t", "\t有形资产使用权交易表\t" },
                    { "\tG105000\t", "\t无形资产使用权交易表\t" },
                    { "\tG106000\t", "\t金融资产交易表\t" },
                    { "\tG107000\t", "\t融通资金表\t" },
                    { "\tG108000\t", "\t关联劳务表\t" },
                    { "\tG109000\t", "\t权益性投资表\t" },
                    { "\tG110000\t", "\t成本分摊协议表\t" },
                    { "\tG111000\t", "\t对外支付款项情况表\t" },
                    { "\tG112000\t", "\t境外关联方信息表\t" },
                    { "\tG113010\t", "\t年度关联交易财务状况分析表（报告企业个别报表信息）\t" },
                    { "\tG113020\t", "\t年度关联交易财务状况分析表（报告企业合并报表信息）\t" },
                    { "\tG114010\t", "\t国别报告－所得、税收和业务活动国别分布表\t" },
                    { "\tG114011\t", "\t国别报告－所得、税收和业务活动国别分布表（英文）\t" },
                    { "\tG114020\t", "\t国别报告－跨国企业集团成员实体名单\u3000\u3000\t" },
                    { "\tG114021\t", "\t国别报告－跨国企业集团成员实体名单（英文）\u3000\u3000\t" },
                    { "\tG114030\t", "\t国别报告－附加说明表\t" },
                    { "\tG114031\t", "\t国别报告－附加说明表（英文）\u3000\u3000\t" },
                };
                foreach (var dic in DicBD)
                {
                    TextBlock tbA = new TextBlock();
                    TextBlock tbB = new TextBlock();
                    string key = dic.Key;
                    // For example, key "\tG101000\t" gives Substring(1,7) "G101000", so the lookup
                    // is "txtG101000TB". Every listed code needs a TextBlock with that name in the
                    // window.
                    tbA = this.FindName("txt" + key.Substring(1, 7) + "TB") as TextBlock;
                    // A "☑" on screen puts the check mark in the YES column and an empty box in
                    // NO. Any other text gives the reverse.
                    if (tbA.Text == "☑")
                    {
                        tbA.Tag = yes;
                        // tbB is never shown. It only carries the NO mark for the second loop.
                        tbB.Tag = no;
                    }
                    else
                    {
                        tbA.Tag = no;
                        tbB.Tag = yes;
                    }
                    listYes.Add(tbA);
                    listNo.Add(tbB);
                }

                dsPrintGLYWWL.BiaoDanDataTableDataTable dt1 = new dsPrintGLYWWL.BiaoDanDataTableDataTable();
                int i = 0;
                // The same dictionary is enumerated again without changes, so index i matches each
                // entry to the marks collected for it in the first loop.
                foreach (var dic in DicBD)
                {
                    DataRow row = dt1.NewRow();
                    // Code and name go into the row with their tab padding intact.
                    row["BDBH"] = dic.Key;
                    row["BDMC"] = dic.Value;
                    row["YES"] = listYes[i].Tag;
                    row["NO"] = listNo[i].Tag;
                    i++;
                    dt1.Rows.Add(row);
                }


                DataSet dsData = new DataSet();
                dsData.Tables.Add(dt1);
                cellentites.Add(new CellEntity { CellDataType = DataType.COLLECTION, CellValue = dsData.Tables[0] as object, ParameterName = "BiaoDanDataTable" });
                // Adding a second entry with this name would make Dictionary.Add throw.
                listReport.Add("企业年度关联业务往来报告表填报表单", new PrintPreviewEntity { ReportPath = reportpath, CellEntities = cellentites, ReportName = "企业年度关联业务往来报告表填报表单" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }

}
