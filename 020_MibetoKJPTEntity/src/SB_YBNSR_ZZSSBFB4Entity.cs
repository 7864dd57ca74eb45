/*
 * Holds a serializable, change-notifying record with the five shared members and five nullable
 * decimals: QCYE, BQFSE, BQYDJSE, BQSJDJSE and QMYE. These are the same names as in
 * SB_YBNSR_ZZSSBFB3Entity, without BQYSFWJSHJE. Each setter stores and then notifies with no
 * validation, so negative amounts and null are accepted as given.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public   class SB_YBNSR_ZZSSBFB4Entity:BaseEntity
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
		/// Under data contract rules these members are written alphabetically, so BQFSE comes
		/// before QCYE in serialized output despite the declaration order.
		/// </summary>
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
		/// <summary>
		/// BQSJDJSE and BQYDJSE are separate fields, and no difference between them is computed
		/// here.
		/// </summary>
		decimal? _BQSJDJSE;

		[DataMember]
		public decimal? BQSJDJSE 
		{	get{ return _BQSJDJSE;}
			set{ _BQSJDJSE = value;
				RaisePropertyChanged("BQSJDJSE");}
		}
		#endregion

		#region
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
