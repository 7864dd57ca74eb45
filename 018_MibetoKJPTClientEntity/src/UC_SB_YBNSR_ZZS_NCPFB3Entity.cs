/*
 * Holds eleven string values, among them the numbered columns L1 to L4 and LC, each behind a
 * property whose setter stores the value and then calls RaisePropertyChanged with the property's
 * name. Every field is a string that starts as null, and the class declares no Nullable<int>
 * member. It has CAWDXH as a string where every other entity here carries CZWDXH as int?, so code
 * copying between them cannot assign one to the other without converting.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_NCPFB3Entity : BaseEntity
    {
        #region
        private string _BBXMBM;
        private string _BBXMMC;
        /// <summary>
        /// CAWDXH accepts any text, so "07" and "7" stay distinct; nothing here turns it into a
        /// number.
        /// </summary>
        private string _CAWDXH;
        private string _CPMC;
        private string _CZWDBH;
        private string _L1;
        private string _L2;
        private string _L3;
        private string _L4;
        private string _LC;
        private string _ZJ;
        #endregion

        #region
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        public string CAWDXH
        {
            get { return _CAWDXH; }
            set
            {
                _CAWDXH = value;
                RaisePropertyChanged("CAWDXH");
            }
        }
        public string CPMC
        {
            get { return _CPMC; }
            set
            {
                _CPMC = value;
                RaisePropertyChanged("CPMC");
            }
        }
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        public string L1
        {
            get { return _L1; }
            set
            {
                _L1 = value;
                // L1 to L4 are separate fields; LC is not derived from them and changes only when
                // it is assigned.
                RaisePropertyChanged("L1");
            }
        }
        public string L2
        {
            get { return _L2; }
            set
            {
                _L2 = value;
                RaisePropertyChanged("L2");
            }
        }
        public string L3
        {
            get { return _L3; }
            set
            {
                _L3 = value;
                RaisePropertyChanged("L3");
            }
        }
        public string L4
        {
            get { return _L4; }
            set
            {
                _L4 = value;
                RaisePropertyChanged("L4");
            }
        }
        public string LC
        {
            get { return _LC; }
            set
            {
                _LC = value;
                RaisePropertyChanged("LC");
            }
        }
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // ZJ follows the same store-then-notify order, so a handler reading ZJ during the
                // notification sees the assigned value.
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
