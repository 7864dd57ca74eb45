/*
 * Holds one row of string cells plus a nullable integer ID, each exposed as a property whose
 * setter stores the value and then calls the inherited RaisePropertyChanged with that property's
 * name as a literal. Its BQJMSE, BQJMSL, BQJMXSE, SYSL and ZJ cells have the same names as in
 * UC_SB_XFS_DCFB1Entity, while ID and Project stand where that class has BBXMBM, BBXMMC, CZWDBH
 * and CZWDXH.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class BatteryFB1Entity : BaseEntity
    {
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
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
       
        /// <summary>
        /// ID is nullable, so a row that has not been given one reads as null rather than 0.
        /// </summary>
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
       
        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }
        
        private string _SYSL;
        public string SYSL
        {
            get { return _SYSL; }
            set { _SYSL = value; RaisePropertyChanged("SYSL"); }
        }
       
    }
}
