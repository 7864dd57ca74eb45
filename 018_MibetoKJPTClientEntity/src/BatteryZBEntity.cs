/*
 * Holds one row whose BBXMBM, SYSL, XSE, XSSL, YNSE and ZJ cells share names with
 * UC_SB_XFS_DCZBEntity, plus a nullable integer ID and a Project string; it has no BBXMMC, CZWDBH
 * or CZWDXH. Every cell except ID is a string, so nothing here parses or checks the values, and
 * null or empty text is stored as given.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class BatteryZBEntity : BaseEntity
    {
        private string zj;
        public string ZJ
        {
            get { return zj; }
            // The name passed to RaisePropertyChanged is a hand-written literal, so renaming a
            // property means changing this string as well.
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
       
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }

       
        private string _SYSL;
        public string SYSL
        {
            get { return _SYSL; }
            set { _SYSL = value; RaisePropertyChanged("SYSL"); }
        }
       
        private string _XSE;
        public string XSE
        {
            get { return _XSE; }
            set { _XSE = value; RaisePropertyChanged("XSE"); }
        }
       
        private string _XSSL;
        public string XSSL
        {
            get { return _XSSL; }
            set { _XSSL = value; RaisePropertyChanged("XSSL"); }
        }
        
        private string _YNSE;
        public string YNSE
        {
            get { return _YNSE; }
            set { _YNSE = value; RaisePropertyChanged("YNSE"); }
        }
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
    }
}
