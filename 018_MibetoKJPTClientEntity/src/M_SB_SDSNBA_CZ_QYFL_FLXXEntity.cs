/*
 * Keeps one record with an int ID and five strings. Each property setter writes its field and then
 * calls RaisePropertyChanged with the property's name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_QYFL_FLXXEntity : BaseEntity
    {
        private string _ZJ;

        private int _ID;	//ID

        private string _JSJCFZ;	//计税基础负债

        private string _JSJCZC;	//计税基础资产

        private string _NSRSBH;	//纳税人识别号

        private string _QYMC;	//企业名称

        #region Getter & Setter

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string JSJCFZ
        {
            get { return _JSJCFZ; }
            // JSJCFZ and JSJCZC are stored apart as text, and no member of this class combines
            // them. Setting one raises a notice for that name only, so a caller that needs both
            // values must parse each of them itself.
            set { _JSJCFZ = value; RaisePropertyChanged("JSJCFZ"); }
        }
        public string JSJCZC
        {
            get { return _JSJCZC; }
            set { _JSJCZC = value; RaisePropertyChanged("JSJCZC"); }
        }
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }

        #endregion
    }
}
