/*
 * Stores one row of ten members on a BaseEntity subclass: the five shared members plus the strings
 * BQFSJX, BQSJDKJX, FZCSS, MSHWY and ZR. Each setter assigns its field and then calls
 * RaisePropertyChanged with the property's name. It never checks whether the new value differs, so
 * repeated equal assignments still make the call.
 */
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity:BaseEntity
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
        private string _BQFSJX;
        public string BQFSJX
        {
            get{return _BQFSJX;}
            set{_BQFSJX=value;RaisePropertyChanged("BQFSJX");}
        }
        /// <summary>
        /// BQSJDKJX is independent of BQFSJX; neither setter adjusts the other.
        /// </summary>
        private string _BQSJDKJX;
        public string BQSJDKJX
        {
            get{return _BQSJDKJX;}
            set{_BQSJDKJX=value;RaisePropertyChanged("BQSJDKJX");}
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
        private string _FZCSS;
        public string FZCSS
        {
            get{return _FZCSS;}
            set{_FZCSS=value;RaisePropertyChanged("FZCSS");}
        }
        private string _MSHWY;
        public string MSHWY
        {
            get{return _MSHWY;}
            set{_MSHWY=value;RaisePropertyChanged("MSHWY");}
        }
        private string _ZJ;
        public string ZJ
        {
            get{return _ZJ;}
            set{_ZJ=value;RaisePropertyChanged("ZJ");}
        }
        /// <summary>
        /// Like the rest, it accepts null and empty text without complaint.
        /// </summary>
        private string _ZR;
        public string ZR
        {
            get{return _ZR;}
            set{_ZR=value;RaisePropertyChanged("ZR");}
        }
    }
}
