/*
 * Shows a message in a window that closes itself five minutes after it is built. Each constructor
 * starts one DispatcherTimer, and its tick closes the window. Closing the window by any route
 * stops the timer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.Commons {
	/// <summary>
	/// showQueryWindow.xaml 的交互逻辑
	/// </summary>
	public partial class ShowQueryWindow : Window {
		readonly DispatcherTimer timer = new DispatcherTimer();
		/// <summary>
		/// 构造方法
		/// </summary>
		public ShowQueryWindow() {
			try {
				this.InitializeComponent();
				AutoCloseWindow();
			} catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		/// <summary>
		/// 构造方法
		/// </summary>
		public ShowQueryWindow(string message) {
			try {
				InitializeComponent();
				this.tbMessage.Text = message;
				AutoCloseWindow();
			} catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		/// <summary>
		/// 窗口关闭事物
		/// </summary>
		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				timer.IsEnabled = false;
			} catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		/// <summary>
		/// 自动关闭窗口
		/// </summary>
		private void AutoCloseWindow() {
			try {
				// TimeSpan takes days, hours, minutes, seconds and milliseconds, so 0,0,5,0,0 is
				// five minutes.
				timer.Interval = new TimeSpan(0, 0, 5, 0, 0);
				timer.IsEnabled = true;
				// Each constructor calls this once, so the Tick handler is attached only once per
				// window.
				timer.Tick += new EventHandler(this.timer_Tick);
			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 时间到执行事物
		/// </summary>
		void timer_Tick(object sender, EventArgs e) {
			try {
				// The timer is stopped before Close so it cannot tick again while the window is
				// closing.
				timer.IsEnabled = false;
				this.Close();
			} catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}
	}
}
