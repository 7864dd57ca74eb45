namespace Mibeto.OSSP.ClientEntity.Json
{
    /// <summary>
    /// The status part that every JSON reply carries beside its data.
    /// </summary>
    public class JsonBase
    {
        private string _code;
        /// <summary>
        /// 状态码
        /// </summary>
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
