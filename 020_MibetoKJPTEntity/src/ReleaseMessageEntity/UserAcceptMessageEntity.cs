/*
 * Has the same three-part shape as ReleaseMessageEntity, except that the messages are a list, so
 * several messages and their rule and attachment rows arrive together. The class does not pair any
 * rule or attachment row with a particular message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity.ReleaseMessageEntity
{
    /// <summary>
    /// 用户接收到的消息、接收规则和附件
    /// </summary>
    [DataContract]
    public class UserAcceptMessageEntity : BaseEntity
    {
        /// <summary>
        /// A null list and an empty list stay different through serialization, and nothing here
        /// replaces null with empty.
        /// </summary>
        private List<US_XXFBGLEntity> _ListUS_XXFB;
        [DataMember]
        public List<US_XXFBGLEntity> ListUS_XXFB
        {
            get { return _ListUS_XXFB; }
            set { _ListUS_XXFB = value; RaisePropertyChanged("ListUS_XXFB"); }
        }
        private List<US_XXJSGLEntity> _ListUS_XXJS;
        [DataMember]
        public List<US_XXJSGLEntity> ListUS_XXJS
        {
            get { return _ListUS_XXJS; }
            set { _ListUS_XXJS = value; RaisePropertyChanged("ListUS_XXJS"); }
        }
        private List<US_FJGLEntity> _ListUS_XXFJ;
        [DataMember]
        public List<US_FJGLEntity> ListUS_XXFJ
        {
            get { return _ListUS_XXFJ; }
            set { _ListUS_XXFJ = value; RaisePropertyChanged("ListUS_XXFJ"); }
        }
    }
}
