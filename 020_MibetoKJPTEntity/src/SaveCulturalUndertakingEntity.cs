/*
 * Groups the parts of one save request into one serializable object: three row lists and three
 * single entities. Each sits behind a [DataMember] property whose setter stores the value and then
 * calls RaisePropertyChanged from BaseEntity with a literal equal to the property name. The class
 * declares no constructor, so every member is null until a caller or the serializer assigns it.
 * Only the properties carry [DataMember], not the private fields, so the property names are what
 * appear in serialized data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveCulturalUndertaking
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveCulturalUndertakingEntity : BaseEntity
    {
        /// <summary>
        /// The getter hands back the stored list itself. Adding or removing rows through it
        /// bypasses the setter and raises no change notification; only assigning a new list does.
        /// </summary>
        private List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> _listSB_WHSYJSF_WHSYJSFDKDJBGB;
        [DataMember]
        public List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> listSB_WHSYJSF_WHSYJSFDKDJBGB
        {
            get { return _listSB_WHSYJSF_WHSYJSFDKDJBGB; }
            set { _listSB_WHSYJSF_WHSYJSFDKDJBGB = value; RaisePropertyChanged("listSB_WHSYJSF_WHSYJSFDKDJBGB"); }
        }
        private List<SB_WHSYJSF_WHSYJSFSBBEntity> _listSB_WHSYJSF_WHSYJSFSBB;
        [DataMember]
        public List<SB_WHSYJSF_WHSYJSFSBBEntity> listSB_WHSYJSF_WHSYJSFSBB
        {
            get { return _listSB_WHSYJSF_WHSYJSFSBB; }
            set { _listSB_WHSYJSF_WHSYJSFSBB = value; RaisePropertyChanged("listSB_WHSYJSF_WHSYJSFSBB"); }
        }
        private List<SB_WHSYJSF_YSFWJCXMQDEntity> _listSB_WHSYJSF_YSFWJCXMQD;
        [DataMember]
        public List<SB_WHSYJSF_YSFWJCXMQDEntity> listSB_WHSYJSF_YSFWJCXMQD
        {
            get { return _listSB_WHSYJSF_YSFWJCXMQD; }
            set { _listSB_WHSYJSF_YSFWJCXMQD = value; RaisePropertyChanged("listSB_WHSYJSF_YSFWJCXMQD"); }
        }
        private SB_SBJLBEntity _sb_sbjlb;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlb
        {
            get { return _sb_sbjlb; }
            set { _sb_sbjlb = value; RaisePropertyChanged("sb_sbjlb"); }
        }
        private SB_SBZBEntity _sb_sbzbEntity;
        [DataMember]
        public SB_SBZBEntity sb_sbzbEntity
        {
            get { return _sb_sbzbEntity; }
            set { _sb_sbzbEntity = value; RaisePropertyChanged("sb_sbzbEntity"); }
        }
        private SB_WHSYJSF_BTEntity _sb_whsyjsf_btEntity;
        [DataMember]
        public SB_WHSYJSF_BTEntity sb_whsyjsf_btEntity
        {
            get { return _sb_whsyjsf_btEntity; }
            set { _sb_whsyjsf_btEntity = value; RaisePropertyChanged("sb_whsyjsf_btEntity"); }
        }
    }
}
