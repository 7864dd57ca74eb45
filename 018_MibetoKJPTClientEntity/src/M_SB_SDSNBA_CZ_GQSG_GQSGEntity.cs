/*
 * Holds one M_SB_SDSNBA_CZ_GQSG_GQSGEntity record in six properties; each setter stores the value
 * and then calls the inherited RaisePropertyChanged with the property's name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_GQSG_GQSGEntity : BaseEntity
    {        
          #region Model
		private string _ZJ;
		private string _GYJZ;
		/// <summary>
		/// ID is Int32? here, so an unset record reports null rather than 0, unlike the Int32 ID in
		/// M_SB_SDSNBAHZNSYBAYHXXQDEntity; code copying IDs between the two must handle null.
		/// </summary>
		private Int32? _ID;
		private string _XMMC;
		private string _YJSJC;
		private string _ZMJZ;
        public string ZJ
        {
            set
            {
                // No equality check precedes the notification, so assigning the value ZJ already
                // holds still calls RaisePropertyChanged.
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
            get
            {
                return _ZJ;
            }
        }
		public string GYJZ
		{
			set {
                _GYJZ = value;
                RaisePropertyChanged("GYJZ");
            }
			get{return _GYJZ;}
		}
		public Int32? ID
		{
			set {
                _ID = value;
                RaisePropertyChanged("ID");
            }
			get{return _ID;}
		}		
        public string XMMC
        {
            set
            {
                _XMMC = value;
                RaisePropertyChanged("XMMC");
            }
            get
            {
                return _XMMC;
            }
        }
        public string YJSJC
        {
            set
            {
                _YJSJC = value;
                RaisePropertyChanged("YJSJC");
            }
            get
            {
                return _YJSJC;
            }
        }
        public string ZMJZ
        {
            set
            {
                _ZMJZ = value;
                RaisePropertyChanged("ZMJZ");
            }
            get
            {
                return _ZMJZ;
            }
        }
        #endregion Model
    }
}
