using System;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_CWBB_GY_1L
    /// 表名：SB_CWBB_GY_1L
    /// 实体类
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class SB_CWBB_GY_1LEntity : BaseEntity
    {
        /// <summary>
        /// The smallest template row has a single text column, Column1, after the key, cell code,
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
            // Null means no order and is not 0; values run from -32768 to 32767.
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
            // This is the only column of this class. The string must stay equal to the property
            // name so the change is announced under it. The member is serialized under its
            // property name.
            set { _Column1 = value; RaisePropertyChanged("Column1"); }
        }
    }
}
