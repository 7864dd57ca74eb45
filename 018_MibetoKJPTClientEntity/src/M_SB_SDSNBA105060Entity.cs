using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One schedule line with a single amount column. Amount and Total are text and are not kept in
	/// step by this class.
	/// </summary>
	public class M_SB_SDSNBA105060Entity : BaseEntity
	{
		private string _LineNumber;
		private Nullable<Int32> _ID;
		private string _Amount;
		private string _ItemName;
		private string _Total;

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
	}
}
