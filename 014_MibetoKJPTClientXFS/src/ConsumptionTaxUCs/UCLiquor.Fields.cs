using System.Collections.Generic;
using System.IO;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// State the pieces of UCLiquor share that no piece declares.
    /// </summary>
    public partial class UCLiquor
    {
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        private Dictionary<string, object> dicReport;
        private EnterpriseReportStatusEntity varReportStatus;
    }
}
