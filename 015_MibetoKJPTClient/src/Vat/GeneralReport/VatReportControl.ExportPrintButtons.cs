/*
 * Handles the export and print buttons of the VAT report control, and fetches filtered report rows
 * from the remote service. Export builds a save path from the period start month, writes the
 * workbook through ExportExcel, then confirms with a message box. Print hands off to PrintLoading.
 * Both handlers catch any exception and show it in a system error box instead of letting it
 * escape.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {

        /// <summary>
        /// Sends the logged-in user's entity and the filter entity to the service and returns the
        /// rows as a list. Returns null, not an empty list, when the service gives null.
        /// </summary>
        public List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> ScreenSB_YBNSR_ZZS_DLQY_CDD_BT(SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient()) //开启服务
                {
                    var lists = client.ScreenSB_YBNSR_ZZS_DLQY_CDD_BT(App.loginResultEntity.userEntity, entity);
                    // The client is aborted right after the call, so only the already received
                    // array is used below.
                    client.Abort();
                    if (lists != null)
                    {
                        return lists.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Convert.ToDateTime throws when the period start text cannot be parsed, and the
                // catch below reports it.
                string filename = Commons.Common.ExcelGetSavePath("增值税一般纳税人报表（" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy年MM月") + "）");
                // A null or empty path skips the export and shows no message.
                if (!string.IsNullOrEmpty(filename))
                {
                    ExportExcel(filename);
                    Commons.Common.ShowMesssgeBoxMibeto(Commons.MibetoMessageType.Info, "导出Excel成功。", "温馨提示", Commons.MibetoMessageButtonType.OK, new ButtonMessage()
                    {
                        okMessage = "知道了"
                    });
                }
            }
            catch(Exception ex)
            {
                Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
