/*
 * Holds one schedule row of bindable string amounts, a double ID and a ZJ total. Each backing
 * field is declared just after its property, except the field behind ZJ, which sits at the top.
 * Setters store the value and then call RaisePropertyChanged with the property name as a literal.
 * The class carries the DataContract attribute from System.Runtime.Serialization.
 */
using System;
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
    [DataContract]
    public class VATSchedule3Entity : BaseEntity
    {
        #region 属性定义
        /// <summary>
        /// Backs ZJ, whose property is declared at the end of the region.
        /// </summary>
        private String total;

        /// <summary>
        /// A non-nullable double, so it reads 0 until set.
        /// </summary>
        public double ID
        {
            get { return id; }
            set { id = value; RaisePropertyChanged("ID"); }
        }

        private double id;

        public string Project
        {
            get { return project; }
            set { project = value; RaisePropertyChanged("Project"); }
        }

        private string project;

        public string DutyFreeSales
        {
            get { return dutyfreesales; }
            set { dutyfreesales = value; RaisePropertyChanged("DutyFreeSales"); }
        }

        private string dutyfreesales;

        public string InitialBalance
        {
            get { return initialbalance; }
            set { initialbalance = value; RaisePropertyChanged("InitialBalance"); }
        }

        private string initialbalance;

        public string CurrentPeriod
        {
            get { return currentperiod; }
            set { currentperiod = value; RaisePropertyChanged("CurrentPeriod"); }
        }

        private string currentperiod;

        public string ThisAmountShallBeDeducted
        {
            get { return thisamountshallbededucted; }
            set { thisamountshallbededucted = value; RaisePropertyChanged("ThisAmountShallBeDeducted"); }
        }

        private string thisamountshallbededucted;

        public string TheActualAmountDeducted
        {
            get { return theactualamountdeducted; }
            set { theactualamountdeducted = value; RaisePropertyChanged("TheActualAmountDeducted"); }
        }

        private string theactualamountdeducted;

        /// <summary>
        /// EndingBalance is stored, not derived from the other amounts. Changing InitialBalance,
        /// CurrentPeriod or TheActualAmountDeducted leaves it as it was.
        /// </summary>
        public string EndingBalance
        {
            get { return endingbalance; }
            set { endingbalance = value; RaisePropertyChanged("EndingBalance"); }
        }

        private string endingbalance;

        /// <summary>
        /// ZJ raises a change notice like the other setters, so bound totals update when it is
        /// assigned.
        /// </summary>
        public String ZJ
        {
            get { return total; }
            set { total = value; RaisePropertyChanged("ZJ"); }
        }

        #endregion
    }
}
