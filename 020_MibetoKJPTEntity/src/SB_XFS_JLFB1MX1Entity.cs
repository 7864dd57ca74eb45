using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// A single liquor schedule detail line that holds one amount for a site and report item.
    /// </summary>
    [DataContract]
    public class SB_XFS_JLFB1MX1Entity : BaseEntity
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
        /// This is nullable, so a line left blank serializes as null rather than 0.
        /// </summary>
        private decimal? _NR;
        [DataMember]
        public decimal? ContentAmount
        {
            get { return _NR; }
            set
            {
                _NR = value;
                RaisePropertyChanged("ContentAmount");
            }
        }
    }
}
