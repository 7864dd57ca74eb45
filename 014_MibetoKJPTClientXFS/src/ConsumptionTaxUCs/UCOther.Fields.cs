using System.Collections.Generic;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// State the pieces of UCOther share that no piece declares.
    /// </summary>
    public partial class UCOther
    {
        private Dictionary<string, object> dicReport;
    }
}
