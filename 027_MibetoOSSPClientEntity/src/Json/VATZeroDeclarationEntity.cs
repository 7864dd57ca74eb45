/*
 * Wraps a response as a code string, a mesg string and an untyped data payload, each a plain
 * property over a private field.
 */
namespace Mibeto.OSSP.ClientEntity.Json
{
    public class VATZeroDeclarationEntity
    {
        /// <summary>
        /// 状态码
        /// </summary>
        private string _code;
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// 提示信息
        /// </summary>
        private string _mesg;
        public string mesg
        {
            get { return _mesg; }
            set { _mesg = value; }
        }

        /// <summary>
        /// Typed as object, so callers must cast or inspect it before use.
        /// </summary>
        private object _data;
        public object data
        {
            get { return _data; }
            set { _data = value; }
        }
    }    
}
