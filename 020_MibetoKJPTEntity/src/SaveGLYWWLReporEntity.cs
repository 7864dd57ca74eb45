/*
 * Collects one save request from twenty-four row lists and nine single entities, all [DataMember]
 * properties over private fields. Every type except the final SB_SBJLBEntity and SB_SBZBEntity
 * members has a name beginning SB_GN2016. Several single entities share a type-name stem with a
 * list, such as SB_GN2016_CWZKGBEntity and SB_GN2016_CWZKGBBTEntity. Each setter stores the value
 * and then calls RaisePropertyChanged with the property's name. With no constructor, every member
 * is null until a caller or deserialization assigns it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveGLYWWLRepor
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveGLYWWLReporEntity : BaseEntity
    {
        /// <summary>
        /// This property name ends in Entity, unlike a few members below, and that exact spelling
        /// becomes the serialized element name.
        /// </summary>
        private List<SB_GN2016_CBJBXXEntity> _listSB_GN2016_CBJBXXEntity;
        [DataMember]
        public List<SB_GN2016_CBJBXXEntity> listSB_GN2016_CBJBXXEntity
        {
            get { return _listSB_GN2016_CBJBXXEntity; }
            set { _listSB_GN2016_CBJBXXEntity = value; RaisePropertyChanged("listSB_GN2016_CBJBXXEntity"); }
        }
        /// <summary>
        /// Shares a type-name stem with the single sb_gn2016_cwzkgbbtEntity further down. The two
        /// are stored and serialized independently, and nothing keeps them consistent.
        /// </summary>
        private List<SB_GN2016_CWZKGBEntity> _listSB_GN2016_CWZKGBEntity;
        [DataMember]
        public List<SB_GN2016_CWZKGBEntity> listSB_GN2016_CWZKGBEntity
        {
            get { return _listSB_GN2016_CWZKGBEntity; }
            set { _listSB_GN2016_CWZKGBEntity = value; RaisePropertyChanged("listSB_GN2016_CWZKGBEntity"); }
        }
        /// <summary>
        /// Likewise paired by name with sb_gn2016_cwzkhbbtEntity; assigning one does not touch the
        /// other.
        /// </summary>
        private List<SB_GN2016_CWZKHBEntity> _listSB_GN2016_CWZKHBEntity;
        [DataMember]
        public List<SB_GN2016_CWZKHBEntity> listSB_GN2016_CWZKHBEntity
        {
            get { return _listSB_GN2016_CWZKHBEntity; }
            set { _listSB_GN2016_CWZKHBEntity = value; RaisePropertyChanged("listSB_GN2016_CWZKHBEntity"); }
        }
        /// <summary>
        /// The getter never creates a list, so a caller adding rows must first assign one.
        /// </summary>
        private List<SB_GN2016_CYFXXEntity> _listSB_GN2016_CYFXXEntity;
        [DataMember]
        public List<SB_GN2016_CYFXXEntity> listSB_GN2016_CYFXXEntity
        {
            get { return _listSB_GN2016_CYFXXEntity; }
            set { _listSB_GN2016_CYFXXEntity = value; RaisePropertyChanged("listSB_GN2016_CYFXXEntity"); }
        }
        /// <summary>
        /// Replacing the list raises one notification; adding rows to the current list raises none.
        /// </summary>
        private List<SB_GN2016_CYSTMDEntity> _listSB_GN2016_CYSTMDEntity;
        [DataMember]
        public List<SB_GN2016_CYSTMDEntity> listSB_GN2016_CYSTMDEntity
        {
            get { return _listSB_GN2016_CYSTMDEntity; }
            set { _listSB_GN2016_CYSTMDEntity = value; RaisePropertyChanged("listSB_GN2016_CYSTMDEntity"); }
        }
        /// <summary>
        /// The setter notifies even when the same list is assigned again, since it compares
        /// nothing.
        /// </summary>
        private List<SB_GN2016_DWZFEntity> _listSB_GN2016_DWZFEntity;
        [DataMember]
        public List<SB_GN2016_DWZFEntity> listSB_GN2016_DWZFEntity
        {
            get { return _listSB_GN2016_DWZFEntity; }
            set { _listSB_GN2016_DWZFEntity = value; RaisePropertyChanged("listSB_GN2016_DWZFEntity"); }
        }
        /// <summary>
        /// Deserialization assigns through this setter, so RaisePropertyChanged also runs while
        /// incoming data is read.
        /// </summary>
        private List<SB_GN2016_GLGXBEntity> _listSB_GN2016_GLGXBEntity;
        [DataMember]
        public List<SB_GN2016_GLGXBEntity> listSB_GN2016_GLGXBEntity
        {
            get { return _listSB_GN2016_GLGXBEntity; }
            set { _listSB_GN2016_GLGXBEntity = value; RaisePropertyChanged("listSB_GN2016_GLGXBEntity"); }
        }
        /// <summary>
        /// Its type-name stem GLHZ recurs in the single sb_gn2016_glhzbtEntity; the class does not
        /// link the two.
        /// </summary>
        private List<SB_GN2016_GLHZMXEntity> _listSB_GN2016_GLHZMXEntity;
        [DataMember]
        public List<SB_GN2016_GLHZMXEntity> listSB_GN2016_GLHZMXEntity
        {
            get { return _listSB_GN2016_GLHZMXEntity; }
            set { _listSB_GN2016_GLHZMXEntity = value; RaisePropertyChanged("listSB_GN2016_GLHZMXEntity"); }
        }
        /// <summary>
        /// The literal passed to RaisePropertyChanged must be edited with any rename of this
        /// property, because the compiler does not check it.
        /// </summary>
        private List<SB_GN2016_GLLWEntity> _listSB_GN2016_GLLWEntity;
        [DataMember]
        public List<SB_GN2016_GLLWEntity> listSB_GN2016_GLLWEntity
        {
            get { return _listSB_GN2016_GLLWEntity; }
            set { _listSB_GN2016_GLLWEntity = value; RaisePropertyChanged("listSB_GN2016_GLLWEntity"); }
        }
        /// <summary>
        /// Null and empty are separate states: null means never assigned or absent on the wire,
        /// while empty means assigned with no rows.
        /// </summary>
        private List<SB_GN2016_GLRYXXEntity> _listSB_GN2016_GLRYXXEntity;
        [DataMember]
        public List<SB_GN2016_GLRYXXEntity> listSB_GN2016_GLRYXXEntity
        {
            get { return _listSB_GN2016_GLRYXXEntity; }
            set { _listSB_GN2016_GLRYXXEntity = value; RaisePropertyChanged("listSB_GN2016_GLRYXXEntity"); }
        }
        /// <summary>
        /// Holds rows of SB_GN2016_JWGLXXEntity, the same type as the single sb_gn2016_jwglxxEntity
        /// below. The list and the single value are separate members, and this property name has no
        /// Entity suffix.
        /// </summary>
        private List<SB_GN2016_JWGLXXEntity> _listSB_GN2016_JWGLXX;
        [DataMember]
        public List<SB_GN2016_JWGLXXEntity> listSB_GN2016_JWGLXX
        {
            get { return _listSB_GN2016_JWGLXX; }
            set { _listSB_GN2016_JWGLXX = value; RaisePropertyChanged("listSB_GN2016_JWGLXX"); }
        }
        /// <summary>
        /// The getter returns the stored list itself, so every reader shares and can change the
        /// same instance.
        /// </summary>
        private List<SB_GN2016_JYZCJYEntity> _listSB_GN2016_JYZCJYEntity;
        [DataMember]
        public List<SB_GN2016_JYZCJYEntity> listSB_GN2016_JYZCJYEntity
        {
            get { return _listSB_GN2016_JYZCJYEntity; }
            set { _listSB_GN2016_JYZCJYEntity = value; RaisePropertyChanged("listSB_GN2016_JYZCJYEntity"); }
        }
        /// <summary>
        /// With no Order on [DataMember], serialized order follows member names, not this
        /// declaration's position.
        /// </summary>
        private List<SB_GN2016_QYFPQKEntity> _listSB_GN2016_QYFPQKEntity;
        [DataMember]
        public List<SB_GN2016_QYFPQKEntity> listSB_GN2016_QYFPQKEntity
        {
            get { return _listSB_GN2016_QYFPQKEntity; }
            set { _listSB_GN2016_QYFPQKEntity = value; RaisePropertyChanged("listSB_GN2016_QYFPQKEntity"); }
        }
        /// <summary>
        /// Its element type differs from SB_GN2016_QYGDXXEntity in the next list, so the two lists
        /// cannot be assigned to each other.
        /// </summary>
        private List<SB_GN2016_QYGDQKEntity> _listSB_GN2016_QYGDQKEntity;
        [DataMember]
        public List<SB_GN2016_QYGDQKEntity> listSB_GN2016_QYGDQKEntity
        {
            get { return _listSB_GN2016_QYGDQKEntity; }
            set { _listSB_GN2016_QYGDQKEntity = value; RaisePropertyChanged("listSB_GN2016_QYGDQKEntity"); }
        }
        /// <summary>
        /// Starts null like every list here; assign an empty list to send no rows but still make
        /// the list non-null.
        /// </summary>
        private List<SB_GN2016_QYGDXXEntity> _listSB_GN2016_QYGDXXEntity;
        [DataMember]
        public List<SB_GN2016_QYGDXXEntity> listSB_GN2016_QYGDXXEntity
        {
            get { return _listSB_GN2016_QYGDXXEntity; }
            set { _listSB_GN2016_QYGDXXEntity = value; RaisePropertyChanged("listSB_GN2016_QYGDXXEntity"); }
        }
        /// <summary>
        /// IsRequired is left false, so a message without this element deserializes with the
        /// property still null.
        /// </summary>
        private List<SB_GN2016_QYNBXXEntity> _listSB_GN2016_QYNBXXEntity;
        [DataMember]
        public List<SB_GN2016_QYNBXXEntity> listSB_GN2016_QYNBXXEntity
        {
            get { return _listSB_GN2016_QYNBXXEntity; }
            set { _listSB_GN2016_QYNBXXEntity = value; RaisePropertyChanged("listSB_GN2016_QYNBXXEntity"); }
        }
        /// <summary>
        /// EmitDefaultValue keeps its default, so a null list is still written out as a nil
        /// element.
        /// </summary>
        private List<SB_GN2016_QYTZQKEntity> _listSB_GN2016_QYTZQKEntity;
        [DataMember]
        public List<SB_GN2016_QYTZQKEntity> listSB_GN2016_QYTZQKEntity
        {
            get { return _listSB_GN2016_QYTZQKEntity; }
            set { _listSB_GN2016_QYTZQKEntity = value; RaisePropertyChanged("listSB_GN2016_QYTZQKEntity"); }
        }
        /// <summary>
        /// Renaming this property renames its serialized element, which breaks exchange with any
        /// peer still using the old name.
        /// </summary>
        private List<SB_GN2016_RTZJEntity> _listSB_GN2016_RTZJEntity;
        [DataMember]
        public List<SB_GN2016_RTZJEntity> listSB_GN2016_RTZJEntity
        {
            get { return _listSB_GN2016_RTZJEntity; }
            set { _listSB_GN2016_RTZJEntity = value; RaisePropertyChanged("listSB_GN2016_RTZJEntity"); }
        }
        /// <summary>
        /// SB_GN2016_WXZCEntity and the SB_GN2016_WXZCSYEntity of the next list are separate
        /// element types; rows cannot move between the lists without converting them.
        /// </summary>
        private List<SB_GN2016_WXZCEntity> _listSB_GN2016_WXZCEntity;
        [DataMember]
        public List<SB_GN2016_WXZCEntity> listSB_GN2016_WXZCEntity
        {
            get { return _listSB_GN2016_WXZCEntity; }
            set { _listSB_GN2016_WXZCEntity = value; RaisePropertyChanged("listSB_GN2016_WXZCEntity"); }
        }
        /// <summary>
        /// Same pattern as the other lists: store the value, then notify with the literal name.
        /// </summary>
        private List<SB_GN2016_WXZCSYEntity> _listSB_GN2016_WXZCSYEntity;
        [DataMember]
        public List<SB_GN2016_WXZCSYEntity> listSB_GN2016_WXZCSYEntity
        {
            get { return _listSB_GN2016_WXZCSYEntity; }
            set { _listSB_GN2016_WXZCSYEntity = value; RaisePropertyChanged("listSB_GN2016_WXZCSYEntity"); }
        }
        /// <summary>
        /// Edits made in place through the getter are serialized but raise no notification.
        /// </summary>
        private List<SB_GN2016_YSFBBEntity> _listSB_GN2016_YSFBBEntity;
        [DataMember]
        public List<SB_GN2016_YSFBBEntity> listSB_GN2016_YSFBBEntity
        {
            get { return _listSB_GN2016_YSFBBEntity; }
            set { _listSB_GN2016_YSFBBEntity = value; RaisePropertyChanged("listSB_GN2016_YSFBBEntity"); }
        }
        /// <summary>
        /// Paired by name with the YXZCSY list below, as the WXZC lists are above; the class
        /// enforces no relation between them.
        /// </summary>
        private List<SB_GN2016_YXZCEntity> _listSB_GN2016_YXZCEntity;
        [DataMember]
        public List<SB_GN2016_YXZCEntity> listSB_GN2016_YXZCEntity
        {
            get { return _listSB_GN2016_YXZCEntity; }
            set { _listSB_GN2016_YXZCEntity = value; RaisePropertyChanged("listSB_GN2016_YXZCEntity"); }
        }
        /// <summary>
        /// Last of the twenty-three properties whose names start with listSB_GN2016; the FJSM list
        /// further down is named without that prefix.
        /// </summary>
        private List<SB_GN2016_YXZCSYEntity> _listSB_GN2016_YXZCSYEntity;
        [DataMember]
        public List<SB_GN2016_YXZCSYEntity> listSB_GN2016_YXZCSYEntity
        {
            get { return _listSB_GN2016_YXZCSYEntity; }
            set { _listSB_GN2016_YXZCSYEntity = value; RaisePropertyChanged("listSB_GN2016_YXZCSYEntity"); }
        }
        /// <summary>
        /// First of the single entities. Each holds one object rather than rows and also starts
        /// null.
        /// </summary>
        private SB_GN2016_CBBTEntity _sb_gn2016_cbbtEntity;
        [DataMember]
        public SB_GN2016_CBBTEntity sb_gn2016_cbbtEntity
        {
            get { return _sb_gn2016_cbbtEntity; }
            set { _sb_gn2016_cbbtEntity = value; RaisePropertyChanged("sb_gn2016_cbbtEntity"); }
        }
        /// <summary>
        /// The single companion by name to the CWZKGB list; it is assigned and serialized on its
        /// own.
        /// </summary>
        private SB_GN2016_CWZKGBBTEntity _sb_gn2016_cwzkgbbtEntity;
        [DataMember]
        public SB_GN2016_CWZKGBBTEntity sb_gn2016_cwzkgbbtEntity
        {
            get { return _sb_gn2016_cwzkgbbtEntity; }
            set { _sb_gn2016_cwzkgbbtEntity = value; RaisePropertyChanged("sb_gn2016_cwzkgbbtEntity"); }
        }
        /// <summary>
        /// The single companion by name to the CWZKHB list, with the same independent handling.
        /// </summary>
        private SB_GN2016_CWZKHBBTEntity _sb_gn2016_cwzkhbbtEntity;
        [DataMember]
        public SB_GN2016_CWZKHBBTEntity sb_gn2016_cwzkhbbtEntity
        {
            get { return _sb_gn2016_cwzkhbbtEntity; }
            set { _sb_gn2016_cwzkhbbtEntity = value; RaisePropertyChanged("sb_gn2016_cwzkhbbtEntity"); }
        }
        /// <summary>
        /// Despite its singular-looking name, this member holds a List of SB_GN2016_FJSMEntity rows
        /// and serializes under the name sb_gn2016_fjsmEntity.
        /// </summary>
        private List<SB_GN2016_FJSMEntity> _sb_gn2016_fjsmEntity;
        [DataMember]
        public List<SB_GN2016_FJSMEntity> sb_gn2016_fjsmEntity
        {
            get { return _sb_gn2016_fjsmEntity; }
            set { _sb_gn2016_fjsmEntity = value; RaisePropertyChanged("sb_gn2016_fjsmEntity"); }
        }
        /// <summary>
        /// Single entity whose type shares the GLHZ stem with the GLHZMX list; setting it does not
        /// touch that list.
        /// </summary>
        private SB_GN2016_GLHZBTEntity _sb_gn2016_glhzbtEntity;
        [DataMember]
        public SB_GN2016_GLHZBTEntity sb_gn2016_glhzbtEntity
        {
            get { return _sb_gn2016_glhzbtEntity; }
            set { _sb_gn2016_glhzbtEntity = value; RaisePropertyChanged("sb_gn2016_glhzbtEntity"); }
        }
        /// <summary>
        /// Same element type as the listSB_GN2016_JWGLXX list above, but holds one object;
        /// assigning here does not add it to that list.
        /// </summary>
        private SB_GN2016_JWGLXXEntity _sb_gn2016_jwglxxEntity;
        [DataMember]
        public SB_GN2016_JWGLXXEntity sb_gn2016_jwglxxEntity
        {
            get { return _sb_gn2016_jwglxxEntity; }
            set { _sb_gn2016_jwglxxEntity = value; RaisePropertyChanged("sb_gn2016_jwglxxEntity"); }
        }
        /// <summary>
        /// Assigning null is accepted and still raises a notification, since the setter performs no
        /// check.
        /// </summary>
        private SB_GN2016BTEntity _sb_gn2016btEntity;
        [DataMember]
        public SB_GN2016BTEntity sb_gn2016btEntity
        {
            get { return _sb_gn2016btEntity; }
            set { _sb_gn2016btEntity = value; RaisePropertyChanged("sb_gn2016btEntity"); }
        }
        /// <summary>
        /// Deserialization goes through this setter too, so its notification fires while a message
        /// is being read.
        /// </summary>
        private SB_GN2016TBXZEntity _sb_gn2016tbxzEntity;
        [DataMember]
        public SB_GN2016TBXZEntity sb_gn2016tbxzEntity
        {
            get { return _sb_gn2016tbxzEntity; }
            set { _sb_gn2016tbxzEntity = value; RaisePropertyChanged("sb_gn2016tbxzEntity"); }
        }
        /// <summary>
        /// Named sb_sbjlbEntity here, while the other save entities in this group use sb_sbjlb, so
        /// its serialized element name differs from theirs.
        /// </summary>
        private SB_SBJLBEntity _sb_sbjlbEntity;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlbEntity
        {
            get { return _sb_sbjlbEntity; }
            set { _sb_sbjlbEntity = value; RaisePropertyChanged("sb_sbjlbEntity"); }
        }
        /// <summary>
        /// Named sb_sbzbEntity, matching SaveCulturalUndertakingEntity and
        /// SaveHGWSPZDKQDReportEntity but not the other spellings of this type elsewhere.
        /// </summary>
        private SB_SBZBEntity _sb_sbzbEntity;
        [DataMember]
        public SB_SBZBEntity sb_sbzbEntity
        {
            get { return _sb_sbzbEntity; }
            set { _sb_sbzbEntity = value; RaisePropertyChanged("sb_sbzbEntity"); }
        }
    }
}
