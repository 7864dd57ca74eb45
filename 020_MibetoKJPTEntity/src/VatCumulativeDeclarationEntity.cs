/*
 * Holds a serializable, change-notifying record with the five shared members, plus XM and the
 * nullable decimals DQSBS and BNSBLJ. The data contract name comes from the declared class,
 * SB_YBNSR_ZZSSBTLJSJJNSSBBEntity, not from this file's name. As in the other entities, each
 * setter stores and then notifies, and nothing is derived.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public   class SB_YBNSR_ZZSSBTLJSJJNSSBBEntity:BaseEntity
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
        /// A separate member from BBXMMC; both are serialized and each raises its own
        /// change notice.
        /// </summary>
        string _XM;

        [DataMember]
        public string XM
        {
            get { return _XM; }
            set
            {
                // The field is written before the notice, so a handler reading XM sees the new
                // value.
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }
        #endregion


		#region
		decimal? _DQSBS;

		[DataMember]
		public decimal? DQSBS 
		{	get{ return _DQSBS;}
			set{ _DQSBS = value;
				RaisePropertyChanged("DQSBS");}
		}
		#endregion

		#region
		/// <summary>
		/// BNSBLJ is not updated when DQSBS changes; each holds whatever was last assigned to it.
		/// </summary>
		decimal? _BNSBLJ;

		[DataMember]
		public decimal? BNSBLJ 
		{	get{ return _BNSBLJ;}
			set{ _BNSBLJ = value;
				RaisePropertyChanged("BNSBLJ");}
		}
		#endregion

	}
}
