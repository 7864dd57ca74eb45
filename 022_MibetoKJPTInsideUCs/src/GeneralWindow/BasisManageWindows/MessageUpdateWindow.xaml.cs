/*
 * Edits one message setting in a window whose mode string ("insert", "update" or "query") is
 * chosen by the caller and kept in stName. Window_Loaded fills the three combo boxes from
 * Common.BindingDictionary and selects a default or the entity's current entry. Outside query mode
 * it also adds one region CheckBox per record returned by ServerConfigManager. Double-clicking
 * txtSYFW opens the side panel gdSYFW, where btnConfirm_Click writes the chosen regions or the
 * looked-up user into stSYFW and stSYFW_DM. btnSave_Click then packs those fields and the form
 * inputs into a US_CSGLEntity, and on success closes the window and raises MyEvent.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

#endregion

namespace Mibeto.KJPT.InsideUCs.GeneralWindow.BasisManageWindows
{
    /// <summary>
	/// MessageUpdateWindow.xaml 的交互逻辑
	/// </summary>
	public partial class MessageUpdateWindow : Window
	{
		/// <summary>
		/// Sets only the mode: uc_CSGL stays the freshly constructed entity and gdXXGL gets no
		/// DataContext. The update and query branches of Window_Loaded read SYLX, ZSMS and QYBZ
		/// from the entity supplied by the two-argument constructor.
		/// </summary>
		public MessageUpdateWindow(string stZXLX)
		{
			// 初始化窗体
			this.InitializeComponent();

			// 执行类型： insert（新增）、update（更新）、query（查询）
			this.stName = stZXLX;
        }

        /// <summary>
        /// Copies the entity's SYFW and SYFW_DM into the fields, so saving without reopening the
        /// side panel writes back the values the record already had.
        /// </summary>
        public MessageUpdateWindow(UC_CSGLEntity uc_CSGLEntity, string stZXLX)
        {
            // 初始化窗体
            this.InitializeComponent();

            // 实体类
            this.uc_CSGL = uc_CSGLEntity;

            // 执行类型： insert（新增）、update（更新）、query（查询）
            this.stName = stZXLX;

            // 所属范围
            stSYFW = uc_CSGL.SYFW;
            stSYFW_DM = uc_CSGL.SYFW_DM;

            // 数据绑定主界面
            gdXXGL.DataContext = uc_CSGL;
        }
        /// <summary>
        /// 注册事件
        /// </summary>
        public event EventHandler MyEvent;

        /// <summary>
        /// 数据连接符
        /// </summary>
        private string stFGFH = "|";

        /// <summary>
        /// 执行类型
        /// </summary>
        private string stName = "";

        /// <summary>
        /// 所属范围
        /// </summary>
        private string stSYFW = "";

        /// <summary>
        /// 所属范围代码
        /// </summary>
        private string stSYFW_DM = "";

        /// <summary>
        /// CheckBox List
        /// </summary>
        private List<CheckBox> listCB = new List<CheckBox>();

        /// <summary>
        /// 消息管理对象
        /// </summary>
        private UC_CSGLEntity uc_CSGL = new UC_CSGLEntity();

		/// <summary>
        /// 窗体加载完成
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			// Any exception here stops the rest of the setup and goes to the error box at the
			// catch. This includes a failed service call or a First() that finds no matching
			// dictionary entry.
			try
			{
				// 所属范围
				gdSYFW.Visibility = Visibility.Collapsed;

				// 查询框设置
                if (stName.Equals("query"))
                {
                    // Query mode makes the window view-only, and hiding btnSave means
                    // btnSave_Click cannot run in this mode.
                    txtXXNR.IsReadOnly = true;
                    txtSYFW.IsReadOnly = true;
                    txtXZLJ.IsReadOnly = true;
                    dpkSYSJ_Q.IsEnabled = false;
                    dpkSYSJ_Z.IsEnabled = false;
                    btnSave.Visibility = Visibility.Collapsed;
                    txtSYFW.IsEnabled = false;
                }

                // 所属类型
                this.cmbSYLX.ItemsSource = Common.BindingDictionary("SuitScope");
                // The combo box shows each dictionary Value, and SelectedValue returns its Key,
                // which is what btnSave_Click stores.
                this.cmbSYLX.DisplayMemberPath = "Value";
                this.cmbSYLX.SelectedValuePath = "Key";
                // insert
                if (stName.Equals("insert"))
                {
                    // A new record starts on the first dictionary entry.
                    this.cmbSYLX.SelectedIndex = 0;
                }
                // update
                if (stName.Equals("update"))
                {
                    // The entity holds the display text, so the match is on Value, not Key. If no
                    // entry's Value equals uc_CSGL.SYLX, First() throws and the catch reports it.
                    this.cmbSYLX.SelectedItem = Common.BindingDictionary("SuitScope").Where(q => q.Value.Equals(uc_CSGL.SYLX)).First();
                }
                // query
                if (stName.Equals("query"))
                {
                    // Selects the entity's entry as in update mode, then locks the combo box.
                    this.cmbSYLX.SelectedItem = Common.BindingDictionary("SuitScope").Where(q => q.Value.Equals(uc_CSGL.SYLX)).First();
                    this.cmbSYLX.IsEnabled = false;
                }

                // 展示模式
                this.cmbZSMS.ItemsSource = Common.BindingDictionary("ShowModel");
                // Same Value/Key split as cmbSYLX, so SCMC receives the Key of the chosen display
                // mode.
                this.cmbZSMS.DisplayMemberPath = "Value";
                this.cmbZSMS.SelectedValuePath = "Key";
                // insert
                if (stName.Equals("insert"))
                {
                    // A new record starts on the first entry.
                    this.cmbZSMS.SelectedIndex = 0;
                }
                // update
                if (stName.Equals("update"))
                {
                    // Matches uc_CSGL.ZSMS against the display Value. If nothing matches, First()
                    // throws.
                    this.cmbZSMS.SelectedItem = Common.BindingDictionary("ShowModel").Where(q => q.Value.Equals(uc_CSGL.ZSMS)).First();
                }
                // query
                if (stName.Equals("query"))
                {
                    // Selects the entity's entry, then disables the box because query mode is
                    // view-only.
                    this.cmbZSMS.SelectedItem = Common.BindingDictionary("ShowModel").Where(q => q.Value.Equals(uc_CSGL.ZSMS)).First();
                    this.cmbZSMS.IsEnabled = false;
                }

                // 启用标志
                this.cmbQYBZ.ItemsSource = Common.BindingDictionary("UsingMarkType");
                // The Key selected here is converted to Int16 at save time, so these keys must be
                // numeric strings.
                this.cmbQYBZ.DisplayMemberPath = "Value";
                this.cmbQYBZ.SelectedValuePath = "Key";
                // insert
                if (stName.Equals("insert"))
                {
                    // Unlike the other two boxes, a new record defaults to the second entry (index
                    // 1).
                    this.cmbQYBZ.SelectedIndex = 1;
                }
                // update
                if (stName.Equals("update"))
                {
                    // Matches uc_CSGL.QYBZ against the display Value. If nothing matches, First()
                    // throws.
                    this.cmbQYBZ.SelectedItem = Common.BindingDictionary("UsingMarkType").Where(q => q.Value.Equals(uc_CSGL.QYBZ)).First();
                }
                // query
                if (stName.Equals("query"))
                {
                    // Selects the entity's entry, then disables the box.
                    this.cmbQYBZ.SelectedItem = Common.BindingDictionary("UsingMarkType").Where(q => q.Value.Equals(uc_CSGL.QYBZ)).First();
                    this.cmbQYBZ.IsEnabled = false;
                }

                // 区域信息
                if (!stName.Equals("query"))
                {
                    // Clear List
                    this.listCB.Clear();
                    // 取得区域管理数据
                    List<US_QYGLEntity> list = ServerConfigManager.QueryUS_QYGLAll();
                    // Each region becomes a 20-high Grid row holding a CheckBox, with QYMC as its
                    // Content and QYBH as its Tag. listCB keeps the boxes so btnConfirm_Click can
                    // read both values back.
                    foreach (US_QYGLEntity o in list)
                    {
                        Grid gd = new Grid();
                        gd.Height = 20;
                        CheckBox cb = new CheckBox();
                        cb.VerticalAlignment = VerticalAlignment.Center;
                        cb.Margin = new Thickness(10, 0, 0, 0);
                        cb.Content = o.QYMC;
                        cb.Tag = o.QYBH;
                        this.listCB.Add(cb);
                        gd.Children.Add(cb);
                        this.splQYGL.Children.Add(gd);
                    }
                }

                // 窗体居中
				this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
			}
			catch (Exception ex)
			{
                // Shows the load failure. The window stays open with whatever setup finished
                // before the exception.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		#region 0.按钮事件

		/// <summary>
        /// 新增及保存按钮鼠标点击事件
        /// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSave_Click(object sender, RoutedEventArgs e)
		{
			try
			{
                // Both the insert and update branches build a US_CSGLEntity the same way. They
                // differ only in where the two keys ZJ and ZJ_CSLJGL come from.
                if (stName.Equals("insert"))
                {
                    US_CSGLEntity us_uscsgl = new US_CSGLEntity();
                    // The "N" format gives 32 hex digits without hyphens, which are then
                    // uppercased to form the new key.
                    us_uscsgl.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    // Insert always writes this fixed ZJ_CSLJGL, whereas update keeps the entity's
                    // own value.
                    us_uscsgl.ZJ_CSLJGL = "579E414981B44D0ABD097785C3541D75";
                    // SelectedValue is the dictionary Key. ToString() throws if nothing is
                    // selected, which is why Window_Loaded always preselects an entry.
                    us_uscsgl.SCBM = cmbSYLX.SelectedValue.ToString();
                    // Convert.ToInt16 parses the Key string, so a non-numeric key raises a
                    // FormatException that the catch reports.
                    us_uscsgl.QYBZ = Convert.ToInt16(cmbQYBZ.SelectedValue);
                    us_uscsgl.SCMC = cmbZSMS.SelectedValue.ToString();
                    us_uscsgl.SCSJ = stSYFW_DM;
                    // A ";" is always appended, so an empty path field is stored as ";".
                    us_uscsgl.SCBYSJ = txtXZLJ.Text.Trim() + ";";
                    // BZ is a chain of key=value pairs, each ended by stFGFH. Pipes in the message
                    // text become spaces so they cannot be read as separators. For example, text
                    // "a|b", stSYFW "R1;" and empty date pickers give "XXNR=a
                    // b|SYFW=R1;|SYSJ_Q=|SYSJ_Z=|".
                    string stBZ1 = "XXNR=" + txtXXNR.Text.Trim().Replace("|", " ") + stFGFH;
                    string stBZ2 = "SYFW=" + stSYFW + stFGFH;
                    string stBZ3 = "SYSJ_Q=" + dpkSYSJ_Q.Text.Trim() + stFGFH + "SYSJ_Z=" + dpkSYSJ_Z.Text.Trim() + stFGFH;
                    us_uscsgl.BZ = stBZ1 + stBZ2 + stBZ3;
                    // 信息确认
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要新增该条数据？") == MibetoMessageResult.Yes)
                    {
                        // Only a return of exactly 1 counts as success. If the user answers No,
                        // nothing is sent and the window stays open.
                        int intResult = ServerConfigManager.InsertUS_CSGL(us_uscsgl);
                        if (intResult == 1)
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Notification, "保存成功。");
                            // The window closes before MyEvent is raised, with null sender and
                            // args. The failure branch closes without raising it.
                            this.Close();
                            if (MyEvent != null)
                            {
                                MyEvent(null, null);
                            }
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Notification, "保存失败。");
                            this.Close();
                        }
                    }
                }
                if (stName.Equals("update"))
                {
                    US_CSGLEntity us_uscsgl = new US_CSGLEntity();
                    // Update keeps the record's existing keys from the entity. Every other column
                    // is rebuilt from the form exactly as in insert.
                    us_uscsgl.ZJ = uc_CSGL.ZJ_CSGL;
                    us_uscsgl.ZJ_CSLJGL = uc_CSGL.ZJ_CSLJGL;
                    us_uscsgl.SCBM = cmbSYLX.SelectedValue.ToString();
                    us_uscsgl.QYBZ = Convert.ToInt16(cmbQYBZ.SelectedValue);
                    us_uscsgl.SCMC = cmbZSMS.SelectedValue.ToString();
                    us_uscsgl.SCSJ = stSYFW_DM;
                    us_uscsgl.SCBYSJ = txtXZLJ.Text.Trim() + ";";
                    string stBZ1 = "XXNR=" + txtXXNR.Text.Trim().Replace("|", " ") + stFGFH;
                    string stBZ2 = "SYFW=" + stSYFW + stFGFH;
                    string stBZ3 = "SYSJ_Q=" + dpkSYSJ_Q.Text.Trim() + stFGFH + "SYSJ_Z=" + dpkSYSJ_Z.Text.Trim() + stFGFH;
                    us_uscsgl.BZ = stBZ1 + stBZ2 + stBZ3;
                    // 信息确认
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要保存修改记录？") == MibetoMessageResult.Yes)
                    {
                        // Same success rule as insert: only a result of 1 raises MyEvent.
                        int intResult = ServerConfigManager.UpdateUS_CSGL(us_uscsgl);
                        if (intResult == 1)
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Notification, "保存成功。");
                            this.Close();
                            if (MyEvent != null)
                            {
                                MyEvent(null, null);
                            }
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Notification, "保存失败。");
                            this.Close();
                        }
                    }
                }
			}
			catch (Exception ex)
			{
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

        /// <summary>
        /// 取消按钮鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes at once with no confirmation, unlike btnExit_Click.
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
        /// 所属范围文本框鼠标双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSYFW_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Opens the side panel with both tabs hidden, then shows exactly one. Any cmbSYLX text
            // other than "指定区域" selects the user tab.
            try
            {
                // 设置区域显示
                gdSYFW.Visibility = Visibility.Visible;
                this.tiXZQY.Visibility = Visibility.Collapsed;
                this.tiXZYH.Visibility = Visibility.Collapsed;
                if (cmbSYLX.Text.Trim() == "指定区域")
                {
                    this.tiXZQY.Visibility = Visibility.Visible;
                    this.tiXZQY.Focus();
                }
                else
                {
                    this.tiXZYH.Visibility = Visibility.Visible;
                    this.tiXZYH.Focus();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // Only the two texts "指定区域" and "指定用户" change the values. Any other selection just
            // hides the panel.
            try
            {
                // 区域管理
                if (cmbSYLX.Text.Equals("指定区域"))
                {
                    // List<CheckBox>是否被选中
                    string stText = null;
                    // Both strings start as null, and concatenating null acts as empty. Checking
                    // regions A (Tag 01) and B (Tag 02) gives "A;B;" and "01;02;", while checking
                    // none leaves both null.
                    string stValue = null;
                    foreach (CheckBox cb in this.listCB)
                    {
                        if (cb.IsChecked == true)
                        {
                            stText = stText + cb.Content.ToString() + ";";
                            stValue = stValue + cb.Tag.ToString() + ";";
                        }
                    }
                    // These fields feed the SCSJ column and the SYFW part of BZ on the next save.
                    this.stSYFW = stText;
                    this.stSYFW_DM = stValue;
                    txtSYFW.Text = stText;
                }

                // 指定用户
                if (cmbSYLX.Text.Equals("指定用户"))
                {
                    // Takes the name and key that btnQuery_Click filled in. If no query was run,
                    // these fields hold whatever text they already had.
                    txtSYFW.Text = this.txtYHMC.Text.Trim();
                    this.stSYFW = this.txtYHMC.Text.Trim();
                    this.stSYFW_DM = this.txtYHZJ.Text.Trim();
                }

                // 所属范围
                gdSYFW.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 所属范围面板关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Hides the panel without touching stSYFW, stSYFW_DM or txtSYFW, so earlier
                // choices are kept.
                gdSYFW.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

		/// <summary>
        /// 关闭按钮鼠标单击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnExit_Click(object sender, RoutedEventArgs e)
		{
			try
			{
                // Unlike btnCancel_Click, this path asks before closing.
                if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭？") == MibetoMessageResult.Yes)
				{
					this.Close();
				}
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}
		#endregion

        #region 4.描述明细

        /// <summary>
        /// Runs after every layout pass. gdSYXXWH is kept as wide as gdXXGL, plus gdSYFW while the
        /// panel is visible, and the window width follows gdSYXXWH, so the window widens and
        /// narrows as the panel toggles.
        /// </summary>
        private void gdSYXXWH_LayoutUpdated(object sender, EventArgs e)
        {
            try
            {
                if (gdSYFW.Visibility == Visibility.Collapsed)
                {
                    gdSYXXWH.Width = gdXXGL.ActualWidth;
                }
                if (gdSYFW.Visibility == Visibility.Visible)
                {
                    gdSYXXWH.Width = gdXXGL.ActualWidth + gdSYFW.ActualWidth;
                }
                this.Width = gdSYXXWH.ActualWidth;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 窗体鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove lets the user move the window by holding the left button, and it needs that
            // button down, which this event guarantees.
            this.DragMove();
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A blank DLID does nothing, and when several users match, only the first is
                // shown.
                if (txtDLID.Text.Trim() != null && txtDLID.Text.Trim() != "")
                {
                    List<UserManagementEntity> list = ServerConfigManager.QueryUserManagementByDLID(txtDLID.Text.Trim());
                    if (list != null && list.Count != 0)
                    {
                        UserManagementEntity obj = list.First();
                        txtYHID.Text = obj.DLID;
                        txtYHMC.Text = obj.DLMC;
                        // Both display texts come from dictionary lookups by the numeric flag's
                        // string. A missing key throws KeyNotFoundException, which the catch
                        // reports.
                        txtYHLX.Text = Common.BindingDictionary("UserTypeMark")[obj.USERFLAG.ToString()];
                        txtQYBZ.Text = Common.BindingDictionary("UsableMarkType")[obj.QYBZ.ToString()];
                        // This Guid is what btnConfirm_Click stores as stSYFW_DM in user mode.
                        txtYHZJ.Text = obj.Guid;
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Notification, "对不起，无相关数据记录！");
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion

    }
}
