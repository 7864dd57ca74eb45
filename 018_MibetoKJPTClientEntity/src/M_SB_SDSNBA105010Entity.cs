using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One line holding two amount columns as text. Neither value is computed from the other here.
	/// </summary>
	public class M_SB_SDSNBA105010Entity : BaseEntity
	{
		private string _LineNumber;
		private Nullable<Int32> _ID;
		private string _NSTZJE;
		private string _SSJE;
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
		public string NSTZJE
		{
			get { return _NSTZJE; }
			set
			{
				_NSTZJE = value;
				RaisePropertyChanged("NSTZJE");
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
