using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// Header record for a filing, holding company identity, reporting period and status.
	/// </summary>
	public class UC_SB_JRQYCWBBBTEntity : BaseEntity
	{
		public string DocumentCode
		{
			get
			{
				return this._DocumentCode;
			}
			set
			{
				this._DocumentCode = value;
				this.RaisePropertyChanged("DocumentCode");
			}
		}
		public string PaidInCapitalNote
		{
			get
			{
				return this._PaidInCapitalNote;
			}
			set
			{
				this._PaidInCapitalNote = value;
				this.RaisePropertyChanged("PaidInCapitalNote");
			}
		}
		public string UpdatedBy
		{
			get
			{
				return this._UpdatedBy;
			}
			set
			{
				this._UpdatedBy = value;
				this.RaisePropertyChanged("UpdatedBy");
			}
		}
		/// <summary>
		/// A non-nullable DateTime. When it is never assigned it holds default(DateTime), not null,
		/// so "unset" cannot be told apart from that value.
		/// </summary>
		public DateTime UpdatedAt
		{
			get
			{
				return this._UpdatedAt;
			}
			set
			{
				this._UpdatedAt = value;
				this.RaisePropertyChanged("UpdatedAt");
			}
		}
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				this._CompanyName = value;
				this.RaisePropertyChanged("CompanyName");
			}
		}
		public string CompanyTaxNo
		{
			get
			{
				return this._CompanyTaxNo;
			}
			set
			{
				this._CompanyTaxNo = value;
				this.RaisePropertyChanged("CompanyTaxNo");
			}
		}
		/// <summary>
		/// Nothing here enforces that ReportStartDate is on or before ReportEndDate. Callers must
		/// check the order themselves.
		/// </summary>
		public DateTime ReportEndDate
		{
			get
			{
				return this._ReportEndDate;
			}
			set
			{
				this._ReportEndDate = value;
				this.RaisePropertyChanged("ReportEndDate");
			}
		}
		public DateTime ReportStartDate
		{
			get
			{
				return this._ReportStartDate;
			}
			set
			{
				this._ReportStartDate = value;
				this.RaisePropertyChanged("ReportStartDate");
			}
		}
		public DateTime ReportDate
		{
			get
			{
				return this._ReportDate;
			}
			set
			{
				this._ReportDate = value;
				this.RaisePropertyChanged("ReportDate");
			}
		}
		/// <summary>
		/// Status is free text. No allowed set of values is enforced here.
		/// </summary>
		public string ReportStatus
		{
			get
			{
				return this._ReportStatus;
			}
			set
			{
				this._ReportStatus = value;
				this.RaisePropertyChanged("ReportStatus");
			}
		}
		/// <summary>
		/// The DateTime fields start at default(DateTime), and the string fields start at null.
		/// </summary>
		private string _DocumentCode;
		private string _PaidInCapitalNote;
		private string _UpdatedBy;
		private DateTime _UpdatedAt;
		private string _CompanyName;
		private string _CompanyTaxNo;
		private DateTime _ReportEndDate;
		private DateTime _ReportStartDate;
		private DateTime _ReportDate;
		private string _ReportStatus;
	}
}
