/*
 * Holds one row of ten values on a BaseEntity subclass. Its members are the same as those of
 * UC_SB_YBNSR_ZZSSBFB3Entity, minus BQYSFWJSHJE. Each setter assigns its backing field and then
 * calls RaisePropertyChanged with the property name, with no equality check. Assigning the same
 * value twice therefore makes the call twice.
 */
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSSBFB4Entity:BaseEntity
    {
        private string _ZJ;
        public string ZJ
        {
            get{return _ZJ;}
            set{_ZJ=value;RaisePropertyChanged("ZJ");}
        }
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
        /// <summary>
        /// Stored as text like the other figures, so no arithmetic happens here. Compare as numbers
        /// only after parsing.
        /// </summary>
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
        private string _CZWDBH;
        public string CZWDBH
        {
            get{return _CZWDBH;}
            set{_CZWDBH=value;RaisePropertyChanged("CZWDBH");}
        }
        /// <summary>
        /// The only int-typed member. int? lets rows without it stay null.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get{return _CZWDXH;}
            set{_CZWDXH=value;RaisePropertyChanged("CZWDXH");}
        }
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
    }
}
