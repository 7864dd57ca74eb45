/*
 * Signs a login request with the certificate device and records the login on the server. The
 * labels qymc and TaxNum are filled from Common's certificate readers, once in the parameterless
 * constructor or every 4 seconds by a timer in the other constructor. btnLogin_Click stops the
 * timer, builds and signs the request, and calls ServerConfigManager.CALogin. On success it sets
 * isLoginSussces, qysh and Common.loginway, then closes; the caller reads these public fields
 * afterwards.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Server;
using System.ServiceModel;
using Microsoft.Win32;
using System.Windows.Interop;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using FabTab;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 证件CA登录
    /// </summary>
    public partial class ZjCALoginWindow : Window
    {
        ArrayList _m_certs = new ArrayList();

        /// <summary>
        /// Read by the caller after the window closes; only set once a signature was produced
        /// and the server recorded the login.
        /// </summary>
        public bool isLoginSussces = false;

        /// <summary>
        /// Signature from SignMsgPKCS7Login for the latest attempt; it may be empty.
        /// </summary>
        public string newstr;
        /// <summary>
        /// Set to TaxNum's text only after a successful login.
        /// </summary>
        public string qysh;

        public ZjCALoginWindow()
        {
            InitializeComponent();
            reFlushCA_Click();
        }
        UsingPlace _UsingPlace;
        /// <summary>
        /// Only the second constructor attaches a Tick handler and starts this timer.
        /// </summary>
        System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();

        public ZjCALoginWindow(UsingPlace UsingPlace, string strButtonName)
        {
            InitializeComponent();

            _UsingPlace = UsingPlace;
            btnLogin.Content = strButtonName;
            // Each tick refills the labels, so they track whatever the certificate reads return at
            // that moment.
            timer.Interval = new TimeSpan(0, 0, 4);
            timer.Tick += (sender, args) => { reFlushCA_Click(); };
            timer.Start();
        }
        /// <summary>
        /// 领取CA或的信息刷新标签
        /// </summary>
        private void reFlushCA_Click()
        {
            try
            {
                // If SubjectCN throws, neither label changes; if SN throws, only qymc is updated.
                // Either failure shows an error box, and with the timer running it repeats on
                // every tick.
                qymc.Text = Common.SubjectCN();
                TaxNum.Text = Common.SN();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 取消CA登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                timer.Stop();
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 点击登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An empty TaxNum means no certificate was read, so nothing is sent.
                if (TaxNum.Text == string.Empty)
                {
                    Common.ShowMesssgeBoxMibeto("请确认是否插入CA，系统未读取到CA设备");
                    return;
                }

                if (!Common.CertTime())
                {
                    Common.ShowMesssgeBoxMibeto("您的证书不在有效期！");
                    return;
                }

               // The button is disabled and polling stopped, so the labels cannot change while the
               // request is signed and sent.
               btnLogin .IsEnabled =false;
                timer.Stop();

                // userid is TaxNum's text inserted as is, the password is empty and sfcadl is Y.
                string mw1 = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                            "<taxML comment=\"登录请求报文\" sid=\"WSSB.NSRXX.LOGIN\">" +
                            "   <business>" +
                            "       <userid>" + TaxNum.Text + "</userid>" +
                            "       <password>" + string.Empty + "</password>" +
                            "       <sfcadl>Y</sfcadl>" +
                            "       <casnm></casnm>" +
                            "   </business>" +
                            "</taxML>";


                //获取签名数据
                newstr = Common.SignMsgPKCS7Login(mw1);
                    // A non-empty signature marks the login as successful once the server call has
                    // recorded it; if that call throws, nothing is marked.
                    if (!string.IsNullOrEmpty(newstr))
                    {
                        ServerConfigManager.CALogin(TaxNum.Text, newstr);
                        isLoginSussces = true;
                        Common.loginway = LoginWay.ZjCA;
                        qysh = TaxNum.Text;
                        this.Close();
                    }
                    else
                    {
                        // An empty signature restores the button and polling so the user can try
                        // again.
                        btnLogin.IsEnabled = true;
                        timer.Start();
                    }


            }
            catch (Exception ex)
            {
                // Restores the button and polling and shows the exception message. In a window
                // from the parameterless constructor the timer has no Tick handler, so restarting
                // it refreshes nothing.
                btnLogin.IsEnabled = true;
                timer.Start();
                MessageBox.Show(ex.Message.ToString());

            }
        }
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                timer.Stop();
                Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 移动窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    DragMove();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
