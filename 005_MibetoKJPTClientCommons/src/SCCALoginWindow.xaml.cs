/*
 * Runs a WPF window for logging in with a digital certificate. A DispatcherTimer polls
 * Common.FilterCerts every two seconds, refills the combo box when no certificate matches the
 * current SN, and copies the selected certificate's ReCASN value into SN and the TaxNum box. The
 * login button builds a taxML request, signs it with the selected certificate, sends it through
 * ServerConfigManager, and on success records the signer in Common and closes. SN is shared by the
 * timer, the selection handler and the login request.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using PTALib;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class SCCALoginWindow : Window
    {
        /// <summary>
        /// Set to true just before Close on a successful login, so a caller can read it after the
        /// window closes.
        /// </summary>
        public bool isLoginSussces;
        /// <summary>
        /// Value from Common.ReCASN for the shown certificate; CheckSN compares the current
        /// certificates against it.
        /// </summary>
        public string SN;
        /// <summary>
        /// Signed request from the last login attempt, also passed to ServerConfigManager.CALogin.
        /// </summary>
        public string newstr;
        public string qysh;
        /// <summary>
        /// Bound to cacbo, so cacbo.SelectedIndex indexes this list directly at login.
        /// </summary>
        private ArrayList _m_certs = new ArrayList();
        DispatcherTimer timer = new DispatcherTimer(); 
        /// <summary>
        /// Stays at its default when the parameterless constructor is used.
        /// </summary>
        private UsingPlace _UsingPlace;
        public SCCALoginWindow()
        {
            InitializeComponent();
            timer.Interval = new TimeSpan(0, 0, 2);
            // Clears shared certificate state before polling, so a signer from an earlier login is
            // not kept.
            Common._iTrusPTA = null;
            Common._icerts = null;

            Common._certsinger = null;
            // DispatcherTimer raises Tick on the UI thread, so the handler can update controls;
            // the first refresh comes two seconds after construction.
            timer.Tick += (a, b) => { reFlushCA_Click(); };
            timer.Start();
        }

        public SCCALoginWindow(UsingPlace UsingPlace,string strButtonName)
        {
            InitializeComponent();
            _UsingPlace = UsingPlace;     
            btnLogin.Content = strButtonName;
            timer.Interval = new TimeSpan(0, 0, 2);
            Common._iTrusPTA = null;
            Common._icerts = null;

            Common._certsinger = null;
            timer.Tick += (a, b) => { reFlushCA_Click(); };
            timer.Start();
        }

        /// <summary>
        /// If a certificate matching SN is still present, the list is left alone and the user's
        /// choice is kept; otherwise it is rebound and the first entry is taken. Example: SN "A",
        /// certificates now [B, C] gives SN = ReCASN(B). No certificates clears the box and blanks
        /// SN.
        /// </summary>
        private void reFlushCA_Click()
        {
            try
            {
                ArrayList certs = Common.FilterCerts();
                if (certs != null && certs.Count > 0)
                {
                    if (!CheckSN(certs))
                    {
                        this._m_certs = new ArrayList(certs);
                        cacbo.ItemsSource = null;
                        cacbo.ItemsSource = _m_certs;
                        cacbo.DisplayMemberPath = "CommonName";
                        // Selecting index 0 can raise cacbo_SelectionChanged, which sets SN the
                        // same way.
                        cacbo.SelectedIndex = 0;
                        SN = Common.ReCASN(cacbo.Items[0] as ICertificate);
                        TaxNum.Text = SN;
                    }
                }
                else
                {
                    cacbo.ItemsSource = null;
                    SN = "";
                    TaxNum.Text = SN;
                }                

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);

            }

        }

        /// <summary>
        /// Returns true if any certificate in the list yields the current SN; the parameter hides
        /// the field of the same name.
        /// </summary>
        private bool CheckSN(ArrayList _m_certs)
        {
            foreach (ICertificate item in _m_certs)
            {
                if (Common.ReCASN(item) == SN)
                {
                    return true;
                }
            }
            return false;
        }

        private void btnReturn_Click(object sender, RoutedEventArgs e)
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

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!cacbo.HasItems)
                {
                    Common.ShowMesssgeBoxMibeto("请插入数字证书进行信息读取");
                    return;
                }
                if (TaxNum.Text == string.Empty)
                {
                    Common.ShowMesssgeBoxMibeto("请填写企业税号");
                    return;
                }
                // A tax number on the blacklist stops login before anything is signed.
                if(Common.IsSCCABlackList(TaxNum.Text))
                {
                    Common.ShowMesssgeBoxMibeto("未签署数字证书使用许可书，不能使用此CA登录，请到主管税务机关签署后再使用！");
                    return;
                }
                // Disabled while signing and calling the server; enabled again after the attempt
                // and in the catch.
                btnLogin.IsEnabled = false;
                 string signMessage = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                   "<taxML comment=\"登录请求报文\" sid=\"WSSB.NSRXX.LOGIN\">" +
                      "   <business>" +
                          "       <userid>" + TaxNum.Text + "</userid>" +
                          "       <password>" + string.Empty + "</password>" +
                          "       <sfcadl>Y</sfcadl>" +
                          "       <casnm>" + SN + "</casnm>" +
                      "   </business>" +
                   "</taxML>";

                // The certificate is taken from _m_certs by the combo index, which matches because
                // the combo is bound to that list.
                newstr = Common.SignMessage((ICertificate)_m_certs[cacbo.SelectedIndex], signMessage);
                // An empty signature sends nothing and shows no message; only the button is
                // enabled again.
                if (!string.IsNullOrEmpty(newstr))
                {
                    bool b = ServerConfigManager.UserLoginSLPT(TaxNum.Text, string.Empty, newstr, true, SN);

                    // A false result leaves the window open for another attempt.
                    if (b)
                    {
                        ServerConfigManager.CALogin(TaxNum.Text, newstr);
                        Common._certsinger = (ICertificate)_m_certs[cacbo.SelectedIndex];

                        // Only the default UsingPlace sets the login way to SCCA.
                        if (_UsingPlace == default(UsingPlace))
                        {
                            Common.loginway = LoginWay.SCCA;
                        }
                        qysh = TaxNum.Text;
                        // Stops polling before closing so no refresh runs on a closed window.
                        timer.Stop();
                        isLoginSussces = true;
                        Close();
                    }
                }                
                btnLogin.IsEnabled = true;
            }
            catch (Exception ex)
            {
                btnLogin.IsEnabled = true;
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
        /// Lets the window be dragged by holding the left button anywhere on it.
        /// </summary>
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                    DragMove();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void cacbo_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                // SelectedItem becomes null when ItemsSource is cleared, and SN is then left
                // unchanged.
                if (cacbo.SelectedItem == null)
                {
                    return;
                }
                SN = Common.ReCASN(cacbo.SelectedItem as ICertificate);
                TaxNum.Text = SN;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
