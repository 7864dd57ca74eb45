/*
 * Describes one row of seven members on a BaseEntity subclass: the five members shared with its
 * sibling entities, plus GDZCSE and GDZCSELJ. Every setter stores the value and then calls
 * RaisePropertyChanged with the property's name, and does nothing more.
 */
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSSBGDZCEntity:BaseEntity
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
        /// <summary>
        /// int?, so it can stay null until assigned.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get{return _CZWDXH;}
            set{_CZWDXH=value;RaisePropertyChanged("CZWDXH");}
        }
        /// <summary>
        /// Text, not a number, so an empty string, null or malformed digits are all accepted as is.
        /// </summary>
        private string _GDZCSE;
        public string GDZCSE
        {
            get{return _GDZCSE;}
            set{_GDZCSE=value;RaisePropertyChanged("GDZCSE");}
        }
        /// <summary>
        /// The cumulative value is stored separately and is never updated from GDZCSE, so
        /// both must be written by the caller.
        /// </summary>
        private string _GDZCSELJ;
        public string GDZCSELJ
        {
            get{return _GDZCSELJ;}
            set{_GDZCSELJ=value;RaisePropertyChanged("GDZCSELJ");}
        }
    }
}
