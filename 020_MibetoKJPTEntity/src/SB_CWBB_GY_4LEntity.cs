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
        /// A template row with four text columns, L1 to L4, after the key, cell code,
        /// cell order, template name and function key. Only DataMember properties are serialized.
        /// </summary>
        private string _ZJ;
        /// <summary>
        /// 主键
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // The value is set first and the event raised second, so handlers reading ZJ
            // see the update. There is no check for an unchanged value.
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
            // The change is announced under this string; keep it equal to the property name
            // through any rename.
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
            // Null means no order and is not 0; only -32768 to 32767 fits.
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
            set { _L3 = value; RaisePropertyChanged("L3"); }
        }
        private string _L4;
        /// <summary>
        /// L4
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L4
        {
            get { return _L4; }
            // This is the last of the four columns. The serialized name is the property name, as
            // DataMember sets none.
            set { _L4 = value; RaisePropertyChanged("L4"); }
        }
    }
}
