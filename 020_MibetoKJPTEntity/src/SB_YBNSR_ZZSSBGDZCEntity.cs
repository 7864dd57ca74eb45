/*
 * Holds a serializable, change-notifying record with the five shared members and two nullable
 * decimals, GDZCSE and GDZCSELJ. Both are plain stored values: setting GDZCSE leaves GDZCSELJ as
 * it was, so any running total must be written by the caller.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public   class SB_YBNSR_ZZSSBGDZCEntity:BaseEntity
    {

	    #region
		string _ZJ;

		[DataMember]
		public string ZJ 
		{	get{ return _ZJ;}
			set{ _ZJ=value;
				RaisePropertyChanged("ZJ");}
		}
		#endregion

		#region
		string _CZWDBH;

		[DataMember]
		public string CZWDBH 
		{	get{ return _CZWDBH;}
			set{ _CZWDBH=value;
				RaisePropertyChanged("CZWDBH");}
		}
		#endregion

		#region
		short? _CZWDXH;

		[DataMember]
		public short? CZWDXH 
		{	get{ return _CZWDXH;}
			set{ _CZWDXH=value;
				RaisePropertyChanged("CZWDXH");}
		}
		#endregion

		#region
		string _BBXMBM;

		[DataMember]
		public string BBXMBM 
		{	get{ return _BBXMBM;}
			set{ _BBXMBM = value;
				RaisePropertyChanged("BBXMBM");}
		}
		#endregion

		#region
		string _BBXMMC;

		[DataMember]
		public string BBXMMC 
		{	get{ return _BBXMMC;}
			set{ _BBXMMC = value;
				RaisePropertyChanged("BBXMMC");}
		}
		#endregion

		#region
		decimal? _GDZCSE;

		[DataMember]
		public decimal? GDZCSE 
		{	get{ return _GDZCSE;}
			set{ _GDZCSE = value;
				RaisePropertyChanged("GDZCSE");}
		}
		#endregion

		#region
		/// <summary>
		/// A null GDZCSELJ stays apart from 0, and a lifted sum with it gives null, so 50m + null
		/// is null.
		/// </summary>
		decimal? _GDZCSELJ;

		[DataMember]
		public decimal? GDZCSELJ 
		{	get{ return _GDZCSELJ;}
			set{ _GDZCSELJ = value;
				RaisePropertyChanged("GDZCSELJ");}
		}
		#endregion

	}
}
