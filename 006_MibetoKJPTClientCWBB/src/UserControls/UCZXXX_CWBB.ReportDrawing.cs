/*
 * Builds, shows and reloads the four report grids for the selected period, and wraps filled-in
 * report XML in the fixed submission envelope. DrawReport picks a path from SBZTBM. For "01" it
 * calls DrawReportFromDataBase, which finds the saved record locally or on the server, sets the
 * fill status and document key, and builds grids keyed by template name. ReportShow then places
 * each grid with SetReportPanel, runs formulas and keeps the dictionary in dicReport. The methods
 * share the fields _TBZT, _CZWDBH, dtSSKSRQ and dtSSJSRQ, so the document key must be set before
 * the grids are loaded.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Resources;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCZXXX_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCZXXX_CWBB : UserControl
    {
        /// <summary>
        /// 拼接申报XML
        /// </summary>
        /// <param name="XML">填报填充项</param>
        /// <param name="sbNew">封装xml</param>
        /// <param name="zlsl">征收数量</param>
        /// <param name="zlbsdlDm">征收项目</param>
        /// <param name="zlbsxlDm">征收品目</param>
        /// <param name="sBSZLDM">申报表种DM</param>
        void JointSubmitXMLHeadAndEnd(string XML, StringBuilder sbNew, int zlsl, string zlbsdlDm, string zlbsxlDm, string sBSZLDM)
        {
            try
            {
                // The builder is cleared first, so a reused StringBuilder holds only this envelope
                // and nothing from an earlier call.
                sbNew.Clear();
                sbNew.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + System.Environment.NewLine);
                sbNew.Append(@"<taxML xsi:type=""HXZGSB01341Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + System.Environment.NewLine);
                sbNew.Append(@"<SB100VO>" + System.Environment.NewLine);
                sbNew.Append(@"<SB100BdxxVO>" + System.Environment.NewLine);
                sbNew.Append(@"<zlbsuuid></zlbsuuid>" + System.Environment.NewLine);
                // The registration number is filled from the selected company's QYBZZD_1 field,
                // and the same value is written again inside the detail grid entry below.
                sbNew.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + @"</djxh>" + System.Environment.NewLine);//登记序号企业
                sbNew.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + @"</nsrsbh>" + System.Environment.NewLine);//企业税号
                // Of all the inserted values, only the company name goes through
                // SecurityElement.Escape, so characters like & or < in it become entities and
                // cannot break the markup.
                sbNew.Append(@"<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + @"</nsrmc>" + System.Environment.NewLine);//企业名称
                sbNew.Append(@"<zlbsdlDm>" + zlbsdlDm + @"</zlbsdlDm>" + System.Environment.NewLine);//征收项目
                sbNew.Append(@"<zlbsxlDm>" + zlbsxlDm + @"</zlbsxlDm>" + System.Environment.NewLine);//征疏品目
                sbNew.Append(@"<zllx>1</zllx>" + System.Environment.NewLine);
                sbNew.Append(@"<zlsl>" + zlsl + @"</zlsl>" + System.Environment.NewLine);
                sbNew.Append(@"<cfdz></cfdz>" + System.Environment.NewLine);
                // XML is inserted here as raw markup inside cjbdxml, so it must already be
                // well-formed for the finished document to parse.
                sbNew.Append(@"<cjbdxml>" + XML + @"</cjbdxml>" + System.Environment.NewLine);
                sbNew.Append(@"<SBCjbmxGrid>" + System.Environment.NewLine);
                sbNew.Append(@"<SBCjbmxGridlb>" + System.Environment.NewLine);
                sbNew.Append(@"<zlbsuuid></zlbsuuid>" + System.Environment.NewLine);
                sbNew.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + @"</djxh>" + System.Environment.NewLine);
                // The period dates come from the fields dtSSKSRQ and dtSSJSRQ, not from a
                // parameter, and the yyyy-MM-dd format gives a four-digit year with two-digit
                // month and day.
                sbNew.Append(@"<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + @"</ssqq>" + System.Environment.NewLine);
                sbNew.Append(@"<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + @"</ssqz>" + System.Environment.NewLine);
                sbNew.Append(@"<bszlDm>" + sBSZLDM + @"</bszlDm>" + System.Environment.NewLine);
                sbNew.Append(@"<zlbscjuuid></zlbscjuuid>" + System.Environment.NewLine);
                sbNew.Append(@"</SBCjbmxGridlb>" + System.Environment.NewLine);
                sbNew.Append(@"</SBCjbmxGrid>" + System.Environment.NewLine);
                sbNew.Append(@"</SB100BdxxVO>" + System.Environment.NewLine);
                sbNew.Append(@"<slswsxDm>SLSXA061008026</slswsxDm>" + System.Environment.NewLine);
                sbNew.Append(@"<ywbwname>gov.gt3.vo.sbzs.sb.sb123.Zxxxkjzdcwbsywbw</ywbwname > " + System.Environment.NewLine);
                sbNew.Append(@"<xmlCode>TaxMLbw_zxxxkjzdcwbs_V1.0.xsd</xmlCode>" + System.Environment.NewLine);
                sbNew.Append(@"</SB100VO>" + System.Environment.NewLine);
                sbNew.Append(@"<ZlbssldjNsrxxVO>" + System.Environment.NewLine);
                sbNew.Append(@"<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + @"</ssqq>" + System.Environment.NewLine);
                sbNew.Append(@"<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + @"</ssqz>" + System.Environment.NewLine);
                sbNew.Append(@"</ZlbssldjNsrxxVO>" + System.Environment.NewLine);
                // GetJRQYSubmit appends to sbNew before the closing tag is written, so whatever it
                // adds ends up inside the taxML root.
                Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmit(sbNew);
                sbNew.Append("</taxML>" + System.Environment.NewLine);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 绘制报表，并返回绘制完成的报表uc
        /// </summary>
        /// <param name="TBZT">填报状态</param>
        /// <param name="CZWDBH">成员文档编号</param>
        /// <param name="QYSH">企业社会信用号</param>
        /// <param name="dTemplate">模板信息</param>
        /// <returns>报表uc</returns>
        Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    case "01":
                        // The call passes the fields _TBZT, _CZWDBH, dtSSKSRQ and dtSSJSRQ rather
                        // than this method's own arguments, so the lookup writes the status and
                        // document key straight into the fields. ReportLoadingFromAccess reads
                        // _CZWDBH from there afterwards.
                        dReport = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                        // An empty dictionary means no saved record was found, or a header was
                        // found without its detail row. The method then reports status "0", clears
                        // the key and falls back to ReportLoadingFromNull.
                        if (dReport.Count == 0)
                        {
                            TBZT = "0";
                            CZWDBH = null;
                            dReport = ReportLoadingFromNull(false, dTemplate);
                        }
                        break;
                    // For "02" and any unlisted code, the method returns an empty dictionary and
                    // leaves both ref arguments unchanged.
                    case "02":
                    default:
                        break;
                    case "00":
                        // For "00" the status becomes "3" and no grids are built, so the returned
                        // dictionary is empty.
                        TBZT = "3";
                        break;
                }
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 报表展示
        /// </summary>
        void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // The shared loading list is cleared before the grids are placed.
                Mibeto.KJPT.Client.Commons.ReportHelper.dLoadingReports.Clear();
                #region 资产负债表
                // All four keys must be present, or the indexer throws KeyNotFoundException. A
                // value of the wrong grid type becomes null through the as cast, and Grid.SetRow
                // then fails inside SetReportPanel.
                this.rdgZXXXKJ_ZCFZB = reportDictionary["ZXXXKJ_ZCFZB"] as ReportDataGrid<ZXXXKJ_ZCFZBEntity>;
                this.SetReportPanel<ZXXXKJ_ZCFZBEntity>(Grid_Ea_Zxxx_Zcfzb, 4, this.rdgZXXXKJ_ZCFZB);
                #endregion
                #region 收支计算表_用标准
                this.rdgZXXXKJ_SRZCB_YB = reportDictionary["ZXXXKJ_SRZCB_YB"] as ReportDataGrid<ZXXXKJ_SRZCB_YBEntity>;
                this.SetReportPanel<ZXXXKJ_SRZCB_YBEntity>(Grid_Ea_Zxxx_Srzcb_YB, 4, this.rdgZXXXKJ_SRZCB_YB);
                #endregion
                #region 收支计算表_用小额
                this.rdgZXXXKJ_SRZCB_NB = reportDictionary["ZXXXKJ_SRZCB_NB"] as ReportDataGrid<ZXXXKJ_SRZCB_NBEntity>;
                this.SetReportPanel<ZXXXKJ_SRZCB_NBEntity>(Grid_Ea_Zxxx_Srzcb_NB, 4, this.rdgZXXXKJ_SRZCB_NB);
                #endregion
                #region 财产变化收入支出计算表
                this.rdgZXXXKJ_CZBZSRZCB = reportDictionary["ZXXXKJ_CZBZSRZCB"] as ReportDataGrid<ZXXXKJ_CZBZSRZCBEntity>;
                this.SetReportPanel<ZXXXKJ_CZBZSRZCBEntity>(Grid_Ea_Zxxx_Czbzsrzcb, 4, this.rdgZXXXKJ_CZBZSRZCB);
                // SetCellAlignment is called with "3" and each string from "14" to "39", which is
                // 26 calls that right-align those cells.
                for (int i = 14; i < 40; i++)
                {
                    this.rdgZXXXKJ_CZBZSRZCB.SetCellAlignment("3", "" + i + "", TextAlignment.Right);
                }
                #endregion

                // Formulas run only after all four grids are assigned and attached, and each grid
                // gets the same list of formula cell names.
                rdgZXXXKJ_ZCFZB.PerformFormula(formulaCellNames);
                rdgZXXXKJ_SRZCB_YB.PerformFormula(formulaCellNames);
                rdgZXXXKJ_SRZCB_NB.PerformFormula(formulaCellNames);
                rdgZXXXKJ_CZBZSRZCB.PerformFormula(formulaCellNames);

                // dicReport is replaced only after every step above succeeds, so an exception
                // leaves the earlier dictionary in place.
                dicReport = reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Every grid goes into row 4 of its panel, because the callers pass 4.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // The handlers are added on each call, so a grid passed here twice would raise
                // each event twice.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
                // WPF's RegisterName throws if the name is already registered in this name scope.
                // An old registration is therefore removed first, which lets the report be drawn
                // again without error.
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

        /// <summary>
        /// 单元格值 改变 事件
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                //改变填报状态
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);

                TextBox txt = sender as TextBox;
                if (null != txt)
                {
                    // The TextBox name must have at least four underscore-separated parts. A
                    // shorter name throws IndexOutOfRangeException, which the catch below shows in
                    // a message box.
                    string rowNumber = txt.Name.Split('_')[1];
                    string cellNumber = txt.Name.Split('_')[2];
                    string reportFlag = txt.Name.Split('_')[3];
                }

                ComboBox cmb = sender as ComboBox;
                CheckBox cb = sender as CheckBox;
            }
            catch (System.Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
            // The method returns null on both the normal path and the error path.
            return null;
        }

        /// <summary>
        /// 绑定完成之后相关处理
        /// </summary>
        bool? DataBindingFinish(UserControl uc)
        {
            try
            {
            }
            catch (System.Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
            return null;
        }

        /// <summary>
        /// 绘制数据库回显报表界面
        /// </summary>
        /// <param name="TBZT">填报状态</param>
        /// <param name="CZWDBH">操作文档编号</param>
        /// <param name="QYSH">企业社会信用号</param>
        /// <param name="dTemplate">模板数据</param>
        /// <returns>绘制完成的报表用户控件</returns>
        Dictionary<string, object> DrawReportFromDataBase(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> dreport = new Dictionary<string, object>();
                // The lookup key is built from CWBBLBDM and the two period fields, not from the
                // SSKSRQ and SSJSRQ parameters.
                string CZWDBH_GUID = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                var model = new UC_SB_GY_SBZBBLL().QueryUC_SB_GY_SBZBByGUID(CZWDBH_GUID);
                // The server is queried only when no local header exists. If a local header exists
                // but its detail row is missing, the method returns an empty dictionary without
                // trying the server.
                if (model != null)
                {
                    var model1 = new UC_SB_GY_BTBLL().QueryUC_SB_GY_BTByGUID(model.ZJ);
                    if (model1 != null)
                    {
                        // A stored status of "0" is reported as "1", and any other value is passed
                        // through. For example, "0" becomes "1" and "2" stays "2". A null stored
                        // status throws NullReferenceException here, and the catch rethrows it.
                        if (model1.TBZT.Equals("0"))
                        {
                            TBZT = "1";
                        }
                        else
                        {
                            TBZT = model1.TBZT;
                        }
                        // CZWDBH is a ref argument, and DrawReport passes _CZWDBH for it. This
                        // assignment therefore sets the field before the loader on the next line
                        // reads it.
                        CZWDBH = model1.F_SQZB_ZJ;
                        dreport = ReportLoadingFromAccess(false, dTemplate);
                    }
                }
                else
                {
                    var modelSB = Mibeto.KJPT.Client.Commons.ServerConfigManager.QuerySB_SBZBByGUID(CZWDBH_GUID);
                    if (modelSB != null)
                    {
                        var model1 = Mibeto.KJPT.Client.Commons.ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(modelSB.ZJ);
                        if (model1 != null)
                        {
                            if (model1.TBZT.Equals("0"))
                            {
                                TBZT = "1";
                            }
                            else
                            {
                                TBZT = model1.TBZT;
                            }
                            CZWDBH = model1.F_SQZB_ZJ;
                            // Server records are turned into grids by the server-side loader,
                            // while local records on the branch above go through
                            // ReportLoadingFromAccess.
                            dreport = ReportLoadingFromOracle(false, dTemplate);
                        }
                    }
                }
                return dreport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // The shared loading list is cleared before any grid is generated.
                Mibeto.KJPT.Client.Commons.ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dReports = new Dictionary<string, object>();

                // Stored rows are selected by the current document key in _CZWDBH and the template
                // name, so _CZWDBH must be set before this call.
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_6LEntity> lSZJSB = new Mibeto.KJPT.ClientBLL.UC_SB_GY_6LBLL().ScreenUC_SB_GY_6L(new UC_SB_GY_6LEntity { CZWDBH = _CZWDBH, MBMC = "ZXXXKJ_ZCFZB" });

                // dTemplate must contain all four template keys used in this method, or the
                // indexer throws KeyNotFoundException.
                List<ZXXXKJ_ZCFZBEntity> lZXXXKJ_ZCFZBEntity = ReportHelper.GetTemplate<ZXXXKJ_ZCFZBEntity>("ZXXXKJ_ZCFZB", dTemplate["ZXXXKJ_ZCFZB"].MBNR);
                if (lSZJSB != null)
                {
                    // Stored rows are matched to template rows by position after sorting, not by
                    // their CZWDXH value. For example, stored CZWDXH values 1, 2 and 5 fill
                    // template rows 0, 1 and 2.
                    lSZJSB = lSZJSB.OrderBy(p => p.CZWDXH).ToList();
                    // If there are more stored rows than template rows, the index throws
                    // ArgumentOutOfRangeException. If there are fewer, the remaining template rows
                    // keep their template content.
                    for (int i = 0; i < lSZJSB.Count; i++)
                    {
                        // For this report only ZJ and columns L2, L3, L5 and L6 are copied over.
                        // Any other column keeps its template value.
                        lZXXXKJ_ZCFZBEntity[i].ZJ = lSZJSB[i].ZJ;
                        lZXXXKJ_ZCFZBEntity[i].L2 = lSZJSB[i].L2;
                        lZXXXKJ_ZCFZBEntity[i].L3 = lSZJSB[i].L3;
                        lZXXXKJ_ZCFZBEntity[i].L5 = lSZJSB[i].L5;
                        lZXXXKJ_ZCFZBEntity[i].L6 = lSZJSB[i].L6;
                        // The state is reset to UnChanged after the copy, so the loaded values are
                        // not marked as edits.
                        lZXXXKJ_ZCFZBEntity[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                // GenerateForm builds the grid from the template content and the merged rows, and
                // IsReadOnly is passed through unchanged.
                ReportDataGrid<ZXXXKJ_ZCFZBEntity> rdgV_ZCFZB = ReportHelper.GenerateForm<ZXXXKJ_ZCFZBEntity>("ZXXXKJ_ZCFZB", "ZXXXKJ_ZCFZB", dTemplate["ZXXXKJ_ZCFZB"].MBNR, lZXXXKJ_ZCFZBEntity, IsReadOnly);
                dReports.Add("ZXXXKJ_ZCFZB", rdgV_ZCFZB);

                // The nine-column query fills both income/expense templates, and its list variable
                // is reused for the second query below.
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_9LEntity> lYBSZJSB = new Mibeto.KJPT.ClientBLL.UC_SB_GY_9LBLL().ScreenUC_SB_GY_9L(new UC_SB_GY_9LEntity { CZWDBH = _CZWDBH, MBMC = "ZXXXKJ_SRZCB_YB" });

                List<ZXXXKJ_SRZCB_YBEntity> lZXXXKJ_SRZCB_YBEntity = ReportHelper.GetTemplate<ZXXXKJ_SRZCB_YBEntity>("ZXXXKJ_SRZCB_YB", dTemplate["ZXXXKJ_SRZCB_YB"].MBNR);
                if (lYBSZJSB != null)
                {
                    lYBSZJSB = lYBSZJSB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < lYBSZJSB.Count; i++)
                    {
                        // This table also copies L8 and L9 in addition to the columns taken for
                        // the first report.
                        lZXXXKJ_SRZCB_YBEntity[i].ZJ = lYBSZJSB[i].ZJ;
                        lZXXXKJ_SRZCB_YBEntity[i].L2 = lYBSZJSB[i].L2;
                        lZXXXKJ_SRZCB_YBEntity[i].L3 = lYBSZJSB[i].L3;
                        lZXXXKJ_SRZCB_YBEntity[i].L5 = lYBSZJSB[i].L5;
                        lZXXXKJ_SRZCB_YBEntity[i].L6 = lYBSZJSB[i].L6;
                        lZXXXKJ_SRZCB_YBEntity[i].L8 = lYBSZJSB[i].L8;
                        lZXXXKJ_SRZCB_YBEntity[i].L9 = lYBSZJSB[i].L9;
                        lZXXXKJ_SRZCB_YBEntity[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<ZXXXKJ_SRZCB_YBEntity> rdgV_Srzcb_YB = ReportHelper.GenerateForm<ZXXXKJ_SRZCB_YBEntity>("ZXXXKJ_SRZCB_YB", "ZXXXKJ_SRZCB_YB", dTemplate["ZXXXKJ_SRZCB_YB"].MBNR, lZXXXKJ_SRZCB_YBEntity, IsReadOnly);
                dReports.Add("ZXXXKJ_SRZCB_YB", rdgV_Srzcb_YB);

                // The same nine-column table is queried again with a different template name, and
                // the result overwrites the earlier list.
                lYBSZJSB = new Mibeto.KJPT.ClientBLL.UC_SB_GY_9LBLL().ScreenUC_SB_GY_9L(new UC_SB_GY_9LEntity { CZWDBH = _CZWDBH, MBMC = "ZXXXKJ_SRZCB_NB" });

                List<ZXXXKJ_SRZCB_NBEntity> lZXXXKJ_SRZCB_NBEntity = ReportHelper.GetTemplate<ZXXXKJ_SRZCB_NBEntity>("ZXXXKJ_SRZCB_NB", dTemplate["ZXXXKJ_SRZCB_NB"].MBNR);
                if (lYBSZJSB != null)
                {
                    lYBSZJSB = lYBSZJSB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < lYBSZJSB.Count; i++)
                    {
                        lZXXXKJ_SRZCB_NBEntity[i].ZJ = lYBSZJSB[i].ZJ;
                        lZXXXKJ_SRZCB_NBEntity[i].L2 = lYBSZJSB[i].L2;
                        lZXXXKJ_SRZCB_NBEntity[i].L3 = lYBSZJSB[i].L3;
                        lZXXXKJ_SRZCB_NBEntity[i].L5 = lYBSZJSB[i].L5;
                        lZXXXKJ_SRZCB_NBEntity[i].L6 = lYBSZJSB[i].L6;
                        lZXXXKJ_SRZCB_NBEntity[i].L8 = lYBSZJSB[i].L8;
                        lZXXXKJ_SRZCB_NBEntity[i].L9 = lYBSZJSB[i].L9;
                        lZXXXKJ_SRZCB_NBEntity[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<ZXXXKJ_SRZCB_NBEntity> rdgV_Srzcb_NB = ReportHelper.GenerateForm<ZXXXKJ_SRZCB_NBEntity>("ZXXXKJ_SRZCB_NB", "ZXXXKJ_SRZCB_NB", dTemplate["ZXXXKJ_SRZCB_NB"].MBNR, lZXXXKJ_SRZCB_NBEntity, IsReadOnly);
                dReports.Add("ZXXXKJ_SRZCB_NB", rdgV_Srzcb_NB);

                // The three-column table feeds the last report, and only ZJ, L2 and L3 are copied
                // from it.
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_3LEntity> lCZBZSR = new Mibeto.KJPT.ClientBLL.UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity { CZWDBH = _CZWDBH, MBMC = "ZXXXKJ_CZBZSRZCB" });

                List<ZXXXKJ_CZBZSRZCBEntity> lZXXXKJ_CZBZSRZCBEntity = ReportHelper.GetTemplate<ZXXXKJ_CZBZSRZCBEntity>("ZXXXKJ_CZBZSRZCB", dTemplate["ZXXXKJ_CZBZSRZCB"].MBNR);
                if (lCZBZSR != null)
                {
                    lCZBZSR = lCZBZSR.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < lCZBZSR.Count; i++)
                    {
                        lZXXXKJ_CZBZSRZCBEntity[i].ZJ = lCZBZSR[i].ZJ;
                        lZXXXKJ_CZBZSRZCBEntity[i].L2 = lCZBZSR[i].L2;
                        lZXXXKJ_CZBZSRZCBEntity[i].L3 = lCZBZSR[i].L3;
                        lZXXXKJ_CZBZSRZCBEntity[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<ZXXXKJ_CZBZSRZCBEntity> rdgV_Czbzsrzcbb = ReportHelper.GenerateForm<ZXXXKJ_CZBZSRZCBEntity>("ZXXXKJ_CZBZSRZCB", "ZXXXKJ_CZBZSRZCB", dTemplate["ZXXXKJ_CZBZSRZCB"].MBNR, lZXXXKJ_CZBZSRZCBEntity, IsReadOnly);
                dReports.Add("ZXXXKJ_CZBZSRZCB", rdgV_Czbzsrzcbb);
                // The dictionary holds four grids keyed by template name, which are the keys
                // ReportShow reads.
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
