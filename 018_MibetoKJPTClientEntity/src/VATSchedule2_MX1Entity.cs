/*
 * Holds one detail row of a schedule as bindable strings with a double ID. Each setter stores its
 * value and then calls BaseEntity's RaisePropertyChanged with the property name as a literal.
 * Nothing is computed or checked, so ZJ and the amount columns hold whatever text callers put in.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{

    public class VATSchedule2_MX1Entity : BaseEntity
    {
        private String total;
        public String ZJ
        {
            get { return total; }
            set { total = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// A non-nullable double reads 0 on a new row until set, and whole numbers above 2^53
        /// cannot all be held exactly.
        /// </summary>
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

        private string _Copies;
        public string Copies
        {
            get { return _Copies; }
            set { _Copies = value; RaisePropertyChanged("Copies"); }
        }

        private string _Money;
        public string Money
        {
            get { return _Money; }
            set { _Money = value; RaisePropertyChanged("Money"); }
        }

        private string _TaxAmount;
        public string TaxAmount
        {
            get { return _TaxAmount; }
            set { _TaxAmount = value; RaisePropertyChanged("TaxAmount"); }
        }

        /// <summary>
        /// AuditNumber and AuditTax are separate from Money and TaxAmount, so setting one pair
        /// leaves the other untouched.
        /// </summary>
        private string _AuditNumber;
        public string AuditNumber
        {
            get { return _AuditNumber; }
            set { _AuditNumber = value; RaisePropertyChanged("AuditNumber"); }
        }

        private string _AuditTax;
        public string AuditTax
        {
            get { return _AuditTax; }
            set { _AuditTax = value; RaisePropertyChanged("AuditTax"); }
        }
    }
}
