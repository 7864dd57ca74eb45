using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Xml;
using System.IO;
using System.Security;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCFormulaXML.xaml 的交互逻辑
    /// </summary>
    public partial class UCFormulaXML : UserControl
    {
        /// <summary>
        /// Header rows behind dgFormulaName; new and deleted headers change this list, after which
        /// the grid is rebound (ItemsSource set to null, then back) because a plain List raises no
        /// change notifications.
        /// </summary>
        private List<UC_FormulaXML_ZBEntity> listZB = new List<UC_FormulaXML_ZBEntity>();
        /// <summary>
        /// Detail rows of the header being edited, bound directly to dgFormulaAttribute; rows
        /// marked Deleted stay here, hidden only by the filters that skip them, so that save can
        /// send the deletion.
        /// </summary>
        private List<UC_FormulaXML_MX1Entity> listMX1 = new List<UC_FormulaXML_MX1Entity>();
        /// <summary>
        /// Cell rows for every detail row of the current header in one flat list; dgCellAttribute
        /// is bound to a filtered copy, so rows added in that grid reach this list only through
        /// UpdateListMX2.
        /// </summary>
        private List<UC_FormulaXML_MX2Entity> listMX2 = new List<UC_FormulaXML_MX2Entity>();
        /// <summary>
        /// Tables listed from the chosen Access file's TbodyStyle table, each with a check flag
        /// that selects it for btnWriteAccess_Click.
        /// </summary>
        private List<MBTableEntity> listTable = new List<MBTableEntity>();
        /// <summary>
        /// Schema rows of the Access file's tables, used only to copy each listed table's
        /// DESCRIPTION into MBTableEntity.Remark.
        /// </summary>
        DataTable dtTableDB;
        //标识数据表格否为批量操作登陆状态
        private bool isListLogin = false;
        /// <summary>
        /// Cell text captured when an edit starts, shared by both grids' BeginningEdit and
        /// CellEditEnding handlers; the end handler compares it to the new text to decide whether
        /// the row becomes Modified.
        /// </summary>
        private string oldValue;

        /// <summary>
        /// If loading fails, the error is shown, listZB keeps the empty list from its field
        /// initializer and dgFormulaName stays unbound.
        /// </summary>
        public UCFormulaXML()
        {
            try
            {
                InitializeComponent();
                listZB = GetZBData();
                this.dgFormulaName.ItemsSource = listZB;
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 编辑按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Raised while the rows are rebuilt so ComboBox_SelectionChanged ignores selection
                // changes in this period and loaded rows are not marked Modified; it is reset on
                // both the normal and the error path.
                isListLogin = true;
                // Checked headers are read from the grid's list, but only listSel[0] is loaded
                // even when more than one is checked.
                List<UC_FormulaXML_ZBEntity> listSel = (this.dgFormulaName.ItemsSource as List<UC_FormulaXML_ZBEntity>).Where(p => p.IsChecked == true).ToList();
                if (listSel.Count > 0)
                {
                    int selIndex = 0;

                    // Both lists are emptied before loading, so unsaved edits of the header edited
                    // before are dropped without being sent.
                    listMX1.Clear();
                    listMX2.Clear();
                    // 加载明细一信息
                    List<US_FormulaXML_MX1Entity> screenMX1 = ScreenUS_FormulaXML_MX1(new US_FormulaXML_MX1Entity() { F_ZB = listSel[0].ZJ });
                    if (screenMX1 != null)
                    {
                        foreach (US_FormulaXML_MX1Entity itemMibetoMX1 in screenMX1)
                        {
                            UC_FormulaXML_MX1Entity item = new UC_FormulaXML_MX1Entity();
                            // Loaded rows start UnChanged, so only later edits or deletes mark
                            // them for the next save.
                            item.BES = BaseEntity.BaseEntityState.UnChanged;
                            item.ZJ = itemMibetoMX1.ZJ;
                            item.F_ZB = itemMibetoMX1.F_ZB;
                            item.GSSM = itemMibetoMX1.GSSM;
                            item.MathematicalFormula = itemMibetoMX1.MathematicalFormula;
                            item.Tooltip = itemMibetoMX1.Tooltip;
                            item.BZ = itemMibetoMX1.BZ;
                            item.Category = itemMibetoMX1.Category;
                            // The combo box index is the position of the row's Category among the
                            // keys of dCategory; for keys A, B, C and Category B the loop stops at
                            // 1. With no matching key, CategorySelectedIndex is not set here.
                            selIndex = 0;
                            foreach (KeyValuePair<string, string> itemCategory in item.dCategory)
                            {
                                if (itemCategory.Key.Equals(itemMibetoMX1.Category))
                                {
                                    item.CategorySelectedIndex = selIndex;
                                    break;
                                }
                                selIndex++;
                            }
                            listMX1.Add(item);

                            // 加载明细二信息
                            List<US_FormulaXML_MX2Entity> screenMX2 =
                                ScreenUS_FormulaXML_MX2(new US_FormulaXML_MX2Entity() { F_MX1 = itemMibetoMX1.ZJ });
                            // Cell rows are queried once per detail row by F_MX1 and all land in
                            // the flat listMX2, whichever detail row is later shown.
                            if (screenMX2 != null)
                            {
                                foreach (US_FormulaXML_MX2Entity itemMibetoMX2 in screenMX2)
                                {
                                    UC_FormulaXML_MX2Entity itemMX2 = new UC_FormulaXML_MX2Entity();
                                    itemMX2.BES = BaseEntity.BaseEntityState.UnChanged;
                                    itemMX2.ZJ = itemMibetoMX2.ZJ;
                                    itemMX2.F_MX1 = itemMibetoMX2.F_MX1;
                                    itemMX2.Row = itemMibetoMX2.Row;
                                    itemMX2.Column = itemMibetoMX2.Column;
                                    itemMX2.UserControlName = itemMibetoMX2.UserControlName;
                                    itemMX2.HiddenAttributeName = itemMibetoMX2.HiddenAttributeName;
                                    itemMX2.DecimalDigits = itemMibetoMX2.DecimalDigits;
                                    // XH is text on the service entity and a number here; a null
                                    // value becomes 0, while non-numeric text throws and aborts
                                    // the whole load into the error box.
                                    itemMX2.XH = Convert.ToInt32(itemMibetoMX2.XH);
                                    itemMX2.BZ = itemMibetoMX2.BZ;
                                    itemMX2.Location = itemMibetoMX2.Location;

                                    // Same index lookup as for Category, against the keys of
                                    // dLocation.
                                    selIndex = 0;
                                    foreach (KeyValuePair<string, string> itemLocation in itemMX2.dLocation)
                                    {
                                        // 定位单元格
                                        if (itemLocation.Key.Equals(itemMibetoMX2.Location))
                                        {
                                            itemMX2.LocationSelectedIndex = selIndex;
                                            break;
                                        }
                                        selIndex++;
                                    }

                                    listMX2.Add(itemMX2);
                                }
                            }
                        }
                    }

                    // The grid is bound to listMX1 itself, so edits and Deleted marks made in it
                    // act on the instances that save reads.
                    this.dgFormulaAttribute.ItemsSource = listMX1;
                    this.txtMessage.Text = "您当前正在编辑的报表公式为：" + listSel[0].BBMC + "（" + listSel[0].BZ + " ）";
                    // Setting this static key is what enables export, import and writing to
                    // Access, and import stamps it into F_ZB of every new detail row.
                    UC_FormulaXML_MX1Entity.formulaZBZJ = listSel[0].ZJ;
                }
                else
                {
                    // Nothing checked: the lists were not touched and the warning asks the user to
                    // check a header first.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "请先点击单选按钮选中需要编辑的报表公式名称，然后再点击本按钮。", "提示");
                }

                // Cleared here and in the catch block so later combo box changes are tracked
                // again.
                isListLogin = false;
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
                isListLogin = false;
            }
        }
        /// <summary>
        /// 保存按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Merges the visible cell list first, so cell rows added in dgCellAttribute are
                // part of listMX2 before it is copied.
                if (this.dgCellAttribute.ItemsSource != null)
                {
                    UpdateListMX2(this.dgCellAttribute.ItemsSource as List<UC_FormulaXML_MX2Entity>);
                }

                // Every detail row is copied field by field into a service entity, including
                // UnChanged and Deleted ones; the BES value travels with each row and decides what
                // the service does with it.
                List<US_FormulaXML_MX1Entity> listMX1Entity = new List<US_FormulaXML_MX1Entity>();
                foreach (UC_FormulaXML_MX1Entity itemUC_MX1 in listMX1)
                {
                    US_FormulaXML_MX1Entity itemMibeto_MX1 = new US_FormulaXML_MX1Entity();
                    itemMibeto_MX1.ZJ = itemUC_MX1.ZJ;
                    itemMibeto_MX1.F_ZB = itemUC_MX1.F_ZB;
                    itemMibeto_MX1.Category = itemUC_MX1.Category;
                    itemMibeto_MX1.MathematicalFormula = itemUC_MX1.MathematicalFormula;
                    itemMibeto_MX1.Tooltip = itemUC_MX1.Tooltip;
                    itemMibeto_MX1.GSSM = itemUC_MX1.GSSM;
                    itemMibeto_MX1.BZ = itemUC_MX1.BZ;
                    itemMibeto_MX1.BES = itemUC_MX1.BES;
                    listMX1Entity.Add(itemMibeto_MX1);
                }
                List<US_FormulaXML_MX2Entity> listMX2Entity = new List<US_FormulaXML_MX2Entity>();
                foreach (UC_FormulaXML_MX2Entity itemUC_MX2 in listMX2)
                {
                    US_FormulaXML_MX2Entity itemMibeto_MX2 = new US_FormulaXML_MX2Entity();
                    itemMibeto_MX2.ZJ = itemUC_MX2.ZJ;
                    itemMibeto_MX2.F_MX1 = itemUC_MX2.F_MX1;
                    // XH goes back to text, the reverse of the conversion done when loading.
                    itemMibeto_MX2.XH = itemUC_MX2.XH.ToString();
                    itemMibeto_MX2.Row = itemUC_MX2.Row;
                    itemMibeto_MX2.Column = itemUC_MX2.Column;
                    itemMibeto_MX2.UserControlName = itemUC_MX2.UserControlName;
                    itemMibeto_MX2.HiddenAttributeName = itemUC_MX2.HiddenAttributeName;
                    itemMibeto_MX2.Location = itemUC_MX2.Location;
                    itemMibeto_MX2.DecimalDigits = itemUC_MX2.DecimalDigits;
                    itemMibeto_MX2.BZ = itemUC_MX2.BZ;
                    itemMibeto_MX2.BES = itemUC_MX2.BES;
                    listMX2Entity.Add(itemMibeto_MX2);
                }

                // If the service call throws, the catch shows the error and the BES values below
                // are not reset, so a retry sends the same changes.
                this.SaveFormulaXML(listMX1Entity, listMX2Entity);

                // After a successful save, rows that are not Deleted become UnChanged; Deleted
                // rows keep their state and stay in both lists, so each later save sends them
                // again as Deleted.
                foreach (UC_FormulaXML_MX1Entity itemMX1 in listMX1)
                {
                    if (itemMX1.BES != BaseEntity.BaseEntityState.Deleted)
                    {
                        itemMX1.BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                foreach (UC_FormulaXML_MX2Entity itemMX2 in listMX2)
                {
                    if (itemMX2.BES != BaseEntity.BaseEntityState.Deleted)
                    {
                        itemMX2.BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }

                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "保存成功", "提示");
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 新建按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both name and remark are required before anything is created.
                if (string.IsNullOrEmpty(this.txtName.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "公式名称不能为空", "提示");
                    return;
                }
                if (string.IsNullOrEmpty(this.txtBZ.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "公式备注不能为空", "提示");
                    return;
                }

                // Format "N" gives 32 hex digits with no hyphens, upper-cased; the same key is
                // used for the grid row and the service entity.
                string newGUID = Guid.NewGuid().ToString("N").ToUpper();
                UC_FormulaXML_ZBEntity item = new UC_FormulaXML_ZBEntity();
                item.ZJ = newGUID;
                item.BZ = this.txtBZ.Text;
                item.BBMC = this.txtName.Text;
                US_FormulaXML_ZBEntity entity = new US_FormulaXML_ZBEntity();
                entity.ZJ = newGUID;
                entity.BZ = this.txtBZ.Text;
                entity.BBMC = this.txtName.Text;
                // The header is inserted on the service at once, independent of the save button;
                // only if that call returns without throwing is it added to listZB.
                InsertUS_FormulaXML_ZB(entity);
                listZB.Add(item);
                // Rebinding through null forces the grid to read the list again.
                this.dgFormulaName.ItemsSource = null;
                this.dgFormulaName.ItemsSource = listZB;
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 删除按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Deletion acts on the grid's highlighted row, not on the check box that
                // btnEdit_Click reads.
                if (this.dgFormulaName.SelectedItem != null)
                {
                    UC_FormulaXML_ZBEntity itemZB = this.dgFormulaName.SelectedItem as UC_FormulaXML_ZBEntity;
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage,
                            "是否确认删除：“" + itemZB.BBMC + "”报表的公式？执行本删除会同时清空明细一与明细而中与本表相关联的数据，请谨慎执行！",
                            "提示", MibetoMessageButtonType.YesAndNO) == MibetoMessageResult.YES)
                    {
                        // The service deletion runs first; the local row is removed only if it
                        // returns without throwing.
                        this.DeleteFormulaXMLByZBZJ(itemZB.ZJ);
                        // The row is removed by reference, because SelectedIndex is an index into
                        // the grid's possibly sorted view.
                        listZB.Remove(itemZB);

                        this.dgFormulaName.ItemsSource = null;
                        this.dgFormulaName.ItemsSource = listZB;
                        // If the deleted header was the checked one, both detail grids and lists
                        // are emptied so no rows of the removed header stay editable.
                        if (itemZB.IsChecked)
                        {
                            listMX1.Clear();
                            listMX2.Clear();
                            this.dgFormulaAttribute.ItemsSource = null;
                            this.dgCellAttribute.ItemsSource = null;
                        }

                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "删除成功。", "提示");
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "请选择需要删除的报表公式。", "提示");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// Formula属性选中时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormulaAttribute_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Each radio button's Tag carries a detail row's ZJ; a button without a Tag
                // changes nothing.
                if ((sender as RadioButton).Tag != null)
                {
                    // The shown cell list is merged before switching, so rows added under the
                    // previously shown detail row are kept.
                    if (this.dgCellAttribute.ItemsSource != null)
                    {
                        UpdateListMX2(this.dgCellAttribute.ItemsSource as List<UC_FormulaXML_MX2Entity>);
                    }

                    // Besides filtering, this key tells dgFormulaAttribute_PreviewKeyDown whether
                    // the shown cells belong to a row being deleted.
                    UC_FormulaXML_MX2Entity.formulaMX1ZJ = (sender as RadioButton).Tag.ToString();
                    // A new list is built each time, ordered by XH and without Deleted rows or
                    // rows lacking F_MX1; it holds the same objects as listMX2, so field edits
                    // show in both, but added rows exist only in the copy until merged.
                    this.dgCellAttribute.ItemsSource =
                        listMX2.Where(p => !string.IsNullOrEmpty(p.F_MX1) &&
                                (p.F_MX1.Equals(UC_FormulaXML_MX2Entity.formulaMX1ZJ)) &&
                                p.BES != BaseEntity.BaseEntityState.Deleted).OrderBy(p => p.XH).ToList();
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// ComboBox选择项发生变化时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Skipped while btnEdit_Click is loading rows, so bound selection indexes set then
                // do not mark rows Modified.
                if (!isListLogin)
                {
                    // The combo box's Tag holds its row entity: a detail row takes the selected
                    // value as Category, a cell row as Location. Rows that are Added or Deleted
                    // keep their state; any other state becomes Modified.
                    if ((sender as ComboBox).Tag is UC_FormulaXML_MX1Entity)
                    {
                        ((sender as ComboBox).Tag as UC_FormulaXML_MX1Entity).Category = (sender as ComboBox).SelectedValue.ToString();
                        if ((((sender as ComboBox).Tag as UC_FormulaXML_MX1Entity)).BES != BaseEntity.BaseEntityState.Added &&
                            (((sender as ComboBox).Tag as UC_FormulaXML_MX1Entity)).BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            ((sender as ComboBox).Tag as UC_FormulaXML_MX1Entity).BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    if ((sender as ComboBox).Tag is UC_FormulaXML_MX2Entity)
                    {
                        ((sender as ComboBox).Tag as UC_FormulaXML_MX2Entity).Location = (sender as ComboBox).SelectedValue.ToString();
                        if ((((sender as ComboBox).Tag as UC_FormulaXML_MX2Entity)).BES != BaseEntity.BaseEntityState.Added &&
                            (((sender as ComboBox).Tag as UC_FormulaXML_MX2Entity)).BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            ((sender as ComboBox).Tag as UC_FormulaXML_MX2Entity).BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 修改明细一的单元格值触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgFormulaAttribute_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                // The edit may start on the TextBlock itself or on its DataGridCell; both branches
                // record the displayed text. If neither matches, oldValue keeps the text from the
                // previous edit.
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
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 修改明细一的单元格值完成后触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgFormulaAttribute_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                // The editing element is read as a TextBox, so this handler covers text columns.
                // Example: oldValue "A1", new text "A2" on an UnChanged row makes the row
                // Modified; equal text leaves its state alone.
                string newValue = (e.EditingElement as TextBox).Text;

                // Any state other than Added is replaced by Modified when the text differs.
                if ((!oldValue.Equals(newValue)) && (dgFormulaAttribute.SelectedItem as UC_FormulaXML_MX1Entity).BES != BaseEntity.BaseEntityState.Added)
                {
                    (dgFormulaAttribute.SelectedItem as UC_FormulaXML_MX1Entity).BES = BaseEntity.BaseEntityState.Modified;
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }

        /// <summary>
        /// 修改明细二的单元格值触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgCellAttribute_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                // Same capture as in dgFormulaAttribute_BeginningEdit, into the shared oldValue
                // field.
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
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 修改明细二的单元格值完成后触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgCellAttribute_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                // Same rule as for detail rows: changed text turns a row that is not Added into
                // Modified.
                string newValue = (e.EditingElement as TextBox).Text;

                if ((!oldValue.Equals(newValue)) && (dgCellAttribute.SelectedItem as UC_FormulaXML_MX2Entity).BES != BaseEntity.BaseEntityState.Added)
                {
                    (dgCellAttribute.SelectedItem as UC_FormulaXML_MX2Entity).BES = BaseEntity.BaseEntityState.Modified;
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 公式属性表格按键事件（删除）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgFormulaAttribute_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Rows are marked, not removed: the row and its cells are set to Deleted so the
                // next save sends the deletions. e.Handled is set unless a cell's text box has
                // focus, so the DataGrid does not remove the rows from listMX1 itself.
                if (e.Key == Key.Delete)
                {
                    // The Deleted marks below are still applied when a text box has focus; only
                    // the grid's own handling of the key depends on this value.
                    e.Handled = !(e.OriginalSource is TextBox);
                    // Each selected detail row is marked, and so are its cell rows in listMX2.
                    for (int i = 0; i < this.dgFormulaAttribute.SelectedItems.Count; i++)
                    {
                        // If the row being deleted is the one whose cells are shown, the cell list
                        // is merged first and the cell grid unbound, so it no longer shows cells
                        // of a deleted row.
                        if ((this.dgFormulaAttribute.SelectedItems[i] as UC_FormulaXML_MX1Entity).ZJ
                            .Equals(UC_FormulaXML_MX2Entity.formulaMX1ZJ))
                        {
                            if (this.dgCellAttribute.ItemsSource != null)
                            {
                                UpdateListMX2(this.dgCellAttribute.ItemsSource as List<UC_FormulaXML_MX2Entity>);
                            }
                            this.dgCellAttribute.ItemsSource = null;
                        }
                        (this.dgFormulaAttribute.SelectedItems[i] as UC_FormulaXML_MX1Entity).BES = BaseEntity.BaseEntityState.Deleted;

                        // The live cells of this row are collected from listMX2 before any of them
                        // is changed.
                        List<UC_FormulaXML_MX2Entity> dels =
                            listMX2.Where(
                                p => !string.IsNullOrEmpty(p.F_MX1) &&
                                     p.F_MX1.Equals((dgFormulaAttribute.SelectedItems[i] as UC_FormulaXML_MX1Entity).ZJ)
                                     && p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                        // Each collected cell is found again in listMX2 by ZJ and marked Deleted;
                        // only the first match per key is changed.
                        foreach (
                            UC_FormulaXML_MX2Entity itemreg in
                                dels)
                        {
                            foreach (
                                UC_FormulaXML_MX2Entity itemreg1 in
                                    listMX2)
                            {
                                if (itemreg.ZJ.Equals(itemreg1.ZJ))
                                {
                                    itemreg1.BES = BaseEntity.BaseEntityState.Deleted;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 公式单元格属性表格按键事件（删除）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgCellAttribute_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the state is changed here and e.Handled is not set, so whether the grid
                // also drops the rows from its copy depends on its own settings; either way the
                // same objects in listMX2 carry the Deleted mark that save sends.
                if (e.Key == Key.Delete)
                {
                    for (int i = 0; i < this.dgCellAttribute.SelectedItems.Count; i++)
                    {
                        (this.dgCellAttribute.SelectedItems[i] as UC_FormulaXML_MX2Entity).BES = BaseEntity.BaseEntityState.Deleted;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 导出按钮点击时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Export needs the header set by btnEdit_Click, because the lists only hold data
                // after it.
                if (string.IsNullOrEmpty(UC_FormulaXML_MX1Entity.formulaZBZJ))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "当前没有正在编辑的公式，请先选择公式并单击“编辑公式”按钮后再点击“导出公式”按钮。", "提示");
                    return;
                }

                // A Windows Forms dialog is used for file selection.
                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog.Title = "请选公式XML文件导出路径";
                saveFileDialog.Filter = "公式XML|*.xml";

                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // GenerateXMLStr also merges the visible cells, so rows still only in
                    // dgCellAttribute are exported.
                    string strXML = this.GenerateXMLStr();

                    // FileMode.Create overwrites an existing file; a StreamWriter built on a
                    // stream writes UTF-8, matching the declaration GenerateXMLStr puts first.
                    FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create);
                    StreamWriter m_streamWriter = new StreamWriter(fs);
                    m_streamWriter.Write(strXML);
                    m_streamWriter.Close();
                    fs.Close();

                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "将公式导出为XML文件成功。", "提示");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 导入按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Import appends rows for the header being edited, so a header must be loaded
                // first.
                if (string.IsNullOrEmpty(UC_FormulaXML_MX1Entity.formulaZBZJ))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "请先选择并开始编辑报表公式后再导入公式XML文件。", "提示");
                    return;
                }

                System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.Title = "请选公式XML文件导入文件";
                openFileDialog.Filter = "公式XML|*.xml";

                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "即将把公式XML文件中的内容导入到正在编辑中的报表公式中，请确认是否导入？", "提示", MibetoMessageButtonType.YesAndNO) == MibetoMessageResult.YES)
                    {
                        // The whole file is read into one string; StreamReader picks the encoding
                        // from a byte order mark and otherwise reads UTF-8.
                        FileStream fs = File.OpenRead(openFileDialog.FileName);
                        StreamReader m_streamReader = new StreamReader(fs);
                        string formulaXML = m_streamReader.ReadToEnd();
                        m_streamReader.Close();
                        fs.Close();

                        // Imported rows are appended to listMX1 and listMX2 next to the rows
                        // already there. If parsing throws partway, rows added before the failure
                        // stay in both lists and the grid is not rebound.
                        this.ImportFormulaData(formulaXML);
                        // Rebinding makes the grid show the rows appended to listMX1.
                        this.dgFormulaAttribute.ItemsSource = null;
                        this.dgFormulaAttribute.ItemsSource = listMX1;

                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "将公式XML文件导入为数据成功。", "提示");
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 模板选择按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowseAccess_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.Title = "请选模板Access文件";
                openFileDialog.Filter = "Accsee数据库|*.mdb;*.accdb";

                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.txtAccessPath.Text = openFileDialog.FileName;
                    // The table list is rebuilt for each chosen file.
                    listTable.Clear();
                    //获取Access链接
                    string strConn = "Provider = Microsoft.ACE.OLEDB.12.0;Jet OLEDB:Database Password=;User ID=;Data Source=" + txtAccessPath.Text;
                    OleDbConnection conn = new OleDbConnection(strConn);
                    // Table names come from the TableName column of the file's TbodyStyle table,
                    // not from its schema.
                    string sqlQuery = "select [TableName] from [TbodyStyle]";
                    OleDbCommand command = new OleDbCommand(sqlQuery, conn);
                    try
                    {
                        conn.Open();
                        OleDbDataReader reader = command.ExecuteReader();

                        // Each row becomes an unchecked entry, so nothing is written until the
                        // user checks tables or uses select all.
                        while (reader.Read())
                        {
                            MBTableEntity item = new MBTableEntity();
                            item.TableName = reader["TableName"].ToString();
                            item.IsChecked = false;

                            listTable.Add(item);
                        }

                        this.dgTable.ItemsSource = null;
                        this.dgTable.ItemsSource = listTable;
                    }
                    catch (Exception ex)
                    {

                        // Errors go to the outer catch, which shows them; the finally block still
                        // closes the connection.
                        throw ex;
                    }
                    finally
                    {
                        conn.Close();
                    }
                    // A second connection pass reads the schema; restrictions {null, null, null,
                    // "TABLE"} limit it to user tables.
                    try
                    {
                        conn.Open();
                        dtTableDB = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });

                        if (dtTableDB != null)
                        {
                            // Each listed name is matched to a schema row by exact, case-sensitive
                            // TABLE_NAME, and its DESCRIPTION becomes Remark; names without a
                            // schema row keep Remark unset. Example: TbodyStyle lists T1, the
                            // schema has T1 with a description, so T1's Remark gets that text.
                            DataRow[] drs = dtTableDB.Select();
                            foreach (MBTableEntity item in listTable)
                            {
                                foreach (DataRow dr in drs)
                                {
                                    if (item.TableName.Equals(dr["TABLE_NAME"].ToString()))
                                    {
                                        item.Remark = dr["DESCRIPTION"].ToString();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        throw ex;
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 写入按钮点击事事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteAccess_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Writing needs both a loaded header and a chosen database file.
                if (string.IsNullOrEmpty(UC_FormulaXML_MX1Entity.formulaZBZJ))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "请先选择并开始编辑报表公式后再将公式写入到模板中。", "提示");
                    return;
                }
                if (string.IsNullOrEmpty(this.txtAccessPath.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "请选择Access数据库路径。", "提示");
                    return;
                }

                // The same XML text built for export is the source of what is written.
                string strFormula = this.GenerateXMLStr();

                // Every tab and newline is removed, including any inside field values, giving one
                // line of text.
                strFormula = strFormula.Replace("\t", "").Replace(Environment.NewLine, "");
                // The first 38 characters of that one-line text are cut by position, so this
                // depends on the exact text GenerateXMLStr emits first.
                strFormula = strFormula.Substring(38, strFormula.Length - 38);

                // The same formula text goes to every checked table; with none checked, nothing is
                // written but the success message still appears.
                foreach (MBTableEntity item in this.dgTable.ItemsSource as List<MBTableEntity>)
                {
                    if (item.IsChecked)
                    {
                        //获取Access链接
                        string strConn = "Provider = Microsoft.ACE.OLEDB.12.0;Jet OLEDB:Database Password=;User ID=;Data Source=" + txtAccessPath.Text;
                        OleDbConnection conn = new OleDbConnection(strConn);
                        // OLE DB matches parameters to the ? placeholders by position, not by
                        // name, so they must be added in the order the placeholders appear.
                        string sqlQuery = "update [TbodyStyle] set [Formula] = ? where [TableName] = ?";
                        OleDbCommand command = new OleDbCommand(sqlQuery, conn);
                        command.Parameters.Add("@Formula", OleDbType.LongVarWChar).Value = strFormula;
                        // A null table name is sent as DBNull.
                        command.Parameters.Add("@TableName", OleDbType.VarWChar).Value = (object)item.TableName ?? DBNull.Value;
                        try
                        {
                            conn.Open();
                            // An exception here leaves tables updated earlier as written and skips
                            // the rest.
                            command.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }
                }

                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "写入成功。", "提示");
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ex.ToString(), "错误");
            }
        }
        /// <summary>
        /// 全选按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This local list shadows the field of the same name and is read from the grid's
                // binding.
                List<MBTableEntity> listTable = this.dgTable.ItemsSource as List<MBTableEntity>;

                foreach (MBTableEntity item in listTable)
                {
                    item.IsChecked = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #region 基础方法
        /// <summary>
        /// 获取报表信息
        /// </summary>
        /// <returns></returns>
        private List<UC_FormulaXML_ZBEntity> GetZBData()
        {
            try
            {
                // A null result from the service gives an empty list rather than null.
                List<UC_FormulaXML_ZBEntity> listData = new List<UC_FormulaXML_ZBEntity>();
                List<US_FormulaXML_ZBEntity> queryAll = this.QueryUS_FormulaXML_ZBAll();
                if (queryAll != null)
                {
                    foreach (US_FormulaXML_ZBEntity itemEntity in queryAll)
                    {
                        UC_FormulaXML_ZBEntity itemData = new UC_FormulaXML_ZBEntity();
                        itemData.ZJ = itemEntity.ZJ;
                        itemData.BBMC = itemEntity.BBMC;
                        itemData.BZ = itemEntity.BZ;
                        // Loaded headers start UnChanged.
                        itemData.BES = BaseEntity.BaseEntityState.UnChanged;

                        listData.Add(itemData);
                    }
                }

                return listData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新明细二数据
        /// </summary>
        /// <param name="listmx2">新加载的明细二数据</param>
        private void UpdateListMX2(List<UC_FormulaXML_MX2Entity> listmx2)
        {
            // For each row of the given list, a listMX2 entry with the same ZJ is replaced by that
            // object; otherwise the row is appended, but only if it has an F_MX1. Example: given
            // [A(ZJ 1), B(new key, F_MX1 set)] with listMX2 holding key 1, A takes that slot and B
            // is appended. Calling it twice is harmless, as the second pass finds every key and
            // only replaces.
            try
            {
                bool bl = true;
                foreach (UC_FormulaXML_MX2Entity item in listmx2)
                {
                    bl = true;

                    // Only the first entry with a matching key is replaced.
                    for (int j = 0; j < listMX2.Count; j++)
                    {
                        if (item.ZJ.Equals(listMX2[j].ZJ))
                        {
                            listMX2[j] = item;
                            bl = false;
                            break;
                        }
                    }

                    // Unmatched rows without F_MX1 are not added to listMX2.
                    if (!string.IsNullOrEmpty(item.F_MX1))
                    {
                        if (bl)
                        {
                            listMX2.Add(item);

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
        /// 导入公式数据
        /// </summary>
        /// <param name="strFormula">公式字符串</param>
        private void ImportFormulaData(string strFormula)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external references such as DTDs are not fetched while
                // parsing.
                doc.XmlResolver = null;
                doc.LoadXml(strFormula);
                // The root must be FormulaList; if it is missing, the null node makes the loop
                // below throw into the caller's error box.
                XmlNode formulaXMLRoot = doc.SelectSingleNode("FormulaList");

                // Current detail row being filled; each top-level comment replaces it, and Formula
                // elements fill it.
                UC_FormulaXML_MX1Entity entityCell = new UC_FormulaXML_MX1Entity();
                // Counts cells within one detail row, giving each its XH; it restarts at 0 for
                // each new detail row.
                int intXH = 0;

                foreach (XmlNode itemXmlNode in formulaXMLRoot.ChildNodes)
                {
                    // A comment directly under FormulaList starts a new detail row, whose GSSM is
                    // the comment text; GenerateXMLStr writes GSSM in the same place.
                    if (itemXmlNode.NodeType == XmlNodeType.Comment)
                    {
                        //首行注释包含“……”符号说明是衔接分割符，不需要初始化一个新实体
                        if (itemXmlNode.InnerText.IndexOf("……………………………………………") == -1)
                        {
                            // The new row gets a fresh 32-digit upper-case key and is tied to the
                            // header being edited.
                            entityCell = new UC_FormulaXML_MX1Entity();
                            entityCell.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            entityCell.F_ZB = UC_FormulaXML_MX1Entity.formulaZBZJ;
                            entityCell.GSSM = itemXmlNode.InnerText;
                            intXH = 0;
                        }
                        else
                        {
                            entityCell = null;
                        }
                    }
                    // Children of a Formula element are handled by name; names other than the
                    // three cases are ignored.
                    if (itemXmlNode.NodeType == XmlNodeType.Element && itemXmlNode.Name.Equals("Formula"))
                    {
                        foreach (XmlNode itemXmlCNode in itemXmlNode.ChildNodes)
                        {
                            switch (itemXmlCNode.Name)
                            {
                                case "Category":
                                    entityCell.Category = itemXmlCNode.InnerText;
                                    break;
                                // A ToolTip attribute on any Cell sets the detail row's Tooltip,
                                // so a later Cell's attribute overrides an earlier one; export
                                // writes it only on the first Cell.
                                case "Cell":
                                    //设置Cell节点下的ToolTip属性
                                    if (itemXmlCNode.Attributes["ToolTip"] != null &&
                                        !string.IsNullOrEmpty(itemXmlCNode.Attributes["ToolTip"].InnerText))
                                    {
                                        entityCell.Tooltip = itemXmlCNode.Attributes["ToolTip"].InnerText;
                                    }

                                    // Each Cell becomes a new cell row with its own key, linked to
                                    // the current detail row and numbered by intXH.
                                    UC_FormulaXML_MX2Entity entityMX2 = new UC_FormulaXML_MX2Entity();
                                    entityMX2.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                                    entityMX2.F_MX1 = entityCell.ZJ;
                                    entityMX2.XH = intXH;
                                    foreach (XmlNode itemMX2 in itemXmlCNode.ChildNodes)
                                    {
                                        // A comment inside a Cell becomes its BZ, a later comment
                                        // overwriting an earlier one; comment nodes match none of
                                        // the cases below.
                                        if (itemMX2.NodeType == XmlNodeType.Comment)
                                        {
                                            entityMX2.BZ = itemMX2.InnerText;
                                        }
                                        switch (itemMX2.Name)
                                        {
                                            case "Row":
                                                entityMX2.Row = itemMX2.InnerText;
                                                break;
                                            case "Column":
                                                entityMX2.Column = itemMX2.InnerText;
                                                break;
                                            case "UserControlName":
                                                entityMX2.UserControlName = itemMX2.InnerText;
                                                break;
                                            case "HiddenAttributeName":
                                                entityMX2.HiddenAttributeName = itemMX2.InnerText;
                                                break;
                                            case "Location":
                                                entityMX2.Location = itemMX2.InnerText;
                                                break;
                                            case "DecimalDigits":
                                                entityMX2.DecimalDigits = itemMX2.InnerText;
                                                break;
                                        }
                                    }

                                    // Location is turned into the combo box index, as when loading
                                    // from the service.
                                    int selIndex = 0;
                                    foreach (KeyValuePair<string, string> itemLocation in entityMX2.dLocation)
                                    {
                                        // 定位单元格
                                        if (itemLocation.Key.Equals(entityMX2.Location))
                                        {
                                            entityMX2.LocationSelectedIndex = selIndex;
                                            break;
                                        }
                                        selIndex++;
                                    }
                                    //检验是否已存在相同行列的单元格公式
                                    if (intXH == 0)
                                    {
                                        if (listMX2.Where(p => p.XH == 0 && p.Row == entityMX2.Row &&
                                                p.Column == entityMX2.Column &&
                                                p.UserControlName == entityMX2.UserControlName)
                                                .Count() > 0)
                                        {
                                            throw new Exception("单元格<(" + entityMX2.UserControlName + entityMX2.Row + ")行：" + entityMX2.Column + "列：>已存在公式，无法新增！新修改后重新导入！");
                                        }
                                    }

                                    // The cell is added before the row itself is known to be
                                    // valid, so its cells stay in listMX2 even if the row is not
                                    // added below.
                                    listMX2.Add(entityMX2);
                                    intXH = intXH + 1;

                                    break;
                                // The formula text is taken as plain text of the element.
                                case "MathematicalFormula":
                                    entityCell.MathematicalFormula = itemXmlCNode.InnerText;
                                    break;
                            }
                        }
                        //如果“所在表名”不为空则加入到listMX1集合，统一在保存按钮操作时处理。
                        if (entityCell != null && !string.IsNullOrEmpty(entityCell.Category))
                        {
                            // Category is turned into the combo box index before the row is added.
                            int selIndex = 0;
                            foreach (KeyValuePair<string, string> itemCategory in entityCell.dCategory)
                            {
                                // 定位单元格
                                if (itemCategory.Key.Equals(entityCell.Category))
                                {
                                    entityCell.CategorySelectedIndex = selIndex;
                                    break;
                                }
                                selIndex++;
                            }
                            // entityCell is cleared after being added, so the next detail row
                            // starts at the next top-level comment.
                            listMX1.Add(entityCell);
                            entityCell = null;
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
        /// Keeps comment text well formed by separating adjacent dashes and a trailing dash.
        /// </summary>
        private static string EscapeComment(string text)
        {
            // Null or empty text is returned unchanged.
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            // Replacement repeats because one pass can leave new pairs: "---" becomes "- --" after
            // one pass and "- - -" after the next. XML comments may not contain "--" or end in
            // "-", so a trailing dash gets a space: "a-" becomes "a- ".
            while (text.Contains("--"))
            {
                text = text.Replace("--", "- -");
            }
            return text.EndsWith("-") ? text + " " : text;
        }
        /// <summary>
        /// 生成XML字符串
        /// </summary>
        /// <returns></returns>
        private string GenerateXMLStr()
        {
            try
            {
                // Merges the visible cells so rows added in dgCellAttribute are written.
                if (this.dgCellAttribute.ItemsSource != null)
                {
                    UpdateListMX2(this.dgCellAttribute.ItemsSource as List<UC_FormulaXML_MX2Entity>);
                }

                StringBuilder strFormula = new StringBuilder();
                // The declaration line comes first; btnWriteAccess_Click cuts a fixed number of
                // characters from the start of this text.
                strFormula.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine);
                strFormula.Append("<FormulaList>" + Environment.NewLine);

                // Rows are written in listMX1 order, leaving out rows marked Deleted.
                List<UC_FormulaXML_MX1Entity> listMX1Save = listMX1.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                foreach (UC_FormulaXML_MX1Entity itemMX1 in listMX1Save)
                {
                    // GSSM is written as the comment before each Formula; ImportFormulaData reads
                    // that comment back as the start of a detail row.
                    strFormula.Append("\t<!--" + EscapeComment(itemMX1.GSSM) + "-->" + Environment.NewLine);
                    strFormula.Append("\t<Formula>" + Environment.NewLine);
                    // SecurityElement.Escape replaces the characters <, >, &, " and ' with
                    // entities; a null value is appended as nothing, giving an empty element.
                    strFormula.Append("\t\t<Category>" + SecurityElement.Escape(itemMX1.Category) +
                                 "</Category>" + Environment.NewLine);

                    // This row's cells, without Deleted ones, ordered by XH so import numbers them
                    // in the same order.
                    List<UC_FormulaXML_MX2Entity> listMX2Save = listMX2.Where(
                        p => !string.IsNullOrEmpty(p.F_MX1) 
                        && p.F_MX1.Equals(itemMX1.ZJ) 
                        && p.BES != BaseEntity.BaseEntityState.Deleted).OrderBy(p => p.XH).ToList();
                    for (int i = 0; i < listMX2Save.Count; i++)
                    {
                        // Only the first Cell carries the row's ToolTip attribute; a row with no
                        // cells writes no tooltip at all.
                        if (i == 0)
                        {
                            strFormula.Append("\t\t<Cell ToolTip=\"" + SecurityElement.Escape(itemMX1.Tooltip) +
                                             "\">" + Environment.NewLine);
                        }
                        else
                        {
                            strFormula.Append("\t\t<Cell>" + Environment.NewLine);
                        }

                        // A cell's BZ becomes a comment inside its Cell, which import reads back
                        // into BZ.
                        if (!string.IsNullOrEmpty(listMX2Save[i].BZ))
                        {
                            strFormula.Append("\t\t\t<!--" +
                                         EscapeComment(listMX2Save[i].BZ) +
                                         "-->" + Environment.NewLine);
                        }
                        strFormula.Append("\t\t\t<Row>" + SecurityElement.Escape(listMX2Save[i].Row) +
                                     "</Row>" + Environment.NewLine);
                        strFormula.Append("\t\t\t<Column>" + SecurityElement.Escape(listMX2Save[i].Column) +
                                         "</Column>" + Environment.NewLine);
                        strFormula.Append("\t\t\t<UserControlName>" + SecurityElement.Escape(listMX2Save[i].UserControlName) +
                                         "</UserControlName>" + Environment.NewLine);
                        // Optional elements are left out when empty, and import then leaves those
                        // fields unset.
                        if (!string.IsNullOrEmpty(listMX2Save[i].HiddenAttributeName))
                        {
                            strFormula.Append("\t\t\t<HiddenAttributeName>" + SecurityElement.Escape(listMX2Save[i].HiddenAttributeName) +
                                     "</HiddenAttributeName>" + Environment.NewLine);
                        }

                        // A Location of "Body" is not written, so import leaves Location unset for
                        // such cells.
                        if (!string.IsNullOrEmpty(listMX2Save[i].Location) &&
                                !listMX2Save[i].Location.Equals("Body"))
                        {
                            strFormula.Append("\t\t\t<Location>" + SecurityElement.Escape(listMX2Save[i].Location) +
                                         "</Location>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(listMX2Save[i].DecimalDigits))
                        {
                            strFormula.Append("\t\t\t<DecimalDigits>" + SecurityElement.Escape(listMX2Save[i].DecimalDigits) +
                                         "</DecimalDigits>" + Environment.NewLine);
                        }
                        strFormula.Append("\t\t</Cell>" + Environment.NewLine);
                    }
                    // The formula element follows the cells and is written even when empty.
                    strFormula.Append("\t\t<MathematicalFormula>" + SecurityElement.Escape(itemMX1.MathematicalFormula) +
                                 "</MathematicalFormula>" + Environment.NewLine);
                    strFormula.Append("\t</Formula>" + Environment.NewLine);
                }
                strFormula.Append("</FormulaList>" + Environment.NewLine);

                return strFormula.ToString();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #region 接口方法
        #region UserControl方法
        /// <summary>
        /// 根据主表GUID删除账套公式XML信息
        /// </summary>
        /// <param name="ZBZJ"></param>
        /// <returns></returns>
        private bool DeleteFormulaXMLByZBZJ(string ZBZJ)
        {
            try
            {
                // Each call builds its own service client inside using, passing the logged-in user
                // entity, and disposes it afterwards.
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Called by btnDelete_Click; the returned flag is passed on to the caller.
                    return ser.DeleteFormulaXMLByZBZJ(App.loginResultEntity.userEntity, ZBZJ);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 保存账套公式XML信息
        /// </summary>
        /// <param name="listMX1">一层明细</param>
        /// <param name="listMX2">二层明细</param>
        /// <returns></returns>
        private bool SaveFormulaXML(List<US_FormulaXML_MX1Entity> listMX1, List<US_FormulaXML_MX2Entity> listMX2)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // The lists are turned into arrays for the service call; btnSave_Click
                    // supplies both lists.
                    return ser.SaveFormulaXML(App.loginResultEntity.userEntity, listMX1.ToArray(), listMX2.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region OtherMethods
        #region US_FormulaXML_ZB方法
        /// <summary>
        /// 根据GUID获取US_FormulaXML_ZB信息
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public US_FormulaXML_ZBEntity QueryUS_FormulaXML_ZBByGUID(string queryGUID)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Returns the service's single result for the key as it is.
                    return ser.QueryUS_FormulaXML_ZBByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取所有US_FormulaXML_ZB信息
        /// </summary>
        /// <returns></returns>
        public List<US_FormulaXML_ZBEntity> QueryUS_FormulaXML_ZBAll()
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // A null array from the service becomes null here, which GetZBData treats as
                    // no headers.
                    US_FormulaXML_ZBEntity[] resultArray = ser.QueryUS_FormulaXML_ZBAll(App.loginResultEntity.userEntity);
                    if (resultArray != null)
                    {
                        return resultArray.ToList<US_FormulaXML_ZBEntity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选US_FormulaXML_ZB信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_FormulaXML_ZBEntity> ScreenUS_FormulaXML_ZB(US_FormulaXML_ZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // The filter entity goes to the service as given; a null array is returned as
                    // null.
                    US_FormulaXML_ZBEntity[] resultArray = ser.ScreenUS_FormulaXML_ZB(App.loginResultEntity.userEntity, entity);
                    if (resultArray != null)
                    {
                        return resultArray.ToList<US_FormulaXML_ZBEntity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加US_FormulaXML_ZB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUS_FormulaXML_ZB(US_FormulaXML_ZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Used by btnNew_Click, which does not inspect the returned number.
                    return ser.InsertUS_FormulaXML_ZB(App.loginResultEntity.userEntity, entity);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改US_FormulaXML_ZB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUS_FormulaXML_ZB(US_FormulaXML_ZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Passes the entity to the service and returns its number unchanged.
                    return ser.UpdateUS_FormulaXML_ZB(App.loginResultEntity.userEntity, entity);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除US_FormulaXML_ZB
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUS_FormulaXML_ZB(string deleteGUID)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Deletes one header by key on the service; btnDelete_Click uses
                    // DeleteFormulaXMLByZBZJ instead.
                    return ser.DeleteUS_FormulaXML_ZB(App.loginResultEntity.userEntity, deleteGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region US_FormulaXML_MX1方法
        /// <summary>
        /// 根据GUID获取US_FormulaXML_MX1信息
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public US_FormulaXML_MX1Entity QueryUS_FormulaXML_MX1ByGUID(string queryGUID)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Single detail row by key, returned as the service gives it.
                    return ser.QueryUS_FormulaXML_MX1ByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取所有US_FormulaXML_MX1信息
        /// </summary>
        /// <returns></returns>
        public List<US_FormulaXML_MX1Entity> QueryUS_FormulaXML_MX1All()
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Null from the service stays null, as in the other list queries.
                    US_FormulaXML_MX1Entity[] resultArray = ser.QueryUS_FormulaXML_MX1All(App.loginResultEntity.userEntity);
                    if (resultArray != null)
                    {
                        return resultArray.ToList<US_FormulaXML_MX1Entity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选US_FormulaXML_MX1信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_FormulaXML_MX1Entity> ScreenUS_FormulaXML_MX1(US_FormulaXML_MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // btnEdit_Click passes an entity with only F_ZB set and treats a null result
                    // as no rows.
                    US_FormulaXML_MX1Entity[] resultArray = ser.ScreenUS_FormulaXML_MX1(App.loginResultEntity.userEntity, entity);
                    if (resultArray != null)
                    {
                        return resultArray.ToList<US_FormulaXML_MX1Entity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加US_FormulaXML_MX1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUS_FormulaXML_MX1(US_FormulaXML_MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Adds one detail row; the return value is the service's number.
                    return ser.InsertUS_FormulaXML_MX1(App.loginResultEntity.userEntity, entity);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改US_FormulaXML_MX1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUS_FormulaXML_MX1(US_FormulaXML_MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Updates one detail row on the service and returns its number.
                    return ser.UpdateUS_FormulaXML_MX1(App.loginResultEntity.userEntity, entity);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除US_FormulaXML_MX1
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUS_FormulaXML_MX1(string deleteGUID)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Deletes one detail row by key and returns the service's number.
                    return ser.DeleteUS_FormulaXML_MX1(App.loginResultEntity.userEntity, deleteGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region US_FormulaXML_MX2方法
        /// <summary>
        /// 根据GUID获取US_FormulaXML_MX2信息
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public US_FormulaXML_MX2Entity QueryUS_FormulaXML_MX2ByGUID(string queryGUID)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Single cell row by key, returned as the service gives it.
                    return ser.QueryUS_FormulaXML_MX2ByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取所有US_FormulaXML_MX2信息
        /// </summary>
        /// <returns></returns>
        public List<US_FormulaXML_MX2Entity> QueryUS_FormulaXML_MX2All()
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Null from the service stays null.
                    US_FormulaXML_MX2Entity[] resultArray = ser.QueryUS_FormulaXML_MX2All(App.loginResultEntity.userEntity);
                    if (resultArray != null)
                    {
                        return resultArray.ToList<US_FormulaXML_MX2Entity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选US_FormulaXML_MX2信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_FormulaXML_MX2Entity> ScreenUS_FormulaXML_MX2(US_FormulaXML_MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // btnEdit_Click passes an entity with only F_MX1 set, once per detail row, and
                    // treats null as no cells.
                    US_FormulaXML_MX2Entity[] resultArray = ser.ScreenUS_FormulaXML_MX2(App.loginResultEntity.userEntity, entity);
                    if (resultArray != null)
                    {
                        return resultArray.ToList<US_FormulaXML_MX2Entity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加US_FormulaXML_MX2
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUS_FormulaXML_MX2(US_FormulaXML_MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Adds one cell row and returns the service's number.
                    return ser.InsertUS_FormulaXML_MX2(App.loginResultEntity.userEntity, entity);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改US_FormulaXML_MX2
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUS_FormulaXML_MX2(US_FormulaXML_MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Updates one cell row and returns the service's number.
                    return ser.UpdateUS_FormulaXML_MX2(App.loginResultEntity.userEntity, entity);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除US_FormulaXML_MX2
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUS_FormulaXML_MX2(string deleteGUID)
        {
            try
            {
                using (MibetoServiceClient ser = Common.GenerateMibetoServiceClient())
                {
                    // Deletes one cell row by key and returns the service's number.
                    return ser.DeleteUS_FormulaXML_MX2(App.loginResultEntity.userEntity, deleteGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
