/*
 * Handles the buttons, cell clicks and cell edits of the VAT general report form, as one part of
 * VatBasicDataControl. Saving first removes the stored report for the current period key, both
 * through the service and locally. It then calls SaveVATReport and sets filingStatus and the
 * button state from the result. OK runs the same save and then closes the tab. The cell handlers
 * split the sender's Name on '_' to get the column (part 1), row (part 2) and grid name (part 3),
 * then open pick dialogs, recompute values through CellGS, or lock, hide and clear cells. Every
 * handler that returns bool? returns null on every path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using System.ServiceModel;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Markup;
using FabTab;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatBasicDataControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatBasicDataControl : UserControl
    {
        #region 代码开始
        /// <summary>
        /// 保存（暂存）
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Any exception here, including a period box whose text Convert.ToDateTime cannot
            // read, ends in the error box at the catch, so callers such as btnOK_Click never see
            // it.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The key is built from the form's code and the two period dates, so it names
                    // one report per code and period.
                    string mainTableKey = Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(PeriodStartBox.Text), Convert.ToDateTime(PeriodEndBox.Text));
                    // The report under this key is removed from the service first and then from
                    // the local store, before SaveVATReport writes the form again.
                    client.DeleteVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, mainTableKey);
                    new UC_VATDeleteReportBLL().DeleteVATGeneralTaxpayerReport(mainTableKey);
                }
                // A non-empty result from SaveVATReport counts as success; null or "" counts as
                // failure and leads to the "0" status below.
                string str = SaveVATReport();
                if (!string.IsNullOrEmpty(str))
                {
                    // "1" marks the form as saved; CellValueChange sets it back to "0" on any
                    // later edit.
                    filingStatus = "1";
                    ChangeButtonStatus(filingStatus);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Assist, "保存成功。");
                    // A new SB_JBYB record is written only while Common.IsAdd is set. Its two
                    // period dates come from the status entry stored under the selected company
                    // and the key "BDA0610606", not from the period boxes.
                    if (Common.IsAdd)
                    {
                        // The "N" format gives 32 hex digits with no hyphens, which are then
                        // upper-cased.
                        SB_JBYBEntity sb_jbybEntity = new SB_JBYBEntity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                            ISDATA = "1",
                            QYSH = App.SelectedQYXX.QYSH,
                            SSQQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610606"].SBSSQQ),
                            SSQZ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610606"].SBSSQZ)
                        };
                        // With no shown tables, SELECTTABLE is not set on the record at all.
                        if (dicShowTableName != null && dicShowTableName.Count > 0)
                        {
                            // Each key is followed by a comma, so keys A and B give "A,B," with a
                            // trailing comma.
                            string tableName = "";
                            foreach (string str1 in dicShowTableName.Keys)
                            {
                                tableName = tableName + str1 + ",";
                            }
                            sb_jbybEntity.SELECTTABLE = tableName;
                        }
                        InsertSB_JBYB(sb_jbybEntity);
                    }
                    // This return skips the failure branch below.
                    return;
                }
                // Reached only when SaveVATReport returned null or an empty string.
                filingStatus = "0";
                ChangeButtonStatus(filingStatus);
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Assist, "保存失败。");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 确定(关闭当前界面)
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // btnSave_Click catches and reports its own exceptions and gives no result, so the tab
            // closes here even when the save failed.
            try
            {
                btnSave_Click(sender, e);
                Common.CloseTabItemByUserControl(this);
                // This runs only after the tab has been closed.
                Common.TransferOpenNodeFunc();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        
        #endregion

        /// <summary>
        /// 根据减税性质名称，减税性质代码
        /// </summary>
        // member params: sender:触发对象
        // member params: e:事件参数
        private bool? VATDerateTaxCutItemClick(object sender, EventArgs e)
        {
            // The sender's Name holds the column in part 1, the row in part 2 and the grid name in
            // part 3, so a name such as x_2_5_VATJSMSSBBMX1 means column 2, row 5. A name with
            // fewer than four parts throws, which ends in the catch.
            try
            {
                if (sender is TextBlock)
                {
                    string rowIndex = ((TextBlock)sender).Name.Split('_')[2];
                    string colIndex = ((TextBlock)sender).Name.Split('_')[1];
                    string action = ((TextBlock)sender).Name.Split('_')[3];
                    string name = ((TextBlock)sender).Name;
                    // Columns 1 and 2 of the row hold the code and the name. Both are passed to
                    // the dialog joined by '&'.
                    string str1 = rdgVATJSMSSBB_MX1.GetCellValue("1", rowIndex);
                    string str2 = rdgVATJSMSSBB_MX1.GetCellValue("2", rowIndex);
                    // IndexOf must be above 0, so a name that begins with the grid name does not
                    // match.
                    if (name.IndexOf("VATJSMSSBBMX1") > 0)
                    {
                        // Only clicks on the code or name column open the dialog.
                        if (colIndex == "1" || colIndex =="2")                        
                        {
                            JionTheCodeAndNameWindow codeAndNameWindow = new JionTheCodeAndNameWindow(this.InitdicForJS, str1 + "&" + str2, "增值税减税性质代码及名称", "减税性质代码", "减税性质名称", str_ZZS_PZZLDM);
                            codeAndNameWindow.ShowDialog();
                            // ReturnValue is read as parts split on '|'. If ReturnValue is null,
                            // Split throws and the catch reports it.
                            string[] strArray = codeAndNameWindow.ReturnValue.Split('|');
                            // Three or more parts are needed. For "A|B|C", column 1 gets "A" and
                            // column 2 gets "B|C". Any later parts are dropped.
                            if (strArray != null && ((IEnumerable<string>)strArray).Count<string>() > 2)
                            {
                                rdgVATJSMSSBB_MX1.SetCellValue(strArray[0], "1", rowIndex);
                                rdgVATJSMSSBB_MX1.SetCellValue(strArray[1] + "|" + strArray[2], "2", rowIndex);
                                ChangeButtonStatus("0");
                            }
                            else                             
                            {
                                // With fewer than three parts, such as a cancelled or empty
                                // choice, both cells are cleared.
                                rdgVATJSMSSBB_MX1.SetCellValue("", "1", rowIndex);
                                rdgVATJSMSSBB_MX1.SetCellValue("", "2", rowIndex);
                            }
                        }
                    }
                }
                return new bool?();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return new bool?();
            }
        }

        /// <summary>
        /// 根据免税性质名称，免税性质代码
        /// </summary>
        // member params: sender:触发对象
        // member params: e:事件参数
        private bool? VATDerateExemptionItemClick(object sender, EventArgs e)
        {
            // Works like VATDerateTaxCutItemClick, but on the second detail grid and with the
            // InitdicForMS list.
            try
            {
                if (sender is TextBlock)
                {
                    string rowIndex = ((TextBlock)sender).Name.Split('_')[2];
                    string colIndex = ((TextBlock)sender).Name.Split('_')[1];
                    string action = ((TextBlock)sender).Name.Split('_')[3];
                    string name = ((TextBlock)sender).Name;
                    string str1 = rdgVATJSMSSBB_MX2.GetCellValue("1", rowIndex);
                    string str2 = rdgVATJSMSSBB_MX2.GetCellValue("2", rowIndex);
                    // IndexOf must be above 0, so a name that begins with the grid name does not
                    // match.
                    if (name.IndexOf("VATJSMSSBBMX2") > 0)
                    {
                        if (colIndex == "1" || colIndex == "2")
                        {
                            JionTheCodeAndNameWindow codeAndNameWindow = new JionTheCodeAndNameWindow(this.InitdicForMS, str1 + "&" + str2, "增值税免税性质代码及名称", "免税性质代码", "免税性质名称", str_ZZS_PZZLDM);
                            codeAndNameWindow.ShowDialog();
                            string[] strArray = codeAndNameWindow.ReturnValue.Split('|');
                            // "A|B|C" gives code "A" in column 1 and "B|C" in column 2. With fewer
                            // than three parts, both cells are cleared.
                            if (strArray != null && ((IEnumerable<string>)strArray).Count<string>() > 2)
                            {
                                rdgVATJSMSSBB_MX2.SetCellValue(strArray[0], "1", rowIndex);
                                rdgVATJSMSSBB_MX2.SetCellValue(strArray[1] + "|" + strArray[2], "2", rowIndex);
                                ChangeButtonStatus("0");
                            }
                            else
                            {
                                rdgVATJSMSSBB_MX2.SetCellValue("", "1", rowIndex);
                                rdgVATJSMSSBB_MX2.SetCellValue("", "2", rowIndex);
                            }
                        }
                    }
                }
                return new bool?();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return new bool?();
            }
        }

        /// <summary>
        /// 根据源头项目名称，源头企业税号
        /// </summary>
        // member params: sender:触发对象
        // member params: e:事件参数
        private bool? VATYSXMItemClick(object sender, EventArgs e)
        {
            // Lets the user choose a source project from listCSGLYS for a row. The choice fills
            // the code, name and two rates, then the row is recomputed and its cells are locked to
            // match.
            try
            {
                if (sender is TextBlock)
                {
                    string rowIndex = ((TextBlock)sender).Name.Split('_')[2];
                    string colIndex = ((TextBlock)sender).Name.Split('_')[1];
                    string action = ((TextBlock)sender).Name.Split('_')[3];
                    string name = ((TextBlock)sender).Name;
                    string str1 = rdgVATYGZSFFXCSMXB.GetCellValue("1", rowIndex);
                    string str2 = rdgVATYGZSFFXCSMXB.GetCellValue("2", rowIndex);
                    // Rows marked Delete are left out, and rowIndex is then used as a position in
                    // this filtered list. The grid row number must therefore equal the row's
                    // position among rows that are not deleted.
                    List<VATYGZSFFXCSMXBEntity> dataSource = ((IEnumerable<VATYGZSFFXCSMXBEntity>)rdgVATYGZSFFXCSMXB.DataSource).Where<VATYGZSFFXCSMXBEntity>((Func<VATYGZSFFXCSMXBEntity, bool>)(p => p.BES != BaseEntity.BaseEntityState.Delete)).ToList<VATYGZSFFXCSMXBEntity>();
                    string QYSH = (string)null;
                    // When both code and name read "0", no current key is passed to the dialog.
                    // Otherwise the row's stored key is passed.
                    if (str1 == "0" && str2 == "0")
                        QYSH = (string)null;
                    else
                        QYSH = dataSource[Convert.ToInt32(rowIndex)].YYS_YYXMZJ;
                    if (name.IndexOf("VATYGZSFFXCSMXB") > 0)
                    {
                        if (colIndex == "1" || colIndex == "2")
                        {                            
                            JionTheYSXMCodeAndNameWindow choice = new JionTheYSXMCodeAndNameWindow(this.listCSGLYS, QYSH);
                            choice.ShowDialog();
                            // The chosen key is matched against ZJ in listCSGLYS. A dialog result
                            // that matches no entry falls to the else branch and clears the row.
                            IEnumerable<US_CSGLEntity> zj = this.listCSGLYS.Where<US_CSGLEntity>((Func<US_CSGLEntity, bool>)(p => p.ZJ == choice.ReturnValue));
                            if (zj != null && zj.Count<US_CSGLEntity>() > 0)
                            {
                                // If the same entry is chosen again, nothing is rewritten or
                                // recomputed.
                                if (zj.First<US_CSGLEntity>().ZJ != QYSH)
                                {
                                    rdgVATYGZSFFXCSMXB.SetCellValue(zj.First<US_CSGLEntity>().SCBM, "1", rowIndex);
                                    rdgVATYGZSFFXCSMXB.SetCellValue(zj.First<US_CSGLEntity>().SCMC, "2", rowIndex);
                                    // The rate text has its "%" removed and is divided by 100 and
                                    // rounded to two places, so "17%" becomes 0.17. Text that is
                                    // not a number after "%" is removed throws, and the catch
                                    // reports it.
                                    rdgVATYGZSFFXCSMXB.SetCellValue(
                                        Math.Round(double.Parse(zj.First<US_CSGLEntity>().SCSJ.Replace("%", "")) / 100, 2).ToString(), "3", rowIndex, true, true);
                                    rdgVATYGZSFFXCSMXB.SetCellValue(
                                        Math.Round(double.Parse(zj.First<US_CSGLEntity>().SCBYSJ.Replace("%", "")) / 100, 2).ToString(), "4", rowIndex, true, true);


                                    // CellGS reads column 3, just set above, so it must run after
                                    // the rate write.
                                    CellGS(rowIndex);
                                    // ISShowCell then locks or unlocks columns 8, 12 and 13 using
                                    // the flags of the chosen entry.
                                    ISShowCell(choice.ReturnValue, rowIndex);
                                    // The new key is stored on the entity, so the next click
                                    // passes it to the dialog and to the sameness check.
                                    dataSource[Convert.ToInt32(rowIndex)].YYS_YYXMZJ = choice.ReturnValue;
                                    ChangeButtonStatus("0");
                                }
                            }
                            else
                            {
                                // Columns 1 to 4 are cleared and the stored key is emptied, so the
                                // next click passes "" as the current key.
                                rdgVATYGZSFFXCSMXB.SetCellValue("", "1", rowIndex);
                                rdgVATYGZSFFXCSMXB.SetCellValue("", "2", rowIndex);
                                rdgVATYGZSFFXCSMXB.SetCellValue("", "3", rowIndex);
                                rdgVATYGZSFFXCSMXB.SetCellValue("", "4", rowIndex);
                                dataSource[Convert.ToInt32(rowIndex)].YYS_YYXMZJ = "";
                            }
                        }
                    }
                }
                return new bool?();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return new bool?();
            }
        }
        #region 表格内增加删除行
        /// <summary>
        /// Only the report name "VATYGZSFFXCSMXB" has any effect. For that name, column 10 of every
        /// row in the grid's DataSource is set to read-only.
        /// </summary>
        public bool? DeleteOrAddRow(string reportname, string deleteoradd)
        {
            // A null grid or an empty DataSource skips the loop.
            if (reportname == "VATYGZSFFXCSMXB"
                && rdgVATYGZSFFXCSMXB != null
                && rdgVATYGZSFFXCSMXB.DataSource.Count != 0)
            {
                for (int rowIndex = 0; rowIndex < rdgVATYGZSFFXCSMXB.DataSource.Count; rowIndex++)
                {
                    rdgVATYGZSFFXCSMXB.SetCellIsReadOnly("10", rowIndex.ToString(), true);
                }
            }
            return new bool?();
        }
        #endregion
        #region 表格内文本框内容修改
        /// <summary>
        /// Shared change handler for grid TextBoxes and ComboBoxes. A sender of any other type
        /// still resets the filing status.
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any edit marks the form as unsaved before anything else runs, even if a later
                // step throws.
                filingStatus = "0";
                ChangeButtonStatus("0");
                TextBox cellItem = sender as TextBox;

                if (cellItem != null)
                {
                    // Part 2 of the Name is the row, part 1 the column and part 3 the grid name,
                    // as in the click handlers.
                    string tag = cellItem.Name.Split('_')[2];
                    string columnIndex = cellItem.Name.Split('_')[1];
                    string action = cellItem.Name.Split('_')[3];
                    //汇总纳税企业分支机构信息
                    if (action.Equals("VATHZNSQYFZJGXX"))
                    {
                        // Only edits to columns 3, 6, 9 and 12 of this grid trigger SellEarning.
                        if (columnIndex=="3" || columnIndex == "6" || columnIndex == "9" || columnIndex == "12")
                        {
                            SellEarning();
                        }
                    }
                    //主表第33行变动时更新总机构应补（退）税额
                    if (action.Equals("VATScheduleMaster") && tag == "33")
                    {
                        if (columnIndex == "4" || columnIndex == "6")
                        {
                            // The total is updated only when IsHZNSQYBZ is set. It is skipped when
                            // either cell is empty, and text that decimal.Parse cannot read ends
                            // in the catch.
                            if (vatBasicData.IsHZNSQYBZ)
                            {
                                string text11 = rdgVATScheduleMaster.GetCellValue("4", "33", true);
                                string text13 = rdgVATScheduleMaster.GetCellValue("6", "33", true);
                                if (!string.IsNullOrEmpty(text11) && !string.IsNullOrEmpty(text13))
                                {
                                    // Columns 4 and 6 of row 33 are added and shown with two
                                    // decimals and group separators, so 1200.5 and 300 give
                                    // "1,500.50" under a culture that groups with commas.
                                    txtZJG_YBTSE.Text = (decimal.Parse(text11) + decimal.Parse(text13)).ToString("N2");
                                }
                            }
                        }
                    }
                    //营改增税负分析测算明细表
                    if (action.Equals("VATYGZSFFXCSMXB"))
                    {
                        if (columnIndex == "10")
                        {
                            // A change to column 10 recomputes column 11 of the same row only.
                            CellGS(tag);
                        }
                    }

                    //主表第10、18行变动时重新计算营改增税负分析测算明细表
                    if (action.Equals("VATScheduleMaster"))
                    {
                        // CellGS reads rows 10 and 18 of the main grid, so a change to columns 4
                        // or 6 in either row recomputes every row of the analysis grid.
                        if ((tag == "10" && (columnIndex == "4" || columnIndex == "6"))
                             || (tag == "18" && (columnIndex == "4" || columnIndex == "6")))
                        {
                            // The counter walks the DataSource in order, so rows marked Delete are
                            // recomputed as well.
                            int rr = 0;
                            foreach (var item in rdgVATYGZSFFXCSMXB.DataSource)
                            {
                                CellGS(rr.ToString());
                                rr++;
                            }
                            rdgVATYGZSFFXCSMXB.SetCellValue(rdgVATYGZSFFXCSMXB.GetCellValue("7", "0"), "7", "0", true, true);
                        }
                    }
                }

                ComboBox cmb = sender as ComboBox;
                // SelectedIndex -1 means nothing is selected, so that case is skipped.
                if (cmb != null && cmb.SelectedIndex != -1)
                {
                    //抵扣税费审核
                    if (cmb.Name.Split('_')[3].Equals("VATTaxableDeductionMX2"))
                    {
                        // Column 1 decides whether column 7 of the same row is shown. Value "0"
                        // shows it. Any other value hides it and resets it to "False", so no
                        // hidden value stays set.
                        if (cmb.Name.Split('_')[1].Equals("1"))
                        {
                            if (cmb.SelectedValue != null && cmb.SelectedValue.ToString().Equals("0"))
                            {
                                this.rdgVATTaxableDeduction_MX2.SetCellVisibility("7", cmb.Name.Split('_')[2], System.Windows.Visibility.Visible);
                            }
                            else
                            {
                                this.rdgVATTaxableDeduction_MX2.SetCellVisibility("7", cmb.Name.Split('_')[2], System.Windows.Visibility.Collapsed);
                                this.rdgVATTaxableDeduction_MX2.SetCellValue("False", "7", cmb.Name.Split('_')[2], false, true);
                            }
                        }
                    }

                    //增值税运输发票抵扣清单
                    if (cmb.Name.Split('_')[3].Equals("VATTransportInvoiceDeduction"))
                    {
                        if (cmb.Name.Split('_')[1].Equals("1"))
                        {
                            // The check runs only when value "3" is picked in column 1.
                            if (cmb.Parent!=null&&cmb.SelectedValue!=null && cmb.SelectedValue.ToString().Equals("3"))
                            {
                                // The grid is reached by walking up a fixed parent chain: Border,
                                // Grid, ScrollViewer, Border, Grid, ScrollViewer, Grid. If any
                                // step is of another type, the cast gives null, the next .Parent
                                // throws, and the catch reports it.
                                ReportDataGridNew<VATTransportInvoiceDeductionEntity> reportDataGrid = (((((((cmb.Parent as Border).Parent as Grid).Parent as ScrollViewer).Parent as Border).Parent as Grid).Parent as ScrollViewer).Parent as Grid).Parent as ReportDataGridNew<VATTransportInvoiceDeductionEntity>;
                                if (reportDataGrid != null)
                                {
                                    // The scan covers rows not marked Delete. The first row whose
                                    // InvoicesValue is already "铁路运输" resets this ComboBox to
                                    // index 0, shows the warning and stops the scan.
                                    foreach (var item in reportDataGrid.DataSource)
                                    {
                                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                                        {
                                            if(!string.IsNullOrEmpty(item.InvoicesValue) && item.InvoicesValue.Equals("铁路运输"))
                                            {
                                                cmb.SelectedIndex = 0;
                                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "《增值税运输发票抵扣清单》中只能有一行的“发票种类”选择为“铁路运输”。");
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //增值税运输发票抵扣清单
                    if (cmb.Name.Split('_')[3].Equals("VATTransportInvoiceDeduction"))
                    {
                        if (cmb.Name.Split('_')[1].Equals("1"))
                        {
                            // This block reads SelectedValue again, after the block above may have
                            // reset the selection to index 0.
                            if ((cmb.SelectedValue != null && cmb.SelectedValue.ToString() == "3" )
                                || (cmb.SelectedValue.ToString() == "4")
                                || (cmb.SelectedValue.ToString() == "5")
                                || (cmb.SelectedValue.ToString() == "6")
                                )
                            {
                                // The row's entity comes from the ComboBox's Tag. If Tag holds no
                                // VATTransportInvoiceDeductionEntity, the fields are left as they
                                // are but the cells are still locked.
                                VATTransportInvoiceDeductionEntity entity = cmb.Tag as VATTransportInvoiceDeductionEntity;

                                if (entity != null)
                                {
                                    // For values 3 to 6, the invoice count is forced to "1" and
                                    // the invoice, carrier and tax bureau fields are cleared.
                                    entity.TheInvoiceNumber = "1";
                                    entity.InvoiceCode = null;
                                    entity.InvoiceNumber = null;
                                    entity.InvoiceDate = null;
                                    entity.TransportUnitName = null;
                                    entity.TaxpayerNumberTransportUnits = null;
                                    entity.NameOfLocalTaxationBureau = null;
                                    entity.LocalTaxationBureau = null;
                                }
                                // Columns 2 to 8 (seven columns) of the row become read-only. Any
                                // other value unlocks the same seven columns in the else branch.
                                for (int columnIndex = 2; columnIndex < 9; columnIndex++)
                                {
                                    this.rdgVATTransportInvoiceDeduction.SetCellIsReadOnly(columnIndex.ToString(), cmb.Name.Split('_')[2], true);
                                }
                            }
                            else
                            {
                                for (int columnIndex = 2; columnIndex < 9; columnIndex++)
                                {
                                    this.rdgVATTransportInvoiceDeduction.SetCellIsReadOnly(columnIndex.ToString(), cmb.Name.Split('_')[2], false);
                                }
                            }
                        }
                    }
                }

                return new bool?();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return new bool?();
            }
        }
        #endregion
        #region 初始化表格数据
        /// <summary>
        /// Runs after a grid has bound its data, and brings the hide and lock state in line with
        /// the loaded values, as CellValueChange does for live edits.
        /// </summary>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                if (uc.Name.Equals("VATTaxableDeductionMX2"))
                {
                    ReportDataGridNew<VATTaxableDeduction_MX2Entity> ve = uc as ReportDataGridNew<VATTaxableDeduction_MX2Entity>;
                    if (ve != null)
                    {
                        for (int rowIndex = 0; rowIndex < ve.DataSource.Count; rowIndex++)
                        {
                            string text11 = ve.GetCellValue("1", rowIndex.ToString());
                            // This is the rule from the ComboBox handler: column 7 stays visible
                            // only where column 1 is empty or "0".
                            if (!string.IsNullOrEmpty(text11) && !text11.Equals("0"))
                            {
                                ve.SetCellVisibility("7", rowIndex.ToString(), System.Windows.Visibility.Collapsed);
                            }

                        }
                    }
                }

                if (uc.Name.Equals("VATTransportInvoiceDeduction"))
                {
                    ReportDataGridNew<VATTransportInvoiceDeductionEntity> ve = uc as ReportDataGridNew<VATTransportInvoiceDeductionEntity>;
                    if (ve != null)
                    {
                        for (int rowIndex = 0; rowIndex < ve.DataSource.Count; rowIndex++)
                        {
                            // Rows marked Delete are skipped, but rowIndex still counts them, so
                            // it matches the full DataSource position.
                            if (ve.DataSource[rowIndex].BES != BaseEntity.BaseEntityState.Delete)
                            {
                                string text11 = ve.GetCellValue("1", rowIndex.ToString());
                                // The same values 3 to 6 as in CellValueChange clear the invoice
                                // fields and lock columns 2 to 8.
                                if (!string.IsNullOrEmpty(text11) && (text11.Equals("3") || (text11.Equals("4") || text11.Equals("5") || text11.Equals("6"))))
                                {
                                    VATTransportInvoiceDeductionEntity entity = ve.DataSource[rowIndex];
                                    if (entity != null)
                                    {
                                        entity.TheInvoiceNumber = "1";
                                        entity.InvoiceCode = null;
                                        entity.InvoiceNumber = null;
                                        entity.InvoiceDate = null;
                                        entity.TransportUnitName = null;
                                        entity.TaxpayerNumberTransportUnits = null;
                                        entity.NameOfLocalTaxationBureau = null;
                                        entity.LocalTaxationBureau = null;
                                    }
                                    for (int columnIndex = 2; columnIndex < 9; columnIndex++)
                                    {
                                        // The lock is applied to the form's
                                        // rdgVATTransportInvoiceDeduction field, not to the grid
                                        // passed in as uc.
                                        this.rdgVATTransportInvoiceDeduction.SetCellIsReadOnly(columnIndex.ToString(), rowIndex.ToString(), true);
                                    }
                                }
                            }
                        }
                    }
                }

                return new bool?();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return new bool?();
            }

        }
        #endregion
        #region 营改增税负分析测算
        /// <summary>
        /// Recomputes column 11 of one analysis row from the row's column 10 and rows 10 and 18 of
        /// the main grid. Empty cells count as 0. Text that double.Parse cannot read throws with no
        /// catch here, so the caller's catch reports it.
        /// </summary>
        public void CellGS(string row)
        {
            // Column 3 holds the rate that VATYSXMItemClick writes as a fraction, such as 0.17.
            double sl = 0;
            if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMXB.GetCellValue("3", row)))
            {
                sl = double.Parse(this.rdgVATYGZSFFXCSMXB.GetCellValue("3", row));//税率
            }

            double xgqjbfd = 0;
            double xgqjbke = 0;
            double xgqfdbfd = 0;
            double xgqfdbke = 0;

            // These are columns 4 and 6 of main rows 10 and 18. Their two sums form the ratio
            // below.
            if (!string.IsNullOrEmpty(this.rdgVATScheduleMaster.GetCellValue("4", "10", false)))
            {
                xgqjbfd = double.Parse(this.rdgVATScheduleMaster.GetCellValue("4", "10", false));
            }
            if (!string.IsNullOrEmpty(this.rdgVATScheduleMaster.GetCellValue("6", "10", false)))
            {
                xgqjbke = double.Parse(this.rdgVATScheduleMaster.GetCellValue("6", "10", false));
            }
            if (!string.IsNullOrEmpty(this.rdgVATScheduleMaster.GetCellValue("4", "18", false)))
            {
                xgqfdbfd = double.Parse(this.rdgVATScheduleMaster.GetCellValue("4", "18", false));
            }
            if (!string.IsNullOrEmpty(this.rdgVATScheduleMaster.GetCellValue("6", "18", false)))
            {
                xgqfdbke = double.Parse(this.rdgVATScheduleMaster.GetCellValue("6", "18", false));
            }

            double djc = 0;
            if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMXB.GetCellValue("3", row, false)))
            {
                djc = double.Parse(this.rdgVATYGZSFFXCSMXB.GetCellValue("3", row, false));
            }

            double bhsxse = 0;

            if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMXB.GetCellValue("9", row, false)))
            {
                bhsxse = double.Parse(this.rdgVATYGZSFFXCSMXB.GetCellValue("9", row, false));
            }

            double se = 0;

            if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMXB.GetCellValue("5", row, false)))
            {
                se = double.Parse(this.rdgVATYGZSFFXCSMXB.GetCellValue("5", row, false));
            }

            double sfjcje = 0;

            if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMXB.GetCellValue("10", row, false)))
            {
                sfjcje = double.Parse(this.rdgVATYGZSFFXCSMXB.GetCellValue("10", row, false));
            }

            // Column 11 first gets the plain column 10 value. The branch at the end overwrites it.
            this.rdgVATYGZSFFXCSMXB.SetCellValue(sfjcje.ToString(), "11", row, true, true);

            double djcbl = 0;
            // If either sum rounds to 0.00, the ratio is set to 0, so no division by zero can
            // occur.
            if (Math.Round(xgqjbfd + xgqjbke, 2) == 0 ||
             Math.Round(xgqfdbfd + xgqfdbke, 2) == 0
          )
            {
                djcbl = 0;
            }
            else
            {
                // Example: column 10 of 1000, row 10 sums of 50000 and row 18 sums of 20000 give
                // 1000 / 50000 × 20000 = 400.
                djcbl = (sfjcje / Math.Round(xgqjbfd + xgqjbke, 2)) * Math.Round(xgqfdbfd + xgqfdbke, 2);
            }
            // The comparison is exact, so the column 3 text must parse to exactly 0.17, 0.11 or
            // 0.06 to get the ratio. Any other rate keeps the plain column 10 value.
            if (sl == 0.17 || sl == 0.11 || sl == 0.06)
            {
                this.rdgVATYGZSFFXCSMXB.SetCellValue(djcbl.ToString(), "11", row, true, true);
            }
            else
            {
                this.rdgVATYGZSFFXCSMXB.SetCellValue(sfjcje.ToString(), "11", row, true, true);
            }
        }

        /// <summary>
        /// Sets columns 8, 12 and 13 of a row from the BY1 and BY2 flags of the listCSGLYS entry
        /// with key csglzj. An empty key does nothing.
        /// </summary>
        public void ISShowCell(string csglzj, string row)
        {
            try
            {
                if (!string.IsNullOrEmpty(csglzj))
                {
                    // First throws when no entry has this key. The catch below rethrows it to the
                    // caller.
                    US_CSGLEntity entity = this.listCSGLYS.Where(p => p.ZJ == csglzj).First();

                    if (entity != null)
                    {
                        // BY1 "N" zeroes column 8, locks it and explains why in the tooltip. Any
                        // other BY1 unlocks it and clears the tooltip.
                        if (entity.BY1 == "N")
                        {
                            this.rdgVATYGZSFFXCSMXB.SetCellValue("0", "8", row, true, true);
                            this.rdgVATYGZSFFXCSMXB.SetCellIsReadOnly("8", row.ToString(), true);
                            // The tooltip counts rows from 1, so grid row "0" is described as row
                            // 1.
                            this.rdgVATYGZSFFXCSMXB.SetCellTooltip("8", row.ToString(), "税务系统中获取的“增值税差额征收标记”为“否”，不能填写第" + (Convert.ToInt32(row) + 1).ToString() + "行4列");
                        }
                        else
                        {
                            this.rdgVATYGZSFFXCSMXB.SetCellIsReadOnly("8", row.ToString(), false);
                            this.rdgVATYGZSFFXCSMXB.SetCellTooltip("8", row.ToString(), "");
                        }

                        // BY2 "N" zeroes and locks both column 12 and column 13, each with its own
                        // tooltip. Any other value unlocks both.
                        if (entity.BY2 == "N")
                        {
                            this.rdgVATYGZSFFXCSMXB.SetCellValue("0", "12", row, true, true);
                            this.rdgVATYGZSFFXCSMXB.SetCellIsReadOnly("12", row.ToString(), true);
                            this.rdgVATYGZSFFXCSMXB.SetCellTooltip("12", row.ToString(), "税务系统中获取的“营业税差额征收标记”为“否”，不能填写第" + (Convert.ToInt32(row) + 1).ToString() + "行8列");


                            this.rdgVATYGZSFFXCSMXB.SetCellValue("0", "13", row, true, true);
                            this.rdgVATYGZSFFXCSMXB.SetCellIsReadOnly("13", row.ToString(), true);
                            this.rdgVATYGZSFFXCSMXB.SetCellTooltip("13", row.ToString(), "税务系统中获取的“营业税差额征收标记”为“否”，不能填写第" + (Convert.ToInt32(row) + 1).ToString() + "行9列");
                        }
                        else
                        {
                            this.rdgVATYGZSFFXCSMXB.SetCellIsReadOnly("12", row.ToString(), false);
                            this.rdgVATYGZSFFXCSMXB.SetCellIsReadOnly("13", row.ToString(), false);
                            this.rdgVATYGZSFFXCSMXB.SetCellTooltip("12", row.ToString(), "");
                            this.rdgVATYGZSFFXCSMXB.SetCellTooltip("13", row.ToString(), "");
                        }
                    }
                }
            }

            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        /// <summary>
        /// 开户银行选择事件
        /// </summary>
        private void cmbKHYH_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Copies the chosen bank's account number into txtZJG_YHZH. Items must be
            // KHYHXXEntity, because any other item type makes entity null and the next line
            // throws, with no catch here.
            ComboBox cmbKHYH = sender as ComboBox;
            if (cmbKHYH != null && cmbKHYH.SelectedItem != null)
            {
                KHYHXXEntity entity = cmbKHYH.SelectedItem as KHYHXXEntity;
                this.txtZJG_YHZH.Text = entity.KHYHZH;
            }
        }
        /// <summary>
        /// 金额格式转换为千分位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_LostFocus(object sender, RoutedEventArgs e)
        {
            // Formats the amount with two decimals and group separators, so "1234.5" becomes
            // "1,234.50". decimal.Parse accepts group separators, so a second blur reads its own
            // output again.
            try
            {
                TextBox tbItem = sender as TextBox;
                // An empty box is left as it is. Text that cannot be parsed ends in the error box
                // and is not changed, and a sender that is not a TextBox also ends there.
                if (tbItem.Text != "")
                    tbItem.Text = decimal.Parse(tbItem.Text).ToString("N2");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
    }
}
