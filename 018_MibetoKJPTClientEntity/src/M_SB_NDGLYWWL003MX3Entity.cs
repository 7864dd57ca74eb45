/*
 * Holds a record of string fields and a nullable ID, along with its own lookup that maps the codes
 * "01" to "06" to method names. The constructor fills in that lookup. Every setter stores its
 * value and then calls BaseEntity's RaisePropertyChanged with the property's name, so the
 * constructor's assignment of the lookup also raises a notification. PriceFunctionKey,
 * PriceFunctionValue and DJFF are separate fields. Nothing copies a selected key into DJFF or
 * looks a key up in the lookup, so callers set whichever of them they need.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_NDGLYWWL003MX3Entity : BaseEntity
    {
        /// <summary>
        /// A new dictionary is built for each instance, so changing one entity's list leaves other
        /// entities unaffected.
        /// </summary>
        private Dictionary<string, string> priceFunctionList;
        private string priceFunctionkey;
        private string priceFunctionvalue;
        private string _ZJ;
        private string _BZ;
        private string _DJFF;
        private string _GJDQ;
        private string _GJDQDM;
        private int? _ID;
        private string _JWGLFFMC;
        private string _JYJE;
        /// <summary>
        /// The constructor does not set this field, so dicXZGJDQ stays null until a caller supplies
        /// a dictionary.
        /// </summary>
        private Dictionary<string, string> _dicXZGJDQ;


        public M_SB_NDGLYWWL003MX3Entity()
        {
            // Assigning through the property rather than the field raises a PriceFunctionList
            // notification while the object is being constructed. The entries added afterwards
            // raise none of their own.
            PriceFunctionList = new Dictionary<string, string>();
            // Dictionary.Add throws on a repeated key, so each code must stay distinct; "06" is
            // the entry for any other method.
            PriceFunctionList.Add("01", "可比非受控价格法");
            PriceFunctionList.Add("02", "再销售价格法");
            PriceFunctionList.Add("03", "成本加成法");
            PriceFunctionList.Add("04", "交易净利润法");
            PriceFunctionList.Add("05", "利润分割法");
            PriceFunctionList.Add("06", "其他方法");
        }


        public Dictionary<string, string> PriceFunctionList
        {
            get { return priceFunctionList; }
            set
            {
                // A setter call replaces the whole reference without merging with the
                // constructor's entries, and null is stored as given.
                priceFunctionList = value;
                RaisePropertyChanged("PriceFunctionList");
            }

        }
        public string PriceFunctionKey
        {
            get { return priceFunctionkey; }
            set
            {
                // The key is stored with no check that PriceFunctionList contains it.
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
                // DJFF is stored independently of PriceFunctionKey and PriceFunctionValue; setting
                // one does not update the others.
                this._DJFF = value;
                base.RaisePropertyChanged("DJFF");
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
                // GJDQ and GJDQDM are written separately, so changing one leaves the other as it
                // was.
                this._GJDQ = value;
                base.RaisePropertyChanged("GJDQ");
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
                // JYJE is text, so it is stored without any numeric parsing or range check.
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
                _dicXZGJDQ = value;
                RaisePropertyChanged("dicXZGJDQ");
            }
        }
    }
}
