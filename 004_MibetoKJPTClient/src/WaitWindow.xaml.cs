/*
 * Runs the whole login sequence behind a topmost waiting window. A constructor copies the
 * credentials into fields and into the shared Common state. When the window loads, a one-shot 200
 * ms timer starts Login. Login checks the credentials for the current Common.loginway, runs the
 * initial-password, update and user checks, and calls the service login. It then fills the shared
 * Commons.App state (login result, key, enterprise list, report-status dictionary), writes user
 * data under HKCU, and replaces wcMainWindow.mainWindow with a new instance before closing itself.
 * Failing steps mostly route to LogonFailed, which opens a new LoginWindow and closes this one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.IO;
using System.Windows.Ink;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Threading;
using System.Text;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Input;
using Mibeto.KJPT.Client.GeneralWindow;


namespace Mibeto.KJPT.Client
{
    public partial class WaitWindow : Window
    {
        /// <summary>
        /// Set from the login form. Login uses it to choose between RemenberUserID and
        /// UnRemenberUserID, and WirteRegOSSP uses it to decide whether the encrypted password is
        /// stored or deleted.
        /// </summary>
        private bool IsRememberUserCheckBox;
        private string UserID;
        /// <summary>
        /// Can be null or blank after the second constructor when no code is given. Login passes it
        /// to the password check, to UpdateInitPassword and to WirteRegOSSP.
        /// </summary>
        private string UserPassWord;


        private delegate void delegateShowDisplayGrid();
        /// <summary>
        /// Collects the enterprise records that Login builds from per-enterprise lookups. It is
        /// then published as Commons.App.loginResultEntity.enterpriseList and sent to
        /// UpdateUS_QYXXDL.
        /// </summary>
        List<US_QYXXEntity> listQYXX = new List<US_QYXXEntity>();
        int indeximages = 1;
        /// <summary>
        /// Sent to UserLogin_2017 together with isCalogin for every login way except password
        /// login, which sends an empty string instead.
        /// </summary>
        private string SN;

        private string code;
        private bool isCalogin;

        /// <summary>
        /// Password constructor. A non-blank password takes priority over code for
        /// Common.UserPassWord. For example, password "abc" with any code stores "abc", and a blank
        /// password with code "X" stores "X". If both are blank, Common.UserPassWord keeps its
        /// previous value. Exceptions are shown rather than rethrown.
        /// </summary>
        public WaitWindow(bool IsRememberUserCheckBox, string UserID, string UserPassWord, bool isCaLogin,string sn, string code)
        {
            try
            {
                InitializeComponent();
                this.Topmost = true;

                this.IsRememberUserCheckBox = IsRememberUserCheckBox;
                this.UserID = UserID;
                this.UserPassWord = UserPassWord;
                if (!string.IsNullOrWhiteSpace(this.UserPassWord))
                {
                    Common.UserPassWord = this.UserPassWord;
                }
                else if (!string.IsNullOrWhiteSpace(code))
                {
                    Common.UserPassWord = code;
                }
                Common.UserID = this.UserID;

                this.SN = sn;
                this.code = code;
                this.isCalogin = isCaLogin;

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Constructor used without a typed password. A non-blank code becomes the shared password.
        /// Password-way logins with no code clear the shared password to null. In any other case
        /// the earlier Common.UserPassWord is kept.
        /// </summary>
        public WaitWindow(bool IsRememberUserCheckBox, string UserID,  bool isCaLogin, string sn, string code)
        {
            try
            {
                InitializeComponent();
                this.Topmost = true;

                this.IsRememberUserCheckBox = IsRememberUserCheckBox;
                this.UserID = UserID;
                if (!string.IsNullOrWhiteSpace(code))//代理商登录
                {
                    Common.UserPassWord = code;
                }
                else if (Common.loginway == LoginWay.LoginWayByPwd && string.IsNullOrWhiteSpace(code))
                {
                    Common.UserPassWord = null;
                }
                // Reading the value back from Common after the branches makes the field match
                // whatever the shared state now holds. That includes a value kept from an earlier
                // login when neither branch applied.
                this.UserPassWord= Common.UserPassWord;
                Common.UserID = this.UserID;

                this.SN = sn;
                this.code = code;
                this.isCalogin = isCaLogin;

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 登陆

        /// <summary>
        /// Login runs from a timer tick rather than directly here. Loaded therefore finishes and
        /// the window can show its wait image before Login's synchronous service calls run on the
        /// same UI thread.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                ImageAndIcoBing();
                ServerConfigManager.CreateSerialNumber();
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 200);
                timer.Tick += delegate(object s1, EventArgs e1)
                    {
                        // The timer is disabled before Login is called. Dialogs shown inside Login
                        // pump messages, so a still-enabled timer could tick again and re-enter
                        // Login.
                        timer.IsEnabled = false;
                        Login();
                    };
                timer.IsEnabled = true;
            }
            catch (Exception ex)
            {
                // A failure while binding the image or creating the serial number is shown, and
                // the user is sent back to the login window.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                LogonFailed();
            }
        }

        /// <summary>
        /// Does all the login work on the UI thread. Each early return has either called
        /// LogonFailed or already closed this window, for example through UpdateInitPassword.
        /// Exceptions from any step reach the catch block at the end.
        /// </summary>
        private void Login()
        {
            LoginResultEntity loginResultEntity = null;
            bool isLogin = false;
            List<UserManagementEntity> listUserManage ;
            List<US_QYXXEntity> listUS_QYXX  ;

            try
            {
                #region 登陆验证
                // Only password login is checked against the server at this step. The CA way and
                // the scan-style ways set isLogin to true with no call. A login way not listed
                // leaves isLogin false, and the else branch below calls LogonFailed.
                switch (Common.loginway)
                {
                    case LoginWay.LoginWayByPwd:
                        
                            isLogin = ServerConfigManager.UserLoginSLPT(UserID, UserPassWord);
                        
                        break;
                    case LoginWay.客户端Ca登陆:
                    case LoginWay.LoginWayByScanTest:
                        isLogin = true;
                        break;
                    case LoginWay.LoginWayByScanTestSxj:
                        isLogin = true;
                        break;
                    case LoginWay.LoginWayByScanTestSxjTest:
                        isLogin = true;
                        break;
                    case LoginWay.LoginWayByScanTestSxjTestSYS:
                        isLogin = true;
                        break;
                    case LoginWay.LoginWayByScanTestSxjTestOutNetSYS:
                        isLogin = true;
                        break;
                }
                #endregion 登陆 end

                if (isLogin)
                {
                    // This call runs before the initial-password, update and user checks, so it
                    // happens even when one of those checks ends the login.
                    ServerConfigManager.ProdouceOnlineKey();
                    #region 修改默认初始化密码
                    // A false result means UpdateInitPassword has already closed this window or
                    // called LogonFailed, so Login only returns here.
                    if (!UpdateInitPassword(UserID,UserPassWord))
                    {
                        return;
                    }
                    #endregion

                    if (!Common.CheckSoftUpdate(true))
                    {
                        LogonFailed();
                        return;
                    }
                    // A null result would throw on Count and reach the catch block. An empty list
                    // ends the login with a "this user does not exist" message.
                    listUserManage =
                                           ServerConfigManager.QueryByDLID(UserID);
                    #region 判断是否已经绑定
                    if (listUserManage.Count == 0)
                    {
                        Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto("此用户不存在！");
                        LogonFailed();
                        return;
                    }
                    else
                    {
                        listUS_QYXX =
                                ServerConfigManager.QueryUS_QYXXByDLID(UserID);

                        if (listUS_QYXX != null && listUS_QYXX.Count() > 0)
                        {
                            foreach (var item in listUS_QYXX)
                            {
                                if (!Common.IsZzrq(item))
                                {
                                    break;
                                }
                            } 
                        }


                        // Non-password ways log in with the MM value of the first QueryByDLID
                        // record, the CA flag and the serial number. Password login sends the
                        // typed password, false and an empty serial number. Both send
                        // Common.GetOSystem() as text.
                        if (Common.loginway != LoginWay.LoginWayByPwd)
                        {
                            loginResultEntity = ServerConfigManager.UserLogin_2017(UserID, listUserManage[0].MM, isCalogin, SN, Common.GetOSystem().ToString());
                        }
                        else
                        {
                            loginResultEntity = ServerConfigManager.UserLogin_2017(UserID, UserPassWord, false, string.Empty, Common.GetOSystem().ToString());
                        }
                    }
                    #endregion
                }
                else
                {
                    LogonFailed();
                    return;
                }
                // Every path that skips UserLogin_2017 has already returned, so loginResultEntity
                // is assigned here. A null userEntity counts as failure, and the service's
                // returnMessage is shown unchanged.
                if (loginResultEntity.userEntity == null)//
                {
                    Common.ShowErrorMesssgeBoxMibeto(loginResultEntity.returnMessage);
                    LogonFailed();
                    return;
                }
                if (loginResultEntity.canLogin == false)
                {
                    Common.ShowErrorMesssgeBoxMibeto("登录失败，请重试");
                    LogonFailed();
                    return;
                }

                // Saved custom print settings come with the login result and are applied only when
                // present.
                if (loginResultEntity.UserCustomPrintDataEntity != null)
                {
                    Commons.App.Deserialize(loginResultEntity.UserCustomPrintDataEntity);
                }


                //SearchKey傳回覆寫本地

                loginResultEntity.userEntity.OnlineKey = Commons.App.loginResultEntity.userEntity.OnlineKey;

                // The shared login result is replaced only after its OnlineKey has been copied
                // into the new entity. Swapping the two steps would read the key from the new
                // object instead of the one that held it.
                Commons.App.loginResultEntity = loginResultEntity;

                // Login continues only when the returned key is non-empty. A null or empty key
                // falls to the final else, which shows "login failed, please retry".
                string Key = ServerConfigManager.UserLoginRegister(loginResultEntity.userEntity.Guid);
                #region 

                // Every function is passed on here. Only the nodes with JDLX "4" are turned into
                // entries below.
                Common.StorageLocation(loginResultEntity.functionList.ToList());
                //把新功能菜单加载进来
                var listFunction = loginResultEntity.functionList
                         .Where(p => p.JDLX == "4")
                        .OrderBy(p => p.JDPX).ToList();

                // Each selected node, in JDPX order, becomes one UC_CSGLEntity. QYBZ goes in as
                // text, REMARK becomes SCBM, JDMC becomes SCMC, and ZJ fills both SCSJ and
                // ZJ_CSGL. ZJ_CSLJGL always gets the same fixed value. Only nodes whose F_FJDZJ
                // matches the fixed parent value get the financial declaration report label in
                // SCBYSJ.
                List<UC_CSGLEntity> listUC_CSGLEntity = new List<UC_CSGLEntity>();



                foreach (US_GNGLEntity p in listFunction)
                {
                    UC_CSGLEntity c = new UC_CSGLEntity();
                    c.QYBZ = p.QYBZ.ToString();
                    c.SCBM = p.REMARK;
                    c.SCMC = p.JDMC;
                    c.SCSJ = p.ZJ;
                    if (p.F_FJDZJ == "F71AFE80700F1D68E040007F01003026")
                    {
                        c.SCBYSJ = "财务申报报表";
                    }
                    c.ZJ_CSGL = p.ZJ;
                    c.ZJ_CSLJGL = "28392839274240395039532839248400";
                    listUC_CSGLEntity.Add(c);
                }  

                // The built list replaces the earlier shared list for the business-function menu,
                // even when no node matched.
                Common.listCSGLForBusFun = listUC_CSGLEntity;

                #endregion
                if (!string.IsNullOrEmpty(Key))
                {
                    Commons.App.YhglGUID = loginResultEntity.userEntity.Guid;
                    Commons.App.Key = Key;
                    loginResultEntity.userEntity.SearchKey = Key;

                    #region 组装企业数据(取税局数据)

                    // The user records are fetched again through the instance helper, which sends
                    // the new shared userEntity. The first record's Guid becomes ZJ_YHGL in the
                    // filter, with QYBZ set to 1. If either query returns null, the indexing or
                    // Count throws, and the catch ends the login.
                    listUserManage = QueryUserManagementByDLID(UserID);

                    List<US_QYXXEntity> listus_usxxentity  =
                        ScreenUS_QYXXWithUser(new US_QYXXEntity() { ZJ_YHGL = listUserManage[0].Guid,QYBZ=(Int16)1});

                    // Each linked row is looked up by its QYSH through
                    // Common.GetCompanyInformation. A null lookup is skipped. Otherwise the
                    // fetched record takes the row's ZJ and GXR before it is added. For example,
                    // three rows with the second lookup returning null give two enterprises.
                    for (int j = 0; j < listus_usxxentity.Count; j++)
                    {
                        US_QYXXEntity US_QYXX_Entity = Common.GetCompanyInformation(listus_usxxentity[j].QYSH);
                        if (US_QYXX_Entity != null)
                        {
                            US_QYXX_Entity.ZJ = listus_usxxentity[j].ZJ;
                            US_QYXX_Entity.GXR = listus_usxxentity[j].GXR;
                            listQYXX.Add(US_QYXX_Entity);
                        }
                    }

                    // The service update runs only when at least one enterprise exists and the
                    // first one's QYSH contains none of three fixed numbers. The if has no braces,
                    // so it governs only the using block.
                    Commons.App.loginResultEntity.enterpriseList = listQYXX.ToArray();
                    //更新YHGL赋值为最后一个 无论是否有企业信息
                    if(listQYXX !=null&&listQYXX.Count()>0&&(!listQYXX.First().QYSH.Contains("510000000000001"))
                        && (!listQYXX.First().QYSH.Contains("510000000000002")) && (!listQYXX.First().QYSH.Contains("510000000000003")))
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        client.UpdateUS_QYXXDL(Commons.App.loginResultEntity.userEntity, listQYXX.ToArray());
                    }
                    #endregion

                    //查询当前企业是否有代理信息 以前必须先绑定，现在暂时取消绑定直接查代理信息
                    if (Commons.App.loginResultEntity.enterpriseList != null && Commons.App.loginResultEntity.enterpriseList.Length > 0)
                    {
                        // Only the first enterprise is queried, with the fixed "00" argument. With
                        // no enterprises this step is skipped.
                        Common.GetMemberInfo(Commons.App.loginResultEntity.enterpriseList.First(), "00");
                    }


                    // The accepted-message list is looked up by UserID and stored in Common before
                    // ShowMessage reads it.
                    Common.UserAcceptMessage = Mibeto.KJPT.Client.Commons.ServerConfigManager.ScreenUserAcceptMessageByQysh(UserID);
                    // ShowMessage is called twice, first with null and then with an empty string.
                    // A true result from either call ends the login.
                    if (Common.ShowMessage(null))
                    {
                        LogonFailed();
                        return;
                    }

                    if (Common.ShowMessage(""))
                    {
                        LogonFailed();
                        return;
                    }


                    //查询当前用户的公司对应SB_QYSBZTGLB报表数据
                    if (Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList == null)
                    {
                        // The shared dictionary is created once and cleared on later logins, so
                        // status entries from a previous login do not survive into this one.
                        Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList = new Dictionary<string, Dictionary<string, EnterpriseReportStatusEntity>>();
                    }
                    else
                    {
                        Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList.Clear();
                    }

                    if (loginResultEntity.enterpriseList != null)
                    {
                        // A null status dictionary for any one enterprise aborts the whole login.
                        // When two enterprises share a QYSH, the first one's dictionary is kept.
                        foreach (US_QYXXEntity item in loginResultEntity.enterpriseList)
                        {
                            Dictionary<string, EnterpriseReportStatusEntity> Dcitionary = Common.GetCompanyStatus(item);
                            if (Dcitionary == null)
                            {
                                LogonFailed();
                                return;
                            }

                            if (!Commons.App.EnterpriseReportStatusList.ContainsKey(item.QYSH))
                            {
                                Commons.App.EnterpriseReportStatusList.Add(item.QYSH, Dcitionary);
                            }
                        }
                    }




                    // Scan-test logins never save the user ID, even when remember is ticked. An
                    // unticked box clears any saved ID for every login way.
                    if (IsRememberUserCheckBox)
                    {
                        if (Common.loginway != LoginWay.LoginWayByScanTest)//非扫码登陆
                        {
                            RemenberUserID(UserID);
                        }
                    }
                    else
                    {
                        UnRemenberUserID();
                    }

                    #region 在本地注册登记机关中级部分
                    // Only the first enterprise's name and phone are written. With no enterprises,
                    // both are written as empty strings.
                    if (Commons.App.loginResultEntity.enterpriseList != null && Commons.App.loginResultEntity.enterpriseList.Count() > 0)
                    {
                        string qylxdh = Commons.App.loginResultEntity.enterpriseList[0].LXDH;
                        string qymc = Commons.App.loginResultEntity.enterpriseList[0].QYMC;
                        WirteRegOSSP(UserID, UserPassWord, qymc, qylxdh);
                    }
                    else
                    {
                        WirteRegOSSP(UserID, UserPassWord, "", "");
                    }
                    #endregion

                    Common.OnlineDeclaration = false;

                    // The main window is recreated on every successful login. An existing one is
                    // closed first, so wcMainWindow.mainWindow always points at the new instance.
                    // This window closes before the new main window is shown.
                    if (wcMainWindow.mainWindow == null)
                    {
                        wcMainWindow.mainWindow = new wcMainWindow();     //应用程序为第一次启动
                        this.Close();
                        wcMainWindow.mainWindow.Show();
                    }
                    else
                    {
                        wcMainWindow.mainWindow.Close();
                        wcMainWindow.mainWindow = new wcMainWindow();//只更新对应的信息
                        this.Close();
                        wcMainWindow.mainWindow.Show();
                    }
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto("登录失败，请重试.");
                    LogonFailed();
                }
                ServerConfigManager.MibetoUserRecord("登录", "成功");
            }
            catch (Exception ex)
            {
                // Errors are matched on their text. An exception whose text contains the "user
                // does not exist" phrase offers registration, which opens a registration page with
                // UserID in the query and closes this window without returning to login. Any other
                // error is logged with its message, shown, and sent to LogonFailed.
                if (ex.ToString().Contains("用户不存在"))
                {
                    MibetoMessageType MessageType = MibetoMessageType.INFORMATION;
                    string sMeesage = "　　用户不存在，若确认税号无误，请注册后使用！";
                    MibetoMessageButtonType ButtonType = MibetoMessageButtonType.OK;
                    ButtonMessage msg = new ButtonMessage();
                    msg.okMessage = "注册";
                    if (Common.ShowMesssgeBoxMibeto(MessageType, sMeesage, null, ButtonType, msg) == MibetoMessageResult.YES)
                    {
                        string regURL = "http://openapi.regservice.example/direct?t=TOKEN_PLACEHOLDER&nsrsbh=" + UserID;
                        Common.OpenUrlbyexplorerPath(regURL);
                        this.Close();
                    }
                    else
                    {
                        LogonFailed();
                    }
                }
                else
                {
                    ServerConfigManager.MibetoUserRecord("登录", ex.Message);
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);

                    LogonFailed();
                }
            }
        }

        /// <summary>
        /// Returns false in three cases. The first is when the password is one of two fixed initial
        /// values and Common.Notice("00000004") returns false; the password-change URL is opened if
        /// one comes back. The second is when Notice("00000001") returns false. The third is when
        /// CheckVersion returns a file name, which shows the update message. A null UserPassWord
        /// makes the first Equals call throw.
        /// </summary>
        private bool CheckLogin()//检查是否可以登陆
        {
            try
            {
                if (UserPassWord.Equals("88888") || UserPassWord.Equals("scgs88888"))
                {
                    if (!Common.Notice("00000004"))
                    {
                        string url = Common.GetURLForUpdateMM(UserID);
                        if (!string.IsNullOrEmpty(url))
                        {
                            Common.OpenUrlbyexplorerPath(url);
                        }
                        return false;
                    }
                }
                if (!Common.Notice("00000001"))
                {
                    return false;
                }
                //检查是否最新版本
                string file = Common.CheckVersion();
                if (file != null)
                {
                    Common.ShowMesssgeBoxMibeto("当前程序不是最新版本，请自动更新后再登录如果自动更新失败，请在官网下载最新手工更新的补丁下载地址如下：http://www.taxclient.example/soft/index.html");
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 检查用户是否失败过多
        /// </summary>
        public void LoginCheck()
        {
            try
            {
                // With no record for UserID, a new one is inserted with a count of 1, and both
                // start and last time come from the server clock.
                SB_USERPASSWORDWRONGEntity entity = ServerConfigManager.QuerySB_USERPASSWORDWRONGByHSRSBH(UserID);
                if (entity == null)
                {
                    ServerConfigManager.InsertSB_USERPASSWORDWRONG(new SB_USERPASSWORDWRONGEntity() { ZJ = Guid.NewGuid().ToString("N").ToUpper(), NSRSBH = UserID, COUNTWRONG = 1, STARTTIME = Common.GetServerDataTime(), LASTTIME = Common.GetServerDataTime() });
                }
                else
                {
                    // Both times are formatted as yyyyMMddHHssmm, parsed as integers and
                    // subtracted. The difference is compared with 60000. For example, on the same
                    // day, hours 10 and 15 with equal remaining digits give 50000, so the count
                    // grows. Hours 10 and 16 give 60000, so the count resets to 1.
                    long LastTime = Convert.ToInt64(Common.GetServerDataTime().ToString("yyyyMMddHHssmm")) - Convert.ToInt64(Convert.ToDateTime(entity.LASTTIME).ToString("yyyyMMddHHssmm"));
                    if (LastTime < 60000)
                    {

                        // The increment branch sends NSRSBH, COUNTWRONG and LASTTIME only. Unlike
                        // the reset branch, it leaves STARTTIME unset.
                        SB_USERPASSWORDWRONGEntity entityeditupdate = new SB_USERPASSWORDWRONGEntity();
                        entityeditupdate.NSRSBH = UserID;
                        entityeditupdate.COUNTWRONG = entity.COUNTWRONG + 1;
                        entityeditupdate.LASTTIME = Common.GetServerDataTime();
                        ServerConfigManager.UpdateSB_USERPASSWORDWRONGByNSRSBH(entityeditupdate);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_USERPASSWORDWRONGByNSRSBH(new SB_USERPASSWORDWRONGEntity() { NSRSBH = UserID, COUNTWRONG = 1, STARTTIME = Common.GetServerDataTime(), LASTTIME = Common.GetServerDataTime() });
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 弹出修改默认密码窗口
        /// </summary>
        /// <param name="strOldPassword"></param>
        /// <returns></returns>
        public bool UpdateInitPassword(string UserID, string strOldPassword)
        {
            #region
            // Only the two fixed initial passwords trigger the prompt, and only when
            // ScreenUS_QYDLJLB_HZ returns null for the DLID. An empty list is not null, so the
            // login continues. When prompted, the method returns false after either opening
            // LoginPasswordRevise and closing this window, or calling LogonFailed.
            if (strOldPassword == "scgs88888" || strOldPassword == "88888")
            {

                List<US_QYDLJLB_HZEntity> list = ServerConfigManager.ScreenUS_QYDLJLB_HZ(new US_QYDLJLB_HZEntity { DLID = UserID });
                if (list == null)
                {
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "尊敬的用户：" + Environment.NewLine + "　　您当前登录密码为初始密码，为了您的账户安全，请修改登录密码！", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "修改" }) == MibetoMessageResult.YES)
                    {
                        LoginPasswordRevise loginPasswordRevise = new LoginPasswordRevise(UserID);
                        loginPasswordRevise.Topmost = true;
                        loginPasswordRevise.Show();
                        this.Close();
                    }
                    else
                    {
                        LogonFailed();
                    }
                    return false;
                }
            }
            #endregion
            return true;
        }


        /// <summary>
        /// Shows a lock message and returns false when the stored wrong count is above 3 and the
        /// last wrong attempt was under 30 minutes ago by the server clock. For example, a count of
        /// 4 with the last attempt 10 minutes ago blocks the login. A count of 4 at 31 minutes
        /// passes, and a count of 3 always passes.
        /// </summary>
        public bool IsLoginSucee()
        {
            bool IsSucess = true;
            SB_USERPASSWORDWRONGEntity entity = ServerConfigManager.QuerySB_USERPASSWORDWRONGByHSRSBH(UserID);
            if (entity != null)
            {
                // With a null COUNTWRONG, the lifted comparison is false, so a null count never
                // locks the account.
                if (entity.COUNTWRONG > 3 && entity.COUNTWRONG != null)
                {
                    DateTime LASTTIME = Convert.ToDateTime(entity.LASTTIME);
                    if ((Common.GetServerDataTime() - LASTTIME).TotalMinutes < 30)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "       密码输入错误次数超过限制，该账户已被锁定，请30分钟后再试！/确认", "温馨提示", MibetoMessageButtonType.OK);
                        IsSucess = false;
                    }
                }

            }
            return IsSucess;
        }

        /// <summary>
        /// Writes IsNeedRememberUserID "true" and the user ID under HKCU Software\MIBETO\KJPT.
        /// Failures are shown and then sent to LogonFailed.
        /// </summary>
        private void RemenberUserID(string userID)
        {
            try
            {
                RegistryKey RKCU = Registry.CurrentUser;
                RegistryKey RKSubKey = RKCU.OpenSubKey(@"Software\MIBETO\KJPT", true);
                if (RKSubKey == null)
                {
                    // The key is created when missing and then reopened with write access before
                    // the values are set.
                    RKCU.CreateSubKey(@"Software\MIBETO\KJPT");
                    RKSubKey = RKCU.OpenSubKey(@"Software\MIBETO\KJPT", true);
                }
                RKSubKey.SetValue("IsNeedRememberUserID", "true");
                RKSubKey.SetValue("UserID", userID);
                RKSubKey.Close();
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);

                LogonFailed();
            }
        }

        /// <summary>
        /// Asks Common.GetRegData whether msscript.ocx is found under HKEY_CLASSES_ROOT. If it is
        /// not, the file is copied when absent from a RegFile folder at the root of the current
        /// drive into system32. regsvr32 is then started silently, without waiting for it to
        /// finish.
        /// </summary>
        private void CheckReg()
        {
            try
            {
                bool boo = false;
                List<RegistryKey> listRegKey = new List<RegistryKey>();
                String a_msscript = "";
                RegistryKey RKClasses = Registry.ClassesRoot;
                listRegKey.Add(RKClasses);

                boo = Common.GetRegData("msscript.ocx", listRegKey);
                if (boo == false)
                {
                    a_msscript = "C:\\WINDOWS\\system32\\msscript.ocx";
                    if (!File.Exists(a_msscript))
                    {
                        File.Copy("\\RegFile\\msscript.ocx", a_msscript, true);
                    }
                    Process process = Process.Start("regsvr32", "/s msscript.ocx");
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Makes sure Software\MIBETO\OSSP exists but writes nothing to it. Default-user values go
        /// under Software\MIBETO\KJPT\DefaultUserInfo. Errors are rethrown to Login's catch.
        /// </summary>
        private void WirteRegOSSP(string strQYSH, string StrMM, string strQymc, string strPhone)
        {
            try
            {
                RegistryKey RKCU = Registry.CurrentUser;
                RegistryKey RKSubKeyOSST = RKCU.OpenSubKey(@"Software\MIBETO", true);
                if (RKSubKeyOSST == null)
                {
                    RKSubKeyOSST = RKCU.CreateSubKey(@"Software\MIBETO");
                }
                RegistryKey RKSubKeyOSSP = RKSubKeyOSST.OpenSubKey(@"OSSP", true);
                if (RKSubKeyOSSP == null)
                {
                    RKSubKeyOSSP = RKSubKeyOSST.CreateSubKey(@"OSSP");
                }


                // Both values are AES-encrypted with the DefaultUserAESKey app setting. Only the
                // encrypted password is written below.
                string datasss = Common.AESEncrypt(strQYSH, Common.GetAppSettingsConfig("DefaultUserAESKey"));
                string datasfff = Common.AESEncrypt(StrMM, Common.GetAppSettingsConfig("DefaultUserAESKey"));



                //写入默认用户信息
                RegistryKey RKSubKeyMIBETO = RKCU.OpenSubKey(@"Software\MIBETO\KJPT", true);
                if (RKSubKeyMIBETO == null)
                {
                    RKCU.CreateSubKey(@"Software\MIBETO\KJPT");
                    RKSubKeyMIBETO = RKCU.OpenSubKey(@"Software\MIBETO\KJPT", true);
                }
                RegistryKey RKSubKeyMIBETOUserInfo = RKSubKeyMIBETO.OpenSubKey(@"DefaultUserInfo", true);
                if (RKSubKeyMIBETOUserInfo == null)
                {
                    RKSubKeyMIBETOUserInfo = RKSubKeyMIBETO.CreateSubKey(@"DefaultUserInfo");
                }
                // Login passes UserID as strQYSH, so DefaultUserID and DefaultUserQYSH receive the
                // same plain value.
                RKSubKeyMIBETOUserInfo.SetValue("DefaultUserID", strQYSH);
                RKSubKeyMIBETOUserInfo.SetValue("DefaultUserQYSH", strQYSH);
                // The encrypted password is kept only when remember was chosen. Otherwise any
                // stored value is removed, and passing false means a missing value does not throw.
                if (IsRememberUserCheckBox)
                {
                    RKSubKeyMIBETOUserInfo.SetValue("DefaultUserMM", datasfff);
                }
                else
                {
                    RKSubKeyMIBETOUserInfo.DeleteValue("DefaultUserMM", false);
                }
                RKSubKeyMIBETOUserInfo.SetValue("DefaultUserNUM", strPhone);
                RKSubKeyMIBETOUserInfo.SetValue("DefaultQymc", strQymc);
                // Stores the full executable path, built from the application base directory.
                RKSubKeyMIBETOUserInfo.SetValue("DefaultAppPath", AppDomain.CurrentDomain.BaseDirectory + "Mibeto.KJPT.Client.exe");
                RKSubKeyMIBETOUserInfo.Close();


            }
            catch (Exception ex)
            {
                throw;
            }

        }


        /// <summary>
        /// If the key is missing, nothing was remembered and the method returns. Otherwise the flag
        /// is set to "false" and the saved UserID is removed, and a missing value does not throw.
        /// </summary>
        private void UnRemenberUserID()
        {
            try
            {
                RegistryKey RKCU = Registry.CurrentUser;
                RegistryKey RKSubKey = RKCU.OpenSubKey(@"Software\MIBETO\KJPT", true);
                if (RKSubKey == null)
                {
                    return;
                }
                RKSubKey.SetValue("IsNeedRememberUserID", "false");
                RKSubKey.DeleteValue("UserID", false);
                RKSubKey.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);

                LogonFailed();
            }
        }

        /// <summary>
        /// Maps report category codes "01" through "07" to display names; for example, "03" gives
        /// the bank-type financial statement name. Any other code, including null, gives null.
        /// </summary>
        private string Get_JRQYSB_JDMC(string CWBBLB_DM)
        {
            string JDMC;
            try
            {
                switch (CWBBLB_DM)
                {
                    case "01":
                        JDMC = "【小企业】财务报表";
                        break;
                    case "02":
                        JDMC = "【一般企业】财务报表";
                        break;
                    case "03":
                        JDMC = "【银行类】财务报表";
                        break;
                    case "04":
                        JDMC = "【保险类】财务报表";
                        break;
                    case "05":
                        JDMC = "【证券类】财务报表";
                        break;
                    case "06":
                        JDMC = "【担保类】财务报表";
                        break;
                    case "07":
                        JDMC = "【小企业附注】财务报表";
                        break;
                    default:
                        JDMC = null;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return JDMC;
        }

        /// <summary>
        /// Opens a new LoginWindow and closes this one, whatever the login way. If that fails, the
        /// error is shown and the same steps are tried once more. A second failure there propagates
        /// to the caller.
        /// </summary>
        private void LogonFailed()
        {
            try
            {
                if (Common.loginway == LoginWay.LoginWayByScanTest)
                {
                    LoginWindow LoginWindow = new LoginWindow();
                    LoginWindow.Show();
                    this.Close();
                }
                else
                {
                    LoginWindow LoginWindow = new LoginWindow();
                    LoginWindow.Show();
                    this.Close();
                }

            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);


                if (Common.loginway == LoginWay.LoginWayByScanTest)
                {
                    LoginWindow LoginWindow = new LoginWindow();
                    LoginWindow.Show();
                    this.Close();
                }
                else
                {
                    LoginWindow LoginWindow = new LoginWindow();
                    LoginWindow.Show();
                    this.Close();
                }
            }
        }



        /// <summary>
        /// Replaces the shared login result with an empty user entity and sets a fixed YhglGUID
        /// string. It then looks up the enterprise for UserID and queries a member web API by that
        /// enterprise's QYBZZD_1. The response is decoded as UTF-8. When no enterprise is found,
        /// nothing else happens.
        /// </summary>
        private void IfOrangeVip()
        {
            try
            {
                Commons.App.loginResultEntity = new LoginResultEntity();
                Commons.App.loginResultEntity.userEntity = new UserManagementEntity();
                Commons.App.YhglGUID = "YHGL_GUID_PLACEHOLDER";

                US_QYXXEntity US_QYXX_Entity = Common.GetCompanyInformation(UserID);
                if (US_QYXX_Entity != null)
                {
                    listQYXX.Add(US_QYXX_Entity);

                    Commons.App.loginResultEntity.enterpriseList = listQYXX.ToArray();
                    WebClient wc = new WebClient();
                    Encoding enc = Encoding.GetEncoding("UTF-8");

                    string url = "http://wtapi.taxclient.example/api/user/queryMemberProductInfoByDjxh?djxh=" + US_QYXX_Entity.QYBZZD_1;

                    byte[] data = wc.DownloadData(url);

                    string returnData = enc.GetString(data);

                    List<WebAccess_tokenRespondEntity> entityRespond = Common.JsonToList<WebAccess_tokenRespondEntity>(returnData);
                    // Only the first response entry is checked. Its code must be "100" before its
                    // data is parsed as a second JSON list of members.
                    if (entityRespond != null && entityRespond.Count > 0 && entityRespond[0].code == "100")
                    {
                        List<OrangeVipEntity> listOrangeVipEntity = Common.JsonToList<OrangeVipEntity>(entityRespond[0].data);
                        // Only when the first member entry has memberType "3" is the enterprise
                        // list sent to InsertAndUpdateQYXX with the shared user entity and
                        // YhglGUID.
                        if (listOrangeVipEntity != null && listOrangeVipEntity.Count > 0 && listOrangeVipEntity[0].memberType == "3")
                        {
                            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                            {
                                client.InsertAndUpdateQYXX(Commons.App.loginResultEntity.userEntity, listQYXX.ToArray(), Commons.App.YhglGUID);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Resets the shared login result in the same way and sends the same member request, but
        /// parses the response as a single OrangeEntity. Code "100" with memberType "03" asks
        /// whether to update, and a Yes answer starts Common.DownloadOrange.
        /// </summary>
        private void IfOrangeVIP()
        {
            try
            {
                Commons.App.loginResultEntity = new LoginResultEntity();
                Commons.App.loginResultEntity.userEntity = new UserManagementEntity();
                US_QYXXEntity US_QYXX_Entity = Common.GetCompanyInformation(UserID);
                if (US_QYXX_Entity != null)
                {
                    listQYXX.Add(US_QYXX_Entity);

                    Commons.App.loginResultEntity.enterpriseList = listQYXX.ToArray();
                    WebClient wc1 = new WebClient();
                    Encoding enc1 = Encoding.GetEncoding("UTF-8");

                    string url1 = "http://wtapi.taxclient.example/api/user/queryMemberProductInfoByDjxh?djxh=" + US_QYXX_Entity.QYBZZD_1;

                    byte[] data1 = wc1.DownloadData(url1);

                    string returnData1 = enc1.GetString(data1);

                    OrangeEntity entityRespond1 = Common.Deserialize<OrangeEntity>(returnData1);
                    if (entityRespond1 != null && entityRespond1.code == "100" && entityRespond1.data.memberType == "03" && Common.ShowMesssgeBoxMibeto(MibetoMessageType.问号, "是否更新橘子客户端") == MibetoMessageResult.YES)
                    {
                        Common.DownloadOrange();
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Sends the shared userEntity with the filter. A null array from the service becomes null
        /// rather than an empty list, so callers must check for it. Abort tears the channel down at
        /// once, so the Dispose at the end of the using block has nothing left to close.
        /// </summary>
        public List<US_QYXXEntity> ScreenUS_QYXXWithUser(US_QYXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    US_QYXXEntity[] entityArray = client.ScreenUS_QYXXWithUser(Commons.App.loginResultEntity.userEntity, entity);
                    client.Abort();
                    if (entityArray != null)
                    {
                        return entityArray.ToList();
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
        /// Works like ScreenUS_QYXXWithUser. The current shared userEntity goes with the DLID, and
        /// a null service result is returned as null.
        /// </summary>
        public List<UserManagementEntity> QueryUserManagementByDLID(string DLID)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    UserManagementEntity[] entityArray = client.QueryUserManagementByDLID(Commons.App.loginResultEntity.userEntity, DLID);
                    client.Abort();
                    if (entityArray != null)
                    {
                        return entityArray.ToList();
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
        /// Binds the wait image to IWait and sets the window icon. Exceptions propagate to
        /// Window_Loaded, which shows them and calls LogonFailed.
        /// </summary>
        private void ImageAndIcoBing()
        {
            try
            {
                Common.ImageSourceBing(IWait, "等待.png");
                Icon = Common.IconUri();
            }
            catch (Exception)
            {

                throw;
            }

        }
        #endregion
    }
}
