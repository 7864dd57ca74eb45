/*
 * Holds a record of string fields and a nullable ID, plus a method lookup that the constructor
 * takes from CommonContent.PriceFunctionListView. Each setter stores its value and then calls
 * BaseEntity's RaisePropertyChanged with the property's name. The class has no DJFF field, and its
 * party-name field is FJWGLFFMC. GJDQ, GJDQDM and the PriceFunction properties are each stored
 * separately, with no lookup or synchronisation between them.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_NDGLYWWL004MX3Entity : BaseEntity
    {
        /// <summary>
        /// This is a reference to the dictionary handed in; nothing here copies it.
        /// </summary>
        private Dictionary<string, string> priceFunctionList;
        private string priceFunctionkey;
        private string priceFunctionvalue;
        private string _GJDQDM;
        /// <summary>
        /// The constructor leaves dicXZGJDQ null until a caller assigns it.
        /// </summary>
        private Dictionary<string, string> _dicXZGJDQ;
        private string _ZJ;
        private string _BZ;
        private string _FJWGLFFMC;
        private string _GJDQ;
        private int? _ID;
        private string _JYJE;
        


        public M_SB_NDGLYWWL004MX3Entity()
        {
            // Assigning through the property raises a notification during construction and keeps
            // the reference exactly as returned.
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
                // The key is stored with no check against PriceFunctionList.
                priceFunctionkey = value;
                RaisePropertyChanged("PriceFunctionKey");
            }
        }

        public string PriceFunctionValue
        {

            get { return priceFunctionvalue; }
            set
            {
                // PriceFunctionValue is stored on its own and is not looked up from any key.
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
                // Changing GJDQ does not update GJDQDM.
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
                // JYJE is kept as raw text, with no numeric conversion or range check.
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
                // Replacing the dictionary always raises the notification, whether the new value
                // is null or the same reference.
                _dicXZGJDQ = value;
                RaisePropertyChanged("dicXZGJDQ");
            }
        }
    }
}
