/*
 * Stores one detail row as properties over private fields, all strings except one nullable int.
 * Each assignment writes the field first and then calls RaisePropertyChanged with the property's
 * literal name from BaseEntity. RZRQ_Q and RZRQ_Z are independent strings, so no ordering between
 * them is checked.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_JMQYCGWGQYXXBGB_MX2Entity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_JMQYCGWGQYXXBGB_MX2Entity : BaseEntity
    {
        private string _CZWDBH;
        public string CZWDBH { set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } get { return _CZWDBH; } }
        /// <summary>
        /// Nullable int; null is its default, and there is no range check on assigned values.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH { set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } get { return _CZWDXH; } }
        private string _GXR;
        public string GXR { set { _GXR = value; RaisePropertyChanged("GXR"); } get { return _GXR; } }
        private string _GXSJ;
        public string GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private string _RZRQ_Q;
        public string RZRQ_Q { set { _RZRQ_Q = value; RaisePropertyChanged("RZRQ_Q"); } get { return _RZRQ_Q; } }
        private string _RZRQ_Z;
        public string RZRQ_Z { set { _RZRQ_Z = value; RaisePropertyChanged("RZRQ_Z"); } get { return _RZRQ_Z; } }
        private string _SFSBH;
        public string SFSBH { set { _SFSBH = value; RaisePropertyChanged("SFSBH"); } get { return _SFSBH; } }
        private string _ZGJMGRXM;
        public string ZGJMGRXM { set { _ZGJMGRXM = value; RaisePropertyChanged("ZGJMGRXM"); } get { return _ZGJMGRXM; } }
        private string _ZGJNCZD;
        public string ZGJNCZD { set { _ZGJNCZD = value; RaisePropertyChanged("ZGJNCZD"); } get { return _ZGJNCZD; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
        private string _ZW;
        public string ZW { set { _ZW = value; RaisePropertyChanged("ZW"); } get { return _ZW; } }
        /// <summary>
        /// Declared after ZW rather than in alphabetical order; placement in the source has no
        /// effect on how it stores or notifies.
        /// </summary>
        private string _ZJZL;
        public string ZJZL { set { _ZJZL = value; RaisePropertyChanged("ZJZL"); } get { return _ZJZL; } }
    }
}
