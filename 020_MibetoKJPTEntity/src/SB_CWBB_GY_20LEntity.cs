using System;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_CWBB_GY_20L
    /// 表名：SB_CWBB_GY_20L
    /// 实体类
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class SB_CWBB_GY_20LEntity : BaseEntity
    {
        /// <summary>
        /// The widest template row has twenty text columns, Column1 to Column20, alongside the key,
        /// cell code, cell order, template name and function key. DataContract sets no Name or
        /// Namespace, so the class name and namespace form the contract name.
        /// </summary>
        private string _PrimaryKey;
        /// <summary>
        /// 主键
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PrimaryKey
        {
            get { return _PrimaryKey; }
            // The value is stored before the event so handlers reading PrimaryKey get the new
            // value. No equality check is made, so assigning the current value raises the event
            // again.
            set { _PrimaryKey = value; RaisePropertyChanged("PrimaryKey"); }
        }
        private string _CellCode;
        /// <summary>
        /// CZWDBH
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CellCode
        {
            get { return _CellCode; }
            // This literal is how the change is identified to bindings. It must be changed
            // together with the property name.
            set { _CellCode = value; RaisePropertyChanged("CellCode"); }
        }
        private Int16? _CellOrder;
        /// <summary>
        /// CZWDXH
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int16? CellOrder
        {
            get { return _CellOrder; }
            // Nullable Int16: null means no order and is distinct from 0. Stored values range from
            // -32768 to 32767.
            set { _CellOrder = value; RaisePropertyChanged("CellOrder"); }
        }
        private string _TemplateName;
        /// <summary>
        /// 模板名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string TemplateName
        {
            get { return _TemplateName; }
            // TemplateName is written last of this class's members, as it sorts after every other
            // name.
            set { _TemplateName = value; RaisePropertyChanged("TemplateName"); }
        }
        private string _FunctionKey;
        /// <summary>
        /// F_GNZJ
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string FunctionKey
        {
            get { return _FunctionKey; }
            set { _FunctionKey = value; RaisePropertyChanged("FunctionKey"); }
        }
        /// <summary>
        /// With no Order on the DataMember attributes, serialization sorts members by name:
        /// CellCode, CellOrder, Column1, Column10 … Column19, Column2, Column20, Column3 … Column9,
        /// FunctionKey, PrimaryKey, TemplateName.
        /// </summary>
        private string _Column1;
        /// <summary>
        /// L1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column1
        {
            get { return _Column1; }
            // The serializer sets each member through its setter while reading, so a deserialized
            // instance raises one notification per member.
            set { _Column1 = value; RaisePropertyChanged("Column1"); }
        }
        private string _Column2;
        /// <summary>
        /// L2
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column2
        {
            get { return _Column2; }
            // On the wire, Column2 is followed by Column20, not Column3, since names are compared
            // as text.
            set { _Column2 = value; RaisePropertyChanged("Column2"); }
        }
        private string _Column3;
        /// <summary>
        /// L3
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column3
        {
            get { return _Column3; }
            set { _Column3 = value; RaisePropertyChanged("Column3"); }
        }
        private string _Column4;
        /// <summary>
        /// L4
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column4
        {
            get { return _Column4; }
            set { _Column4 = value; RaisePropertyChanged("Column4"); }
        }
        private string _Column5;
        /// <summary>
        /// L5
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column5
        {
            get { return _Column5; }
            set { _Column5 = value; RaisePropertyChanged("Column5"); }
        }
        private string _Column6;
        /// <summary>
        /// L6
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column6
        {
            get { return _Column6; }
            set { _Column6 = value; RaisePropertyChanged("Column6"); }
        }
        private string _Column7;
        /// <summary>
        /// L7
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column7
        {
            get { return _Column7; }
            set { _Column7 = value; RaisePropertyChanged("Column7"); }
        }
        private string _Column8;
        /// <summary>
        /// L8
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column8
        {
            get { return _Column8; }
            set { _Column8 = value; RaisePropertyChanged("Column8"); }
        }
        private string _Column9;
        /// <summary>
        /// L9
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column9
        {
            get { return _Column9; }
            set { _Column9 = value; RaisePropertyChanged("Column9"); }
        }
        private string _Column10;
        /// <summary>
        /// L10
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column10
        {
            get { return _Column10; }
            set { _Column10 = value; RaisePropertyChanged("Column10"); }
        }
        private string _Column11;
        /// <summary>
        /// L11
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column11
        {
            get { return _Column11; }
            set { _Column11 = value; RaisePropertyChanged("Column11"); }
        }
        private string _Column12;
        /// <summary>
        /// L12
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column12
        {
            get { return _Column12; }
            set { _Column12 = value; RaisePropertyChanged("Column12"); }
        }
        private string _Column13;
        /// <summary>
        /// L13
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column13
        {
            get { return _Column13; }
            set { _Column13 = value; RaisePropertyChanged("Column13"); }
        }
        private string _Column14;
        /// <summary>
        /// L14
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column14
        {
            get { return _Column14; }
            set { _Column14 = value; RaisePropertyChanged("Column14"); }
        }
        private string _Column15;
        /// <summary>
        /// L15
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column15
        {
            get { return _Column15; }
            set { _Column15 = value; RaisePropertyChanged("Column15"); }
        }
        private string _Column16;
        /// <summary>
        /// L16
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column16
        {
            get { return _Column16; }
            set { _Column16 = value; RaisePropertyChanged("Column16"); }
        }
        private string _Column17;
        /// <summary>
        /// L17
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column17
        {
            get { return _Column17; }
            set { _Column17 = value; RaisePropertyChanged("Column17"); }
        }
        private string _Column18;
        /// <summary>
        /// L18
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column18
        {
            get { return _Column18; }
            set { _Column18 = value; RaisePropertyChanged("Column18"); }
        }
        private string _Column19;
        /// <summary>
        /// L19
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column19
        {
            get { return _Column19; }
            set { _Column19 = value; RaisePropertyChanged("Column19"); }
        }
        private string _Column20;
        /// <summary>
        /// L20
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column20
        {
            get { return _Column20; }
            // This is the last column of the widest row. DataMember sets no Name, so renaming the
            // property renames the serialized element and breaks peers that use the old name.
            set { _Column20 = value; RaisePropertyChanged("Column20"); }
        }
    }
}
