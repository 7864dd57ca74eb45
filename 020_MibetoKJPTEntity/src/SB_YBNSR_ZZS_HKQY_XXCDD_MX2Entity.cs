/*
 * Models one detail row as a serializable, change-notifying record with no logic of its own. Each
 * property wraps a private field and is a DataMember with no Name or Order. Its setter stores the
 * value, then passes the property's own name to RaisePropertyChanged inherited from BaseEntity.
 * DataContractSerializer therefore uses the property names on the wire and, lacking Order, writes
 * the members alphabetically rather than in declaration order.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity : BaseEntity
    {
        /// <summary>
        /// The setter compares nothing, so assigning the same ZJ twice calls RaisePropertyChanged
        /// twice.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // Renaming the property alone changes its serialized member name while this literal
            // keeps reporting the old one, so both must be edited together.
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
        /// As a nullable short, CZWDXH holds -32768 through 32767 or null; an int must be cast
        /// before assignment.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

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

        private string _FPDM;
        [DataMember]
        public string FPDM
        {
            get { return _FPDM; }
            set { _FPDM = value; RaisePropertyChanged("FPDM"); }
        }

        /// <summary>
        /// JE and JXSE keep exactly the decimal assigned, with no rounding, and null stays distinct
        /// from 0.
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

        private string _RZJHYF;
        [DataMember]
        public string RZJHYF
        {
            get { return _RZJHYF; }
            set { _RZJHYF = value; RaisePropertyChanged("RZJHYF"); }
        }

        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }

    }
}
