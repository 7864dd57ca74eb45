using System;
using System.Windows;
using Mibeto.KJPT.ClientEntity.GeneralEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// The client's receiver of the BravatorMiddleWare messages no window takes (set as
        /// BravatorMiddleWare.ClientReceiver at the program's start), run on the UI thread: the
        /// prompts (text, title) show in the client's message box, an error box when the title is
        /// "错误"; JumpTab, WindowWebBrower, OpenUCNSSBZC (registration number, function node) and
        /// NavigationMessage, Message_NetHallReportaion, Message_NetHallGoToInternetHallPage
        /// (function node) open the node. The other types report to a host window and are left
        /// alone.
        /// </summary>
        public static void ReceiveTaxMessage(MibetoTaxMessage taxMessage, object[] parObjects)
        {
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                switch (taxMessage)
                {
                    case MibetoTaxMessage.ShowDialog:
                    case MibetoTaxMessage.WindowAlert:
                    case MibetoTaxMessage.UserMessage:
                    case MibetoTaxMessage.MessageBox:
                    case MibetoTaxMessage.错误窗口:
                    case MibetoTaxMessage.Message:
                    case MibetoTaxMessage.show_warningMessage:
                    case MibetoTaxMessage.辅助工具软件_弹出消息框:
                    case MibetoTaxMessage.ToastMessage:
                    case MibetoTaxMessage.Message_ErrorReport:
                    case MibetoTaxMessage.ShowMessageBox:
                    case MibetoTaxMessage.MSG_PopMSgBox:
                    case MibetoTaxMessage.ErrorMessage:
                    case MibetoTaxMessage.ReportErrorMes:
                        string title = Convert.ToString(parObjects[1]);
                        if (title == "错误")
                            ShowErrorMesssgeBoxMibeto(Convert.ToString(parObjects[0]), title);
                        else
                            ShowMesssgeBoxMibeto(Convert.ToString(parObjects[0]), title);
                        break;
                    case MibetoTaxMessage.JumpTab:
                    case MibetoTaxMessage.WindowWebBrower:
                    case MibetoTaxMessage.OpenUCNSSBZC:
                        OpenFunctionNode(Convert.ToString(parObjects[0]), Convert.ToString(parObjects[1]));
                        break;
                    case MibetoTaxMessage.NavigationMessage:
                    case MibetoTaxMessage.Message_NetHallReportaion:
                    case MibetoTaxMessage.Message_NetHallGoToInternetHallPage:
                        OpenFunctionNode(null, Convert.ToString(parObjects[0]));
                        break;
                }
            }));
        }

        /// <summary>
        /// Opens a function node of the login's menu (AppConfigManager.TheMainConfig) in the main
        /// tab control, as the guide tree opens it: the class and file its JDSX names (Action,
        /// ActionFile) under its Title, else its name. A registration number of the batch
        /// enterprises (dicBatchDjxh) first becomes the selected enterprise, as the batch screens
        /// select it. A node the menu does not hold opens nothing.
        /// </summary>
        public static void OpenFunctionNode(string djxh, string nodeId)
        {
            MainConfigEntity node = AppConfigManager.TheMainConfig == null ? null : AppConfigManager.TheMainConfig.Find(p => p.ID == nodeId);
            if (node == null || tabControl == null) return;
            if (djxh != null && dicBatchDjxh.ContainsKey(djxh))
            {
                App.SelectedQYXX = dicBatchDjxh[djxh];
            }
            string title = node.JDMC, action = null, actionFile = null;
            foreach (ResolveResultEntity item in AppConfigManager.ResolveString(node.JDSX ?? ""))
            {
                if (item.Name == "Title") title = item.Value;
                else if (item.Name == "Action") action = item.Value;
                else if (item.Name == "ActionFile") actionFile = item.Value;
            }
            if (action == null) return;
            OpenNodeFunc(tabControl, title, action, node.ID, actionFile);
        }
    }
}
