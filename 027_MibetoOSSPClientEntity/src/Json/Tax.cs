/*
 * Models a tax-type lookup result: TaxesInfo carries code and mesg strings plus a list of Datum
 * entries, and each Datum holds a category, a number and its own list of Typelist items pairing a
 * number with a type. All members are string or IList properties over private fields with no
 * logic. Lists stay null until assigned, so callers walking data and then typelist must check each
 * level for null.
 */
using System.Collections.Generic;

namespace Mibeto.OSSP.ClientEntity.Json
{
    public class Typelist
    {
        /// <summary>
        /// 级次
        /// </summary>
        private string _number;
        public string number
        {
            get
            {
                return _number;
            }
            set { _number = value; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        private string _type;
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

    }

    public class Datum
    {

        private string _category;
        public string category
        {
            get
            {
                return _category;
            }
            set { _category = value; }
        }

        private string _number;
        public string number
        {
            get
            {
                return _number;
            }
            set { _number = value; }
        }

        /// <summary>
        /// Declared as IList, so any list or array implementing it can be assigned; an assigned
        /// array would reject Add.
        /// </summary>
        private IList<Typelist> _typelist;
        public IList<Typelist> typelist
        {
            get
            {
                return _typelist;
            }
            set { _typelist = value; }
        }
    }


    public class TaxesInfo
    {
        /// <summary>
        /// 状态码
        /// </summary>
        private string _code;
        public string code
        {
            get
            {
                return _code;
            }
            set { _code = value; }
        }
        private IList<Datum> _data;
        public IList<Datum> data
        {
            get
            {
                return _data;
            }
            set { _data = value; }
        }
        private string _mesg;
        public string mesg
        {
            get
            {
                return _mesg;
            }
            set { _mesg = value; }
        }
    }
}
