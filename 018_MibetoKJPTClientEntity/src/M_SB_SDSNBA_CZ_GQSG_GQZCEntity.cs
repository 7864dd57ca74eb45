/*
 * Carries one record of six values: ZJ, GYJZ, JSJC, NSRSBH and XMMC as strings, and ID as an int.
 * Every setter writes its backing field and then notifies under the property's own name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_GQSG_GQZCEntity : BaseEntity
    {
        private string _ZJ;

        private string _GYJZ;

        private int _ID;	//ID

        private string _JSJC;	//计税基础

        private string _NSRSBH;	//纳税人识别号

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
            // ID is a plain int, so a new instance reads 0 until it is set, and nothing here keeps
            // IDs unique across records.
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string JSJC
        {
            get { return _JSJC; }
            set { _JSJC = value; RaisePropertyChanged("JSJC"); }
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

        #endregion
    }
}
