/*
 * Keeps one row of nine members on a BaseEntity subclass: the five shared members plus BYJZJT,
 * BYYBHW, LJJZJT and LJYBHW. Setters store the value and then call RaisePropertyChanged with the
 * property's name. No setter adds a BY value into its LJ counterpart, so the LJ fields hold only
 * what a caller assigns.
 */
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSSBZBEntity:BaseEntity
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
        private string _BYJZJT;
        public string BYJZJT
        {
            get{return _BYJZJT;}
            set{_BYJZJT=value;RaisePropertyChanged("BYJZJT");}
        }
        private string _BYYBHW;
        public string BYYBHW
        {
            get{return _BYYBHW;}
            set{_BYYBHW=value;RaisePropertyChanged("BYYBHW");}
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
        /// Independent of BYJZJT: writing BYJZJT leaves this value unchanged, and the reverse holds
        /// too. The same goes for LJYBHW and BYYBHW.
        /// </summary>
        private string _LJJZJT;
        public string LJJZJT
        {
            get{return _LJJZJT;}
            set{_LJJZJT=value;RaisePropertyChanged("LJJZJT");}
        }
        private string _LJYBHW;
        public string LJYBHW
        {
            get{return _LJYBHW;}
            set{_LJYBHW=value;RaisePropertyChanged("LJYBHW");}
        }
    }
}
