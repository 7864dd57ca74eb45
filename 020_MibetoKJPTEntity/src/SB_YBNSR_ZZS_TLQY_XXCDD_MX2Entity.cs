/*
 * Serves as a serializable, change-notifying record for one detail row: the five shared leading
 * members, then FPDM, JE, JXSE, RZJHYF and BZ. Each property wraps a private field and is a
 * DataMember named after itself. Each setter stores the value and then calls BaseEntity's
 * RaisePropertyChanged with the matching name, with no equality check first. Neither setters nor
 * getters validate or convert anything.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }

        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        /// <summary>
        /// CZWDXH takes a nullable short; assigning an int needs a cast, and values above 32767 do
        /// not fit.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        /// <summary>
        /// BBXMBM and BBXMMC are independent strings; setting one does not look up or change the
        /// other.
        /// </summary>
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }

        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }

        /// <summary>
        /// FPDM is free text with no length or format check here.
        /// </summary>
        private string _FPDM;
        [DataMember]
        public string FPDM
        {
            get { return _FPDM; }
            set { _FPDM = value; RaisePropertyChanged("FPDM"); }
        }

        /// <summary>
        /// JE and JXSE are set independently; nothing here checks or derives one from the
        /// other.
        /// </summary>
        private decimal? _JE;
        [DataMember]
        public decimal? JE
        {
            get { return _JE; }
            set { _JE = value; RaisePropertyChanged("JE"); }
        }

        private decimal? _JXSE;
        [DataMember]
        public decimal? JXSE
        {
            get { return _JXSE; }
            set { _JXSE = value; RaisePropertyChanged("JXSE"); }
        }

        /// <summary>
        /// RZJHYF is a plain string, so no date or period parsing happens on assignment and any
        /// text is accepted.
        /// </summary>
        private string _RZJHYF;
        [DataMember]
        public string RZJHYF
        {
            get { return _RZJHYF; }
            set { _RZJHYF = value; RaisePropertyChanged("RZJHYF"); }
        }

        /// <summary>
        /// A null BZ is sent as a nil element, not as an empty string.
        /// </summary>
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }

    }
}
