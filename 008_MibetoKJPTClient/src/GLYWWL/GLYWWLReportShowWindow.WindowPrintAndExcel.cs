/*
 * Handles the window's own frame actions (dragging, minimizing, maximizing or restoring, closing)
 * and builds the report pages that both printing and Excel export use. GetPrintPages is the shared
 * source of those pages. It starts a dictionary with the cover and the filling instructions, then
 * passes it through one fill method for each table whose marker text is "☑". Each fill method
 * returns the dictionary used by the next step. Printing stamps the pages with the "已申报" status
 * and shows them in a modal ReportPrintWindow together with dReportStream. Export sends the same
 * pages and the same status to GLYWWLExportExcel.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.GLYWWL
{
    /// <summary>
    /// GLYWWLReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class GLYWWLReportShowWindow : BaseWindow
    {
        /// <summary>
        /// Lets the user drag the window with the left button. The button state is checked first
        /// because DragMove throws InvalidOperationException when the left button is not pressed.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
                {
                    DragMove();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 关闭窗体
        /// <summary>
        /// 最小化窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinWindow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 最大化或恢复窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    // The button style follows the new window state. FindResource throws if the
                    // resource key is missing, and the catch below reports that error.
                    btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as System.Windows.Style;
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as System.Windows.Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 打印
        /// <summary>
        /// Print failures are shown as plain message text through ShowErrorMesssgeBoxMibeto, while
        /// the frame buttons use the system-error helper.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 加载打印预览
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Pages are rebuilt on every print, so any boxes ticked or cleared since the last
                // print are picked up.
                Dictionary<string, PrintPreviewEntity> dBackgroundImage = GetPrintPages();
                // PrintAddSBZT receives the page dictionary and a status string, and the
                // dictionary it returns replaces the local one.
                dBackgroundImage = Common.PrintAddSBZT(dBackgroundImage, "已申报");
                // ShowDialog blocks until the preview window is closed.
                ReportPrintWindow rpw = new ReportPrintWindow(dBackgroundImage, dReportStream);
                rpw.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 打印（及导出Excel）的各页：封面、填报说明和选中的各表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> GetPrintPages()
        {
            try
            {
                // The report period comes from the reportStartDate and reportEndDate fields.
                // ToLongDateString formats them using the current culture.
                DateTime Kssj = reportStartDate;
                DateTime Jssj = reportEndDate;
                Dictionary<string, PrintPreviewEntity> dBackgroundImage = new Dictionary<string, PrintPreviewEntity>();
                // The cover and instructions are always added, whatever is ticked, and each fill
                // method's returned dictionary is carried forward.
                dBackgroundImage = FillFM(dBackgroundImage, Kssj.ToLongDateString(), Jssj.ToLongDateString());
                dBackgroundImage = FillBD(dBackgroundImage, Kssj.ToLongDateString(), Jssj.ToLongDateString());
                // A table is filled only when its marker text is exactly "☑"; any other text,
                // including empty, skips it. The fill methods run in this fixed order. For
                // example, ticking only G101000 and G113010 runs FillFM, FillBD,
                // FillReportBG101000 and FillReportBG113010.
                if (txtG000000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG000000(dBackgroundImage);
                }
                if (txtG100000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG100000(dBackgroundImage);
                }
                if (txtG101000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG101000(dBackgroundImage);
                }
                if (txtG102000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG102000(dBackgroundImage);
                }
                if (txtG103000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG103000(dBackgroundImage);
                }
                if (txtG104000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG104000(dBackgroundImage);
                }
                if (txtG105000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG105000(dBackgroundImage);
                }
                if (txtG106000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG106000(dBackgroundImage);
                }
                if (txtG107000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG107000(dBackgroundImage);
                }
                if (txtG108000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG108000(dBackgroundImage);
                }
                if (txtG109000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG109000(dBackgroundImage);
                }
                if (txtG110000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG110000(dBackgroundImage);
                }
                if (txtG111000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG111000(dBackgroundImage);
                }
                if (txtG112000TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG112000(dBackgroundImage);
                }
                if (txtG113010TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG113010(dBackgroundImage);
                }
                if (txtG113020TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG113020(dBackgroundImage);
                }
                if (txtG114010TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG114010(dBackgroundImage);
                }
                if (txtG114011TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG114011(dBackgroundImage);
                }
                if (txtG114020TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG114020(dBackgroundImage);
                }
                if (txtG114021TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG114021(dBackgroundImage);
                }
                if (txtG114030TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG114030(dBackgroundImage);
                }
                if (txtG114031TB.Text == "☑")
                {
                    dBackgroundImage = FillReportBG114031(dBackgroundImage);
                }
                // When nothing is ticked, the result still holds the cover and instructions pages.
                return dBackgroundImage;
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so the print or export handler reports
                // the error.
                throw;
            }
        }
        #endregion

        #region 导出Excel
        /// <summary>
        /// 执行导出Excel：打印的各页，申报状态同打印（已申报）
        /// </summary>
        /// <param name="savePath">保存路径</param>
        private void ExportExcel(string savePath)
        {
            // Uses the same GetPrintPages as printing, with the same "已申报" status, so the workbook
            // matches the print preview. Any exception from building or writing the pages goes up
            // to btnExcel_Click.
            GLYWWLExportExcel.ExportPrintPages(GetPrintPages(), savePath, "已申报");
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The helper is given the report title as its argument. When it returns a null or
                // empty path, nothing is exported and no message appears.
                string path = Common.ExcelGetSavePath("中华人民共和国企业年度关联业务往来报告表（2016年版）");
                if (!string.IsNullOrEmpty(path))
                {
                    ExportExcel(path);
                    // This message is reached only if ExportExcel returned without throwing.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFO, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.ONE, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                // Export errors, including those raised while building the pages, are shown by
                // their message text only.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion
    }
}
