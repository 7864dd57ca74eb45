using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// One row of the battery schedule with two amounts per site and report item.
    /// </summary>
    [DataContract]
    public class SB_XFS_DCFB2Entity : BaseEntity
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
        /// Both amounts are independently nullable. Nothing here relates one to the other.
        /// </summary>
        private decimal? _FJMSDC;
        [DataMember]
        public decimal? ReducedTaxAmount
        {
            get { return _FJMSDC; }
            set
            {
                _FJMSDC = value;
                RaisePropertyChanged("ReducedTaxAmount");
            }
        }
        private decimal? _JMSDC;
        [DataMember]
        public decimal? ReductionAmount
        {
            get { return _JMSDC; }
            set
            {
                _JMSDC = value;
                RaisePropertyChanged("ReductionAmount");
            }
        }
    }
}
