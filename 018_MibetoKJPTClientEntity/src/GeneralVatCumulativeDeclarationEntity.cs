/*
 * Holds one row of eight values on a BaseEntity subclass. Each property keeps its value in a
 * private backing field and, on set, calls RaisePropertyChanged with its own name. No property
 * computes, validates or converts anything, so whatever a caller assigns is kept exactly as given,
 * null and empty text included.
 */
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity:BaseEntity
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
        private string _BNSBLJ;
        public string BNSBLJ
        {
            get{return _BNSBLJ;}
            set{_BNSBLJ=value;RaisePropertyChanged("BNSBLJ");}
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get{return _CZWDBH;}
            set{_CZWDBH=value;RaisePropertyChanged("CZWDBH");}
        }
        /// <summary>
        /// The only non-string property here. Being int?, it stays null until set instead of
        /// reading 0.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get{return _CZWDXH;}
            set{_CZWDXH=value;RaisePropertyChanged("CZWDXH");}
        }
        private string _DQSBS;
        public string DQSBS
        {
            get{return _DQSBS;}
            set{_DQSBS=value;RaisePropertyChanged("DQSBS");}
        }
        private string _XM;
        public string XM
        {
            get{return _XM;}
            set{_XM=value;RaisePropertyChanged("XM");}
        }
        private string _ZJ;
        public string ZJ
        {
            get{return _ZJ;}
            set{_ZJ=value;RaisePropertyChanged("ZJ");}
        }
    }
}
