/*
 * Holds a record of string fields and a nullable ID, plus a method lookup that the constructor
 * takes from CommonContent.PriceFunctionListView. Each setter stores its value and then calls
 * BaseEntity's RaisePropertyChanged with the property's name. DJFF, GJDQ and GJDQDM, and the
 * PriceFunction properties are each stored separately, with no cross-updates or checks between
 * them. The party-name field here is FJWGLFFMC.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_NDGLYWWL003MX6Entity : BaseEntity
    {
        /// <summary>
        /// This is a reference to the dictionary passed in, not a copy of it.
        /// </summary>
        private Dictionary<string, string> priceFunctionList;
        private string priceFunctionkey;
        private string priceFunctionvalue;
        private string _GJDQDM;
        /// <summary>
        /// dicXZGJDQ stays null until assigned, because the constructor does not set it.
        /// </summary>
        private Dictionary<string, string> _dicXZGJDQ;
        private string _ZJ;
        private string _BZ;
        private string _DJFF;
        private string _FJWGLFFMC;
        private string _GJDQ;
        private int? _ID;
        private string _JYJE;




        public M_SB_NDGLYWWL003MX6Entity()
        {
            // The assignment goes through the property, so a PriceFunctionList notification is
            // raised while the object is constructed. The reference is kept as is, so edits made
            // through it reach other holders of the same dictionary.
            PriceFunctionList = CommonContent.PriceFunctionListView;
        }
        public Dictionary<string, string> PriceFunctionList
        {

            get { return priceFunctionList; }
            set
            {
                priceFunctionList = value;
                RaisePropertyChanged("PriceFunctionList");
            }
        }
        public string PriceFunctionKey
        {

            get { return "— —"; }
            set
            {
                // The key is stored with no check against PriceFunctionList, and the value is not
                // looked up.
                priceFunctionkey = value;
                RaisePropertyChanged("PriceFunctionKey");
            }
        }

        public string PriceFunctionValue
        {

            get { return priceFunctionvalue; }
            set
            {
                priceFunctionvalue = value;
                RaisePropertyChanged("PriceFunctionValue");
            }
        }
        //
        // 摘要:
        //     国家或地区代码
        public string GJDQDM
        {



            get
            {
                return this._GJDQDM;
            }
            set
            {
                this._GJDQDM = value;
                base.RaisePropertyChanged("GJDQDM");
            }
        }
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
                this._ZJ = value;
                base.RaisePropertyChanged("ZJ");
            }
        }
        //
        // 摘要:
        //     币种
        public string BZ
        {
            get
            {
                return this._BZ;
            }
            set
            {
                this._BZ = value;
                base.RaisePropertyChanged("BZ");
            }
        }
        //
        // 摘要:
        //     定价方法
        public string DJFF
        {
            get
            {
                return this._DJFF;
            }
            set
            {
                // DJFF is stored on its own; nothing copies a selected key into it.
                this._DJFF = value;
                base.RaisePropertyChanged("DJFF");
            }
        }
        public string FJWGLFFMC
        {
            get
            {
                return this._FJWGLFFMC;
            }
            set
            {
                // This stores the party name in FJWGLFFMC.
                this._FJWGLFFMC = value;
                base.RaisePropertyChanged("FJWGLFFMC");
            }
        }
        //
        // 摘要:
        //     国家或地区
        public string GJDQ
        {
            get
            {
                return this._GJDQ;
            }
            set
            {
                // GJDQDM is not recomputed when GJDQ changes.
                this._GJDQ = value;
                base.RaisePropertyChanged("GJDQ");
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
        //
        // 摘要:
        //     交易金额
        public string JYJE
        {
            get
            {
                return this._JYJE;
            }
            set
            {
                // Stored as text without parsing, so any string is accepted.
                this._JYJE = value;
                base.RaisePropertyChanged("JYJE");
            }
        }

        public Dictionary<string, string> dicXZGJDQ
        {

            get
            {
                return _dicXZGJDQ;
            }
            set
            {
                // Replacing the dictionary swaps the reference and always notifies, even when the
                // value is the same.
                _dicXZGJDQ = value;
                RaisePropertyChanged("dicXZGJDQ");
            }
        }
    }
}
