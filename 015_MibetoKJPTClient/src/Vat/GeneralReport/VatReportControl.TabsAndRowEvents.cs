/*
 * Handles cell and row events for the VAT report grids and builds the tab control that hosts them.
 * A click on a tax-item cell of differenceDetailGrid opens a picker over listCSGLYS. The pick
 * fills that column's code, name and two rates, and sets its row 12 from the first matching
 * dicVATYGZSFMXB entry. DeleteOrAddRow runs after a row change: it reapplies per-column cell
 * state, or seeds a newly added row from cpygxcqkmxb or dicNcpxx. Column index c must match the
 * position among rows not marked DELECT, because both methods index the filtered list that way.
 * GetTabControl wraps each report grid in its own tab and registers it by name.
 */
using Mibeto.KJPT;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Microsoft.Win32;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using FabTab.Model;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
	#region 增值税

	public partial class VatReportControl : UserControl
	{
        /// <summary>
        /// Returns null on every path. Exceptions are shown in a message box instead of being
        /// passed to the caller.
        /// </summary>
        private bool? VATYSXMItemClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is System.Windows.Controls.TextBlock)
                {
                    string n = (sender as System.Windows.Controls.TextBlock).Tag as string;
                    // The sender's Name holds underscore-separated parameters. Segment 1 is the
                    // kind t, checked below, and segment 2 is the column index c. Segment 3 holds
                    // the row/column marker. Name must have at least four segments or indexing
                    // throws.
                    string c = (sender as System.Windows.Controls.TextBlock).Name.Split('_')[2];
                    string t = (sender as System.Windows.Controls.TextBlock).Name.Split('_')[1];
                    //标识 col or row
                    string timingtype = (sender as System.Windows.Controls.TextBlock).Name.Split('_')[3];

                    //根据name中带过来的参数给列控销售额和销项税额赋值
                    string name = (sender as System.Windows.Controls.TextBlock).Name;
                    // Rows 1 and 2 of column c hold the item code and name. Both reading "0" means
                    // the column has no saved item yet.
                    string xssj = this.differenceDetailGrid.GetCellValue("1", c);
                    string xxse = this.differenceDetailGrid.GetCellValue("2", c);

                    // Deleted rows are excluded so that column number c lines up with the c-th row
                    // still alive.
                    List<VATYGZSFFXCSMXBEntity> listdatasource = differenceDetailGrid.DataSource.Where(p => { return p.BES != VATYGZSFFXCSMXBEntity.BaseEntityState.DELECT; }).ToList();
                    string selectvalue = null;

                    //如果列控没有初始化，或者说可编辑单元格值都为0 就表示是新选择的单元格，反之则表示的是回显的值
                    if (xssj == "0" && xxse == "0")
                    {
                        selectvalue = null;
                    }
                    else
                    {
                        // For a column that already has an item, its stored key is passed to the
                        // picker as the current selection.
                        selectvalue = listdatasource[Convert.ToInt32(c)].YYS_YYXMZJ;
                    }

                    // IndexOf must be greater than zero, so the report name has to appear after
                    // the first character of Name. A Name that starts with it is skipped.
                    if (name.IndexOf("VATYGZSFFXCSMXB") > 0)
                    {
                        if (t == "1" || t == "2")
                        {
                            // ShowDialog blocks until the picker closes, so ReturnValue is read
                            // only after the user chooses.
                            JionTheYSXMCodeAndNameWindow ChoiceWindow = new JionTheYSXMCodeAndNameWindow(listCSGLYS, selectvalue);
                            ChoiceWindow.ShowDialog();
                            // Where on a list never returns null, so the null check below never
                            // fires. An empty result, where no ZJ equals ReturnValue, takes the
                            // else branch and clears the column.
                            IEnumerable<MibetoService.US_CSGLEntity> curSel = listCSGLYS.Where(p => p.ZJ == ChoiceWindow.ReturnValue);
                            if (curSel != null && curSel.Count() > 0)
                            {
                                // Picking the item the column already holds changes nothing, which
                                // avoids overwriting row 12 and the rates.
                                if (curSel.First().ZJ != selectvalue)
                                {
                                    //税率
                                    var zzssl = Math.Round(double.Parse(curSel.First().SCSJ.Replace("%", "")) / 100,2).ToString();
                                    // Percentage strings become two-decimal fractions formatted
                                    // with the current culture. For example "13%" gives 0.13 and
                                    // "10%" gives "0.1", not "0.10". The lookup below compares
                                    // these strings exactly.
                                    var yyssl = Math.Round(double.Parse(curSel.First().SCBYSJ.Replace("%", "")) / 100,2).ToString();

                                    List<VATYGZSFMXB> listVATYGZSFMXB = new List<VATYGZSFMXB>();
                                    if (dicVATYGZSFMXB != null)
                                    {
                                        // A row matches only when its item code and both rate
                                        // strings equal the picked item's values. If
                                        // dicVATYGZSFMXB is null, the list stays empty and row 12
                                        // gets "0".
                                        listVATYGZSFMXB = dicVATYGZSFMXB.Where(p => { return p.zspm_dm == curSel.First().SCBM && p.zzssl == zzssl && p.yyssl == yyssl; }).ToList();
                                    }

                                    if (listVATYGZSFMXB != null && listVATYGZSFMXB.Count > 0)
                                    {
                                        // Row 12 takes qcye from the first match only, and is set
                                        // before rows 1 to 4.
                                        this.differenceDetailGrid.SetCellValue(listVATYGZSFMXB.First().qcye, "12", c, true, true);
                                    }
                                    else
                                    {
                                        this.differenceDetailGrid.SetCellValue("0", "12", c, true, true);
                                    }

                                    differenceDetailGrid.SetCellValue(curSel.First().SCBM, "1", c);
                                    differenceDetailGrid.SetCellValue(curSel.First().SCMC, "2", c);
                                    differenceDetailGrid.SetCellValue(zzssl, "3", c, true, true);
                                    differenceDetailGrid.SetCellValue(yyssl, "4", c, true, true);
                                
                                    // CellGS and ISShowCell are called only after rows 1 to 4 hold
                                    // the new values, with the key also passed to ISShowCell
                                    // directly.
                                    this.CellGS(c);
                                    this.ISShowCell(ChoiceWindow.ReturnValue, c);
                                    // The key is stored on the entity as well, so DeleteOrAddRow
                                    // can reapply ISShowCell from it after rows shift.
                                    listdatasource[Convert.ToInt32(c)].YYS_YYXMZJ = ChoiceWindow.ReturnValue;
                                    ChangeButtonStatus("0");
                                }
                            }
                            else
                            {
                                // Rows 1 to 4 are cleared to empty strings but row 12 is left as
                                // it was. The entity's key becomes "", which ISShowCell later
                                // receives.
                                differenceDetailGrid.SetCellValue("", "1", c);
                                differenceDetailGrid.SetCellValue("", "2", c);
                                differenceDetailGrid.SetCellValue("", "3", c);
                                differenceDetailGrid.SetCellValue("", "4", c);
                                listdatasource[Convert.ToInt32(c)].YYS_YYXMZJ = "";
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
        /// 客户银行初始化时selectionChange事件触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbKHYH_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox cmbSource = sender as ComboBox;
                // A null selection, for example after the list is cleared, empties the account box
                // instead of keeping a stale number.
                if (cmbSource != null && cmbSource.SelectedItem != null)
                {
                    // If SelectedItem is not a KHYHXXEntity, the cast yields null and the next
                    // line throws. The catch then shows the exception message.
                    KHYHXXEntity mKHYHXXEntity = cmbSource.SelectedItem as KHYHXXEntity;
                    this.txtZJG_YHZH.Text = mKHYHXXEntity.KHYHZH;
                }
                else
                {
                    this.txtZJG_YHZH.Text = "";
                }
            }
            catch (Exception cc)
            {
                Common.ShowMesssgeBoxMibeto(cc.Message);
            }
        }


        /// <summary>
        /// 删除前执行的方法
        /// </summary>
        public bool? DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                // deleteoradd is compared only with "Delete". Any other value, including null, is
                // treated as an add.
                switch (reportname)
                {
                    case "VATYGZSFFXCSMXB":
                        if (this.differenceDetailGrid != null && this.differenceDetailGrid.DataSource.Count > 0)
                        {
                            // index counts only rows not marked DELECT, so after a deletion each
                            // remaining row is renumbered to its new column position. This matches
                            // the filtered indexing in VATYSXMItemClick.
                            int index = 0;
                            for (int i = 0; i < this.differenceDetailGrid.DataSource.Count; i++)
                            {
                                if (differenceDetailGrid.DataSource[i].BES != VATYGZSFFXCSMXBEntity.BaseEntityState.DELECT)
                                {
                                    // Row 10 of every remaining column is made read-only again.
                                    // ISShowCell then restores that column's visibility from its
                                    // stored key.
                                    differenceDetailGrid.SetCellIsReadOnly("10", index.ToString(), true);
                                    ISShowCell(differenceDetailGrid.DataSource[i].YYS_YYXMZJ, index.ToString());
                                    index++;
                                }
                            }

                        }
                        break;
                    case "VATRefinedOilSalesToSave":
                        //把其它的数据存储到列控里面
                        if (deleteoradd != "Delete")
                        {
                            // The new row is taken to be the one whose ID equals the list count.
                            // For example, after a third row is added, ID 3 is searched. If none
                            // matches, nothing is copied.
                            VATRefinedOilSalesToSaveEntity entity = rdgVATRefinedOilSalesToSave.DataSource.Find(p => p.ID == rdgVATRefinedOilSalesToSave.DataSource.Count);
                            if (entity != null)
                            {
                                entity.CQKCZGSL = (cpygxcqkmxb.qckczgsl);
                                entity.CQKCZGJE = (cpygxcqkmxb.qckczgje);
                                entity.CQKCDCSL = (cpygxcqkmxb.qckcdcsl);
                            }
                        }
                        break;
                    case "MYBNSRZZSNCPFB2":
                        if (deleteoradd != "Delete")
                        {
                            // The added row is assumed to be last in DataSource. An empty
                            // DataSource gives index -1 and throws.
                            M_SB_YBNSR_ZZS_NCPFB2Entity itemEntity = rdgYBNSR_NCPFB2.DataSource[rdgYBNSR_NCPFB2.DataSource.Count - 1];
                            foreach (var kp in dicNcpxx)
                            {
                                // Only keys missing from the row's CPMCList are added, so existing
                                // entries keep their values and a repeated call adds no
                                // duplicates.
                                if (!itemEntity.CPMCList.ContainsKey(kp.Key))
                                {
                                    itemEntity.CPMCList.Add(kp.Key, kp.Value);
                                }
                            }
                        }
                        break;
                    case "MYBNSRZZSNCPFB3":
                        if (deleteoradd != "Delete")
                        {
                            M_SB_YBNSR_ZZS_NCPFB3Entity itemEntity = rdgYBNSR_NCPFB3.DataSource[rdgYBNSR_NCPFB3.DataSource.Count - 1];
                            foreach (var kp in dicNcpxx)
                            {
                                if (!itemEntity.CPMCList.ContainsKey(kp.Key))
                                {
                                    itemEntity.CPMCList.Add(kp.Key, kp.Value);
                                }
                            }
                        }
                        break;
                    case "MYBNSRZZSNCPFB4":
                        if (deleteoradd != "Delete")
                        {
                            M_SB_YBNSR_ZZS_NCPFB4Entity itemEntity = rdgYBNSR_NCPFB4.DataSource[rdgYBNSR_NCPFB4.DataSource.Count - 1];
                            foreach (var kp in dicNcpxx)
                            {
                                if (!itemEntity.CPMCList.ContainsKey(kp.Key))
                                {
                                    itemEntity.CPMCList.Add(kp.Key, kp.Value);
                                }
                            }
                        }
                        break;
                    case "MYBNSRZZSNCPFB5":
                        if (deleteoradd != "Delete")
                        {
                            M_SB_YBNSR_ZZS_NCPFB5Entity itemEntity = rdgYBNSR_NCPFB5.DataSource[rdgYBNSR_NCPFB5.DataSource.Count - 1];
                            foreach (var kp in dicNcpxx)
                            {
                                if (!itemEntity.CPMCList.ContainsKey(kp.Key))
                                {
                                    itemEntity.CPMCList.Add(kp.Key, kp.Value);
                                }
                            }
                        }
                        break;
                }
                // This runs for every reportname, including names no case handles.
                ChangeButtonStatus("0");
                return null;
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex restarts the stack trace at this line.
                throw ex;
            }
        }

        private void GetTabControl()
        {
            try
            {
                // A new TabControl replaces the previous one. The tabs are added in the order of
                // the calls below.
                this.tabControl = new TabControl();
                this.BackloadReport(this.rdgVATFixedAssets);
                this.BackloadReport(this.rdgVATRefinedOilSalesToSave);
                this.BackloadReport(this.rdgVATSchedule1);
                this.BackloadReport(this.rdgVATSchedule2_MX1);
                this.BackloadReport(this.rdgVATSchedule2_MX2);
                this.BackloadReport(this.rdgVATSchedule2_MX3);
                this.BackloadReport(this.rdgVATSchedule2_MX4);
                this.BackloadReport(this.rdgVATSchedule3);
                this.BackloadReport(this.rdgVATSchedule4);
                this.BackloadReport(this.rdgVATScheduleMaster);
                this.BackloadReport(this.rdgVATTaxableDeduction_MX1);
                this.BackloadReport(this.rdgVATTaxableDeduction_MX2);
                this.BackloadReport(this.rdgVATTaxableDeduction_MX3);
                this.BackloadReport(this.rdgVATTheCustomsDutyOn);
                this.BackloadReport(this.rdgVATTransportInvoiceDeduction);
                this.BackloadReport(this.rdgVATProductSalesStatistics);
                this.BackloadReport(this.reductionDetailGrid);
                this.BackloadReport(this.exemptionDetailGrid);
                this.BackloadReport(this.rdgVATJSMSSBB_MX3);
                this.BackloadReport(this.rdgVATDXQYFZJG_MX1);
                this.BackloadReport(this.rdgVATDXQYFZJG_MX2);
                this.BackloadReport(this.generalTaxInfoGrid);
                this.BackloadReport(this.rdgVATHZNSQY_FZJGXX);
                this.BackloadReport(this.rdgVATBQDKJXSEJGMXB);
                this.BackloadReport(this.rdgVATTLJSJJNSSBB);
                this.BackloadReport(this.rdgVATFB5);
                this.BackloadReport(this.differenceDetailGrid);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Each call adds one tab holding a ScrollViewer, a Grid inside it, and then the report
        /// inside the Grid.
        /// </summary>
        private void BackloadReport<T>(ReportDataGrid<T> report)
        {
            try
            {
                TabItem tbitem = new TabItem();
                ScrollViewer scr = new ScrollViewer();
                Grid grid = new Grid();
                scr.Content = grid;
                tbitem.Content = scr;
                this.tabControl.Items.Add(tbitem);
                // The inner Grid declares no rows, so WPF places the report in its only row
                // despite row index 2.
                Grid.SetRow(report, 2);
                // WPF throws if the report already has a logical parent, so a grid can be hosted
                // in only one tab at a time.
                grid.Children.Add(report);
                // RegisterName makes the report findable by its Name. Registering the same name
                // twice throws, so a second pass over the same grids would fail here.
                this.RegisterName(report.Name, report);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

	}
	#endregion
}
