/*
 * Stores one detail row with BHSXSE, HSXSE, QBHSSR, BQKCE and ZJ as strings, plus BY, CZWDBH, a
 * nullable CZWDXH and a nullable ID. It carries the amount fields of M_SMALL_ZZSSBFB1MXEntity
 * together with the CZWD pair and BY. Each setter writes its field and then raises a change by
 * name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBTESTFB1MX2:实体类
    /// </summary>
    public class M_SMALL_ZZSSBTESTFB1MX2Entity : BaseEntity
    {
        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        private string _BHSXSE;
        public string BHSXSE
        {
            get { return _BHSXSE; }
            set { _BHSXSE = value; RaisePropertyChanged("BHSXSE"); }
        }

        private string _BQKCE;
        public string BQKCE
        {
            get { return _BQKCE; }
            set { _BQKCE = value; RaisePropertyChanged("BQKCE"); }
        }

        /// <summary>
        /// No member here reads BY after storing it.
        /// </summary>
        private string _BY;
        public string BY
        {
            get { return _BY; }
            set { _BY = value; RaisePropertyChanged("BY"); }
        }

        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        /// <summary>
        /// Null by default, even when CZWDBH holds text.
        /// </summary>
        private Nullable<System.Int32> _CZWDXH;
        public Nullable<System.Int32> CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        private string _HSXSE;
        public string HSXSE
        {
            get { return _HSXSE; }
            set { _HSXSE = value; RaisePropertyChanged("HSXSE"); }
        }

        /// <summary>
        /// QBHSSR is assigned directly and does not follow HSXSE or BHSXSE. Changing those raises
        /// no change for QBHSSR.
        /// </summary>
        private string _QBHSSR;
        public string QBHSSR
        {
            get { return _QBHSSR; }
            set { _QBHSSR = value; RaisePropertyChanged("QBHSSR"); }
        }

        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
