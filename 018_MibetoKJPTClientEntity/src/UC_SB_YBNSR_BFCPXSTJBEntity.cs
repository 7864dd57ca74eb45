#region


#endregion

#region
									  
/// <summary>														
/// 描述：UC_SB_YBNSR_BFCPXSTJB数据实体类											  
/// </summary>									 

#endregion

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// Row of the partial product sales summary. Every setter raises a change notification even
	/// when the value is the same, so assigning a value always refreshes the bound grid cell.
	/// </summary>
	public class UC_SB_YBNSR_BFCPXSTJBEntity : BaseEntity
	{

		private string _ReportItemCode;
		public string ReportItemCode
		{
			get {return _ReportItemCode;}
			set
			{
				_ReportItemCode = value;
              RaisePropertyChanged("ReportItemCode");
			}
		}
		private string _ReportItemName;
		public string ReportItemName
		{
			get {return _ReportItemName;}
			set
			{
				_ReportItemName = value;
              RaisePropertyChanged("ReportItemName");
			}
		}
		private string _ColumnCode;
		public string ColumnCode
		{
			get {return _ColumnCode;}
			set
			{
				_ColumnCode = value;
              RaisePropertyChanged("ColumnCode");
			}
		}
		/// <summary>
		/// The value is nullable so that a row with no column position can be told apart from the
		/// first column; code that sorts by it must decide where null rows go.
		/// </summary>
		private int? _ColumnSeq;
		public int? ColumnSeq
		{
			get {return _ColumnSeq;}
			set
			{
				_ColumnSeq = value;
              RaisePropertyChanged("ColumnSeq");
			}
		}
		/// <summary>
		/// Amounts are held as text so that a cell the user has left blank can stay empty instead
		/// of turning into zero; parse them before doing arithmetic.
		/// </summary>
		private string _SalesAmount;
		public string SalesAmount
		{
			get {return _SalesAmount;}
			set
			{
				_SalesAmount = value;
              RaisePropertyChanged("SalesAmount");
			}
		}
		private string _SalesQuantity;
		public string SalesQuantity
		{
			get {return _SalesQuantity;}
			set
			{
				_SalesQuantity = value;
              RaisePropertyChanged("SalesQuantity");
			}
		}
		private string _Note;
		public string Note
		{
			get {return _Note;}
			set
			{
				_Note = value;
              RaisePropertyChanged("Note");
			}
		}
	}
}
