/*
 * Holds one row of the list that UC_SaveConsumptionTaxReportEntity keeps in listUC_SB_XFS_DCFB2;
 * its FJMSDC, JMSDC and ZJ cells are the same ones BatteryFB2Entity carries. Setters store first
 * and notify second, and they pass the property name as a literal string.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_DCFB2Entity : BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// Nullable, so an unset row reads as null rather than 0; the XQC tables hold this cell as
        /// a string instead.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _FJMSDC;
        public string FJMSDC
        {
            get { return _FJMSDC; }
            set { _FJMSDC = value; RaisePropertyChanged("FJMSDC"); }
        }
        private string _JMSDC;
        public string JMSDC
        {
            get { return _JMSDC; }
            set { _JMSDC = value; RaisePropertyChanged("JMSDC"); }
        }
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
