/*
 * Holds one record of twelve values, eleven strings and an int ID, each behind a property that
 * stores the value and then raises a notice with its own name. The GYJZ group (GYJZZC, GYJZFZ,
 * GYJZJZC) and the JSJC group (JSJCZC, JSJCFZ, JSJCJZC) sit side by side as six independent
 * strings. No setter touches any field but its own.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_QYFL_QYXXEntity : BaseEntity
    {
        private string _ZJ;

        /// <summary>
        /// FLLX is plain text with no list of allowed values, so any string, null or empty
        /// included, is accepted.
        /// </summary>
        private string _FLLX;	//分立类型

        private string _GYJZFZ;

        private string _GYJZJZC;

        private string _GYJZZC;

        /// <summary>
        /// ID starts at 0 on a new instance until a caller assigns it.
        /// </summary>
        private int _ID;	//ID

        private string _JSJCFZ;	//计税基础负债

        private string _JSJCJZC;	//计税基础净资产

        private string _JSJCZC;

        private string _NSRSBH;	//纳税人识别号

        private string _QYMC;	//企业名称

        private string _SWJG;	//税务机关

        #region Getter & Setter

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        public string FLLX
        {
            get { return _FLLX; }
            set { _FLLX = value; RaisePropertyChanged("FLLX"); }
        }
        public string GYJZFZ
        {
            get { return _GYJZFZ; }
            set { _GYJZFZ = value; RaisePropertyChanged("GYJZFZ"); }
        }
        /// <summary>
        /// Setting GYJZZC or GYJZFZ leaves GYJZJZC unchanged and raises no notice for it. After
        /// changing either one, GYJZJZC still holds whatever text was last assigned to it.
        /// </summary>
        public string GYJZJZC
        {
            get { return _GYJZJZC; }
            set { _GYJZJZC = value; RaisePropertyChanged("GYJZJZC"); }
        }
        public string GYJZZC
        {
            get { return _GYJZZC; }
            set { _GYJZZC = value; RaisePropertyChanged("GYJZZC"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string JSJCFZ
        {
            get { return _JSJCFZ; }
            set { _JSJCFZ = value; RaisePropertyChanged("JSJCFZ"); }
        }
        /// <summary>
        /// Net assets are stored on their own; nothing here recomputes them from JSJCZC and
        /// JSJCFZ, so the three can disagree.
        /// </summary>
        public string JSJCJZC
        {
            get { return _JSJCJZC; }
            set { _JSJCJZC = value; RaisePropertyChanged("JSJCJZC"); }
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
        public string SWJG
        {
            get { return _SWJG; }
            set { _SWJG = value; RaisePropertyChanged("SWJG"); }
        }

        #endregion
    }
}
