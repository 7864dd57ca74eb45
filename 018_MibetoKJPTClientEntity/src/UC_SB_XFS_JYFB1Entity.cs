/*
 * Holds one row of thirteen cells, twelve of them strings and CZWDXH a nullable integer. Every
 * property follows the same pattern: the setter writes the backing field and then calls the
 * inherited RaisePropertyChanged with the property's name, so the field already holds the new
 * value by the time that call runs. The XSE and XSSL cells share names with
 * UC_SB_XFS_JYZBMX1Entity, but nothing in either class copies or totals one from the other.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_JYFB1Entity : BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        private string _BZ;
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// Nullable, so a row not yet given a number stays null; it is int? here but a string in
        /// the XQC tables.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _JYLB;
        public string JYLB
        {
            get { return _JYLB; }
            set { _JYLB = value; RaisePropertyChanged("JYLB"); }
        }
        private string _JYLX;
        public string JYLX
        {
            get { return _JYLX; }
            set { _JYLX = value; RaisePropertyChanged("JYLX"); }
        }
        private string _JYPHGG;
        public string JYPHGG
        {
            get { return _JYPHGG; }
            set { _JYPHGG = value; RaisePropertyChanged("JYPHGG"); }
        }
        private string _JYTBZSPTM;
        public string JYTBZSPTM
        {
            get { return _JYTBZSPTM; }
            set { _JYTBZSPTM = value; RaisePropertyChanged("JYTBZSPTM"); }
        }
        /// <summary>
        /// XEJG is text like every cell except CZWDXH, so a value such as "12.50" is kept exactly
        /// as typed, with no rounding or validation here.
        /// </summary>
        private string _XEJG;
        public string XEJG
        {
            get { return _XEJG; }
            set { _XEJG = value; RaisePropertyChanged("XEJG"); }
        }
        private string _XSE;
        public string XSE
        {
            get { return _XSE; }
            set { _XSE = value; RaisePropertyChanged("XSE"); }
        }
        private string _XSSL;
        public string XSSL
        {
            get { return _XSSL; }
            set { _XSSL = value; RaisePropertyChanged("XSSL"); }
        }
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
