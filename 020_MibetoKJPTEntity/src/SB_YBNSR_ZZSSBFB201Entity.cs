/*
 * Holds a serializable, change-notifying record with three nullable decimal amounts: SBDKFS,
 * SBDKXS and SBDKSE. It has the same first four members as SB_YBNSR_ZZSSBFB1Entity, followed by a
 * single BBXMMC in place of BBXMMC1 to BBXMMC4. Each setter stores its value and raises a notice
 * under its own name, with no checks and no derived values.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public   class SB_YBNSR_ZZSSBFB201Entity:BaseEntity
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
		/// <summary>
		/// CZWDXH is short? here, as in every sibling entity, so values copied between these
		/// classes need no conversion.
		/// </summary>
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
		/// SBDKFS, SBDKXS and SBDKSE are stored separately and none is computed from the others, so
		/// any relation between them must be kept by the caller.
		/// </summary>
		decimal? _SBDKFS;

		[DataMember]
		public decimal? SBDKFS 
		{	get{ return _SBDKFS;}
			set{ _SBDKFS = value;
				RaisePropertyChanged("SBDKFS");}
		}
		#endregion

		#region
		decimal? _SBDKXS;

		[DataMember]
		public decimal? SBDKXS 
		{	get{ return _SBDKXS;}
			set{ _SBDKXS = value;
				RaisePropertyChanged("SBDKXS");}
		}
		#endregion

		#region
		decimal? _SBDKSE;

		[DataMember]
		public decimal? SBDKSE 
		{	get{ return _SBDKSE;}
			set{ _SBDKSE = value;
				RaisePropertyChanged("SBDKSE");}
		}
		#endregion

	}
}
