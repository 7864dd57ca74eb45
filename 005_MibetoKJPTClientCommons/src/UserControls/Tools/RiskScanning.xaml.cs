/*
 * Window that lists the unfiled-form risks of one enterprise, given by qysh, when it loads.
 * RiskScanningItem.Scan does the filtering, and the window shows the rows with a count summary.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons.UserControls.Tools
{
    /// <summary>
    /// 风险扫描：按企业的申报状态列出未申报的申报表，已过申报截止日期的为逾期未申报
    /// </summary>
    public partial class RiskScanning : BaseWindow
    {
        private readonly string qysh;

        public RiskScanning(string qysh)
        {
            InitializeComponent();
            this.qysh = qysh;
        }

        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                Dictionary<string, EnterpriseReportStatusEntity> status = null;
                // The cached status for qysh comes first. It is fetched anew only when nothing is
                // cached and qysh is the selected enterprise. Otherwise status stays null and the
                // scan finds nothing.
                if (App.EnterpriseReportStatusList != null && App.EnterpriseReportStatusList.ContainsKey(qysh))
                {
                    status = App.EnterpriseReportStatusList[qysh];
                }
                else if (App.SelectedQYXX != null && App.SelectedQYXX.QYSH == qysh)
                {
                    status = Common.GetCompanyStatus(App.SelectedQYXX);
                }
                // Common.GetServerDataTime supplies the day against which deadlines are judged.
                List<RiskScanningItem> items = RiskScanningItem.Scan(status == null ? null : status.Values, Common.GetServerDataTime());
                dgRisk.ItemsSource = items;
                int overdue = items.FindAll(p => p.IsOverdue).Count;
                // For 3 items with 1 overdue, the text reports 3 unfiled and 1 overdue; an empty
                // list gives the no-risk text.
                txtResult.Text = items.Count == 0 ? "纳税人（" + qysh + "）未扫描到申报风险。"
                    : "纳税人（" + qysh + "）有 " + items.Count + " 张申报表未申报，其中 " + overdue + " 张已逾期。";
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
