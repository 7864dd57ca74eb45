/*
 * Edits a three-level set of formula definitions held by a remote service: ZB entries in
 * dgFormulaName, MX1 formulas in dgFormulaAttribute and MX2 cells in dgCellAttribute.
 * btnEdit_Click loads one set's formulas and cells into listMX1 and listMX2. Grid events then mark
 * rows Modified or Deleted through BES, and btnSave_Click sends both lists to the service and
 * resets their states. GenerateXMLStr and ImportFormulaData turn the lists into and out of a
 * FormulaList XML document, which is used for file export and import and is written into the
 * Formula column of chosen TbodyStyle rows in an Access file. Two static fields carry state
 * between handlers: UC_FormulaXML_MX1Entity.formulaZBZJ holds the set being edited, which export,
 * import and Access writing require, and UC_FormulaXML_MX2Entity.formulaMX1ZJ holds the formula
 * whose cells are shown. Rows added in the cells grid reach listMX2 only through UpdateListMX2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using BaseEntityState = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    public partial class UCFormulaXML : UserControl
    {
        /// <summary>
        /// Schema rows for the user tables of the chosen Access file. btnBrowseAccess_Click fills
        /// it and reads it to copy each table's DESCRIPTION into listTable.
        /// </summary>
        private DataTable dtTableDB;
        /// <summary>
        /// While true, ComboBox_SelectionChanged ignores selection changes, so filling the grids in
        /// btnEdit_Click does not mark loaded rows Modified. It is reset on both the success path
        /// and the error path.
        /// </summary>
        private bool isListLogin;
        /// <summary>
        /// Holds the cell text captured by either grid's BeginningEdit handler, which the matching
        /// CellEditEnding handler compares against. One field serves both grids because only one
        /// cell is edited at a time.
        /// </summary>
        private string oldValue;
        /// <summary>
        /// ZB entries bound to dgFormulaName. btnNew_Click and btnDelete_Click change this list
        /// alongside the service, so the grid never has to be reloaded from the server.
        /// </summary>
        private List<UC_FormulaXML_ZBEntity> listZB = new List<UC_FormulaXML_ZBEntity>();
        /// <summary>
        /// Formulas of the set being edited, including those marked Deleted. It is the direct
        /// source of dgFormulaAttribute, btnSave_Click and GenerateXMLStr.
        /// </summary>
        private List<UC_FormulaXML_MX1Entity> listMX1 = new List<UC_FormulaXML_MX1Entity>();
        /// <summary>
        /// Cells of every formula in the edited set. dgCellAttribute shows a filtered copy of this
        /// list, so new rows entered in that grid must be merged back by UpdateListMX2 before this
        /// list is read.
        /// </summary>
        private List<UC_FormulaXML_MX2Entity> listMX2 = new List<UC_FormulaXML_MX2Entity>();
        /// <summary>
        /// Table names read from TbodyStyle in the chosen Access file and bound to dgTable.
        /// IsChecked picks the rows that btnWriteAccess_Click updates.
        /// </summary>
        private List<MBTableEntity> listTable = new List<MBTableEntity>();

        public UCFormulaXML()
        {
            try
            {
                InitializeComponent();
                // Loads every set from the service when the control is built. If the call throws,
                // the error is shown in a message box, listZB stays the empty initial list and the
                // grid is left unbound.
                listZB = GetZBData();
                dgFormulaName.ItemsSource = listZB;
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Suppresses ComboBox_SelectionChanged while the loaded rows are bound.
                isListLogin = true;
                // Only the first checked set is loaded, even if several are checked. The cast
                // assumes dgFormulaName is still bound to a List.
                List<UC_FormulaXML_ZBEntity> checkedList = (dgFormulaName.ItemsSource as List<UC_FormulaXML_ZBEntity>).Where(p => p.IsChecked).ToList();
                if (checkedList.Count > 0)
                {
                    int index = 0;
                    // Rows of the previous set are discarded, together with any changes to them
                    // that were not saved.
                    listMX1.Clear();
                    listMX2.Clear();
                    // The service returns the formulas whose F_ZB matches the checked set's ZJ. A
                    // null reply is treated as no formulas.
                    List<US_FormulaXML_MX1Entity> serverMX1List = ScreenUS_FormulaXML_MX1(new US_FormulaXML_MX1Entity() { F_ZB = checkedList[0].ZJ });
                    if (serverMX1List != null)
                    {
                        foreach (US_FormulaXML_MX1Entity serverMX1 in serverMX1List)
                        {
                            UC_FormulaXML_MX1Entity mx1 = new UC_FormulaXML_MX1Entity();
                            // Loaded rows start as Unchanged, so only later edits are sent to the
                            // service as changes.
                            mx1.BES = BaseEntityState.Unchanged;
                            mx1.ZJ = serverMX1.ZJ;
                            mx1.F_ZB = serverMX1.F_ZB;
                            mx1.GSSM = serverMX1.GSSM;
                            mx1.MathematicalFormula = serverMX1.MathematicalFormula;
                            mx1.Tooltip = serverMX1.Tooltip;
                            mx1.BZ = serverMX1.BZ;
                            mx1.Category = serverMX1.Category;
                            // CategorySelectedIndex is the position of Category among the keys of
                            // dCategory, in enumeration order. For example, if Category equals the
                            // third key, the index is 2. With no match, the index keeps whatever
                            // value the entity gave it.
                            index = 0;
                            foreach (KeyValuePair<string, string> category in mx1.dCategory)
                            {
                                if (category.Key.Equals(serverMX1.Category))
                                {
                                    mx1.CategorySelectedIndex = index;
                                    break;
                                }
                                index++;
                            }
                            listMX1.Add(mx1);

                            // One service call per formula fetches that formula's cells by F_MX1,
                            // so a set with N formulas costs N+1 calls.
                            List<US_FormulaXML_MX2Entity> serverMX2List = ScreenUS_FormulaXML_MX2(new US_FormulaXML_MX2Entity() { F_MX1 = serverMX1.ZJ });
                            if (serverMX2List != null)
                            {
                                foreach (US_FormulaXML_MX2Entity serverMX2 in serverMX2List)
                                {
                                    UC_FormulaXML_MX2Entity mx2 = new UC_FormulaXML_MX2Entity();
                                    mx2.BES = BaseEntityState.Unchanged;
                                    mx2.ZJ = serverMX2.ZJ;
                                    mx2.F_MX1 = serverMX2.F_MX1;
                                    mx2.Row = serverMX2.Row;
                                    mx2.Column = serverMX2.Column;
                                    mx2.UserControlName = serverMX2.UserControlName;
                                    mx2.HiddenAttributeName = serverMX2.HiddenAttributeName;
                                    mx2.DecimalDigits = serverMX2.DecimalDigits;
                                    // The server entity holds XH as a string and this entity holds
                                    // it as an int. Convert.ToInt32 throws on non-numeric text,
                                    // which stops the whole load with an error.
                                    mx2.XH = Convert.ToInt32(serverMX2.XH);
                                    mx2.BZ = serverMX2.BZ;
                                    mx2.Location = serverMX2.Location;
                                    // Same lookup as for Category, run against dLocation to set
                                    // LocationSelectedIndex.
                                    index = 0;
                                    foreach (KeyValuePair<string, string> location in mx2.dLocation)
                                    {
                                        if (location.Key.Equals(serverMX2.Location))
                                        {
                                            mx2.LocationSelectedIndex = index;
                                            break;
                                        }
                                        index++;
                                    }
                                    listMX2.Add(mx2);
                                }
                            }
                        }
                    }
                    // Only the formulas grid is bound here. The cells grid fills when a formula's
                    // radio button is checked.
                    dgFormulaAttribute.ItemsSource = listMX1;
                    txtMessage.Text = "您当前正在编辑的报表公式为：" + checkedList[0].BBMC + "（" + checkedList[0].BZ + " ）";
                    // Marks this set as the one being edited. ImportFormulaData also copies this
                    // value into F_ZB for every imported formula.
                    UC_FormulaXML_MX1Entity.formulaZBZJ = checkedList[0].ZJ;
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "请先点击单选按钮选中需要编辑的报表公式名称，然后再点击本按钮。", "提示");
                }
                isListLogin = false;
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
                isListLogin = false;
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Rows added in the cells grid are merged into listMX2 first; otherwise they would
                // not be sent.
                if (dgCellAttribute.ItemsSource != null)
                {
                    UpdateListMX2(dgCellAttribute.ItemsSource as List<UC_FormulaXML_MX2Entity>);
                }
                // Every row of both lists is sent, Unchanged ones included. ToProxyState converts
                // BES so the service receives each row's state alongside its values.
                List<US_FormulaXML_MX1Entity> saveMX1List = new List<US_FormulaXML_MX1Entity>();
                foreach (UC_FormulaXML_MX1Entity mx1 in listMX1)
                {
                    US_FormulaXML_MX1Entity serverMX1 = new US_FormulaXML_MX1Entity();
                    serverMX1.ZJ = mx1.ZJ;
                    serverMX1.F_ZB = mx1.F_ZB;
                    serverMX1.Category = mx1.Category;
                    serverMX1.MathematicalFormula = mx1.MathematicalFormula;
                    serverMX1.Tooltip = mx1.Tooltip;
                    serverMX1.GSSM = mx1.GSSM;
                    serverMX1.BZ = mx1.BZ;
                    serverMX1.BES = mx1.BES.ToProxyState();
                    saveMX1List.Add(serverMX1);
                }
                List<US_FormulaXML_MX2Entity> saveMX2List = new List<US_FormulaXML_MX2Entity>();
                foreach (UC_FormulaXML_MX2Entity mx2 in listMX2)
                {
                    US_FormulaXML_MX2Entity serverMX2 = new US_FormulaXML_MX2Entity();
                    serverMX2.ZJ = mx2.ZJ;
                    serverMX2.F_MX1 = mx2.F_MX1;
                    serverMX2.XH = mx2.XH.ToString();
                    serverMX2.Row = mx2.Row;
                    serverMX2.Column = mx2.Column;
                    serverMX2.UserControlName = mx2.UserControlName;
                    serverMX2.HiddenAttributeName = mx2.HiddenAttributeName;
                    serverMX2.Location = mx2.Location;
                    serverMX2.DecimalDigits = mx2.DecimalDigits;
                    serverMX2.BZ = mx2.BZ;
                    serverMX2.BES = mx2.BES.ToProxyState();
                    saveMX2List.Add(serverMX2);
                }
                // If this call throws, the catch below shows the error and no states are reset, so
                // the same changes go out again on the next save.
                SaveFormulaXML(saveMX1List, saveMX2List);
                // After the save, rows that are not Deleted become Unchanged. Rows marked Deleted
                // keep that state and stay in both lists.
                foreach (UC_FormulaXML_MX1Entity mx1 in listMX1)
                {
                    if (mx1.BES != BaseEntityState.Deleted)
                    {
                        mx1.BES = BaseEntityState.Unchanged;
                    }
                }
                foreach (UC_FormulaXML_MX2Entity mx2 in listMX2)
                {
                    if (mx2.BES != BaseEntityState.Deleted)
                    {
                        mx2.BES = BaseEntityState.Unchanged;
                    }
                }
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功", "提示");
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both the name and the note must be non-empty before anything is sent to the
                // service.
                if (string.IsNullOrEmpty(txtName.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "公式名称不能为空", "提示");
                    return;
                }
                if (string.IsNullOrEmpty(txtBZ.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "公式备注不能为空", "提示");
                    return;
                }
                // The new key is a GUID formatted with "N" (32 hex digits, no hyphens) in upper
                // case. Imported formulas and cells get keys of the same form.
                string newZJ = Guid.NewGuid().ToString("N").ToUpper();
                // The row is inserted on the service first, so if that call throws, listZB is left
                // unchanged.
                InsertUS_FormulaXML_ZB(new US_FormulaXML_ZBEntity() { ZJ = newZJ, BZ = txtBZ.Text, BBMC = txtName.Text });
                listZB.Add(new UC_FormulaXML_ZBEntity() { ZJ = newZJ, BBMC = txtName.Text, BZ = txtBZ.Text });
                // List<T> raises no change notifications, so the binding is cleared and set again
                // to make the grid re-read listZB.
                dgFormulaName.ItemsSource = null;
                dgFormulaName.ItemsSource = listZB;
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Acts on the grid's selected row, not on the checked radio button that
                // btnEdit_Click uses.
                if (dgFormulaName.SelectedItem != null)
                {
                    UC_FormulaXML_ZBEntity selected = dgFormulaName.SelectedItem as UC_FormulaXML_ZBEntity;
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "是否确认删除：“" + selected.BBMC + "”报表的公式？执行本删除会同时清空明细一与明细而中与本表相关联的数据，请谨慎执行！", "提示", MibetoMessageButtonType.YesNo) == MibetoMessageResult.Yes)
                    {
                        // The service deletes the set before anything local changes, so a failing
                        // call leaves listZB and the grids as they were.
                        DeleteFormulaXMLByZBZJ(selected.ZJ);
                        // SelectedIndex is read before ItemsSource is reset, because resetting
                        // clears the selection. Removing by index requires the grid to show listZB
                        // in list order.
                        listZB.RemoveAt(dgFormulaName.SelectedIndex);
                        dgFormulaName.ItemsSource = null;
                        dgFormulaName.ItemsSource = listZB;
                        // The lower grids are cleared when the deleted set is the checked
                        // one or the one being edited. formulaZBZJ is reset when the edited set
                        // is deleted.
                        if (selected.IsChecked || selected.ZJ.Equals(UC_FormulaXML_MX1Entity.formulaZBZJ))
                        {
                            listMX1.Clear();
                            listMX2.Clear();
                            dgFormulaAttribute.ItemsSource = null;
                            dgCellAttribute.ItemsSource = null;
                        }
                        if (selected.ZJ.Equals(UC_FormulaXML_MX1Entity.formulaZBZJ))
                        {
                            UC_FormulaXML_MX1Entity.formulaZBZJ = null;
                            txtMessage.Text = "";
                        }
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "删除成功。", "提示");
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "请选择需要删除的报表公式。", "提示");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void FormulaAttribute_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Each formula row's radio button carries that formula's ZJ in Tag. A button with
                // a null Tag is ignored.
                RadioButton radioButton = sender as RadioButton;
                if (radioButton.Tag != null)
                {
                    // The cells grid being left is merged back first, so rows typed in for the
                    // previous formula are kept.
                    if (dgCellAttribute.ItemsSource != null)
                    {
                        UpdateListMX2(dgCellAttribute.ItemsSource as List<UC_FormulaXML_MX2Entity>);
                    }
                    UC_FormulaXML_MX2Entity.formulaMX1ZJ = radioButton.Tag.ToString();
                    // The grid receives a new list from ToList, not listMX2 itself: cells marked
                    // Deleted are dropped and the rest are ordered by XH. Edits to existing cells
                    // reach listMX2 through shared object references, but added rows still need
                    // UpdateListMX2.
                    dgCellAttribute.ItemsSource = listMX2
                        .Where(p => !string.IsNullOrEmpty(p.F_MX1) && p.F_MX1.Equals(UC_FormulaXML_MX2Entity.formulaMX1ZJ) && p.BES != BaseEntityState.Deleted)
                        .OrderBy(p => p.XH)
                        .ToList();
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Changes raised while btnEdit_Click is filling the grids are skipped.
                if (!isListLogin)
                {
                    ComboBox comboBox = sender as ComboBox;
                    // The ComboBox's Tag holds the row entity. Its type decides whether the
                    // selected value becomes a formula's Category or a cell's Location.
                    if (comboBox.Tag is UC_FormulaXML_MX1Entity)
                    {
                        UC_FormulaXML_MX1Entity mx1 = comboBox.Tag as UC_FormulaXML_MX1Entity;
                        mx1.Category = comboBox.SelectedValue.ToString();
                        // Added rows stay Added and Deleted rows stay Deleted; a row in any other
                        // state becomes Modified.
                        if (mx1.BES != BaseEntityState.Added && mx1.BES != BaseEntityState.Deleted)
                        {
                            mx1.BES = BaseEntityState.Modified;
                        }
                    }
                    if (comboBox.Tag is UC_FormulaXML_MX2Entity)
                    {
                        UC_FormulaXML_MX2Entity mx2 = comboBox.Tag as UC_FormulaXML_MX2Entity;
                        mx2.Location = comboBox.SelectedValue.ToString();
                        if (mx2.BES != BaseEntityState.Added && mx2.BES != BaseEntityState.Deleted)
                        {
                            mx2.BES = BaseEntityState.Modified;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void dgFormulaAttribute_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                // The edit can start from the cell's TextBlock or from the DataGridCell itself.
                // Both paths give the text shown before editing.
                if (e.EditingEventArgs.Source is TextBlock)
                {
                    oldValue = (e.EditingEventArgs.Source as TextBlock).Text;
                }
                if (e.EditingEventArgs.Source is DataGridCell)
                {
                    oldValue = ((e.EditingEventArgs.Source as DataGridCell).Content as TextBlock).Text;
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void dgFormulaAttribute_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                // EditingElement is the TextBox of a text column. The row is marked only when the
                // text actually differs, so editing "A1" and leaving it as "A1" keeps the row's
                // state.
                string newValue = (e.EditingElement as TextBox).Text;
                if (!oldValue.Equals(newValue))
                {
                    UC_FormulaXML_MX1Entity selected = dgFormulaAttribute.SelectedItem as UC_FormulaXML_MX1Entity;
                    // Added rows keep their state so the service still receives them as Added.
                    if (selected.BES != BaseEntityState.Added)
                    {
                        selected.BES = BaseEntityState.Modified;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void dgCellAttribute_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                // Same capture as in dgFormulaAttribute_BeginningEdit, stored into the shared
                // oldValue.
                if (e.EditingEventArgs.Source is TextBlock)
                {
                    oldValue = (e.EditingEventArgs.Source as TextBlock).Text;
                }
                if (e.EditingEventArgs.Source is DataGridCell)
                {
                    oldValue = ((e.EditingEventArgs.Source as DataGridCell).Content as TextBlock).Text;
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void dgCellAttribute_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                // Same comparison as for formulas, applied to the selected cell row.
                string newValue = (e.EditingElement as TextBox).Text;
                if (!oldValue.Equals(newValue))
                {
                    UC_FormulaXML_MX2Entity selected = dgCellAttribute.SelectedItem as UC_FormulaXML_MX2Entity;
                    if (selected.BES != BaseEntityState.Added)
                    {
                        selected.BES = BaseEntityState.Modified;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void dgFormulaAttribute_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The handler runs on Delete before the grid handles the key. Rows are only
                // marked, never removed from listMX1 or listMX2, so btnSave_Click can send the
                // deletions.
                if (e.Key == Key.Delete)
                {
                    for (int i = 0; i < dgFormulaAttribute.SelectedItems.Count; i++)
                    {
                        UC_FormulaXML_MX1Entity selected = dgFormulaAttribute.SelectedItems[i] as UC_FormulaXML_MX1Entity;
                        // Deleting the formula whose cells are shown merges that grid's cells back
                        // into listMX2 before the grid is emptied, so they are marked Deleted
                        // below and the other formulas' cells are kept.
                        if (selected.ZJ.Equals(UC_FormulaXML_MX2Entity.formulaMX1ZJ))
                        {
                            if (dgCellAttribute.ItemsSource != null)
                            {
                                UpdateListMX2(dgCellAttribute.ItemsSource as List<UC_FormulaXML_MX2Entity>);
                            }
                            dgCellAttribute.ItemsSource = null;
                        }
                        // The formula itself is marked Deleted first, then each of its cells that
                        // is not marked yet.
                        selected.BES = BaseEntityState.Deleted;
                        // A cell belongs to the formula when its F_MX1 equals the formula's ZJ.
                        // The inner loop then finds each such cell in listMX2 by ZJ and marks it
                        // there.
                        List<UC_FormulaXML_MX2Entity> relatedList = listMX2
                            .Where(p => !string.IsNullOrEmpty(p.F_MX1) && p.F_MX1.Equals(selected.ZJ) && p.BES != BaseEntityState.Deleted)
                            .ToList();
                        foreach (UC_FormulaXML_MX2Entity related in relatedList)
                        {
                            foreach (UC_FormulaXML_MX2Entity mx2 in listMX2)
                            {
                                if (related.ZJ.Equals(mx2.ZJ))
                                {
                                    mx2.BES = BaseEntityState.Deleted;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void dgCellAttribute_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Delete)
                {
                    // Selected cells are only marked Deleted. The grid's list holds the same
                    // objects as listMX2, so after merging, the next filter in
                    // FormulaAttribute_Checked or GenerateXMLStr leaves these cells out.
                    for (int i = 0; i < dgCellAttribute.SelectedItems.Count; i++)
                    {
                        (dgCellAttribute.SelectedItems[i] as UC_FormulaXML_MX2Entity).BES = BaseEntityState.Deleted;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Export needs an edited set. formulaZBZJ is set by btnEdit_Click and cleared when
                // that set is deleted.
                if (string.IsNullOrEmpty(UC_FormulaXML_MX1Entity.formulaZBZJ))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "当前没有正在编辑的公式，请先选择公式并单击“编辑公式”按钮后再点击“导出公式”按钮。", "提示");
                    return;
                }
                System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
                dialog.Title = "请选公式XML文件导出路径";
                dialog.Filter = "公式XML|*.xml";
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The XML is built only after a file is chosen. GenerateXMLStr merges rows
                    // typed into the cells grid at this point.
                    string xml = GenerateXMLStr();
                    // FileMode.Create overwrites an existing file. A StreamWriter with no encoding
                    // argument writes UTF-8 without a byte order mark, matching the encoding named
                    // in the XML declaration.
                    FileStream fileStream = new FileStream(dialog.FileName, FileMode.Create);
                    StreamWriter writer = new StreamWriter(fileStream);
                    writer.Write(xml);
                    writer.Close();
                    fileStream.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "将公式导出为XML文件成功。", "提示");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Imported formulas take their F_ZB from formulaZBZJ, so a set must be open for
                // editing.
                if (string.IsNullOrEmpty(UC_FormulaXML_MX1Entity.formulaZBZJ))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "请先选择并开始编辑报表公式后再导入公式XML文件。", "提示");
                    return;
                }
                System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
                dialog.Title = "请选公式XML文件导入文件";
                dialog.Filter = "公式XML|*.xml";
                // The confirmation appears only after a file is chosen. Cancelling at either step
                // leaves the lists unchanged.
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK
                    && Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "即将把公式XML文件中的内容导入到正在编辑中的报表公式中，请确认是否导入？", "提示", MibetoMessageButtonType.YesNo) == MibetoMessageResult.Yes)
                {
                    FileStream fileStream = File.OpenRead(dialog.FileName);
                    StreamReader reader = new StreamReader(fileStream);
                    string xml = reader.ReadToEnd();
                    reader.Close();
                    fileStream.Close();
                    // These counts mark where the new rows will start. ImportFormulaData only
                    // appends, so on failure everything past the counts is removed: a listMX1 of 3
                    // grown to 5 gives RemoveRange(3, 2). The rethrow then reaches the outer
                    // catch, which shows the error.
                    int mx1Count = listMX1.Count;
                    int mx2Count = listMX2.Count;
                    try
                    {
                        ImportFormulaData(xml);
                    }
                    catch
                    {
                        listMX1.RemoveRange(mx1Count, listMX1.Count - mx1Count);
                        listMX2.RemoveRange(mx2Count, listMX2.Count - mx2Count);
                        throw;
                    }
                    // Rebinding shows the appended formulas. The cells grid changes only when a
                    // formula is checked.
                    dgFormulaAttribute.ItemsSource = null;
                    dgFormulaAttribute.ItemsSource = listMX1;
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "将公式XML文件导入为数据成功。", "提示");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void btnBrowseAccess_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
                dialog.Title = "请选模板Access文件";
                // Both .mdb and .accdb files are accepted.
                dialog.Filter = "Accsee数据库|*.mdb;*.accdb";
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtAccessPath.Text = dialog.FileName;
                    listTable.Clear();
                    // Opens the file through the ACE OLE DB 12.0 provider with an empty database
                    // password. The chosen path is appended as Data Source.
                    string connectionString = "Provider = Microsoft.ACE.OLEDB.12.0;Jet OLEDB:Database Password=;User ID=;Data Source=" + txtAccessPath.Text;
                    OleDbConnection connection = new OleDbConnection(connectionString);
                    // Each row of TbodyStyle becomes one entry in listTable, and every entry
                    // starts unchecked.
                    string sql = "select [TableName] from [TbodyStyle]";
                    OleDbCommand command = new OleDbCommand(sql, connection);
                    try
                    {
                        connection.Open();
                        OleDbDataReader reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            MBTableEntity table = new MBTableEntity();
                            table.TableName = reader["TableName"].ToString();
                            table.IsChecked = false;
                            listTable.Add(table);
                        }
                        dgTable.ItemsSource = null;
                        dgTable.ItemsSource = listTable;
                    }
                    finally
                    {
                        connection.Close();
                    }
                    // The same connection is opened a second time to read the schema.
                    try
                    {
                        connection.Open();
                        // The restriction array is catalog, schema, table name and table type.
                        // Only the type is set, so only user tables ("TABLE") are returned,
                        // without views or system tables.
                        dtTableDB = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                        if (dtTableDB != null)
                        {
                            DataRow[] rows = dtTableDB.Select();
                            // Each listed name takes the DESCRIPTION of the schema row with the
                            // same TABLE_NAME. A name with no match keeps its Remark unset.
                            foreach (MBTableEntity table in listTable)
                            {
                                foreach (DataRow row in rows)
                                {
                                    if (table.TableName.Equals(row["TABLE_NAME"].ToString()))
                                    {
                                        table.Remark = row["DESCRIPTION"].ToString();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void btnWriteAccess_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(UC_FormulaXML_MX1Entity.formulaZBZJ))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "请先选择并开始编辑报表公式后再将公式写入到模板中。", "提示");
                    return;
                }
                if (string.IsNullOrEmpty(txtAccessPath.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "请选择Access数据库路径。", "提示");
                    return;
                }
                // Every tab and newline is removed, which also affects any inside values. The
                // first 38 characters are then dropped: the declaration <?xml version="1.0"
                // encoding="utf-8"?> is exactly 38 characters long, so the stored text starts at
                // <FormulaList>.
                string xml = GenerateXMLStr().Replace("\t", "").Replace(Environment.NewLine, "");
                xml = xml.Substring(38, xml.Length - 38);
                // The same XML is written to every checked table.
                foreach (MBTableEntity table in dgTable.ItemsSource)
                {
                    if (table.IsChecked)
                    {
                        // A new connection is opened and closed around each single update.
                        string connectionString = "Provider = Microsoft.ACE.OLEDB.12.0;Jet OLEDB:Database Password=;User ID=;Data Source=" + txtAccessPath.Text;
                        OleDbConnection connection = new OleDbConnection(connectionString);
                        // OLE DB matches ? placeholders by position, not by name, so the
                        // parameters must be added in the order Formula, then TableName.
                        // LongVarWChar allows text longer than a short text field holds.
                        string sql = "update [TbodyStyle] set [Formula] = ? where [TableName] = ?";
                        OleDbCommand command = new OleDbCommand(sql, connection);
                        command.Parameters.Add("@Formula", OleDbType.LongVarWChar).Value = xml;
                        // A null table name is sent as an empty string.
                        command.Parameters.Add("@TableName", OleDbType.VarWChar).Value = table.TableName ?? string.Empty;
                        try
                        {
                            connection.Open();
                            command.ExecuteNonQuery();
                        }
                        finally
                        {
                            connection.Close();
                        }
                    }
                }
                // The success message appears whenever no exception occurs, including when no
                // table was checked.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "写入成功。", "提示");
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        private void btnSelAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Checks every listed table. Before any Access file is browsed, tables is null,
                // and the resulting exception is shown through MessageBox.Show.
                List<MBTableEntity> tables = dgTable.ItemsSource as List<MBTableEntity>;
                foreach (MBTableEntity table in tables)
                {
                    table.IsChecked = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private List<UC_FormulaXML_ZBEntity> GetZBData()
        {
            // A null reply from the service yields an empty list, so the grid always receives a
            // non-null source.
            List<UC_FormulaXML_ZBEntity> result = new List<UC_FormulaXML_ZBEntity>();
            List<US_FormulaXML_ZBEntity> serverList = QueryUS_FormulaXML_ZBAll();
            if (serverList != null)
            {
                foreach (US_FormulaXML_ZBEntity serverZB in serverList)
                {
                    UC_FormulaXML_ZBEntity zb = new UC_FormulaXML_ZBEntity();
                    zb.ZJ = serverZB.ZJ;
                    zb.BBMC = serverZB.BBMC;
                    zb.BZ = serverZB.BZ;
                    zb.BES = BaseEntityState.Unchanged;
                    result.Add(zb);
                }
            }
            return result;
        }

        private void UpdateListMX2(List<UC_FormulaXML_MX2Entity> listmx2)
        {
            // Merges a cells-grid list into listMX2 by ZJ. A matching entry is replaced by the
            // grid's object, and an unmatched item is appended. For example, grid rows A (loaded)
            // and N (new) replace A in place and append N. A second call finds N and only replaces
            // it, so repeated merges add no duplicates.
            bool isNew = true;
            foreach (UC_FormulaXML_MX2Entity item in listmx2)
            {
                isNew = true;
                for (int i = 0; i < listMX2.Count; i++)
                {
                    if (item.ZJ.Equals(listMX2[i].ZJ))
                    {
                        listMX2[i] = item;
                        isNew = false;
                        break;
                    }
                }
                // An unmatched row with an empty F_MX1 is attached to no formula and is dropped.
                if (!string.IsNullOrEmpty(item.F_MX1))
                {
                    if (isNew)
                    {
                        listMX2.Add(item);
                    }
                }
            }
        }

        private void ImportFormulaData(string strFormula)
        {
            XmlDocument document = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while the text loads.
            document.XmlResolver = null;
            document.LoadXml(strFormula);
            // Only direct children of the FormulaList root are read. A document without that root
            // throws here, and btnImport_Click then rolls back.
            XmlNode root = document.SelectSingleNode("FormulaList");
            UC_FormulaXML_MX1Entity mx1 = new UC_FormulaXML_MX1Entity();
            int cellIndex = 0;
            foreach (XmlNode node in root.ChildNodes)
            {
                // A comment opens a new formula: it gets a fresh key, the edited set's key as F_ZB
                // and the comment text as GSSM, and cellIndex restarts at 0. A comment containing
                // the run of ellipsis characters sets mx1 to null instead, leaving no formula
                // open.
                if (node.NodeType == XmlNodeType.Comment)
                {
                    if (node.InnerText.IndexOf("……………………………………………") == -1)
                    {
                        mx1 = new UC_FormulaXML_MX1Entity();
                        mx1.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        mx1.F_ZB = UC_FormulaXML_MX1Entity.formulaZBZJ;
                        mx1.GSSM = node.InnerText;
                        cellIndex = 0;
                    }
                    else
                    {
                        mx1 = null;
                    }
                }
                // Only elements named Formula are read; every other element is skipped.
                if (node.NodeType == XmlNodeType.Element && node.Name.Equals("Formula"))
                {
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        switch (child.Name)
                        {
                            case "Category":
                                mx1.Category = child.InnerText;
                                break;
                            case "MathematicalFormula":
                                mx1.MathematicalFormula = child.InnerText;
                                break;
                            case "Cell":
                                {
                                    // The tooltip comes from any Cell with a non-empty ToolTip
                                    // attribute, and a later one overwrites an earlier one.
                                    // GenerateXMLStr writes it on the first cell only.
                                    if (child.Attributes["ToolTip"] != null && !string.IsNullOrEmpty(child.Attributes["ToolTip"].InnerText))
                                    {
                                        mx1.Tooltip = child.Attributes["ToolTip"].InnerText;
                                    }
                                    UC_FormulaXML_MX2Entity mx2 = new UC_FormulaXML_MX2Entity();
                                    mx2.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                                    mx2.F_MX1 = mx1.ZJ;
                                    // XH is the cell's position within its Formula (0, 1, 2 and so
                                    // on). The cells grid and GenerateXMLStr both sort by it.
                                    mx2.XH = cellIndex;
                                    foreach (XmlNode cellNode in child.ChildNodes)
                                    {
                                        // A comment inside a Cell becomes BZ; if there are
                                        // several, the last one wins.
                                        if (cellNode.NodeType == XmlNodeType.Comment)
                                        {
                                            mx2.BZ = cellNode.InnerText;
                                        }
                                        switch (cellNode.Name)
                                        {
                                            case "Row":
                                                mx2.Row = cellNode.InnerText;
                                                break;
                                            case "Column":
                                                mx2.Column = cellNode.InnerText;
                                                break;
                                            case "UserControlName":
                                                mx2.UserControlName = cellNode.InnerText;
                                                break;
                                            case "HiddenAttributeName":
                                                mx2.HiddenAttributeName = cellNode.InnerText;
                                                break;
                                            case "Location":
                                                mx2.Location = cellNode.InnerText;
                                                break;
                                            case "DecimalDigits":
                                                mx2.DecimalDigits = cellNode.InnerText;
                                                break;
                                        }
                                    }
                                    // Same position lookup as btnEdit_Click uses, run against
                                    // dLocation.
                                    int locationIndex = 0;
                                    foreach (KeyValuePair<string, string> location in mx2.dLocation)
                                    {
                                        if (location.Key.Equals(mx2.Location))
                                        {
                                            mx2.LocationSelectedIndex = locationIndex;
                                            break;
                                        }
                                        locationIndex++;
                                    }
                                    // Only the first cell of a formula (XH 0) is checked for
                                    // duplicates. A formula whose first cell already has the same
                                    // Row, Column and UserControlName as an existing one is
                                    // rejected. btnImport_Click then removes every mx1 and mx2
                                    // added by this import.
                                    if (cellIndex == 0)
                                    {
                                        IEnumerable<UC_FormulaXML_MX2Entity> existing = listMX2.Where(p => p.XH == 0 && p.Row == mx2.Row && p.Column == mx2.Column && p.UserControlName == mx2.UserControlName);
                                        if (existing != null && existing.Count() > 0)
                                        {
                                            throw new Exception("单元格<(" + mx2.UserControlName + mx2.Row + ")行：" + mx2.Column + "列：>已存在公式，无法新增！新修改后重新导入！");
                                        }
                                    }
                                    // Cells go straight into listMX2, before their formula is
                                    // added to listMX1.
                                    listMX2.Add(mx2);
                                    cellIndex++;
                                    break;
                                }
                        }
                    }
                }
                // This check runs after every top-level node. A formula is added once its Category
                // is set, normally right after its Formula element, and mx1 is then nulled so it
                // cannot be added twice. After a comment node the fresh mx1 has no Category yet,
                // so nothing is added.
                if (mx1 != null && !string.IsNullOrEmpty(mx1.Category))
                {
                    int categoryIndex = 0;
                    foreach (KeyValuePair<string, string> category in mx1.dCategory)
                    {
                        if (category.Key.Equals(mx1.Category))
                        {
                            mx1.CategorySelectedIndex = categoryIndex;
                            break;
                        }
                        categoryIndex++;
                    }
                    listMX1.Add(mx1);
                    mx1 = null;
                }
            }
        }

        /// <summary>
        /// Keeps comment text well formed by separating adjacent dashes and a trailing dash.
        /// </summary>
        private static string EscapeComment(string text)
        {
            // Null and empty text are returned as they are.
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            // Replace works left to right on non-overlapping pairs, so a run of dashes needs
            // repeated passes. For example, "a---b" becomes "a- --b" on the first pass and "a- -
            // -b" on the second.
            while (text.Contains("--"))
            {
                text = text.Replace("--", "- -");
            }
            // A final dash would merge with the closing "-->" into "--->", which contains "--".
            // The added space prevents that: "x-" becomes "x- ".
            return text.EndsWith("-") ? text + " " : text;
        }

        private string GenerateXMLStr()
        {
            // Cells from the grid are merged first, so every caller gets the latest rows.
            if (dgCellAttribute.ItemsSource != null)
            {
                UpdateListMX2(dgCellAttribute.ItemsSource as List<UC_FormulaXML_MX2Entity>);
            }
            StringBuilder builder = new StringBuilder();
            // The declaration must stay exactly as written, because btnWriteAccess_Click strips
            // its 38 characters by position.
            builder.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine);
            builder.Append("<FormulaList>" + Environment.NewLine);
            // Deleted formulas and cells are left out. All others are written in listMX1 order.
            List<UC_FormulaXML_MX1Entity> activeMX1List = listMX1.Where(p => p.BES != BaseEntityState.Deleted).ToList();
            foreach (UC_FormulaXML_MX1Entity itemMX1 in activeMX1List)
            {
                // GSSM is written as a comment before each Formula element, which is how
                // ImportFormulaData starts a new formula when reading back.
                builder.Append("\t<!--" + EscapeComment(itemMX1.GSSM) + "-->" + Environment.NewLine);
                builder.Append("\t<Formula>" + Environment.NewLine);
                // SecurityElement.Escape replaces <, >, &, " and ' with entities. A null value
                // returns null, which concatenates as empty text.
                builder.Append("\t\t<Category>" + SecurityElement.Escape(itemMX1.Category) + "</Category>" + Environment.NewLine);
                List<UC_FormulaXML_MX2Entity> cells = listMX2
                    .Where(p => !string.IsNullOrEmpty(p.F_MX1) && p.F_MX1.Equals(itemMX1.ZJ) && p.BES != BaseEntityState.Deleted)
                    .OrderBy(p => p.XH)
                    .ToList();
                for (int i = 0; i < cells.Count; i++)
                {
                    if (i == 0)
                    {
                        // Values are escaped, and comments have their "--" separated, so the
                        // XML loads back through ImportFormulaData.
                        builder.Append("\t\t<Cell ToolTip=\"" + SecurityElement.Escape(itemMX1.Tooltip) + "\">" + Environment.NewLine);
                    }
                    else
                    {
                        builder.Append("\t\t<Cell>" + Environment.NewLine);
                    }
                    // The cell's BZ becomes a comment inside the Cell, where ImportFormulaData
                    // reads it back into BZ.
                    if (!string.IsNullOrEmpty(cells[i].BZ))
                    {
                        builder.Append("\t\t\t<!--" + EscapeComment(cells[i].BZ) + "-->" + Environment.NewLine);
                    }
                    builder.Append("\t\t\t<Row>" + SecurityElement.Escape(cells[i].Row) + "</Row>" + Environment.NewLine);
                    builder.Append("\t\t\t<Column>" + SecurityElement.Escape(cells[i].Column) + "</Column>" + Environment.NewLine);
                    builder.Append("\t\t\t<UserControlName>" + SecurityElement.Escape(cells[i].UserControlName) + "</UserControlName>" + Environment.NewLine);
                    // HiddenAttributeName and DecimalDigits are written only when non-empty, while
                    // Row, Column and UserControlName are always written.
                    if (!string.IsNullOrEmpty(cells[i].HiddenAttributeName))
                    {
                        builder.Append("\t\t\t<HiddenAttributeName>" + SecurityElement.Escape(cells[i].HiddenAttributeName) + "</HiddenAttributeName>" + Environment.NewLine);
                    }
                    // Location is also left out when it equals "Body", so reading such a cell back
                    // leaves its Location unset.
                    if (!string.IsNullOrEmpty(cells[i].Location) && !cells[i].Location.Equals("Body"))
                    {
                        builder.Append("\t\t\t<Location>" + SecurityElement.Escape(cells[i].Location) + "</Location>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(cells[i].DecimalDigits))
                    {
                        builder.Append("\t\t\t<DecimalDigits>" + SecurityElement.Escape(cells[i].DecimalDigits) + "</DecimalDigits>" + Environment.NewLine);
                    }
                    builder.Append("\t\t</Cell>" + Environment.NewLine);
                }
                // MathematicalFormula follows the cells. ImportFormulaData reads children by name,
                // so this order does not matter when reading back.
                builder.Append("\t\t<MathematicalFormula>" + SecurityElement.Escape(itemMX1.MathematicalFormula) + "</MathematicalFormula>" + Environment.NewLine);
                builder.Append("\t</Formula>" + Environment.NewLine);
            }
            builder.Append("</FormulaList>" + Environment.NewLine);
            return builder.ToString();
        }

        /// <summary>
        /// Each service wrapper gets a new client from Common.GenerateMibetoServiceClient, passes
        /// the logged-in user's entity from App.loginResultEntity, and disposes the client when the
        /// call returns or throws.
        /// </summary>
        private bool DeleteFormulaXMLByZBZJ(string ZBZJ)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteFormulaXMLByZBZJ(App.loginResultEntity.userEntity, ZBZJ);
            }
        }

        /// <summary>
        /// Both lists are sent together as arrays in one call.
        /// </summary>
        private bool SaveFormulaXML(List<US_FormulaXML_MX1Entity> listMX1, List<US_FormulaXML_MX2Entity> listMX2)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.SaveFormulaXML(App.loginResultEntity.userEntity, listMX1.ToArray(), listMX2.ToArray());
            }
        }

        /// <summary>
        /// Returns the service's entity as-is; no conversion is applied.
        /// </summary>
        public US_FormulaXML_ZBEntity QueryUS_FormulaXML_ZBByGUID(string queryGUID)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QueryUS_FormulaXML_ZBByGUID(App.loginResultEntity.userEntity, queryGUID);
            }
        }

        /// <summary>
        /// List wrappers turn the returned array into a List, or return null when the service
        /// returns null. The callers here check for that null.
        /// </summary>
        public List<US_FormulaXML_ZBEntity> QueryUS_FormulaXML_ZBAll()
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                US_FormulaXML_ZBEntity[] result = client.QueryUS_FormulaXML_ZBAll(App.loginResultEntity.userEntity);
                if (result != null)
                {
                    return result.ToList();
                }
                return null;
            }
        }

        /// <summary>
        /// Screen wrappers pass a partly filled entity to the service as the filter.
        /// </summary>
        public List<US_FormulaXML_ZBEntity> ScreenUS_FormulaXML_ZB(US_FormulaXML_ZBEntity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                US_FormulaXML_ZBEntity[] result = client.ScreenUS_FormulaXML_ZB(App.loginResultEntity.userEntity, entity);
                if (result != null)
                {
                    return result.ToList();
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the service's int result; btnNew_Click does not read it and relies on an
        /// exception to signal failure.
        /// </summary>
        public int InsertUS_FormulaXML_ZB(US_FormulaXML_ZBEntity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertUS_FormulaXML_ZB(App.loginResultEntity.userEntity, entity);
            }
        }

        public int UpdateUS_FormulaXML_ZB(US_FormulaXML_ZBEntity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateUS_FormulaXML_ZB(App.loginResultEntity.userEntity, entity);
            }
        }

        public int DeleteUS_FormulaXML_ZB(string deleteGUID)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteUS_FormulaXML_ZB(App.loginResultEntity.userEntity, deleteGUID);
            }
        }

        public US_FormulaXML_MX1Entity QueryUS_FormulaXML_MX1ByGUID(string queryGUID)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QueryUS_FormulaXML_MX1ByGUID(App.loginResultEntity.userEntity, queryGUID);
            }
        }

        public List<US_FormulaXML_MX1Entity> QueryUS_FormulaXML_MX1All()
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                US_FormulaXML_MX1Entity[] result = client.QueryUS_FormulaXML_MX1All(App.loginResultEntity.userEntity);
                if (result != null)
                {
                    return result.ToList();
                }
                return null;
            }
        }

        /// <summary>
        /// btnEdit_Click calls this with only F_ZB set, to fetch one set's formulas.
        /// </summary>
        public List<US_FormulaXML_MX1Entity> ScreenUS_FormulaXML_MX1(US_FormulaXML_MX1Entity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                US_FormulaXML_MX1Entity[] result = client.ScreenUS_FormulaXML_MX1(App.loginResultEntity.userEntity, entity);
                if (result != null)
                {
                    return result.ToList();
                }
                return null;
            }
        }

        public int InsertUS_FormulaXML_MX1(US_FormulaXML_MX1Entity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertUS_FormulaXML_MX1(App.loginResultEntity.userEntity, entity);
            }
        }

        public int UpdateUS_FormulaXML_MX1(US_FormulaXML_MX1Entity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateUS_FormulaXML_MX1(App.loginResultEntity.userEntity, entity);
            }
        }

        public int DeleteUS_FormulaXML_MX1(string deleteGUID)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteUS_FormulaXML_MX1(App.loginResultEntity.userEntity, deleteGUID);
            }
        }

        public US_FormulaXML_MX2Entity QueryUS_FormulaXML_MX2ByGUID(string queryGUID)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QueryUS_FormulaXML_MX2ByGUID(App.loginResultEntity.userEntity, queryGUID);
            }
        }

        public List<US_FormulaXML_MX2Entity> QueryUS_FormulaXML_MX2All()
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                US_FormulaXML_MX2Entity[] result = client.QueryUS_FormulaXML_MX2All(App.loginResultEntity.userEntity);
                if (result != null)
                {
                    return result.ToList();
                }
                return null;
            }
        }

        /// <summary>
        /// btnEdit_Click calls this once per formula with only F_MX1 set, to fetch that formula's
        /// cells.
        /// </summary>
        public List<US_FormulaXML_MX2Entity> ScreenUS_FormulaXML_MX2(US_FormulaXML_MX2Entity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                US_FormulaXML_MX2Entity[] result = client.ScreenUS_FormulaXML_MX2(App.loginResultEntity.userEntity, entity);
                if (result != null)
                {
                    return result.ToList();
                }
                return null;
            }
        }

        public int InsertUS_FormulaXML_MX2(US_FormulaXML_MX2Entity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertUS_FormulaXML_MX2(App.loginResultEntity.userEntity, entity);
            }
        }

        public int UpdateUS_FormulaXML_MX2(US_FormulaXML_MX2Entity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateUS_FormulaXML_MX2(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Same pattern as the other wrappers, keyed by a GUID string.
        /// </summary>
        public int DeleteUS_FormulaXML_MX2(string deleteGUID)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteUS_FormulaXML_MX2(App.loginResultEntity.userEntity, deleteGUID);
            }
        }
    }
}
