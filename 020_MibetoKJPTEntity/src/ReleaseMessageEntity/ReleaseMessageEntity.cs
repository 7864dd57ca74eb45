/*
 * Groups one US_XXFBGLEntity with its US_XXJSGLEntity and US_FJGLEntity lists, so a message and
 * its related rows move as one data contract; the lists start as null, and nothing here ties their
 * rows to the message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity.ReleaseMessageEntity
{
    /// <summary>
    /// 发布消息：消息、接收规则和附件
    /// </summary>
    [DataContract]
    public class ReleaseMessageEntity : BaseEntity
    {
        private US_XXFBGLEntity _US_XXFB;
        [DataMember]
        public US_XXFBGLEntity US_XXFB
        {
            get { return _US_XXFB; }
            set { _US_XXFB = value; RaisePropertyChanged("US_XXFB"); }
        }
        private List<US_XXJSGLEntity> _ListUS_XXJS;
        [DataMember]
        public List<US_XXJSGLEntity> ListUS_XXJS
        {
            get { return _ListUS_XXJS; }
            set { _ListUS_XXJS = value; RaisePropertyChanged("ListUS_XXJS"); }
        }
        /// <summary>
        /// The property is named ListUS_XXFJ but holds US_FJGLEntity items, the same element type
        /// that UserAcceptMessageEntity uses.
        /// </summary>
        private List<US_FJGLEntity> _ListUS_XXFJ;
        [DataMember]
        public List<US_FJGLEntity> ListUS_XXFJ
        {
            get { return _ListUS_XXFJ; }
            set { _ListUS_XXFJ = value; RaisePropertyChanged("ListUS_XXFJ"); }
        }
    }
}
