/*
 * Wraps a response as code and mesg strings plus a ktxxAll list of KtxxAllItem entries, all plain
 * properties over private fields.
 */
using System.Collections.Generic;

namespace Mibeto.OSSP.ClientEntity
{
    public class XGMYHInfo
    {
        /// <summary>
        /// Null until assigned; nothing creates an empty list, so check before iterating.
        /// </summary>
        private List<KtxxAllItem> _ktxxAll;
        public List<KtxxAllItem> ktxxAll
        {
            get { return _ktxxAll; }
            set { _ktxxAll = value; }
        }
        /// <summary>
        /// 状态码
        /// </summary>
        private string _code;
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _mesg;
        /// <summary>
        /// 提示信息
        /// </summary>
        public string mesg
        {
            get { return _mesg; }
            set { _mesg = value; }
        }
    }
}
