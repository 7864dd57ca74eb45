/*
 * Shows the certification-type message. On confirmation it starts InvoiceCert.exe from the
 * application's base directory and then closes itself.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.MultiLanguage;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 网上认证类型：主窗口在发票认证程序（InvoiceCert）未运行时打开，确定后启动它
    /// </summary>
    public partial class WSRZLXWindow : Window
    {
        public WSRZLXWindow()
        {
            InitializeComponent();
            tbMessage.Text = CommonInfowithChina.MSG_INFO_UC_WSRZ_LXXZ;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Plain concatenation depends on BaseDirectory ending with a directory separator.
                string path = AppDomain.CurrentDomain.BaseDirectory + "InvoiceCert.exe";
                if (!File.Exists(path))
                {
                    Common.ShowMesssgeBoxMibeto("未找到发票认证程序 InvoiceCert.exe。");
                    // When the program is missing, the window stays open after the message. It
                    // also stays open if starting the program throws, because the exception is
                    // only displayed.
                    return;
                }
                Process.Start(path);
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
