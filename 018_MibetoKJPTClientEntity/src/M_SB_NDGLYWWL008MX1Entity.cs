using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	///M_SB_NDGLYWWL008MX1Entity
	///</summary>
	[DataContract]
	[Serializable]
	public class M_SB_NDGLYWWL008MX1Entity:BaseEntity
	{
	    private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set
            {
                _Remark = value;
                RaisePropertyChanged("Remark");
            }
        }

	     /// <summary>
	     /// All rate and tax fields are strings, with no numeric parsing or range check in this
	     /// class.
	     /// </summary>
	     private string _BTZQYFDSDSL;
		/// <summary>
		/// ID is a plain int, so an unassigned record reads 0 rather than null.
		/// </summary>
		private int _ID;
		private string _SHLRE;
		private string _SJJNSDS;
		/// <summary>
		/// Nothing here derives SJSFBL from SJJNSDS or any other field. It holds
		/// whatever was set.
		/// </summary>
		private string _SJSFBL;
		private string _YNSSDE;

		/// <summary>
		/// BTZQYFDSDSL
		/// </summary>
		public string BTZQYFDSDSL
		{
			get { return _BTZQYFDSDSL; }
			set
			{
				this._BTZQYFDSDSL = value;
				RaisePropertyChanged("BTZQYFDSDSL");
				}
		}
		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			get { return _ID; }
			set
			{
				this._ID = value;
				RaisePropertyChanged("ID");
				}
		}
		/// <summary>
		/// SHLRE
		/// </summary>
		public string SHLRE
		{
			get { return _SHLRE; }
			set
			{
				this._SHLRE = value;
				RaisePropertyChanged("SHLRE");
				}
		}
		/// <summary>
		/// SJJNSDS
		/// </summary>
		public string SJJNSDS
		{
			get { return _SJJNSDS; }
			set
			{
				this._SJJNSDS = value;
				RaisePropertyChanged("SJJNSDS");
				}
		}
		/// <summary>
		/// SJSFBL
		/// </summary>
		public string SJSFBL
		{
			get { return _SJSFBL; }
			set
			{
				this._SJSFBL = value;
				RaisePropertyChanged("SJSFBL");
				}
		}
		/// <summary>
		/// YNSSDE
		/// </summary>
		public string YNSSDE
		{
			get { return _YNSSDE; }
			set
			{
				this._YNSSDE = value;
				RaisePropertyChanged("YNSSDE");
				}
		}
	}
}
