/*
 * Holds a record of string fields and a nullable ID, plus its own lookup from the codes "01" to
 * "06" to method names, which the constructor fills in. Each setter stores its value and then
 * calls BaseEntity's RaisePropertyChanged with the property's name, including the constructor's
 * assignment of the lookup. DJFF, PriceFunctionKey and PriceFunctionValue are held apart, and
 * nothing looks a key up in the lookup. GJDQ and GJDQDM are likewise set one at a time. The
 * party-name field here is FJWGLFFMC.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_NDGLYWWL003MX4Entity : BaseEntity
    {
        /// <summary>
        /// Each instance gets a freshly built dictionary, so one entity's edits to its list never
        /// reach another.
        /// </summary>
        private Dictionary<string, string> priceFunctionList;
        private string priceFunctionkey;
        private string priceFunctionvalue;
        private string _GJDQDM;
        private string _ZJ;
        private string _BZ;
        private string _DJFF;
        private string _FJWGLFFMC;
        private string _GJDQ;
        private int? _ID;
        private string _JYJE;
        /// <summary>
        /// The constructor leaves this field unset, so dicXZGJDQ returns null until a dictionary is
        /// assigned.
        /// </summary>
        private Dictionary<string, string> _dicXZGJDQ;


        public M_SB_NDGLYWWL003MX4Entity()
        {
            // Going through the property setter raises a PriceFunctionList notification during
            // construction. The Add calls that follow raise none.
            PriceFunctionList = new Dictionary<string, string>();
            // Add throws if a key repeats, so the six codes must stay unique.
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
                // Any dictionary, or null, replaces the current one wholesale; entries are not
                // merged.
                priceFunctionList = value;
                RaisePropertyChanged("PriceFunctionList");
            }
        }
        public string PriceFunctionKey
        {

            get { return ("— —"); }
            set
            {
                priceFunctionkey = value;
                RaisePropertyChanged("PriceFunctionKey");
            }
        }

        public string PriceFunctionValue
        {

            get { return priceFunctionvalue; }
            set
            {
                // Stored as given; the class does not check that it matches an entry in
                // PriceFunctionList.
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
                // No link to PriceFunctionKey: a chosen key is not copied here automatically.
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
                // Changing GJDQ does not touch GJDQDM, so callers must update both when the
                // selection changes.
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
                // Text with no parsing, so a non-numeric JYJE is accepted.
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
                // There is no equality check, so even reassigning the same dictionary raises the
                // notification.
                _dicXZGJDQ = value;
                RaisePropertyChanged("dicXZGJDQ");
            }
        }
    }
}
