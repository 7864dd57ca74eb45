/*
 * Holds a serializable, change-notifying record with the five shared members and six nullable
 * decimal amounts, QCDDKBDCJXSE through BQZCDDDKBDCJXSE. Each property pairs a private field with
 * a setter that stores the value and then raises RaisePropertyChanged under the property's name.
 * The class enforces no relation among the amounts, so a value such as QMDDKBDCJXSE is whatever
 * the caller last assigned.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public   class SB_YBNSR_ZZSSBFB5Entity:BaseEntity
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
		/// Assigning null clears the amount and still raises a notice; a listener reading it
		/// afterwards gets null rather than 0.
		/// </summary>
		decimal? _QCDDKBDCJXSE;

		[DataMember]
		public decimal? QCDDKBDCJXSE 
		{	get{ return _QCDDKBDCJXSE;}
			set{ _QCDDKBDCJXSE = value;
				// The notice fires after the field is written, so a handler that reads
				// QCDDKBDCJXSE sees the new value.
				RaisePropertyChanged("QCDDKBDCJXSE");}
		}
		#endregion

		#region
		decimal? _BQBDCJXSEZJE;

		[DataMember]
		public decimal? BQBDCJXSEZJE 
		{	get{ return _BQBDCJXSEZJE;}
			set{ _BQBDCJXSEZJE = value;
				RaisePropertyChanged("BQBDCJXSEZJE");}
		}
		#endregion

		#region
		decimal? _BQKDKBDCJXSE;

		[DataMember]
		public decimal? BQKDKBDCJXSE 
		{	get{ return _BQKDKBDCJXSE;}
			set{ _BQKDKBDCJXSE = value;
				RaisePropertyChanged("BQKDKBDCJXSE");}
		}
		#endregion

		#region
		decimal? _BQYYBDDKJXSE;

		[DataMember]
		public decimal? BQYYBDDKJXSE 
		{	get{ return _BQYYBDDKJXSE;}
			set{ _BQYYBDDKJXSE = value;
				RaisePropertyChanged("BQYYBDDKJXSE");}
		}
		#endregion

		#region
		decimal? _QMDDKBDCJXSE;

		[DataMember]
		public decimal? QMDDKBDCJXSE 
		{	get{ return _QMDDKBDCJXSE;}
			set{ _QMDDKBDCJXSE = value;
				RaisePropertyChanged("QMDDKBDCJXSE");}
		}
		#endregion

		#region
		/// <summary>
		/// BQZCDDDKBDCJXSE is declared last, but since its DataMember has no Order, its position in
		/// serialized output follows alphabetical order.
		/// </summary>
		decimal? _BQZCDDDKBDCJXSE;

		[DataMember]
		public decimal? BQZCDDDKBDCJXSE 
		{	get{ return _BQZCDDDKBDCJXSE;}
			set{ _BQZCDDDKBDCJXSE = value;
				RaisePropertyChanged("BQZCDDDKBDCJXSE");}
		}
		#endregion

	}
}
