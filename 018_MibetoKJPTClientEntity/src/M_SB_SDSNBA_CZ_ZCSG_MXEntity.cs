/*
 * Holds one record of five values, four strings and an int ID. Each sits behind a property that
 * stores the value and then calls RaisePropertyChanged with its name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_ZCSG_MXEntity : BaseEntity
    {
        private string _ZJ;

        private string _GYJZ;

        private int _ID;	//ID

        private string _JSJZ;	//计税基础

        private string _XMMC;	//项目名称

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
        /// <summary>
        /// JSJZ is stored as text with no parsing, so any string, empty or null included, is kept
        /// as given.
        /// </summary>
        public string JSJZ
        {
            get { return _JSJZ; }
            set { _JSJZ = value; RaisePropertyChanged("JSJZ"); }
        }
        public string XMMC
        {
            get { return _XMMC; }
            set { _XMMC = value; RaisePropertyChanged("XMMC"); }
        }

        #endregion
    }
}
