/*
 * Carries one news item for a bindable list: two selection flags, read status, title, publish time
 * and a detail link. All values are kept as strings with no parsing or checks. Each setter raises
 * PropertyChanged after storing its value, and BES comes from BaseEntity.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_NewsEntity : BaseEntity
    {
        /// <summary>
        /// Backs the property ZJ. Bindings and the change notification use the name ZJ, not the
        /// field name _JZ.
        /// </summary>
        private string _JZ;
        /// <summary>
        /// 喇叭是否选择
        /// </summary>
        public string ZJ
        {
            get { return _JZ; }
            set { _JZ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _BZ;
        /// <summary>
        /// 搬床是否选择
        /// </summary>
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }

        private string _readstatus;
        /// <summary>
        /// 是否阅读
        /// </summary>
        public string ReadStatus
        {
            get { return _readstatus; }
            set { _readstatus = value; RaisePropertyChanged("ReadStatus"); }
        }

        private string _newTitle;
        /// <summary>
        /// 消息内容
        /// </summary>
        public string NewTitle
        {
            get { return _newTitle; }
            set { _newTitle = value; RaisePropertyChanged("NewTitle"); }
        }
        /// <summary>
        /// Publish time stays a string, so sorting on PulicTime orders text, not dates.
        /// </summary>
        private string _pulicTime;
        /// <summary>
        /// 发布时间
        /// </summary>
        public string PulicTime
        {
            get { return _pulicTime; }
            set { _pulicTime = value; RaisePropertyChanged("PulicTime"); }
        }
        private string _URL;
        /// <summary>
        /// 详细连接
        /// </summary>
        public string URL
        {
            get { return _URL; }
            set { _URL = value; RaisePropertyChanged("URL"); }
        }

    }
}
