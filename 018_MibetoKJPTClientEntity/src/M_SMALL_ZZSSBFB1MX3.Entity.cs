using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBFB1MX3:实体类
    /// </summary>
    public class M_SMALL_ZZSSBFB1MX3Entity : BaseEntity
    {
        /// <summary>
        /// Sales are kept both including and excluding tax as independent strings. Nothing keeps
        /// the two consistent.
        /// </summary>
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
        /// Setting this does not raise a change for QBHSSR or ZJ, so any
        /// derived display has to be refreshed by the caller.
        /// </summary>
        private string _HSXSE;
        public string HSXSE
        {
            get { return _HSXSE; }
            set { _HSXSE = value; RaisePropertyChanged("HSXSE"); }
        }

        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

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
