/*
 * Holds six values, BQJE, Field, ID, Project, SNJE and ZJ. Each sits in a private field behind a
 * property whose setter stores the value and then calls the inherited RaisePropertyChanged with
 * the property's name. System is imported for Nullable<int>.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class GeneralCorporateXJLLBEntity : BaseEntity
    {
        private string _BQJE;

        public string BQJE
        {
            get { return _BQJE; }
            set { _BQJE = value; RaisePropertyChanged("BQJE"); }
        }
        private string _Field;

        public string Field
        {
            get { return _Field; }
            set { _Field = value; RaisePropertyChanged("Field"); }
        }
        private Nullable<int> _ID;

        public Nullable<int> ID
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
        private string _SNJE;

        /// <summary>
        /// The second amount here is named SNJE, where GeneralCorporateLRBEntity uses SQJE. Copying
        /// between the two classes by name therefore skips this column.
        /// </summary>
        public string SNJE
        {
            get { return _SNJE; }
            set { _SNJE = value; RaisePropertyChanged("SNJE"); }
        }
        private string zj;

        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }

}
