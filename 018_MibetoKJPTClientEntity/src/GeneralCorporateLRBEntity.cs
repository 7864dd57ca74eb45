/*
 * Holds six values, BQJE, Field, ID, Project, SQJE and ZJ. Each sits in a private field behind a
 * property whose setter stores the value and then calls the inherited RaisePropertyChanged with
 * the property's name. System is imported for Nullable<int>.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class GeneralCorporateLRBEntity : BaseEntity
    {
        private string _BQJE;

        /// <summary>
        /// BQJE and SQJE are strings, so no arithmetic or format check applies to them.
        /// </summary>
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

        /// <summary>
        /// ID is nullable and starts as null.
        /// </summary>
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
        private string _SQJE;

        public string SQJE
        {
            get { return _SQJE; }
            set { _SQJE = value; RaisePropertyChanged("SQJE"); }
        }
        private string zj;

        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
