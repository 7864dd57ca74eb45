using System;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_CWBB_GY_2L
    /// 表名：SB_CWBB_GY_2L
    /// 实体类
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class SB_CWBB_GY_2LEntity : BaseEntity
    {
        /// <summary>
        /// A template row with two text columns, Column1 and Column2, after the key, cell code,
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
            // The value is stored first and then announced, so a handler reading PrimaryKey sees
            // the new value. Repeating the same value still raises the event.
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
            // Null means no order, not 0; the range is -32768 to 32767.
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
            // This is the last column. Its name is both the name the change is announced under and
            // the serialized name.
            set { _Column2 = value; RaisePropertyChanged("Column2"); }
        }
    }
}
