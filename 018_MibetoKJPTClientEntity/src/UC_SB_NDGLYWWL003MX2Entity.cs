/*
 * Holds one detail record as properties, gathered in listUC_SB_NDGLYWWL003MX2 of
 * UC_SaveYearConnectionTaxReportEntity. Each setter writes its field and then calls the inherited
 * RaisePropertyChanged with the property's name. The record carries two groups of three strings:
 * LLJG with LLJGGLJE and LLJGFGLJE, and QTMYFS with QTMYFSGLJE and QTMYFSFGLJE. Nothing here
 * checks or computes one member of a group from the others.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL003MX2Entity:BaseEntity
    {

        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }
        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        /// <summary>
        /// Because CZWDXH is nullable, a record can carry no value here, and readers must handle
        /// null.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        private string _GXR;
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                RaisePropertyChanged("GXR");
            }
        }
        private string _GXSJ;
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged("GXSJ");
            }
        }
        private string _HC;
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }
        /// <summary>
        /// LLJG and its two companion values are set independently. Updating LLJGGLJE leaves LLJG
        /// and LLJGFGLJE at their old values and raises nothing for them.
        /// </summary>
        private string _LLJG;
        public string LLJG
        {
            get { return _LLJG; }
            set
            {
                _LLJG = value;
                RaisePropertyChanged("LLJG");
            }
        }
        private string _LLJGFGLJE;
        public string LLJGFGLJE
        {
            get { return _LLJGFGLJE; }
            set
            {
                _LLJGFGLJE = value;
                RaisePropertyChanged("LLJGFGLJE");
            }
        }
        private string _LLJGGLJE;
        public string LLJGGLJE
        {
            get { return _LLJGGLJE; }
            set
            {
                _LLJGGLJE = value;
                RaisePropertyChanged("LLJGGLJE");
            }
        }
        /// <summary>
        /// The QTMYFS group follows the same pattern as the LLJG group and shares no state with it.
        /// </summary>
        private string _QTMYFS;
        public string QTMYFS
        {
            get { return _QTMYFS; }
            set
            {
                _QTMYFS = value;
                RaisePropertyChanged("QTMYFS");
            }
        }
        private string _QTMYFSFGLJE;
        public string QTMYFSFGLJE
        {
            get { return _QTMYFSFGLJE; }
            set
            {
                _QTMYFSFGLJE = value;
                RaisePropertyChanged("QTMYFSFGLJE");
            }
        }
        /// <summary>
        /// All three QTMYFS values are strings, so empty text, null and non-numeric text are all
        /// accepted.
        /// </summary>
        private string _QTMYFSGLJE;
        public string QTMYFSGLJE
        {
            get { return _QTMYFSGLJE; }
            set
            {
                _QTMYFSGLJE = value;
                RaisePropertyChanged("QTMYFSGLJE");
            }
        }
        /// <summary>
        /// ZJ is stored as given; any string, null included, is accepted.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
