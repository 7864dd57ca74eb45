/*
 * Holds one row of seven cells: NR, Project and ZJ, plus the BBXMBM, BBXMMC, CZWDBH and CZWDXH
 * cells shared with the other UC_SB_XFS rows. Setters assign before notifying and never compare
 * with the old value, so assigning the same value again calls RaisePropertyChanged again.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_JYZBMX2Entity : BaseEntity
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
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// CZWDXH is a nullable int here; null means no value has been set.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _NR;
        public string NR
        {
            get { return _NR; }
            set { _NR = value; RaisePropertyChanged("NR"); }
        }
        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
