/*
 * Lets the user pick one saved history entry from a combo box and passes that choice to
 * ReportLondingClass.ReportLoadingHistroy. The three-argument constructor binds the combo box to a
 * string dictionary, showing each Value and using each Key as the selected value. It also keeps
 * the report dictionary for the confirm button. Confirming sends that dictionary, the selected key
 * and "2" to the loader, shows a loading message, then closes the window.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.Commons.Windows
{
    /// <summary>
    /// HistoryWindow.xaml 的交互逻辑
    /// </summary>
    public partial class HistoryWindow : Window
    {
        /// <summary>
        /// 历史数据Dictionary
        /// </summary>
        private Dictionary<string, Dictionary<object, object>> dicLondingReports = new Dictionary<string, Dictionary<object, object>>();
        /// <summary>
        /// This constructor leaves the combo box unbound and dicLondingReports empty. Only the
        /// three-argument constructor fills them.
        /// </summary>
        public HistoryWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 附带参数构造（标题、待征期历史数据Dictionary、报表历史数据Dictionary）
        /// </summary>
        /// <param name="title"></param>
        /// <param name="dic"></param>
        /// <param name="dicLondingReport"></param>
        public HistoryWindow(string title, Dictionary<string, string> dic, Dictionary<string, Dictionary<object, object>> dicLondingReport)
        {
            InitializeComponent();
            this.tbTitle.Text = title;
            this.cbBCLSJL.ItemsSource = dic;
            this.cbBCLSJL.DisplayMemberPath = "Value";
            this.cbBCLSJL.SelectedValuePath = "Key";
            // Selects the first entry. If the dictionary is empty, nothing is selected.
            this.cbBCLSJL.SelectedIndex = 0;
            this.dicLondingReports = dicLondingReport;
        }

        /// <summary>
        /// 对话框关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 点击确定：窗口关闭并且请求历史数据并回显
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, RoutedEventArgs e)
        {
            // Because of SelectedValuePath, SelectedValue is the Key of the chosen pair, not its
            // displayed Value.
            ReportLondingClass.ReportLoadingHistroy(dicLondingReports, this.cbBCLSJL.SelectedValue.ToString(), "2");
            Common.ShowMesssgeBoxMibeto("正在加载历史数据中......");
            this.Close();
        }
    }
}
