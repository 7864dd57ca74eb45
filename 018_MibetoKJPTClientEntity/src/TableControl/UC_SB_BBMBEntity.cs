/*
 * Holds one record as sixteen bindable string properties; each setter stores its value and then
 * calls the inherited RaisePropertyChanged with the property's name. Unlike the form-row entities
 * here, even ID is a string, and no member has any other type, so callers parse whatever they
 * need.
 */
namespace Mibeto.KJPT.ClientEntity.TableControl
{
    /// <summary>
    /// UC_SB_BBMBEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_BBMBEntity : BaseEntity
    {
        private string _BBH;
        public string BBH { set { _BBH = value; RaisePropertyChanged("BBH"); } get { return _BBH; } }
        private string _BBMB;
        public string BBMB { set { _BBMB = value; RaisePropertyChanged("BBMB"); } get { return _BBMB; } }
        private string _BBXH;
        public string BBXH { set { _BBXH = value; RaisePropertyChanged("BBXH"); } get { return _BBXH; } }
        private string _BNXH;
        public string BNXH { set { _BNXH = value; RaisePropertyChanged("BNXH"); } get { return _BNXH; } }
        /// <summary>
        /// Colunms is spelled this way both in the identifier and in the RaisePropertyChanged
        /// literal; any binding or mapping must use this exact spelling.
        /// </summary>
        private string _Colunms;
        public string Colunms { set { _Colunms = value; RaisePropertyChanged("Colunms"); } get { return _Colunms; } }
        private string _FORMULANAME;
        public string FORMULANAME { set { _FORMULANAME = value; RaisePropertyChanged("FORMULANAME"); } get { return _FORMULANAME; } }
        private string _GXR;
        public string GXR { set { _GXR = value; RaisePropertyChanged("GXR"); } get { return _GXR; } }
        private string _GXSJ;
        public string GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        /// <summary>
        /// ID is a string here, whereas the form-row entities use int?; code that moves IDs between
        /// them has to convert.
        /// </summary>
        private string _ID;
        public string ID { set { _ID = value; RaisePropertyChanged("ID"); } get { return _ID; } }
        /// <summary>
        /// ITEMNANE is spelled as shown in both the property and its notification literal.
        /// </summary>
        private string _ITEMNANE;
        public string ITEMNANE { set { _ITEMNANE = value; RaisePropertyChanged("ITEMNANE"); } get { return _ITEMNANE; } }
        private string _MD5;
        public string MD5 { set { _MD5 = value; RaisePropertyChanged("MD5"); } get { return _MD5; } }
        private string _MODENAME;
        public string MODENAME { set { _MODENAME = value; RaisePropertyChanged("MODENAME"); } get { return _MODENAME; } }
        private string _PZZLDM;
        public string PZZLDM { set { _PZZLDM = value; RaisePropertyChanged("PZZLDM"); } get { return _PZZLDM; } }
        private string _PZZLMC;
        public string PZZLMC { set { _PZZLMC = value; RaisePropertyChanged("PZZLMC"); } get { return _PZZLMC; } }
        private string _QYZB;
        public string QYZB { set { _QYZB = value; RaisePropertyChanged("QYZB"); } get { return _QYZB; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
