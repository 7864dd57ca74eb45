/*
 * Carries one save request made of two single entities, thirty-five row lists whose element types
 * are named SB_JRQYCWBB_..., and a final sb_sbjlb entity. Every member is a [DataMember] property
 * over a private field, so the serializer reads and writes through the properties and their names
 * form the data contract. Each setter assigns without a null or equality check and then calls
 * RaisePropertyChanged with a literal equal to the property name. With no constructor, a list
 * nobody assigns stays null, which is a different state from an empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveFinancialEnterprisesReport
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveFinancialEnterprisesReportEntity : BaseEntity
    {
        /// <summary>
        /// Property and type share the name SB_JRQYCWBBBTEntity, which C# allows. Only the property
        /// name sets this member's serialized element name, so renaming the type alone leaves that
        /// element name unchanged.
        /// </summary>
        private SB_JRQYCWBBBTEntity _SB_JRQYCWBBBTEntity;
        [DataMember]
        public SB_JRQYCWBBBTEntity SB_JRQYCWBBBTEntity
        {
            get { return _SB_JRQYCWBBBTEntity; }
            set { _SB_JRQYCWBBBTEntity = value; RaisePropertyChanged("SB_JRQYCWBBBTEntity"); }
        }
        /// <summary>
        /// Named SB_SBZBEntity here for the same type that SaveCulturalUndertakingEntity and
        /// SaveHGWSPZDKQDReportEntity expose as sb_sbzbEntity and SaveFixedAssetsEntity as sb_sbzb.
        /// Code moving data between these entities cannot rely on one member name.
        /// </summary>
        private SB_SBZBEntity _SB_SBZBEntity;
        [DataMember]
        public SB_SBZBEntity SB_SBZBEntity
        {
            get { return _SB_SBZBEntity; }
            set { _SB_SBZBEntity = value; RaisePropertyChanged("SB_SBZBEntity"); }
        }
        /// <summary>
        /// First of the four lists with BXL in their type names. It starts null, and because
        /// IsRequired keeps its default, a message without this element also leaves it null after
        /// deserialization.
        /// </summary>
        private List<SB_JRQYCWBB_BXL_LRBEntity> _listSB_JRQYCWBB_BXL_LRB;
        [DataMember]
        public List<SB_JRQYCWBB_BXL_LRBEntity> listSB_JRQYCWBB_BXL_LRB
        {
            get { return _listSB_JRQYCWBB_BXL_LRB; }
            set { _listSB_JRQYCWBB_BXL_LRB = value; RaisePropertyChanged("listSB_JRQYCWBB_BXL_LRB"); }
        }
        /// <summary>
        /// Assigning raises one notification even when the same list is assigned again, since the
        /// setter does not compare old and new values.
        /// </summary>
        private List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> _listSB_JRQYCWBB_BXL_SYZQYBDB;
        [DataMember]
        public List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> listSB_JRQYCWBB_BXL_SYZQYBDB
        {
            get { return _listSB_JRQYCWBB_BXL_SYZQYBDB; }
            set { _listSB_JRQYCWBB_BXL_SYZQYBDB = value; RaisePropertyChanged("listSB_JRQYCWBB_BXL_SYZQYBDB"); }
        }
        /// <summary>
        /// The string passed to RaisePropertyChanged is a literal, so renaming the property means
        /// updating it by hand; the compiler does not tie the two together.
        /// </summary>
        private List<SB_JRQYCWBB_BXL_XJLLBEntity> _listSB_JRQYCWBB_BXL_XJLLB;
        [DataMember]
        public List<SB_JRQYCWBB_BXL_XJLLBEntity> listSB_JRQYCWBB_BXL_XJLLB
        {
            get { return _listSB_JRQYCWBB_BXL_XJLLB; }
            set { _listSB_JRQYCWBB_BXL_XJLLB = value; RaisePropertyChanged("listSB_JRQYCWBB_BXL_XJLLB"); }
        }
        /// <summary>
        /// Each ZCFZB list in this class has its own element type, so a list of one kind cannot be
        /// assigned to another property even when the rows look alike.
        /// </summary>
        private List<SB_JRQYCWBB_BXL_ZCFZBEntity> _listSB_JRQYCWBB_BXL_ZCFZB;
        [DataMember]
        public List<SB_JRQYCWBB_BXL_ZCFZBEntity> listSB_JRQYCWBB_BXL_ZCFZB
        {
            get { return _listSB_JRQYCWBB_BXL_ZCFZB; }
            set { _listSB_JRQYCWBB_BXL_ZCFZB = value; RaisePropertyChanged("listSB_JRQYCWBB_BXL_ZCFZB"); }
        }
        /// <summary>
        /// First of the four lists with CWBB2005 in their type names. Like every list here it is
        /// serialized under its property name, so renaming it changes the data format.
        /// </summary>
        private List<SB_JRQYCWBB_CWBB2005_SYBEntity> _listSB_JRQYCWBB_CWBB2005_SYB;
        [DataMember]
        public List<SB_JRQYCWBB_CWBB2005_SYBEntity> listSB_JRQYCWBB_CWBB2005_SYB
        {
            get { return _listSB_JRQYCWBB_CWBB2005_SYB; }
            set { _listSB_JRQYCWBB_CWBB2005_SYB = value; RaisePropertyChanged("listSB_JRQYCWBB_CWBB2005_SYB"); }
        }
        /// <summary>
        /// The getter returns the stored reference, not a copy, so all readers of this property
        /// share and can modify the same list.
        /// </summary>
        private List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> _listSB_JRQYCWBB_CWBB2005_SYZQYB;
        [DataMember]
        public List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> listSB_JRQYCWBB_CWBB2005_SYZQYB
        {
            get { return _listSB_JRQYCWBB_CWBB2005_SYZQYB; }
            set { _listSB_JRQYCWBB_CWBB2005_SYZQYB = value; RaisePropertyChanged("listSB_JRQYCWBB_CWBB2005_SYZQYB"); }
        }
        /// <summary>
        /// Rows added to the returned list are serialized with it, but adding them raises no
        /// notification because nothing passes through the setter.
        /// </summary>
        private List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> _listSB_JRQYCWBB_CWBB2005_XJLLB;
        [DataMember]
        public List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> listSB_JRQYCWBB_CWBB2005_XJLLB
        {
            get { return _listSB_JRQYCWBB_CWBB2005_XJLLB; }
            set { _listSB_JRQYCWBB_CWBB2005_XJLLB = value; RaisePropertyChanged("listSB_JRQYCWBB_CWBB2005_XJLLB"); }
        }
        /// <summary>
        /// With no Order on [DataMember], the serializer sorts members by name, so moving this
        /// declaration within the class does not change the serialized order.
        /// </summary>
        private List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> _listSB_JRQYCWBB_CWBB2005_ZCFZB;
        [DataMember]
        public List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> listSB_JRQYCWBB_CWBB2005_ZCFZB
        {
            get { return _listSB_JRQYCWBB_CWBB2005_ZCFZB; }
            set { _listSB_JRQYCWBB_CWBB2005_ZCFZB = value; RaisePropertyChanged("listSB_JRQYCWBB_CWBB2005_ZCFZB"); }
        }
        /// <summary>
        /// First of the three lists with DBL in their type names. It stays null until assigned, so
        /// callers must create the list before adding rows.
        /// </summary>
        private List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> _listSB_JRQYCWBB_DBL_LRJLRFPB;
        [DataMember]
        public List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> listSB_JRQYCWBB_DBL_LRJLRFPB
        {
            get { return _listSB_JRQYCWBB_DBL_LRJLRFPB; }
            set { _listSB_JRQYCWBB_DBL_LRJLRFPB = value; RaisePropertyChanged("listSB_JRQYCWBB_DBL_LRJLRFPB"); }
        }
        /// <summary>
        /// Null and empty are separate states: null means never assigned or absent from the
        /// message, while empty means assigned with no rows.
        /// </summary>
        private List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> _listSB_JRQYCWBB_DBL_SYZQYZJBDB;
        [DataMember]
        public List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> listSB_JRQYCWBB_DBL_SYZQYZJBDB
        {
            get { return _listSB_JRQYCWBB_DBL_SYZQYZJBDB; }
            set { _listSB_JRQYCWBB_DBL_SYZQYZJBDB = value; RaisePropertyChanged("listSB_JRQYCWBB_DBL_SYZQYZJBDB"); }
        }
        /// <summary>
        /// Deserialization assigns through this setter, so RaisePropertyChanged also runs while
        /// incoming data is being read.
        /// </summary>
        private List<SB_JRQYCWBB_DBL_ZCFZBEntity> _listSB_JRQYCWBB_DBL_ZCFZB;
        [DataMember]
        public List<SB_JRQYCWBB_DBL_ZCFZBEntity> listSB_JRQYCWBB_DBL_ZCFZB
        {
            get { return _listSB_JRQYCWBB_DBL_ZCFZB; }
            set { _listSB_JRQYCWBB_DBL_ZCFZB = value; RaisePropertyChanged("listSB_JRQYCWBB_DBL_ZCFZB"); }
        }
        /// <summary>
        /// First of the seven lists with XQYFZ in their type names. Each of the seven has its own
        /// element type and its own independent backing field.
        /// </summary>
        private List<SB_JRQYCWBB_XQYFZ_CHPLEntity> _listSB_JRQYCWBB_XQYFZ_CHPL;
        [DataMember]
        public List<SB_JRQYCWBB_XQYFZ_CHPLEntity> listSB_JRQYCWBB_XQYFZ_CHPL
        {
            get { return _listSB_JRQYCWBB_XQYFZ_CHPL; }
            set { _listSB_JRQYCWBB_XQYFZ_CHPL = value; RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_CHPL"); }
        }
        /// <summary>
        /// EmitDefaultValue keeps its default, so even a null list is written out, as a nil
        /// element.
        /// </summary>
        private List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> _listSB_JRQYCWBB_XQYFZ_DQTZDPL;
        [DataMember]
        public List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> listSB_JRQYCWBB_XQYFZ_DQTZDPL
        {
            get { return _listSB_JRQYCWBB_XQYFZ_DQTZDPL; }
            set { _listSB_JRQYCWBB_XQYFZ_DQTZDPL = value; RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_DQTZDPL"); }
        }
        /// <summary>
        /// Replacing the list raises a notification for this name only; no other member is touched
        /// by the setter.
        /// </summary>
        private List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity> _listSB_JRQYCWBB_XQYFZ_GDZCPL;
        [DataMember]
        public List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity> listSB_JRQYCWBB_XQYFZ_GDZCPL
        {
            get { return _listSB_JRQYCWBB_XQYFZ_GDZCPL; }
            set { _listSB_JRQYCWBB_XQYFZ_GDZCPL = value; RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_GDZCPL"); }
        }
        /// <summary>
        /// The getter never creates a list, so reading it before any assignment yields null.
        /// </summary>
        private List<SB_JRQYCWBB_XQYFZ_LRFPBEntity> _listSB_JRQYCWBB_XQYFZ_LRFPB;
        [DataMember]
        public List<SB_JRQYCWBB_XQYFZ_LRFPBEntity> listSB_JRQYCWBB_XQYFZ_LRFPB
        {
            get { return _listSB_JRQYCWBB_XQYFZ_LRFPB; }
            set { _listSB_JRQYCWBB_XQYFZ_LRFPB = value; RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_LRFPB"); }
        }
        /// <summary>
        /// Same store-then-notify pattern as every other member; keep the literal identical to the
        /// property name.
        /// </summary>
        private List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> _listSB_JRQYCWBB_XQYFZ_YFZGXCMXB;
        [DataMember]
        public List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> listSB_JRQYCWBB_XQYFZ_YFZGXCMXB
        {
            get { return _listSB_JRQYCWBB_XQYFZ_YFZGXCMXB; }
            set { _listSB_JRQYCWBB_XQYFZ_YFZGXCMXB = value; RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_YFZGXCMXB"); }
        }
        /// <summary>
        /// In-place edits to this list are invisible to RaisePropertyChanged; assign a new list if
        /// a notification is needed.
        /// </summary>
        private List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> _listSB_JRQYCWBB_XQYFZ_YJSFMXB;
        [DataMember]
        public List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> listSB_JRQYCWBB_XQYFZ_YJSFMXB
        {
            get { return _listSB_JRQYCWBB_XQYFZ_YJSFMXB; }
            set { _listSB_JRQYCWBB_XQYFZ_YJSFMXB = value; RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_YJSFMXB"); }
        }
        /// <summary>
        /// Last of the seven XQYFZ lists. Its property name is also its serialized element name.
        /// </summary>
        private List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> _listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL;
        [DataMember]
        public List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL
        {
            get { return _listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL; }
            set { _listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL = value; RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL"); }
        }
        /// <summary>
        /// First of the five lists with XQY in their type names: the LRB and XJLLB pairs ending NB
        /// and YB, plus ZCFZB.
        /// </summary>
        private List<SB_JRQYCWBB_XQY_LRB_NBEntity> _listSB_JRQYCWBB_XQY_LRB_NB;
        [DataMember]
        public List<SB_JRQYCWBB_XQY_LRB_NBEntity> listSB_JRQYCWBB_XQY_LRB_NB
        {
            get { return _listSB_JRQYCWBB_XQY_LRB_NB; }
            set { _listSB_JRQYCWBB_XQY_LRB_NB = value; RaisePropertyChanged("listSB_JRQYCWBB_XQY_LRB_NB"); }
        }
        /// <summary>
        /// The NB and YB variants have distinct element types, so this list cannot take rows typed
        /// for the NB list above.
        /// </summary>
        private List<SB_JRQYCWBB_XQY_LRB_YBEntity> _listSB_JRQYCWBB_XQY_LRB_YB;
        [DataMember]
        public List<SB_JRQYCWBB_XQY_LRB_YBEntity> listSB_JRQYCWBB_XQY_LRB_YB
        {
            get { return _listSB_JRQYCWBB_XQY_LRB_YB; }
            set { _listSB_JRQYCWBB_XQY_LRB_YB = value; RaisePropertyChanged("listSB_JRQYCWBB_XQY_LRB_YB"); }
        }
        /// <summary>
        /// Starts null like the others; an empty list must be assigned explicitly to tell it apart
        /// from absent.
        /// </summary>
        private List<SB_JRQYCWBB_XQY_XJLLB_NBEntity> _listSB_JRQYCWBB_XQY_XJLLB_NB;
        [DataMember]
        public List<SB_JRQYCWBB_XQY_XJLLB_NBEntity> listSB_JRQYCWBB_XQY_XJLLB_NB
        {
            get { return _listSB_JRQYCWBB_XQY_XJLLB_NB; }
            set { _listSB_JRQYCWBB_XQY_XJLLB_NB = value; RaisePropertyChanged("listSB_JRQYCWBB_XQY_XJLLB_NB"); }
        }
        /// <summary>
        /// Paired by name with the XJLLB_NB list above, but the class keeps no relation between the
        /// two.
        /// </summary>
        private List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> _listSB_JRQYCWBB_XQY_XJLLB_YB;
        [DataMember]
        public List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> listSB_JRQYCWBB_XQY_XJLLB_YB
        {
            get { return _listSB_JRQYCWBB_XQY_XJLLB_YB; }
            set { _listSB_JRQYCWBB_XQY_XJLLB_YB = value; RaisePropertyChanged("listSB_JRQYCWBB_XQY_XJLLB_YB"); }
        }
        /// <summary>
        /// Last of the XQY lists. A rename here changes the serialized element name and breaks
        /// exchange with peers expecting the old one.
        /// </summary>
        private List<SB_JRQYCWBB_XQY_ZCFZBEntity> _listSB_JRQYCWBB_XQY_ZCFZB;
        [DataMember]
        public List<SB_JRQYCWBB_XQY_ZCFZBEntity> listSB_JRQYCWBB_XQY_ZCFZB
        {
            get { return _listSB_JRQYCWBB_XQY_ZCFZB; }
            set { _listSB_JRQYCWBB_XQY_ZCFZB = value; RaisePropertyChanged("listSB_JRQYCWBB_XQY_ZCFZB"); }
        }
        /// <summary>
        /// First of the four lists with YBQY in their type names. The setter stores any value, null
        /// included.
        /// </summary>
        private List<SB_JRQYCWBB_YBQY_LRBEntity> _listSB_JRQYCWBB_YBQY_LRB;
        [DataMember]
        public List<SB_JRQYCWBB_YBQY_LRBEntity> listSB_JRQYCWBB_YBQY_LRB
        {
            get { return _listSB_JRQYCWBB_YBQY_LRB; }
            set { _listSB_JRQYCWBB_YBQY_LRB = value; RaisePropertyChanged("listSB_JRQYCWBB_YBQY_LRB"); }
        }
        /// <summary>
        /// Assigning the same reference twice fires two notifications, because there is no equality
        /// check.
        /// </summary>
        private List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> _listSB_JRQYCWBB_YBQY_SYZQYBDB;
        [DataMember]
        public List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> listSB_JRQYCWBB_YBQY_SYZQYBDB
        {
            get { return _listSB_JRQYCWBB_YBQY_SYZQYBDB; }
            set { _listSB_JRQYCWBB_YBQY_SYZQYBDB = value; RaisePropertyChanged("listSB_JRQYCWBB_YBQY_SYZQYBDB"); }
        }
        /// <summary>
        /// The getter returns the stored list directly, so callers modifying it affect every other
        /// holder of the reference.
        /// </summary>
        private List<SB_JRQYCWBB_YBQY_XJLLBEntity> _listSB_JRQYCWBB_YBQY_XJLLB;
        [DataMember]
        public List<SB_JRQYCWBB_YBQY_XJLLBEntity> listSB_JRQYCWBB_YBQY_XJLLB
        {
            get { return _listSB_JRQYCWBB_YBQY_XJLLB; }
            set { _listSB_JRQYCWBB_YBQY_XJLLB = value; RaisePropertyChanged("listSB_JRQYCWBB_YBQY_XJLLB"); }
        }
        /// <summary>
        /// Last of the YBQY lists. Its position in the source has no effect on serialized order.
        /// </summary>
        private List<SB_JRQYCWBB_YBQY_ZCFZBEntity> _listSB_JRQYCWBB_YBQY_ZCFZB;
        [DataMember]
        public List<SB_JRQYCWBB_YBQY_ZCFZBEntity> listSB_JRQYCWBB_YBQY_ZCFZB
        {
            get { return _listSB_JRQYCWBB_YBQY_ZCFZB; }
            set { _listSB_JRQYCWBB_YBQY_ZCFZB = value; RaisePropertyChanged("listSB_JRQYCWBB_YBQY_ZCFZB"); }
        }
        /// <summary>
        /// First of the four lists with YHL in their type names. It stays null when the incoming
        /// message omits it.
        /// </summary>
        private List<SB_JRQYCWBB_YHL_LRBEntity> _listSB_JRQYCWBB_YHL_LRB;
        [DataMember]
        public List<SB_JRQYCWBB_YHL_LRBEntity> listSB_JRQYCWBB_YHL_LRB
        {
            get { return _listSB_JRQYCWBB_YHL_LRB; }
            set { _listSB_JRQYCWBB_YHL_LRB = value; RaisePropertyChanged("listSB_JRQYCWBB_YHL_LRB"); }
        }
        /// <summary>
        /// The literal in the setter must match this exact property name, so keep it in step on any
        /// rename.
        /// </summary>
        private List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> _listSB_JRQYCWBB_YHL_SYZQYBDB;
        [DataMember]
        public List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> listSB_JRQYCWBB_YHL_SYZQYBDB
        {
            get { return _listSB_JRQYCWBB_YHL_SYZQYBDB; }
            set { _listSB_JRQYCWBB_YHL_SYZQYBDB = value; RaisePropertyChanged("listSB_JRQYCWBB_YHL_SYZQYBDB"); }
        }
        /// <summary>
        /// Rows appended through the getter are serialized but trigger no notification.
        /// </summary>
        private List<SB_JRQYCWBB_YHL_XJLLBEntity> _listSB_JRQYCWBB_YHL_XJLLB;
        [DataMember]
        public List<SB_JRQYCWBB_YHL_XJLLBEntity> listSB_JRQYCWBB_YHL_XJLLB
        {
            get { return _listSB_JRQYCWBB_YHL_XJLLB; }
            set { _listSB_JRQYCWBB_YHL_XJLLB = value; RaisePropertyChanged("listSB_JRQYCWBB_YHL_XJLLB"); }
        }
        /// <summary>
        /// Last of the YHL lists; its element type is distinct from the other ZCFZB types here.
        /// </summary>
        private List<SB_JRQYCWBB_YHL_ZCFZBEntity> _listSB_JRQYCWBB_YHL_ZCFZB;
        [DataMember]
        public List<SB_JRQYCWBB_YHL_ZCFZBEntity> listSB_JRQYCWBB_YHL_ZCFZB
        {
            get { return _listSB_JRQYCWBB_YHL_ZCFZB; }
            set { _listSB_JRQYCWBB_YHL_ZCFZB = value; RaisePropertyChanged("listSB_JRQYCWBB_YHL_ZCFZB"); }
        }
        /// <summary>
        /// First of the four lists with ZQL in their type names, following the same
        /// null-until-assigned rule.
        /// </summary>
        private List<SB_JRQYCWBB_ZQL_LRBEntity> _listSB_JRQYCWBB_ZQL_LRB;
        [DataMember]
        public List<SB_JRQYCWBB_ZQL_LRBEntity> listSB_JRQYCWBB_ZQL_LRB
        {
            get { return _listSB_JRQYCWBB_ZQL_LRB; }
            set { _listSB_JRQYCWBB_ZQL_LRB = value; RaisePropertyChanged("listSB_JRQYCWBB_ZQL_LRB"); }
        }
        /// <summary>
        /// Deserialization sets this through its setter, so a notification fires during reading as
        /// well.
        /// </summary>
        private List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> _listSB_JRQYCWBB_ZQL_SYZQYBDB;
        [DataMember]
        public List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> listSB_JRQYCWBB_ZQL_SYZQYBDB
        {
            get { return _listSB_JRQYCWBB_ZQL_SYZQYBDB; }
            set { _listSB_JRQYCWBB_ZQL_SYZQYBDB = value; RaisePropertyChanged("listSB_JRQYCWBB_ZQL_SYZQYBDB"); }
        }
        /// <summary>
        /// Null is written as a nil element because EmitDefaultValue is left at its default.
        /// </summary>
        private List<SB_JRQYCWBB_ZQL_XJLLBEntity> _listSB_JRQYCWBB_ZQL_XJLLB;
        [DataMember]
        public List<SB_JRQYCWBB_ZQL_XJLLBEntity> listSB_JRQYCWBB_ZQL_XJLLB
        {
            get { return _listSB_JRQYCWBB_ZQL_XJLLB; }
            set { _listSB_JRQYCWBB_ZQL_XJLLB = value; RaisePropertyChanged("listSB_JRQYCWBB_ZQL_XJLLB"); }
        }
        /// <summary>
        /// Last of the thirty-five row lists; a change to its name or element type changes the data
        /// contract.
        /// </summary>
        private List<SB_JRQYCWBB_ZQL_ZCFZBEntity> _listSB_JRQYCWBB_ZQL_ZCFZB;
        [DataMember]
        public List<SB_JRQYCWBB_ZQL_ZCFZBEntity> listSB_JRQYCWBB_ZQL_ZCFZB
        {
            get { return _listSB_JRQYCWBB_ZQL_ZCFZB; }
            set { _listSB_JRQYCWBB_ZQL_ZCFZB = value; RaisePropertyChanged("listSB_JRQYCWBB_ZQL_ZCFZB"); }
        }
        /// <summary>
        /// Serialized as sb_sbjlb, the same name used by most save entities here;
        /// SaveGLYWWLReporEntity names its member of this type sb_sbjlbEntity instead.
        /// </summary>
        private SB_SBJLBEntity _sb_sbjlb;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlb
        {
            get { return _sb_sbjlb; }
            set { _sb_sbjlb = value; RaisePropertyChanged("sb_sbjlb"); }
        }
    }
}
