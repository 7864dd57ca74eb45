/*
 * Describes one detail row: the five shared leading members, the ZSXM text, the decimal figures
 * XSE, YDK, YZL, YJSE, CBXSE, SYSL and CBSE, and the BZ remark. Each property is a DataMember with
 * no Name, so its wire name is the property name. Its setter writes the field and then passes that
 * name to RaisePropertyChanged from BaseEntity. Because no getter reads another field, the row
 * performs no arithmetic. With XSE 200 and YDK 50, for example, nothing yields 150; any such
 * figure is assigned from outside.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity : BaseEntity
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

        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        /// <summary>
        /// BBXMBM and BBXMMC are separate strings; neither is looked up or filled from the other.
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
        /// ZSXM has no length or allowed-value check.
        /// </summary>
        private string _ZSXM;
        [DataMember]
        public string ZSXM
        {
            get { return _ZSXM; }
            set { _ZSXM = value; RaisePropertyChanged("ZSXM"); }
        }

        private decimal? _XSE;
        [DataMember]
        public decimal? XSE
        {
            get { return _XSE; }
            set { _XSE = value; RaisePropertyChanged("XSE"); }
        }

        /// <summary>
        /// YDK is stored beside XSE and YZL, but is neither added to nor
        /// subtracted from them here.
        /// </summary>
        private decimal? _YDK;
        [DataMember]
        public decimal? YDK
        {
            get { return _YDK; }
            set { _YDK = value; RaisePropertyChanged("YDK"); }
        }

        private decimal? _YZL;
        [DataMember]
        public decimal? YZL
        {
            get { return _YZL; }
            set { _YZL = value; RaisePropertyChanged("YZL"); }
        }

        /// <summary>
        /// YJSE does not follow YZL or XSE; it keeps the last value assigned.
        /// </summary>
        private decimal? _YJSE;
        [DataMember]
        public decimal? YJSE
        {
            get { return _YJSE; }
            set { _YJSE = value; RaisePropertyChanged("YJSE"); }
        }

        /// <summary>
        /// CBXSE is stored without rounding; a nullable decimal keeps null distinct from 0.
        /// </summary>
        private decimal? _CBXSE;
        [DataMember]
        public decimal? CBXSE
        {
            get { return _CBXSE; }
            set { _CBXSE = value; RaisePropertyChanged("CBXSE"); }
        }

        /// <summary>
        /// SYSL has no range check and no fixed scale; assigning it leaves CBSE and CBXSE
        /// unchanged.
        /// </summary>
        private decimal? _SYSL;
        [DataMember]
        public decimal? SYSL
        {
            get { return _SYSL; }
            set { _SYSL = value; RaisePropertyChanged("SYSL"); }
        }

        /// <summary>
        /// CBSE is not computed from SYSL; it holds only what the caller assigns.
        /// </summary>
        private decimal? _CBSE;
        [DataMember]
        public decimal? CBSE
        {
            get { return _CBSE; }
            set { _CBSE = value; RaisePropertyChanged("CBSE"); }
        }

        /// <summary>
        /// A null BZ is written as a nil element rather than an empty string, and reads back as
        /// null.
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
