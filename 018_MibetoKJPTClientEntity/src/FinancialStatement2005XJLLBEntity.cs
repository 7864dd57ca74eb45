/*
 * Holds five values, Field, ID, JE, Project and ZJ. Each sits in a private field behind a property
 * whose setter stores it and then calls the inherited RaisePropertyChanged with the property's
 * name.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class FinancialStatement2005XJLLBEntity : BaseEntity
    {
        private string _Field;

        public string Field
        {
            get { return _Field; }
            set { _Field = value; RaisePropertyChanged("Field"); }
        }

        private Nullable<int> _ID;

        /// <summary>
        /// Nullable&lt;int&gt; from System lets ID stay null until a value is assigned.
        /// </summary>
        public Nullable<int> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        private string _JE;

        public string JE
        {
            get { return _JE; }
            set { _JE = value; RaisePropertyChanged("JE"); }
        }

        private string _Project;

        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }

        private string zj;

        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
