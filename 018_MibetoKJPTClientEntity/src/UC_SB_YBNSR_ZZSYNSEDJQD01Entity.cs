/*
 * Holds one row of twelve members on a BaseEntity subclass: RQ is a DateTime, CZWDXH a nullable
 * int, and the rest are strings. Each setter assigns its backing field and then calls
 * RaisePropertyChanged with its own name. There is no check on the format of FPDM or FPHM, and no
 * link between JSHJJE and any other member.
 */
using System;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSYNSEDJQD01Entity:BaseEntity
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
        private string _DJPZLB;
        public string DJPZLB
        {
            get{return _DJPZLB;}
            set{_DJPZLB=value;RaisePropertyChanged("DJPZLB");}
        }
        private string _FPDM;
        public string FPDM
        {
            get{return _FPDM;}
            set{_FPDM=value;RaisePropertyChanged("FPDM");}
        }
        private string _FPHM;
        public string FPHM
        {
            get{return _FPHM;}
            set{_FPHM=value;RaisePropertyChanged("FPHM");}
        }
        /// <summary>
        /// Kept as a string rather than a bool, so any text, null included, is stored. Readers must
        /// agree on which values they test for.
        /// </summary>
        private string _ISRZ;
        public string ISRZ
        {
            get{return _ISRZ;}
            set{_ISRZ=value;RaisePropertyChanged("ISRZ");}
        }
        private string _JSHJJE;
        public string JSHJJE
        {
            get{return _JSHJJE;}
            set{_JSHJJE=value;RaisePropertyChanged("JSHJJE");}
        }
        /// <summary>
        /// A non-nullable DateTime, so a new entity reads DateTime.MinValue here until RQ is set.
        /// That default is easy to mistake for a real value.
        /// </summary>
        private DateTime _RQ;
        public DateTime RQ
        {
            get{return _RQ;}
            set{_RQ=value;RaisePropertyChanged("RQ");}
        }
        private string _XMNR;
        public string XMNR
        {
            get{return _XMNR;}
            set{_XMNR=value;RaisePropertyChanged("XMNR");}
        }
    }
}
