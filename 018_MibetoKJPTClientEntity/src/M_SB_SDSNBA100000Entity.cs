using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One line of a schedule with a single amount column plus a category and a flag.
	/// </summary>
	public class M_SB_SDSNBA100000Entity : BaseEntity
	{
		private string _LineNumber;
		private Nullable<Int32> _ID;
		private string _Amount;
		private string _Category;
		private string _ItemName;
		private string _Total;
        /// <summary>
        /// Stored as text with no check, so any value a caller assigns is kept as given.
        /// </summary>
        private string _IsSYDWorMJFYLZZ;

		public string LineNumber
		{
			get { return _LineNumber; }
			set
			{
				_LineNumber = value;
				RaisePropertyChanged("LineNumber");
			}
		}
		public Nullable<Int32> ID
		{
			get { return _ID; }
			set
			{
				_ID = value;
				RaisePropertyChanged("ID");
			}
		}
		public string Amount
		{
			get { return _Amount; }
			set
			{
				_Amount = value;
				RaisePropertyChanged("Amount");
			}
		}
		public string Category
		{
			get { return _Category; }
			set
			{
				_Category = value;
				RaisePropertyChanged("Category");
			}
		}
		public string ItemName
		{
			get { return _ItemName; }
			set
			{
				_ItemName = value;
				RaisePropertyChanged("ItemName");
			}
		}
		public string Total
		{
			get { return _Total; }
			set
			{
				_Total = value;
				RaisePropertyChanged("Total");
			}
		}
        /// <summary>
        /// Setting this raises a change even when the value is unchanged, as every setter in these
        /// records does.
        /// </summary>
        public string IsSYDWorMJFYLZZ
        {
            get { return _IsSYDWorMJFYLZZ; }
            set
            {
                _IsSYDWorMJFYLZZ = value;
                RaisePropertyChanged("IsSYDWorMJFYLZZ");
            }
        }
	}
}
