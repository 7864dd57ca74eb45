/*
 * Carries one row of nineteen values on a BaseEntity subclass: one DateTime, the nullable int
 * CZWDXH, and strings for the rest. Every setter writes its backing field first and then calls
 * RaisePropertyChanged with the property's name as a string literal, so anything that reads the
 * property during that call already sees the new value. Setters never compare old and new values,
 * so assigning the same value again still makes the call. DKJE, DKSE and YFJE are strings, so any
 * sum or comparison over them needs parsing first.
 */
using System;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSYSFPDKQDEntity:BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// The literal passed to RaisePropertyChanged must keep matching the property name. A
        /// rename that misses the string leaves the call naming a property that no longer exists.
        /// </summary>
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
        /// <summary>
        /// Nullable, so a missing value stays null instead of becoming 0.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get{return _CZWDXH;}
            set{_CZWDXH=value;RaisePropertyChanged("CZWDXH");}
        }
        private string _DFSBBH;
        public string DFSBBH
        {
            get{return _DFSBBH;}
            set{_DFSBBH=value;RaisePropertyChanged("DFSBBH");}
        }
        private string _DFSBMC;
        public string DFSBMC
        {
            get{return _DFSBMC;}
            set{_DFSBMC=value;RaisePropertyChanged("DFSBMC");}
        }
        private string _DKJE;
        public string DKJE
        {
            get{return _DKJE;}
            set{_DKJE=value;RaisePropertyChanged("DKJE");}
        }
        private string _DKSE;
        public string DKSE
        {
            get{return _DKSE;}
            set{_DKSE=value;RaisePropertyChanged("DKSE");}
        }
        private string _FPFS;
        public string FPFS
        {
            get{return _FPFS;}
            set{_FPFS=value;RaisePropertyChanged("FPFS");}
        }
        /// <summary>
        /// This is a non-nullable DateTime, so an entity whose FPKPRQ was never assigned reads
        /// DateTime.MinValue rather than null. Code that needs to tell an unset value apart has to
        /// check for that value.
        /// </summary>
        private DateTime _FPKPRQ;
        public DateTime FPKPRQ
        {
            get{return _FPKPRQ;}
            set{_FPKPRQ=value;RaisePropertyChanged("FPKPRQ");}
        }
        /// <summary>
        /// Held as a string. No fixed set of allowed values is checked here.
        /// </summary>
        private string _GDZCBJ;
        public string GDZCBJ
        {
            get{return _GDZCBJ;}
            set{_GDZCBJ=value;RaisePropertyChanged("GDZCBJ");}
        }
        private string _JZJTBJ;
        public string JZJTBJ
        {
            get{return _JZJTBJ;}
            set{_JZJTBJ=value;RaisePropertyChanged("JZJTBJ");}
        }
        private string _SWJGBM;
        public string SWJGBM
        {
            get{return _SWJGBM;}
            set{_SWJGBM=value;RaisePropertyChanged("SWJGBM");}
        }
        private string _SWJGMC;
        public string SWJGMC
        {
            get{return _SWJGMC;}
            set{_SWJGMC=value;RaisePropertyChanged("SWJGMC");}
        }
        /// <summary>
        /// Stored independently of DKJE; no relation between them is enforced here.
        /// </summary>
        private string _YFJE;
        public string YFJE
        {
            get{return _YFJE;}
            set{_YFJE=value;RaisePropertyChanged("YFJE");}
        }
        private string _YSFPDM;
        public string YSFPDM
        {
            get{return _YSFPDM;}
            set{_YSFPDM=value;RaisePropertyChanged("YSFPDM");}
        }
        private string _YSFPHM;
        public string YSFPHM
        {
            get{return _YSFPHM;}
            set{_YSFPHM=value;RaisePropertyChanged("YSFPHM");}
        }
        private string _YSFPZL;
        public string YSFPZL
        {
            get{return _YSFPZL;}
            set{_YSFPZL=value;RaisePropertyChanged("YSFPZL");}
        }
    }
}
