/*
 * Wraps one row of eleven members on a BaseEntity subclass: the shared BBXMBM, BBXMMC, CZWDBH,
 * CZWDXH and ZJ, plus six further string values. Each setter writes the field before calling
 * RaisePropertyChanged with a literal equal to the property name, so code that reads the property
 * during that call sees the new value. No setter parses, rounds or cross-checks. QCDDKBDCJXSE and
 * QMDDKBDCJXSE are therefore never derived from the four BQ values.
 */
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSSBFB5Entity:BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM
        {
            get{return _BBXMBM;}
            set{_BBXMBM=value;RaisePropertyChanged("BBXMBM");}
        }
        private string _BBXMMC;
        public string BBXMMC
        {
            get{return _BBXMMC;}
            set{_BBXMMC=value;RaisePropertyChanged("BBXMMC");}
        }
        /// <summary>
        /// Text rather than a number, so "0" and an empty string are different stored values here.
        /// </summary>
        private string _BQBDCJXSEZJE;
        public string BQBDCJXSEZJE
        {
            get{return _BQBDCJXSEZJE;}
            set{_BQBDCJXSEZJE=value;RaisePropertyChanged("BQBDCJXSEZJE");}
        }
        private string _BQKDKBDCJXSE;
        public string BQKDKBDCJXSE
        {
            get{return _BQKDKBDCJXSE;}
            set{_BQKDKBDCJXSE=value;RaisePropertyChanged("BQKDKBDCJXSE");}
        }
        private string _BQYYBDDKJXSE;
        public string BQYYBDDKJXSE
        {
            get{return _BQYYBDDKJXSE;}
            set{_BQYYBDDKJXSE=value;RaisePropertyChanged("BQYYBDDKJXSE");}
        }
        private string _BQZCDDDKBDCJXSE;
        public string BQZCDDDKBDCJXSE
        {
            get{return _BQZCDDDKBDCJXSE;}
            set{_BQZCDDDKBDCJXSE=value;RaisePropertyChanged("BQZCDDDKBDCJXSE");}
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get{return _CZWDBH;}
            set{_CZWDBH=value;RaisePropertyChanged("CZWDBH");}
        }
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get{return _CZWDXH;}
            set{_CZWDXH=value;RaisePropertyChanged("CZWDXH");}
        }
        /// <summary>
        /// QCDDKBDCJXSE and QMDDKBDCJXSE are independent strings. Changing either leaves the other,
        /// and the four BQ values, untouched.
        /// </summary>
        private string _QCDDKBDCJXSE;
        public string QCDDKBDCJXSE
        {
            get{return _QCDDKBDCJXSE;}
            set{_QCDDKBDCJXSE=value;RaisePropertyChanged("QCDDKBDCJXSE");}
        }
        private string _QMDDKBDCJXSE;
        public string QMDDKBDCJXSE
        {
            get{return _QMDDKBDCJXSE;}
            set{_QMDDKBDCJXSE=value;RaisePropertyChanged("QMDDKBDCJXSE");}
        }
        private string _ZJ;
        public string ZJ
        {
            get{return _ZJ;}
            set{_ZJ=value;RaisePropertyChanged("ZJ");}
        }
    }
}
