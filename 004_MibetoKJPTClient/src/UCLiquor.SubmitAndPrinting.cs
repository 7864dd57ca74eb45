/*
 * Handles a liquor consumption-tax return inside a WPF user control: it opens rows in the grids by
 * collection item, seeds opening amounts into an unsaved return, submits the return and reacts to
 * the reply, and builds print previews. Submit sends the XML from JointSubmitXML through
 * Common.doServiceForNew and reads returnCode and returnMessage under taxML/business. A code of
 * "100" sets _TBZT to "3", updates the server record and tree node, and disables the grids; any
 * other code sets "2" and shows the message. PrintLoading chains the FillJL_* methods into one
 * dictionary keyed by report title and opens ReportPrintWindow modally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.MibetoService;
using System.Xml;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using System.Data;


namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCLiquor.xaml 的交互逻辑
    /// </summary>
    public partial class UCLiquor : UserControl
    {
        #region 实例化和随机数表

        /// <summary>
        /// 判断修改过的控件是否存在公式，如果存在则存储并返回
        /// </summary>
        /// <param name="reportDictionary">申报表实例列表集合</param>
        /// <param name="consumptionTaxBaseDataEntity">基本实例基类</param>
        /// <param name="formulaCellNames">公式cell名称</param>
        /// <returns>申报表试列列表集合</returns>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary,
            ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                string formulaCellName = null;
                //未保存过的申报表写入基础数据
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // The key "LiquorZB" must exist, or the indexer throws KeyNotFoundException.
                    // Its value must be a ReportDataGrid<LiquorZBEntity>, or the as-cast yields
                    // null and the next call throws. This local shadows the rdgLiquorZB field used
                    // elsewhere in the class.
                    ReportDataGrid<LiquorZBEntity> rdgLiquorZB = reportDictionary["LiquorZB"] as ReportDataGrid<LiquorZBEntity>;
                    //期初未缴税额
                    formulaCellName = rdgLiquorZB.SetCellValue(consumptionTaxBaseDataEntity.QCWJSE, "2", "11", false, true);
                    if (!string.IsNullOrEmpty(formulaCellName))
                    {
                        formulaCellNames.Add(formulaCellName);
                    }
                    //本期缴纳前期应纳税额
                    formulaCellName = rdgLiquorZB.SetCellValue(consumptionTaxBaseDataEntity.BQJNQQYNSE, "2", "12", false, true);
                    if (!string.IsNullOrEmpty(formulaCellName))
                    {
                        formulaCellNames.Add(formulaCellName);
                    }
                    //本期预缴税额
                    formulaCellName = rdgLiquorZB.SetCellValue(consumptionTaxBaseDataEntity.YJS, "2", "13", false, true);
                    if (!string.IsNullOrEmpty(formulaCellName))
                    {
                        formulaCellNames.Add(formulaCellName);
                    }
                }
                // Runs whether or not the return was already saved, so duplicates the caller
                // passed in are also removed. For example, ["a","b","a"] becomes two entries.
                // Because the parameter is by ref, the caller's variable now points to a new list,
                // and its order follows HashSet enumeration.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置模版中征收品目的可用性
        /// </summary>
        private void SetReportAvailableRowOrColumn(ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity)
        {
            try
            {
                // dZSPMXX is checked by key for each of eight collection-item codes, and each code
                // owns a fixed row index in the main grid's DataSource, 0 through 7. In the
                // main-grid addresses the second number matches that index: "4,0:5,0" goes with
                // DataSource[0] and "4,1:5,1" with DataSource[1]. Pairs are separated by ':'.
                // Passing false unlocks those cells; codes that are absent leave their cells as
                // the template set them.
                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020201")) //粮食白酒
                {
                    rdgLiquorZB.DataSource[0].BBXMBM = "101020201";
                    rdgLiquorZB.SetCellIsReadOnly("4,0:5,0", false);
                    rdgLiquorFB2.SetCellIsReadOnly("3,0:3,1:3,2:3,3:3,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("2,0:2,1:2,2:2,3:2,4:2,5", false);

                    tiLiquorFB4.Visibility = Visibility.Visible; //附表4
                }

                // Unlocks the same rdgLiquorFB2 and rdgLiquorFB3 cells as the previous block, so
                // having either or both of these two codes gives the same result in those two
                // grids.
                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020202")) //薯类白酒
                {
                    rdgLiquorZB.DataSource[1].BBXMBM = "101020202";
                    rdgLiquorZB.SetCellIsReadOnly("4,1:5,1", false);
                    rdgLiquorFB2.SetCellIsReadOnly("3,0:3,1:3,2:3,3:3,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("2,0:2,1:2,2:2,3:2,4:2,5", false);

                    tiLiquorFB4.Visibility = Visibility.Visible; //附表4
                }

                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020204")) //调味料酒
                {
                    rdgLiquorZB.DataSource[2].BBXMBM = "101020204";
                    rdgLiquorZB.SetCellIsReadOnly("4,2:5,2", false);
                    rdgLiquorFB2.SetCellIsReadOnly("4,0:4,1:4,2:4,3:4,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("3,0:3,1:3,2:3,3:3,4:3,5", false);
                    tiLiquorFB4.Visibility = Visibility.Visible; //附表4
                }

                // Shares its rdgLiquorFB2 and rdgLiquorFB3 cells with the 101020204 block above.
                // Only this code, 101020201, 101020202 and 101020204 make the fourth attached
                // sheet's tab visible.
                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020203"))
                {
                    rdgLiquorZB.DataSource[3].BBXMBM = "101020203";
                    rdgLiquorZB.SetCellIsReadOnly("4,3:5,3", false);
                    rdgLiquorFB2.SetCellIsReadOnly("4,0:4,1:4,2:4,3:4,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("3,0:3,1:3,2:3,3:3,4:3,5", false);
                    tiLiquorFB4.Visibility = Visibility.Visible; //附表4
                }

                // From this block on, none of the remaining codes changes tiLiquorFB4, so the tab
                // stays as it was for returns that carry only these items.
                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020206")) //啤酒
                {
                    rdgLiquorZB.DataSource[4].BBXMBM = "101020206";
                    rdgLiquorZB.SetCellIsReadOnly("4,4:5,4", false);
                    rdgLiquorFB2.SetCellIsReadOnly("6,0:6,1:6,2:6,3:6,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("5,0:5,1:5,2:5,3:5,4:5,5", false);
                }

                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020207")) //黄酒
                {
                    rdgLiquorZB.DataSource[5].BBXMBM = "101020207";
                    rdgLiquorZB.SetCellIsReadOnly("4,5:5,5", false);
                    rdgLiquorFB2.SetCellIsReadOnly("5,0:5,1:5,2:5,3:5,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("4,0:4,1:4,2:4,3:4,4:4,5", false);
                }

                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020205")) //果啤
                {
                    rdgLiquorZB.DataSource[6].BBXMBM = "101020205";
                    rdgLiquorZB.SetCellIsReadOnly("4,6:5,6", false);
                    // Unlike the other codes, this one unlocks a single rdgLiquorFB2 cell instead
                    // of a full run of five.
                    rdgLiquorFB2.SetCellIsReadOnly("7,0", false);
                    rdgLiquorFB3.SetCellIsReadOnly("6,0:6,1:6,2:6,3:6,4:6,5", false);
                }

                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020299")) //其他酒
                {
                    rdgLiquorZB.DataSource[7].BBXMBM = "101020299";
                    rdgLiquorZB.SetCellIsReadOnly("4,7:5,7", false);
                    rdgLiquorFB2.SetCellIsReadOnly("8,0:8,1:8,2:8,3:8,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("7,0:7,1:7,2:7,3:7,4:7,5", false);
                }

                // Runs after all the code checks, whatever codes are present. It passes the
                // relief-detail grid together with the entity Common.GetPublicXFSEntity builds
                // from that same grid.
                Common.SetJMMXBCJORCL(rdgLiquorJMSBMX, Common.GetPublicXFSEntity(rdgLiquorJMSBMX));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 按钮
        /// <summary>
        /// 上报电子税务局
        /// </summary>
        private void Submit()
        {
            try
            {
                // The loading window is closed on every path: in each branch of the return-code
                // check and in the catch. This keeps the topmost window from staying on screen
                // after a reply or a failure.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至国税系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string requestXmlContent = JointSubmitXML();
                // The request XML is built from the current grid contents. The raw response string
                // is parsed below, so a response that is not well-formed XML makes LoadXml throw,
                // and that reaches the catch.
                string responseXmlContent = Common.doServiceForNew("HXZG.XFS.JLSB", requestXmlContent, "Y");

                string returnCode = null;
                string returnMessage = null;

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(responseXmlContent);
                // If the response has no taxML/business element, root is null and the foreach
                // throws. The catch then closes the loading window and rethrows.
                XmlNode root = xmlDoc.SelectSingleNode("taxML/business");
                // Only element children are read, so text or comment nodes are skipped. If an
                // element repeats, its last occurrence wins.
                foreach (XmlNode node in root.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        switch (node.Name)
                        {
                            case "returnCode":
                                returnCode = node.InnerText;
                                break;
                            case "returnMessage":
                                returnMessage = node.InnerText;
                                break;
                        }
                    }
                }

                // A reply with no returnCode element leaves it null, and Equals then throws into
                // the catch. Only the exact string "100" counts as success; every other code takes
                // the error branch.
                if (returnCode.Equals("100"))
                {
                    ldwindow.Close();
                    // _TBZT becomes "3" after an accepted submission and "2" after a rejected one.
                    // ChangeButtonStatus receives the new value straight away so the buttons match
                    // it.
                    _TBZT = "3";
                    ChangeButtonStatus(_TBZT);

                    //向服务器端更新申报表记录
                    ServerConfigManager.UpdateSB_SBJLB(new MibetoService.SB_SBJLBEntity
                    {
                        ZJ = _CZWDBH,
                        CZWDBH = _CZWDBH,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = "293",
                        SBLBDM = "002",
                        SSSQQ = SSKSRQ,
                        SSSQZ = SSJSRQ,
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });

                    //改变TreeView节点文本
                    TreeView treeView = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                    // The TreeView is found by walking Parent from this control through TabItem,
                    // TabControl and Grid. If the control is hosted any other way, a cast yields
                    // null and this throws after the server record has already been updated.
                    Common.SetTreeNodeTextByID(treeView, "DD3C3C8FE06D46D8897DD2A187DE8A0C", "已申报", PZZLDM);

                    //申报交接
                    Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(rdgLiquorZB.GetCellValue("2", "15", false)), this, SSKSRQ, SSJSRQ, "03");

                    //设置界面为无效
                    gLiquorFB1.IsEnabled = false;
                    gLiquorFB2.IsEnabled = false;
                    gLiquorFB3.IsEnabled = false;
                    gLiquorFB4.IsEnabled = false;
                    gLiquorJMSBMX.IsEnabled = false;
                    gLiquorZB.IsEnabled = false;
                }
                else//调用国税端接口返回的错误信息
                {
                    ldwindow.Close();
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    // The service separates messages with '|', and each part goes on its own line,
                    // so "A|B" shows as two lines. A reply without returnMessage leaves it null,
                    // and Replace then throws into the catch.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, returnMessage.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // Closes the window before rethrowing so a failed call does not leave the topmost
                // loading window open.
                ldwindow.Close();
                throw ex;
            }
        }

        #region 本地打印

        /// <summary>
        /// 遍历模板中所有的reporDataGrid控件获取所填写的数据并赋值给打印预览实例
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Each Fill method adds one entry keyed by its report title. Dictionary.Add throws
                // ArgumentException on a duplicate key, so each method may run only once per
                // dictionary. The call order sets the order in which entries were added.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();

                listReport = FillJL_ZB(listReport);
                listReport = FillJL_FB1(listReport);
                listReport = FillJL_FB2(listReport);
                // The third and fourth attached sheets are printed only when their tabs are
                // visible. For the fourth, visibility comes from SetReportAvailableRowOrColumn.
                if (tiLiquorFB3.Visibility == Visibility.Visible)
                {
                    listReport = FillJL_FB3(listReport);
                }

                if (tiLiquorFB4.Visibility == Visibility.Visible)
                {
                    listReport = FillJL_FB4(listReport);
                }

                listReport = FillJL_BQJMMXB(listReport);
                ReportPrintWindow reportPrintWindow = new ReportPrintWindow(listReport);
                reportPrintWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// FillJL_本期减(免)税额明细表
        /// </summary>
        /// <param name="listReport">添加附表实例的集合</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillJL_BQJMMXB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The header values come from the relief-detail sheet's own labels, unlike the
                // other Fill methods, which read the main sheet's labels. Content.ToString()
                // throws if a label has no content. Note the argument order in the call below:
                // period, name, taxpayer ID, entry date.
                string strTaxationDate = lbLiquor_JMSBMX_SKSSQ.Content.ToString();
                string strDateOfEntry = lbLiquor_JMSBMX_TBRQ.Content.ToString();
                string strTaxpayerID = lbLiquor_JMSBMX_NSRSBH.Content.ToString();
                string strTaxpayersName = lbLiquor_JMSBMX_NSRMC.Content.ToString();
                return ReportCommon.GetXFSDY(listReport, rdgLiquorJMSBMX, strTaxationDate, strTaxpayersName, strTaxpayerID, strDateOfEntry);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// FillJL_酒类应税消费品消费税纳税申报表
        /// </summary>
        /// <param name="listReport">添加附表实例的集合</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillJL_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {

            try
            {
                List<CellEntity> zbList = new List<CellEntity>();

                // Four header parameters are shared with the attached-sheet reports: NSRSBH,
                // NSRMC, SKSSQ and TBRQ. The first two are stored as strings. SKSSQ and TBRQ are
                // stored as the raw label Content object, even though their type is marked String.
                CellEntity B1ToB6 = new CellEntity();
                B1ToB6.ParameterName = "NSRSBH";
                B1ToB6.CellDataType = DataType.String;
                B1ToB6.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();

                CellEntity B7ToB12 = new CellEntity();
                B7ToB12.ParameterName = "NSRMC";
                B7ToB12.CellDataType = DataType.String;
                B7ToB12.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();

                CellEntity B13ToB18 = new CellEntity();
                B13ToB18.ParameterName = "SKSSQ";
                B13ToB18.CellDataType = DataType.String;
                B13ToB18.CellValue = lbLiquor_ZB_SKSSQ.Content;

                CellEntity B19ToB24 = new CellEntity();
                B19ToB24.ParameterName = "TBRQ";
                B19ToB24.CellDataType = DataType.String;
                B19ToB24.CellValue = lbLiquor_ZB_TBRQ.Content;

                zbList.Add(B1ToB6);
                zbList.Add(B7ToB12);
                zbList.Add(B13ToB18);
                zbList.Add(B19ToB24);

                List<LiquorZBEntity> zbDataSource = rdgLiquorZB.DataSource;
                dsConsumption.DrinkDataTableZBDataTable DrinkDataTableZBDataTable
                    = new dsConsumption.DrinkDataTableZBDataTable();

                for (int i = 0; i < zbDataSource.Count; i++)
                {
                    // Indexes 0 through 8, nine rows, become data-table rows. Each index past 8
                    // instead runs the inner loop, which adds parameters X_1 through X_7. So a
                    // ten-row source adds those seven parameters exactly once.
                    if (i <= 8)
                    {
                        var rows = DrinkDataTableZBDataTable.NewRow();
                        rows["Program"] = zbDataSource[i].Project;
                        rows["DESL"] = zbDataSource[i].DZSL;
                        rows["BLSL"] = zbDataSource[i].BLSLS;
                        rows["XSSL"] = zbDataSource[i].XSSL;
                        rows["XSE"] = zbDataSource[i].XSE;
                        rows["YNSE"] = zbDataSource[i].YNSE;
                        DrinkDataTableZBDataTable.Rows.Add(rows);
                    }
                    else
                    {
                        for (int j = 1; j <= 7; j++)
                        {
                            CellEntity XCell = new CellEntity();
                            XCell.ParameterName = "X_" + j.ToString();
                            XCell.CellDataType = DataType.String;
                            // For j from 1 to 7 this reads column "2", rows "9" to "15"; for
                            // example, X_7 is row "15", the cell Submit reads for the payment
                            // message. An empty value is stored as a single space.
                            XCell.CellValue = rdgLiquorZB.GetCellValue("2", (8 + j).ToString(), true).ToString();
                            if (XCell.CellValue == null || XCell.CellValue == "")
                            {
                                XCell.CellValue = " ";
                            }
                            zbList.Add(XCell);
                        }
                    }
                }

                // Adding the table to a DataSet and then reading Tables[0] passes the same table
                // instance on as the DrinkDataTableZB parameter.
                DataSet ZBData = new DataSet();
                ZBData.Tables.Add(DrinkDataTableZBDataTable);
                zbList.Add(new CellEntity() { CellValue = ZBData.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableZB" });

                // The key and ReportName are the same title. ReportPath names the report
                // definition that will render these parameters.
                listReport.Add("酒类应税消费品消费税纳税申报表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_JL_ZB.rdlc", CellEntities = zbList, ReportName = "酒类应税消费品消费税纳税申报表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// FillJL_酒类附表1:本期准予抵减税额计算表
        /// </summary>
        /// <param name="listReport">添加附表实例的集合</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {

            try
            {
                List<CellEntity> zbList = new List<CellEntity>();

                CellEntity B1ToB6 = new CellEntity();
                B1ToB6.ParameterName = "NSRSBH";
                B1ToB6.CellDataType = DataType.String;
                B1ToB6.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();

                CellEntity B7ToB12 = new CellEntity();
                B7ToB12.ParameterName = "NSRMC";
                B7ToB12.CellDataType = DataType.String;
                B7ToB12.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();

                CellEntity B13ToB18 = new CellEntity();
                B13ToB18.ParameterName = "SKSSQ";
                B13ToB18.CellDataType = DataType.String;
                B13ToB18.CellValue = lbLiquor_ZB_SKSSQ.Content;

                CellEntity B19ToB24 = new CellEntity();
                B19ToB24.ParameterName = "TBRQ";
                B19ToB24.CellDataType = DataType.String;
                B19ToB24.CellValue = lbLiquor_ZB_TBRQ.Content;

                zbList.Add(B1ToB6);
                zbList.Add(B7ToB12);
                zbList.Add(B13ToB18);
                zbList.Add(B19ToB24);

                List<LiquorFB1MX1Entity> DataSource_1 = rdgLiquorFB1MX1.DataSource;
                // Rows flagged BaseEntityState.Delete are left out of the invoice detail, so they
                // are neither printed nor counted when placing the label or the total row.
                List<LiquorFB1MX2Entity> DataSource_2 = rdgLiquorFB1MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

                dsConsumption._DrinkDataTableB1_1DataTable _DrinkDataTableB1_1DataTable
                    = new dsConsumption._DrinkDataTableB1_1DataTable();
                dsConsumption._DrinkDataTableB1_2DataTable _DrinkDataTableB1_2DataTable
                    = new dsConsumption._DrinkDataTableB1_2DataTable();
                // Counts the invoice rows written so far. It always equals i + 1 inside the loop
                // below, so it reaches DataSource_2.Count only on the last row.
                int FPJFTS = 0;
                foreach (var item in DataSource_1)
                {
                    var rows = _DrinkDataTableB1_1DataTable.NewRow();
                    rows["Program"] = item.Project;
                    rows["SLOrSK"] = item.NR;
                    _DrinkDataTableB1_1DataTable.Rows.Add(rows);
                }

                // With no invoices, a single total row is still printed. It carries the full label
                // and the footer value at "3","0", so the table is never empty.
                if (DataSource_2.Count == 0)
                {
                    var rows = _DrinkDataTableB1_2DataTable.NewRow();
                    rows["PJ"] = "啤酒（增值税专用发票）";
                    rows["HM"] = "合  计";
                    rows["KPRQ"] = "——";
                    rows["SL"] = rdgLiquorFB1MX2.GetFooterCellValue("3", "0", false);
                    rows["DJ"] = "——";
                    rows["DESL"] = "——";
                    _DrinkDataTableB1_2DataTable.Rows.Add(rows);
                }

                for (int i = 0; i < DataSource_2.Count; i++)
                {
                    FPJFTS++;
                    var rows = _DrinkDataTableB1_2DataTable.NewRow();
                    // Places the item label across the middle of the invoice rows. With one row,
                    // the whole label goes in row 0. With two, it is split across rows 0 and 1.
                    // With three or more it goes in rows Count/2 and Count/2+1: for 5 rows that is
                    // rows 2 and 3, and for 3 rows rows 1 and 2. All other rows leave PJ unset.
                    switch (DataSource_2.Count)
                    {
                        case 1:
                            rows["PJ"] = "啤酒（增值税专用发票）";
                            break;
                        case 2:
                            if (i == 0)
                            {
                                rows["PJ"] = "啤酒";
                            }
                            if (i == 1)
                            {
                                rows["PJ"] = "（增值税专用发票）";
                            }
                            break;
                        default:
                            if (i == (DataSource_2.Count / 2))
                            {
                                rows["PJ"] = "啤酒";
                            }
                            if (i == (DataSource_2.Count / 2 + 1))
                            {
                                rows["PJ"] = "（增值税专用发票）";
                            }
                            break;
                    }
                    rows["HM"] = DataSource_2[i].HM;
                    if (!string.IsNullOrEmpty(DataSource_2[i].KPRQ))
                    {
                        // KPRQ is parsed with Convert.ToDateTime under the current culture and
                        // printed with year, month and day markers. A non-empty text that does not
                        // parse throws, which reaches the catch. An empty date prints as blank.
                        rows["KPRQ"] = Convert.ToDateTime(DataSource_2[i].KPRQ).ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        rows["KPRQ"] = "";
                    }
                    rows["SL"] = DataSource_2[i].SL;
                    rows["DJ"] = DataSource_2[i].DJ;
                    rows["DESL"] = DataSource_2[i].DESL;
                    _DrinkDataTableB1_2DataTable.Rows.Add(rows);

                    // After the last invoice row a total row is appended. It has no PJ label and
                    // takes SL from the same footer cell used in the empty case.
                    if (FPJFTS == DataSource_2.Count)
                    {
                        var rows_last = _DrinkDataTableB1_2DataTable.NewRow();
                        rows_last["HM"] = "合  计";
                        rows_last["KPRQ"] = "——";
                        rows_last["SL"] = rdgLiquorFB1MX2.GetFooterCellValue("3", "0", false);
                        rows_last["DJ"] = "——";
                        rows_last["DESL"] = "——";
                        _DrinkDataTableB1_2DataTable.Rows.Add(rows_last);
                    }
                }


                DataSet B1_1Data = new DataSet();
                B1_1Data.Tables.Add(_DrinkDataTableB1_1DataTable);
                DataSet B1_2Data = new DataSet();
                B1_2Data.Tables.Add(_DrinkDataTableB1_2DataTable);

                zbList.Add(new CellEntity() { CellValue = B1_1Data.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB1_1" });
                zbList.Add(new CellEntity() { CellValue = B1_2Data.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB1_2" });

                listReport.Add("酒类附表1:本期准予抵减税额计算表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_JL_B1.rdlc", CellEntities = zbList, ReportName = "酒类附表1:本期准予抵减税额计算表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// FillJL_酒类附表2:本期代收代缴税款计算表
        /// </summary>
        /// <param name="listReport">添加附表实例的集合</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> zbList = new List<CellEntity>();

                CellEntity B1ToB6 = new CellEntity();
                B1ToB6.ParameterName = "NSRSBH";
                B1ToB6.CellDataType = DataType.String;
                B1ToB6.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();

                CellEntity B7ToB12 = new CellEntity();
                B7ToB12.ParameterName = "NSRMC";
                B7ToB12.CellDataType = DataType.String;
                B7ToB12.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();

                CellEntity B13ToB18 = new CellEntity();
                B13ToB18.ParameterName = "SKSSQ";
                B13ToB18.CellDataType = DataType.String;
                B13ToB18.CellValue = lbLiquor_ZB_SKSSQ.Content;

                CellEntity B19ToB24 = new CellEntity();
                B19ToB24.ParameterName = "TBRQ";
                B19ToB24.CellDataType = DataType.String;
                B19ToB24.CellValue = lbLiquor_ZB_TBRQ.Content;

                zbList.Add(B1ToB6);
                zbList.Add(B7ToB12);
                zbList.Add(B13ToB18);
                zbList.Add(B19ToB24);

                List<LiquorFB2Entity> zbDataSource = rdgLiquorFB2.DataSource;
                dsConsumption.DrinkDataTableB2DataTable DrinkDataTableBDataTable
                    = new dsConsumption.DrinkDataTableB2DataTable();

                // The print column names differ from the entity names: "FJ" receives HJ, and "HJ"
                // receives HEJI. Unlike FillJL_ZB and FillJL_FB1, the table is passed directly,
                // without being wrapped in a DataSet.
                foreach (var item in zbDataSource)
                {
                    var rows = DrinkDataTableBDataTable.NewRow();
                    rows["Program"] = item.Project1;
                    rows["LSBJ"] = item.LSBJ;
                    rows["SLBJ"] = item.SLBJ;
                    rows["PJ1"] = item.PJ220;
                    rows["PJ2"] = item.PJ250;
                    rows["FJ"] = item.HJ;
                    rows["QTJ"] = item.QTJ;
                    rows["HJ"] = item.HEJI;
                    DrinkDataTableBDataTable.Rows.Add(rows);
                }
                zbList.Add(new CellEntity() { CellValue = DrinkDataTableBDataTable, CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB2" });
                listReport.Add("酒类附表2:本期代收代缴税款计算表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_JL_B22015.rdlc", CellEntities = zbList, ReportName = "酒类附表2:本期代收代缴税款计算表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// FillJL_酒类附表3:生产经营情况表
        /// </summary>
        /// <param name="listReport">添加附表实例的集合</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> zbList = new List<CellEntity>();

                CellEntity B1ToB6 = new CellEntity();
                B1ToB6.ParameterName = "NSRSBH";
                B1ToB6.CellDataType = DataType.String;
                B1ToB6.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();

                CellEntity B7ToB12 = new CellEntity();
                B7ToB12.ParameterName = "NSRMC";
                B7ToB12.CellDataType = DataType.String;
                B7ToB12.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();

                CellEntity B13ToB18 = new CellEntity();
                B13ToB18.ParameterName = "SKSSQ";
                B13ToB18.CellDataType = DataType.String;
                B13ToB18.CellValue = lbLiquor_ZB_SKSSQ.Content;

                CellEntity B19ToB24 = new CellEntity();
                B19ToB24.ParameterName = "TBRQ";
                B19ToB24.CellDataType = DataType.String;
                B19ToB24.CellValue = lbLiquor_ZB_TBRQ.Content;

                zbList.Add(B1ToB6);
                zbList.Add(B7ToB12);
                zbList.Add(B13ToB18);
                zbList.Add(B19ToB24);

                List<LiquorFB3Entity> zbDataSource = rdgLiquorFB3.DataSource;
                dsConsumption.DrinkDataTableB3DataTable DrinkDataTableBDataTable
                    = new dsConsumption.DrinkDataTableB3DataTable();

                // Maps each row like FillJL_FB2, except that it takes Project rather than Project1
                // and has no HEJI total column. The headers above also come from the main sheet's
                // labels, not from labels on this sheet.
                foreach (var item in zbDataSource)
                {
                    var rows = DrinkDataTableBDataTable.NewRow();
                    rows["Program"] = item.Project;
                    rows["LSBJ"] = item.LSBJ;
                    rows["SLBJ"] = item.SLBJ;
                    rows["PJ1"] = item.PJ220;
                    rows["PJ2"] = item.PJ250;
                    rows["HJ"] = item.HJ;
                    rows["QTJ"] = item.QTJ;
                    DrinkDataTableBDataTable.Rows.Add(rows);
                }
                zbList.Add(new CellEntity() { CellValue = DrinkDataTableBDataTable, CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB3" });

                listReport.Add("酒类附表3:生产经营情况表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_JL_B32015.rdlc", CellEntities = zbList, ReportName = "酒类附表3:生产经营情况表" });
                return listReport;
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
