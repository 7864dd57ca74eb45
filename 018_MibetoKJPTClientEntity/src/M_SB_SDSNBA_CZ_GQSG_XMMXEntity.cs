/*
 * Keeps one record of seven values, six strings and an int ID. Each sits behind a property that
 * stores the value and then calls RaisePropertyChanged with the matching name string.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_GQSG_XMMXEntity : BaseEntity
    {
        private string _ZJ;

        private string _GYJZ;

        private int _ID;	//ID

        private string _NSRSBH;	//纳税人识别号

        private string _XMMC;	//项目名称

        private string _YJSJC;

        private string _ZMJZ;	//账面净值

        #region Getter & Setter

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        public string GYJZ
        {
            get { return _GYJZ; }
            set { _GYJZ = value; RaisePropertyChanged("GYJZ"); }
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
        public string XMMC
        {
            get { return _XMMC; }
            set { _XMMC = value; RaisePropertyChanged("XMMC"); }
        }
        /// <summary>
        /// GYJZ, YJSJC and ZMJZ are independent strings. Nothing here derives one from another or
        /// checks that they parse as numbers, so a value such as "12,5" is stored exactly as given.
        /// </summary>
        public string YJSJC
        {
            get { return _YJSJC; }
            set { _YJSJC = value; RaisePropertyChanged("YJSJC"); }
        }
        public string ZMJZ
        {
            get { return _ZMJZ; }
            set { _ZMJZ = value; RaisePropertyChanged("ZMJZ"); }
        }

        #endregion
    }
}
