/*
 * Holds the header of the enterprise-merger restructuring form as twenty-four bindable string
 * properties, the most of any restructuring header here. Each setter assigns its backing field and
 * then calls the inherited RaisePropertyChanged with the property name, so bound views see the new
 * value when notified. Every member, including those that may hold figures, is text, so any
 * arithmetic over them happens in the code that reads the entity.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SB_SDSNBA_CZ_QYHB_BTEntity:实体类(属性赋值)，企业重组：企业合并表头；申报资料中各项均按文本存放
    /// </summary>
    public class M_SB_SDSNBA_CZ_QYHB_BTEntity : BaseEntity
    {
        /// <summary>
        /// SBQYMC stands alone before the HBQY name, SH and SWJG triple, the same leading position
        /// it has in M_SB_SDSNBA_CZ_ZCSG_BTEntity.
        /// </summary>
        private string _SBQYMC;
        public string SBQYMC { set { _SBQYMC = value; RaisePropertyChanged("SBQYMC"); } get { return _SBQYMC; } }
        private string _HBQYMC;
        public string HBQYMC { set { _HBQYMC = value; RaisePropertyChanged("HBQYMC"); } get { return _HBQYMC; } }
        private string _HBQYSH;
        public string HBQYSH { set { _HBQYSH = value; RaisePropertyChanged("HBQYSH"); } get { return _HBQYSH; } }
        private string _HBQYSWJG;
        public string HBQYSWJG { set { _HBQYSWJG = value; RaisePropertyChanged("HBQYSWJG"); } get { return _HBQYSWJG; } }
        /// <summary>
        /// Kept as a string, not a bool, so the form's own marker text is stored unchanged and an
        /// unset value is null.
        /// </summary>
        private string _SFHB;
        public string SFHB { set { _SFHB = value; RaisePropertyChanged("SFHB"); } get { return _SFHB; } }
        private string _HBJYZFZE;
        public string HBJYZFZE { set { _HBJYZFZE = value; RaisePropertyChanged("HBJYZFZE"); } get { return _HBJYZFZE; } }
        private string _ZFZEBL;
        public string ZFZEBL { set { _ZFZEBL = value; RaisePropertyChanged("ZFZEBL"); } get { return _ZFZEBL; } }
        /// <summary>
        /// GQZFE and FGQZFE each appear twice, with _GY and _JS suffixes; the four are independent
        /// fields and nothing here keeps them in step.
        /// </summary>
        private string _GQZFE_GY;
        public string GQZFE_GY { set { _GQZFE_GY = value; RaisePropertyChanged("GQZFE_GY"); } get { return _GQZFE_GY; } }
        private string _GQZFE_JS;
        public string GQZFE_JS { set { _GQZFE_JS = value; RaisePropertyChanged("GQZFE_JS"); } get { return _GQZFE_JS; } }
        private string _FGQZFE_GY;
        public string FGQZFE_GY { set { _FGQZFE_GY = value; RaisePropertyChanged("FGQZFE_GY"); } get { return _FGQZFE_GY; } }
        private string _FGQZFE_JS;
        public string FGQZFE_JS { set { _FGQZFE_JS = value; RaisePropertyChanged("FGQZFE_JS"); } get { return _FGQZFE_JS; } }
        /// <summary>
        /// JZCGYJZ and the four members after it hold separate values; this class does not sum or
        /// compare them.
        /// </summary>
        private string _JZCGYJZ;
        public string JZCGYJZ { set { _JZCGYJZ = value; RaisePropertyChanged("JZCGYJZ"); } get { return _JZCGYJZ; } }
        private string _HBZCYJSJC;
        public string HBZCYJSJC { set { _HBZCYJSJC = value; RaisePropertyChanged("HBZCYJSJC"); } get { return _HBZCYJSJC; } }
        private string _HBFZJSJC;
        public string HBFZJSJC { set { _HBFZJSJC = value; RaisePropertyChanged("HBFZJSJC"); } get { return _HBFZJSJC; } }
        private string _BHBZCYJSJC;
        public string BHBZCYJSJC { set { _BHBZCYJSJC = value; RaisePropertyChanged("BHBZCYJSJC"); } get { return _BHBZCYJSJC; } }
        private string _BHBFZYJSJC;
        public string BHBFZYJSJC { set { _BHBFZYJSJC = value; RaisePropertyChanged("BHBFZYJSJC"); } get { return _BHBFZYJSJC; } }
        private string _ZRSDHSS;
        public string ZRSDHSS { set { _ZRSDHSS = value; RaisePropertyChanged("ZRSDHSS"); } get { return _ZRSDHSS; } }
        private string _WQRDZCSS;
        public string WQRDZCSS { set { _WQRDZCSS = value; RaisePropertyChanged("WQRDZCSS"); } get { return _WQRDZCSS; } }
        private string _FQQRDSR;
        public string FQQRDSR { set { _FQQRDSR = value; RaisePropertyChanged("FQQRDSR"); } get { return _FQQRDSR; } }
        private string _MBDKSE;
        public string MBDKSE { set { _MBDKSE = value; RaisePropertyChanged("MBDKSE"); } get { return _MBDKSE; } }
        /// <summary>
        /// KSNX and JSNX are text like every other member, so no range or order between them is
        /// enforced here.
        /// </summary>
        private string _KSNX;
        public string KSNX { set { _KSNX = value; RaisePropertyChanged("KSNX"); } get { return _KSNX; } }
        private string _KSDXE;
        public string KSDXE { set { _KSDXE = value; RaisePropertyChanged("KSDXE"); } get { return _KSDXE; } }
        private string _JSNX;
        public string JSNX { set { _JSNX = value; RaisePropertyChanged("JSNX"); } get { return _JSNX; } }
        private string _GZLL;
        public string GZLL { set { _GZLL = value; RaisePropertyChanged("GZLL"); } get { return _GZLL; } }
    }
}
