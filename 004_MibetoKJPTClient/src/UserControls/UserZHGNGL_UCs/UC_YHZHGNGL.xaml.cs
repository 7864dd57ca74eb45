/*
 * Drives a WPF screen for browsing user accounts: a query fills the user grid, and double-clicking
 * rows opens detail tabs that stay collapsed until needed. Code values from the service are turned
 * into display text through dictionaries loaded once at construction, and area codes are resolved
 * against an area list loaded at the same time. Double-clicking a user records its key in
 * stYHGL_ZJ, which the password save and the user grid's selection handler both read. For accounts
 * whose USERFLAG is not 1 the enterprise grid is filled; selecting an enterprise loads its role
 * relations, and double-clicking a relation loads the linked users and a read-only function tree
 * for that role. ShowTreeView builds the tree from listGNGL and listJSGNGX, and the tree selection
 * handler looks nodes up again in listGNGL, so those lists must stay in step with the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.Client.UserControls.GongNengGuanLiUCs;
using Mibeto.KJPT.Client.TaiWanNewFunction;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using System.Security.Cryptography;

namespace Mibeto.KJPT.Client.UserControls.UserZHGNGL_UCs
{
    /// <summary>
    /// UC_YHZHGNGL.xaml 的交互逻辑
    /// </summary>
    public partial class UC_YHZHGNGL : UserControl
    {
        /// <summary>
        /// Key (Guid) of the user last opened by double-click, null until then. btnSave_Click sends
        /// it as the account whose password changes, and dataGrid_YHXX_SelectionChanged compares it
        /// with the new selection to decide whether to hide the detail tabs.
        /// </summary>
        string stYHGL_ZJ;
        /// <summary>
        /// All function nodes from the last ShowTreeView call; BindingChildNode finds children in
        /// it, and tviTreeView_SelectedItemChanged finds the selected node's record in it by ZJ.
        /// </summary>
        List<US_GNGLEntity> listGNGL = new List<US_GNGLEntity>();
        /// <summary>
        /// Role-to-function links for the role shown in the tree; a node's check box is ticked when
        /// any link here has F_GNGL_ZJ equal to the node's ID.
        /// </summary>
        List<US_JSGNGXEntity> listJSGNGX = new List<US_JSGNGXEntity>();
        /// <summary>
        /// Area list loaded once in Initialization; rows are matched by the first four characters
        /// of QYBH to give area names.
        /// </summary>
        List<US_QYGLEntity> listQYGL = new List<US_QYGLEntity>();
        /// <summary>
        /// Code-to-text tables filled in Initialization. Lookups use the indexer, so a code missing
        /// from a table throws KeyNotFoundException and the calling handler ends in its catch block
        /// with an error box.
        /// </summary>
        Dictionary<string, string> dicYHLX = new Dictionary<string, string>();
        Dictionary<string, string> dicYHLXBZ = new Dictionary<string, string>();
        Dictionary<string, string> dicQYBZ = new Dictionary<string, string>();
        Dictionary<string, string> dicKYBZ = new Dictionary<string, string>(); 
        Dictionary<string, string> dicGXLB = new Dictionary<string, string>();
        Dictionary<string, string> dicBCWZ = new Dictionary<string, string>();
        /// <summary>
        /// Role name to role key, bound to lbButtonList; it is cleared and refilled each time the
        /// role tab is loaded, and Add throws if the same role name comes twice.
        /// </summary>
        Dictionary<string, string> dicJSMC = new Dictionary<string, string>();
        public UC_YHZHGNGL()
        {
            // Initialization must follow InitializeComponent because it sets ItemsSource, text and
            // handlers on controls that exist only after the XAML is loaded.
            InitializeComponent();
            Initialization();
        }

        /// <summary>
        /// 初始化信息
        /// </summary>
        private void Initialization()
        {
            // Any failure here, including a service call, is shown in an error box, and the fields
            // not yet assigned keep their empty defaults.
            try
            {
                dicYHLX = Common.BindingDictionary("UserType");
                dicYHLXBZ = Common.BindingDictionary("UserTypeMark");
                dicQYBZ = Common.BindingDictionary("UsingMarkType");
                dicGXLB = Common.BindingDictionary("PublicRelationType");
                dicBCWZ = Common.BindingDictionary("SaveLocation");
                dicKYBZ = Common.BindingDictionary("UsableMarkType");

                // Only the user grid's selection handler is hooked here; the other grid handlers
                // are hooked in UserControl_Loaded.
                dataGrid_YHXX.SelectionChanged += new SelectionChangedEventHandler(dataGrid_YHXX_SelectionChanged);

                //用户类型
                this.cmbYHLX.ItemsSource = Common.BindingDictionary("UserCategory");
                // Items are key/value pairs: the box shows Value and SelectedValue yields Key,
                // which btnQuery_Click converts to USERFLAG.
                this.cmbYHLX.DisplayMemberPath = "Value";
                this.cmbYHLX.SelectedValuePath = "Key";
                this.cmbYHLX.SelectedIndex = 0;

                DateTime dateTime = Common.GetServerDataTime();
                // begin is the first day of the month after the server date, so end, one day
                // earlier, is the last day of the server's current month. The default range runs
                // from the server date to that month end; for a server date on the 10th of a
                // 30-day month, the range is the 10th to the 30th.
                DateTime begin = new DateTime(dateTime.Year, dateTime.Month, 1).AddMonths(1);
                DateTime end = begin.AddDays(-1);
                dpkCJSJQ.Text = dateTime.ToShortDateString();
                dpkCJSJZ.Text = end.ToShortDateString();

                // Loaded only here, so area names shown later come from the list as it was when
                // the control was built.
                listQYGL = ServerConfigManager.QueryUS_QYGLAll();
            }
            catch (System.Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            #region 加载用户数据
            // Busy window shown only around the service call; it is closed on both the success
            // path and the catch path.
            var ShowWindow = new ShowQueryWindow();

            // All detail tabs are collapsed on each query, so no tab opened for an earlier user
            // stays visible over the fresh result.
            tiYHQYBD.Visibility = System.Windows.Visibility.Collapsed;
            tiYHMMXG.Visibility = System.Windows.Visibility.Collapsed;
            tiYHJSGN.Visibility = System.Windows.Visibility.Collapsed;
            tiYHJBXX.Visibility = System.Windows.Visibility.Collapsed;
            tiQYJBXX.Visibility = System.Windows.Visibility.Collapsed;

            try
            {
                //将详细页设置为当前页
                tiALLData.Focus();
                // Cleared before the query so that, if anything below throws, the grid stays empty
                // rather than showing the old result.
                dataGrid_YHXX.ItemsSource = null;
                UserManagementEntity sqlWhere = new UserManagementEntity();
                // Blank text boxes leave the matching filter fields unset on sqlWhere.
                if (txtDLID.Text.Trim() != "")
                {
                    sqlWhere.DLID = txtDLID.Text.Trim();
                }
                if (txtYHMC.Text.Trim() != "")
                {
                    sqlWhere.DLMC = txtYHMC.Text.Trim();
                }
                if (dpkCJSJQ.Text.Trim() != "")
                {
                    // The chosen dates are widened by one day at each end before they are sent as
                    // short-date strings; picking the same day in both boxes sends the day before
                    // and the day after it. Convert.ToDateTime throws on text that is not a date,
                    // which lands in the catch.
                    DateTime stDateTime = Convert.ToDateTime(dpkCJSJQ.Text.Trim());
                    DateTime finalDateTime = stDateTime.AddDays(-1);
                    sqlWhere.CJSJQ = finalDateTime.ToShortDateString();
                }
                if (dpkCJSJZ.Text.Trim() != "")
                {
                    DateTime stDateTime = Convert.ToDateTime(dpkCJSJZ.Text.Trim());
                    DateTime finalDateTime = stDateTime.AddDays(1);
                    sqlWhere.CJSJZ = finalDateTime.ToShortDateString();
                }
                // Convert.ToInt16 turns a null SelectedValue into 0.
                sqlWhere.USERFLAG = Convert.ToInt16(cmbYHLX.SelectedValue);

                ShowWindow.Show();
                List<UserManagementEntity> listAllManage = ServerConfigManager.ScreenUserManageYHQY(sqlWhere);

                if (listAllManage != null)
                {
                    foreach (UserManagementEntity varManage in listAllManage)
                    {
                        //用户信息页
                        if (!string.IsNullOrEmpty(varManage.SSQYDM))
                        {
                            // The area code is matched to the first area whose QYBH starts with
                            // it. First throws InvalidOperationException when no area matches, and
                            // Substring(0, 4) throws for a QYBH shorter than four characters;
                            // either one aborts the whole query through the catch.
                            varManage.SSQYMC = listQYGL.First(q => q.QYBH.Substring(0, 4) == varManage.SSQYDM).QYMC;
                        }

                        // Each code goes through the dictionaries from Initialization; one unknown
                        // code ends the loop, and no rows are shown because the grid was cleared
                        // above.
                        varManage.YHLXX = dicYHLX[varManage.YHLX.ToString()];
                        varManage.UUSERFLAG = dicYHLXBZ[varManage.USERFLAG.ToString()];
                        varManage.QYBZZ = dicKYBZ[varManage.QYBZ.ToString()];

                        // Formats as year, month and day with the Chinese date characters between
                        // them; CJSJ.Value throws when the creation time is null.
                        varManage.CJSJBY = (varManage.CJSJ.Value).ToString("yyyy" + "年" + "MM" + "月" + "dd" + "日");
                    }

                    //获取最新数据
                    listAllManage = listAllManage.OrderByDescending(q => q.GXSJ).ToList();

                    // Rows were sorted by GXSJ, newest first; OrderByDescending is stable, so rows
                    // with equal times keep the service order. Clearing ItemsSource first forces
                    // the grid to rebind.
                    dataGrid_YHXX.ItemsSource = null;
                    dataGrid_YHXX.ItemsSource = listAllManage;
                }
                else
                {
                    // A null list from the service is reported as no matching records; an empty
                    // list instead takes the branch above and shows an empty grid.
                    dataGrid_YHXX.ItemsSource = null;
                    Common.ShowMesssgeBoxMibeto("对不起，无相关数据记录！");
                }

                ShowWindow.Close();
            }
            catch (Exception ex)
            {
                ShowWindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            #endregion
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both boxes are compared after trimming, so two empty boxes count as matching and
                // an empty password is hashed and sent.
                if (txtMM.Text.Trim() == txtQRMM.Text.Trim())
                {
                    UserPasswordEntity tabEntity = new UserPasswordEntity();
                    StringBuilder sb = new StringBuilder();
                    MD5 md5 = MD5.Create();

                    // The trimmed text is turned into bytes with the platform's default encoding
                    // before hashing, so characters outside ASCII hash according to that encoding.
                    byte[] fromData = Encoding.Default.GetBytes(txtMM.Text.Trim());  
                    byte[] targetData = md5.ComputeHash(fromData);
                    // Each of the 16 MD5 bytes becomes two lowercase hex digits, so MM is always
                    // 32 characters.
                    foreach (byte b in targetData)
                    {
                        sb.Append(b.ToString("x2"));
                    }
                    tabEntity.GXSJ = Common.GetServerDataTime();
                    tabEntity.MM = sb.ToString();
                    tabEntity.QYBZ = 0;
                    // The target account is the one last double-clicked in the user grid; if none
                    // was, F_YHZJ is null.
                    tabEntity.F_YHZJ = stYHGL_ZJ;

                    int i = ServerConfigManager.UpdateUserPasswordByUser(tabEntity);
                    // Only a return value of exactly 1 is reported as success; zero or any other
                    // count shows the failure message.
                    if (i == 1)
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
        /// 用户基本信息页：双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_YHXX_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Works on the grid's current selection; with none, the else branch shows a
                // message.
                UserManagementEntity model = dataGrid_YHXX.SelectedItem as UserManagementEntity;
                if (model != null)
                {
                    // Recorded before anything else, so the password tab and the selection handler
                    // refer to this user even if a later step throws.
                    stYHGL_ZJ = model.Guid;
                    //显示用户基本信息
                    model.YHLXX = dicYHLX[model.YHLX.ToString()];
                    model.UUSERFLAG = dicYHLXBZ[model.USERFLAG.ToString()];
                    model.QYBZZ = dicKYBZ[model.QYBZ.ToString()];
                    // CJSJQ and CJSJZ, the query filter fields, are reused here to carry the
                    // formatted update and creation times for the detail panel.
                    model.CJSJQ = (model.GXSJ.Value).ToString("yyyy" + "年" + "MM" + "月" + "dd" + "日");
                    model.CJSJZ = (model.CJSJ.Value).ToString("yyyy" + "年" + "MM" + "月" + "dd" + "日");
                    gridYHJBXX.DataContext = model;

                    // USERFLAG decides which tabs open: any value other than 1 shows the
                    // enterprise binding tab with the user's enterprises, while 1 shows the
                    // password tab and the role tab with the user's own roles.
                    if (model.USERFLAG != 1)
                    {
                        tiYHJBXX.Visibility = System.Windows.Visibility.Visible;
                        tiYHQYBD.Visibility = System.Windows.Visibility.Visible;

                        List<US_YHGNGLEntity> listUserQY = ServerConfigManager.ScreenUS_YHZHGL(new US_YHGNGLEntity() { F_YHZJ = model.Guid });

                        if (listUserQY != null)
                        {
                            foreach (US_YHGNGLEntity var in listUserQY)
                            {
                                //企业所属地：截取税务机关代码1至5
                                string stSWJGBM = var.SWJGBM.Substring(1, 4);
                                // Substring(1, 4) takes the second to fifth characters of the tax
                                // authority code, which are matched against the first four
                                // characters of each area's QYBH. A code shorter than five
                                // characters, or one with no matching area, throws and ends the
                                // handler in the catch.
                                var.SSQY = listQYGL.First(q => q.QYBH.Substring(0, 4) == stSWJGBM).QYMC;

                                if (!string.IsNullOrEmpty(var.QY_QYBZ))
                                {
                                    // Only non-empty using marks are translated; empty ones stay
                                    // as they came.
                                    var.QY_QYBZ = dicQYBZ[var.QY_QYBZ.ToString()];
                                }
                            }

                            //企业去重
                            IEnumerable<IR<string, string>> listQY = from selQYXX in listUserQY
                                                                     select new IR<string, string>(selQYXX.QYMC, selQYXX.QYSH);

                            // Each item left after Distinct is mapped back to the first row in
                            // listUserQY with the same QYSH, and that row supplies everything the
                            // enterprise grid shows.
                            listQY = listQY.Distinct();

                            List<US_YHGNGLEntity> listQYXX = new List<US_YHGNGLEntity>();
                            foreach (var varQYXX in listQY)
                            {
                                US_YHGNGLEntity aa = listUserQY.Where(q => q.QYSH == varQYXX.QYSH).First();
                                listQYXX.Add(aa);
                            }

                            // The role grid is emptied too, since its rows belonged to the
                            // enterprise selected before.
                            dataGrid_QYJSXX.ItemsSource = null;
                            dataGrid_QYXX.ItemsSource = null;
                            dataGrid_QYXX.ItemsSource = listQYXX;

                            // Brings the basic-info tab forward; the enterprise tab opened above
                            // is one click away.
                            tiYHJBXX.Focus();
                        }
                        else
                        {
                            dataGrid_QYXX.ItemsSource = null;
                            // Null from the service means the account has no enterprise bound; the
                            // tabs opened above stay visible.
                            Common.ShowMesssgeBoxMibeto("该登陆账户(" + model.DLID + ")未绑定企业信息！");
                        }
                    }
                    else
                    {
                        tiYHJBXX.Visibility = System.Windows.Visibility.Visible;
                        tiYHMMXG.Visibility = System.Windows.Visibility.Visible;
                        tiYHJSGN.Visibility = System.Windows.Visibility.Visible;

                        // The related-users grid is hidden in this branch, and the tree is made
                        // taller (480, against 400 when the grid shows). The tree itself is not
                        // rebuilt here; it keeps the last loaded role until a role button is
                        // clicked.
                        gd_YHGNGX.Visibility = System.Windows.Visibility.Collapsed;
                        txtDLZH.Text = model.DLID;
                        txtDLMC.Text = model.DLMC;

                        treeView_GNGL.Height = 480;

                        dicJSMC.Clear();
                        // The F_QYJSGXZJ of each row is resolved with QueryUS_JSGLByGUID, one
                        // service call per row, and the role's name and ZJ go into dicJSMC; rows
                        // whose role is not found are skipped.
                        List<US_YHGNGLEntity> listYHGN = ServerConfigManager.ScreenUS_YHGNGL(new US_YHGNGLEntity() { F_YHZJ = model.Guid });
                        if (listYHGN != null)
                        {
                            foreach (US_YHGNGLEntity var in listYHGN)
                            {
                                US_JSGLEntity aa = ServerConfigManager.QueryUS_JSGLByGUID(var.F_QYJSGXZJ);
                                if (aa != null)
                                {
                                    dicJSMC.Add(aa.JSMC, aa.ZJ);
                                }
                            }
                        }
                        lbButtonList.ItemsSource = null;
                        // Reassigned after clearing because a Dictionary raises no change
                        // notifications, and setting ItemsSource to the same instance again would
                        // not refresh the list box.
                        lbButtonList.ItemsSource = dicJSMC;
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Hides every detail tab when the selection moves to a user other than the one last
        /// double-clicked, so one user's details are not left beside another user's row;
        /// reselecting that same user leaves them open.
        /// </summary>
        private void dataGrid_YHXX_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dataGrid_YHXX.SelectedItem != null)
            {
                UserManagementEntity model = dataGrid_YHXX.SelectedItem as UserManagementEntity;
                if (this.stYHGL_ZJ != model.Guid)
                {
                    tiYHQYBD.Visibility = System.Windows.Visibility.Collapsed;
                    tiYHMMXG.Visibility = System.Windows.Visibility.Collapsed;
                    tiYHJSGN.Visibility = System.Windows.Visibility.Collapsed;
                    tiYHJBXX.Visibility = System.Windows.Visibility.Collapsed;
                    tiQYJBXX.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// 企业信息：双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_QYXX_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The details come from a fresh service call by QYZJ, not from the grid row.
                US_YHGNGLEntity model = dataGrid_QYXX.SelectedItem as US_YHGNGLEntity;
                if (model != null)
                {
                    tiQYJBXX.Visibility = System.Windows.Visibility.Visible;
                    US_QYXXEntity varQYXX = ServerConfigManager.QueryUS_QYXXByGUID(model.QYZJ);
                    // If the enterprise is not found, the tab is still shown and focused with
                    // whatever DataContext it had before.
                    if (varQYXX != null)
                    {
                        UC_QYXXEntity newModel = new UC_QYXXEntity();

                        #region 企业信息

                        newModel.QYMC = varQYXX.QYMC;                                                                    //   企业名称
                        newModel.QYSH = varQYXX.QYSH;                                                                     //   企业税号
                        newModel.QYFRDB = varQYXX.QYFRDB;                                                              //   企业法人代表
                        newModel.QYZCDZ = varQYXX.QYZCDZ;                                                              //   企业注册地址
                        newModel.LXR = varQYXX.LXR;                                                                     //   联系人
                        newModel.LXDH = varQYXX.LXDH;                                                                   //   联系电话
                        newModel.LXDZ = varQYXX.LXDZ;                                                                    //   联系地址
                        newModel.YZBM = varQYXX.YZBM;                                                                    //   邮政编码
                        newModel.SWJGMC = varQYXX.SWJGMC;                                                            //   税务机关名称
                        newModel.SWJGBM = varQYXX.SWJGBM;                                                             //   税务机关编码
                        newModel.DJLXMC = varQYXX.DJLXMC;                                                            //   登记类型名称
                        newModel.DJLXBM = varQYXX.DJLXBM;                                                              //   登记类型编码
                        newModel.KHYHMC = varQYXX.KHYHMC;                                                           //   开户银行名称
                        newModel.YHZH = varQYXX.YHZH;                                                                    //   银行账号
                        newModel.SYKJZDMC = varQYXX.SYKJZDMC;                                                   //   適用會計準則名稱
                        newModel.SYKJZDDM = varQYXX.SYKJZDDM;                                                     //   適用會計準則代碼
                        newModel.HYLXMC = varQYXX.HYLXMC;                                                            //   行業類型名稱
                        newModel.HYLXBM = varQYXX.HYLXBM;                                                              //   行業類型編碼
                        newModel.HYMX_MC = varQYXX.HYMX_MC;                                                         //   行業明細名稱
                        newModel.HYMX_DM = varQYXX.HYMX_DM;                                                           //   行業明細代碼
                        newModel.QYBZZD_1 = varQYXX.QYBZZD_1;                                                        //   企业标志字段1
                        newModel.QYBZZD_2 = varQYXX.QYBZZD_2;                                                         //   企业标志字段2
                        newModel.QYBZZD_3 = varQYXX.QYBZZD_3;                                                         //   企业标志字段3
                        newModel.ISFWSKQY = varQYXX.ISFWSKQY;                                                        //   是否稽核企业
                        // QYKYSJ is nullable, and ToString on an empty nullable gives an empty
                        // string, so this test works as a has-value check and the opening date
                        // stays unset when missing.
                        if (!string.IsNullOrEmpty(varQYXX.QYKYSJ.ToString()))
                        {
                            newModel.QYKYSJ_By = (varQYXX.QYKYSJ.Value).ToString("yyyy" + "年" + "MM" + "月" + "dd" + "日");                                  //   企业开业时间
                        }

                        // Loads the UsingMarkType table again instead of reading dicQYBZ, which
                        // was filled from the same table name; a missing code throws.
                        newModel.QYBZ_By = Common.BindingDictionary("UsingMarkType")[varQYXX.QYBZ.ToString()];               //   启用标志

                        //根据GUID获取用户
                        UserManagementEntity model1 = ServerConfigManager.QueryUserManagementByGUID(varQYXX.GXR);
                        // GXR holds the updater's user key; it is shown as that user's login name
                        // and left empty when no user is found.
                        if (model1 != null)
                        {
                            newModel.GXR = model1.DLMC;           //   更新人
                        }

                        // GXSJ.Value throws if the update time is null, which ends the handler in
                        // the catch.
                        newModel.GXSJ_By = (varQYXX.GXSJ.Value).ToString("yyyy" + "年" + "MM" + "月" + "dd" + "日");       //   更新时间
                        newModel.BZ = varQYXX.BZ;                                                                                  //   备注
                        #endregion

                        gdQYJBXX.DataContext = newModel;
                    }

                    //将详细页设置为当前页
                    tiQYJBXX.Focus();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Loads the selected enterprise's role relations into the role grid, turning codes and
        /// dates into display text first.
        /// </summary>
        private void dataGrid_QYXX_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                US_YHGNGLEntity model = dataGrid_QYXX.SelectedItem as US_YHGNGLEntity;
                if (model != null)
                {
                    // Relations are fetched by enterprise key. Each code field is translated only
                    // when present, but the three dates are read with .Value and must be set, or
                    // the handler ends in the catch.
                    List<US_QYJSGXGLEntity> listQYJSGX = ServerConfigManager.Admin_ScreenUS_QYJSGXGL(new US_QYJSGXGLEntity() { F_QYZJ = model.QYZJ });
                    if (listQYJSGX != null)
                    {
                        foreach (US_QYJSGXGLEntity var in listQYJSGX)
                        {
                            //企业标志
                            if (var.QYBZ != null)
                            {
                                var.QYBZBY = dicQYBZ[var.QYBZ.ToString()];
                            }
                            //企业签收状态
                            if (var.GXLB != null)
                            {
                                var.GXLBBY = dicGXLB[var.GXLB.ToString()];
                            }
                            //保存位置
                            if (var.BCWZ != null)
                            {
                                var.BCWZBY = dicBCWZ[var.BCWZ.ToString()];
                            }

                            //有效开始时间
                            var.KSSJ = (var.YXKSSJ.Value).ToString("yyyy" + "年" + "MM" + "月" + "dd" + "日");
                            //有效结束时间
                            var.ZZSJ = (var.YXZZSJ.Value).ToString("yyyy" + "年" + "MM" + "月" + "dd" + "日");
                            //数据更新时间
                            var.GXSSJ = (var.GXSJ.Value).ToString("yyyy" + "年" + "MM" + "月" + "dd" + "日");
                        }
                    }

                    //企业角色信息排序
                    List<US_QYJSGXGLEntity> listQY_JSXX = new List<US_QYJSGXGLEntity>();

                    if (listQYJSGX != null)
                    {
                        // Sorted by role name, then by validity start, so each role's periods
                        // appear in date order.
                        listQY_JSXX = listQYJSGX.OrderBy(q => q.F_JSMC).ThenBy(p => p.YXKSSJ).ToList();
                    }

                    // When the service returns null, the grid gets an empty list, clearing the
                    // previous enterprise's roles.
                    dataGrid_QYJSXX.ItemsSource = null;
                    dataGrid_QYJSXX.ItemsSource = listQY_JSXX;
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 角色信息：双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_QYJSXX_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Shows the related-users grid and the role tab, with a shorter tree (400) to
                // leave room for the grid.
                gd_YHGNGX.Visibility = System.Windows.Visibility.Visible;
                tiYHJSGN.Visibility = System.Windows.Visibility.Visible;

                treeView_GNGL.Height = 400;

                // Cleared before the selection check; with a selected row, the role list then
                // holds only that relation's role.
                dicJSMC.Clear();
                US_QYJSGXGLEntity model = dataGrid_QYJSXX.SelectedItem as US_QYJSGXGLEntity;
                if (model != null)
                {
                    dicJSMC.Add(model.F_JSMC, model.F_JSZJ);

                    // Users are fetched by the relation's ZJ, and every returned row gets the
                    // relation's role name.
                    List<US_YHGNGLEntity> listYHGNGL = ServerConfigManager.ScreenUS_YHGNGL(new US_YHGNGLEntity() { F_QYJSGXZJ = model.ZJ });
                    if (listYHGNGL != null)
                    {
                        foreach (US_YHGNGLEntity var in listYHGNGL)
                        {
                            var.JSMC = model.F_JSMC;

                            // Rows reuse fields to carry display text: DLZH holds the using-mark
                            // text, QYMC the relation type text from ErrorPublicRelationType, and
                            // QYSH the updater's login name. Each row costs two user lookups by
                            // GUID.
                            UserManagementEntity model1 = ServerConfigManager.QueryUserManagementByGUID(var.F_YHZJ); //根据GUID获取用户
                            if (model1 != null)
                            {
                                var.DLMC = model1.DLMC;
                            }

                            //企业状态
                            var.DLZH = Common.BindingDictionary("UsingMarkType")[var.QYBZ.ToString()];

                            //公共关系类型(添加企业是使用)
                            var.QYMC = Common.BindingDictionary("ErrorPublicRelationType")[var.GXLB.ToString()];

                            UserManagementEntity model2 = ServerConfigManager.QueryUserManagementByGUID(var.GXR);     //根据GUID获取用户名
                            if (model2 != null)
                            {
                                var.QYSH = model2.DLMC;
                            }
                            // QYKTSJQ carries the formatted update time; GXSJ.Value throws when it
                            // is null.
                            var.QYKTSJQ = (var.GXSJ.Value).ToString("yyyy" + "年" + "MM" + "月" + "dd" + "日");
                        }
                    }

                    dataGrid_YHGNGX.ItemsSource = null;
                    dataGrid_YHGNGX.ItemsSource = listYHGNGL;

                    lbButtonList.ItemsSource = null;
                    lbButtonList.ItemsSource = dicJSMC;

                    // Rebuilds the tree for this relation's role key, so the check marks show the
                    // functions linked to F_JSZJ.
                    ShowTreeView(model.F_JSZJ);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 角色功能关系TreeView：SelectedItemChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tviTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            try
            {
                // Nothing happens while no item is selected, as when ShowTreeView has just cleared
                // the tree.
                var varTreeViewItem = this.treeView_GNGL.SelectedItem as TreeViewItem;
                US_GNGLEntity tabEntity;
                if (varTreeViewItem != null)
                {
                    // The Tag holds the TreeEntity set in BindingNode or BindingChildNode. The
                    // First below throws, rather than returning null, when no function in listGNGL
                    // has that ID, and the catch then shows the error.
                    var varTreeEntity = varTreeViewItem.Tag as TreeEntity;
                    //根据ID获取功能信息
                    tabEntity = listGNGL.Where(q => q.ZJ == varTreeEntity.ID).First();
                    if (tabEntity != null)
                    {
                        // The FunctionMarkType and TreeNodeType tables are loaded on each
                        // selection, while the using mark comes from the cached dicQYBZ.
                        tabEntity.GGNBZ = Common.BindingDictionary("FunctionMarkType")[tabEntity.GNBZ.ToString()];
                        tabEntity.JJDLX = Common.BindingDictionary("TreeNodeType")[tabEntity.JDLX.ToString()];
                        tabEntity.QQYBZ = dicQYBZ[tabEntity.QYBZ.ToString()];
                        txtCJSJ.Text = tabEntity.GXSJ.Value.ToString("yyyy" + "年" + "MM" + "月" + "dd" + "日");//这俩个是故意搞反的，请勿修改
                        txtGXSJ.Text = tabEntity.CJSJ.Value.ToString("yyyy" + "年" + "MM" + "月" + "dd" + "日");

                        grid_GNGL.DataContext = tabEntity;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 根据角色主键显示树状结构
        /// </summary>
        /// <param name="stJSZJ">角色主键</param>
        private void ShowTreeView(string stJSZJ)
        {
            try
            {
                //清空数据源;
                listGNGL.Clear();
                // Both lists are refilled from the service and the old items removed, so the tree,
                // its check marks and the selection handler's lookups all come from the same load.
                listJSGNGX.Clear();
                treeView_GNGL.Items.Clear();

                //获取菜单关系并存入List中；
                listJSGNGX = ServerConfigManager.ScreenUS_JSGNGX(new US_JSGNGXEntity()
                 {
                     F_JSGL_ZJ = stJSZJ
                 });

                // Whole function list, unfiltered. Only nodes with a null parent key become roots
                // here; every other node is reached through BindingChildNode.
                listGNGL = ServerConfigManager.ScreenUS_GNGL(new US_GNGLEntity() { });
                // A null result from ScreenUS_GNGL makes this loop throw, which shows the error
                // and leaves an empty tree.
                foreach (US_GNGLEntity GNGLModel in listGNGL)
                {
                    if (GNGLModel.F_FJDZJ == null)//父节点
                    {
                        var treeEntity = new TreeEntity();
                        treeEntity.ID = GNGLModel.ZJ;
                        treeEntity.ParentID = GNGLModel.F_FJDZJ;
                        treeEntity.NodeName = GNGLModel.JDMC;
                        // Roots start with the open-folder icon because BindingNode adds them
                        // already expanded.
                        treeEntity.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif";

                        BindingNode(treeEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Builds the header for one root (icon plus disabled check box), attaches all its
        /// descendants through BindingChildNode, and appends the item to the tree. The entity's
        /// TreeNodeCheckBox must already exist, because it is used here without being created.
        /// </summary>
        public void BindingNode(TreeEntity treeEntity)
        {
            StackPanel stackPanel = new StackPanel();
            stackPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;

            Image img = new Image();
            img.Source = new BitmapImage(new Uri(treeEntity.TreeNodeImagePath, UriKind.RelativeOrAbsolute));

            treeEntity.TreeNodeCheckBox.Content = treeEntity.NodeName;
            treeEntity.TreeNodeCheckBox.Tag = treeEntity;
            // Check boxes are disabled, so the tree only shows which functions the role has and
            // cannot change them.
            treeEntity.TreeNodeCheckBox.IsEnabled = false;
            // A node is ticked when any link for the role names its ID; nodes without a link keep
            // the check box's default state.
            if (listJSGNGX.Where(q => q.F_GNGL_ZJ == treeEntity.ID).Count() > 0)
            {
                treeEntity.TreeNodeCheckBox.IsChecked = true;
            }

            stackPanel.Children.Add(img);
            stackPanel.Children.Add(treeEntity.TreeNodeCheckBox);


            TreeViewItem tvi = new TreeViewItem();           //定义一个新的TreeViewItem   
            tvi.Header = stackPanel;
            tvi.Tag = treeEntity;

            tvi.IsExpanded = true;

            // Children are attached before the Expanded and Collapsed handlers, so those handlers
            // only swap this root's icon.
            BindingChildNode(tvi);//绑定子节点
            tvi.Expanded += (ss, ee) =>
            {
                img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif", UriKind.RelativeOrAbsolute));
                // Marking the routed Expanded or Collapsed event handled stops it from travelling
                // further up the tree; nested items set it too when they have children.
                ee.Handled = true;
            };
            tvi.Collapsed += (ss, ee) =>
            {
                img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif", UriKind.RelativeOrAbsolute));
                ee.Handled = true;
            };
            this.treeView_GNGL.Items.Add(tvi);//将项添加到树中，以显示
        }

        /// <summary>
        /// Depth-first: finds every node in listGNGL whose parent key equals this item's ID, builds
        /// an item for each, adds it to the parent and recurses into it. The whole subtree is built
        /// at once, each level scans the full list, and the recursion stops at nodes with no
        /// children.
        /// </summary>
        private void BindingChildNode(TreeViewItem treeViewItem)

        {
            List<US_GNGLEntity> childList = listGNGL.Where(q => q.F_FJDZJ == ((TreeEntity)treeViewItem.Tag).ID).ToList();
            foreach (US_GNGLEntity varGNGL in childList)
            {
                TreeEntity treeEntity = new TreeEntity();
                treeEntity.ID = varGNGL.ZJ;
                treeEntity.NodeName = varGNGL.JDMC;
                treeEntity.ParentID = varGNGL.F_FJDZJ;
                // Nodes with children get the closed-folder icon and leaves get the leaf icon. The
                // leaf icon is never swapped, because the handlers below act only when the item
                // has items.
                if (listGNGL.Where(q => q.F_FJDZJ == varGNGL.ZJ).Count() > 0)
                {
                    treeEntity.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif";
                }
                else
                {
                    treeEntity.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_two_tb.gif";
                }

                StackPanel stackPanel = new StackPanel();
                stackPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;
                Image img = new Image();
                img.Source = new BitmapImage(new Uri(treeEntity.TreeNodeImagePath, UriKind.RelativeOrAbsolute));

                treeEntity.TreeNodeCheckBox.Content = treeEntity.NodeName;
                treeEntity.TreeNodeCheckBox.Tag = treeEntity;
                treeEntity.TreeNodeCheckBox.IsEnabled = false;
                if (listJSGNGX.Where(q => q.F_GNGL_ZJ == treeEntity.ID).Count() > 0)
                {
                    treeEntity.TreeNodeCheckBox.IsChecked = true;
                }

                stackPanel.Children.Add(img);
                stackPanel.Children.Add(treeEntity.TreeNodeCheckBox);

                TreeViewItem newTVI = new TreeViewItem();           //定义一个新的TreeViewItem   
                newTVI.Header = stackPanel;
                newTVI.Tag = treeEntity;
                newTVI.IsExpanded = true;
                newTVI.Expanded += (ss, ee) =>
                {
                    if (newTVI.HasItems)
                    {
                        img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif", UriKind.RelativeOrAbsolute));
                        ee.Handled = true;
                    }
                };
                newTVI.Collapsed += (ss, ee) =>
                {
                    if (newTVI.HasItems)
                    {
                        img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif", UriKind.RelativeOrAbsolute));
                        ee.Handled = true;
                    }
                };

                //给TVI的子节点
                treeViewItem.Items.Add(newTVI);//将项添加到树中，以显示

                //迭代
                BindingChildNode(newTVI);//绑定子节点
            }
        }

        /// <summary>
        /// Collapses every detail tab so the screen opens with only the query area, then hooks the
        /// double-click and selection handlers for the grids not hooked in Initialization.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            tiYHQYBD.Visibility = System.Windows.Visibility.Collapsed;
            tiYHMMXG.Visibility = System.Windows.Visibility.Collapsed;
            tiYHJSGN.Visibility = System.Windows.Visibility.Collapsed;
            tiYHJBXX.Visibility = System.Windows.Visibility.Collapsed;
            tiQYJBXX.Visibility = System.Windows.Visibility.Collapsed;

            this.dataGrid_YHXX.MouseDoubleClick += new MouseButtonEventHandler(dataGrid_YHXX_MouseDoubleClick);
            this.dataGrid_QYXX.MouseDoubleClick += new MouseButtonEventHandler(dataGrid_QYXX_MouseDoubleClick);
            this.dataGrid_QYXX.SelectionChanged += new SelectionChangedEventHandler(dataGrid_QYXX_SelectionChanged);
            this.dataGrid_QYJSXX.MouseDoubleClick += new MouseButtonEventHandler(dataGrid_QYJSXX_MouseDoubleClick);
        }

        /// <summary>
        /// 角色名称事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJSMC_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's Tag is passed to ShowTreeView as the role key;
            // btn.Tag.ToString() throws when the sender is not a Button or has no Tag.
            Button btn = sender as Button;

            String id = null;
            id = btn.Tag.ToString();
            ShowTreeView(id);
        }
    }
}
