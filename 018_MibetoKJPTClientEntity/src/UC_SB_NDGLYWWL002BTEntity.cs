/*
 * Holds one record as properties, gathered in listUC_SB_NDGLYWWL002BT of
 * UC_SaveYearConnectionTaxReportEntity. Each setter writes its field and then calls the inherited
 * RaisePropertyChanged with the property's own name, without comparing old and new values.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL002BTEntity:BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }
        /// <summary>
        /// Like the other string members, BNDSFQDCBFTXY, MCZBTQZL and SFAYQZBLTQZL take any text,
        /// including null, with no check of allowed values.
        /// </summary>
        private string _BNDSFQDCBFTXY;
        public string BNDSFQDCBFTXY
        {
            get { return _BNDSFQDCBFTXY; }
            set
            {
                _BNDSFQDCBFTXY = value;
                RaisePropertyChanged("BNDSFQDCBFTXY");
            }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        /// <summary>
        /// Unlike the 001 and 002MX records, this shape has no BBXMMC or HC member, so code shared
        /// across record types must not assume them.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        private string _GXR;
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                RaisePropertyChanged("GXR");
            }
        }
        private string _GXSJ;
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged("GXSJ");
            }
        }
        private string _MCZBTQZL;
        public string MCZBTQZL
        {
            get { return _MCZBTQZL; }
            set
            {
                _MCZBTQZL = value;
                RaisePropertyChanged("MCZBTQZL");
            }
        }
        private string _SFAYQZBLTQZL;
        public string SFAYQZBLTQZL
        {
            get { return _SFAYQZBLTQZL; }
            set
            {
                _SFAYQZBLTQZL = value;
                RaisePropertyChanged("SFAYQZBLTQZL");
            }
        }
        private string _ZJ;
        public string ZJ
        {
            // The getter returns the field directly, so reading ZJ before any assignment yields
            // null.
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
