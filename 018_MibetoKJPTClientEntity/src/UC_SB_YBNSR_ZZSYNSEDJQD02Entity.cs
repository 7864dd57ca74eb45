/*
 * Models one row of ten members on a BaseEntity subclass: the five shared members plus BQSBDJSE,
 * BQWDJSE, BQYDJSE, SQWDJSE and XJ, all strings except CZWDXH. Every setter writes the field first
 * and calls RaisePropertyChanged with the property name second. No setter touches any other field,
 * so each value changes only through its own property.
 */
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSYNSEDJQD02Entity:BaseEntity
    {
        /// <summary>
        /// As with every property here, the name literal in the setter has to follow any rename of
        /// the property.
        /// </summary>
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
        /// <summary>
        /// Declared, undeclared and previous amounts are stored separately; nothing here recomputes
        /// XJ from them.
        /// </summary>
        private string _BQSBDJSE;
        public string BQSBDJSE
        {
            get{return _BQSBDJSE;}
            set{_BQSBDJSE=value;RaisePropertyChanged("BQSBDJSE");}
        }
        private string _BQWDJSE;
        public string BQWDJSE
        {
            get{return _BQWDJSE;}
            set{_BQWDJSE=value;RaisePropertyChanged("BQWDJSE");}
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
        /// Nullable int; it reads null until assigned.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get{return _CZWDXH;}
            set{_CZWDXH=value;RaisePropertyChanged("CZWDXH");}
        }
        /// <summary>
        /// SQWDJSE is stored on its own and is not copied from or into BQWDJSE here.
        /// </summary>
        private string _SQWDJSE;
        public string SQWDJSE
        {
            get{return _SQWDJSE;}
            set{_SQWDJSE=value;RaisePropertyChanged("SQWDJSE");}
        }
        private string _XJ;
        public string XJ
        {
            get{return _XJ;}
            set{_XJ=value;RaisePropertyChanged("XJ");}
        }
    }
}
