/*
 * Carries data, code and mesg strings, each setter replacing null with an empty string, so
 * assigned properties never read back as null. A property read before any assignment still returns
 * null. data holds serialized text and is not parsed here.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 调用烟草接口返回参数
    /// </summary>
    public class WebAccess_tokenRespondEntity
    {
        /// <summary>
        /// JSON序列化后该字符串代表平台定义的用户信息
        /// </summary>
        private string _data;
        public string data
        {
            get { return _data; }
            set
            {
                _data = value;
                // The check reads through this.data, which returns the field just written.
                if (this.data == null)
                    _data = "";
            }
        }

        /// <summary>
        /// 返回状态码
        /// </summary>
        private string _code;
        public string code
        {
            get { return _code; }
            set
            {
                _code = value;
                if (code == null)
                    _code = "";
            }
        }

        /// <summary>
        /// 返回描述信息
        /// </summary>
        private string _mesg;
        public string mesg
        {
            get { return _mesg; }
            set
            {
                _mesg = value;
                if (mesg == null)
                    _mesg = "";
            }
        }
    }
}
