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
        /// A template row with three text columns, L1 to L3, besides the key, cell code,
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
            // The field is assigned before the event so handlers see the new ZJ. An
            // unchanged value still raises it.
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
            // The literal must equal the property name, or the change is announced under a name no
            // binding uses.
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
            // Null is no order and differs from 0; an Int16 spans -32768 to 32767.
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
            set { _L2 = value; RaisePropertyChanged("L2"); }
        }
        private string _L3;
        /// <summary>
        /// L3
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L3
        {
            get { return _L3; }
            // This is the last column. Renaming it changes the serialized name as well.
            set { _L3 = value; RaisePropertyChanged("L3"); }
        }
    }
}
