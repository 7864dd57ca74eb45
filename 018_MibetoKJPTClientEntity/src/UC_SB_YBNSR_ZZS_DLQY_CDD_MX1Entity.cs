/*
 * Holds one row of eleven members on a BaseEntity subclass. Besides the five shared members it
 * carries six string values: BZSDJWFY, DESLFYZL, DJ, SDSR, XSDL and YSJWFY. Setters write the
 * field and then call RaisePropertyChanged with the property name. No member is computed from the
 * others; SDSR, for example, holds only what a caller sets and does not change when DJ or XSDL do.
 */
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity:BaseEntity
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
        private string _BZSDJWFY;
        public string BZSDJWFY
        {
            get{return _BZSDJWFY;}
            set{_BZSDJWFY=value;RaisePropertyChanged("BZSDJWFY");}
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get{return _CZWDBH;}
            set{_CZWDBH=value;RaisePropertyChanged("CZWDBH");}
        }
        /// <summary>
        /// int?, so rows that lack it keep null instead of 0.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get{return _CZWDXH;}
            set{_CZWDXH=value;RaisePropertyChanged("CZWDXH");}
        }
        private string _DESLFYZL;
        public string DESLFYZL
        {
            get{return _DESLFYZL;}
            set{_DESLFYZL=value;RaisePropertyChanged("DESLFYZL");}
        }
        /// <summary>
        /// Text rather than a decimal, so values like "0.50" and ".5" are kept distinct. Any
        /// comparison must parse first.
        /// </summary>
        private string _DJ;
        public string DJ
        {
            get{return _DJ;}
            set{_DJ=value;RaisePropertyChanged("DJ");}
        }
        private string _SDSR;
        public string SDSR
        {
            get{return _SDSR;}
            set{_SDSR=value;RaisePropertyChanged("SDSR");}
        }
        private string _XSDL;
        public string XSDL
        {
            get{return _XSDL;}
            set{_XSDL=value;RaisePropertyChanged("XSDL");}
        }
        /// <summary>
        /// Stored as given; nothing here checks it against BZSDJWFY.
        /// </summary>
        private string _YSJWFY;
        public string YSJWFY
        {
            get{return _YSJWFY;}
            set{_YSJWFY=value;RaisePropertyChanged("YSJWFY");}
        }
        private string _ZJ;
        public string ZJ
        {
            get{return _ZJ;}
            set{_ZJ=value;RaisePropertyChanged("ZJ");}
        }
    }
}
