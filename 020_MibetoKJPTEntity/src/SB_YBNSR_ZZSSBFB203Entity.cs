/*
 * Holds a serializable, change-notifying record with the same layout as SB_YBNSR_ZZSSBFB201Entity,
 * except that its three nullable decimals are named DDDKFS, DDDKXS and DDDKSE. Every property is
 * an independent field with a notifying setter. The class only holds values and performs no
 * calculation, so any figures that must agree are the filling code's concern.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public   class SB_YBNSR_ZZSSBFB203Entity:BaseEntity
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
		/// <summary>
		/// Data members are matched by name, so a DDDKFS element in stored or sent data fills only
		/// this property and never SBDKFS of the 201 entity.
		/// </summary>
		decimal? _DDDKFS;

		[DataMember]
		public decimal? DDDKFS 
		{	get{ return _DDDKFS;}
			set{ _DDDKFS = value;
				RaisePropertyChanged("DDDKFS");}
		}
		#endregion

		#region
		decimal? _DDDKXS;

		[DataMember]
		public decimal? DDDKXS 
		{	get{ return _DDDKXS;}
			set{ _DDDKXS = value;
				RaisePropertyChanged("DDDKXS");}
		}
		#endregion

		#region
		decimal? _DDDKSE;

		[DataMember]
		public decimal? DDDKSE 
		{	get{ return _DDDKSE;}
			set{ _DDDKSE = value;
				RaisePropertyChanged("DDDKSE");}
		}
		#endregion

	}
}
