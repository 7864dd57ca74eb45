/*
 * Models one detail row: the five shared leading members, the ZSXM text, and the decimal figures
 * XSE, YZL, YJSE, CBXSE, SL, CBSE and TLJSJJ. Each property is a DataMember under its own name.
 * Its setter assigns the backing field first and then calls RaisePropertyChanged from BaseEntity
 * with that name, so a handler reading the property sees the new value. The entity computes
 * nothing. For example, with CBXSE 100 and SL 0.06, CBSE remains whatever was last assigned,
 * possibly null, until the caller sets it. Because no DataMember sets Order, the serializer writes
 * these members alphabetically.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity : BaseEntity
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
        /// ZSXM is free text; nothing checks it against a list of allowed values.
        /// </summary>
        private string _ZSXM;
        [DataMember]
        public string ZSXM
        {
            get { return _ZSXM; }
            set { _ZSXM = value; RaisePropertyChanged("ZSXM"); }
        }

        /// <summary>
        /// XSE and the other decimals are nullable, so a missing figure stays null instead of
        /// becoming 0.
        /// </summary>
        private decimal? _XSE;
        [DataMember]
        public decimal? XSE
        {
            get { return _XSE; }
            set { _XSE = value; RaisePropertyChanged("XSE"); }
        }

        private decimal? _YZL;
        [DataMember]
        public decimal? YZL
        {
            get { return _YZL; }
            set { _YZL = value; RaisePropertyChanged("YZL"); }
        }

        /// <summary>
        /// YJSE is also stored as given and does not follow YZL.
        /// </summary>
        private decimal? _YJSE;
        [DataMember]
        public decimal? YJSE
        {
            get { return _YJSE; }
            set { _YJSE = value; RaisePropertyChanged("YJSE"); }
        }

        /// <summary>
        /// CBXSE is not derived from XSE; the two can hold unrelated values.
        /// </summary>
        private decimal? _CBXSE;
        [DataMember]
        public decimal? CBXSE
        {
            get { return _CBXSE; }
            set { _CBXSE = value; RaisePropertyChanged("CBXSE"); }
        }

        /// <summary>
        /// No range or scale is enforced on the rate, and setting it does not change CBSE or
        /// CBXSE.
        /// </summary>
        private decimal? _SL;
        [DataMember]
        public decimal? SL
        {
            get { return _SL; }
            set { _SL = value; RaisePropertyChanged("SL"); }
        }

        /// <summary>
        /// CBSE keeps the exact decimal assigned, without rounding to any number of places.
        /// </summary>
        private decimal? _CBSE;
        [DataMember]
        public decimal? CBSE
        {
            get { return _CBSE; }
            set { _CBSE = value; RaisePropertyChanged("CBSE"); }
        }

        /// <summary>
        /// Stored separately from XSE and YZL; assigning it adjusts neither.
        /// </summary>
        private decimal? _TLJSJJ;
        [DataMember]
        public decimal? TLJSJJ
        {
            get { return _TLJSJJ; }
            set { _TLJSJJ = value; RaisePropertyChanged("TLJSJJ"); }
        }

    }
}
