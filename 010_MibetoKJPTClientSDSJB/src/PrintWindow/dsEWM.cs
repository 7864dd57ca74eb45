using System.Data;

namespace Mibeto.KJPT.Client.SDSJB.PrintWindow
{
    /// <summary>
    /// Typed data set of the QR code image printed on the returns: one row whose DataEWM column
    /// holds the PNG bytes.
    /// </summary>
    public class dsEWM : DataSet
    {
        public class EWMDataTable : DataTable
        {
            public EWMDataTable() : base("EWM")
            {
                Columns.Add("DataEWM", typeof(byte[]));
            }
        }
    }
}
