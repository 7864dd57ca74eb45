/*
 * Carries one row of fourteen members on a BaseEntity subclass: thirteen strings and the nullable
 * int CZWDXH. Each setter stores its value and then calls RaisePropertyChanged with the property
 * name. Nothing trims, formats or validates the text, so leading zeros, spaces and empty strings
 * survive exactly as assigned.
 */
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity:BaseEntity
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
        private string _CZWDBH;
        public string CZWDBH
        {
            get{return _CZWDBH;}
            set{_CZWDBH=value;RaisePropertyChanged("CZWDBH");}
        }
        /// <summary>
        /// Nullable; it reads null until assigned.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get{return _CZWDXH;}
            set{_CZWDXH=value;RaisePropertyChanged("CZWDXH");}
        }
        /// <summary>
        /// A string, so a value made of digits keeps any leading zeros that a numeric type would
        /// drop.
        /// </summary>
        private string _DHHM;
        public string DHHM
        {
            get{return _DHHM;}
            set{_DHHM=value;RaisePropertyChanged("DHHM");}
        }
        private string _FDDBR;
        public string FDDBR
        {
            get{return _FDDBR;}
            set{_FDDBR=value;RaisePropertyChanged("FDDBR");}
        }
        private string _KFYH;
        public string KFYH
        {
            get{return _KFYH;}
            set{_KFYH=value;RaisePropertyChanged("KFYH");}
        }
        private string _NSRDJH;
        public string NSRDJH
        {
            get{return _NSRDJH;}
            set{_NSRDJH=value;RaisePropertyChanged("NSRDJH");}
        }
        private string _NSTMC;
        public string NSTMC
        {
            get{return _NSTMC;}
            set{_NSTMC=value;RaisePropertyChanged("NSTMC");}
        }
        /// <summary>
        /// No fixed set of values is enforced here; any string is stored.
        /// </summary>
        private string _QYLX;
        public string QYLX
        {
            get{return _QYLX;}
            set{_QYLX=value;RaisePropertyChanged("QYLX");}
        }
        private string _SSDLJT;
        public string SSDLJT
        {
            get{return _SSDLJT;}
            set{_SSDLJT=value;RaisePropertyChanged("SSDLJT");}
        }
        /// <summary>
        /// Like DHHM, it is held as text, so its exact characters are kept and no length or
        /// character check runs here.
        /// </summary>
        private string _YHZH;
        public string YHZH
        {
            get{return _YHZH;}
            set{_YHZH=value;RaisePropertyChanged("YHZH");}
        }
        private string _YYDZ;
        public string YYDZ
        {
            get{return _YYDZ;}
            set{_YYDZ=value;RaisePropertyChanged("YYDZ");}
        }
        private string _ZJ;
        public string ZJ
        {
            get{return _ZJ;}
            set{_ZJ=value;RaisePropertyChanged("ZJ");}
        }
    }
}
