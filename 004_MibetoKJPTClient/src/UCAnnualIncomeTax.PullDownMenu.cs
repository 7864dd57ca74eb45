/*
 * Drives the pull-down menu rows of the annual income tax control. Each row is a StackPanel with
 * an Image as its first child and a Label as its second, and both handlers choose what to do by
 * matching the label's text. When the mouse leaves a row, the row is reset to a white background,
 * black text and its normal icon. On a left-button release the popup closes and the chosen command
 * runs. Any exception in either handler is shown in the shared system error message box and is not
 * rethrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.ServiceModel;
using System.Windows.Media.Animation;
using System.Diagnostics;
using System.Windows.Markup;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl, IComponentConnector, IStyleConnector
    {
        #region 成员菜单

        /// <summary>
        /// 菜单鼠标移除状态
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                // The sender is expected to be the row StackPanel, and the child indexes assume
                // the image is at 0 and the label at 1.
                StackPanel spMenu = sender as StackPanel;
                spMenu.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
                Label lblMenuCaption = spMenu.Children[1] as Label;

                Image imgMenu = spMenu.Children[0] as Image;
                if (imgMenu != null && lblMenuCaption != null)
                {
                    // The caption text selects which relative image resource restores the icon,
                    // and a caption with no case keeps its current icon.
                    switch (lblMenuCaption.Content.ToString())
                    {
                        case "报税向导": imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative)); break;
                        case "填写说明": imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative)); break;
                        case "数据导入": imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative)); break;
                        case "手工申报": imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative)); break;
                        case "打印报表": imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative)); break;
                        default: break;
                    }
                }

                // This is checked separately so the text colour is reset even when the icon step
                // was skipped because the image was missing.
                if (lblMenuCaption != null)
                {
                    lblMenuCaption.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 菜单点击事件
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed before the command runs, so it does not stay open while a
                // window, document or dialog opens.
                ppMenu.IsOpen = false;
                StackPanel spMenu = sender as StackPanel;
                Label lblMenuCaption = spMenu.Children[1] as Label;
                switch (lblMenuCaption.Content.ToString())
                {
                    case "报税向导":
                        wcMainWindow.ShowGuideMenuWindow("AnnualIncomeTax", tcConsumptionTaxLiquor);
                        break;
                    case "填写说明":
                        // Opens the instructions document from a folder under the application base
                        // directory, using the system's default handler for .doc files.
                        Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\AnnualIncomeTax\\《中华人民共和国企业所得税年度纳税申报表》填报说明.doc");
                        break;
                    case "打印报表":
                        PrintLoading();
                        break;
                    case "导出Excel":
                        // Both period dates come from the report status entry keyed first by the
                        // selected enterprise's QYSH and then by PZZLDM, and are reformatted as
                        // year, month and day text; only the end date goes into the suggested file
                        // name.
                        string sStartDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ).ToString("yyyy年MM月dd日");
                        string sEndDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ).ToString("yyyy年MM月dd日");
                        string sSavePath = Common.ExcelGetSavePath("企业所得税年报纳税申报表（A类，截止" + sEndDate + "）");
                        // A null path means no save location was chosen, so nothing is exported
                        // and no success message is shown.
                        if (sSavePath != null)
                        {
                            ExportExcel(sSavePath);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                        }

                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
    }
}
