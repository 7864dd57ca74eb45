using System;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_CWBB_GY_4L
    /// 表名：SB_CWBB_GY_4L
    /// 实体类
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class SB_CWBB_GY_4LEntity : BaseEntity
    {
        /// <summary>
        /// A template row with four text columns, Column1 to Column4, after the key, cell code,
        /// cell order, template name and function key. Only DataMember properties are serialized.
        /// </summary>
        private string _PrimaryKey;
        /// <summary>
        /// 主键
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PrimaryKey
        {
            get { return _PrimaryKey; }
            // The value is set first and the event raised second, so handlers reading PrimaryKey
            // see the update. There is no check for an unchanged value.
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
            // The change is announced under this string; keep it equal to the property name
            // through any rename.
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
            // Null means no order and is not 0; only -32768 to 32767 fits.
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
            // This is the last of the four columns. The serialized name is the property name, as
            // DataMember sets none.
            set { _Column4 = value; RaisePropertyChanged("Column4"); }
        }
    }
}
