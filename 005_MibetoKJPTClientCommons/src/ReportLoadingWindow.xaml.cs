using System;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Progress window of the batch loads: callers show it, report progress from their worker
    /// thread through loading, and it closes itself when the count is complete.
    /// </summary>
    public partial class ReportLoadingWindow : Window
    {
        public ReportLoadingWindow()
        {
            InitializeComponent();
        }

        public ReportLoadingWindow(string message)
        {
            InitializeComponent();
            tbMessage.Text = message;
        }

        /// <param name="isRun">the callers pass true when the load starts at once</param>
        public ReportLoadingWindow(bool isRun)
        {
            InitializeComponent();
        }

        /// <param name="count">how many enterprises the batch goes through; the callers then report
        /// each step with loading(i, count)</param>
        public ReportLoadingWindow(int count)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows current of total; at current &gt;= total the window closes. pause (ms) lets the
        /// window repaint between steps. Safe to call from any thread.
        /// </summary>
        public void loading(int current, int total, int pause = 0)
        {
            Dispatcher.Invoke(new Action(() =>
            {
                pbLoading.Value = total > 0 ? Math.Min(100, current * 100 / total) : 100;
                if (current >= total && IsLoaded)
                {
                    Close();
                }
            }));
            if (pause > 0)
            {
                System.Threading.Thread.Sleep(pause);
            }
        }

        /// <summary>
        /// As loading(current, total), with a new message shown first.
        /// </summary>
        public void loading(int current, int total, string message)
        {
            Dispatcher.Invoke(new Action(() => tbMessage.Text = message));
            loading(current, total);
        }
    }
}
