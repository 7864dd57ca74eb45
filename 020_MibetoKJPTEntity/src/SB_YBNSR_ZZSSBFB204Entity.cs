/*
 * Holds a serializable, change-notifying record with the five shared leading members followed by
 * the nullable decimals QTJXFS, QTJXXS and QTJXSE. Each setter writes its field and then calls
 * RaisePropertyChanged with its own name, so a bound view or other listener sees changes one
 * property at a time.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public   class SB_YBNSR_ZZSSBFB204Entity:BaseEntity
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
		/// When several of these members are set in sequence, one notice fires per assignment. A
		/// listener that reads QTJXSE while handling the QTJXFS change may still see the old
		/// QTJXSE.
		/// </summary>
		decimal? _QTJXFS;

		[DataMember]
		public decimal? QTJXFS 
		{	get{ return _QTJXFS;}
			set{ _QTJXFS = value;
				RaisePropertyChanged("QTJXFS");}
		}
		#endregion

		#region
		decimal? _QTJXXS;

		[DataMember]
		public decimal? QTJXXS 
		{	get{ return _QTJXXS;}
			set{ _QTJXXS = value;
				RaisePropertyChanged("QTJXXS");}
		}
		#endregion

		#region
		decimal? _QTJXSE;

		[DataMember]
		public decimal? QTJXSE 
		{	get{ return _QTJXSE;}
			set{ _QTJXSE = value;
				RaisePropertyChanged("QTJXSE");}
		}
		#endregion

	}
}
