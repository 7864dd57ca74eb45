/*
 * Holds one row with five identifying fields and four nullable decimal amounts, SYSL, XSSL, XSE
 * and YNSE, as a data-contract entity on BaseEntity. Each setter stores the value and then calls
 * RaisePropertyChanged with the property name. A deserialized object therefore makes one such call
 * for each member present in the input.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_XFS_DCZBEntity : BaseEntity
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
        /// The short? type limits values to -32768 through 32767. An unchecked cast of the int
        /// 40000 would store -25536.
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
        /// SYSL has no range check; negative or very large values are kept exactly as set.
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
        public decimal? XSSL
        {
            get { return _XSSL; }
            set
            {
                _XSSL = value;
                RaisePropertyChanged("XSSL");
            }
        }
        /// <summary>
        /// An unset XSE stays null, so a caller's product such as XSE * SYSL is null rather than 0
        /// until both are set.
        /// </summary>
        private decimal? _XSE;
        [DataMember]
        public decimal? XSE
        {
            get { return _XSE; }
            set
            {
                _XSE = value;
                RaisePropertyChanged("XSE");
            }
        }
        /// <summary>
        /// This is a separate stored value. Changing SYSL or XSE neither recomputes it nor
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
