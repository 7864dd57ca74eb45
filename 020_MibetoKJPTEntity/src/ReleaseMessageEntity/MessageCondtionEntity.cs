/*
 * Carries four string keys as one serializable condition for looking up messages. The class does
 * no validation, so null or empty keys pass through unchanged, and the code that reads the
 * condition decides how the keys combine.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity.ReleaseMessageEntity
{
    /// <summary>
    /// 按接收关键字查消息的条件：登记序号、地区代码、纳税人识别号、税务机关代码
    /// </summary>
    [DataContract]
    public class MessageCondtionEntity : BaseEntity
    {
        /// <summary>
        /// Each setter raises change notification even when the new value equals the old one.
        /// </summary>
        private string _djxh;
        [DataMember]
        public string djxh
        {
            get { return _djxh; }
            set { _djxh = value; RaisePropertyChanged("djxh"); }
        }
        private string _dqdm;
        [DataMember]
        public string dqdm
        {
            get { return _dqdm; }
            set { _dqdm = value; RaisePropertyChanged("dqdm"); }
        }
        private string _nsrsbh;
        [DataMember]
        public string nsrsbh
        {
            get { return _nsrsbh; }
            set { _nsrsbh = value; RaisePropertyChanged("nsrsbh"); }
        }
        private string _swjgdm;
        [DataMember]
        public string swjgdm
        {
            get { return _swjgdm; }
            set { _swjgdm = value; RaisePropertyChanged("swjgdm"); }
        }
    }
}
