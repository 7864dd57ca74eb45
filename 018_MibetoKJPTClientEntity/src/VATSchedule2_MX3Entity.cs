/*
 * Holds a bindable detail row of ZJ, a double ID and string columns Project, ColumnNumber, Copies,
 * Money and TaxAmount. These are the same members as VATSchedule2_MX4Entity. Each setter stores
 * first and then raises the change notice by a literal name, so a listener that reads the property
 * in response sees the new value.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{

    public class VATSchedule2_MX3Entity : BaseEntity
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
        /// Copies is a string like the amounts, so nothing here checks that it holds a whole
        /// number.
        /// </summary>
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
    }
}
