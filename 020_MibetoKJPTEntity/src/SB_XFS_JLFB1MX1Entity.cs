/*
 * Holds one row with five identifying fields and a single nullable decimal NR, as a data-contract
 * entity on BaseEntity. Each setter stores the value and then calls RaisePropertyChanged with the
 * property name.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_XFS_JLFB1MX1Entity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        /// <summary>
        /// Null and 0 are different values for CZWDXH, and the default nullable comparer sorts null
        /// before 0.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        /// <summary>
        /// NR is the row's only amount. It is serialized as the element NR, after BBXMBM, BBXMMC,
        /// CZWDBH and CZWDXH and before ZJ in alphabetical order.
        /// </summary>
        private decimal? _NR;
        [DataMember]
        public decimal? NR
        {
            get { return _NR; }
            set
            {
                _NR = value;
                RaisePropertyChanged("NR");
            }
        }
    }
}
