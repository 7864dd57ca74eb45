/*
 * Holds one record of eight values, seven strings and an int ID. Each sits behind a property whose
 * setter stores the value and then calls RaisePropertyChanged with the property's name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_QYFL_GDXXEntity : BaseEntity
    {
        private string _ZJ;

        private string _BFLGDMC;	//BFL股东名称

        private string _BFLNSRSBH;	//BFL纳税人识别号

        private string _BFLSWJG;	//BFL税务机关

        /// <summary>
        /// CGBL is stored exactly as given, so "50", "50%" and "0.5" are all accepted. Callers
        /// comparing records must bring them to one form first.
        /// </summary>
        private string _CGBL;	//出资比例

        private string _GQGYJZ;

        private string _GQYJSJC;

        private int _ID;	//ID

        #region Getter & Setter

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        public string BFLGDMC
        {
            get { return _BFLGDMC; }
            set { _BFLGDMC = value; RaisePropertyChanged("BFLGDMC"); }
        }
        public string BFLNSRSBH
        {
            get { return _BFLNSRSBH; }
            set { _BFLNSRSBH = value; RaisePropertyChanged("BFLNSRSBH"); }
        }
        public string BFLSWJG
        {
            get { return _BFLSWJG; }
            set { _BFLSWJG = value; RaisePropertyChanged("BFLSWJG"); }
        }
        public string CGBL
        {
            get { return _CGBL; }
            set { _CGBL = value; RaisePropertyChanged("CGBL"); }
        }
        /// <summary>
        /// GQGYJZ and GQYJSJC are separate strings with no link between them, and setting one does
        /// not notify the other.
        /// </summary>
        public string GQGYJZ
        {
            get { return _GQGYJZ; }
            set { _GQGYJZ = value; RaisePropertyChanged("GQGYJZ"); }
        }
        public string GQYJSJC
        {
            get { return _GQYJSJC; }
            set { _GQYJSJC = value; RaisePropertyChanged("GQYJSJC"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        #endregion
    }
}
