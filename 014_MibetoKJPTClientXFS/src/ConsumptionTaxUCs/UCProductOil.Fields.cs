using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// State the pieces of UCProductOil share that no piece declares.
    /// </summary>
    public partial class UCProductOil
    {
        private EnterpriseReportStatusEntity varReportStatus;
    }
}
