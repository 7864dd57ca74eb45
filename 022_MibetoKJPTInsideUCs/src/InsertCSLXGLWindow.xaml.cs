/*
 * A WPF dialog that adds a new US_CSLXGLEntity or edits the one passed in, depending on the status
 * value. On load it fills three combo boxes from Common's dictionaries and, in edit mode, copies
 * the entity's fields into the controls. Save checks that two text boxes are non-empty. In add
 * mode it builds a fresh entity with a new key, refuses it if ScreenUS_CSGLLXS returns a record
 * with the same LXBM, and inserts it after confirmation. In edit mode it writes the controls back
 * into the passed entity and calls update. Both paths pass the service's result to SavaFuncation,
 * which closes the window and raises MyEvent only when the result is 1.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.InsideUCs
{
    /// <summary>
    /// InsertCSLXGLWindow.xaml 的交互逻辑
    /// </summary>
    public partial class InsertCSLXGLWindow : Window
    {
        /// <summary>
        ///  1 修改 0 新增
        /// </summary>
        int _statusView;
        /// <summary>
        /// The constructor always replaces this initial instance with the caller's entity, so in
        /// edit mode the caller's own object receives the edits.
        /// </summary>
        Mibeto.KJPT.Client.Server.MibetoService.US_CSLXGLEntity _cslxgl = new Mibeto.KJPT.Client.Server.MibetoService.US_CSLXGLEntity();

        #region 由场景自己封装的服务
        /// <summary>
        /// Raised with a null sender and null arguments only after a save returns exactly 1, so
        /// subscribers can reload their data.
        /// </summary>
        public event EventHandler MyEvent;
        #endregion
        /// <summary>
        /// Statuview 0 takes the add path in btnSave_Click and any other value takes the edit path,
        /// but Grid_Loaded pre-fills the controls only when it is 1.
        /// </summary>
        public InsertCSLXGLWindow(int Statuview, Mibeto.KJPT.Client.Server.MibetoService.US_CSLXGLEntity CSLX)
        {
            InitializeComponent();
            _statusView = Statuview;
            _cslxgl = CSLX;
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            // Index 0 gives each combo a default. In edit mode, the SelectedValue assignments
            // below replace that default by key.
            cmbQYBZ.ItemsSource = Common.BindingDictionary("UsingMarkType");
            cmbQYBZ.DisplayMemberPath = "Value";
            cmbQYBZ.SelectedValuePath = "Key";
            cmbQYBZ.SelectedIndex = 0;
            
            cmbSFLB.ItemsSource = Common.dicSFLE;
            cmbSFLB.DisplayMemberPath = "Value";
            cmbSFLB.SelectedValuePath = "Key";
            cmbSFLB.SelectedIndex = 0;

            cmbSFYXSC.ItemsSource = Common.dicSFYXSC;
            cmbSFYXSC.DisplayMemberPath = "Value";
            cmbSFYXSC.SelectedValuePath = "Key";
            cmbSFYXSC.SelectedIndex = 0;

            // The text boxes are filled after the combos are bound, because SelectedValue can only
            // match a key once ItemsSource and SelectedValuePath are set.
            if (_statusView == 1)
            {
                this.txtLXBM.Text = _cslxgl.LXBM;
                this.txtLXLXMC.Text = _cslxgl.LXMC;
                this.txtLXMS.Text = _cslxgl.LXMS;
                this.cmbQYBZ.SelectedValue = _cslxgl.QYBZ;
                this.cmbSFLB.SelectedValue = _cslxgl.SFLB;
                this.cmbSFYXSC.SelectedValue = _cslxgl.SFYXSC;
            }
        }

        private void btnSave_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Only an exactly empty box is rejected. A box holding only spaces passes this
                // check and is stored as an empty string after Trim.
                if (txtLXBM.Text == "")
                {
                    Common.ShowMesssgeBoxMibeto("常数类型编码不能为空");
                    return;
                }

                if (txtLXLXMC.Text == "")
                {
                    Common.ShowMesssgeBoxMibeto("常数类型名称不能为空");
                    return;
                }                
                if (_statusView == 0)
                {
                   US_CSLXGLEntity NewMode = new US_CSLXGLEntity();
                   // The "N" format gives 32 hex digits with no hyphens, here upper-cased, as the
                   // new record's ZJ.
                   NewMode.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                   NewMode.LXBM = txtLXBM.Text.Trim();
                   NewMode.LXMC = txtLXLXMC.Text.Trim();
                   NewMode.LXMS = txtLXMS.Text.Trim();
                   // QYBZ is stored as a string, while SFLB and SFYXSC go through Convert.ToInt16,
                   // which turns a null selection into 0.
                   NewMode.QYBZ = this.cmbQYBZ.SelectedValue.ToString();
                   NewMode.SFLB = Convert.ToInt16(this.cmbSFLB.SelectedValue);
                   NewMode.SFYXSC = Convert.ToInt16(this.cmbSFYXSC.SelectedValue);

                   //先查询该类型是否已经存在
                   var list = ServerConfigManager.ScreenUS_CSGLLXS(new US_CSLXGLEntity() { LXBM = NewMode.LXBM });
                   // LXBM is matched as a substring there, so only an equal code blocks the insert
                   // and keeps the window open.
                   if (list.Exists(p => p.LXBM == NewMode.LXBM))
                   {
                       Common.ShowMesssgeBoxMibeto("你已经重复了数据");

                       return; 
                   }


                   // Declining the confirmation leaves the window open with the entered values and
                   // sends nothing to the service.
                   if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要新增该条信息") == MibetoMessageResult.Yes)
                   {
                      int  num = ServerConfigManager.InsertUS_CSGLLX(NewMode);
                       SavaFuncation(num);  
                   } 
   
                }
                else
                {
                    // The fields of _cslxgl are overwritten only after the user confirms;
                    // declining leaves the entity untouched.
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要保存修改记录") == MibetoMessageResult.Yes)
                    {
                        _cslxgl.LXBM = txtLXBM.Text.Trim();
                        _cslxgl.LXMC = txtLXLXMC.Text.Trim();
                        _cslxgl.LXMS = txtLXMS.Text.Trim();
                        _cslxgl.QYBZ = this.cmbQYBZ.SelectedValue.ToString();
                        _cslxgl.SFLB = Convert.ToInt16(this.cmbSFLB.SelectedValue);
                        _cslxgl.SFYXSC = Convert.ToInt16(this.cmbSFYXSC.SelectedValue);
                       int num = ServerConfigManager.UpdateUS_CSGLLX(_cslxgl);
                       SavaFuncation(num);

                    }
                }
            }
            catch (Exception)
            {

                // Rethrows unchanged, so a failing service call ends the handler with the original
                // exception instead of a message box.
                throw;
            }
        }

        //for save Event
        public void SavaFuncation(int num)
        {
            // Only a result of exactly 1 counts as success: 0, or 2 affected records, show the
            // failure message. The window closes in both cases.
            if (num == 1)
            {
                Common.ShowMesssgeBoxMibeto("保存成功。");
                this.Close();
                if (MyEvent != null)
                {
                    // Raised after Close, so listeners run once the dialog is already closing.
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


        /// <summary>
        /// This handler measures txtLXBM, not a box named like the handler. It counts bytes in
        /// Encoding.Default, so the limit depends on the system code page rather than on
        /// characters; 31 ASCII characters give 31 bytes and trigger the warning. The text is not
        /// cut, and Save still accepts it.
        /// </summary>
        private void txtSCSJ_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            int num = System.Text.Encoding.Default.GetByteCount(txtLXBM.Text);
            if (num > 30)
            {
                Common.ShowErrorMesssgeBoxMibeto("输入内容过长，请重新输入");
            }
        }

        private void txtSCBM_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Same byte check on txtLXLXMC with a limit of 50.
            int num = System.Text.Encoding.Default.GetByteCount(txtLXLXMC.Text);
            if (num > 50)
            {
                Common.ShowErrorMesssgeBoxMibeto("输入内容过长，请重新输入");
            }
        }

        private void txtSCMC_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Same byte check on txtLXMS with a limit of 50.
            int num = System.Text.Encoding.Default.GetByteCount(txtLXMS.Text);
            if (num > 50)
            {
                Common.ShowErrorMesssgeBoxMibeto("输入内容过长，请重新输入");
            }
        }
 
        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // Lets the window be dragged by any left-button press on it. DragMove throws if
                // the left button is no longer down, and the catch rethrows that.
                this.DragMove();
            }
            catch (Exception)
            {
                
                throw;
            }
         
       }

        /// <summary>
        /// Same confirm-then-close as btnCancle_Click_1.
        /// </summary>
        private void btnClose_Click(object sender, System.Windows.RoutedEventArgs e)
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
    }
}
