/*
 * Holds data, code and mesg strings, and each setter turns null into an empty string. Before any
 * assignment the fields are still null, so only assigned properties are sure to read back
 * non-null.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity
{
    /// <summary>
    /// 烟草接口 返回数据对应JSON格式 
    /// </summary>
    public class JsonEntity
    {
        private string _data;
        public string data
        {
            get { return _data; }
            set
            {
                _data = value;
                // Example: data = null first stores null, then this check replaces it with "".
                if (this.data == null)
                    _data = "";
            }
        }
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
