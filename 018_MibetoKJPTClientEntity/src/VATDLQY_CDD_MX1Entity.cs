/*
 * Holds one row of a table as text fields plus a ZJ string and an int ID. Each setter stores its
 * value and then calls the inherited RaisePropertyChanged with the property's name, without
 * parsing the value or checking its range.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class VATDLQY_CDD_MX1Entity : BaseEntity
    {
        /// <summary>
        /// The field is spelled in lower case, zj, unlike the underscored fields in the region
        /// below, so search for both spellings when renaming.
        /// </summary>
        private string zj;

        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }

        #region 私有变量
        private string _BZSDJWFY;
        private string _DESLFYZL;
        private string _DJ;
        /// <summary>
        /// A non-nullable int, so a row that was never given an ID reads 0.
        /// </summary>
        private int _ID;
        private string _SDSR;
        private string _XSDL;
        private string _YSJWFY;
        #endregion

        public string BZSDJWFY
        {
            get { return _BZSDJWFY; }
            set
            {
                _BZSDJWFY = value;
                RaisePropertyChanged("BZSDJWFY");
            }
        }

        public string DESLFYZL
        {
            get { return _DESLFYZL; }
            set
            {
                _DESLFYZL = value;
                RaisePropertyChanged("DESLFYZL");
            }
        }

        /// <summary>
        /// Stored as text; double.Parse under a culture that uses ',' as its decimal mark, such as
        /// de-DE, reads "0.5" as 5, so parse with an explicit culture.
        /// </summary>
        public string DJ
        {
            get { return _DJ; }
            set
            {
                _DJ = value;
                RaisePropertyChanged("DJ");
            }
        }

        public int ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        public string SDSR
        {
            get { return _SDSR; }
            set
            {
                _SDSR = value;
                RaisePropertyChanged("SDSR");
            }
        }

        public string XSDL
        {
            get { return _XSDL; }
            set
            {
                _XSDL = value;
                RaisePropertyChanged("XSDL");
            }
        }

        public string YSJWFY
        {
            get { return _YSJWFY; }
            set
            {
                _YSJWFY = value;
                RaisePropertyChanged("YSJWFY");
            }
        }
    }
}
