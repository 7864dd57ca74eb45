/*
 * Keeps one record with an int ID and five string values. Each property setter stores the value
 * and then calls RaisePropertyChanged with the matching name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_QYHB_GDXXEntity : BaseEntity
    {
        private string _ZJ;

        private string _BHBQYGDMC;	//BHB企业股东名称

        private string _BHBSWJG;	//BHB税务机关

        private string _CGBL;	//出资比例

        private int _ID;	//ID

        private string _NSRSBH;	//纳税人识别号

        #region Getter & Setter

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        public string BHBQYGDMC
        {
            get { return _BHBQYGDMC; }
            set { _BHBQYGDMC = value; RaisePropertyChanged("BHBQYGDMC"); }
        }
        public string BHBSWJG
        {
            get { return _BHBSWJG; }
            set { _BHBSWJG = value; RaisePropertyChanged("BHBSWJG"); }
        }
        /// <summary>
        /// CGBL is stored with no parsing or range check, so "30", "30%" and "0.3" all pass through
        /// unchanged. Values across records are not checked against each other.
        /// </summary>
        public string CGBL
        {
            get { return _CGBL; }
            set { _CGBL = value; RaisePropertyChanged("CGBL"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }

        #endregion
    }
}
