/*
 * Holds a nullable ID and fourteen strings. The strings are ZJ, BBXMMC, BBXMMC1, QZ, and two
 * parallel groups of five prefixed CR and SR. Each group has JNFGLJYJE, JNGLJYJE, JWFGLJYJE,
 * JWGLJYJE and ZJYJE variants. Each setter stores its value and then calls BaseEntity's
 * RaisePropertyChanged with the property's own name. No property computes CRZJYJE or SRZJYJE from
 * the other four in its group, and no value is parsed. Any totals or cross-checks therefore belong
 * to the caller, and the fields can be filled in any order.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_NDGLYWWL005Entity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// BBXMMC and BBXMMC1 are separate text fields; setting one never changes the other.
        /// </summary>
        private string _BBXMMC;
        private string _BBXMMC1;
        private string _QZ;
        /// <summary>
        /// The CR amounts are strings, so empty, null or non-numeric text is stored unchanged, and
        /// arithmetic must convert each value first.
        /// </summary>
        private string _CRJNFGLJYJE;
        private string _CRJNGLJYJE;
        private string _CRJWFGLJYJE;
        private string _CRJWGLJYJE;
        /// <summary>
        /// CRZJYJE is stored as given rather than summed from the four CR fields before it. If it
        /// is meant to agree with them, the caller must set it after they change.
        /// </summary>
        private string _CRZJYJE;
        /// <summary>
        /// ID is nullable and reads as null until something assigns it.
        /// </summary>
        private int? _ID;
        /// <summary>
        /// The SR group mirrors the CR group field for field, with no link between the two.
        /// </summary>
        private string _SRJNFGLJYJE;
        private string _SRJNGLJYJE;
        private string _SRJWFGLJYJE;
        private string _SRJWGLJYJE;
        /// <summary>
        /// SRZJYJE is not derived from the other SR amounts; like CRZJYJE it holds whatever was
        /// last assigned.
        /// </summary>
        private string _SRZJYJE;

        //
        // 摘要:
        //     主键
        public string ZJ
        {

            get
            {
                return this._ZJ;
            }
            set
            {
                // Storing before notifying means a listener reading ZJ sees the new value. There
                // is no equality check, so repeated assignments notify again.
                this._ZJ = value;
                base.RaisePropertyChanged("ZJ");
            }
        }
        //
        // 摘要:
        //     报表项目名称
        public string BBXMMC
        {
            get
            {
                return this._BBXMMC;
            }
            set
            {
                this._BBXMMC = value;
                base.RaisePropertyChanged("BBXMMC");
            }
        }
        public string BBXMMC1
        {
            get
            {
                return this._BBXMMC1;
            }
            set
            {
                this._BBXMMC1 = value;
                base.RaisePropertyChanged("BBXMMC1");
            }
        }
        public string QZ
        {
            get
            {
                return this._QZ;
            }
            set
            {
                // QZ is plain text with no parsing or range check.
                this._QZ = value;
                base.RaisePropertyChanged("QZ");
            }
        }
        public string CRJNFGLJYJE
        {
            get
            {
                return this._CRJNFGLJYJE;
            }
            set
            {
                this._CRJNFGLJYJE = value;
                base.RaisePropertyChanged("CRJNFGLJYJE");
            }
        }
        public string CRJNGLJYJE
        {
            get
            {
                return this._CRJNGLJYJE;
            }
            set
            {
                this._CRJNGLJYJE = value;
                base.RaisePropertyChanged("CRJNGLJYJE");
            }
        }
        public string CRJWFGLJYJE
        {
            get
            {
                return this._CRJWFGLJYJE;
            }
            set
            {
                this._CRJWFGLJYJE = value;
                base.RaisePropertyChanged("CRJWFGLJYJE");
            }
        }
        public string CRJWGLJYJE
        {
            get
            {
                return this._CRJWGLJYJE;
            }
            set
            {
                this._CRJWGLJYJE = value;
                base.RaisePropertyChanged("CRJWGLJYJE");
            }
        }
        public string CRZJYJE
        {
            get
            {
                return this._CRZJYJE;
            }
            set
            {
                // Assigning a CR amount does not refresh CRZJYJE, so nothing keeps the two in
                // step.
                this._CRZJYJE = value;
                base.RaisePropertyChanged("CRZJYJE");
            }
        }
        //
        // 摘要:
        //     ID
        public int? ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
                base.RaisePropertyChanged("ID");
            }
        }
        public string SRJNFGLJYJE
        {

            get
            {
                return this._SRJNFGLJYJE;
            }
            set
            {
                this._SRJNFGLJYJE = value;
                base.RaisePropertyChanged("SRJNFGLJYJE");
            }

        }
        public string SRJNGLJYJE
        {
            get
            {
                return this._SRJNGLJYJE;
            }
            set
            {
                this._SRJNGLJYJE = value;
                base.RaisePropertyChanged("SRJNGLJYJE");
            }
        }
        public string SRJWFGLJYJE
        {

            get
            {
                return this._SRJWFGLJYJE;
            }
            set
            {
                this._SRJWFGLJYJE = value;
                base.RaisePropertyChanged("SRJWFGLJYJE");
            }
        }
        public string SRJWGLJYJE
        {

            get
            {
                return this._SRJWGLJYJE;
            }
            set
            {
                this._SRJWGLJYJE = value;
                base.RaisePropertyChanged("SRJWGLJYJE");
            }
        }
        public string SRZJYJE
        {

            get
            {
                return this._SRZJYJE;
            }
            set
            {
                // The literal passed must stay equal to the property name if the property is
                // renamed.
                this._SRZJYJE = value;
                base.RaisePropertyChanged("SRZJYJE");
            }
        }

    }
}
