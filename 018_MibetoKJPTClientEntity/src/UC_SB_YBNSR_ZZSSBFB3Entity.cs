/*
 * Represents one row of ten string values plus the nullable int CZWDXH on a BaseEntity subclass.
 * Setters hold no logic beyond storing the value and calling RaisePropertyChanged with the
 * property name. The four BQ values and QCYE and QMYE are plain strings, so this class never
 * checks that they balance. A row can hold any combination of them, including nulls or empty text.
 */
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSSBFB3Entity:BaseEntity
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
        private string _BQFSE;
        public string BQFSE
        {
            get{return _BQFSE;}
            set{_BQFSE=value;RaisePropertyChanged("BQFSE");}
        }
        private string _BQSJDJSE;
        public string BQSJDJSE
        {
            get{return _BQSJDJSE;}
            set{_BQSJDJSE=value;RaisePropertyChanged("BQSJDJSE");}
        }
        private string _BQYDJSE;
        public string BQYDJSE
        {
            get{return _BQYDJSE;}
            set{_BQYDJSE=value;RaisePropertyChanged("BQYDJSE");}
        }
        private string _BQYSFWJSHJE;
        public string BQYSFWJSHJE
        {
            get{return _BQYSFWJSHJE;}
            set{_BQYSFWJSHJE=value;RaisePropertyChanged("BQYSFWJSHJE");}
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
        /// QCYE and QMYE are separate fields. Setting one never updates the other, so each must be
        /// written explicitly by whoever fills the row.
        /// </summary>
        private string _QCYE;
        public string QCYE
        {
            get{return _QCYE;}
            set{_QCYE=value;RaisePropertyChanged("QCYE");}
        }
        private string _QMYE;
        public string QMYE
        {
            get{return _QMYE;}
            set{_QMYE=value;RaisePropertyChanged("QMYE");}
        }
        private string _ZJ;
        public string ZJ
        {
            get{return _ZJ;}
            set{_ZJ=value;RaisePropertyChanged("ZJ");}
        }
    }
}
