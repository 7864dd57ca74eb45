/*
 * Holds one detail row of string amounts (BHSXSE, HSXSE, QBHSSR, BQKCE, ZJ) and a nullable ID.
 * Each setter writes its field and then raises a change, using a literal of the property name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBFB1MX:实体类
    /// </summary>
    public class M_SMALL_ZZSSBFB1MXEntity : BaseEntity
    {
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
        /// HSXSE and BHSXSE are separate fields. Setting one does not update or notify the other.
        /// </summary>
        private string _HSXSE;
        public string HSXSE
        {
            get { return _HSXSE; }
            set { _HSXSE = value; RaisePropertyChanged("HSXSE"); }
        }

        /// <summary>
        /// Defaults to null rather than 0.
        /// </summary>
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
