/*
 * Holds a slimmer detail row of ZJ, a double ID, Project, ColumnNumber and TaxAmount. Each value
 * is stored as given and then announced through RaisePropertyChanged by its literal name, the same
 * pattern the other schedule rows use.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{

    public class VATSchedule2_MX2Entity : BaseEntity
    {
        private String total;
        public String ZJ
        {
            get { return total; }
            set { total = value; RaisePropertyChanged("ZJ"); }
        }

        private double id;
        public double ID
        {
            get { return id; }
            set { id = value; RaisePropertyChanged("ID"); }
        }

        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }

        private string _ColumnNumber;
        public string ColumnNumber
        {
            get { return _ColumnNumber; }
            set { _ColumnNumber = value; RaisePropertyChanged("ColumnNumber"); }
        }

        /// <summary>
        /// This row has no money column, so only the tax figure is carried for it; like the rest,
        /// it is text with no check.
        /// </summary>
        private string _TaxAmount;
        public string TaxAmount
        {
            get { return _TaxAmount; }
            set { _TaxAmount = value; RaisePropertyChanged("TaxAmount"); }
        }

    }
}
