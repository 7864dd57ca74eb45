using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	///M_SB_NDGLYWWL006Entity
	///</summary>
	[DataContract]
	[Serializable]
	public class M_SB_NDGLYWWL006Entity:BaseEntity
	{
		/// <summary>
		/// ZJ is declared ahead of the other fields, but declaration order has no effect on how
		/// the properties behave.
		/// </summary>
		private string _ZJ;

		/// <summary>
		/// ZJ
		/// </summary>
		public string ZJ
		{
			get { return _ZJ; }
			set
			{
				// As in every setter here, the field is assigned before the change is announced,
				// so handlers read the new value.
				this._ZJ = value;
				RaisePropertyChanged("ZJ");
			}
		}
		/// <summary>
		/// Amounts are strings, so empty or non-numeric text is stored as entered. Nothing here
		/// parses or checks it.
		/// </summary>
		private string _BBXMMC;
		private string _BBXMMC1;
		private string _CRJNFGLJYJE;
		private string _CRJNGLJYJE;
		private string _CRJWFGLJYJE;
		private string _CRJWGLJYJE;
		/// <summary>
		/// Nothing in this class derives the transfer total from the four transfer amounts. It
		/// keeps whatever value was last set.
		/// </summary>
		private string _CRZJYJE;
		/// <summary>
		/// A null ID is allowed. Code comparing IDs has to handle a missing one.
		/// </summary>
		private int? _ID;
		private string _SRJNFGLJYJE;
		private string _SRJNGLJYJE;
		private string _SRJWFGLJYJE;
		private string _SRJWGLJYJE;
		/// <summary>
		/// The acquire total is stored as given and is not checked against the acquire parts.
		/// </summary>
		private string _SRZJYJE;
		/// <summary>
		/// BBXMMC
		/// </summary>
		public string BBXMMC
		{
			get { return _BBXMMC; }
			set
			{
				this._BBXMMC = value;
				// The string passed to RaisePropertyChanged must match the property name, or a
				// bound screen will not update.
				RaisePropertyChanged("BBXMMC");
				}
		}
		/// <summary>
		/// BBXMMC1
		/// </summary>
		public string BBXMMC1
		{
			get { return _BBXMMC1; }
			set
			{
				this._BBXMMC1 = value;
				RaisePropertyChanged("BBXMMC1");
				}
		}
		/// <summary>
		/// CRJNFGLJYJE
		/// </summary>
		public string CRJNFGLJYJE
		{
			get { return _CRJNFGLJYJE; }
			set
			{
				this._CRJNFGLJYJE = value;
				RaisePropertyChanged("CRJNFGLJYJE");
				}
		}
		/// <summary>
		/// CRJNGLJYJE
		/// </summary>
		public string CRJNGLJYJE
		{
			get { return _CRJNGLJYJE; }
			set
			{
				this._CRJNGLJYJE = value;
				RaisePropertyChanged("CRJNGLJYJE");
				}
		}
		/// <summary>
		/// CRJWFGLJYJE
		/// </summary>
		public string CRJWFGLJYJE
		{
			get { return _CRJWFGLJYJE; }
			set
			{
				this._CRJWFGLJYJE = value;
				RaisePropertyChanged("CRJWFGLJYJE");
				}
		}
		/// <summary>
		/// CRJWGLJYJE
		/// </summary>
		public string CRJWGLJYJE
		{
			get { return _CRJWGLJYJE; }
			set
			{
				this._CRJWGLJYJE = value;
				RaisePropertyChanged("CRJWGLJYJE");
				}
		}
		/// <summary>
		/// CRZJYJE
		/// </summary>
		public string CRZJYJE
		{
			get { return _CRZJYJE; }
			set
			{
				this._CRZJYJE = value;
				RaisePropertyChanged("CRZJYJE");
				}
		}
		/// <summary>
		/// ID
		/// </summary>
		public int? ID
		{
			get { return _ID; }
			set
			{
				this._ID = value;
				RaisePropertyChanged("ID");
				}
		}
		/// <summary>
		/// SRJNFGLJYJE
		/// </summary>
		public string SRJNFGLJYJE
		{
			get { return _SRJNFGLJYJE; }
			set
			{
				this._SRJNFGLJYJE = value;
				RaisePropertyChanged("SRJNFGLJYJE");
				}
		}
		/// <summary>
		/// SRJNGLJYJE
		/// </summary>
		public string SRJNGLJYJE
		{
			get { return _SRJNGLJYJE; }
			set
			{
				this._SRJNGLJYJE = value;
				RaisePropertyChanged("SRJNGLJYJE");
				}
		}
		/// <summary>
		/// SRJWFGLJYJE
		/// </summary>
		public string SRJWFGLJYJE
		{
			get { return _SRJWFGLJYJE; }
			set
			{
				this._SRJWFGLJYJE = value;
				RaisePropertyChanged("SRJWFGLJYJE");
				}
		}
		/// <summary>
		/// SRJWGLJYJE
		/// </summary>
		public string SRJWGLJYJE
		{
			get { return _SRJWGLJYJE; }
			set
			{
				this._SRJWGLJYJE = value;
				RaisePropertyChanged("SRJWGLJYJE");
				}
		}
		/// <summary>
		/// SRZJYJE
		/// </summary>
		public string SRZJYJE
		{
			get { return _SRZJYJE; }
			set
			{
				this._SRZJYJE = value;
				RaisePropertyChanged("SRZJYJE");
				}
		}
	}
}
