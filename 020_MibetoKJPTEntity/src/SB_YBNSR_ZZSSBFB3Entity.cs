/*
 * Holds a serializable, change-notifying record with the five shared members and six nullable
 * decimals, from BQYSFWJSHJE through QMYE. Apart from BQYSFWJSHJE, its decimal members have the
 * same names and types as those of SB_YBNSR_ZZSSBFB4Entity. Nothing here ties QMYE to QCYE, BQFSE
 * or the other amounts; any balance relation is left to the code that fills the object.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;


namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public   class SB_YBNSR_ZZSSBFB3Entity:BaseEntity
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
		/// BQYSFWJSHJE is the one member this class has beyond the decimal set of
		/// SB_YBNSR_ZZSSBFB4Entity, so code copying between the two must handle it separately.
		/// </summary>
		decimal? _BQYSFWJSHJE;

		[DataMember]
		public decimal? BQYSFWJSHJE 
		{	get{ return _BQYSFWJSHJE;}
			set{ _BQYSFWJSHJE = value;
				RaisePropertyChanged("BQYSFWJSHJE");}
		}
		#endregion

		#region
		decimal? _QCYE;

		[DataMember]
		public decimal? QCYE 
		{	get{ return _QCYE;}
			set{ _QCYE = value;
				RaisePropertyChanged("QCYE");}
		}
		#endregion

		#region
		decimal? _BQFSE;

		[DataMember]
		public decimal? BQFSE 
		{	get{ return _BQFSE;}
			set{ _BQFSE = value;
				RaisePropertyChanged("BQFSE");}
		}
		#endregion

		#region
		decimal? _BQYDJSE;

		[DataMember]
		public decimal? BQYDJSE 
		{	get{ return _BQYDJSE;}
			set{ _BQYDJSE = value;
				RaisePropertyChanged("BQYDJSE");}
		}
		#endregion

		#region
		decimal? _BQSJDJSE;

		[DataMember]
		public decimal? BQSJDJSE 
		{	get{ return _BQSJDJSE;}
			set{ _BQSJDJSE = value;
				RaisePropertyChanged("BQSJDJSE");}
		}
		#endregion

		#region
		/// <summary>
		/// Setting QMYE updates no other member, and setting QCYE or BQFSE does not update QMYE.
		/// </summary>
		decimal? _QMYE;

		[DataMember]
		public decimal? QMYE 
		{	get{ return _QMYE;}
			set{ _QMYE = value;
				RaisePropertyChanged("QMYE");}
		}
		#endregion

	}
}
