/*
 * Holds paired text columns (BBXMBM1/2, BBXMMC1/2, NCYE1/2, QMYE1/2), a CZWDBH string, a nullable
 * integer CZWDXH and ZJ. Each one-line setter writes the private field and then calls
 * RaisePropertyChanged with the property name. The type is named UC_SB_JRQYCWBB_ZQL_ZCFZBEntity,
 * not after the file, so look it up by that name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_JRQYCWBB_ZQL_ZCFZBEntity : BaseEntity
    {
        private string _BBXMBM1;
        public string BBXMBM1
        {
            get { return this._BBXMBM1; }
            set { this._BBXMBM1 = value; RaisePropertyChanged("BBXMBM1"); }
        }

        private string _BBXMBM2;
        public string BBXMBM2
        {
            get { return this._BBXMBM2; }
            set { this._BBXMBM2 = value; RaisePropertyChanged("BBXMBM2"); }
        }

        private string _BBXMMC1;
        public string BBXMMC1
        {
            get { return this._BBXMMC1; }
            set { this._BBXMMC1 = value; RaisePropertyChanged("BBXMMC1"); }
        }

        private string _BBXMMC2;
        public string BBXMMC2
        {
            get { return this._BBXMMC2; }
            set { this._BBXMMC2 = value; RaisePropertyChanged("BBXMMC2"); }
        }

        private string _CZWDBH;
        public string CZWDBH
        {
            get { return this._CZWDBH; }
            set { this._CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        /// <summary>
        /// CZWDXH is the only numeric field here and is nullable. It defaults to null, not zero, so
        /// any ordering or comparison code has to decide where unset rows go.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return this._CZWDXH; }
            set { this._CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        /// <summary>
        /// NCYE and QMYE values are strings, so they are stored without numeric checks. The
        /// suffixes 1 and 2 name separate columns that are set independently.
        /// </summary>
        private string _NCYE1;
        public string NCYE1
        {
            get { return this._NCYE1; }
            set { this._NCYE1 = value; RaisePropertyChanged("NCYE1"); }
        }

        private string _NCYE2;
        public string NCYE2
        {
            get { return this._NCYE2; }
            set { this._NCYE2 = value; RaisePropertyChanged("NCYE2"); }
        }

        private string _QMYE1;
        public string QMYE1
        {
            get { return this._QMYE1; }
            set { this._QMYE1 = value; RaisePropertyChanged("QMYE1"); }
        }

        private string _QMYE2;
        public string QMYE2
        {
            get { return this._QMYE2; }
            set { this._QMYE2 = value; RaisePropertyChanged("QMYE2"); }
        }

        private string _ZJ;
        public string ZJ
        {
            get { return this._ZJ; }
            set { this._ZJ = value; RaisePropertyChanged("ZJ"); }
        }

    }
}
