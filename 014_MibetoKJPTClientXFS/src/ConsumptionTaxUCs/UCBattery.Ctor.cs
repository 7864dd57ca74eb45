using System;
using System.ComponentModel;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// The constructor and the loading worker of UCBattery, as in its siblings (UCXQC, UCTL): the
    /// view is built, then LoadReportFunc, which does its screen work through the Dispatcher, runs
    /// on a background worker behind the loading window.
    /// </summary>
    public partial class UCBattery : UserControl
    {
        public UCBattery()
        {
            InitializeComponent();
            lbPullDownMenu.ItemsSource = menuList;
            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
            ReportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
            ReportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
            ReportLoadingWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 报表基础数据加载
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow = new LoadlingWindow("正在提取您在国税系统的基础数据，请稍候……");
                    ldwindow.Topmost = true;
                    ldwindow.Show();
                }));
                LoadReportFunc();
            }
            catch (Exception ex)
            {
                this.Dispatcher.Invoke(new Action(() => Common.ShowSystemErrorMesssgeBoxMibeto(ex)));
            }
        }

        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
