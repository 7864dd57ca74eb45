/*
 * Holds eight values, seven strings and a nullable int ID. Each sits in a private field behind a
 * property whose setter stores the value and then calls the inherited RaisePropertyChanged with
 * the property's name. The System import is there for Nullable<int>.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class FinancialStatement2005SYBEntity : BaseEntity
    {
        private string _BNLJS;

        public string BNLJS
        {
            get { return _BNLJS; }
            set { _BNLJS = value; RaisePropertyChanged("BNLJS"); }
        }
        private string _BYS;

        public string BYS
        {
            get { return _BYS; }
            set { _BYS = value; RaisePropertyChanged("BYS"); }
        }
        private string _Field;

        public string Field
        {
            get { return _Field; }
            set { _Field = value; RaisePropertyChanged("Field"); }
        }
        private Nullable<int> _ID;

        /// <summary>
        /// Because ID is Nullable&lt;int&gt;, a new instance starts with no ID rather than 0, and
        /// null can be assigned.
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
        private string _SNSJS;

        /// <summary>
        /// The backing field is named _SNSJS, but both the property and its notice use
        /// PriorYearActual. No property named SNSJS exists, so any lookup by that name finds
        /// nothing.
        /// </summary>
        public string PriorYearActual
        {
            get { return _SNSJS; }
            set { _SNSJS = value; RaisePropertyChanged("PriorYearActual"); }
        }
        private string zj;

        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// Declared after ZJ, so this column sits last in any reflection-based listing.
        /// </summary>
        private string _SQBNLJJE;

        public string SQBNLJJE
        {
            get { return _SQBNLJJE; }
            set { _SQBNLJJE = value; RaisePropertyChanged("SQBNLJJE"); }
        }
    }
}
