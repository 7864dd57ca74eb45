/*
 * Bundles, in one serializable object, every list that makes up a report template's configuration,
 * plus an ID, a gnzj string and a gxsj time. Each property keeps its value in a private field, and
 * its setter then calls RaisePropertyChanged with the property's name as a literal string. No list
 * is created here, so each stays null until a caller assigns one or a deserialized message carries
 * it. Adding or removing items in an assigned list raises nothing. Only replacing the whole list
 * goes through a setter and notifies.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 一张报表模板的全部配置：模板（SB_BBMB）及按模板主键存放的表体样式、表头表尾样式、模板行、公式，
    /// 按表体样式主键存放的表体项、合并单元格、只读单元格，按公式主键存放的公式单元格
    /// </summary>
    [DataContract]
    public class TableControlEntity : BaseEntity
    {
        /// <summary>
        /// ID is a short?, so null means no ID was given, and only values from -32768 to 32767 fit.
        /// </summary>
        private short? _ID;
        [DataMember]
        public short? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        /// <summary>
        /// The setter stores the caller's list reference, not a copy. Later edits the caller makes
        /// to that list show up here with no notification, and the same holds for every list
        /// property below.
        /// </summary>
        private List<SB_BBMBEntity> _ListSB_BBMB;
        [DataMember]
        public List<SB_BBMBEntity> ListSB_BBMB
        {
            get { return _ListSB_BBMB; }
            set { _ListSB_BBMB = value; RaisePropertyChanged("ListSB_BBMB"); }
        }
        private List<SB_FORMULAEntity> _ListSB_FORMULA;
        [DataMember]
        public List<SB_FORMULAEntity> ListSB_FORMULA
        {
            get { return _ListSB_FORMULA; }
            set { _ListSB_FORMULA = value; RaisePropertyChanged("ListSB_FORMULA"); }
        }
        private List<SB_FORMULACELLEntity> _ListSB_FORMULACELL;
        [DataMember]
        public List<SB_FORMULACELLEntity> ListSB_FORMULACELL
        {
            get { return _ListSB_FORMULACELL; }
            set { _ListSB_FORMULACELL = value; RaisePropertyChanged("ListSB_FORMULACELL"); }
        }
        private List<SB_HEADANDFOOT_STYLEEntity> _ListSB_HEADANDFOOT_STYLE;
        [DataMember]
        public List<SB_HEADANDFOOT_STYLEEntity> ListSB_HEADANDFOOT_STYLE
        {
            get { return _ListSB_HEADANDFOOT_STYLE; }
            set { _ListSB_HEADANDFOOT_STYLE = value; RaisePropertyChanged("ListSB_HEADANDFOOT_STYLE"); }
        }
        private List<SB_MBBEntity> _ListSB_MBB;
        [DataMember]
        public List<SB_MBBEntity> ListSB_MBB
        {
            get { return _ListSB_MBB; }
            set { _ListSB_MBB = value; RaisePropertyChanged("ListSB_MBB"); }
        }
        private List<SB_MERGECELLSEntity> _ListSB_MERGECELLS;
        [DataMember]
        public List<SB_MERGECELLSEntity> ListSB_MERGECELLS
        {
            get { return _ListSB_MERGECELLS; }
            set { _ListSB_MERGECELLS = value; RaisePropertyChanged("ListSB_MERGECELLS"); }
        }
        private List<SB_READNOLYCELLEntity> _ListSB_READNOLYCELL;
        [DataMember]
        public List<SB_READNOLYCELLEntity> ListSB_READNOLYCELL
        {
            get { return _ListSB_READNOLYCELL; }
            set { _ListSB_READNOLYCELL = value; RaisePropertyChanged("ListSB_READNOLYCELL"); }
        }
        private List<SB_TABLEITEMEntity> _ListSB_TABLEITEM;
        [DataMember]
        public List<SB_TABLEITEMEntity> ListSB_TABLEITEM
        {
            get { return _ListSB_TABLEITEM; }
            set { _ListSB_TABLEITEM = value; RaisePropertyChanged("ListSB_TABLEITEM"); }
        }
        /// <summary>
        /// DataContractSerializer calls these setters while it deserializes, so
        /// RaisePropertyChanged also fires once for each member that a message carries.
        /// </summary>
        private List<SB_TBODY_STYLEEntity> _ListSB_TBODY_STYLE;
        [DataMember]
        public List<SB_TBODY_STYLEEntity> ListSB_TBODY_STYLE
        {
            get { return _ListSB_TBODY_STYLE; }
            set { _ListSB_TBODY_STYLE = value; RaisePropertyChanged("ListSB_TBODY_STYLE"); }
        }
        /// <summary>
        /// With no Name on DataMember, the element name is the property name itself. The lower-case
        /// gnzj and gxsj travel as written, and renaming either property changes the contract the
        /// other side must match.
        /// </summary>
        private string _gnzj;
        [DataMember]
        public string gnzj
        {
            get { return _gnzj; }
            set { _gnzj = value; RaisePropertyChanged("gnzj"); }
        }
        /// <summary>
        /// Nothing in this class sets gxsj, so it holds only what a caller or message supplied, or
        /// null.
        /// </summary>
        private DateTime? _gxsj;
        [DataMember]
        public DateTime? gxsj
        {
            get { return _gxsj; }
            set { _gxsj = value; RaisePropertyChanged("gxsj"); }
        }
    }
}
