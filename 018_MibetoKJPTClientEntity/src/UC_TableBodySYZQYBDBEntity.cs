/*
 * Bindable row whose values come in two numbered groups, Item1, RowIndex1 and Sum1, then Item2,
 * RowIndex2 and Sum2, plus a row-level ID and ZJ. Each setter assigns its private field before
 * calling RaisePropertyChanged with the property's name, and none compares old and new values.
 */
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_TableBody_SYZQYBDBEntity
    /// </summary>
    public class UC_TableBodySYZQYBDBEntity :BaseEntity
    {
        /// <summary>
        /// Empty constructor; ID is 0 and all strings start null.
        /// </summary>
        public UC_TableBodySYZQYBDBEntity()
        { }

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
        /// <summary>
        /// ID is a plain int defaulting to 0, so 0 cannot mark a row as unset.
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
        /// RowIndex1 compares as text, so "10" sorts before "2" unless parsed.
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
                this.RaisePropertyChanged("RowIndex2");
            }
        }
        /// <summary>
        /// Sum1 is stored as text and not recomputed from other rows; any total must be parsed and
        /// calculated by the caller.
        /// </summary>
        private string _Sum1;
        /// <summary>
        /// Sum1
        /// </summary>
        public string Sum1
        {
            get { return _Sum1; }
            set
            {
                _Sum1 = value;
                this.RaisePropertyChanged("Sum1");
            }
        }
        private string _Sum2;
        /// <summary>
        /// Sum2
        /// </summary>
        public string Sum2
        {
            get { return _Sum2; }
            set
            {
                // Sum2 is written before notifying so a handler reading it sees the new value; the
                // name string must follow any rename.
                _Sum2 = value;
                this.RaisePropertyChanged("Sum2");
            }
        }
        #endregion Model
    }
}
