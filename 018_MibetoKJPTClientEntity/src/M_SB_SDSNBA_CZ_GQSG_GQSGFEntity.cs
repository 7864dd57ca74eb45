/*
 * Holds one record of six values, five strings and an int ID. Each value sits behind a property
 * whose setter stores it and then calls RaisePropertyChanged with that property's name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_GQSG_GQSGFEntity : BaseEntity
    {
        private string _ZJ;

        private string _GYJZ;

        private int _ID;	//ID

        private string _XMMC;	//项目名称

        private string _YJSJC;

        private string _ZMJZ;	//账面净值

        #region Getter & Setter

        public string ZJ
        {
            get { return _ZJ; }
            // The setter has no equality check, so assigning the same value again still raises the
            // notice. Values are kept as raw text and never parsed here.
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
        public string XMMC
        {
            get { return _XMMC; }
            set { _XMMC = value; RaisePropertyChanged("XMMC"); }
        }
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
