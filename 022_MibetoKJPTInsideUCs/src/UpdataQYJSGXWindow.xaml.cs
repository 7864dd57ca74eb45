/*
 * Lets a user edit one relationship record passed in by the caller. The constructor shows the
 * record's validity dates and binds it to the grid, and Window_Loaded fills the three code combo
 * boxes. btnSave_Click checks the input and writes changes straight into the caller's entity. It
 * then checks for overlapping validity periods through Checkout and for a duplicate RZMM through
 * ServerConfigManager, and sends the update after confirmation. If the save does not succeed, the
 * edited fields are put back from a snapshot; a successful save closes the window and raises
 * MyEvent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.InsideUCs
{
    /// <summary>
    /// 企业角色关系修改窗体
    /// </summary>
    public partial class UpdataQYJSGXWindow : Window
    {
        /// <summary>
        /// Raised with a null sender and null args, and only after the server reports exactly one
        /// updated row, so handlers must not use either argument.
        /// </summary>
        public event EventHandler MyEvent; //联动事件
        /// <summary>
        /// Holds the very entity the caller passed to the constructor, not a copy, so edits made in
        /// btnSave_Click reach the caller unless the finally block undoes them.
        /// </summary>
        private US_QYJSGXGLEntity us_QYJSGX = new US_QYJSGXGLEntity();
        private DateTime? dtKSSJ;
        private DateTime? dtZZSJ;
        /// <summary>
        /// Carries Checkout's result: btnSave_Click sets it to true first, and Checkout sets it to
        /// false on the first overlapping record, so a null or empty query result leaves it true.
        /// </summary>
        bool blReturn;
        string stJSZJ = "";

        public UpdataQYJSGXWindow(US_QYJSGXGLEntity us_QYJSGXGLEntity)
        {
            InitializeComponent();
            us_QYJSGX = us_QYJSGXGLEntity;
            dtKSSJ = us_QYJSGX.YXKSSJ;
            dtZZSJ = us_QYJSGX.YXZZSJ;
            stJSZJ = us_QYJSGX.F_JSZJ;
            // Value throws if either date is null, so the caller must pass an entity with both
            // validity dates set.
            dpkYXKSSJ.Text = us_QYJSGX.YXKSSJ.Value.ToString("yyyy年MM月dd日");
            dpkYXZZSJ.Text = us_QYJSGX.YXZZSJ.Value.ToString("yyyy年MM月dd日");
            dataGridUpdata.DataContext = us_QYJSGX;
        }

        #region 初始化窗口各个控件数据
        /// <summary>
        /// 初始化窗口各个控件数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

            cmbQYBZ.ItemsSource = Common.BindingDictionary("UsingMarkType");
            cmbQYBZ.DisplayMemberPath = "Value";
            cmbQYBZ.SelectedValuePath = "Key";
            // The code value is used as the list index, so this relies on the UsingMarkType
            // dictionary listing its entries in code order from 0; the same holds for GXLB below.
            cmbQYBZ.SelectedIndex = Convert.ToInt32(us_QYJSGX.QYBZ);

            cmbGXLB.ItemsSource = Common.BindingDictionary("PublicRelationType");
            cmbGXLB.DisplayMemberPath = "Value";
            cmbGXLB.SelectedValuePath = "Key";
            cmbGXLB.SelectedIndex = Convert.ToInt32(us_QYJSGX.GXLB);

            cmbBCWZ.ItemsSource = Common.BindingDictionary("SaveLocation");
            cmbBCWZ.DisplayMemberPath = "Value";
            cmbBCWZ.SelectedValuePath = "Key";
            // Save location codes start at 1, so code 2 selects the second entry, index 1.
            cmbBCWZ.SelectedIndex = Convert.ToInt32(us_QYJSGX.BCWZ - 1);
        }
        #endregion

        #region 判断开始时间和终止时间是有有重叠
        /// <summary>
        /// 判断开始时间和终止时间是有有重叠
        /// </summary>
        void Checkout()
        {
            US_QYJSGXGLEntity us_QYJS = new US_QYJSGXGLEntity();
            // Throws if no role is selected; when called from btnSave_Click the exception lands in
            // that method's catch block.
            us_QYJS.F_JSZJ = cmbJSMC.SelectedValue.ToString();
            us_QYJS.F_QYSH = us_QYJSGX.F_QYSH;

            // The filter holds only the chosen role key and this record's F_QYSH.
            List<US_QYJSGXGLEntity> list = ServerConfigManager.Admin_ScreenUS_QYJSGXGL(us_QYJS);
            if (list != null)
            {
                foreach (US_QYJSGXGLEntity item in list)
                {
                    // Skips the record being edited so it cannot clash with its own stored period.
                    if (item.ZJ != us_QYJSGX.ZJ)
                    {
                        // Two periods are apart only if one starts strictly after the other ends.
                        // For a stored period from day 1 to day 90 and a new one from day 60 to
                        // day 180, 1 > 180 and 60 > 90 both fail, so this is an overlap; a start
                        // on the stored end day also counts as one. A null date makes both lifted
                        // comparisons false, which also reports an overlap.
                        if (item.YXKSSJ > dpkYXZZSJ.SelectedDate || dpkYXKSSJ.SelectedDate > item.YXZZSJ)
                        {
                            blReturn = true;
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto("对不起！您当前键入的有效时间段与数据库中重叠！请检查重新输入！");
                            blReturn = false;
                            // Stops at the first clash so the message appears once.
                            return;
                        }
                    }
                }
            }
        }
        #endregion

        #region 修改角色关系
        /// <summary>
        /// 修改角色关系
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Snapshot of every field this method may write, used by the finally block to roll
            // back.
            var oldJSZJ = us_QYJSGX.F_JSZJ;
            var oldKSSJ = us_QYJSGX.YXKSSJ;
            var oldZZSJ = us_QYJSGX.YXZZSJ;
            var oldQYBZ = us_QYJSGX.QYBZ;
            var oldBCWZ = us_QYJSGX.BCWZ;
            var oldGXLB = us_QYJSGX.GXLB;
            var oldGXSJ = us_QYJSGX.GXSJ;
            var oldGXR = us_QYJSGX.GXR;
            var oldRZMM = us_QYJSGX.RZMM;
            var oldBZ = us_QYJSGX.BZ;
            bool blSaved = false;
            try
            {
                US_QYJSGXGLEntity US_QYJS = new US_QYJSGXGLEntity();

                // US_QYJS now refers to the same object as us_QYJSGX, so every assignment below
                // changes the caller's entity directly; each comparison reads a field before it is
                // overwritten.
                US_QYJS = us_QYJSGX;



                if (dpkYXKSSJ.Text.Trim() == "")
                {
                    Common.ShowMesssgeBoxMibeto("必填项不能为空！");
                    return;
                }
                if (dpkYXZZSJ.Text.Trim() == "")
                {
                    Common.ShowMesssgeBoxMibeto("必填项不能为空！");
                    return;
                }
                if (txtRZMM.Text.Trim() == "")
                {
                    Common.ShowMesssgeBoxMibeto("必填项不能为空！");
                    return;
                }
                if (dpkYXKSSJ.Text.Trim() != "" && dpkYXZZSJ.Text.Trim() != "")
                {
                    DateTime dt1 = Convert.ToDateTime(dpkYXKSSJ.Text.Trim());
                    DateTime dt2 = Convert.ToDateTime(dpkYXZZSJ.Text.Trim());
                    TimeSpan timespan = new TimeSpan(dt1.Ticks);
                    TimeSpan timespan1 = new TimeSpan(dt2.Ticks);
                    TimeSpan timespan2 = timespan1.Subtract(timespan);
                    double dayDiff = timespan2.TotalMinutes;
                    string time = dayDiff.ToString();
                    // A negative minute count means the end precedes the start: an end one day
                    // earlier gives -1440 and is rejected, while equal dates give 0 and pass.
                    if (Convert.ToInt32(time) < 0)
                    {
                        Common.ShowMesssgeBoxMibeto("输入开始或终止时间有误，请重新输入！");
                        return;
                    }
                }
                // Must be reset here because Checkout only ever writes false, and a false left
                // from an earlier click would otherwise block this save.
                blReturn = true;
                bool blFlag = false;
                // A role change is detected by comparing display names, but the key taken from the
                // combo is what gets stored.
                if (us_QYJSGX.F_JSMC != cmbJSMC.Text.Trim())
                {
                    blFlag = true;
                    US_QYJS.F_JSZJ = cmbJSMC.SelectedValue.ToString();
                }
                if (us_QYJSGX.YXKSSJ != dpkYXKSSJ.SelectedDate)
                {
                    blFlag = true;
                    US_QYJS.YXKSSJ = dpkYXKSSJ.SelectedDate;
                }
                if (us_QYJSGX.YXZZSJ != dpkYXZZSJ.SelectedDate)
                {
                    blFlag = true;
                    US_QYJS.YXZZSJ = dpkYXZZSJ.SelectedDate;
                }
                // The overlap check runs only when the role or either date changed, and then uses
                // the current combo and picker values for all three.
                if (blFlag)
                {
                    Checkout();
                    if (blReturn == false)
                    {
                        return;
                    }
                }
                // The fields ending in BY hold display text; a code is written only when the shown
                // text differs.
                if (us_QYJSGX.QYBZBY != cmbQYBZ.Text.Trim())
                {
                    US_QYJS.QYBZ = Convert.ToInt16(cmbQYBZ.SelectedValue);
                }
                if (us_QYJSGX.BCWZBY != cmbBCWZ.Text.Trim())
                {
                    US_QYJS.BCWZ = Convert.ToInt16(cmbBCWZ.SelectedValue);
                }
                if (us_QYJSGX.GXLBBY != cmbGXLB.Text.Trim())
                {
                    US_QYJS.GXLB = Convert.ToInt16(cmbGXLB.SelectedValue);
                }
                // Update time and user are always overwritten, so they too depend on the rollback
                // when the save does not go through.
                US_QYJS.GXSJ = Common.GetServerDataTime();
                US_QYJS.GXR = App.loginResultEntity.userEntity.Guid;
                if (us_QYJSGX.RZMM != txtRZMM.Text.Trim())
                {
                    // A changed RZMM is looked up on its own; any non-null result is taken to mean
                    // the value is already in use, and the save stops.
                    List<US_QYJSGXGLEntity> MQYJSGXGLList = ServerConfigManager.Admin_ScreenUS_QYJSGXGL(new US_QYJSGXGLEntity { RZMM = txtRZMM.Text.Trim() });
                    if (MQYJSGXGLList != null)
                    {
                        Common.ShowMesssgeBoxMibeto("该认证密码在数据库中已存在，请重新输入！");
                        return;
                    }
                    else
                    {
                        US_QYJS.RZMM = txtRZMM.Text.Trim();
                    }
                }
                if (us_QYJSGX.BZ != txtBZ.Text.Trim())
                {
                    US_QYJS.BZ = txtBZ.Text.Trim();
                }
                // Declining the confirmation leaves blSaved false, so the finally block restores
                // the entity.
                if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要保存修改记录？") == MibetoMessageResult.确认)
                {


                    int i = ServerConfigManager.UpdateUS_QYJSGXGL(App.loginResultEntity.userEntity, US_QYJS);
                    // Only a result of exactly 1 counts as success; anything else shows a failure
                    // message, closes the window and leaves the entity to be rolled back.
                    if (i == 1)
                    {
                        blSaved = true;
                        Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示, "保存成功。");
                        Close();
                        if (MyEvent != null)
                        {
                            MyEvent(null, null);
                        }
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示, "保存失败。");
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            finally
            {
                // Runs after every early return, after the exception path, and after a refused or
                // failed update.
                if (!blSaved)
                {
                    // The auth code and remarks boxes are bound to the entity, so the typed text is
                    // put back after the entity is restored.
                    string stRZMM = txtRZMM.Text;
                    string stBZ = txtBZ.Text;
                    // Putting every field back undoes the writes made through US_QYJS, so the
                    // caller's entity holds what it held before the click.
                    us_QYJSGX.F_JSZJ = oldJSZJ;
                    us_QYJSGX.YXKSSJ = oldKSSJ;
                    us_QYJSGX.YXZZSJ = oldZZSJ;
                    us_QYJSGX.QYBZ = oldQYBZ;
                    us_QYJSGX.BCWZ = oldBCWZ;
                    us_QYJSGX.GXLB = oldGXLB;
                    us_QYJSGX.GXSJ = oldGXSJ;
                    us_QYJSGX.GXR = oldGXR;
                    us_QYJSGX.RZMM = oldRZMM;
                    us_QYJSGX.BZ = oldBZ;
                    txtRZMM.Text = stRZMM;
                    txtBZ.Text = stBZ;
                }
            }
        }
        #endregion

        #region 关闭当前窗体
        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Unlike btnCancel_Click, this close asks for confirmation first.
                if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭？") == MibetoMessageResult.确认)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 关闭当前窗体
        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 拖动窗体
        /// <summary>
        /// 拖动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
        #endregion

        #region 控制输入长度
        /// <summary>
        /// 验证认证密码的长度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRZMM_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Counts bytes under Encoding.Default, so a character that takes several bytes there
            // uses more of the 50-byte limit than an ASCII one.
            Int32 i = System.Text.Encoding.Default.GetByteCount(txtRZMM.Text);
            if (i > 50)
            {
                // Only warns and keeps the text; the warning repeats on every later change while
                // the text stays too long.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示, "输入内容过长，请重新输入！");
            }
        }

        /// <summary>
        /// 验证备注的长度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBZ_TextChanged(object sender, TextChangedEventArgs e)
        {
            Int32 i = System.Text.Encoding.Default.GetByteCount(txtBZ.Text);
            if (i > 200)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示, "输入内容过长，请重新输入！");
                // Clearing the box raises TextChanged again with a count of 0, which passes, so
                // this does not loop; the whole remark is lost, not only the excess.
                txtBZ.Text = "";
            }
        }
        #endregion

        #region 去除类似于ctrl+f1
        /// <summary>
        /// 去除类似于ctrl+f1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // CanExecute is left at its default of false, so the commands routed to this handler
            // stay disabled, and marking the event handled stops it from routing further.
            e.Handled = true;
        }
        #endregion
    }
}
