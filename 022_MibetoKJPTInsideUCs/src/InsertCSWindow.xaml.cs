/*
 * A WPF dialog that adds or edits a US_CSGLEntity, a constant tied to a type record through
 * ZJ_CSLJGL. On load it lists every type from QueryUS_CSLXGLAll, showing LXMC and selecting by ZJ,
 * and in edit mode copies the entity into the controls. Save first looks up the chosen type by ZJ
 * and stops if it has SFLB 1 or QYBZ "0". It then checks the two required boxes. Add mode builds a
 * new entity and refuses it if ScreenUS_CSGL returns anything, otherwise inserts it after
 * confirmation; edit mode writes back and updates. Any exception during save is shown as an error
 * message, and SavaFuncation closes the window and raises MyEvent when the result is 1.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.InsideUCs
{
    /// <summary>
    /// InsertCSWindow.xaml 的交互逻辑
    /// </summary>
    public partial class InsertCSWindow : Window
    {
        /// <summary>
        ///  1 修改 0 新增
        /// </summary>
        int _statusView;
        /// <summary>
        /// 模式
        /// </summary>
        US_CSGLEntity _csgl = new US_CSGLEntity();

        #region 由场景自己封装的服务
        /// <summary>
        /// Raised with null sender and arguments only when a save returns exactly 1.
        /// </summary>
        public event EventHandler MyEvent;
        #endregion

        /// <summary>
        /// statusView 0 selects the add path in btnSave_Click and any other value selects the edit
        /// path, while pre-filling happens only for 1.
        /// </summary>
        public InsertCSWindow(int statusView, US_CSGLEntity CSGL)
        {
            InitializeComponent();
            _statusView = statusView;
            _csgl = CSGL;
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            // The type list is fetched again each time the grid loads. If it is empty, index 0
            // selects nothing and the SelectedValue read in btnSave_Click throws, which the save
            // handler's catch reports.
            cmbZJ_CSLXGL.ItemsSource = ServerConfigManager.QueryUS_CSLXGLAll();
            cmbZJ_CSLXGL.DisplayMemberPath = "LXMC";
            cmbZJ_CSLXGL.SelectedValuePath = "ZJ";
            cmbZJ_CSLXGL.SelectedIndex = 0;

            cmbQYBZ.ItemsSource = Common.BindingDictionary("UsingMarkType");
            cmbQYBZ.DisplayMemberPath = "Value";
            cmbQYBZ.SelectedValuePath = "Key";
            cmbQYBZ.SelectedIndex = 0;

            if (_statusView == 1)
            {
                this.txtSCSJ.Text = _csgl.SCSJ;
                this.txtSCMC.Text = _csgl.SCMC;
                this.txtSCBM.Text = _csgl.SCBM;
                this.txtBZ.Text = _csgl.BZ;
                this.cmbQYBZ.SelectedValue = _csgl.QYBZ;
                // The ZJ_CSLJGL key selects the matching type because SelectedValuePath is ZJ.
                this.cmbZJ_CSLXGL.SelectedValue = _csgl.ZJ_CSLJGL;
            }

        }

        private void btnSave_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                #region   判断所选择的类型是否符合要求  


                // The type rules are checked before the required text boxes, so a disallowed type
                // is reported even when those boxes are empty.
                string _LXZJ = cmbZJ_CSLXGL.SelectedValue.ToString();
                US_CSLXGLEntity ItemMode = new US_CSLXGLEntity();
                ItemMode.ZJ = _LXZJ;
                // Every returned entry is checked, and the first one with SFLB 1 or QYBZ "0" stops
                // the save before anything is sent.
                var UI_CSJG_TypeTable = ServerConfigManager.ScreenUS_CSGLLXS(ItemMode);
                foreach (US_CSLXGLEntity Item in UI_CSJG_TypeTable)
                {
                    if (Item.SFLB == 1)
                    {
                        Common.ShowErrorMesssgeBoxMibeto("你所选择的类型不允许有列表");
                        return;
                    }
                    // The type's QYBZ is a string compared with "0", whereas the constant's own
                    // QYBZ below is converted to Int16.
                    if (Item.QYBZ == "0")
                    {
                        Common.ShowErrorMesssgeBoxMibeto("你所选择的类型未启用标志");
                        return;
                    }
                }
                #endregion
                if (txtSCMC.Text == "")
                {
                    Common.ShowErrorMesssgeBoxMibeto("常数名称不能为空");
                    return;
                }

                if (txtSCBM.Text == "")
                {
                    Common.ShowErrorMesssgeBoxMibeto("常数编码不能为空");
                    return;
                }
                if (_statusView == 0)
                {
                    US_CSGLEntity NewMode = new US_CSGLEntity();
                    // The new key is a GUID in "N" format, 32 hex digits without hyphens,
                    // upper-cased.
                    NewMode.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    NewMode.SCSJ = txtSCSJ.Text.Trim();
                    NewMode.SCMC = txtSCMC.Text.Trim();
                    NewMode.SCBM = txtSCBM.Text.Trim();
                    NewMode.BZ = txtBZ.Text.Trim();
                    // Convert.ToInt16 turns a null selection into 0, whereas the ToString call on
                    // the next line would throw on null.
                    NewMode.QYBZ = Convert.ToInt16(this.cmbQYBZ.SelectedValue);
                    NewMode.ZJ_CSLJGL = cmbZJ_CSLXGL.SelectedValue.ToString();

                   // The whole new entity, including its fresh ZJ, is passed as the filter. Any
                   // non-empty result blocks the insert and keeps the window open.
                   var list =  ServerConfigManager.ScreenUS_CSGL(NewMode); 
                   if (list.Count != 0)
                   {
                       Common.ShowMesssgeBoxMibeto("你已经重复了数据");

                       return;
                   }
                       
         
                    // Declining the confirmation keeps the dialog open and calls no service.
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要新增该条信息") == MibetoMessageResult.Yes)
                    {
 
                        int num = ServerConfigManager.InsertUS_CSGL(NewMode);
                        SavaFuncation(num);                  
                    }     
                }
                else
                {
                    // _csgl is modified only after confirmation; declining leaves the caller's
                    // entity as it was.
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要保存修改记录") == MibetoMessageResult.Yes)
                    {
                        _csgl.SCSJ = txtSCSJ.Text.Trim();
                        _csgl.SCMC = txtSCMC.Text.Trim();
                        _csgl.SCBM = txtSCBM.Text.Trim();
                        _csgl.BZ = txtBZ.Text.Trim();
                        _csgl.QYBZ = Convert.ToInt16(this.cmbQYBZ.SelectedValue);
                        _csgl.ZJ_CSLJGL = cmbZJ_CSLXGL.SelectedValue.ToString();
                        int num = ServerConfigManager.UpdateUS_CSGL(_csgl);

                        SavaFuncation(num);
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including its stack trace, and keeps the window
                // open.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString());
            }
        }

        //for save Event
        public void SavaFuncation(int num)
        {
            // Only exactly 1 is treated as success; any other count shows the failure message. The
            // window closes either way.
            if (num == 1)
            {
                Common.ShowMesssgeBoxMibeto("保存成功。");
                this.Close();
                if (MyEvent != null)
                {
                    // Invoked after Close, so subscribers can refresh the list behind the dialog.
                    MyEvent(null, null);
                }
            }
            else
            {
                Common.ShowMesssgeBoxMibeto("保存失败。");
                this.Close();
            }
        }

        private void btnCancle_Click_1(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭") == MibetoMessageResult.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString());
            }
        }


        #region 输入异常
        private void txtSCSJ_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Byte count in Encoding.Default, so the limit of 50 depends on the system code page;
            // 51 ASCII characters trigger it. The warning does not cut the text or block saving.
            int num = System.Text.Encoding.Default.GetByteCount(txtSCSJ.Text);
            if (num > 50)
            {
                Common.ShowErrorMesssgeBoxMibeto("输入内容过长，请重新输入");
            }
        }

        private void txtSCBM_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Same check on txtSCBM with a limit of 30 bytes.
            int num = System.Text.Encoding.Default.GetByteCount(txtSCBM.Text);
            if (num > 30)
            {
                Common.ShowErrorMesssgeBoxMibeto("输入内容过长，请重新输入");
            }
        }

        private void txtSCMC_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Same check on txtSCMC with a limit of 50 bytes.
            int num = System.Text.Encoding.Default.GetByteCount(txtSCMC.Text);
            if (num > 50)
            {
                Common.ShowErrorMesssgeBoxMibeto("输入内容过长，请重新输入");
            }
        }

        private void txtBZ_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Same check on txtBZ with a limit of 500 bytes.
            int num = System.Text.Encoding.Default.GetByteCount(txtBZ.Text);
            if (num > 500)
            {
                Common.ShowErrorMesssgeBoxMibeto("输入内容过长，请重新输入");
            }
        }
        #endregion

        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // Starts a window drag on a left-button press. DragMove throws when the left
                // button is not down, and that exception is rethrown.
                this.DragMove();
            }
            catch (Exception)
            {

                throw;
            }

        }

        private void btnClose_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // The window closes only on Yes; any exception from the dialog is shown as an
                // error message.
                if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭") == MibetoMessageResult.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString());
            }
        }
    }
}
