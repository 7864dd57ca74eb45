namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA105070Entity : BaseEntity
    {
		#region Fields

        private string _BBXMBM;

        private string _BBXMMC;

        private string _CZWDBH;

        private int? _CZWDXH;

        /// <summary>
        /// FGYXJZZZJE and GYXJZZZJE differ only by the leading F. Each is its own field, and
        /// setting one leaves the other unchanged.
        /// </summary>
        private string _FGYXJZZZJE;

        private string _GXR;

        private string _GXSJ;

        /// <summary>
        /// Like every string here, the GYXJZ- fields are null by default and accept any text
        /// without parsing.
        /// </summary>
        private string _GYXJZASSGDJSDKCXE;

        private string _GYXJZNSTZJE;

        private string _GYXJZSSJE;

        private string _GYXJZZZJE;

        private string _HC;

        private string _NSTZJE;

        /// <summary>
        /// SZDWMC is text like the rest and is not checked against any list or other member.
        /// </summary>
        private string _SZDWMC;

        private string _XM;

        private string _ZJ;

        #endregion
        #region Properties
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
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        public string FGYXJZZZJE
        {
            get { return _FGYXJZZZJE; }
            set
            {
                _FGYXJZZZJE = value;
                // The string literal must stay "FGYXJZZZJE". Dropping the F would pass GYXJZZZJE's
                // name instead, and the compiler would not notice.
                RaisePropertyChanged("FGYXJZZZJE");
            }
        }
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                RaisePropertyChanged("GXR");
            }
        }
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged("GXSJ");
            }
        }
        public string GYXJZASSGDJSDKCXE
        {
            get { return _GYXJZASSGDJSDKCXE; }
            set
            {
                _GYXJZASSGDJSDKCXE = value;
                RaisePropertyChanged("GYXJZASSGDJSDKCXE");
            }
        }
        public string GYXJZNSTZJE
        {
            get { return _GYXJZNSTZJE; }
            set
            {
                _GYXJZNSTZJE = value;
                // The change is raised after the assignment, so anything reading GYXJZNSTZJE
                // inside this call gets the new value.
                RaisePropertyChanged("GYXJZNSTZJE");
            }
        }
        public string GYXJZSSJE
        {
            get { return _GYXJZSSJE; }
            set
            {
                _GYXJZSSJE = value;
                RaisePropertyChanged("GYXJZSSJE");
            }
        }
        public string GYXJZZZJE
        {
            get { return _GYXJZZZJE; }
            set
            {
                _GYXJZZZJE = value;
                RaisePropertyChanged("GYXJZZZJE");
            }
        }
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }
        public string NSTZJE
        {
            get { return _NSTZJE; }
            set
            {
                _NSTZJE = value;
                // Setting NSTZJE does not re-announce GYXJZNSTZJE or any other property.
                RaisePropertyChanged("NSTZJE");
            }
        }
        public string SZDWMC
        {
            get { return _SZDWMC; }
            set
            {
                _SZDWMC = value;
                RaisePropertyChanged("SZDWMC");
            }
        }
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // Assigning an identical value again still raises the notification, because the
                // setter makes no comparison.
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
