using System.Windows.Forms;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// Shows the VIP upgrade window modally and hands back its choice (RetValue: "00" closed,
        /// "01" free month taken, "02" buy).
        /// </summary>
        public static string VipUpWindow()
        {
            VipUpWindow window = new VipUpWindow();
            window.ShowDialog();
            return window.RetValue;
        }

        /// <summary>
        /// Shows the SMS code check (RandomVerWindow) for the phone number modally and hands back its result.
        /// </summary>
        public static MibetoRandomVerResult MibetoRandomWindow(string phoneNumber, string title, int times, int randomLength)
        {
            RandomVerWindow window = new RandomVerWindow(phoneNumber, title, times, randomLength);
            window.ShowDialog();
            return window.MibetoRandomResult;
        }

        /// <summary>
        /// A balloon tip on the tray icon, when the tray icon is there.
        /// </summary>
        public static void NotifyIconshowMessage(string message, int timeout)
        {
            if (notifyIcon != null)
            {
                notifyIcon.ShowBalloonTip(timeout, "系统提示", message, ToolTipIcon.Info);
            }
        }
    }
}
