using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One adjustment line with several amount columns. The columns are independent strings, and no
	/// relation between them, such as one being the difference of two others, is enforced here.
	/// </summary>
	public class M_SB_SDSNBA105000Entity : BaseEntity
	{
		private string _LineNumber;
		private Nullable<Int32> _ID;
		private string _SSJE;
		private string _SubmittedAmount;
		/// <summary>
		/// Not derived from the other columns. Whoever sets the row must supply it.
		/// </summary>
		private string _AdjustmentAmount;
		private string _ItemName;
		private string _ZZJE;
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
		public string SSJE
		{
			get { return _SSJE; }
			set
			{
				_SSJE = value;
				RaisePropertyChanged("SSJE");
			}
		}
		public string SubmittedAmount
		{
			get { return _SubmittedAmount; }
			set
			{
				_SubmittedAmount = value;
				RaisePropertyChanged("SubmittedAmount");
			}
		}
		public string AdjustmentAmount
		{
			get { return _AdjustmentAmount; }
			set
			{
				_AdjustmentAmount = value;
				RaisePropertyChanged("AdjustmentAmount");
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
		public string ZZJE
		{
			get { return _ZZJE; }
			set
			{
				_ZZJE = value;
				RaisePropertyChanged("ZZJE");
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
