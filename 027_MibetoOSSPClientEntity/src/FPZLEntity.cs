namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// Unlike the other replies, the message member here is spelled msg, not mesg. data is a single
    /// dataDetail rather than an array, and it is null until set.
    /// </summary>
    public class FPZLEntity
    {
        /// <summary>
        /// 返回码
        /// </summary>
        private string _code;
        /// <summary>
        /// 返回码
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// 返回消息
        /// </summary>
        private string _msg;
        /// <summary>
        /// 返回消息
        /// </summary>
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        /// <summary>
        /// 返回数据
        /// </summary>
        private dataDetail _data;

        /// <summary>
        /// 返回数据
        /// </summary>
        public dataDetail data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
