/*
 * Carries one record of strings, a nullable short and nullable decimal amounts between the
 * data-contract serializer and anything listening to RaisePropertyChanged. Each property stores
 * into its own private field and then calls RaisePropertyChanged with its own name. No property
 * reads or derives from another, so totals such as HJ_XS are stored exactly as given and never
 * computed here. Its first four members are the same as in the sibling entity classes below.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// With no Name or Namespace set, the contract name and namespace come from the class name and
    /// the CLR namespace, so renaming either changes the serialized data this type must match.
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSSBFB1Entity:BaseEntity
    {

	    #region
		/// <summary>
		/// Writing the field directly skips the change notice that the ZJ setter raises.
		/// </summary>
		string _ZJ;

		/// <summary>
		/// Without a Name, the member is serialized under the property name. Without an Order,
		/// members are written alphabetically rather than in declaration order.
		/// </summary>
		[DataMember]
		public string ZJ 
		{	get{ return _ZJ;}
			// Assigns and notifies unconditionally, so setting the same value again still raises a
			// notice.
			set{ _ZJ=value;
				// The literal must match the property name; if the property is renamed and the
				// string is not, notices go out under the old name.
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
		/// Null means no value and stays distinct from 0 through serialization; the short type caps
		/// the value at 32767.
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
		string _BBXMMC1;

		[DataMember]
		public string BBXMMC1 
		{	get{ return _BBXMMC1;}
			set{ _BBXMMC1 = value;
				RaisePropertyChanged("BBXMMC1");}
		}
		#endregion

		#region
		/// <summary>
		/// decimal? keeps exact base-10 amounts. Lifted arithmetic on these fields propagates null,
		/// so 100m + null gives null, not 100m.
		/// </summary>
		decimal? _KJZP_XS;

		[DataMember]
		public decimal? KJZP_XS 
		{	get{ return _KJZP_XS;}
			set{ _KJZP_XS = value;
				RaisePropertyChanged("KJZP_XS");}
		}
		#endregion

		#region
		decimal? _KJZP_SE;

		[DataMember]
		public decimal? KJZP_SE 
		{	get{ return _KJZP_SE;}
			set{ _KJZP_SE = value;
				RaisePropertyChanged("KJZP_SE");}
		}
		#endregion

		#region
		decimal? _KJQTFP_XS;

		[DataMember]
		public decimal? KJQTFP_XS 
		{	get{ return _KJQTFP_XS;}
			set{ _KJQTFP_XS = value;
				RaisePropertyChanged("KJQTFP_XS");}
		}
		#endregion

		#region
		decimal? _KJQTFP_SE;

		[DataMember]
		public decimal? KJQTFP_SE 
		{	get{ return _KJQTFP_SE;}
			set{ _KJQTFP_SE = value;
				RaisePropertyChanged("KJQTFP_SE");}
		}
		#endregion

		#region
		decimal? _WKJFP_XS;

		[DataMember]
		public decimal? WKJFP_XS 
		{	get{ return _WKJFP_XS;}
			set{ _WKJFP_XS = value;
				RaisePropertyChanged("WKJFP_XS");}
		}
		#endregion

		#region
		decimal? _WKJFP_SE;

		[DataMember]
		public decimal? WKJFP_SE 
		{	get{ return _WKJFP_SE;}
			set{ _WKJFP_SE = value;
				RaisePropertyChanged("WKJFP_SE");}
		}
		#endregion

		#region
		decimal? _NSJCTZ_XS;

		[DataMember]
		public decimal? NSJCTZ_XS 
		{	get{ return _NSJCTZ_XS;}
			set{ _NSJCTZ_XS = value;
				RaisePropertyChanged("NSJCTZ_XS");}
		}
		#endregion

		#region
		decimal? _NSJCTZ_SE;

		[DataMember]
		public decimal? NSJCTZ_SE 
		{	get{ return _NSJCTZ_SE;}
			set{ _NSJCTZ_SE = value;
				RaisePropertyChanged("NSJCTZ_SE");}
		}
		#endregion

		#region
		decimal? _HJ_XS;

		[DataMember]
		public decimal? HJ_XS 
		{	get{ return _HJ_XS;}
			set{ _HJ_XS = value;
				RaisePropertyChanged("HJ_XS");}
		}
		#endregion

		#region
		decimal? _HJ_SE;

		[DataMember]
		public decimal? HJ_SE 
		{	get{ return _HJ_SE;}
			set{ _HJ_SE = value;
				RaisePropertyChanged("HJ_SE");}
		}
		#endregion

		#region
		decimal? _HJ_JSHJ;

		[DataMember]
		public decimal? HJ_JSHJ 
		{	get{ return _HJ_JSHJ;}
			set{ _HJ_JSHJ = value;
				RaisePropertyChanged("HJ_JSHJ");}
		}
		#endregion

		#region
		decimal? _KCJE;

		[DataMember]
		public decimal? KCJE 
		{	get{ return _KCJE;}
			set{ _KCJE = value;
				RaisePropertyChanged("KCJE");}
		}
		#endregion

		#region
		decimal? _KCH_XS;

		[DataMember]
		public decimal? KCH_XS 
		{	get{ return _KCH_XS;}
			set{ _KCH_XS = value;
				RaisePropertyChanged("KCH_XS");}
		}
		#endregion

		#region
		decimal? _KCH_SE;

		[DataMember]
		public decimal? KCH_SE 
		{	get{ return _KCH_SE;}
			set{ _KCH_SE = value;
				RaisePropertyChanged("KCH_SE");}
		}
		#endregion

		#region
		/// <summary>
		/// BBXMMC2 to BBXMMC4 continue the BBXMMC1 series, but each is independent: setting one
		/// leaves the others unchanged.
		/// </summary>
		string _BBXMMC2;

		[DataMember]
		public string BBXMMC2 
		{	get{ return _BBXMMC2;}
			set{ _BBXMMC2 = value;
				RaisePropertyChanged("BBXMMC2");}
		}
		#endregion

		#region
		string _BBXMMC3;

		[DataMember]
		public string BBXMMC3 
		{	get{ return _BBXMMC3;}
			set{ _BBXMMC3 = value;
				RaisePropertyChanged("BBXMMC3");}
		}
		#endregion

		#region
		string _BBXMMC4;

		[DataMember]
		public string BBXMMC4 
		{	get{ return _BBXMMC4;}
			set{ _BBXMMC4 = value;
				RaisePropertyChanged("BBXMMC4");}
		}
		#endregion
    }
}
