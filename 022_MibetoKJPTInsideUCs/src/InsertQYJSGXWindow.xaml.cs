/*
 * A WPF dialog that builds one US_QYJSGXGLEntity linking an enterprise to a role and inserts it
 * through ServerConfigManager. The constructors fill the role list: one loads every role, and the
 * other fixes both the enterprise and the role from its arguments. The enterprise key and tax
 * number come either from that constructor or from the tax-number lookup button, and are kept in
 * stQYXX_ZJ and stQYXX_SH for the save. The save validates the input, checks for overlapping
 * validity periods, and asks for confirmation before inserting. On success it stores the new key
 * in stQYJSGX_ZJ, closes the window and may raise MyEvent.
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

namespace Mibeto.KJPT.InsideUCs
{
    /// <summary>
    /// InsertQYJSGXWindow.xaml 的交互逻辑
    /// </summary>
    public partial class InsertQYJSGXWindow : Window
    {
        /// <summary>
        /// Backing delegate for MyEvent. It is invoked with a null sender and null args only after
        /// a successful insert, and only when stName is not the user-function marker.
        /// </summary>
        private EventHandler mEvent;
        public event EventHandler MyEvent
        {
            add { this.mEvent += value; }
            remove { this.mEvent -= value; }
        }
        #region 变量定义
        private string stName;
        private List<US_QYXXEntity> listQYXX = new List<US_QYXXEntity>();
        //由窗口带过来的企业信息
        private US_YHGNGLEntity us_YHGNHL;
        //由窗口带过来的角色信息
        private US_JSGLEntity us_JSGL;

        /// <summary>
        /// Both start empty and are filled by the entity constructor or by btnQYSH_Click. The save
        /// copies stQYXX_ZJ into F_QYZJ unchanged and uses stQYXX_SH to look up existing relations.
        /// </summary>
        private string stQYXX_ZJ = "";
        private string stQYXX_SH = "";
        //返回页面的企业角色关联主键
        public string stQYJSGX_ZJ;
        #endregion
        /// <summary>
        /// Leaves stName null and the role combo unbound.
        /// </summary>
        public InsertQYJSGXWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Calls ScreenUS_JSGL with an empty filter entity and keys the role combo by ZJ. Two roles
        /// with the same ZJ make Dictionary.Add throw. If the list is empty, nothing gets selected,
        /// and SelectedValue.ToString() in the save throws inside that method's catch.
        /// </summary>
        public InsertQYJSGXWindow(string stName)
        {
            this.InitializeComponent();
            this.stName = stName;
            Dictionary<string, string> results = new Dictionary<string, string>();
            US_JSGLEntity us_JSGLEntity = new US_JSGLEntity();
            List<US_JSGLEntity> list = ServerConfigManager.ScreenUS_JSGL(us_JSGLEntity);
            foreach (US_JSGLEntity result in list)
            {
                results.Add(result.ZJ, result.JSMC);
            }
            this.cmbJSMC.ItemsSource = results;
            cmbJSMC.DisplayMemberPath = "Value";
            cmbJSMC.SelectedValuePath = "Key";
            cmbJSMC.SelectedIndex = 0;

        }
        /// <summary>
        /// 从用户功能查询进入该页面的构造
        /// </summary>
        public InsertQYJSGXWindow(US_YHGNGLEntity us_YHGNGLEntity, US_JSGLEntity us_JSGLEntity)
        {
            this.InitializeComponent();
            stQYXX_ZJ = us_YHGNGLEntity.QYZJ;
            // Marker value that btnSave_Click compares against to skip the success message and
            // MyEvent.
            stName = "用户功能管理";
            us_YHGNHL = us_YHGNGLEntity;
            us_JSGL = us_JSGLEntity;
            // Hiding the lookup and making the tax number read-only keeps the enterprise passed in
            // by the caller.
            btnQYSH.Visibility = Visibility.Collapsed;
            txtQYSH.Text = us_YHGNHL.QYSH;
            stQYXX_SH = us_YHGNHL.QYSH;
            txtQYSH.IsReadOnly = true;
            txtQYMC.Text = us_YHGNHL.QYMC;
            Dictionary<string, string> results = new Dictionary<string, string>();
            // A single-entry dictionary limits the role choice to the role passed in.
            results.Add(us_JSGL.ZJ, us_JSGL.JSMC);
            this.cmbJSMC.ItemsSource = results;
            cmbJSMC.DisplayMemberPath = "Value";
            cmbJSMC.SelectedValuePath = "Key";
            cmbJSMC.SelectedIndex = 0;
        }

        #region Private Method

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //初始化使用标记
            cmbQYBZ.ItemsSource = Common.BindingDictionary("UsingMarkType");
            // The selected indexes 1, 0 and 2 are positions in whatever Common.BindingDictionary
            // returns. Their keys are later passed to Convert.ToInt16, so they must be numeric
            // text.
            cmbQYBZ.DisplayMemberPath = "Value";
            cmbQYBZ.SelectedValuePath = "Key";
            cmbQYBZ.SelectedIndex = 1;
            //绑定关系类别
            cmbGXLB.ItemsSource = Common.BindingDictionary("PublicRelationType");
            cmbGXLB.DisplayMemberPath = "Value";
            cmbGXLB.SelectedValuePath = "Key";
            cmbGXLB.SelectedIndex = 0;
            //保存位置
            cmbBCWZ.ItemsSource = Common.BindingDictionary("SaveLocation");
            cmbBCWZ.DisplayMemberPath = "Value";
            cmbBCWZ.SelectedValuePath = "Key";
            cmbBCWZ.SelectedIndex = 2;
        }

        /// <summary>
        /// 如果是角色详细页面的新增关联，则执行新增操作，否则是主菜单操作新增验证是否存在
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Any exception in the save, such as unparsable date text, ends up in the system error
            // box.
            try
            {
                US_QYJSGXGLEntity inUS_QYJSGXGLEntity = new US_QYJSGXGLEntity();
                // The order check runs only when both dates are filled in.
                if (dpkYXKSSJ.Text.Trim() != "" && dpkYXZZSJ.Text.Trim() != "")
                {
                    DateTime KSSJ = Convert.ToDateTime(dpkYXKSSJ.Text.Trim());
                    DateTime ZZSJ = Convert.ToDateTime(dpkYXZZSJ.Text.Trim());
                    TimeSpan start = new TimeSpan(KSSJ.Ticks);    //Date的Ticks属性代表从0001年1月1日00:00:00.000开始的时间差（单位为千万分之一毫秒，已经精确到100纳秒）
                    TimeSpan end = new TimeSpan(ZZSJ.Ticks);

                    // The difference is in minutes. For example, a start date one day after the
                    // end date gives -1440, which is rejected.
                    string interval = end.Subtract(start).TotalMinutes.ToString();
                    if (Convert.ToInt32(interval) < 0)
                    {
                        Common.ShowMesssgeBoxMibeto("输入开始或终止时间有误，请检查重新输入！");
                        return;
                    }
                }
                // The authorization password is required. Only a null result from the lookup by
                // RZMM lets the value through.
                if (txtRZMM.Text.Trim() != "")
                {
                    //验证认证密码是否重复
                    List<US_QYJSGXGLEntity> resultJSGX = ServerConfigManager.Admin_ScreenUS_QYJSGXGL(new US_QYJSGXGLEntity { RZMM = txtRZMM.Text.Trim() });
                    if (resultJSGX == null)
                    {
                        inUS_QYJSGXGLEntity.RZMM = txtRZMM.Text.Trim();
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto("该认证密码在数据库中已存在，请重新输入！");
                        return;
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("必填项不能为空！");
                    return;
                }
                // The date fields store SelectedDate, the picker's nullable date, not the text
                // that was parsed above.
                if (dpkYXKSSJ.Text.Trim() != "")
                {
                    inUS_QYJSGXGLEntity.YXKSSJ = dpkYXKSSJ.SelectedDate;
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("必填项不能为空！");
                    return;
                }
                if (dpkYXZZSJ.Text.Trim() != "")
                {
                    inUS_QYJSGXGLEntity.YXZZSJ = dpkYXZZSJ.SelectedDate;
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("必填项不能为空！");
                    return;
                }

                // Guid format "N" gives 32 hex digits with no hyphens, uppercased here.
                inUS_QYJSGXGLEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                inUS_QYJSGXGLEntity.F_JSZJ = cmbJSMC.SelectedValue.ToString();
                inUS_QYJSGXGLEntity.BZ = txtBZ.Text.Trim();
                inUS_QYJSGXGLEntity.QYBZ = Convert.ToInt16(cmbQYBZ.SelectedValue);
                // Records the logged-in user's Guid and the server's time as the updater and
                // update time.
                inUS_QYJSGXGLEntity.GXR = App.loginResultEntity.userEntity.Guid;
                inUS_QYJSGXGLEntity.GXSJ = Common.GetServerDataTime();
                inUS_QYJSGXGLEntity.BCWZ = Convert.ToInt16(cmbBCWZ.SelectedValue);
                inUS_QYJSGXGLEntity.F_QYZJ = stQYXX_ZJ;
                inUS_QYJSGXGLEntity.GXLB = Convert.ToInt16(cmbGXLB.SelectedValue);

                // The overlap check runs only when an enterprise name is shown. It compares
                // against relations with the same tax number and role.
                if (txtQYMC.Text.Trim() != "")
                {
                    //判断添加的角色是否有时间交叉，防止多人授权一致
                    //先查询角色是否和待添加的关系重合
                    List<US_QYJSGXGLEntity> resultJSQYGX = ServerConfigManager.Admin_ScreenUS_QYJSGXGL(new US_QYJSGXGLEntity { F_QYSH = stQYXX_SH, F_JSZJ = inUS_QYJSGXGLEntity.F_JSZJ });
                    if (resultJSQYGX != null)
                    {
                        foreach (var us_QYJSGXGLEntity in resultJSQYGX)
                        {
                            // Two periods overlap unless one starts after the other ends, so
                            // touching endpoints count as overlap. For example, an existing day
                            // 1–10 against a new day 10–20 is rejected. Because a lifted
                            // comparison with a null date is false, a null date on either side
                            // also counts as overlap.
                            if (!(us_QYJSGXGLEntity.YXKSSJ > dpkYXZZSJ.SelectedDate || dpkYXKSSJ.SelectedDate > us_QYJSGXGLEntity.YXZZSJ))
                            {
                                Common.ShowMesssgeBoxMibeto("对不起！您当前键入的有效时间段与数据库中重叠！请检查重新输入！");
                                return;

                            }
                        }
                    }
                }

                if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要新增该条数据？") == MibetoMessageResult.OK)
                {
                    // Only a return value of 1 counts as success.
                    int k = ServerConfigManager.InsertUS_QYJSGXGL(App.loginResultEntity.userEntity, inUS_QYJSGXGLEntity);
                    if (k == 1)
                    {
                        // Set before Close so that whoever holds this window can read the new key
                        // after it closes.
                        stQYJSGX_ZJ = inUS_QYJSGXGLEntity.ZJ;
                        this.Close();
                        //判断是否是用户管理页面增加的关系
                        if (stName != "用户功能管理")
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
                            if (this.mEvent != null)
                            {
                                this.mEvent(null, null);
                            }
                        }
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                        this.Close();

                    }

                }
            }
            catch (Exception exception)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exception);
            }

        }

        /// <summary>
        /// Closes without asking, unlike btnClose_Click.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exception)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exception);
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭？") == MibetoMessageResult.OK)
                {
                    this.Close();
                }

            }
            catch (Exception exception)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exception);
            }
        }

        private void btnQYSH_Click(object sender, RoutedEventArgs e)
        {
            // The lookup replaces the previous results. A null or empty result resets the list to
            // an empty one and keeps the old enterprise fields.
            listQYXX.Clear();
            US_QYXXEntity inUSQYXX = new US_QYXXEntity();
            if (txtQYSH.Text.Trim() != "")
            {
                inUSQYXX.QYSH = txtQYSH.Text.Trim();
                listQYXX = ServerConfigManager.ScreenUS_QYXXYHGL(inUSQYXX);
                if (listQYXX == null || listQYXX.Count == 0)
                {
                    listQYXX = new List<US_QYXXEntity>();
                    Common.ShowMesssgeBoxMibeto("未查询到该税号对应的企业！");
                    return;
                }
                // Takes the first match only.
                txtQYMC.Text = listQYXX[0].QYMC;
                // Overwrites the typed tax number with the stored one and remembers the key and
                // tax number for btnSave_Click.
                txtQYSH.Text = listQYXX[0].QYSH;
                stQYXX_ZJ = listQYXX[0].ZJ;
                stQYXX_SH = listQYXX[0].QYSH;
            }
            else
            {
                Common.ShowMesssgeBoxMibeto("请输入完整税号查询！");
            }
        }

        private void txtRZMM_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Counts bytes in Encoding.Default, reached through UTF8Encoding. Over 50 bytes only
            // shows a warning, on every keystroke; the text is not trimmed and the save does not
            // recheck its length.
            int len = UTF8Encoding.Default.GetByteCount(txtRZMM.Text);
            if (len>50)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information,"输入内容过长，请重新输入！");
            }
        }

        private void txtBZ_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Same byte-count warning for the remark field, with a 200-byte threshold.
            int len = UTF8Encoding.Default.GetByteCount(txtBZ.Text);
            if (len > 200)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "输入内容过长，请重新输入！");
            }
        }

        #endregion


        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the window be dragged by pressing anywhere that routes this event.
            this.DragMove();
        }
        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Leaves e.CanExecute at its default of false and marks the event handled, so the
            // bound command reports itself unavailable and routing stops here.
            e.Handled = true;
        }


    }


}
