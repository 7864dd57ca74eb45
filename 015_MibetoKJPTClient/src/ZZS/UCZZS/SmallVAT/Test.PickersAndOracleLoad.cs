/*
 * Code-behind for a WPF user control that edits the deduction and exemption relief items of a
 * small-taxpayer VAT return. ReportLoadingFromOracle builds the report grids: it takes the
 * helper's base set of reports and, when pageStatus is 1, fills template entity lists from three
 * server queries via ScreenSB_SMALL_ZNSB and sets the relief checkboxes to match. Click handlers
 * on grid text blocks open a modal code-and-name picker and write the chosen value back into the
 * grids. The delete handler refreshes the exemption totals and the checkboxes. The handlers share
 * the grids, the checkboxes, pageStatus, reliefNatureCode, the listM_SMALLZNBS_JSXMsk field and
 * the static ReportHelper.dLoadingReports.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT {
    
    
    /// <summary>
    /// Test
    /// </summary>
    public partial class Test : System.Windows.Controls.UserControl {

        /// <summary>
        /// Refreshes the exemption totals and checkboxes after an exemption item is deleted.
        /// ExemptionItemsCheck ends up true if any item in wpMSContent is not in the Del state.
        /// AllReliefDetailsCheck is true only when the deduction, exemption and sync boxes are all
        /// true.
        /// </summary>
        private void btnDelTaxExemptoin_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                var cusButton = sender as System.Windows.Controls.Button;

                // Only a Button sender does any work; any other sender leaves the form unchanged.
                if (cusButton != null)
                {

                    bool isChecked = false;
                    //免税项目重新计算。
                    ExemptionSalesBox.Text = Control.TaxExeCount.MZXSE;
                    ExemptionDeductionBox.Text = Control.TaxExeCount.SJKCJE;
                    txtMSE.Text = Control.TaxExeCount.MSE;

                    if (wpMSContent.Children != null)
                    {
                        // Every child of wpMSContent must be a Border, because the foreach casts
                        // each one and another element type throws InvalidCastException.
                        foreach (System.Windows.Controls.Border item in wpMSContent.Children)
                        {
                            System.Windows.Controls.Grid MSXMItem = item.Child as System.Windows.Controls.Grid;
                            if (MSXMItem != null)
                            {
                                // Each Grid's Tag must hold an M_SMALLZNBS_MSXMEntity, since model
                                // is dereferenced without a null check.
                                Mibeto.KJPT.ClientEntity.M_SMALLZNBS_MSXMEntity model = MSXMItem.Tag as Mibeto.KJPT.ClientEntity.M_SMALLZNBS_MSXMEntity;
                                if (model.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Del)
                                {
                                    // One non-deleted item is enough; the loop keeps running but
                                    // cannot set the flag back to false.
                                    isChecked = true;
                                }
                            }
                        }
                    }

                    // Example: two items, one in state Del and one UnChanged, leave isChecked
                    // true, so the box stays checked. If both are Del, it is cleared.
                    if (!isChecked)
                    {
                        this.ExemptionItemsCheck.IsChecked = false;
                    }
                    else
                    {
                        this.ExemptionItemsCheck.IsChecked = true;
                    }

                    // IsChecked is bool?, so comparing with true treats an indeterminate (null)
                    // box as unchecked.
                    if (this.DeductionItemsCheck.IsChecked == true
                        && this.ExemptionItemsCheck.IsChecked == true
                        && this.DeductionSyncCheck.IsChecked == true)
                    {
                        this.AllReliefDetailsCheck.IsChecked = true;
                    }
                    else
                    {
                        this.AllReliefDetailsCheck.IsChecked = false;
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions go back to the caller unchanged, unlike the other handlers here,
                // which show a message box.
                throw;
            }

        }
        #region 方法

        #region 事件

        /// <summary>
        /// Handles a cell edit by resetting the report status to "0" and refreshing the buttons. It
        /// returns null on every path.
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // The status reset and button refresh run before the sender check, so they happen
                // for any sender.
                this.reportStatus = "0";
                ChangeButtonStatus(this.reportStatus);
                var cusTxtBox = sender as System.Windows.Controls.TextBox;
                if (cusTxtBox != null)
                {
                    // The TextBox name must have at least four '_'-separated segments. Example: a
                    // name "t_1_3_X" gives segment 1 = "1", segment 2 = "3" and segment 3 = "X".
                    // Fewer segments throw IndexOutOfRangeException, which the catch shows to the
                    // user.
                    string txtboxrowIndex = cusTxtBox.Name.Split('_')[2];
                    string rtflxse = cusTxtBox.Name.Split('_')[1];
                    string tag = cusTxtBox.Name.Split('_')[3];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Errors are reported through the shared error message box and are not rethrown.
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }


        /// <summary>
        /// string转为decimal
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public decimal ErrorToDouble(string str)
        {
            // Removes one leading comma and converts the rest with Convert.ToDecimal under the
            // current culture. Example: ",12.5" becomes "12.5" and then 12.5. ",," becomes ",",
            // which is then replaced by "0". A single "," leaves "", which throws FormatException.
            // An empty string throws IndexOutOfRangeException at the first-character test.
            if (str[0] == ',')
            {
                str = str.Substring(1, str.Length - 1);
            }

            if (str == ",")
            {
                str = "0";
            }

            return Convert.ToDecimal(str);
        }

        #endregion

        #region 减免税信息
        #region 减税
        /// <summary>
        /// Opens the reduction-nature picker for a clicked TextBlock in one of two deduction grids.
        /// The current name and code are read from the row given by name segment 2. The picker
        /// result is written to columns "1" and "2" of deductionItemGrid, and also of
        /// reportGridZnsbJsItems when pageStatus is 1.
        /// </summary>
        private bool? SMALLDerateTaxCutItemClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is System.Windows.Controls.TextBlock)
                {
                    var txtbloctag = (sender as System.Windows.Controls.TextBlock).Tag;
                    // The TextBlock name encodes segment 1 as the picker selector, segment 2 as
                    // the row index and segment 3 as a column. A name with fewer than four
                    // segments throws IndexOutOfRangeException, which the catch reports.
                    var rowIndex = ((sender as System.Windows.Controls.TextBlock).Name).Split('_')[2];
                    var rtfindex = ((sender as System.Windows.Controls.TextBlock).Name).Split('_')[1];
                    var columnIndex = ((sender as System.Windows.Controls.TextBlock).Name).Split('_')[3];
                    var txtblockName = ((sender as System.Windows.Controls.TextBlock).Name);
                    var jsgridName = "";
                    var jsgridBM = "";

                    // IndexOf > 0 requires the marker to appear after the first character; a name
                    // that starts with the marker does not match.
                    if (txtblockName.IndexOf("MSMALLZNBSJSXM") > 0)
                    {
                        jsgridName = this.reportGridZnsbJsItems.GetCellValue("1", rowIndex.ToString(), false);
                        jsgridBM = this.reportGridZnsbJsItems.GetCellValue("2", rowIndex.ToString(), false);
                    }

                    // This check runs second, so if a name contained both markers, the values from
                    // deductionItemGrid would replace those read above.
                    if (txtblockName.IndexOf("MSMALLZZSSBTESTJMSBMXBJSXM") > 0)
                    {
                        jsgridName = this.deductionItemGrid.GetCellValue("1", rowIndex.ToString(), false);
                        jsgridBM = this.deductionItemGrid.GetCellValue("2", rowIndex.ToString(), false);
                    }

                    if (txtblockName.IndexOf("MSMALLZZSSBTESTJMSBMXBJSXM") > 0 || txtblockName.IndexOf("MSMALLZNBSJSXM") > 0)
                    {
                        // Only selector values "1" and "2" open the picker; any other value falls
                        // through and returns null.
                        if (rtfindex == "1" || rtfindex == "2")
                        {
                            // The current value is passed as name and code joined by '&', for
                            // example "N&C", along with the lookup dictionary and
                            // reliefNatureCode.
                            Mibeto.KJPT.Client.Commons.JionTheCodeAndNameWindow jionTheCodeAndNameWindow = new Commons.JionTheCodeAndNameWindow(InitdicForJS, jsgridName + "&" + jsgridBM, "增值税减税性质代码及名称", "减税性质代码", "减税性质名称", this.reliefNatureCode);
                            jionTheCodeAndNameWindow.ShowDialog();

                            // The picker's ReturnValue is split on '|'. Example: "A|B|C" gives
                            // three parts, so column "1" gets "A" and column "2" gets "B|C". A
                            // value with fewer than three parts, such as "", takes the else branch
                            // instead.
                            string[] arrReturnValue = jionTheCodeAndNameWindow.ReturnValue.Split('|');
                            if ((arrReturnValue != null) && (arrReturnValue.Count() > 2))
                            {
                                // The result is always written to deductionItemGrid, even when the
                                // click came from reportGridZnsbJsItems. The report grid is
                                // written only when pageStatus is 1.
                                deductionItemGrid.SetCellValue(arrReturnValue[0], "1", rowIndex.ToString(), false, false);
                                deductionItemGrid.SetCellValue(arrReturnValue[1] + "|" + arrReturnValue[2], "2", rowIndex.ToString(), false, false);
                                if (this.pageStatus == 1)
                                {
                                    reportGridZnsbJsItems.SetCellValue(arrReturnValue[0], "1", rowIndex.ToString(), false, false);
                                    reportGridZnsbJsItems.SetCellValue(arrReturnValue[1] + "|" + arrReturnValue[2], "2", rowIndex.ToString(), false, false);
                                }
                                // Button status is reset only after a successful pick; clearing
                                // the cells in the else branch leaves it alone.
                                ChangeButtonStatus("0");
                            }
                            else
                            {
                                // An incomplete result blanks both columns of the row in the same
                                // grids that a successful pick would write.
                                deductionItemGrid.SetCellValue("", "1", rowIndex.ToString(), false, false);
                                deductionItemGrid.SetCellValue("", "2", rowIndex.ToString(), false, false);
                                if (this.pageStatus == 1)
                                {
                                    reportGridZnsbJsItems.SetCellValue("", "1", rowIndex.ToString(), false, false);
                                    reportGridZnsbJsItems.SetCellValue("", "2", rowIndex.ToString(), false, false);
                                }
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion
        #region 免税

        /// <summary>
        /// Exemption counterpart of SMALLDerateTaxCutItemClick, using InitdicForMS,
        /// exemptionItemGrid and reportGridZnsbMsItems. The name segments and the picker result
        /// format follow the same rules.
        /// </summary>
        private bool? SMALLDerateExemptionItemClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is System.Windows.Controls.TextBlock)
                {
                    var txtbloctag = (sender as System.Windows.Controls.TextBlock).Tag;
                    var rowIndex = ((sender as System.Windows.Controls.TextBlock).Name).Split('_')[2];
                    var rtfindex = ((sender as System.Windows.Controls.TextBlock).Name).Split('_')[1];
                    var columnIndex = ((sender as System.Windows.Controls.TextBlock).Name).Split('_')[3];
                    var txtblockName = ((sender as System.Windows.Controls.TextBlock).Name);
                    var msgridName = "";
                    var msgridBM = "";

                    if (txtblockName.IndexOf("MSMALLZNBSMSXM") > 0)
                    {
                        msgridName = this.reportGridZnsbMsItems.GetCellValue("1", rowIndex.ToString(), false);
                        msgridBM = this.reportGridZnsbMsItems.GetCellValue("2", rowIndex.ToString(), false);
                    }

                    // As in the deduction handler, this second check wins if a name contains both
                    // markers, and IndexOf > 0 rejects names that start with the marker.
                    if (txtblockName.IndexOf("MSMALLZZSSBTESTJMSBMXBMSXMMX1") > 0)
                    {
                        msgridName = this.exemptionItemGrid.GetCellValue("1", rowIndex.ToString(), false);
                        msgridBM = this.exemptionItemGrid.GetCellValue("2", rowIndex.ToString(), false);
                    }

                    if (txtblockName.IndexOf("MSMALLZZSSBTESTJMSBMXBMSXMMX1") > 0 || txtblockName.IndexOf("MSMALLZNBSMSXM") > 0)
                    {
                        if (rtfindex == "1" || rtfindex == "2")
                        {
                            Mibeto.KJPT.Client.Commons.JionTheCodeAndNameWindow jionTheCodeAndNameWindow = new Commons.JionTheCodeAndNameWindow(InitdicForMS, msgridName + "&" + msgridBM, "增值税免税性质代码及名称", "免税性质代码", "免税性质名称", this.reliefNatureCode);
                            jionTheCodeAndNameWindow.ShowDialog();

                            string[] arrReturnValue = jionTheCodeAndNameWindow.ReturnValue.Split('|');
                            if ((arrReturnValue != null) && (arrReturnValue.Count() > 2))
                            {
                                this.exemptionItemGrid.SetCellValue(arrReturnValue[0], "1", rowIndex.ToString(), false, false);
                                this.exemptionItemGrid.SetCellValue(arrReturnValue[1] + "|" + arrReturnValue[2], "2", rowIndex.ToString(), false, false);
                                // The mirror write here depends on reportGridZnsbMsItems being
                                // non-null, not on pageStatus as in the deduction handler.
                                if (this.reportGridZnsbMsItems != null)
                                {
                                    this.reportGridZnsbMsItems.SetCellValue(arrReturnValue[0], "1", rowIndex.ToString(), false, false);
                                    this.reportGridZnsbMsItems.SetCellValue(arrReturnValue[1] + "|" + arrReturnValue[2], "2", rowIndex.ToString(), false, false);
                                }
                                ChangeButtonStatus("0");
                            }
                            else
                            {
                                // A result with fewer than three '|' parts clears columns "1" and
                                // "2" of the row instead of writing a value.
                                this.exemptionItemGrid.SetCellValue("", "1", rowIndex.ToString(), false, false);
                                this.exemptionItemGrid.SetCellValue("", "2", rowIndex.ToString(), false, false);
                                if (this.reportGridZnsbMsItems != null)
                                {
                                    this.reportGridZnsbMsItems.SetCellValue("", "1", rowIndex.ToString(), false, false);
                                    this.reportGridZnsbMsItems.SetCellValue("", "2", rowIndex.ToString(), false, false);
                                }
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion
        #endregion


        /// <summary>
        /// Returns null without using uc.
        /// </summary>
        private bool? DataBindingFinish(System.Windows.Controls.UserControl uc)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds the dictionary of loaded report grids. It clears the shared
        /// ReportHelper.dLoadingReports, takes the helper's reports and, when pageStatus is 1, adds
        /// the deduction ("M_SMALLZNBS_JSXM") and exemption ("M_SMALLZNBS_MSXM") grids and fills
        /// listM_SMALLZNBS_JSXMsk. In that case dTemplate must contain both keys, and the helper
        /// must not have returned them already, because Dictionary.Add throws on a duplicate key.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> dTemplate, string CZWDBH, string TBZT)
        {
            try
            {
                // The static dLoadingReports is emptied before the helper runs, so reports from a
                // previous load are not carried over.
                Mibeto.KJPT.Client.Commons.ReportHelper.dLoadingReports.Clear();

                Dictionary<string, object> dReportsLoaded = new Dictionary<string, object>();
                // The helper's result replaces the empty dictionary created on the line above.
                dReportsLoaded = CommonHelp.CommonSmallHelper.ReportLoadingFromOracle(IsReadOnly, dTemplate, CZWDBH, TBZT);
                if (pageStatus == 1)
                {
                    // GetRead runs before the three server queries.
                    GetRead();
                    // 加载减税项目列表
                    var SB_SMALL_ZNSBlist = this.ScreenSB_SMALL_ZNSB(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity() { CZWDBH = OperatorSiteCode, BBLXDM = 12 });

                    //增加对小规模纳税人的处理
                    List<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_JSXMEntity> listM_SMALLZNBS_JSXM =
                        Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_JSXMEntity>
                        ("M_SMALLZNBS_JSXM", dTemplate["M_SMALLZNBS_JSXM"].MBNR);

                    // Filling happens only when the service returned rows (null means none). A
                    // null result leaves the template rows untouched until the grid is cleared
                    // further down.
                    if (SB_SMALL_ZNSBlist != null)
                    {
                        if (SB_SMALL_ZNSBlist != null && SB_SMALL_ZNSBlist.Count > 0)
                        {
                            DeductionItemsCheck.IsChecked = true;
                        }
                        // The template list is padded with blank entities until it is as long as
                        // the server list. Example: a 1-row template with 3 server rows gains 2
                        // blank rows. If the template is longer, its extra rows keep their
                        // template values.
                        while (listM_SMALLZNBS_JSXM.Count < SB_SMALL_ZNSBlist.Count)
                        {
                            listM_SMALLZNBS_JSXM.Add(new Mibeto.KJPT.ClientEntity.M_SMALLZNBS_JSXMEntity());
                        }

                        // Server row j overwrites template row j one field at a time. Null or
                        // empty server fields keep the template value, and every row is marked
                        // UnChanged so it counts as loaded data, not a new entry.
                        for (int j = 0; j < SB_SMALL_ZNSBlist.Count; j++)
                        {
                            if (!string.IsNullOrEmpty(SB_SMALL_ZNSBlist[j].SJ))
                            {
                                listM_SMALLZNBS_JSXM[j].JSXZDM = SB_SMALL_ZNSBlist[j].SJ;
                            }
                            if (!string.IsNullOrEmpty(SB_SMALL_ZNSBlist[j].SJ1))
                            {
                                listM_SMALLZNBS_JSXM[j].JSXZMC = SB_SMALL_ZNSBlist[j].SJ1;
                            }
                            if (SB_SMALL_ZNSBlist[j].SJ2 != null)
                            {
                                listM_SMALLZNBS_JSXM[j].QCYE = SB_SMALL_ZNSBlist[j].SJ2;
                            }
                            if (SB_SMALL_ZNSBlist[j].SJ3 != null)
                            {
                                listM_SMALLZNBS_JSXM[j].BQFSE = SB_SMALL_ZNSBlist[j].SJ3;
                            }
                            if (SB_SMALL_ZNSBlist[j].BY1 != null)
                            {
                                listM_SMALLZNBS_JSXM[j].BQSJDJSE = SB_SMALL_ZNSBlist[j].BY1;
                            }
                            if (SB_SMALL_ZNSBlist[j].CZWDXH != null)
                            {
                                // CZWDXH becomes the row ID through Convert.ToInt32. A non-numeric
                                // value throws FormatException, which reaches the caller.
                                listM_SMALLZNBS_JSXM[j].ID = Convert.ToInt32(SB_SMALL_ZNSBlist[j].CZWDXH);
                            }
                            if (!string.IsNullOrEmpty(SB_SMALL_ZNSBlist[j].ZJ))
                            {
                                listM_SMALLZNBS_JSXM[j].ZJ = SB_SMALL_ZNSBlist[j].ZJ;
                            }
                            listM_SMALLZNBS_JSXM[j].BES = KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                        }
                    }
                    //报表加载处理
                    Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_JSXMEntity> Report = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_JSXMEntity>("M_SMALLZNBS_JSXM", "MSMALLZNBSJSXM", dTemplate["M_SMALLZNBS_JSXM"].MBNR, listM_SMALLZNBS_JSXM, IsReadOnly);

                    // A null result clears and rebinds the grid, so it shows no template rows. An
                    // empty but non-null list keeps them.
                    if (SB_SMALL_ZNSBlist == null)
                    {
                        Report.DataSource.Clear();
                        Report.DataBinding(Report.DataSource);
                    }
                    dReportsLoaded.Add("M_SMALLZNBS_JSXM", Report);
                    listM_SMALLZNBS_JSXM = null;

                    //免税
                    SB_SMALL_ZNSBlist = this.ScreenSB_SMALL_ZNSB(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity() { CZWDBH = OperatorSiteCode, BBLXDM = 13 });

                    //增加对小规模纳税人的处理
                    List<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_MSXMEntity> listM_SMALLZNBS_MSXM =
                        Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_MSXMEntity>
                        ("M_SMALLZNBS_MSXM", dTemplate["M_SMALLZNBS_MSXM"].MBNR);

                    if (SB_SMALL_ZNSBlist != null)
                    {
                        if (SB_SMALL_ZNSBlist != null && SB_SMALL_ZNSBlist.Count > 0)
                        {
                            if (SB_SMALL_ZNSBlist != null && SB_SMALL_ZNSBlist.Count > 0)
                            {
                                ExemptionItemsCheck.IsChecked = true;
                            }
                            // Padding and copying work as in the deduction block, except that
                            // exemption rows take no ID from CZWDXH.
                            while (listM_SMALLZNBS_MSXM.Count < SB_SMALL_ZNSBlist.Count)
                            {
                                listM_SMALLZNBS_MSXM.Add(new Mibeto.KJPT.ClientEntity.M_SMALLZNBS_MSXMEntity());
                            }

                            for (int j = 0; j < SB_SMALL_ZNSBlist.Count; j++)
                            {
                                if (!string.IsNullOrEmpty(SB_SMALL_ZNSBlist[j].SJ))
                                {
                                    listM_SMALLZNBS_MSXM[j].MSXZDM = SB_SMALL_ZNSBlist[j].SJ;
                                }
                                if (!string.IsNullOrEmpty(SB_SMALL_ZNSBlist[j].SJ1))
                                {
                                    listM_SMALLZNBS_MSXM[j].MSXZMC = SB_SMALL_ZNSBlist[j].SJ1;
                                }
                                if (SB_SMALL_ZNSBlist[j].SJ2 != null)
                                {
                                    listM_SMALLZNBS_MSXM[j].MZXSE = SB_SMALL_ZNSBlist[j].SJ2;
                                }
                                if (SB_SMALL_ZNSBlist[j].SJ3 != null)
                                {
                                    listM_SMALLZNBS_MSXM[j].SJKCJE = SB_SMALL_ZNSBlist[j].SJ3;
                                }
                                if (SB_SMALL_ZNSBlist[j].BY1 != null)
                                {
                                    listM_SMALLZNBS_MSXM[j].MSE = SB_SMALL_ZNSBlist[j].BY1;
                                }
                                if (!string.IsNullOrEmpty(SB_SMALL_ZNSBlist[j].ZJ))
                                {
                                    listM_SMALLZNBS_MSXM[j].ZJ = SB_SMALL_ZNSBlist[j].ZJ;
                                }
                                listM_SMALLZNBS_MSXM[j].BES = KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                            }
                        }
                    }

                    //免税报表加载处理
                    Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_MSXMEntity> MSReport = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_MSXMEntity>("M_SMALLZNBS_MSXM", "MSMALLZNBSMSXM", dTemplate["M_SMALLZNBS_MSXM"].MBNR, listM_SMALLZNBS_MSXM, IsReadOnly);

                    // As with the deduction grid, a null result empties the exemption grid, while
                    // an empty list keeps the template rows.
                    if (SB_SMALL_ZNSBlist == null)
                    {
                        MSReport.DataSource.Clear();
                        MSReport.DataBinding(MSReport.DataSource);
                    }
                    dReportsLoaded.Add("M_SMALLZNBS_MSXM", MSReport);
                    listM_SMALLZNBS_MSXM = null;

                    //固定扣减项目
                    SB_SMALL_ZNSBlist = this.ScreenSB_SMALL_ZNSB(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity() { CZWDBH = OperatorSiteCode, BBLXDM = 15 });
                    if (SB_SMALL_ZNSBlist != null)
                    {
                        // A non-null result sets the sync box even when it holds no rows.
                        // AllReliefDetailsCheck is only ever set to true here, never cleared.
                        this.DeductionSyncCheck.IsChecked = true;
                        if (this.DeductionItemsCheck.IsChecked == true
                            && this.ExemptionItemsCheck.IsChecked == true)
                        {
                            this.AllReliefDetailsCheck.IsChecked = true;
                        }

                        // The field must already hold a list. Rows left from an earlier load are
                        // overwritten by index and are not removed, so a longer earlier list keeps
                        // its extra rows.
                        while (listM_SMALLZNBS_JSXMsk.Count < SB_SMALL_ZNSBlist.Count)
                        {
                            listM_SMALLZNBS_JSXMsk.Add(new Mibeto.KJPT.ClientEntity.M_SMALLZNBS_JSXMEntity());
                        }

                        for (int j = 0; j < SB_SMALL_ZNSBlist.Count; j++)
                        {
                            if (!string.IsNullOrEmpty(SB_SMALL_ZNSBlist[j].SJ))
                            {
                                listM_SMALLZNBS_JSXMsk[j].JSXZDM = SB_SMALL_ZNSBlist[j].SJ;
                            }
                            if (!string.IsNullOrEmpty(SB_SMALL_ZNSBlist[j].SJ1))
                            {
                                listM_SMALLZNBS_JSXMsk[j].JSXZMC = SB_SMALL_ZNSBlist[j].SJ1;
                            }
                            if (SB_SMALL_ZNSBlist[j].SJ2 != null)
                            {
                                listM_SMALLZNBS_JSXMsk[j].QCYE = SB_SMALL_ZNSBlist[j].SJ2;
                            }
                            if (SB_SMALL_ZNSBlist[j].SJ3 != null)
                            {
                                listM_SMALLZNBS_JSXMsk[j].BQFSE = SB_SMALL_ZNSBlist[j].SJ3;
                            }
                            if (SB_SMALL_ZNSBlist[j].BY1 != null)
                            {
                                listM_SMALLZNBS_JSXMsk[j].BQSJDJSE = SB_SMALL_ZNSBlist[j].BY1;
                            }
                            if (SB_SMALL_ZNSBlist[j].CZWDXH != null)
                            {
                                listM_SMALLZNBS_JSXMsk[j].ID = Convert.ToInt32(SB_SMALL_ZNSBlist[j].CZWDXH);
                            }
                            if (!string.IsNullOrEmpty(SB_SMALL_ZNSBlist[j].ZJ))
                            {
                                listM_SMALLZNBS_JSXMsk[j].ZJ = SB_SMALL_ZNSBlist[j].ZJ;
                            }
                            listM_SMALLZNBS_JSXMsk[j].BES = KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                        }
                    }
                }
                // When pageStatus is not 1, this is just the helper's dictionary.
                return dReportsLoaded;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region 一些方法
        /// <summary>
        ///  根据参数查询SB_SMALL_ZNSB数据
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity> ScreenSB_SMALL_ZNSB(Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity entity)
        {
            try
            {
                // A new service client is created for each call and disposed by the using block.
                // The filter entity is sent together with the logged-in user entity.
                using (Mibeto.KJPT.Client.Server.MibetoService.MibetoServiceClient Client = Commons.Common.GenerateMibetoServiceClient())
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity[] entitys = Client.ScreenSB_SMALL_ZNSB(Commons.App.loginResultEntity.userEntity, entity);
                    if (entitys != null)
                    {
                        // A null array from the service is returned as null, not as an empty list;
                        // the loader treats the two cases differently.
                        return entitys.ToList();
                    }
                    return null;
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
