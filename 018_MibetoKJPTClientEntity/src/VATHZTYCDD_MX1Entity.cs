/*
 * Holds one flat record of six string values, an int ID and a ZJ string as a [Serializable]
 * BaseEntity. Each property setter writes its backing field first and then calls the inherited
 * RaisePropertyChanged with that property's name, so a handler reading the property back sees the
 * new value.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATHZTYCDD_MX1Entity : BaseEntity
    {
        private String zj;
        public String ZJ { get { return zj; } set { zj = value; RaisePropertyChanged("ZJ"); } }
        private System.String _FPSK;
        /// <summary>
        /// This is a plain int, so a new instance reports ID 0 until it is set and there is no null
        /// state.
        /// </summary>
        private int _ID;
        private System.String _YJSK;
        private System.String _YNSE;
        private System.String _YSXM;
        private System.String _YSXSSR;
        private System.String _YZL;
        public System.String FPSK { get { return _FPSK; } set { _FPSK = value; RaisePropertyChanged("FPSK"); } }
        public int ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String YJSK { get { return _YJSK; } set { _YJSK = value; RaisePropertyChanged("YJSK"); } }
        public System.String YNSE { get { return _YNSE; } set { _YNSE = value; RaisePropertyChanged("YNSE"); } }
        public System.String YSXM { get { return _YSXM; } set { _YSXM = value; RaisePropertyChanged("YSXM"); } }
        public System.String YSXSSR { get { return _YSXSSR; } set { _YSXSSR = value; RaisePropertyChanged("YSXSSR"); } }
        public System.String YZL { get { return _YZL; } set { _YZL = value; RaisePropertyChanged("YZL"); } }
    }
}
