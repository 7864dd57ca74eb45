/*
 * Reacts to edits, data loading and code-and-name picks in the VAT report control's grids by
 * recalculating dependent cells and switching cells between editable, read-only, visible and
 * hidden. Handlers find the cell that raised an event by splitting the sending control's Name on
 * underscores. Going by the grid calls, segment 1 is the column passed as the first argument and
 * segment 2 the row passed as the second, and in CellValueChange segment 3 names the table.
 * CellValueChange dispatches on that table name to CellGS, GetFB1IsReadOnly or
 * ComputingHZNSZZSFPB. DataBindingFinish re-applies on load the visibility and read-only rules
 * that the combo-box branches apply on edit. The event handlers show exceptions in a message box
 * and return null, while the helper methods pass exceptions on to their caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// 单元格值发生改变事件
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            // Any exception below is shown through ShowSystemErrorMesssgeBoxMibeto and null is
            // returned. That includes a control Name with fewer than four underscore segments and
            // a non-numeric cell value given to double.Parse.
            try
            {
                // The fill status is reset to "0" and the buttons refreshed before the sender is
                // inspected, so a change from a control that no branch recognises still updates
                // the button state.
                FillStatus = "0";
                ChangeButtonStatus(FillStatus);

                if (sender is TextBox)
                {
                    // cellName holds segment 2, which the calls below use as the row argument, as
                    // in CellGS(cellName) and GetFB1IsReadOnly(cellName). cellrow holds segment 1,
                    // which they use as the column argument.
                    var cellName = (sender as TextBox).Name.Split('_')[2];//列名
                    var cellrow = (sender as TextBox).Name.Split('_')[1];//行名
                    var cellTobleName = (sender as TextBox).Name.Split('_')[3];//表名

                    // A table segment that matches no case skips straight to the combo-box checks,
                    // which only act when the sender is a ComboBox.
                    switch (cellTobleName)
                    {
                        case ("VATScheduleMaster"):
                            #region 增值税差额征收价税分离
                            // These are exactly the four master cells that CellGS reads for its
                            // denominator and multiplier: columns 4 and 6 of rows 10 and 18.
                            // Changing any of them therefore recomputes column 11 of every row in
                            // the difference-detail grid.
                            if ((cellName == "10" && (cellrow == "4" || cellrow == "6")) || (cellName == "18" && (cellrow == "4" || cellrow == "6")))
                            {
                                var i = 0;
                                // i counts rows in DataSource enumeration order starting at 0 and
                                // is passed as the row string, so it relies on the grid indexing
                                // its rows in that same order.
                                foreach (VATYGZSFFXCSMXBEntity itemVatyg in this.differenceDetailGrid.DataSource)
                                {
                                    this.CellGS(i.ToString());
                                    i++;
                                }
                                // After all rows are recomputed, cell ("7","0") is written back
                                // with its current value, this time passing true for both trailing
                                // flags.
                                this.differenceDetailGrid.SetCellValue(this.differenceDetailGrid.GetCellValue("7", "0", false), "7", "0", true, true);
                            }
                            #endregion
                            break;
                        case ("VATYBNSRZZSHZNSZJGXX"):
                            #region 当比例＞1时，自动改为1
                            // The ratio in cell ("2","1") is kept between 0 and 1. For example
                            // 1.25 becomes "1.000000", -0.3 becomes "0.000000", and 0.4 is left
                            // untouched. Empty or non-numeric text makes double.Parse throw, and
                            // the outer catch reports it.
                            var jeValue = this.generalTaxInfoGrid.GetCellValue("2", "1", false);
                            if (double.Parse(jeValue) > 1)
                            {
                                // The clamped text is assigned directly to JE1 of the entity at
                                // index 1 of the data source, the same row index that was read
                                // above, rather than through SetCellValue.
                                this.generalTaxInfoGrid.DataSource[1].JE1 = "1.000000";
                            }
                            else if (double.Parse(jeValue) < 0)//当比例<0时，自动改为0
                            {
                                this.generalTaxInfoGrid.DataSource[1].JE1 = "0.000000";
                            }
                            #endregion
                            // The clamp above runs for every edit in this table, but
                            // ComputingHZNSZZSFPB runs only for the cell whose segment 1 is "4"
                            // and segment 2 is "0".
                            if (cellrow == "4" && cellName == "0")
                            {
                                this.ComputingHZNSZZSFPB();
                            }
                            break;
                        case ("VATYGZSFFXCSMXB"):
                            // An edit in column 10 of the difference-detail table recomputes
                            // column 11 of that same row only, unlike the master-table case, which
                            // recomputes every row.
                            if (cellrow == "10")
                            {
                                this.CellGS(cellName);
                            }
                            break;
                        case ("VATSchedule1"):
                            // Only cells ("17","1") and ("17","4") of schedule 1 drive the
                            // read-only state of the matching ("19", row) cell.
                            if (cellrow == "17")
                            {
                                if (cellName == "1" || cellName == "4")
                                {
                                    this.GetFB1IsReadOnly(cellName);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }

                #region （增值税运输发票抵扣清单）选择发票种类是“铁路运输”会弹出提示
                // SelectedIndex -1 means nothing is selected, so clearing a combo box skips both
                // invoice-type rules.
                if (sender is ComboBox && (sender as ComboBox).SelectedIndex != -1)
                {
                    if ((sender as ComboBox).Name.Split('_')[3].Equals("VATTaxableDeductionMX2"))
                    {
                        if ((sender as ComboBox).Name.Split('_')[1].Equals("1")) //操作发票种类
                        {
                            // In the taxable-deduction list, choosing value "0" in column 1 shows
                            // column 7 of that row. Any other value hides that cell and resets its
                            // value to "False". DataBindingFinish hides the same cells when data
                            // is loaded.
                            if ((sender as ComboBox).SelectedValue != null && (sender as ComboBox).SelectedValue.ToString().Equals("0"))
                            {
                                rdgVATTaxableDeduction_MX2.SetCellVisibility("7", (sender as ComboBox).Name.Split('_')[2], Visibility.Visible);
                            }
                            else
                            {
                                rdgVATTaxableDeduction_MX2.SetCellVisibility("7", (sender as ComboBox).Name.Split('_')[2], Visibility.Collapsed);
                                rdgVATTaxableDeduction_MX2.SetCellValue("False", "7", (sender as ComboBox).Name.Split('_')[2], false, true);
                            }
                        }
                    }

                    //VATTransportInvoiceDeduction：(增值税运输发票抵扣清单)
                    if ((sender as ComboBox).Name.Split('_')[3].Equals("VATTransportInvoiceDeduction"))
                    {
                        // The railway-transport check runs only when value "3" is chosen in column
                        // 1 of the transport-invoice list and the combo box has a parent.
                        if ((sender as ComboBox).Name.Split('_')[1].Equals("1") && (sender as ComboBox).Parent != null
                            && (sender as ComboBox).SelectedValue != null && (sender as ComboBox).SelectedValue.ToString().Equals("3"))//操作发票种类
                        {
                            // The owning grid is found by climbing eight Parent links through a
                            // fixed Border, Grid and ScrollViewer nesting. If the layout nests
                            // differently, an as-cast yields null and the next Parent access
                            // throws, which the outer catch reports.
                            var guiTeable = ((((((((sender as ComboBox).Parent as Border).Parent as Grid).Parent as ScrollViewer).Parent as Border).Parent as Grid).Parent as ScrollViewer).Parent as Grid).Parent as ReportDataGrid<VATTransportInvoiceDeductionEntity>;

                            if (guiTeable != null)
                            {
                                // Scans the non-deleted rows. As soon as one already carries the
                                // railway-transport text in InvoicesValue, the combo box goes back
                                // to its first item and a message says only one row may use that
                                // type. The break stops the scan at the first match, so the
                                // message appears at most once.
                                foreach (VATTransportInvoiceDeductionEntity item in guiTeable.DataSource)
                                {
                                    if (item.BES != BaseEntity.BaseEntityState.Deleted && !string.IsNullOrEmpty(item.InvoicesValue) && item.InvoicesValue.Equals("铁路运输"))
                                    {
                                        (sender as ComboBox).SelectedIndex = 0;
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "《增值税运输发票抵扣清单》中只能有一行的“发票种类”选择为“铁路运输”。");
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                #region （增值税运输发票抵扣清单）选择特定发票种类时，关联信息项置为只读
                if (sender is ComboBox && (sender as ComboBox).SelectedIndex != -1)
                {
                    if ((sender as ComboBox).Name.Split('_')[3].Equals("VATTransportInvoiceDeduction"))
                    {
                        if ((sender as ComboBox).Name.Split('_')[1].Equals("1")) //操作发票种类
                        {
                            if ((sender as ComboBox).SelectedValue != null && (sender as ComboBox).SelectedValue.ToString() == "3" || (sender as ComboBox).SelectedValue.ToString() == "4"
                                || (sender as ComboBox).SelectedValue.ToString() == "5" || (sender as ComboBox).SelectedValue.ToString() == "6")
                            {
                                // For types 3 to 6, the row entity held in the combo box's Tag
                                // gets a copy count of "1" and has its invoice code, number, date,
                                // carrier and local tax bureau fields cleared. A Tag of another
                                // type skips the clearing, but the cells below are still locked.
                                VATTransportInvoiceDeductionEntity vatdeduction = (sender as ComboBox).Tag as VATTransportInvoiceDeductionEntity;
                                if (vatdeduction != null)
                                {
                                    vatdeduction.TheInvoiceNumber = "1";//发票份数
                                    vatdeduction.InvoiceCode = null;//发票代码
                                    vatdeduction.InvoiceNumber = null;//发票号码
                                    vatdeduction.InvoiceDate = null;//开票日期
                                    vatdeduction.TransportUnitName = null;//承运单位名称
                                    vatdeduction.TaxpayerNumberTransportUnits = null;//承运单位纳税人识别号
                                    vatdeduction.NameOfLocalTaxationBureau = null;//地方税务局名称
                                    vatdeduction.LocalTaxationBureau = null;//地方税务局
                                }
                                // Columns 2 through 8 of the combo box's row, seven cells in all,
                                // are made read-only.
                                for (int i = 2; i < 9; i++)
                                {
                                    this.rdgVATTransportInvoiceDeduction.SetCellIsReadOnly(i.ToString(), (sender as ComboBox).Name.Split('_')[2], true);
                                }
                            }
                            else
                            {
                                // Any other type unlocks the same seven cells. Fields cleared by
                                // an earlier choice of types 3 to 6 are not restored.
                                for (int i = 2; i < 9; i++)
                                {
                                    this.rdgVATTransportInvoiceDeduction.SetCellIsReadOnly(i.ToString(), (sender as ComboBox).Name.Split('_')[2], false);
                                }
                            }
                        }
                    }
                }
                #endregion
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 根据第17行的值设置第19行是否只读
        /// </summary>
        /// <param name="row">列</param>
        public void GetFB1IsReadOnly(string row)
        {
            try
            {
                // Parses cell ("17", row). A value of exactly zero, such as "0" or "0.00", makes
                // cell ("19", row) read-only, and any other number, such as 12.5, makes it
                // editable. Empty or non-numeric text throws, and the exception is rethrown to the
                // caller.
                double fb1 = double.Parse(rdgVATSchedule1.GetCellValue("17", row, false));
                if (fb1 == 0)
                {
                    rdgVATSchedule1.SetCellIsReadOnly("19", row, true);
                }
                else
                {
                    rdgVATSchedule1.SetCellIsReadOnly("19", row, false);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 输入值
        /// </summary>
        /// <param name="row">行</param>
        public void CellGS(string row)
        {
            // Computes column 11 of one difference-detail row, with bl as the rate from column 3.
            // Blank or "-" cells count as 0 throughout, but other non-numeric text makes
            // double.Parse throw, and nothing here catches it.
            double bl = 0;
            if (ISstringtg(differenceDetailGrid.GetCellValue("3", row, false)))
            {
                bl = double.Parse(differenceDetailGrid.GetCellValue("3", row, false));
            }
            double se = 0;
            double xse = 0;
            double se6 = 0;
            double zxse = 0;
            double zxse6 = 0;
            // The four master cells give two sums, each rounded to two decimals. Columns 4 and 6
            // of row 10 form the denominator, and columns 4 and 6 of row 18 form the multiplier.
            if (ISstringtg(rdgVATScheduleMaster.GetCellValue("4", "10", false)))
            {
                xse = double.Parse(rdgVATScheduleMaster.GetCellValue("4", "10", false));
            }
            if (ISstringtg(rdgVATScheduleMaster.GetCellValue("6", "10", false)))
            {
                se6 = double.Parse(rdgVATScheduleMaster.GetCellValue("6", "10", false));
            }
            if (ISstringtg(rdgVATScheduleMaster.GetCellValue("4", "18", false)))
            {
                zxse = double.Parse(rdgVATScheduleMaster.GetCellValue("4", "18", false));
            }
            if (ISstringtg(rdgVATScheduleMaster.GetCellValue("6", "18", false)))
            {
                zxse6 = double.Parse(rdgVATScheduleMaster.GetCellValue("6", "18", false));
            }
            double zzr = 0;
            if (ISstringtg(differenceDetailGrid.GetCellValue("3", row, false)))
            {
                var bl1 = double.Parse(differenceDetailGrid.GetCellValue("3", row, false));
            }
            if (ISstringtg(differenceDetailGrid.GetCellValue("9", row, false)))
            {
                var jxse1 = double.Parse(differenceDetailGrid.GetCellValue("9", row, false));
            }
            if (ISstringtg(differenceDetailGrid.GetCellValue("5", row, false)))
            {
                var jsse201 = double.Parse(differenceDetailGrid.GetCellValue("5", row, false));
            }
            if (ISstringtg(differenceDetailGrid.GetCellValue("10", row, false)))
            {
                // se is this row's column 10 amount. It is written to column 11 first and then
                // written again below according to the rate.
                se = double.Parse(differenceDetailGrid.GetCellValue("10", row, false));
            }
            differenceDetailGrid.SetCellValue(se.ToString(), "11", row, true, true);
            {
                // If either rounded sum is zero, the proportional amount is 0 instead of a
                // division. Example: se 100, row-10 sum 800 + 200 = 1000 and row-18 sum 300 + 200
                // = 500 give zzr = 100 / 1000 * 500 = 50.
                if (Math.Round(xse + se6, 2) == 0 || Math.Round(zxse + zxse6, 2) == 0)
                {
                    zzr = 0;
                }
                else
                {
                    zzr = (se / (Math.Round(xse + se6, 2))) * (Math.Round(zxse + zxse6, 2));
                }
            }
            // Only the rates 0.17, 0.11, 0.06, 0.16 and 0.10 use the proportional amount. Text
            // such as "0.17" or "0.170" parses to the same double as the literal and matches. Any
            // other rate, or a blank rate read as 0, leaves column 11 equal to column 10.
            if (bl == 0.17 || bl == 0.11 || bl == 0.06 || bl == 0.16 || bl == 0.10)
            {
                differenceDetailGrid.SetCellValue(zzr.ToString(), "11", row, true, true);
            }
            else
            {
                differenceDetailGrid.SetCellValue(se.ToString(), "11", row, true, true);
            }
        }
        /// <summary>
        /// 非空验证
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool ISstringtg(string value)
        {
            try
            {
                // Only null, the empty string and a lone "-" count as empty. Whitespace such as "
                // " counts as a value, and callers then hand it to double.Parse, which throws.
                if (value == null || value == "" || value == "-")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 是否可以修改
        /// </summary>
        /// <param name="csglzj">参数主键</param>
        /// <param name="row">行</param>
        public void ISShowCell(string csglzj, string row)
        {
            try
            {
                // A null or empty key, or a key with no match in listCSGLYS, leaves the row
                // unchanged. When several entries share the key, the first one is used.
                if (!string.IsNullOrEmpty(csglzj))
                {
                    US_CSGLEntity csglym = listCSGLYS.Where(p => p.ZJ == csglzj).FirstOrDefault();
                    if (csglym != null)
                    {
                        // Only the exact value "N" in BY1 locks column 8: the cell is set to "0",
                        // made read-only and given a tooltip with the 1-based row number, so row
                        // "2" shows as 3. Any other value, including null, unlocks it and clears
                        // the tooltip. A non-numeric row makes Convert.ToInt32 throw.
                        if (csglym.BY1 == "N")
                        {
                            this.differenceDetailGrid.SetCellValue("0", "8", row, true, true);
                            this.differenceDetailGrid.SetCellIsReadOnly("8", row.ToString(), true);
                            this.differenceDetailGrid.SetCellTooltip("8", row.ToString(), "税务系统中获取的“增值税差额征收标记”为“否”，不能填写第" + (Convert.ToInt32(row) + 1).ToString() + "行4列");

                        }
                        else
                        {
                            this.differenceDetailGrid.SetCellIsReadOnly("8", row.ToString(), false);
                            this.differenceDetailGrid.SetCellTooltip("8", row.ToString(), "");
                        }
                        // BY2 works the same way for columns 12 and 13 together: "N" zeroes and
                        // locks both, and any other value unlocks both.
                        if (csglym.BY2 == "N")
                        {
                            this.differenceDetailGrid.SetCellValue("0", "12", row, true, true);
                            this.differenceDetailGrid.SetCellIsReadOnly("12", row.ToString(), true);
                            this.differenceDetailGrid.SetCellTooltip("12", row.ToString(), "税务系统中获取的“营业税差额征收标记”为“否”，不能填写第" + (Convert.ToInt32(row) + 1).ToString() + "行8列");
                            this.differenceDetailGrid.SetCellValue("0", "13", row, true, true);
                            this.differenceDetailGrid.SetCellIsReadOnly("13", row.ToString(), true);
                            this.differenceDetailGrid.SetCellTooltip("13", row.ToString(), "税务系统中获取的“营业税差额征收标记”为“否”，不能填写第" + (Convert.ToInt32(row) + 1).ToString() + "行9列");

                        }
                        else
                        {
                            this.differenceDetailGrid.SetCellIsReadOnly("12", row.ToString(), false);
                            this.differenceDetailGrid.SetCellIsReadOnly("13", row.ToString(), false);
                            this.differenceDetailGrid.SetCellTooltip("12", row.ToString(), "");
                            this.differenceDetailGrid.SetCellTooltip("13", row.ToString(), "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 数据绑定完成事件
        /// </summary>
        /// <param name="uc">完成绑定的表格</param>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                // Dispatches on the Name of the grid that finished binding. A grid with any other
                // name is left alone and null is returned.
                if (uc.Name.Equals("VATTaxableDeductionMX2"))
                {
                    var vatTaxableDeductionMX2Grid = uc as ReportDataGrid<VATTaxableDeduction_MX2Entity>;
                    if (vatTaxableDeductionMX2Grid != null)
                    {
                        // On load, each row whose column 1 is non-empty and not "0" has column 7
                        // hidden, matching the combo-box rule in CellValueChange. Rows with "0" or
                        // an empty type keep whatever visibility they already have.
                        for (int i = 0; i < vatTaxableDeductionMX2Grid.DataSource.Count; i++)
                        {
                            var invoiceType = vatTaxableDeductionMX2Grid.GetCellValue("1", i.ToString(), false);
                            if (!string.IsNullOrEmpty(invoiceType) && !invoiceType.Equals("0"))
                            {
                                vatTaxableDeductionMX2Grid.SetCellVisibility("7", i.ToString(), Visibility.Collapsed);
                            }
                        }
                    }
                }

                if (uc.Name.Equals("VATTransportInvoiceDeduction"))
                {
                    var vatTransportInvoiceDeductionGrid = uc as ReportDataGrid<VATTransportInvoiceDeductionEntity>;
                    if (vatTransportInvoiceDeductionGrid != null)
                    {
                        for (int i = 0; i < vatTransportInvoiceDeductionGrid.DataSource.Count; i++)
                        {
                            // Deleted rows are skipped. For the others, types 3 to 6 get the same
                            // field clearing and column 2 to 8 lock as a live combo-box change.
                            if (vatTransportInvoiceDeductionGrid.DataSource[i].BES != BaseEntity.BaseEntityState.Deleted)
                            {
                                var invoiceType = vatTransportInvoiceDeductionGrid.GetCellValue("1", i.ToString(), false);
                                if (!string.IsNullOrEmpty(invoiceType) && invoiceType == "3" || invoiceType == "4" || invoiceType == "5" || invoiceType == "6")
                                {
                                    VATTransportInvoiceDeductionEntity vatdeduction = vatTransportInvoiceDeductionGrid.DataSource[i];
                                    if (vatdeduction != null)
                                    {
                                        vatdeduction.TheInvoiceNumber = "1";//发票份数
                                        vatdeduction.InvoiceCode = null;//发票代码
                                        vatdeduction.InvoiceNumber = null;//发票号码
                                        vatdeduction.InvoiceDate = null;//开票日期
                                        vatdeduction.TransportUnitName = null;//承运单位名称
                                        vatdeduction.TaxpayerNumberTransportUnits = null;//承运单位纳税人识别号
                                        vatdeduction.NameOfLocalTaxationBureau = null;//地方税务局名称
                                        vatdeduction.LocalTaxationBureau = null;//地方税务局
                                    }
                                    for (int j = 2; j < 9; j++)
                                    {
                                        // Locking goes through the rdgVATTransportInvoiceDeduction
                                        // field, while values are read from the grid passed in as
                                        // uc.
                                        this.rdgVATTransportInvoiceDeduction.SetCellIsReadOnly(j.ToString(), i.ToString(), true);
                                    }
                                }
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        #region 增值税减免申报明细表（减免性质）

        /// <summary>
        /// 增值税减税性质代码列-选择项的点击事件
        /// </summary>
        private bool? VATDerateTaxCutItemClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is TextBlock)
                {
                    // Here segment 2 of the TextBlock name is the row and segment 1 the column.
                    // The row's current code (column 1) and name (column 2) are joined by "&" and
                    // given to the picker as its starting value.
                    var row = (sender as TextBlock).Name.Split('_')[2];//行名
                    var cellName = (sender as TextBlock).Name.Split('_')[1];//列名
                    var cellAllName = (sender as TextBlock).Name;//全操作名称

                    var jsxzdm = this.reductionDetailGrid.GetCellValue("1", row, false);
                    var jsxz = this.reductionDetailGrid.GetCellValue("2", row, false);
                    // IndexOf must be greater than 0, so the table marker has to appear after the
                    // first character of the name. A name that starts with the marker is ignored.
                    if (cellAllName.IndexOf("VATJSMSSBBMX1") > 0)
                    {
                        if (cellName == "1" || cellName == "2")
                        {
                            JionTheCodeAndNameWindow jionTheCodeAndNameWindow = new JionTheCodeAndNameWindow(InitdicForJS, jsxzdm + "&" + jsxz, "增值税减税性质代码及名称", "减税性质代码", "减税性质名称", str_ZZS_PZZLDM);
                            jionTheCodeAndNameWindow.ShowDialog();

                            var strKeyAndValue = jionTheCodeAndNameWindow.ReturnValue.Split('|');
                            // ReturnValue is split as code|name with an optional third part. Fewer
                            // than two parts clears both cells of the row, as in the exemption
                            // picker below.
                            if (strKeyAndValue != null && strKeyAndValue.Count() >= 2)
                            {
                                #region 验证一下之前的界面上是否存在选取的项
                                // Nothing changes when the picked code equals the row's current
                                // code. Otherwise the code is accepted only if no non-deleted row
                                // already holds it. The current row still holds its old code at
                                // this point, so it never blocks itself.
                                if (jsxzdm != strKeyAndValue[0])
                                {
                                    List<VATJSMSSBB_MX1Entity> vatjsmssbb_MX1List = this.reductionDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted && p.JSXZDM == strKeyAndValue[0]).ToList();

                                    if (vatjsmssbb_MX1List == null || vatjsmssbb_MX1List.Count == 0)
                                    {
                                        this.reductionDetailGrid.SetCellValue(strKeyAndValue[0], "1", row, false, false);
                                        string keyAndValue = "";
                                        if (strKeyAndValue.Count() > 2)
                                        {
                                            keyAndValue = strKeyAndValue[2];
                                        }
                                        // The name cell stores name|extra. A return of "A|B|C"
                                        // writes "A" to column 1 and "B|C" to column 2, while
                                        // "A|B" writes "B|".
                                        this.reductionDetailGrid.SetCellValue(strKeyAndValue[1] + "|" + keyAndValue, "2", row, false, false);
                                        // The button status is reset only after an accepted pick,
                                        // not after a rejected duplicate or an unchanged code.
                                        ChangeButtonStatus("0");
                                    }
                                    else
                                    {
                                        Common.ShowMesssgeBoxMibeto("《增值税减免申报明细表》减免性质不能重复选择！");
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                reductionDetailGrid.SetCellValue("", "1", row, false, false);
                                reductionDetailGrid.SetCellValue("", "2", row, false, false);
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 增值税免税性质代码列-选择项的点击事件
        /// </summary>
        private bool? VATDerateExemptionItemClick(object sender, EventArgs e)
        {
            // Works like VATDerateTaxCutItemClick, but on the exemption grid with InitdicForMS. It
            // writes any picked pair without a duplicate or unchanged-code check, so two rows may
            // hold the same exemption code, and every pick with two or more parts resets the
            // button status.
            try
            {
                if (sender is TextBlock)
                {
                    var row = (sender as TextBlock).Name.Split('_')[2];//行名
                    var cellName = (sender as TextBlock).Name.Split('_')[1];//列名
                    var cellAllName = (sender as TextBlock).Name;//全操作名称

                    var msxzdm = this.exemptionDetailGrid.GetCellValue("1", row, false);
                    var msxz = this.exemptionDetailGrid.GetCellValue("2", row, false);
                    if (cellAllName.IndexOf("VATJSMSSBBMX2") > 0)
                    {
                        if (cellName == "1" || cellName == "2")
                        {
                            JionTheCodeAndNameWindow jionTheCodeAndNameWindow = new JionTheCodeAndNameWindow(InitdicForMS, msxzdm + "&" + msxz, "增值税免税性质代码及名称", "免税性质代码", "免税性质名称", str_ZZS_PZZLDM);
                            jionTheCodeAndNameWindow.ShowDialog();
                            var strKeyAndValue = jionTheCodeAndNameWindow.ReturnValue.Split('|');
                            if (strKeyAndValue != null && strKeyAndValue.Count() >= 2)
                            {
                                exemptionDetailGrid.SetCellValue(strKeyAndValue[0], "1", row, false, false);
                                // The name cell stores name|extra; with only two parts the text
                                // after the bar is empty.
                                exemptionDetailGrid.SetCellValue(strKeyAndValue[1] + "|" + (strKeyAndValue.Count() > 2 ? strKeyAndValue[2] : ""), "2", row, false, false);
                                ChangeButtonStatus("0");
                            }
                            else
                            {
                                exemptionDetailGrid.SetCellValue("", "1", row, false, false);
                                exemptionDetailGrid.SetCellValue("", "2", row, false, false);
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        #endregion
    }
}
