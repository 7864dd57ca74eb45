/*
 * Holds one row of the list that UC_SaveConsumptionTaxReportEntity keeps in listUC_SB_XFS_DCFB1.
 * Each cell is a property whose setter stores the value and then calls RaisePropertyChanged with
 * the property's name. All cells but CZWDXH are strings; CZWDXH is a nullable int, so a row with
 * no value there reads as null.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_DCFB1Entity : BaseEntity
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
        private string _BQJMSE;
        public string BQJMSE
        {
            get { return _BQJMSE; }
            set { _BQJMSE = value; RaisePropertyChanged("BQJMSE"); }
        }
        private string _BQJMSL;
        public string BQJMSL
        {
            get { return _BQJMSL; }
            set { _BQJMSL = value; RaisePropertyChanged("BQJMSL"); }
        }
        private string _BQJMXSE;
        public string BQJMXSE
        {
            get { return _BQJMXSE; }
            set { _BQJMXSE = value; RaisePropertyChanged("BQJMXSE"); }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// CZWDXH is int? here, as in the other DC tables, while the XQC tables declare it as a
        /// string, so copying it between them needs a conversion.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _SYSL;
        public string SYSL
        {
            get { return _SYSL; }
            set { _SYSL = value; RaisePropertyChanged("SYSL"); }
        }
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
