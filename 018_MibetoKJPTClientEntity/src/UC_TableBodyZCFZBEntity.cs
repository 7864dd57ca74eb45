/*
 * Bindable row with two numbered groups: Item1, RowIndex1, YearStart1 and YearEnd1 form one group
 * and the 2-suffixed properties a second, with ID and ZJ for the whole row. Each setter writes its
 * private field and then calls RaisePropertyChanged with the property's name, even when the value
 * is unchanged. Every value except ID is a string, so start and end figures are neither parsed nor
 * compared here.
 */
using Microsoft.Practices.Prism.ViewModel;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_TableBody_ZCFZBEntity
    /// </summary>
    public class UC_TableBodyZCFZBEntity : BaseEntity
    {
        /// <summary>
        /// Empty constructor; ID is 0 and every string is null until set.
        /// </summary>
        public UC_TableBodyZCFZBEntity()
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
        /// Non-nullable int: a fresh row has ID 0, indistinguishable from a row explicitly numbered
        /// 0.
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
        /// RowIndex1 is text, so numeric ordering needs parsing: as strings, "12" sorts before "3".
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
        /// YearEnd1 is independent of YearStart1; no setter computes one from the other or checks
        /// that they agree.
        /// </summary>
        private string _YearEnd1;
        /// <summary>
        /// YearEnd1
        /// </summary>
        public string YearEnd1
        {
            get { return _YearEnd1; }
            set
            {
                _YearEnd1 = value;
                this.RaisePropertyChanged("YearEnd1");
            }
        }
        private string _YearEnd2;
        /// <summary>
        /// YearEnd2
        /// </summary>
        public string YearEnd2
        {
            get { return _YearEnd2; }
            set
            {
                _YearEnd2 = value;
                this.RaisePropertyChanged("YearEnd2");
            }
        }
        private string _YearStart1;
        /// <summary>
        /// YearStart1
        /// </summary>
        public string YearStart1
        {
            get { return _YearStart1; }
            set
            {
                _YearStart1 = value;
                this.RaisePropertyChanged("YearStart1");
            }
        }
        private string _YearStart2;
        /// <summary>
        /// YearStart2
        /// </summary>
        public string YearStart2
        {
            get { return _YearStart2; }
            set
            {
                // Assignment before notification lets a handler read the new YearStart2; the name
                // literal must follow any rename of the property.
                _YearStart2 = value;
                this.RaisePropertyChanged("YearStart2");
            }
        }
        #endregion Model
    }
}
