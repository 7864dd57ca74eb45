using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// The report grids the pieces of UCBattery share.
    /// </summary>
    public partial class UCBattery
    {
        private ReportDataGrid<BatteryZBEntity> rdgBatteryZB;
        private ReportDataGrid<BatteryFB1Entity> rdgBatteryFB1;
        private ReportDataGrid<LiquorJMSBMXEntity> rdgBatteryJMSBMX;
    }
}
