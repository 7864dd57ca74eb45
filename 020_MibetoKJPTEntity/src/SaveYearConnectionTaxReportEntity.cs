/*
 * Groups the tables of one SaveYearConnectionTaxReport submission into one serializable object. It
 * holds thirty lists of SB_NDGLYWWL row entities, numbered 001 to 009 with MX, BT, GFXX, HJ and QZ
 * suffixes, plus single SB_NDGLYWWLBTEntity, SB_SBJLBEntity and SB_SBZBEntity values. Each member
 * is a [DataMember] property over a private field. Its setter stores the value and then calls
 * RaisePropertyChanged from BaseEntity with the property name, so deserialization and code
 * assignments pass through the same notification. Nothing initializes the fields, so every list
 * and single entity is null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveYearConnectionTaxReport
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveYearConnectionTaxReportEntity : BaseEntity
    {
        /// <summary>
        /// The 001 table is held as a list like the others here. The class places no limit on its
        /// count and does not check that its rows agree with sb_sbjlbEntity or sb_sbzbEntity.
        /// </summary>
        private List<SB_NDGLYWWL001Entity> _listSB_NDGLYWWL001;
        [DataMember]
        public List<SB_NDGLYWWL001Entity> listSB_NDGLYWWL001
        {
            get { return _listSB_NDGLYWWL001; }
            // Only replacing the whole list runs this setter. Calling Add or Remove on the list
            // already stored raises no notification.
            set { _listSB_NDGLYWWL001 = value; RaisePropertyChanged("listSB_NDGLYWWL001"); }
        }
        /// <summary>
        /// The 002 table is split into a BT list and an MX list. The BT suffix also appears on the
        /// single sb_ndglywwlbtEntity below, but here it is a List, so several BT rows can be
        /// carried for this table.
        /// </summary>
        private List<SB_NDGLYWWL002BTEntity> _listSB_NDGLYWWL002BT;
        [DataMember]
        public List<SB_NDGLYWWL002BTEntity> listSB_NDGLYWWL002BT
        {
            get { return _listSB_NDGLYWWL002BT; }
            set { _listSB_NDGLYWWL002BT = value; RaisePropertyChanged("listSB_NDGLYWWL002BT"); }
        }
        private List<SB_NDGLYWWL002MXEntity> _listSB_NDGLYWWL002MX;
        [DataMember]
        public List<SB_NDGLYWWL002MXEntity> listSB_NDGLYWWL002MX
        {
            get { return _listSB_NDGLYWWL002MX; }
            set { _listSB_NDGLYWWL002MX = value; RaisePropertyChanged("listSB_NDGLYWWL002MX"); }
        }
        /// <summary>
        /// The 003 table has six detail lists, MX1 to MX6, each its own field and property. Adding
        /// a seventh means a new field, a new [DataMember] property, and a RaisePropertyChanged
        /// string that matches the new name exactly.
        /// </summary>
        private List<SB_NDGLYWWL003MX1Entity> _listSB_NDGLYWWL003MX1;
        [DataMember]
        public List<SB_NDGLYWWL003MX1Entity> listSB_NDGLYWWL003MX1
        {
            get { return _listSB_NDGLYWWL003MX1; }
            set { _listSB_NDGLYWWL003MX1 = value; RaisePropertyChanged("listSB_NDGLYWWL003MX1"); }
        }
        private List<SB_NDGLYWWL003MX2Entity> _listSB_NDGLYWWL003MX2;
        [DataMember]
        public List<SB_NDGLYWWL003MX2Entity> listSB_NDGLYWWL003MX2
        {
            get { return _listSB_NDGLYWWL003MX2; }
            set { _listSB_NDGLYWWL003MX2 = value; RaisePropertyChanged("listSB_NDGLYWWL003MX2"); }
        }
        private List<SB_NDGLYWWL003MX3Entity> _listSB_NDGLYWWL003MX3;
        [DataMember]
        public List<SB_NDGLYWWL003MX3Entity> listSB_NDGLYWWL003MX3
        {
            get { return _listSB_NDGLYWWL003MX3; }
            set { _listSB_NDGLYWWL003MX3 = value; RaisePropertyChanged("listSB_NDGLYWWL003MX3"); }
        }
        private List<SB_NDGLYWWL003MX4Entity> _listSB_NDGLYWWL003MX4;
        [DataMember]
        public List<SB_NDGLYWWL003MX4Entity> listSB_NDGLYWWL003MX4
        {
            get { return _listSB_NDGLYWWL003MX4; }
            set { _listSB_NDGLYWWL003MX4 = value; RaisePropertyChanged("listSB_NDGLYWWL003MX4"); }
        }
        private List<SB_NDGLYWWL003MX5Entity> _listSB_NDGLYWWL003MX5;
        [DataMember]
        public List<SB_NDGLYWWL003MX5Entity> listSB_NDGLYWWL003MX5
        {
            get { return _listSB_NDGLYWWL003MX5; }
            set { _listSB_NDGLYWWL003MX5 = value; RaisePropertyChanged("listSB_NDGLYWWL003MX5"); }
        }
        private List<SB_NDGLYWWL003MX6Entity> _listSB_NDGLYWWL003MX6;
        [DataMember]
        public List<SB_NDGLYWWL003MX6Entity> listSB_NDGLYWWL003MX6
        {
            get { return _listSB_NDGLYWWL003MX6; }
            set { _listSB_NDGLYWWL003MX6 = value; RaisePropertyChanged("listSB_NDGLYWWL003MX6"); }
        }
        /// <summary>
        /// The 004 table has five detail lists, MX1 to MX5, one fewer than 003. The numbers are
        /// separate members, not indexes into one collection, so code cannot loop over them without
        /// naming each.
        /// </summary>
        private List<SB_NDGLYWWL004MX1Entity> _listSB_NDGLYWWL004MX1;
        [DataMember]
        public List<SB_NDGLYWWL004MX1Entity> listSB_NDGLYWWL004MX1
        {
            get { return _listSB_NDGLYWWL004MX1; }
            set { _listSB_NDGLYWWL004MX1 = value; RaisePropertyChanged("listSB_NDGLYWWL004MX1"); }
        }
        private List<SB_NDGLYWWL004MX2Entity> _listSB_NDGLYWWL004MX2;
        [DataMember]
        public List<SB_NDGLYWWL004MX2Entity> listSB_NDGLYWWL004MX2
        {
            get { return _listSB_NDGLYWWL004MX2; }
            set { _listSB_NDGLYWWL004MX2 = value; RaisePropertyChanged("listSB_NDGLYWWL004MX2"); }
        }
        private List<SB_NDGLYWWL004MX3Entity> _listSB_NDGLYWWL004MX3;
        [DataMember]
        public List<SB_NDGLYWWL004MX3Entity> listSB_NDGLYWWL004MX3
        {
            get { return _listSB_NDGLYWWL004MX3; }
            set { _listSB_NDGLYWWL004MX3 = value; RaisePropertyChanged("listSB_NDGLYWWL004MX3"); }
        }
        private List<SB_NDGLYWWL004MX4Entity> _listSB_NDGLYWWL004MX4;
        [DataMember]
        public List<SB_NDGLYWWL004MX4Entity> listSB_NDGLYWWL004MX4
        {
            get { return _listSB_NDGLYWWL004MX4; }
            set { _listSB_NDGLYWWL004MX4 = value; RaisePropertyChanged("listSB_NDGLYWWL004MX4"); }
        }
        private List<SB_NDGLYWWL004MX5Entity> _listSB_NDGLYWWL004MX5;
        [DataMember]
        public List<SB_NDGLYWWL004MX5Entity> listSB_NDGLYWWL004MX5
        {
            get { return _listSB_NDGLYWWL004MX5; }
            set { _listSB_NDGLYWWL004MX5 = value; RaisePropertyChanged("listSB_NDGLYWWL004MX5"); }
        }
        /// <summary>
        /// The 005 and 006 tables each have one list with no suffix, like 001.
        /// </summary>
        private List<SB_NDGLYWWL005Entity> _listSB_NDGLYWWL005;
        [DataMember]
        public List<SB_NDGLYWWL005Entity> listSB_NDGLYWWL005
        {
            get { return _listSB_NDGLYWWL005; }
            set { _listSB_NDGLYWWL005 = value; RaisePropertyChanged("listSB_NDGLYWWL005"); }
        }
        private List<SB_NDGLYWWL006Entity> _listSB_NDGLYWWL006;
        [DataMember]
        public List<SB_NDGLYWWL006Entity> listSB_NDGLYWWL006
        {
            get { return _listSB_NDGLYWWL006; }
            set { _listSB_NDGLYWWL006 = value; RaisePropertyChanged("listSB_NDGLYWWL006"); }
        }
        /// <summary>
        /// The 007 table pairs one BT list with four MX lists, the layout 008 also uses apart from
        /// its extra GFXX list. The class keeps no link between a BT row and its MX rows.
        /// </summary>
        private List<SB_NDGLYWWL007BTEntity> _listSB_NDGLYWWL007BT;
        [DataMember]
        public List<SB_NDGLYWWL007BTEntity> listSB_NDGLYWWL007BT
        {
            get { return _listSB_NDGLYWWL007BT; }
            set { _listSB_NDGLYWWL007BT = value; RaisePropertyChanged("listSB_NDGLYWWL007BT"); }
        }
        private List<SB_NDGLYWWL007MX1Entity> _listSB_NDGLYWWL007MX1;
        [DataMember]
        public List<SB_NDGLYWWL007MX1Entity> listSB_NDGLYWWL007MX1
        {
            get { return _listSB_NDGLYWWL007MX1; }
            set { _listSB_NDGLYWWL007MX1 = value; RaisePropertyChanged("listSB_NDGLYWWL007MX1"); }
        }
        private List<SB_NDGLYWWL007MX2Entity> _listSB_NDGLYWWL007MX2;
        [DataMember]
        public List<SB_NDGLYWWL007MX2Entity> listSB_NDGLYWWL007MX2
        {
            get { return _listSB_NDGLYWWL007MX2; }
            set { _listSB_NDGLYWWL007MX2 = value; RaisePropertyChanged("listSB_NDGLYWWL007MX2"); }
        }
        private List<SB_NDGLYWWL007MX3Entity> _listSB_NDGLYWWL007MX3;
        [DataMember]
        public List<SB_NDGLYWWL007MX3Entity> listSB_NDGLYWWL007MX3
        {
            get { return _listSB_NDGLYWWL007MX3; }
            set { _listSB_NDGLYWWL007MX3 = value; RaisePropertyChanged("listSB_NDGLYWWL007MX3"); }
        }
        private List<SB_NDGLYWWL007MX4Entity> _listSB_NDGLYWWL007MX4;
        [DataMember]
        public List<SB_NDGLYWWL007MX4Entity> listSB_NDGLYWWL007MX4
        {
            get { return _listSB_NDGLYWWL007MX4; }
            set { _listSB_NDGLYWWL007MX4 = value; RaisePropertyChanged("listSB_NDGLYWWL007MX4"); }
        }
        private List<SB_NDGLYWWL008BTEntity> _listSB_NDGLYWWL008BT;
        [DataMember]
        public List<SB_NDGLYWWL008BTEntity> listSB_NDGLYWWL008BT
        {
            get { return _listSB_NDGLYWWL008BT; }
            set { _listSB_NDGLYWWL008BT = value; RaisePropertyChanged("listSB_NDGLYWWL008BT"); }
        }
        /// <summary>
        /// GFXX is the only list of its kind in the class. With no Order on any [DataMember], the
        /// serializer writes members in alphabetical order, so moving this declaration changes
        /// nothing on the wire, while renaming it does.
        /// </summary>
        private List<SB_NDGLYWWL008GFXXEntity> _listSB_NDGLYWWL008GFXX;
        [DataMember]
        public List<SB_NDGLYWWL008GFXXEntity> listSB_NDGLYWWL008GFXX
        {
            get { return _listSB_NDGLYWWL008GFXX; }
            set { _listSB_NDGLYWWL008GFXX = value; RaisePropertyChanged("listSB_NDGLYWWL008GFXX"); }
        }
        /// <summary>
        /// The 008 detail lists MX1 to MX4 follow the same pattern as those of 007. They are
        /// independent of 008BT and 008GFXX and can each be null on their own.
        /// </summary>
        private List<SB_NDGLYWWL008MX1Entity> _listSB_NDGLYWWL008MX1;
        [DataMember]
        public List<SB_NDGLYWWL008MX1Entity> listSB_NDGLYWWL008MX1
        {
            get { return _listSB_NDGLYWWL008MX1; }
            set { _listSB_NDGLYWWL008MX1 = value; RaisePropertyChanged("listSB_NDGLYWWL008MX1"); }
        }
        private List<SB_NDGLYWWL008MX2Entity> _listSB_NDGLYWWL008MX2;
        [DataMember]
        public List<SB_NDGLYWWL008MX2Entity> listSB_NDGLYWWL008MX2
        {
            get { return _listSB_NDGLYWWL008MX2; }
            set { _listSB_NDGLYWWL008MX2 = value; RaisePropertyChanged("listSB_NDGLYWWL008MX2"); }
        }
        private List<SB_NDGLYWWL008MX3Entity> _listSB_NDGLYWWL008MX3;
        [DataMember]
        public List<SB_NDGLYWWL008MX3Entity> listSB_NDGLYWWL008MX3
        {
            get { return _listSB_NDGLYWWL008MX3; }
            set { _listSB_NDGLYWWL008MX3 = value; RaisePropertyChanged("listSB_NDGLYWWL008MX3"); }
        }
        private List<SB_NDGLYWWL008MX4Entity> _listSB_NDGLYWWL008MX4;
        [DataMember]
        public List<SB_NDGLYWWL008MX4Entity> listSB_NDGLYWWL008MX4
        {
            get { return _listSB_NDGLYWWL008MX4; }
            set { _listSB_NDGLYWWL008MX4 = value; RaisePropertyChanged("listSB_NDGLYWWL008MX4"); }
        }
        /// <summary>
        /// The 009 table has a plain list plus HJ and QZ lists. All three are independent, and the
        /// class neither derives one from another nor keeps them in step.
        /// </summary>
        private List<SB_NDGLYWWL009Entity> _listSB_NDGLYWWL009;
        [DataMember]
        public List<SB_NDGLYWWL009Entity> listSB_NDGLYWWL009
        {
            get { return _listSB_NDGLYWWL009; }
            set { _listSB_NDGLYWWL009 = value; RaisePropertyChanged("listSB_NDGLYWWL009"); }
        }
        private List<SB_NDGLYWWL009HJEntity> _listSB_NDGLYWWL009HJ;
        [DataMember]
        public List<SB_NDGLYWWL009HJEntity> listSB_NDGLYWWL009HJ
        {
            get { return _listSB_NDGLYWWL009HJ; }
            set { _listSB_NDGLYWWL009HJ = value; RaisePropertyChanged("listSB_NDGLYWWL009HJ"); }
        }
        private List<SB_NDGLYWWL009QZEntity> _listSB_NDGLYWWL009QZ;
        [DataMember]
        public List<SB_NDGLYWWL009QZEntity> listSB_NDGLYWWL009QZ
        {
            get { return _listSB_NDGLYWWL009QZ; }
            set { _listSB_NDGLYWWL009QZ = value; RaisePropertyChanged("listSB_NDGLYWWL009QZ"); }
        }
        /// <summary>
        /// Unlike the BT lists above, this is a single entity, not a list.
        /// </summary>
        private SB_NDGLYWWLBTEntity _sb_ndglywwlbtEntity;
        [DataMember]
        public SB_NDGLYWWLBTEntity sb_ndglywwlbtEntity
        {
            get { return _sb_ndglywwlbtEntity; }
            set { _sb_ndglywwlbtEntity = value; RaisePropertyChanged("sb_ndglywwlbtEntity"); }
        }
        /// <summary>
        /// sb_sbjlbEntity and sb_sbzbEntity have the same type and name in most of the other
        /// Save*Report entities, so code that fills these two members can be shared across report
        /// types. SaveVATDeclareInAdvanceEntity names the first one sb_sbjlb instead.
        /// </summary>
        private SB_SBJLBEntity _sb_sbjlbEntity;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlbEntity
        {
            get { return _sb_sbjlbEntity; }
            set { _sb_sbjlbEntity = value; RaisePropertyChanged("sb_sbjlbEntity"); }
        }
        private SB_SBZBEntity _sb_sbzbEntity;
        [DataMember]
        public SB_SBZBEntity sb_sbzbEntity
        {
            get { return _sb_sbzbEntity; }
            // As in every setter here, assigning the same reference again still raises the
            // notification, because no comparison comes before RaisePropertyChanged.
            set { _sb_sbzbEntity = value; RaisePropertyChanged("sb_sbzbEntity"); }
        }
    }
}
