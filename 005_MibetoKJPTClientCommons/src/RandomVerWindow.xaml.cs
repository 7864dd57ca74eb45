/*
 * A WPF dialog that sends a random code to a phone number and checks what the user types against
 * it. The get-code button makes a new code of RandomLength length, passes it with the phone number
 * to Common.ExecuteDataWriteBack, disables itself and starts a one-second timer that counts
 * Timestemp down from Times. When the count reaches zero the button is enabled again. The timer's
 * interval and tick handler are set up only in the Loaded handler. A matching entry sets
 * MibetoRandomResult to sussful and closes the window, and the close button sets fail.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Timers;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// RandomVerWindow.xaml 的交互逻辑
    /// </summary>
    public partial class RandomVerWindow : BaseWindow
    {
        /// <summary>
        /// Elapsed is raised off the UI thread, so the tick handler goes through the Dispatcher
        /// before it touches the button.
        /// </summary>
        System.Timers.Timer t = new System.Timers.Timer();//代表计时器的对象
        /// <summary>
        /// Countdown length in seconds, copied into Timestemp on every send, so constructors taking
        /// _times change each later countdown.
        /// </summary>
        int Times = 60;//重发间隔时间
        /// <summary>
        /// Seconds left, shown on the button and lowered once per tick: with Times 60 the first
        /// tick shows 59(秒), and the timer stops after the sixtieth.
        /// </summary>
        int Timestemp = 60;
        /// <summary>
        /// Stays empty until the first send, and the empty check in both comparisons stops an empty
        /// entry from matching before any code exists.
        /// </summary>
        string RandomValue = "";//随机码
        int RandomLength = 6;//随机码长度
        string strPhoneNum = "";

        public RandomVerWindow()
        {
            InitializeComponent();
        }

        public RandomVerWindow(string _strPhoneNum)
        {
            InitializeComponent();

            this.strPhoneNum = _strPhoneNum;

            this.lbPhoneNum.Content = _strPhoneNum;           
        }

        public RandomVerWindow(string _strPhoneNum, int _times)
        {
            InitializeComponent();

            this.Times = _times;
            this.strPhoneNum = _strPhoneNum;
            this.lbPhoneNum.Content = _strPhoneNum;           
        }

        public RandomVerWindow(string _strPhoneNum, string Title)
        {
            InitializeComponent();
            this.txtTitle.Text = Title;
            this.strPhoneNum = _strPhoneNum;
            this.lbPhoneNum.Content = _strPhoneNum;            
        }

        public RandomVerWindow(string _strPhoneNum, string Title,int _times)
        {
            InitializeComponent();
            this.txtTitle.Text = Title;

            this.Times = _times;
            this.strPhoneNum = _strPhoneNum;
            this.lbPhoneNum.Content = _strPhoneNum;            
        }

        public RandomVerWindow(string _strPhoneNum, string Title, int _times, int _RandomLength)
        {
            InitializeComponent();
            this.txtTitle.Text = Title;

            this.Times = _times;

            this.RandomLength = _RandomLength;

            this.strPhoneNum = _strPhoneNum;
            this.lbPhoneNum.Content = _strPhoneNum;
          
        }

        /// <summary>
        /// Within this class it is set only by the close button (fail) or a matching code
        /// (sussful), so closing any other way leaves defult.
        /// </summary>
        public MibetoRandomVerResult MibetoRandomResult = MibetoRandomVerResult.defult;

        /// <summary>
        /// 点击关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Set before Close so the result is already in place for the caller once the
                // window has closed.
                MibetoRandomResult = MibetoRandomVerResult.fail;
                this.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetRandom_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.t.Enabled = true;
                // Each click replaces the earlier code, so only the latest one sent can match.
                RandomValue = Common.GetRandomint(RandomLength);

                Common.ExecuteDataWriteBack("SendValidateCodeByQYSH", strPhoneNum, RandomValue, null,null);
                // Restarts the countdown from the full interval on every send.
                Timestemp = Times;
                t.Start();
                // The button stays disabled until the tick handler counts down to zero, which
                // blocks a resend during the interval.
                btGetRandom.IsEnabled = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 验证码验证事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wmCompare_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Surrounding spaces are ignored, and a match is accepted as soon as it is typed,
                // without pressing OK.
                if (!string.IsNullOrEmpty(RandomValue) && RandomValue == wmCompare.Text.Trim())
                {
                    Common.ShowMesssgeBoxMibeto("验证通过");
                    MibetoRandomResult = MibetoRandomVerResult.sussful;
                    this.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The tick handler is attached here, so the countdown only updates the button once
                // the window has loaded.
                Timer();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        ///     定时器函数
        /// </summary>
        private void Timer()
        {
            try
            {
                // One tick per 1000 ms makes each step of Timestemp one second.
                t.Interval = 1000;//指示以毫秒为单位的时间间隔。
                t.Elapsed += new ElapsedEventHandler(t_Elapsed);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 控制Button效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void t_Elapsed(object sender, EventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // Runs on the UI thread, so the counter and the button are changed there.
                    Timestemp--;
                    btGetRandom.Content = Timestemp + "(秒)";
                    // Stops the timer and restores the button text once the count has run out.
                    if (Timestemp == 0)
                    {
                        t.Stop();
                        btGetRandom.IsEnabled = true;
                        btGetRandom.Content = "获取验证码";
                    }
                }));
                
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 点击验证码框里的确认按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same test as in the text handler. A wrong or missing code shows an error and
                // leaves the window open for another try.
                if (!string.IsNullOrEmpty(RandomValue) && RandomValue == wmCompare.Text.Trim())
                {
                    Common.ShowMesssgeBoxMibeto("验证通过");
                    MibetoRandomResult = MibetoRandomVerResult.sussful;
                    this.Close();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("验证码错误");
                    return;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


    }
}
