using System;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_CWBB_GY_3L
    /// 表名：SB_CWBB_GY_3L
    /// 实体类
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class SB_CWBB_GY_3LEntity : BaseEntity
    {
        /// <summary>
        /// A template row with three text columns, Column1 to Column3, besides the key, cell code,
        /// cell order, template name and function key.
        /// </summary>
        private string _PrimaryKey;
        /// <summary>
        /// 主键
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PrimaryKey
        {
            get { return _PrimaryKey; }
            // The field is assigned before the event so handlers see the new PrimaryKey. An
            // unchanged value still raises it.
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
            // The literal must equal the property name, or the change is announced under a name no
            // binding uses.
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
            // Null is no order and differs from 0; an Int16 spans -32768 to 32767.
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
        private string _Column1;
        /// <summary>
        /// L1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column1
        {
            get { return _Column1; }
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
            // This is the last column. Renaming it changes the serialized name as well.
            set { _Column3 = value; RaisePropertyChanged("Column3"); }
        }
    }
}
