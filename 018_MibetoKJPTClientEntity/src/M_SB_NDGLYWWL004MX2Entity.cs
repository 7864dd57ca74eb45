/*
 * Holds a record of string fields and a nullable ID, plus a method lookup that the constructor
 * takes from CommonContent.PriceFunctionListView. Each setter stores its value and then calls
 * BaseEntity's RaisePropertyChanged with the property's name. The class has no DJFF field, so
 * PriceFunctionKey and PriceFunctionValue are the only places a method choice is kept, and neither
 * is checked against the lookup or updated from the other. GJDQ and GJDQDM are likewise stored
 * independently.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_NDGLYWWL004MX2Entity : BaseEntity
    {
        /// <summary>
        /// This holds the dictionary reference as given, with no copy made.
        /// </summary>
        private Dictionary<string, string> priceFunctionList;
        private string priceFunctionkey;
        private string priceFunctionvalue;
        private string _GJDQDM;
        /// <summary>
        /// dicXZGJDQ is null until a caller assigns it, because the constructor does not.
        /// </summary>
        private Dictionary<string, string> _dicXZGJDQ;
        private string _ZJ;
        private string _BZ;
        private string _GJDQ;
        private int? _ID;
        private string _JWGLFFMC;
        private string _JYJE;






        public M_SB_NDGLYWWL004MX2Entity()
        {
            // The setter raises a notification even during construction. The dictionary is shared
            // by reference with whatever else holds it.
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
            get { return priceFunctionkey; }
            set
            {
                // The key is stored without being checked against PriceFunctionList, and
                // PriceFunctionValue is left unchanged.
                priceFunctionkey = value;
                RaisePropertyChanged("PriceFunctionKey");
            }
        }

        public string PriceFunctionValue
        {
            get { return priceFunctionvalue; }
            set
            {
                // The value is kept independently, so a caller that sets the key must set this too
                // if it wants them to match.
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
        //     国家或地区
        public string GJDQ
        {
            get
            {
                return this._GJDQ;
            }
            set
            {
                // GJDQ does not update GJDQDM; both need setting.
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
        //     境外关联方名称
        public string JWGLFFMC
        {
            get
            {
                return this._JWGLFFMC;
            }
            set
            {
                this._JWGLFFMC = value;
                base.RaisePropertyChanged("JWGLFFMC");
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
                // JYJE is text and is not parsed, so non-numeric input is stored as is.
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
                // Every assignment notifies, even when the same dictionary or null is assigned.
                _dicXZGJDQ = value;
                RaisePropertyChanged("dicXZGJDQ");
            }
        }
    }
}
