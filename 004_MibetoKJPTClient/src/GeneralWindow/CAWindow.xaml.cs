/*
 * Login window for a CA key device: once loaded, a dispatcher timer checks for the key every six
 * seconds and fills the company name and tax number from it. Pressing login stops the polling,
 * signs a login request with the device and has the platform verify it. Only when both succeed
 * does it record the login way, start the CA login with a fresh call code, show a wait window and
 * close itself together with the login window held in Tag. A failed sign or check restarts the
 * polling.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;
using System.Windows.Media.Animation;

namespace Mibeto.KJPT.Client.GeneralWindow
{
    /// <summary>
    /// CAWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CAWindow : Window
    {
        /// <summary>
        /// 定时器
        /// </summary>
        System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();

        public CAWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ca文件夹检测
        /// </summary>
        void CACheck()
        {
            // Without a key both fields are cleared, so a removed key leaves no tax number to log
            // in with.
            if (Common.CheckKey())
            {
                TaxName.Text = Common.CAQymc();
                TaxNum.Text = Common.CAQysh();
            }
            else
            {
                TaxName.Text = null;
                TaxNum.Text = null;
            }
        }

        /// <summary>
        /// 登录按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(TaxNum.Text))
                {
                    // Polling is paused so a tick cannot rewrite the fields while the login runs.
                    timer.Stop();

                    // The login request is signed with the device and the platform checks it, as the
                    // CA login windows of Commons do; without a signature or the platform's pass the
                    // window stays open.
                    string signData = Common.SignMsgPKCS7Login(ServerConfigManager.LoginRequest(TaxNum.Text, string.Empty, true, TaxNum.Text));
                    if (string.IsNullOrEmpty(signData) || !ServerConfigManager.UserLoginSLPT(TaxNum.Text, string.Empty, signData, true, TaxNum.Text))
                    {
                        timer.Start();
                        return;
                    }

                    string CallCode = String.Empty;//校验码
                    // Format N yields 32 hex digits with no hyphens; the same code goes to both
                    // the wait window and the CA login call.
                    CallCode = Guid.NewGuid().ToString("N");
                    WaitWindow cuowu = new WaitWindow(true, TaxNum.Text, String.Empty, true, null, CallCode);
                    Common.loginway = LoginWay.客户端Ca登陆;
                    ServerConfigManager.CALogin(TaxNum.Text, CallCode);
                    // this.Tag must hold the LoginWindow closed next; any other value makes the
                    // cast null and the call throws into the catch below.
                    cuowu.Show();
                    (this.Tag as LoginWindow).Close();
                    this.Close();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("企业税号不能为空！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
                this.DragMove();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            timer.Stop();
            this.Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            timer.Interval = new TimeSpan(0, 0, 6);
            timer.Tick += (s, a) =>
            {
                CACheck();
            };
            timer.Start();
        }

    }
}
