/*
 * Holds one summary row with two text keys, a nullable short number, a code and name, and five
 * nullable decimal amounts. Each property wraps a private field, and its setter stores the value
 * and then calls RaisePropertyChanged with the property's name. Only the properties are
 * DataMember, so serialization covers them and not the fields.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_XFS_QTZBEntity : BaseEntity
    {
        private String _ZJ;
        private String _CZWDBH;
        private Nullable<Int16> _CZWDXH;
        private String _BBXMBM;
        private String _BBXMMC;
        /// <summary>
        /// These are five nullable decimals. Nothing here derives XSE or YNSE from DZSL, BLSLS or
        /// XSSL, so whoever fills the object sets each one.
        /// </summary>
        private Nullable<Decimal> _DZSL;
        private Nullable<Decimal> _BLSLS;
        private Nullable<Decimal> _XSSL;
        private Nullable<Decimal> _XSE;
        private Nullable<Decimal> _YNSE;

        [DataMember]
        public String ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        [DataMember]
        public String CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        [DataMember]
        public Nullable<Int16> CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        [DataMember]
        public String BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        [DataMember]
        public String BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        [DataMember]
        public Nullable<Decimal> DZSL
        {
            get { return _DZSL; }
            set { _DZSL = value; RaisePropertyChanged("DZSL"); }
        }
        [DataMember]
        public Nullable<Decimal> BLSLS
        {
            get { return _BLSLS; }
            set { _BLSLS = value; RaisePropertyChanged("BLSLS"); }
        }
        [DataMember]
        public Nullable<Decimal> XSSL
        {
            get { return _XSSL; }
            set { _XSSL = value; RaisePropertyChanged("XSSL"); }
        }
        [DataMember]
        public Nullable<Decimal> XSE
        {
            get { return _XSE; }
            set { _XSE = value; RaisePropertyChanged("XSE"); }
        }
        [DataMember]
        public Nullable<Decimal> YNSE
        {
            get { return _YNSE; }
            // As with every setter here, YNSE raises the notification after storing, even when the
            // new value equals the old.
            set { _YNSE = value; RaisePropertyChanged("YNSE"); }
        }
    }
}
