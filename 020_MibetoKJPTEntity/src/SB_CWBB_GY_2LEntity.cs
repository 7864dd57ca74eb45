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
        /// A template row with two text columns, L1 and L2, after the key, cell code,
        /// cell order, template name and function key.
        /// </summary>
        private string _ZJ;
        /// <summary>
        /// 主键
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // The value is stored first and then announced, so a handler reading ZJ sees
            // the new value. Repeating the same value still raises the event.
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _CZWDBH;
        /// <summary>
        /// CZWDBH
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private Int16? _CZWDXH;
        /// <summary>
        /// CZWDXH
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int16? CZWDXH
        {
            get { return _CZWDXH; }
            // Null means no order, not 0; the range is -32768 to 32767.
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _MBMC;
        /// <summary>
        /// 模板名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string MBMC
        {
            get { return _MBMC; }
            set { _MBMC = value; RaisePropertyChanged("MBMC"); }
        }
        private string _F_GNZJ;
        /// <summary>
        /// F_GNZJ
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string F_GNZJ
        {
            get { return _F_GNZJ; }
            set { _F_GNZJ = value; RaisePropertyChanged("F_GNZJ"); }
        }
        private string _L1;
        /// <summary>
        /// L1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L1
        {
            get { return _L1; }
            set { _L1 = value; RaisePropertyChanged("L1"); }
        }
        private string _L2;
        /// <summary>
        /// L2
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L2
        {
            get { return _L2; }
            // This is the last column. Its name is both the name the change is announced under and
            // the serialized name.
            set { _L2 = value; RaisePropertyChanged("L2"); }
        }
    }
}
