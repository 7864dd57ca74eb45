/*
 * Bindable row with two numbered groups of values: Item1, RowIndex1, CurrentTermSum1 and
 * PreviousTermSum1 form one group and the 2-suffixed properties a second, while ID and ZJ belong
 * to the row as a whole. Each setter stores into its private field and then calls
 * RaisePropertyChanged with the property's name. Only ID is numeric; every sum is a string, so
 * totals must be parsed by the caller.
 */
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// UC_TableBody_LRJLRFPBEntity
	/// </summary>
    public class UC_TableBodyLRJLRFPBEntity : BaseEntity
    {
        /// <summary>
        /// Empty constructor: ID starts at 0 and every string starts null.
        /// </summary>
        public UC_TableBodyLRJLRFPBEntity()
		{}
        #region Model
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
        private string _CurrentTermSum1;
        /// <summary>
        /// CurrentTermSum1
        /// </summary>
        public string CurrentTermSum1
        {
            get { return _CurrentTermSum1; }
            set
            {
                _CurrentTermSum1 = value;
                this.RaisePropertyChanged("CurrentTermSum1");
            }
        }
        /// <summary>
        /// CurrentTermSum2 is independent of CurrentTermSum1; no setter keeps the two groups in
        /// step or computes one from the other.
        /// </summary>
        private string _CurrentTermSum2;
        /// <summary>
        /// CurrentTermSum2
        /// </summary>
        public string CurrentTermSum2
        {
            get { return _CurrentTermSum2; }
            set
            {
                _CurrentTermSum2 = value;
                this.RaisePropertyChanged("CurrentTermSum2");
            }
        }
        /// <summary>
        /// ID is a non-nullable int with default 0, so an unset row and a row explicitly numbered 0
        /// look the same.
        /// </summary>
        private int _ID;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                this.RaisePropertyChanged("ID");
            }
        }
        private string _Item1;
        /// <summary>
        /// Item1
        /// </summary>
        public string Item1
        {
            get { return _Item1; }
            set
            {
                _Item1 = value;
                this.RaisePropertyChanged("Item1");
            }
        }
        private string _Item2;
        /// <summary>
        /// Item2
        /// </summary>
        public string Item2
        {
            get { return _Item2; }
            set
            {
                _Item2 = value;
                this.RaisePropertyChanged("Item2");
            }
        }
        /// <summary>
        /// PreviousTermSum1 is stored as given; nothing here computes it from, or checks it
        /// against, CurrentTermSum1.
        /// </summary>
        private string _PreviousTermSum1;
        /// <summary>
        /// PreviousTermSum1
        /// </summary>
        public string PreviousTermSum1
        {
            get { return _PreviousTermSum1; }
            set
            {
                _PreviousTermSum1 = value;
                this.RaisePropertyChanged("PreviousTermSum1");
            }
        }
        private string _PreviousTermSum2;
        /// <summary>
        /// PreviousTermSum2
        /// </summary>
        public string PreviousTermSum2
        {
            get { return _PreviousTermSum2; }
            set
            {
                _PreviousTermSum2 = value;
                this.RaisePropertyChanged("PreviousTermSum2");
            }
        }
        /// <summary>
        /// RowIndex1 is text, so sorting by it orders lexically: "10" sorts before "9" unless the
        /// caller parses it.
        /// </summary>
        private string _RowIndex1;
        /// <summary>
        /// RowIndex1
        /// </summary>
        public string RowIndex1
        {
            get { return _RowIndex1; }
            set
            {
                _RowIndex1 = value;
                this.RaisePropertyChanged("RowIndex1");
            }
        }
        private string _RowIndex2;
        /// <summary>
        /// RowIndex2
        /// </summary>
        public string RowIndex2
        {
            get { return _RowIndex2; }
            set
            {
                _RowIndex2 = value;
                // The notification name must equal the property name; a mismatch would leave
                // bindings on RowIndex2 stale.
                this.RaisePropertyChanged("RowIndex2");
            }
        }
        #endregion Model
    }
}
