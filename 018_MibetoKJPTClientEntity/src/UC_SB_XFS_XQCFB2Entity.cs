/*
 * Holds one row of the list that SaveUCConsumptionTaxLittleCarEntity keeps in
 * listUC_SB_XFS_XQCFB2Entity. It has the same cells as UC_SB_XFS_XQCFB1Entity, with the same
 * property names, string types and notification names, except that it has no HJ cell. Each setter
 * writes the field and then calls RaisePropertyChanged with the property name as a literal,
 * without comparing to the old value.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_XQCFB2Entity : BaseEntity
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
        /// <summary>
        /// The seven CYC columns are independent strings; no total is computed from them here.
        /// </summary>
        private string _CYC10;
        public string CYC10
        {
            get { return _CYC10; }
            set { _CYC10 = value; RaisePropertyChanged("CYC10"); }
        }
        private string _CYC10_15;
        public string CYC10_15
        {
            get { return _CYC10_15; }
            set { _CYC10_15 = value; RaisePropertyChanged("CYC10_15"); }
        }
        private string _CYC15_20;
        public string CYC15_20
        {
            get { return _CYC15_20; }
            set { _CYC15_20 = value; RaisePropertyChanged("CYC15_20"); }
        }
        private string _CYC20_25;
        public string CYC20_25
        {
            get { return _CYC20_25; }
            set { _CYC20_25 = value; RaisePropertyChanged("CYC20_25"); }
        }
        private string _CYC25_30;
        public string CYC25_30
        {
            get { return _CYC25_30; }
            set { _CYC25_30 = value; RaisePropertyChanged("CYC25_30"); }
        }
        private string _CYC30_40;
        public string CYC30_40
        {
            get { return _CYC30_40; }
            set { _CYC30_40 = value; RaisePropertyChanged("CYC30_40"); }
        }
        private string _CYC40;
        public string CYC40
        {
            get { return _CYC40; }
            set { _CYC40 = value; RaisePropertyChanged("CYC40"); }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// A string here, unlike the int? CZWDXH of the DC, JL and JY rows, so a value of 3 is held
        /// as "3"; ordered as text, "10" comes before "9", so numeric ordering needs parsing first.
        /// </summary>
        private string _CZWDXH;
        public string CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _ZQXSYKC;
        public string ZQXSYKC
        {
            get { return _ZQXSYKC; }
            set { _ZQXSYKC = value; RaisePropertyChanged("ZQXSYKC"); }
        }
        /// <summary>
        /// The last three cells are exposed under English property names over fields named
        /// otherwise; the notification strings use the property names, so renaming a property means
        /// changing its literal too.
        /// </summary>
        private string chfxqc;
        public string InventoryPurchaseCurrent
        {
            get { return chfxqc; }
            set { chfxqc = value; RaisePropertyChanged("InventoryPurchaseCurrent"); }
        }
        private string chfsyc;
        public string InventoryUsageRecord
        {
            get { return chfsyc; }
            set { chfsyc = value; RaisePropertyChanged("InventoryUsageRecord"); }
        }
        private string chfzqxsykc;
        public string InventoryPeriodEndStock
        {
            get { return chfzqxsykc; }
            set { chfzqxsykc = value; RaisePropertyChanged("InventoryPeriodEndStock"); }
        }
    }
}
