using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// One row of the battery main form for a site and report item.
    /// </summary>
    [DataContract]
    public class SB_XFS_DCZBEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string RowKey
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("RowKey");
            }
        }
        private string _CZWDBH;
        [DataMember]
        public string SiteCode
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("SiteCode");
            }
        }
        private short? _CZWDXH;
        [DataMember]
        public short? SiteSequence
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("SiteSequence");
            }
        }
        private string _BBXMBM;
        [DataMember]
        public string ReportItemCode
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("ReportItemCode");
            }
        }
        private string _BBXMMC;
        [DataMember]
        public string ReportItemName
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("ReportItemName");
            }
        }
        /// <summary>
        /// This is a nullable decimal and is stored as given. Nothing here checks its range.
        /// </summary>
        private decimal? _SYSL;
        [DataMember]
        public decimal? SYSL
        {
            get { return _SYSL; }
            set
            {
                _SYSL = value;
                RaisePropertyChanged("SYSL");
            }
        }
        private decimal? _XSSL;
        [DataMember]
        public decimal? SalesQuantity
        {
            get { return _XSSL; }
            set
            {
                _XSSL = value;
                RaisePropertyChanged("SalesQuantity");
            }
        }
        private decimal? _XSE;
        [DataMember]
        public decimal? SalesAmount
        {
            get { return _XSE; }
            set
            {
                _XSE = value;
                RaisePropertyChanged("SalesAmount");
            }
        }
        /// <summary>
        /// This is a separate stored value. Changing SYSL or SalesAmount neither recomputes it nor
        /// raises a change for it.
        /// </summary>
        private decimal? _YNSE;
        [DataMember]
        public decimal? YNSE
        {
            get { return _YNSE; }
            set
            {
                _YNSE = value;
                RaisePropertyChanged("YNSE");
            }
        }
    }
}
