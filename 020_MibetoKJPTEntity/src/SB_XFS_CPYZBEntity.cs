using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// One row of the main form: quantities, sales amount and an amount under the name YNSE for a
    /// site and report item.
    /// </summary>
    [DataContract]
    public class SB_XFS_CPYZBEntity : BaseEntity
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
        /// All amounts are nullable decimals, so an empty cell stays null rather than becoming 0.
        /// Callers must handle null before doing arithmetic.
        /// </summary>
        private decimal? _DZSL;
        [DataMember]
        public decimal? TaxableQuantity
        {
            get { return _DZSL; }
            set
            {
                _DZSL = value;
                RaisePropertyChanged("TaxableQuantity");
            }
        }
        private decimal? _BLSLS;
        [DataMember]
        public decimal? BlendedSalesQuantity
        {
            get { return _BLSLS; }
            set
            {
                _BLSLS = value;
                RaisePropertyChanged("BlendedSalesQuantity");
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
        /// The name is kept as it stands because it is also the serialized member name.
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
