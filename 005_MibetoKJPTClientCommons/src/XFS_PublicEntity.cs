namespace Mibeto.KJPT.Client.Commons
{
    public class XFS_PublicEntity
    {
        /// <summary>
        /// Nullable so a line not yet saved can carry no ID rather than zero.
        /// </summary>
        public int? ID { set; get; }
        public string ZSPMMC { set; get; }
        public string BBXMBM { set; get; }
        public string DESL { set; get; }
        /// <summary>
        /// Amounts are kept as strings, so any arithmetic needs parsing first.
        /// </summary>
        public string BLSL { set; get; }
        public string YNSE { set; get; }
        public SetRowCJOrCL RowCJORCL { set; get; }
        /// <summary>
        /// The grid row (as text) the entry belongs to, and its fifth column; ReportInitClass matches on them.
        /// </summary>
        public string Tag { set; get; }
        public string Column5 { set; get; }
    }
}
