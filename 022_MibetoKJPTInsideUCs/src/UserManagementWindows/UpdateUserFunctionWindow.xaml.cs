/*
 * Edits one user-function record. The constructor binds the record to the form and fills two combo
 * boxes from dictionaries, selecting items by using the record's QYBZ and GXLB as indexes. Save
 * builds a new entity that copies the keys, takes GXLB and QYBZ from the combos, takes the remark
 * from the text box, and stamps the server time and current user. After the user confirms, it
 * sends the entity and, on success, closes the window and raises MyEvent.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.InsideUCs.UserManagementWindows
{
    /// <summary>
    /// 用户功能修改窗口
    /// </summary>
    public partial class UpdateUserFunctionWindow : Window
    {
        /// <summary>
        /// The record being edited. It serves as the form's DataContext, but save never writes back
        /// to it; save builds a new entity instead.
        /// </summary>
        US_YHGNGLEntity us_YHGNGL = new US_YHGNGLEntity();

        /// <summary>
        /// Raised with null sender and null args, and only after a save whose result is 1.
        /// </summary>
        public event EventHandler MyEvent;


        public UpdateUserFunctionWindow()
        {
            InitializeComponent();
        }

        public UpdateUserFunctionWindow(US_YHGNGLEntity us_YHGNGLEntity)
        {
            InitializeComponent();

            this.us_YHGNGL = us_YHGNGLEntity;
            this.dataGridUpdata.DataContext = us_YHGNGL;

            //使用标志
            this.cmbQYBZ.ItemsSource = Common.BindingDictionary("UsingMarkType");
            this.cmbQYBZ.DisplayMemberPath = "Value";
            this.cmbQYBZ.SelectedValuePath = "Key";
            // The stored value is used as a position in the list. This selects correctly only when
            // each item's position equals its numeric value; for example, QYBZ 1 selects the
            // second item.
            this.cmbQYBZ.SelectedIndex = Convert.ToInt32(this.us_YHGNGL.QYBZ);

            //公共关系类型
            this.cmbGXLB.ItemsSource = Common.BindingDictionary("PublicRelationType");
            this.cmbGXLB.DisplayMemberPath = "Value";
            this.cmbGXLB.SelectedValuePath = "Key";
            this.cmbGXLB.SelectedIndex = Convert.ToInt32(this.us_YHGNGL.GXLB);

        }

        /// <summary>
        /// 保存修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_YHGNGLEntity us_YHGNGL_New = new US_YHGNGLEntity();

                us_YHGNGL_New.ZJ = this.us_YHGNGL.ZJ;
                us_YHGNGL_New.F_YHZJ = this.us_YHGNGL.F_YHZJ;
                us_YHGNGL_New.F_QYJSGXZJ = this.us_YHGNGL.F_QYJSGXZJ;

                // Compares the stored text QYJSGXLB with the combo's displayed text. When they
                // differ, the selected key is used; when they match, the old GXLB is kept.
                if (this.us_YHGNGL.QYJSGXLB != this.cmbGXLB.Text.Trim())
                {
                    us_YHGNGL_New.GXLB = Convert.ToInt16(this.cmbGXLB.SelectedValue);
                }
                else
                {
                    us_YHGNGL_New.GXLB = this.us_YHGNGL.GXLB;
                }

                // When the selection equals the stored value, the stored value is kept, which is
                // the same number.
                if (this.us_YHGNGL.QYBZ != Convert.ToInt16(this.cmbQYBZ.SelectedValue))
                {
                    us_YHGNGL_New.QYBZ = Convert.ToInt16(this.cmbQYBZ.SelectedValue);
                }
                else
                {
                    us_YHGNGL_New.QYBZ = this.us_YHGNGL.QYBZ;
                }

                us_YHGNGL_New.BZ = this.txtBZ.Text.Trim();

                // The update time comes from the server clock, not the local clock.
                us_YHGNGL_New.GXSJ = Common.GetServerDataTime();
                us_YHGNGL_New.GXR = App.loginResultEntity.userEntity.Guid;

                if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要保存修改记录？") == MibetoMessageResult.OK)
                {
                    int flg = ServerConfigManager.UpdateUS_YHGNGL(us_YHGNGL_New);
                    if (flg == 1)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存成功。");
                        // The window closes before MyEvent fires, so the handlers run after it has
                        // closed.
                        this.Close();
                        if (this.MyEvent != null)
                        {
                            this.MyEvent(null, null);
                        }
                    }
                    else
                    {
                        // A failure closes the window without raising MyEvent.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存失败。");
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        /// <summary>
        /// Asks for confirmation before closing, while btnCancel_Click closes without asking.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭？") == MibetoMessageResult.OK)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        /// <summary>
        /// 取消保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 窗体拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Lets the user drag this borderless-style window from the element that raises this
            // left-button event.
            this.DragMove();
        }


    }
}
