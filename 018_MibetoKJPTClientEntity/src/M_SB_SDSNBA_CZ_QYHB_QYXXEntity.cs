/*
 * Holds one record of five values, four strings and an int ID. Each is set through a property that
 * stores the value and then raises a notice with its own name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_QYHB_QYXXEntity : BaseEntity
    {
        private string _ZJ;

        private string _BHBNSRSBH;	//BHB纳税人识别号

        private string _BHBQYMC;	//BHB企业名称

        private string _BHBSWJG;	//BHB税务机关

        private int _ID;	//ID

        #region Getter & Setter

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        public string BHBNSRSBH
        {
            get { return _BHBNSRSBH; }
            // BHBNSRSBH is free text with no format or length check, so an empty or null value is
            // kept as it is.
            set { _BHBNSRSBH = value; RaisePropertyChanged("BHBNSRSBH"); }
        }
        public string BHBQYMC
        {
            get { return _BHBQYMC; }
            set { _BHBQYMC = value; RaisePropertyChanged("BHBQYMC"); }
        }
        public string BHBSWJG
        {
            get { return _BHBSWJG; }
            set { _BHBSWJG = value; RaisePropertyChanged("BHBSWJG"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        #endregion
    }
}
