/*
 * Registers a taxpayer by its tax number once a phone number has been confirmed through a texted
 * code. The constructor first queries the taxpayer records for the number and then loads the
 * contact phones for those records into TaxPhone, so these two calls must stay in that order.
 * Requesting a code validates the phone, starts a 59-second countdown on the button and stores a
 * random six-digit code in m_YZMXLH before sending it. Confirming checks the phone and the typed
 * code again, submits the company data to the service and writes the tax number to the registry.
 * Closing or finishing shows the login window held in lw.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Security.Cryptography;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace Mibeto.KJPT.Client.GeneralWindow
{
    /// <summary>
    /// UserRegisterWindow.xaml 的交互逻辑
    /// </summary>
    public partial class UserRegisterWindow : Window
    {
        /// <summary>
        /// Tax number passed to the constructor; it is shown in TaxName, sent in the taxpayer query
        /// and written to the registry after confirming.
        /// </summary>
        public string qysh;
        /// <summary>
        /// Filled by GetNsrInfo only when the query returns code 100; otherwise it stays null,
        /// which sends ComboxInit to its else branch.
        /// </summary>
        public List<NsrInfo> m_NsrInfo;
        /// <summary>
        /// Last code generated by SendPhoneMessage; 0, the int default, means no code has been
        /// requested yet, and btnConfirm_Click rejects that. Each new request overwrites it, so
        /// only the latest code is accepted.
        /// </summary>
        public int m_YZMXLH;
        /// <summary>
        /// Created together with this window and shown again whenever this window closes through
        /// btnClose_Click or after confirming.
        /// </summary>
        LoginWindow lw = new LoginWindow();
        public UserRegisterWindow(string _qysh)
        {
            InitializeComponent();
            qysh = _qysh;
            this.TaxName.Text = qysh;
            // Must run before ComboxInit, which reads the m_NsrInfo list filled here.
            GetNsrInfo(qysh);
            ComboxInit();
        }
        /// <summary>
        /// Checks the phone and the code, then submits the registration; any exception from the
        /// lookup or the service is shown in a system error box instead of propagating.
        /// </summary>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                #region 监测注册信息合法性
                if (!string.IsNullOrEmpty(TaxPhone.Text.Trim()))
                {
                    // Only input of exactly 11 characters reaches the pattern check.
                    if (TaxPhone.Text.Trim().Length != 11)
                    {
                        Common.ShowErrorMesssgeBoxMibeto("手机号错误，请正确填写!");
                        return;
                    }
                    else
                    {
                        // The input must match at least one of three patterns. For 13912345678 the
                        // first one matches: 1, then 3 from [3578], 9 from [01379], then the eight
                        // digits 12345678.
                        string r5 = "^1[3578][01379]\\d{8}$";
                        Regex reg5 = new Regex(r5);
                        string r6 = "^1[34578][01256]\\d{8}$";
                        Regex reg6 = new Regex(r6);
                        string r7 = "^(134[012345678]\\d{7}|1[34578][012356789]\\d{8})$";
                        Regex reg7 = new Regex(r7);
                        string str = TaxPhone.Text.Trim();
                        if (!reg5.IsMatch(str) && !reg6.IsMatch(str) && !reg7.IsMatch(str))
                        {
                            Common.ShowErrorMesssgeBoxMibeto("手机号错误，请正确填写!");
                            return;
                        }
                    }
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto("手机号错误，请正确填写!");
                    return;
                }
                if (!string.IsNullOrEmpty(TaxCode.Text.Trim()))
                {
                    // The typed text is compared as a string with the decimal form of the stored
                    // number, so a code of 434567 must be typed exactly as 434567.
                    if (m_YZMXLH == 0 || TaxCode.Text.Trim().ToString() != m_YZMXLH.ToString())
                    {
                        Common.ShowErrorMesssgeBoxMibeto("短信验证码错误，请正确填写！");
                        return;
                    }
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto("短信验证码错误，请正确填写！");
                    return;
                }
                #endregion

                // A null result sends an empty array to the service rather than failing here.
                US_QYXXEntity qyxx = Common.GetCompanyInformation(this.qysh);//根据税号获取企业信息，

                List<US_QYXXEntity> qyxxList = new List<US_QYXXEntity>();
                if (qyxx != null)
                {
                    qyxxList.Add(qyxx);
                }
                bool bSuccess = false;//标识着 注册信息是否插入到 租户 / 企业 / 用户信息表
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The user entity and YHGLGUID are read from Commons.App.loginResultEntity, so
                    // that shared login result must already be set.
                    bSuccess = client.InsertAndUpdateQYXXWithPower(Commons.App.loginResultEntity.userEntity, qyxxList.ToArray(), Commons.App.loginResultEntity.YHGLGUID);
                }
                //将用户税号作为Key值，并存储到注册表当中
                RemenberUserID(qysh);
                // The tax number has already been written to the registry whether or not the
                // insert succeeded; bSuccess only chooses the log entry and the message.
                if (bSuccess)
                {
                    ServerConfigManager.MibetoUserRecord("注册用户->", "成功！", null, null);
                    Common.ShowMesssgeBoxMibeto("注册成功！请使用税号重新登录系统，初始密码为<初始密码>");
                }
                else
                {
                    ServerConfigManager.MibetoUserRecord("注册用户->", "失败！", null, null);
                    Common.ShowMesssgeBoxMibeto("注册失败！请重新注册");
                }
                // Both outcomes return to the login window.
                lw.Show();
                Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Requests a code: validates the phone with the same rules as btnConfirm_Click, disables
        /// the button for a countdown, then sends the SMS.
        /// </summary>
        private void btnRegister_Click(object sender, RoutedEventArgs e)
        {
            #region 监测注册信息合法性
            if (!string.IsNullOrEmpty(TaxPhone.Text.Trim()))
            {
                if (TaxPhone.Text.Trim().Length != 11)
                {
                    Common.ShowErrorMesssgeBoxMibeto("手机号错误，请正确填写!");
                    return;
                }
                else
                {
                    string r5 = "^1[3578][01379]\\d{8}$";
                    Regex reg5 = new Regex(r5);
                    string r6 = "^1[34578][01256]\\d{8}$";
                    Regex reg6 = new Regex(r6);
                    // The first branch admits 134 followed by one digit from 0 to 8 and seven more
                    // digits, 11 characters in all.
                    string r7 = "^(134[012345678]\\d{7}|1[34578][012356789]\\d{8})$";
                    Regex reg7 = new Regex(r7);
                    string str = TaxPhone.Text.Trim();
                    if (!reg5.IsMatch(str) && !reg6.IsMatch(str) && !reg7.IsMatch(str))
                    {
                        Common.ShowErrorMesssgeBoxMibeto("手机号错误，请正确填写!");
                        return;
                    }
                }
            }
            else
            {
                Common.ShowErrorMesssgeBoxMibeto("手机号错误，请正确填写!");
                return;
            }
            #endregion
            try
            {
                //点击获取验证码后按钮不可用，倒计时结束后恢复
                btnRegister.IsEnabled = false;
                // A pool work item starts a separate background thread for the countdown, so the
                // UI thread goes straight on to send the SMS. IsBackground lets the process exit
                // while the countdown is still running.
                ThreadPool.QueueUserWorkItem((state) =>
                {
                    new Thread(() =>
                    {
                        DateTime date1 = DateTime.Now;
                        // date2 is taken after date1, so the first difference is at least 59
                        // seconds and the button first shows 重新获取(59).
                        DateTime date2 = DateTime.Now.AddSeconds(59);

                        // Seconds is the seconds component of the span, which equals the whole
                        // seconds remaining because the span stays under a minute. The loop ends
                        // once less than one second remains, about 59 seconds after the start.
                        while ((date2 - date1).Seconds > 0)
                        {
                            // Button properties may only be set on the UI thread, hence
                            // Dispatcher.Invoke.
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                btnRegister.Content = "重新获取(" + (date2 - date1).Seconds + ")";
                            }));
                            Thread.Sleep(1000);
                            date1 = DateTime.Now;
                        }

                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            btnRegister.Content = "获取验证码";
                            btnRegister.IsEnabled = true;
                        }));
                    }) { IsBackground = true }.Start();
                });                
                // If sending throws, the catch below shows the error, but the countdown already
                // started keeps the button disabled until it ends.
                string lxdh = TaxPhone.Text.Trim().ToString();
                SendPhoneMessage(lxdh);//发送短信到所选手机号
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove lets the user move the window by holding the left button anywhere on it.
            base.DragMove();
        }
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // Returns to the login window without registering.
            lw.Show();
            Close();
        }
        /// <summary>
        /// 根据税号获得企业的工商信息
        /// </summary>
        private void GetNsrInfo(string qysh)
        {
            // Any failure here, including a malformed reply or a missing returnCode element, is
            // swallowed, leaving m_NsrInfo null or partly filled.
            try
            {
                // The tax number is inserted into the request text exactly as given.
                string xmlStr = "<?xml version=\"1.0\" encoding=\"GBK\"?>"
                            + "<taxML><business comment=\"纳税人登录纳税人信息查询请求报文\">"
                            + "<nsrsbh>" + qysh + "</nsrsbh>"
                            + "</business></taxML>";
                string res = Common.doServiceForNew("WSSB.NSRXX.NSRDLNSRXXCX", xmlStr);
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading the reply does not fetch external DTDs or entities it
                // references.
                doc.XmlResolver = null;
                doc.LoadXml(res);
                string returnCode = doc.GetElementsByTagName("returnCode")[0].InnerText;
                string returnMessage = doc.GetElementsByTagName("returnMessage")[0].InnerText;
                // Only code 100 is handled; any other code leaves m_NsrInfo unchanged.
                if (returnCode.Equals("100"))
                {
                    m_NsrInfo = new List<NsrInfo>();
                    // Each child node of the first nsrInfoList becomes one NsrInfo; child elements
                    // whose names are not listed below are ignored.
                    XmlNodeList resNsrList = doc.GetElementsByTagName("nsrInfoList")[0].ChildNodes;
                    foreach (XmlNode item in resNsrList)
                    {
                        NsrInfo nsrinfo = new NsrInfo();
                        XmlNodeList infoList = item.ChildNodes;
                        foreach (XmlNode info in infoList)
                        {
                            switch (info.Name)
                            {
                                case "djxh": nsrinfo.djxh = info.InnerText; break;
                                case "nsrmc": nsrinfo.nsrmc = info.InnerText; break;
                                case "nsrsbh": nsrinfo.nsrsbh = info.InnerText; break;
                                case "fddbryddh": nsrinfo.fddbryddh = info.InnerText; break;
                                case "fddbrxm": nsrinfo.fddbrxm = info.InnerText; break;
                                case "nsrztDm": nsrinfo.nsrztDm = info.InnerText; break;
                                case "ssglyDm": nsrinfo.ssglyDm = info.InnerText; break;
                                case "ssdabh": nsrinfo.ssdabh = info.InnerText; break;
                                case "hyDm": nsrinfo.hyDm = info.InnerText; break;
                                case "nsrztMc": nsrinfo.nsrztMc = info.InnerText; break;
                                case "fddbrgddh": nsrinfo.fddbrgddh = info.InnerText; break;
                                case "fddbrsfzjhm": nsrinfo.fddbrsfzjhm = info.InnerText; break;
                                case "fddbrsfzjlxDm": nsrinfo.fddbrsfzjlxDm = info.InnerText; break;
                                case "djrq": nsrinfo.djrq = info.InnerText; break;
                                case "shxydm": nsrinfo.shxydm = info.InnerText; break;
                                case "zcdz": nsrinfo.zcdz = info.InnerText; break;
                                case "fjmqybz": nsrinfo.fjmqybz = info.InnerText; break;
                                case "djzclxDm": nsrinfo.djzclxDm = info.InnerText; break;
                                case "scjydz": nsrinfo.scjydz = info.InnerText; break;
                                case "zgswskfjDm": nsrinfo.zgswskfjDm = info.InnerText; break;
                                case "jyfw": nsrinfo.jyfw = info.InnerText; break;
                                case "swjgmc": nsrinfo.swjgmc = info.InnerText; break;
                                case "kqccsztdjbz": nsrinfo.kqccsztdjbz = info.InnerText; break;
                                case "zgswjgDm": nsrinfo.zgswjgDm = info.InnerText; break;
                            }
                        }
                        m_NsrInfo.Add(nsrinfo);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 获得法人及财务人员的联系方式
        /// </summary>
        private void NsrLoginPhone(string nsrsbh, string djxh, string nsrztDm)
        {
            // Requests the contact phones for one taxpayer record and fills TaxPhone with them.
            // Exceptions are rethrown, and during construction they propagate out through
            // ComboxInit and the constructor.
            try
            {
                string xmlStr = "<?xml version=\"1.0\" encoding=\"GBK\"?>"
                            + "<taxML><business comment=\"纳税人登录联系电话请求报文\">"
                            + "<nsrsbh>" + nsrsbh + "</nsrsbh>"
                            + "<djxh>" + djxh + "</djxh>"
                            + "<nsrztDm>" + nsrztDm + "</nsrztDm>"
                            + "</business></taxML>";
                string res = Common.doServiceForNew("WSSB.NSRXX.NSRDLYDDH", xmlStr);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(res);
                string returnCode = doc.GetElementsByTagName("returnCode")[0].InnerText;
                string returnMessage = doc.GetElementsByTagName("returnMessage")[0].InnerText;
                // On code 100 the list is cleared first. So when ComboxInit calls this for several
                // records, TaxPhone ends up holding only the entries from the last record answered
                // with code 100.
                if (returnCode.Equals("100"))
                {
                    TaxPhone.Items.Clear();
                    XmlNodeList resNsrList = doc.GetElementsByTagName("nsrlcdhList")[0].ChildNodes;
                    foreach (XmlNode item in resNsrList)
                    {
                        // Non-element children such as comments are skipped.
                        if (item.NodeType == XmlNodeType.Element)
                        {
                            string nameStr = "";
                            string phoneStr = "";
                            string sjhm = "";
                            string name = "";
                            string ryType = "";
                            ComboBoxItem cbi = new ComboBoxItem();
                            XmlNodeList infoList = item.ChildNodes;
                            foreach (XmlNode info in infoList)
                            {
                                switch (info.Name)
                                {
                                    case "xm":
                                        // Masks every character of xm except the last, so a
                                        // three-character name becomes two asterisks followed by
                                        // its last character. The masked text serves only the
                                        // blank check below; sjhm keeps the unmasked text.
                                        for (int i = 0; i < info.InnerText.Length; i++)
                                        {
                                            if (i == info.InnerText.Length - 1)
                                            {
                                                nameStr = nameStr + info.InnerText[i];
                                            }
                                            else
                                            {
                                                nameStr = nameStr + "*";
                                            }

                                        }
                                        sjhm = info.InnerText;
                                        break;
                                    case "lxdh":
                                        // Keeps positions 0–2 and 7 onward and stars positions
                                        // 3–6, so 13912345678 masks to 139****5678. As with
                                        // nameStr, this masked text only feeds the blank check,
                                        // while name keeps the unmasked value.
                                        for (int i = 0; i < info.InnerText.Length; i++)
                                        {
                                            if (i > 6 || i < 3)
                                            {
                                                phoneStr = phoneStr + info.InnerText[i];
                                            }
                                            else
                                            {
                                                phoneStr = phoneStr + "*";
                                            }
                                        }
                                        name = info.InnerText;
                                        break;
                                    case "ryType":
                                        ryType = info.InnerText;
                                        break;
                                }
                            }
                            // An entry is added only when both xm and lxdh gave non-blank masked
                            // text. The item displays the unmasked lxdh text, and its Tag joins
                            // the xm text, the lxdh text and ryType with semicolons.
                            if (!string.IsNullOrWhiteSpace(nameStr) && !string.IsNullOrWhiteSpace(phoneStr))
                            {
                                cbi.Content = name;
                                cbi.Tag = sjhm + ";" + name + ";" + ryType;
                                TaxPhone.Items.Add(cbi);
                            }
                        }
                    }
                }
                // Selects index 0 after every call, whether or not the reply had code 100.
                this.TaxPhone.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取联系电话信息后将联系方式加载到页面上
        /// </summary>
        public void ComboxInit()
        {
            // Issues one phone request per record in m_NsrInfo, in list order.
            try
            {
                if (m_NsrInfo != null && m_NsrInfo.Count > 0)
                {
                    foreach (var item in m_NsrInfo)
                    {
                        NsrLoginPhone(item.nsrsbh, item.djxh, item.nsrztDm);
                    }
                }
                else
                {
                    // With no records, no phone request is made and TaxPhone is only set to index
                    // 0.
                    this.TaxPhone.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 向手机号发送校验短信
        /// </summary>
        /// <param name="lxdh"></param>
        private void SendPhoneMessage(string lxdh)
        {
            try
            {

                // Four bytes from a cryptographic generator give an unsigned value from 0 to
                // 4294967295.
                byte[] randomBytes = new byte[4];
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                {
                    rng.GetBytes(randomBytes);
                }
                // Modulo 900000 yields 0 to 899999, and adding 100000 gives a six-digit code from
                // 100000 to 999999; for example 1234567 % 900000 = 334567, so the code is 434567.
                // The code is stored before sending, so a failed send still leaves it as the value
                // btnConfirm_Click expects.
                this.m_YZMXLH = 100000 + (int)(BitConverter.ToUInt32(randomBytes, 0) % 900000);//生成随机验证码
                string xmlStr = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                                        + "<taxML comment=\"发送短信请求报文\" sid=\"sendmsg.sendmsg\">"
                                        + "<business>"
                                        + "<phone>" + lxdh + "</phone>"
                                        + "<content>" + this.m_YZMXLH + "</content>"
                                        + "</business></taxML>";
                // Unlike the other requests, this one is declared UTF-8 and names the service in
                // its sid attribute as well as in the call.
                string result = Common.doServiceForNew("sendmsg.sendmsg", xmlStr);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(result);
                // Both paths must exist in the reply; if either node is missing, reading InnerText
                // on null throws, and the exception goes up to btnRegister_Click.
                string returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                string returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                // A failure code only shows the service's message; the countdown started by the
                // caller keeps running.
                if (!returnCode.Equals("100"))
                {
                    Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 记住当前用户的id
        /// <summary>
        /// 存储当前用户的id
        /// </summary>
        /// <param name="userID"></param>
        private void RemenberUserID(string userID)
        {
            // Errors are shown in a system error box and not rethrown, so btnConfirm_Click still
            // reaches its success or failure message.
            try
            {
                RegistryKey regCU = Registry.CurrentUser;
                RegistryKey regLANVEREN = regCU.OpenSubKey("Software\\MIBETO\\KJPT", true);
                // OpenSubKey returns null when the key does not exist; the key is then created and
                // reopened for writing.
                if (regLANVEREN == null)
                {
                    regCU.CreateSubKey("Software\\MIBETO\\KJPT");
                    regLANVEREN = regCU.OpenSubKey("Software\\MIBETO\\KJPT", true);
                }

                // Both values are stored as strings, including the flag "true".
                regLANVEREN.SetValue("IsNeedRememberUserID", "true");
                regLANVEREN.SetValue("UserID", userID);
                regLANVEREN.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        /// <summary>
        /// Switches btnRegister between the BlueButtonSty and GrayButtonSty resources to match its
        /// IsEnabled value; FindResource throws if a key cannot be found.
        /// </summary>
        private void btnGetYZM_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.btnRegister.IsEnabled)
            {
                this.btnRegister.Style = this.FindResource("BlueButtonSty") as Style;
            }
            else
            {
                this.btnRegister.Style = this.FindResource("GrayButtonSty") as Style;
            }
        }
    }
}
