/*
 * Lets a user search accounts on the server, open one account's details, change its password, and
 * inspect the linked records, roles and function tree behind it. Lookup dictionaries and listQYGL
 * are fetched once when the control is built, and the handlers use them to turn stored codes into
 * display text. Double-clicking a dataGrid_YHXX row stores its Guid in stYHGL_ZJ, which
 * btnSave_Click and dataGrid_YHXX_SelectionChanged then rely on. For USERFLAG other than 1 the
 * path runs dataGrid_QYXX, dataGrid_QYJSXX, then ShowTreeView; for USERFLAG 1 the role buttons in
 * lbButtonList call ShowTreeView directly.
 */
using System;
using Mibeto.KJPT.Client.Commons;
using System.Collections.Generic;
using System.Windows;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.ClientEntity;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// UC_YHZHGNGL.xaml 的交互逻辑
    /// </summary>
    public partial class UC_YHZHGNGL : UserControl
    {
        #region 定义变量

        /// <summary>
        /// 存储用户表数据
        /// </summary>
        private string stYHGL_ZJ;

        /// <summary>
        /// 存储动态创建图标GNGL数据
        /// </summary>
        private List<US_GNGLEntity> listGNGL = new List<US_GNGLEntity>();

        /// <summary>
        /// 存储动态创建图标JSGNGX数据
        /// </summary>
        private List<US_JSGNGXEntity> listJSGNGX = new List<US_JSGNGXEntity>();

        /// <summary>
        /// 存储企业信息
        /// </summary>
        private List<US_QYGLEntity> listQYGL = new List<US_QYGLEntity>();

        /// <summary>
        /// 定义一个 存储用户种类字段
        /// </summary>
        private Dictionary<string, string> dicYHLX = new Dictionary<string, string>();

        /// <summary>
        /// 定义一个 存储用户种类类别修改
        /// </summary>
        private Dictionary<string, string> dicYHLXBZ = new Dictionary<string, string>();

        /// <summary>
        /// 存储企业字段信息
        /// </summary>
        private Dictionary<string, string> dicQYBZ = new Dictionary<string, string>();

        /// <summary>
        /// 存储企业字段信息
        /// </summary>
        private Dictionary<string, string> dicKYBZ = new Dictionary<string, string>();

        /// <summary>
        /// 存储公共关系类别信息
        /// </summary>
        private Dictionary<string, string> dicGXLB = new Dictionary<string, string>();

        /// <summary>
        /// 定义一个存储保存位置字段信息
        /// </summary>
        private Dictionary<string, string> dicBCWZ = new Dictionary<string, string>();

        /// <summary>
        /// 定义一个存储角色名称集合信息
        /// </summary>
        private Dictionary<string, string> dicJSMC = new Dictionary<string, string>();

        #endregion 定义变量

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_YHZHGNGL()
        {
            // InitializeComponent must run first so that the named controls Initialization uses
            // (dataGrid_YHXX, cmbYHLX and the date pickers) already exist.
            InitializeComponent();

            Initialization();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialization()
        {
            // All dictionary loads and the listQYGL fetch share one try block. If any of them
            // throws, the ones after it are skipped and their fields keep the empty collections
            // assigned at declaration. The error is only shown in a message box, and the control
            // is still created.
            try
            {
                //通过服务端获取数据
                dicYHLX = Common.BindingDictionary("UserType");

                //通过服务端获取数据
                dicYHLXBZ = Common.BindingDictionary("UserTypeMark");

                //通过服务端获取页面数据
                dicQYBZ = Common.BindingDictionary("UsingMarkType");

                //通过服务端获取页面数据
                dicGXLB = Common.BindingDictionary("PublicRelationType");

                //通过服务端获取页面数据
                dicBCWZ = Common.BindingDictionary("SaveLocation");

                //通过服务端获取页面数据
                dicKYBZ = Common.BindingDictionary("UsableMarkType");

                // Only the SelectionChanged handler of dataGrid_YHXX is attached here; the
                // double-click handlers and dataGrid_QYXX's SelectionChanged handler are attached
                // in UserControl_Loaded.
                dataGrid_YHXX.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(dataGrid_YHXX_SelectionChanged);

                //通过服务端获取页面数据
                cmbYHLX.ItemsSource = Common.BindingDictionary("UserCategory");
                // The items are dictionary entries, so Value is displayed and Key becomes
                // SelectedValue. btnQuery_Click passes that key to Convert.ToInt16, so the keys of
                // the "UserCategory" dictionary must be numeric text.
                cmbYHLX.DisplayMemberPath = "Value";
                cmbYHLX.SelectedValuePath = "Key";
                // Index 0 preselects the first category, so a USERFLAG value is available before
                // the first query.
                cmbYHLX.SelectedIndex = 0;

                #region 时间控件默认为当前日期至当月最后一天

                // The default range is based on the server's clock, not the local one.
                DateTime dtNow = Common.GetServerDataTime();
                // Taking the first day of next month and subtracting one day gives the last day of
                // the current month without knowing its length: a 31-day month yields day 31, a
                // 30-day month day 30. Taking both year and month from AddMonths(1) also rolls the
                // year over in the last month of the year.
                DateTime dtMonth = new DateTime(dtNow.AddMonths(1).Year, dtNow.AddMonths(1).Month, 1);
                DateTime dtMonthEnd = dtMonth.AddDays(-1);
                dpkCJSJQ.Text = dtNow.ToShortDateString();
                dpkCJSJZ.Text = dtMonthEnd.ToShortDateString();

                #endregion 时间控件默认为当前日期至当月最后一天

                // listQYGL is loaded only here. Later code searches it by the first four
                // characters of QYBH to resolve names, and later queries never refresh it.
                listQYGL = ServerConfigManager.QueryUS_QYGLAll();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion 构造函数

        /// <summary>
        /// Runs a filtered account search and fills dataGrid_YHXX. It first hides every detail tab,
        /// because the account opened earlier may not be in the new list.
        /// </summary>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            // The window is created outside the try block so that the catch block can close it as
            // well.
            ShowQueryWindow showQueryWindow = new ShowQueryWindow();

            tiYHQYBD.Visibility = Visibility.Hidden;
            tiYHMMXG.Visibility = Visibility.Hidden;
            tiYHJSGN.Visibility = Visibility.Hidden;
            tiYHJBXX.Visibility = Visibility.Hidden;
            tiQYJBXX.Visibility = Visibility.Hidden;

            try
            {
                tiALLData.Focus();
                dataGrid_YHXX.ItemsSource = null;

                UserManagementEntity manage = new UserManagementEntity();

                // Only non-blank text fields are copied into the filter entity; blank ones keep
                // their defaults.
                if (txtDLID.Text.Trim() != "")
                {
                    manage.DLID = txtDLID.Text.Trim();
                }

                if (txtYHMC.Text.Trim() != "")
                {
                    manage.DLMC = txtYHMC.Text.Trim();
                }

                if (dpkCJSJQ.Text.Trim() != "")
                {
                    // The date range sent to the server is widened by one day at each end. Picking
                    // day 10 to day 20 sends day 9 as CJSJQ and day 21 as CJSJZ.
                    // Convert.ToDateTime throws on text it cannot parse, and that ends in the
                    // error box.
                    DateTime dtQ = Convert.ToDateTime(dpkCJSJQ.Text.Trim());

                    DateTime dtJQ = dtQ.AddDays(-1);

                    manage.CJSJQ = dtJQ.ToShortDateString();
                }

                if (dpkCJSJZ.Text.Trim() != "")
                {
                    DateTime dtZ = Convert.ToDateTime(dpkCJSJZ.Text.Trim());
                    DateTime dtJZ = dtZ.AddDays(1);
                    manage.CJSJZ = dtJZ.ToShortDateString();
                }

                // The category key from cmbYHLX is always sent, so every search is limited to one
                // USERFLAG value.
                manage.USERFLAG = Convert.ToInt16(cmbYHLX.SelectedValue);

                // The busy window is shown just before the blocking server call. It is closed on
                // both the success path and the error path.
                showQueryWindow.Show();

                List<UserManagementEntity> listManage = ServerConfigManager.ScreenUserManageYHQY(manage);

                if (listManage != null)
                {
                    foreach (var varManage in listManage)
                    {
                        // SSQYMC becomes the QYMC of the first listQYGL entry whose QYBH starts
                        // with the four-character SSQYDM. If no entry matches, First throws, the
                        // whole result is dropped and the error box is shown.
                        if (!string.IsNullOrEmpty(varManage.SSQYDM))
                        {
                            varManage.SSQYMC = listQYGL.First(q => q.QYBH.Substring(0, 4) == varManage.SSQYDM).QYMC;
                        }

                        // Codes are turned into labels by indexing the dictionaries directly. A
                        // code missing from dicYHLX, dicYHLXBZ or dicKYBZ throws
                        // KeyNotFoundException, and CJSJ.Value throws when CJSJ is null.
                        varManage.YHLXX = dicYHLX[varManage.YHLX.ToString()];
                        varManage.UUSERFLAG = dicYHLXBZ[varManage.USERFLAG.ToString()];
                        varManage.QYBZZ = dicKYBZ[varManage.QYBZ.ToString()];
                        varManage.CJSJBY = varManage.CJSJ.Value.ToString("yyyy年MM月dd日");
                    }

                    // The most recently updated accounts are listed first.
                    listManage = listManage.OrderByDescending(q => q.GXSJ).ToList();

                    dataGrid_YHXX.ItemsSource = null;

                    dataGrid_YHXX.ItemsSource = listManage;
                }
                else
                {
                    // A null result clears the grid and reports that there is no data. A non-null
                    // empty list is simply shown as an empty grid, with no message.
                    dataGrid_YHXX.ItemsSource = null;

                    Common.ShowMesssgeBoxMibeto("对不起，无相关数据记录！");
                }

                showQueryWindow.Close();
            }
            catch (Exception ex)
            {
                showQueryWindow.Close();

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Changes the password of the account last opened by double-clicking a row in
        /// dataGrid_YHXX. stYHGL_ZJ stays null until such a double-click happens, and it is sent as
        /// is.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both entries are compared after trimming, and the trimmed text is what gets
                // hashed, so leading or trailing spaces never become part of the stored hash.
                if (txtMM.Text.Trim() == txtQRMM.Text.Trim())
                {
                    UserPasswordEntity userPassword = new UserPasswordEntity();

                    StringBuilder encryptedPassword = new StringBuilder();

                    MD5 md5 = MD5.Create();

                    // The bytes come from Encoding.Default, whose mapping of non-ASCII characters
                    // depends on the runtime and system settings. Changing the encoding changes
                    // the resulting hash.
                    byte[] bePassword = Encoding.Default.GetBytes(txtMM.Text.Trim());

                    byte[] alPassword = md5.ComputeHash(bePassword);
                    // Each of the 16 MD5 bytes becomes two lowercase hex digits, giving a
                    // 32-character string; for example, a byte value of 10 becomes "0a".
                    foreach (Byte varByte in alPassword)
                    {
                        encryptedPassword.Append(varByte.ToString("x2"));
                    }

                    userPassword.GXSJ = Common.GetServerDataTime();
                    userPassword.MM = encryptedPassword.ToString();
                    // Besides the new hash in MM, the update carries the server time in GXSJ and a
                    // QYBZ fixed at 0.
                    userPassword.QYBZ = 0;
                    userPassword.F_YHZJ = stYHGL_ZJ;

                    int u = ServerConfigManager.UpdateUserPasswordByUser(userPassword);
                    // Only a return value of exactly 1 counts as success; 0 or any other number is
                    // reported as failure.
                    if (u == 1)
                    {
                        Common.ShowMesssgeBoxMibeto("密码修改成功！");
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto("密码修改失败！");
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("两次密码输入不一致，检查后重新输入！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 查询用户信息 MouseDoubleClick事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_YHXX_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Opens the selected account. It records the Guid in stYHGL_ZJ, formats the account's
            // fields for gridYHJBXX, and then shows one of two tab sets depending on USERFLAG.
            try
            {
                UserManagementEntity manage = dataGrid_YHXX.SelectedItem as UserManagementEntity;

                if (manage != null)
                {
                    stYHGL_ZJ = manage.Guid;

                    // Repeats the code-to-label lookups from btnQuery_Click on the grid's own
                    // object. CJSJQ and CJSJZ, which carry the date filter during a query, are
                    // reused here to hold the formatted GXSJ and CJSJ for display.
                    manage.YHLXX = dicYHLX[manage.YHLX.ToString()];
                    manage.UUSERFLAG = dicYHLXBZ[manage.USERFLAG.ToString()];
                    manage.QYBZZ = dicKYBZ[manage.QYBZ.ToString()];
                    manage.CJSJQ = manage.GXSJ.Value.ToString("yyyy年MM月dd日");
                    manage.CJSJZ = manage.CJSJ.Value.ToString("yyyy年MM月dd日");
                    gridYHJBXX.DataContext = manage;
                    // Accounts whose USERFLAG is not 1 get the tabs for their linked QYXX rows.
                    // USERFLAG 1 accounts get the password and role tabs instead.
                    if (manage.USERFLAG != 1)
                    {
                        tiYHJBXX.Visibility = Visibility.Visible;
                        tiYHQYBD.Visibility = Visibility.Visible;

                        List<US_YHGNGLEntity> listUser = ServerConfigManager.ScreenUS_YHZHGL(new US_YHGNGLEntity { F_YHZJ = manage.Guid });
                        if (listUser != null)
                        {
                            foreach (US_YHGNGLEntity varList in listUser)
                            {
                                // Characters at index 1 to 4 of SWJGBM are matched against the
                                // first four characters of QYBH. A SWJGBM whose second to fifth
                                // characters are 1234 resolves to the first listQYGL entry whose
                                // QYBH begins 1234; if none matches, First throws.
                                string stSWJGBM = varList.SWJGBM.Substring(1, 4);
                                varList.SSQY = listQYGL.First(q => q.QYBH.Substring(0, 4) == stSWJGBM).QYMC;

                                if (!string.IsNullOrEmpty(varList.QY_QYBZ))
                                {
                                    // QY_QYBZ is overwritten in place with its label, so after
                                    // this loop the property holds dicQYBZ text instead of the
                                    // code.
                                    varList.QY_QYBZ = dicQYBZ[varList.QY_QYBZ.ToString()];
                                }
                            }

                            //按不同的列名，重新把符合查询条件的结果集列出来
                            var varQY = listUser.Select(selQYXX => new { selQYXX.QYMC, selQYXX.QYSH }).Distinct();

                            // One row is kept per distinct QYMC/QYSH pair, taking the first
                            // listUser row with that QYSH. For example, three rows where two share
                            // both QYMC and QYSH produce two entries.
                            List<US_YHGNGLEntity> listEntity = new List<US_YHGNGLEntity>();
                            foreach (var varQYXX in varQY)
                            {
                                US_YHGNGLEntity tType = listUser.Where(q => q.QYSH == varQYXX.QYSH).First();

                                listEntity.Add(tType);
                            }

                            // dataGrid_QYJSXX is cleared as well, because its rows belonged to the
                            // previously selected dataGrid_QYXX row.
                            dataGrid_QYJSXX.ItemsSource = null;
                            dataGrid_QYXX.ItemsSource = null;

                            dataGrid_QYXX.ItemsSource = listEntity;

                            tiYHJBXX.Focus();
                        }
                        else
                        {
                            dataGrid_QYXX.ItemsSource = null;

                            // A null result clears dataGrid_QYXX and reports the DLID. The tabs
                            // made visible above stay visible.
                            Common.ShowMesssgeBoxMibeto("该登陆账户(" + manage.DLID + ")未绑定企业信息！");
                        }
                    }
                    else
                    {
                        tiYHJBXX.Visibility = Visibility.Visible;
                        tiYHMMXG.Visibility = Visibility.Visible;
                        tiYHJSGN.Visibility = Visibility.Visible;
                        // This branch hides gd_YHGNGX and gives treeView_GNGL a height of 480.
                        // dataGrid_QYJSXX_MouseDoubleClick shows gd_YHGNGX and sets the height to
                        // 400.
                        gd_YHGNGX.Visibility = Visibility.Hidden;
                        txtDLZH.Text = manage.DLID;
                        txtDLMC.Text = manage.DLMC;

                        treeView_GNGL.Height = 480;
                        // dicJSMC is rebuilt from the account's rows: each F_QYJSGXZJ is resolved
                        // to a US_JSGLEntity, and its JSMC maps to its ZJ. If two rows resolve to
                        // the same JSMC, Add throws ArgumentException and the handler ends in the
                        // error box before lbButtonList is rebound.
                        dicJSMC.Clear();
                        List<US_YHGNGLEntity> listUser = ServerConfigManager.ScreenUS_YHGNGL(new US_YHGNGLEntity { F_YHZJ = manage.Guid });
                        if (listUser != null)
                        {
                            foreach (US_YHGNGLEntity varList in listUser)
                            {
                                US_JSGLEntity tQYJSGX = ServerConfigManager.QueryUS_JSGLByGUID(varList.F_QYJSGXZJ);
                                if (tQYJSGX != null)
                                {
                                    dicJSMC.Add(tQYJSGX.JSMC, tQYJSGX.ZJ);
                                }
                            }
                        }

                        // ItemsSource is set to null first because assigning the same dicJSMC
                        // instance again would not make the list re-read the dictionary, which
                        // raises no change notifications.
                        lbButtonList.ItemsSource = null;
                        lbButtonList.ItemsSource = dicJSMC;
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Hides all detail tabs when the selection moves to an account other than the one last
        /// opened by double-click. Reselecting the opened account leaves the tabs as they are.
        /// </summary>
        private void dataGrid_YHXX_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (dataGrid_YHXX.SelectedItem != null)
            {
                UserManagementEntity manage = dataGrid_YHXX.SelectedItem as UserManagementEntity;

                if (stYHGL_ZJ != manage.Guid)
                {
                    tiYHQYBD.Visibility = Visibility.Hidden;
                    tiYHMMXG.Visibility = Visibility.Hidden;
                    tiYHJSGN.Visibility = Visibility.Hidden;
                    tiYHJBXX.Visibility = Visibility.Hidden;
                    tiQYJBXX.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// 查询用户与企业绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_QYXX_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Shows the full record behind the double-clicked dataGrid_QYXX row in gdQYJBXX,
                // fetched from the server by the row's QYZJ.
                US_YHGNGLEntity user = dataGrid_QYXX.SelectedItem as US_YHGNGLEntity;

                if (user != null)
                {
                    tiQYJBXX.Visibility = Visibility.Visible;
                    US_QYXXEntity qyxx = ServerConfigManager.QueryUS_QYXXByGUID(user.QYZJ);

                    if (qyxx != null)
                    {
                        // The values are copied into a separate UC_QYXXEntity, so the date, flag
                        // and GXR fields can hold display text without altering the fetched
                        // US_QYXXEntity.
                        UC_QYXXEntity tempQYXX = new UC_QYXXEntity();
                        tempQYXX.QYMC = qyxx.QYMC;
                        tempQYXX.QYSH = qyxx.QYSH;
                        tempQYXX.QYFRDB = qyxx.QYFRDB;
                        tempQYXX.QYZCDZ = qyxx.QYZCDZ;
                        tempQYXX.LXR = qyxx.LXR;
                        tempQYXX.LXDH = qyxx.LXDH;
                        tempQYXX.LXDZ = qyxx.LXDZ;
                        tempQYXX.YZBM = qyxx.YZBM;
                        tempQYXX.SWJGMC = qyxx.SWJGMC;
                        tempQYXX.SWJGBM = qyxx.SWJGBM;
                        tempQYXX.DJLXMC = qyxx.DJLXMC;
                        tempQYXX.DJLXBM = qyxx.DJLXBM;
                        tempQYXX.KHYHMC = qyxx.KHYHMC;
                        tempQYXX.YHZH = qyxx.YHZH;
                        tempQYXX.SYKJZDMC = qyxx.SYKJZDMC;
                        tempQYXX.SYKJZDDM = qyxx.SYKJZDDM;
                        tempQYXX.HYLXMC = qyxx.HYLXMC;
                        tempQYXX.HYLXBM = qyxx.HYLXBM;
                        tempQYXX.HYMX_MC = qyxx.HYMX_MC;
                        tempQYXX.HYMX_DM = qyxx.HYMX_DM;
                        tempQYXX.QYBZZD_1 = qyxx.QYBZZD_1;
                        tempQYXX.QYBZZD_2 = qyxx.QYBZZD_2;
                        tempQYXX.QYBZZD_3 = qyxx.QYBZZD_3;
                        tempQYXX.ISFWSKQY = qyxx.ISFWSKQY;
                        // ToString on a Nullable without a value returns an empty string, so this
                        // check skips QYKYSJ when it is null and leaves QYKYSJ_By unset.
                        if (!string.IsNullOrEmpty(qyxx.QYKYSJ.ToString()))
                        {
                            tempQYXX.QYKYSJ_By = qyxx.QYKYSJ.Value.ToString("yyyy年MM月dd日");
                        }

                        // This fetches the "UsingMarkType" dictionary again, the same key dicQYBZ
                        // was loaded from, and indexes it with QYBZ; an unknown code throws.
                        tempQYXX.QYBZ_By = Common.BindingDictionary("UsingMarkType")[qyxx.QYBZ.ToString()];

                        // GXR holds a user Guid and is shown as that user's DLMC. When no such
                        // user is found, tempQYXX.GXR is left unset.
                        UserManagementEntity mantemp = ServerConfigManager.QueryUserManagementByGUID(qyxx.GXR);

                        if (mantemp != null)
                        {
                            tempQYXX.GXR = mantemp.DLMC;
                        }

                        // GXSJ.Value throws when GXSJ is null; DataContext is then never set and
                        // the error box is shown.
                        tempQYXX.GXSJ_By = qyxx.GXSJ.Value.ToString("yyyy年MM月dd日");
                        tempQYXX.BZ = qyxx.BZ;
                        gdQYJBXX.DataContext = tempQYXX;
                    }

                    tiQYJBXX.Focus();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 查询用户与企业绑定角色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_QYXX_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                // Loads the role rows tied to the selected row's QYZJ into dataGrid_QYJSXX.
                US_YHGNGLEntity user = dataGrid_QYXX.SelectedItem as US_YHGNGLEntity;

                if (user != null)
                {
                    List<US_QYJSGXGLEntity> listQYJS = ServerConfigManager.Admin_ScreenUS_QYJSGXGL(new US_QYJSGXGLEntity { F_QYZJ = user.QYZJ });
                    List<US_QYJSGXGLEntity> listQYJSL = new List<US_QYJSGXGLEntity>();

                    if (listQYJS != null)
                    {
                        foreach (US_QYJSGXGLEntity varQYJS in listQYJS)
                        {
                            // Each code is translated only when it is present. A null code leaves
                            // its label property empty, while a present code that is missing from
                            // its dictionary throws.
                            if (varQYJS.QYBZ != null)
                            { varQYJS.QYBZBY = dicQYBZ[varQYJS.QYBZ.ToString()]; }

                            if (varQYJS.GXLB != null)
                            { varQYJS.GXLBBY = dicGXLB[varQYJS.GXLB.ToString()]; }

                            if (varQYJS.BCWZ != null)
                            { varQYJS.BCWZBY = dicBCWZ[varQYJS.BCWZ.ToString()]; }

                            // The three dates are formatted unconditionally, so a null YXKSSJ,
                            // YXZZSJ or GXSJ throws and dataGrid_QYJSXX is left unchanged.
                            varQYJS.KSSJ = varQYJS.YXKSSJ.Value.ToString("yyyy年MM月dd日");
                            varQYJS.ZZSJ = varQYJS.YXZZSJ.Value.ToString("yyyy年MM月dd日");
                            varQYJS.GXSSJ = varQYJS.GXSJ.Value.ToString("yyyy年MM月dd日");
                        }
                    }

                    if (listQYJS != null)
                    {
                        // Rows are ordered by F_JSMC, then by YXKSSJ within the same name. A null
                        // listQYJS leaves listQYJSL empty, so the grid is cleared rather than
                        // keeping the previous rows.
                        listQYJSL = listQYJS.OrderBy(q => q.F_JSMC).ThenBy(p => p.YXKSSJ).ToList();
                    }

                    dataGrid_QYJSXX.ItemsSource = null;

                    dataGrid_QYJSXX.ItemsSource = listQYJSL;
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 根据双击绑定权限树 岗位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_QYJSXX_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // These UI changes run before the selection check, so they take effect even when
                // no row is selected.
                gd_YHGNGX.Visibility = Visibility.Visible;
                tiYHJSGN.Visibility = Visibility.Visible;
                treeView_GNGL.Height = 400;
                // dicJSMC is cleared and then given only the double-clicked role, so lbButtonList
                // offers a single entry, for F_JSZJ.
                dicJSMC.Clear();

                US_QYJSGXGLEntity user = dataGrid_QYJSXX.SelectedItem as US_QYJSGXGLEntity;

                if (user != null)
                {
                    dicJSMC.Add(user.F_JSMC, user.F_JSZJ);

                    // Loads the rows linked to this role assignment through its ZJ. Each row then
                    // costs separate server lookups for its F_YHZJ and GXR users.
                    List<US_YHGNGLEntity> listJSGN = ServerConfigManager.ScreenUS_YHGNGL(new US_YHGNGLEntity { F_QYJSGXZJ = user.ZJ });
                    if (listJSGN != null)
                    {
                        foreach (US_YHGNGLEntity varList in listJSGN)
                        {
                            UserManagementEntity mantemp = ServerConfigManager.QueryUserManagementByGUID(varList.F_YHZJ);
                            if (mantemp != null)
                            {
                                varList.DLMC = mantemp.DLMC;
                            }

                            // Several properties are reused as display text for dataGrid_YHGNGX.
                            // DLZH holds the "UsingMarkType" label of QYBZ, QYMC the
                            // "ErrorPublicRelationType" label of GXLB, QYSH the DLMC of the GXR
                            // user, and QYKTSJQ the formatted GXSJ. Both dictionaries are fetched
                            // again for every row.
                            varList.JSMC = user.F_JSMC;
                            varList.DLZH = Common.BindingDictionary("UsingMarkType")[varList.QYBZ.ToString()];
                            varList.QYMC = Common.BindingDictionary("ErrorPublicRelationType")[varList.GXLB.ToString()];
                            UserManagementEntity manage = ServerConfigManager.QueryUserManagementByGUID(varList.GXR);
                            if (manage != null)
                            {
                                varList.QYSH = manage.DLMC;
                            }

                            varList.QYKTSJQ = varList.GXSJ.Value.ToString("yyyy年MM月dd日");
                        }
                    }

                    dataGrid_YHGNGX.ItemsSource = null;
                    dataGrid_YHGNGX.ItemsSource = listJSGN;

                    lbButtonList.ItemsSource = null;
                    lbButtonList.ItemsSource = dicJSMC;

                    // The tree is built last, so its check marks belong to F_JSZJ, the same role
                    // as the single entry in lbButtonList.
                    ShowTreeView(user.F_JSZJ);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 点击树节点根据ID绑定GNGL界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tviTreeView_SelectedItemChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
        {
            try
            {
                // Shows the listGNGL record behind the selected tree node in grid_GNGL. The node's
                // Tag holds the TreeEntity set by BindingNode or BindingChildNode.
                TreeViewItem selTvi = treeView_GNGL.SelectedItem as TreeViewItem;
                if (selTvi != null)
                {
                    TreeEntity tEntity = selTvi.Tag as TreeEntity;

                    // The entry is matched by comparing ZJ with the TreeEntity's ID; First throws
                    // when listGNGL has no such entry.
                    US_GNGLEntity selGNGL = listGNGL.Where(q => q.ZJ == tEntity.ID).First();

                    if (selGNGL != null)
                    {
                        // The "FunctionMarkType" and "TreeNodeType" dictionaries are fetched on
                        // every selection, while QYBZ uses the cached dicQYBZ.
                        selGNGL.GGNBZ = Common.BindingDictionary("FunctionMarkType")[selGNGL.GNBZ.ToString()];
                        selGNGL.JJDLX = Common.BindingDictionary("TreeNodeType")[selGNGL.JDLX.ToString()];
                        selGNGL.QQYBZ = dicQYBZ[selGNGL.QYBZ.ToString()];
                        txtCJSJ.Text = selGNGL.CJSJ.Value.ToString("yyyy年MM月dd日");
                        txtGXSJ.Text = selGNGL.GXSJ.Value.ToString("yyyy年MM月dd日");
                        grid_GNGL.DataContext = selGNGL;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region DataGrid双击获取角色集合

        /// <summary>
        /// 绑定角色右边的DataGrid动态创建树形菜单图标
        /// </summary>
        /// <param name="stJSZJ"></param>
        private void ShowTreeView(string stJSZJ)
        {
            // Rebuilds treeView_GNGL from scratch for the role key stJSZJ. listJSGNGX receives the
            // links for that key, listGNGL receives the nodes, and each node with a null F_FJDZJ
            // becomes a root through BindingNode.
            try
            {
                // The lists and the tree are cleared first, so no node or check mark from an
                // earlier role remains. listJSGNGX is loaded before any BindingNode call because
                // both node builders read it to set the check marks.
                listGNGL.Clear();
                listJSGNGX.Clear();
                treeView_GNGL.Items.Clear();

                listJSGNGX = ServerConfigManager.ScreenUS_JSGNGX(new US_JSGNGXEntity { F_JSGL_ZJ = stJSZJ });
                // The filter entity sets no fields; only listJSGNGX decides which nodes are
                // checked.
                listGNGL = ServerConfigManager.ScreenUS_GNGL(new US_GNGLEntity { });

                foreach (US_GNGLEntity varGNGL in listGNGL)
                {
                    if (varGNGL.F_FJDZJ == null)
                    {
                        TreeEntity tEntity = new TreeEntity();
                        tEntity.ID = varGNGL.ZJ;
                        tEntity.ParentID = varGNGL.F_FJDZJ;
                        tEntity.NodeName = varGNGL.JDMC;

                        tEntity.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif";
                        BindingNode(tEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 动态绑定所有节点
        /// </summary>
        /// <param name="treeEntity"></param>
        public void BindingNode(TreeEntity treeEntity)
        {
            // Builds one root TreeViewItem with a horizontal header made of an icon and the
            // TreeEntity's check box. BindingChildNode adds the whole subtree before the item is
            // added to treeView_GNGL.
            StackPanel stackPanel = new StackPanel();
            stackPanel.Orientation = Orientation.Horizontal;

            Image image = new Image();
            image.Source = new BitmapImage(new Uri(treeEntity.TreeNodeImagePath, UriKind.RelativeOrAbsolute));

            treeEntity.TreeNodeCheckBox.Content = treeEntity.NodeName;
            treeEntity.TreeNodeCheckBox.Tag = treeEntity;
            // The check box is disabled, so it only shows whether the node is linked to the role
            // and cannot be toggled here.
            treeEntity.TreeNodeCheckBox.IsEnabled = false;

            // A node is checked when any listJSGNGX entry has an F_GNGL_ZJ equal to its ID.
            // Otherwise IsChecked keeps whatever value the TreeEntity's check box already had.
            if (listJSGNGX.Where(q => q.F_GNGL_ZJ == treeEntity.ID).Count() > 0)
            {
                treeEntity.TreeNodeCheckBox.IsChecked = true;
            }

            stackPanel.Children.Add(image);
            stackPanel.Children.Add(treeEntity.TreeNodeCheckBox);

            TreeViewItem tviItem = new TreeViewItem();
            tviItem.Header = stackPanel;
            tviItem.Tag = treeEntity;
            // Roots start expanded, with the open icon set by ShowTreeView.
            tviItem.IsExpanded = true;
            BindingChildNode(tviItem);
            // Expanded and Collapsed are bubbling routed events. Marking them handled stops them
            // from travelling further up the tree.
            tviItem.Expanded += (ss, ee) =>
            {
                image.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif", UriKind.RelativeOrAbsolute));
                ee.Handled = true;
            };
            tviItem.Collapsed += (ss, ee) =>
            {
                image.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif", UriKind.RelativeOrAbsolute));
                ee.Handled = true;
            };

            treeView_GNGL.Items.Add(tviItem);
        }

        /// <summary>
        /// Recursively adds, under treeViewItem, one item for each listGNGL entry whose F_FJDZJ
        /// equals the ID in that item's Tag. The tree is built depth first, so each subtree is
        /// complete before its parent moves on to its next child.
        /// </summary>
        private void BindingChildNode(TreeViewItem treeViewItem)
        {
            List<US_GNGLEntity> childrenGNGL = listGNGL.Where(q => q.F_FJDZJ == ((TreeEntity)treeViewItem.Tag).ID).ToList();

            foreach (US_GNGLEntity varGNGL in childrenGNGL)
            {
                TreeEntity tEntity = new TreeEntity();
                tEntity.ID = varGNGL.ZJ;
                tEntity.NodeName = varGNGL.JDMC;
                tEntity.ParentID = varGNGL.F_FJDZJ;

                // A node with at least one child starts with the closed icon, and a leaf gets
                // tree_two_tb. For example, a node that is the F_FJDZJ of two entries gets
                // tree_closetb, while a node that is the parent of none gets tree_two_tb.
                if (listGNGL.Count(q => q.F_FJDZJ == varGNGL.ZJ) > 0)
                {
                    tEntity.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif";
                }
                else
                {
                    tEntity.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_two_tb.gif";
                }

                StackPanel spNode = new StackPanel();
                spNode.Orientation = Orientation.Horizontal;

                Image image = new Image();
                image.Source = new BitmapImage(new Uri(tEntity.TreeNodeImagePath, UriKind.RelativeOrAbsolute));

                tEntity.TreeNodeCheckBox.Content = tEntity.NodeName;
                tEntity.TreeNodeCheckBox.Tag = tEntity;
                // As for roots, the check box is read-only, and it is checked only when listJSGNGX
                // links the node's ID.
                tEntity.TreeNodeCheckBox.IsEnabled = false;

                if (listJSGNGX.Where(q => q.F_GNGL_ZJ == tEntity.ID).Count() > 0)
                {
                    tEntity.TreeNodeCheckBox.IsChecked = true;
                }

                spNode.Children.Add(image);
                spNode.Children.Add(tEntity.TreeNodeCheckBox);

                TreeViewItem newTVI = new TreeViewItem();
                newTVI.Header = spNode;
                newTVI.Tag = tEntity;
                newTVI.IsExpanded = true;

                // Icons change only for items that have children, and only those items mark the
                // event handled, so a leaf keeps tree_two_tb.
                newTVI.Expanded += (ss, ee) =>
                {
                    if (newTVI.HasItems)
                    {
                        image.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif", UriKind.RelativeOrAbsolute));
                        ee.Handled = true;
                    }
                };
                newTVI.Collapsed += (ss, ee) =>
                {
                    if (newTVI.HasItems)
                    {
                        image.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif", UriKind.RelativeOrAbsolute));
                        ee.Handled = true;
                    }
                };

                // Each child is added to its parent, and the recursive call then fills in its own
                // children.
                treeViewItem.Items.Add(newTVI);

                BindingChildNode(newTVI);
            }
        }

        #endregion DataGrid双击获取角色集合

        /// <summary>
        /// 绑定该页面数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Every detail tab starts hidden and is shown only by the double-click handlers.
            tiYHQYBD.Visibility = Visibility.Hidden;
            tiYHMMXG.Visibility = Visibility.Hidden;
            tiYHJSGN.Visibility = Visibility.Hidden;
            tiYHJBXX.Visibility = Visibility.Hidden;
            tiQYJBXX.Visibility = Visibility.Hidden;
            // The double-click handlers for all three grids and dataGrid_QYXX's SelectionChanged
            // handler are attached here with +=.
            dataGrid_YHXX.MouseDoubleClick += new MouseButtonEventHandler(dataGrid_YHXX_MouseDoubleClick);

            dataGrid_QYXX.MouseDoubleClick += new MouseButtonEventHandler(dataGrid_QYXX_MouseDoubleClick);
            dataGrid_QYXX.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(dataGrid_QYXX_SelectionChanged);
            dataGrid_QYJSXX.MouseDoubleClick += new MouseButtonEventHandler(dataGrid_QYJSXX_MouseDoubleClick);
        }

        /// <summary>
        /// 绑定角色名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJSMC_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's Tag, converted to text, is passed to ShowTreeView as the role
            // key, and the tree is rebuilt for it.
            Button btnAdd = sender as Button;
            string stJSZJ = null;
            stJSZJ = btnAdd.Tag.ToString();

            ShowTreeView(stJSZJ);
        }
    }
}
