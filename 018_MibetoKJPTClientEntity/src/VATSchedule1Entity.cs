/*
 * Holds one row of a VAT schedule as bindable values. Each public property keeps its value in its
 * own private field and, on every assignment, passes its own name as a string literal to
 * RaisePropertyChanged from BaseEntity. Amounts and the rate are kept as strings, so no parsing,
 * rounding or validation happens here; the code that fills or reads the row does that. ID alone is
 * a nullable int, left null until it is set.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{

    /// <summary>
    /// The class adds no methods of its own, only stored properties, and relies on BaseEntity for
    /// the change notice.
    /// </summary>
    public class VATSchedule1Entity : BaseEntity
    {

        #region 属性定义


        /// <summary>
        /// ZJ is the only field named without an underscore prefix; its notice string must still
        /// match the property name exactly.
        /// </summary>
        private String total;
        public String ZJ
        {
            get { return total; }
            // No old-versus-new comparison is made, so assigning the same text again still raises
            // a notice.
            set { total = value; RaisePropertyChanged("ZJ"); }
        }

        private string _ActualAmount;
        public string ActualAmount
        {
            get { return _ActualAmount; }
            // The notice name is a plain literal, not nameof. Renaming a property without editing
            // its literal leaves listeners waiting on a name that no longer fires.
            set { _ActualAmount = value; RaisePropertyChanged("ActualAmount"); }
        }

        private string _AfterSaleroom;
        public string AfterSaleroom
        {
            get { return _AfterSaleroom; }
            set { _AfterSaleroom = value; RaisePropertyChanged("AfterSaleroom"); }
        }

        private string _AfterSalesTax;
        public string AfterSalesTax
        {
            get { return _AfterSalesTax; }
            set { _AfterSalesTax = value; RaisePropertyChanged("AfterSalesTax"); }
        }

        private string _CheckSaleroom;
        public string CheckSaleroom
        {
            get { return _CheckSaleroom; }
            set { _CheckSaleroom = value; RaisePropertyChanged("CheckSaleroom"); }
        }

        private string _CheckSalesTax;
        public string CheckSalesTax
        {
            get { return _CheckSalesTax; }
            set { _CheckSalesTax = value; RaisePropertyChanged("CheckSalesTax"); }
        }

        /// <summary>
        /// Nullable, so a row with no identity yet can be told apart from one whose ID is 0. The
        /// other schedule rows here use a non-null double for ID instead.
        /// </summary>
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        private string _NoSaleroom;
        public string NoSaleroom
        {
            get { return _NoSaleroom; }
            set { _NoSaleroom = value; RaisePropertyChanged("NoSaleroom"); }
        }

        private string _NoSalesTax;
        public string NoSalesTax
        {
            get { return _NoSalesTax; }
            set { _NoSalesTax = value; RaisePropertyChanged("NoSalesTax"); }
        }

        private string _OtherSaleroom;
        public string OtherSaleroom
        {
            get { return _OtherSaleroom; }
            set { _OtherSaleroom = value; RaisePropertyChanged("OtherSaleroom"); }
        }

        private string _OtherSalesTax;
        public string OtherSalesTax
        {
            get { return _OtherSalesTax; }
            set { _OtherSalesTax = value; RaisePropertyChanged("OtherSalesTax"); }
        }

        /// <summary>
        /// Project1 to Project5 are five independent string slots; nothing ties them to each other
        /// or to the amount fields.
        /// </summary>
        private string _Project1;
        public string Project1
        {
            get { return _Project1; }
            set { _Project1 = value; RaisePropertyChanged("Project1"); }
        }

        private string _Project2;
        public string Project2
        {
            get { return _Project2; }
            set { _Project2 = value; RaisePropertyChanged("Project2"); }
        }

        private string _Project3;
        public string Project3
        {
            get { return _Project3; }
            set { _Project3 = value; RaisePropertyChanged("Project3"); }
        }

        private string _Project4;
        public string Project4
        {
            get { return _Project4; }
            set { _Project4 = value; RaisePropertyChanged("Project4"); }
        }

        private string _Project5;
        public string Project5
        {
            get { return _Project5; }
            set { _Project5 = value; RaisePropertyChanged("Project5"); }
        }

        private string _TotalLeviedInTotal;
        public string TotalLeviedInTotal
        {
            get { return _TotalLeviedInTotal; }
            set { _TotalLeviedInTotal = value; RaisePropertyChanged("TotalLeviedInTotal"); }
        }

        /// <summary>
        /// The totals are stored, not computed. Assigning VATSaleroom or OtherSaleroom does not
        /// change TotalSaleroom, so whoever fills the row must set the totals too.
        /// </summary>
        private string _TotalSaleroom;
        public string TotalSaleroom
        {
            get { return _TotalSaleroom; }
            set { _TotalSaleroom = value; RaisePropertyChanged("TotalSaleroom"); }
        }

        private string _TotalSalesTax;
        public string TotalSalesTax
        {
            get { return _TotalSalesTax; }
            set { _TotalSalesTax = value; RaisePropertyChanged("TotalSalesTax"); }
        }

        private string _VATSaleroom;
        public string VATSaleroom
        {
            get { return _VATSaleroom; }
            set { _VATSaleroom = value; RaisePropertyChanged("VATSaleroom"); }
        }

        private string _VATSalesTax;
        public string VATSalesTax
        {
            get { return _VATSalesTax; }
            set { _VATSalesTax = value; RaisePropertyChanged("VATSalesTax"); }
        }

        /// <summary>
        /// Whatever text is assigned is stored verbatim, so a caller doing arithmetic must parse it
        /// and handle null or blank text first.
        /// </summary>
        private string _TaxRate;
        public string TaxRate
        {
            get { return _TaxRate; }
            set { _TaxRate = value; RaisePropertyChanged("TaxRate"); }
        }
        #endregion
    }
}
