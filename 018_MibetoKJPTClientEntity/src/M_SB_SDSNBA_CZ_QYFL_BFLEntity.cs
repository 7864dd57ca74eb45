/*
 * Holds one record of six values, ZJ, GDMC, GYJZ, JSJC and XMMC as strings and ID as an int. Each
 * is set through a property that stores the value and then raises a change notice under that
 * property's name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_QYFL_BFLEntity : BaseEntity
    {
        private string _ZJ;

        private string _GDMC;	//股东名称

        private string _GYJZ;

        private int _ID;	//ID

        private string _JSJC;	//计税基础

        private string _XMMC;	//项目名称

        #region Getter & Setter

        public string ZJ
        {
            get { return _ZJ; }
            // The name string passed here must match the property. Renaming the property alone
            // would leave notices naming a property that no longer exists.
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        public string GDMC
        {
            get { return _GDMC; }
            set { _GDMC = value; RaisePropertyChanged("GDMC"); }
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
        public string JSJC
        {
            get { return _JSJC; }
            set { _JSJC = value; RaisePropertyChanged("JSJC"); }
        }
        public string XMMC
        {
            get { return _XMMC; }
            set { _XMMC = value; RaisePropertyChanged("XMMC"); }
        }

        #endregion
    }
}
