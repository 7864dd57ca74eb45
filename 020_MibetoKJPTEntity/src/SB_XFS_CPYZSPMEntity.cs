using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// This is a lookup row pairing a levy item code with its name and related attributes. Unlike
    /// the schedule rows, it has no SiteSequence.
    /// </summary>
    [DataContract]
    public class SB_XFS_CPYZSPMEntity : BaseEntity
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
        private string _ZSPMDM;
        [DataMember]
        public string LevyItemCode
        {
            get { return _ZSPMDM; }
            set
            {
                _ZSPMDM = value;
                RaisePropertyChanged("LevyItemCode");
            }
        }
        private string _ZSPMMC;
        [DataMember]
        public string LevyItemName
        {
            get { return _ZSPMMC; }
            set
            {
                _ZSPMMC = value;
                RaisePropertyChanged("LevyItemName");
            }
        }
        private string _DESL_JLDW;
        [DataMember]
        public string DESL_JLDW
        {
            get { return _DESL_JLDW; }
            set
            {
                _DESL_JLDW = value;
                RaisePropertyChanged("DESL_JLDW");
            }
        }
        /// <summary>
        /// Quantity and DESL are strings, not decimals. Any numeric use needs parsing, and a value
        /// that is empty or not a number must be handled by the caller.
        /// </summary>
        private string _SL;
        [DataMember]
        public string Quantity
        {
            get { return _SL; }
            set
            {
                _SL = value;
                RaisePropertyChanged("Quantity");
            }
        }
        private string _DESL;
        [DataMember]
        public string DESL
        {
            get { return _DESL; }
            set
            {
                _DESL = value;
                RaisePropertyChanged("DESL");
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
        /// <summary>
        /// This is held as a free string. No allowed values are enforced here.
        /// </summary>
        private string _LHorHH;
        [DataMember]
        public string ProductGradeFlag
        {
            get { return _LHorHH; }
            set
            {
                _LHorHH = value;
                RaisePropertyChanged("ProductGradeFlag");
            }
        }
    }
}
