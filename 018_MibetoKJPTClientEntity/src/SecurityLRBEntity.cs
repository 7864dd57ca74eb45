/*
 * Holds one report row with the same member set as InsuranceLRBEntity: string columns BQJE, SNJE,
 * Field and Project, each with a companion ending in 1, ZJ stored in rowLabel, and a nullable
 * integer ID. Each setter writes its field and then calls the inherited RaisePropertyChanged with
 * the property's name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    #region 报表信息
    /// <summary>
    /// SecurityLRBEntity
    /// </summary>
    public class SecurityLRBEntity : BaseEntity
    {
        private string rowLabel;

        public string ZJ
        {
            get { return rowLabel; }
            set { rowLabel = value; RaisePropertyChanged("ZJ"); }
        }
        private string _BQJE;
        public string BQJE
        {
            get { return _BQJE; }
            // Amounts stay as text. Assigning "-300" stores "-300" without any numeric check, and
            // null is stored as null.
            set { _BQJE = value; RaisePropertyChanged("BQJE"); }
        }
        private string _BQJE1;
        public string BQJE1
        {
            get { return _BQJE1; }
            set { _BQJE1 = value; RaisePropertyChanged("BQJE1"); }
        }
        private string _Field;
        public string Field
        {
            get { return _Field; }
            set { _Field = value; RaisePropertyChanged("Field"); }
        }
        private string _Field1;
        public string Field1
        {
            get { return _Field1; }
            set { _Field1 = value; RaisePropertyChanged("Field1"); }
        }
        private int? _ID;
        /// <summary>
        /// ID is int? and null until assigned. Setting it back to null still raises "ID".
        /// </summary>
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
        private string _Project1;
        public string Project1
        {
            get { return _Project1; }
            set { _Project1 = value; RaisePropertyChanged("Project1"); }
        }
        private string _SNJE;
        public string SNJE
        {
            get { return _SNJE; }
            set { _SNJE = value; RaisePropertyChanged("SNJE"); }
        }
        private string _SNJE1;
        public string SNJE1
        {
            get { return _SNJE1; }
            // A column added after this one needs its own backing field and a notification literal
            // that matches its name, like the properties above.
            set { _SNJE1 = value; RaisePropertyChanged("SNJE1"); }
        }
    }
    #endregion
}
