/*
 * Opens a modal RiskScanning window for the QYSH of App.SelectedQYXX when double-clicked.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.Commons.UserControls.Tools {
    /// <summary>
    /// StartRiskScanning.xaml 的交互逻辑
    /// </summary>
    public partial class StartRiskScanning : UserControl {
        public StartRiskScanning() {
            InitializeComponent();
        }

        private void Label_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            // ShowDialog blocks until that window closes; a null App.SelectedQYXX throws here.
            new RiskScanning(App.SelectedQYXX.QYSH).ShowDialog();
        }
    }
}
