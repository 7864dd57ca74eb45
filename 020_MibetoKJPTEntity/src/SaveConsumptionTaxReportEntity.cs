/*
 * Gathers twenty-one list properties and three single entities into one data contract payload, so
 * a single object can carry rows for several groups of SB_XFS entities at once. Each property is
 * [DataMember], with a setter that stores the reference and then calls RaisePropertyChanged with
 * the literal property name. Nothing is initialized, so only the lists a sender assigns are
 * non-null. Because DataMember defaults IsRequired to false, a list absent from incoming data
 * stays null after deserialization rather than becoming empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveConsumptionTaxReport
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveConsumptionTaxReportEntity : BaseEntity
    {
        /// <summary>
        /// The CPY group comes first: three numbered lists, a ZB list and a ZSPM list, each of its
        /// own entity type. The wrapper groups them only by name prefix and enforces no relation
        /// between their row counts. With no Order set, the serialized order is alphabetical, not
        /// this declaration order.
        /// </summary>
        private List<SB_XFS_CPYFB1Entity> _listSB_XFS_CPYFB1;
        [DataMember]
        public List<SB_XFS_CPYFB1Entity> listSB_XFS_CPYFB1
        {
            get { return _listSB_XFS_CPYFB1; }
            set { _listSB_XFS_CPYFB1 = value; RaisePropertyChanged("listSB_XFS_CPYFB1"); }
        }
        private List<SB_XFS_CPYFB2Entity> _listSB_XFS_CPYFB2;
        [DataMember]
        public List<SB_XFS_CPYFB2Entity> listSB_XFS_CPYFB2
        {
            get { return _listSB_XFS_CPYFB2; }
            set { _listSB_XFS_CPYFB2 = value; RaisePropertyChanged("listSB_XFS_CPYFB2"); }
        }
        private List<SB_XFS_CPYFB3Entity> _listSB_XFS_CPYFB3;
        [DataMember]
        public List<SB_XFS_CPYFB3Entity> listSB_XFS_CPYFB3
        {
            get { return _listSB_XFS_CPYFB3; }
            set { _listSB_XFS_CPYFB3 = value; RaisePropertyChanged("listSB_XFS_CPYFB3"); }
        }
        private List<SB_XFS_CPYZBEntity> _listSB_XFS_CPYZB;
        [DataMember]
        public List<SB_XFS_CPYZBEntity> listSB_XFS_CPYZB
        {
            get { return _listSB_XFS_CPYZB; }
            set { _listSB_XFS_CPYZB = value; RaisePropertyChanged("listSB_XFS_CPYZB"); }
        }
        private List<SB_XFS_CPYZSPMEntity> _listSB_XFS_CPYZSPM;
        [DataMember]
        public List<SB_XFS_CPYZSPMEntity> listSB_XFS_CPYZSPM
        {
            get { return _listSB_XFS_CPYZSPM; }
            set { _listSB_XFS_CPYZSPM = value; RaisePropertyChanged("listSB_XFS_CPYZSPM"); }
        }
        /// <summary>
        /// The DC group has two numbered lists and a ZB list. Like every group here, it may be left
        /// null when the sender has no rows for it.
        /// </summary>
        private List<SB_XFS_DCFB1Entity> _listSB_XFS_DCFB1;
        [DataMember]
        public List<SB_XFS_DCFB1Entity> listSB_XFS_DCFB1
        {
            get { return _listSB_XFS_DCFB1; }
            set { _listSB_XFS_DCFB1 = value; RaisePropertyChanged("listSB_XFS_DCFB1"); }
        }
        private List<SB_XFS_DCFB2Entity> _listSB_XFS_DCFB2;
        [DataMember]
        public List<SB_XFS_DCFB2Entity> listSB_XFS_DCFB2
        {
            get { return _listSB_XFS_DCFB2; }
            set { _listSB_XFS_DCFB2 = value; RaisePropertyChanged("listSB_XFS_DCFB2"); }
        }
        private List<SB_XFS_DCZBEntity> _listSB_XFS_DCZB;
        [DataMember]
        public List<SB_XFS_DCZBEntity> listSB_XFS_DCZB
        {
            get { return _listSB_XFS_DCZB; }
            set { _listSB_XFS_DCZB = value; RaisePropertyChanged("listSB_XFS_DCZB"); }
        }
        /// <summary>
        /// JLFB1 is split into MX1, MX2 and MX3 lists, each of its own type, so its rows arrive in
        /// three separate collections rather than one.
        /// </summary>
        private List<SB_XFS_JLFB1MX1Entity> _listSB_XFS_JLFB1MX1;
        [DataMember]
        public List<SB_XFS_JLFB1MX1Entity> listSB_XFS_JLFB1MX1
        {
            get { return _listSB_XFS_JLFB1MX1; }
            set { _listSB_XFS_JLFB1MX1 = value; RaisePropertyChanged("listSB_XFS_JLFB1MX1"); }
        }
        private List<SB_XFS_JLFB1MX2Entity> _listSB_XFS_JLFB1MX2;
        [DataMember]
        public List<SB_XFS_JLFB1MX2Entity> listSB_XFS_JLFB1MX2
        {
            get { return _listSB_XFS_JLFB1MX2; }
            set { _listSB_XFS_JLFB1MX2 = value; RaisePropertyChanged("listSB_XFS_JLFB1MX2"); }
        }
        private List<SB_XFS_JLFB1MX3Entity> _listSB_XFS_JLFB1MX3;
        [DataMember]
        public List<SB_XFS_JLFB1MX3Entity> listSB_XFS_JLFB1MX3
        {
            get { return _listSB_XFS_JLFB1MX3; }
            set { _listSB_XFS_JLFB1MX3 = value; RaisePropertyChanged("listSB_XFS_JLFB1MX3"); }
        }
        /// <summary>
        /// JLFB2 to JLFB4 are each a single list, unlike JLFB1.
        /// </summary>
        private List<SB_XFS_JLFB2Entity> _listSB_XFS_JLFB2;
        [DataMember]
        public List<SB_XFS_JLFB2Entity> listSB_XFS_JLFB2
        {
            get { return _listSB_XFS_JLFB2; }
            set { _listSB_XFS_JLFB2 = value; RaisePropertyChanged("listSB_XFS_JLFB2"); }
        }
        private List<SB_XFS_JLFB3Entity> _listSB_XFS_JLFB3;
        [DataMember]
        public List<SB_XFS_JLFB3Entity> listSB_XFS_JLFB3
        {
            get { return _listSB_XFS_JLFB3; }
            set { _listSB_XFS_JLFB3 = value; RaisePropertyChanged("listSB_XFS_JLFB3"); }
        }
        private List<SB_XFS_JLFB4Entity> _listSB_XFS_JLFB4;
        [DataMember]
        public List<SB_XFS_JLFB4Entity> listSB_XFS_JLFB4
        {
            get { return _listSB_XFS_JLFB4; }
            set { _listSB_XFS_JLFB4 = value; RaisePropertyChanged("listSB_XFS_JLFB4"); }
        }
        private List<SB_XFS_JLZBEntity> _listSB_XFS_JLZB;
        [DataMember]
        public List<SB_XFS_JLZBEntity> listSB_XFS_JLZB
        {
            get { return _listSB_XFS_JLZB; }
            set { _listSB_XFS_JLZB = value; RaisePropertyChanged("listSB_XFS_JLZB"); }
        }
        /// <summary>
        /// This is the only list here that keeps the Entity suffix in its name, matching
        /// listSB_XFS_JMSBMXEntity in the other SB_XFS wrappers. The suffix is part of the
        /// serialized name.
        /// </summary>
        private List<SB_XFS_JMSBMXEntity> _listSB_XFS_JMSBMXEntity;
        [DataMember]
        public List<SB_XFS_JMSBMXEntity> listSB_XFS_JMSBMXEntity
        {
            get { return _listSB_XFS_JMSBMXEntity; }
            set { _listSB_XFS_JMSBMXEntity = value; RaisePropertyChanged("listSB_XFS_JMSBMXEntity"); }
        }
        /// <summary>
        /// The QT group has four numbered lists, one more than the CPY group, followed by its own
        /// ZB list.
        /// </summary>
        private List<SB_XFS_QTFB1Entity> _listSB_XFS_QTFB1;
        [DataMember]
        public List<SB_XFS_QTFB1Entity> listSB_XFS_QTFB1
        {
            get { return _listSB_XFS_QTFB1; }
            set { _listSB_XFS_QTFB1 = value; RaisePropertyChanged("listSB_XFS_QTFB1"); }
        }
        private List<SB_XFS_QTFB2Entity> _listSB_XFS_QTFB2;
        [DataMember]
        public List<SB_XFS_QTFB2Entity> listSB_XFS_QTFB2
        {
            get { return _listSB_XFS_QTFB2; }
            set { _listSB_XFS_QTFB2 = value; RaisePropertyChanged("listSB_XFS_QTFB2"); }
        }
        private List<SB_XFS_QTFB3Entity> _listSB_XFS_QTFB3;
        [DataMember]
        public List<SB_XFS_QTFB3Entity> listSB_XFS_QTFB3
        {
            get { return _listSB_XFS_QTFB3; }
            set { _listSB_XFS_QTFB3 = value; RaisePropertyChanged("listSB_XFS_QTFB3"); }
        }
        private List<SB_XFS_QTFB4Entity> _listSB_XFS_QTFB4;
        [DataMember]
        public List<SB_XFS_QTFB4Entity> listSB_XFS_QTFB4
        {
            get { return _listSB_XFS_QTFB4; }
            set { _listSB_XFS_QTFB4 = value; RaisePropertyChanged("listSB_XFS_QTFB4"); }
        }
        /// <summary>
        /// Each ZB member in this class is a List rather than a single entity, so it can hold zero,
        /// one or more rows.
        /// </summary>
        private List<SB_XFS_QTZBEntity> _listSB_XFS_QTZB;
        [DataMember]
        public List<SB_XFS_QTZBEntity> listSB_XFS_QTZB
        {
            get { return _listSB_XFS_QTZB; }
            set { _listSB_XFS_QTZB = value; RaisePropertyChanged("listSB_XFS_QTZB"); }
        }
        /// <summary>
        /// The three single entities follow the lists and have the same names as the matching
        /// members in the other SB_XFS wrappers.
        /// </summary>
        private SB_SBJLBEntity _sb_sbjlb;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlb
        {
            get { return _sb_sbjlb; }
            set { _sb_sbjlb = value; RaisePropertyChanged("sb_sbjlb"); }
        }
        private SB_SBZBEntity _sb_sbzbentity;
        [DataMember]
        public SB_SBZBEntity sb_sbzbentity
        {
            get { return _sb_sbzbentity; }
            set { _sb_sbzbentity = value; RaisePropertyChanged("sb_sbzbentity"); }
        }
        /// <summary>
        /// Every setter makes its call on reassignment only. List contents changed through Add or
        /// Clear produce no RaisePropertyChanged call, so code that relies on the call has to
        /// assign the list again.
        /// </summary>
        private SB_XFS_BTEntity _sb_xfs_btentity;
        [DataMember]
        public SB_XFS_BTEntity sb_xfs_btentity
        {
            get { return _sb_xfs_btentity; }
            set { _sb_xfs_btentity = value; RaisePropertyChanged("sb_xfs_btentity"); }
        }
    }
}
