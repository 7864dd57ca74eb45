/*
 * Models one row of eight values on a BaseEntity subclass. It has BBXMBM, BBXMMC, CZWDBH, CZWDXH
 * and ZJ, which each sibling entity class alongside it also declares, plus QTJXFS, QTJXSE and
 * QTJXXS. Each setter stores the value and then calls RaisePropertyChanged with its own name, with
 * no check or conversion in between.
 */
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSSBFB204Entity:BaseEntity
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
        private string _QTJXFS;
        public string QTJXFS
        {
            get{return _QTJXFS;}
            set{_QTJXFS=value;RaisePropertyChanged("QTJXFS");}
        }
        /// <summary>
        /// QTJXSE and QTJXXS are independent strings. Nothing here derives one from the other or
        /// from QTJXFS, so each must be assigned on its own.
        /// </summary>
        private string _QTJXSE;
        public string QTJXSE
        {
            get{return _QTJXSE;}
            set{_QTJXSE=value;RaisePropertyChanged("QTJXSE");}
        }
        private string _QTJXXS;
        public string QTJXXS
        {
            get{return _QTJXXS;}
            set{_QTJXXS=value;RaisePropertyChanged("QTJXXS");}
        }
    }
}
