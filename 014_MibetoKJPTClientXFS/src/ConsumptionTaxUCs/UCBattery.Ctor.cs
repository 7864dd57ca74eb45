using System.Windows.Controls;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// The constructor of UCBattery. Its pieces hold no loading code (no LoadReportFunc or
    /// loading worker stands in them), so it only builds the view.
    /// </summary>
    public partial class UCBattery : UserControl
    {
        public UCBattery()
        {
            InitializeComponent();
        }
    }
}
