/*
 * Bindable row holding six string members, with a column type given for each in its region header.
 * The setters store the text and raise RaisePropertyChanged with the member's name, and nothing
 * here checks the text against that column type or length.
 */
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_M_SMALLZNBS_JSXMEntity : BaseEntity
	{
		#region ID [varchar(32)]
		private string _ID;
		public string ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
				this.RaisePropertyChanged("ID");
			}
		}
		#endregion
    	
		#region JSXZDM [varchar(20)]
		private string _JSXZDM;
		public string JSXZDM
		{
			get
			{
				return _JSXZDM;
			}
			set
			{
				_JSXZDM = value;
				this.RaisePropertyChanged("JSXZDM");
			}
		}
		#endregion
    	
		#region BQFSE [decimal(24)]
		/// <summary>
		/// Tagged decimal(24) but stored as a string, so the value stays as exact text, and a null
		/// or empty entry is kept rather than turned into zero.
		/// </summary>
		private string _BQFSE;
		public string BQFSE
		{
			get
			{
				return _BQFSE;
			}
			set
			{
				_BQFSE = value;
				this.RaisePropertyChanged("BQFSE");
			}
		}
		#endregion
    	
		#region QCYE [decimal(24)]
		private string _QCYE;
		public string QCYE
		{
			get
			{
				return _QCYE;
			}
			set
			{
				_QCYE = value;
				this.RaisePropertyChanged("QCYE");
			}
		}
		#endregion
    	
		#region BQSJDJSE [decimal(24)]
		private string _BQSJDJSE;
		public string BQSJDJSE
		{
			get
			{
				return _BQSJDJSE;
			}
			set
			{
				_BQSJDJSE = value;
				this.RaisePropertyChanged("BQSJDJSE");
			}
		}
		#endregion
    	
		#region JSXZMC [varchar(100)]
		private string _JSXZMC;
		public string JSXZMC
		{
			get
			{
				return _JSXZMC;
			}
			set
			{
				_JSXZMC = value;
				this.RaisePropertyChanged("JSXZMC");
			}
		}
		#endregion
    	
	}
}
