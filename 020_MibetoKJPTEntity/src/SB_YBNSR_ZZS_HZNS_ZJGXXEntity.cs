/*
 * Holds one row of the five leading members seen in each class here, followed by three XM/JE
 * string pairs numbered 1 to 3. Every property is a DataMember under its own name. Each setter
 * stores its field and then calls BaseEntity's RaisePropertyChanged with that name, without
 * comparing old and new values. Nothing is derived, parsed or checked, so the row is only as
 * consistent as the code that fills it.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_YBNSR_ZZS_HZNS_ZJGXXEntity : BaseEntity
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
        /// CZWDXH is nullable, so an unset row serializes it as nil rather than 0.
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

        /// <summary>
        /// XM1 pairs with JE1 only by its number; setting XM1 leaves JE1 as it was, and the same
        /// holds for pairs 2 and 3.
        /// </summary>
        private string _XM1;
        [DataMember]
        public string XM1
        {
            get { return _XM1; }
            set { _XM1 = value; RaisePropertyChanged("XM1"); }
        }

        /// <summary>
        /// The JE fields are strings, not decimals. Text such as "1,000.50" or an empty string is
        /// stored exactly as given, and no numeric parsing, rounding or sign check happens here.
        /// </summary>
        private string _JE1;
        [DataMember]
        public string JE1
        {
            get { return _JE1; }
            set { _JE1 = value; RaisePropertyChanged("JE1"); }
        }

        private string _XM2;
        [DataMember]
        public string XM2
        {
            get { return _XM2; }
            set { _XM2 = value; RaisePropertyChanged("XM2"); }
        }

        private string _JE2;
        [DataMember]
        public string JE2
        {
            get { return _JE2; }
            set { _JE2 = value; RaisePropertyChanged("JE2"); }
        }

        private string _XM3;
        [DataMember]
        public string XM3
        {
            get { return _XM3; }
            set { _XM3 = value; RaisePropertyChanged("XM3"); }
        }

        private string _JE3;
        [DataMember]
        public string JE3
        {
            get { return _JE3; }
            set { _JE3 = value; RaisePropertyChanged("JE3"); }
        }

    }
}
