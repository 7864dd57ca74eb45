/*
 * Holds one row of string fields as a BaseEntity subclass. Each property is stored in a private
 * field and announced by passing its name as a literal to the inherited RaisePropertyChanged. All
 * members except the nullable int CZWDXH are strings, and no setter validates input or skips
 * unchanged values.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///内部机构信息
    /// </summary>
    public class UC_SB_GN2016_QYNBXXEntity : BaseEntity
    {
        /// <summary>
        /// Every backing field begins null, since no initializer or constructor sets it.
        /// </summary>
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); }
        }
        /// <summary>
        /// BMMC is not checked for uniqueness across rows here.
        /// </summary>
        private string _BMMC;
        /// <summary>
        ///部门名称
        /// </summary>
        public string BMMC
        {
            get { return _BMMC; }
            set { _BMMC = value; this.RaisePropertyChanged("BMMC"); }
        }
        private string _BZ;
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; this.RaisePropertyChanged("BZ"); }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// Nullable, so a missing CZWDXH is null and distinct from 0.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
        }
        private string _GXR;
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; this.RaisePropertyChanged("GXR"); }
        }
        private string _GXSJ;
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; this.RaisePropertyChanged("GXSJ"); }
        }
        private string _HC;
        public string HC
        {
            get { return _HC; }
            set { _HC = value; this.RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// SJBMMC is a plain string with no link to the BMMC of another row, so a value that
        /// matches no row, or matches this row's own BMMC, is accepted.
        /// </summary>
        private string _SJBMMC;
        /// <summary>
        ///上级部门
        /// </summary>
        public string SJBMMC
        {
            get { return _SJBMMC; }
            set { _SJBMMC = value; this.RaisePropertyChanged("SJBMMC"); }
        }
        /// <summary>
        /// YGSL is text, not an int, so '12' and '12 ' are different stored values, and a
        /// non-numeric value is not rejected.
        /// </summary>
        private string _YGSL;
        public string YGSL
        {
            get { return _YGSL; }
            set { _YGSL = value; this.RaisePropertyChanged("YGSL"); }
        }
        /// <summary>
        /// ZJ is set from outside, not counted from YGSL.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
        private string _ZZFW;
        /// <summary>
        ///主要职责
        /// </summary>
        public string ZZFW
        {
            get { return _ZZFW; }
            set { _ZZFW = value; this.RaisePropertyChanged("ZZFW"); }
        }
    }
}
