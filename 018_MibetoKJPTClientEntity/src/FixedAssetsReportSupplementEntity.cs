using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 固定资产及清理情况(折旧和折耗)实体
    /// </summary>
   public class UC_SB_GDZCJSZJYJQKTJB_BTEntity :BaseEntity
    {
        /// <summary>
        /// Header for the fixed asset report; pairs with the item rows inside
        /// UC_SaveFixedAssetsEntity.
        /// </summary>
        private String _CZWDBH;

        public String CZWDBH
        {
            get { return this._CZWDBH; }
            set { this._CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); }
        }


        private String _GXR;

        public String GXR
        {
            get { return this._GXR; }
            set { this._GXR = value;this.RaisePropertyChanged("GXR"); }
        }


        /// <summary>
        /// GXSJ is a non-nullable DateTime, so an unset header reads DateTime.MinValue.
        /// </summary>
        private DateTime _GXSJ;

        public DateTime GXSJ
        {
            get { return this._GXSJ; }
            set { this._GXSJ = value;this.RaisePropertyChanged("GXSJ"); }
        }


        private String _QYMC;

        public String QYMC
        {
            get { return this._QYMC; }
            set { this._QYMC = value; this.RaisePropertyChanged("QYMC"); }
        }


        private String _QYSH;

        public String QYSH
        {
            get { return this._QYSH; }
            set { this._QYSH = value;this.RaisePropertyChanged("QYSH"); }
        }


        /// <summary>
        /// Nothing enforces that SSKSRQ is on or before SSJSRQ.
        /// </summary>
        private DateTime _SSJSRQ;

        public DateTime SSJSRQ
        {
            get { return this._SSJSRQ; }
            set { this._SSJSRQ = value; this.RaisePropertyChanged("SSJSRQ"); }
        }


        private DateTime _SSKSRQ;

        public DateTime SSKSRQ
        {
            get { return this._SSKSRQ; }
            set { this._SSKSRQ = value;this.RaisePropertyChanged("SSKSRQ"); }
        }


        /// <summary>
        /// TBRQ also defaults to DateTime.MinValue when never assigned.
        /// </summary>
        private DateTime _TBRQ;

        public DateTime TBRQ
        {
            get { return this._TBRQ; }
            set { this._TBRQ = value; this.RaisePropertyChanged("TBRQ"); }
        }


        /// <summary>
        /// TBZT is free text; the allowed values are not checked here.
        /// </summary>
        private String _TBZT;

        public String TBZT
        {
            get { return this._TBZT; }
            set { this._TBZT = value; this.RaisePropertyChanged("TBZT"); }
        }


        private String _ZJ;

        public String ZJ
        {
            get { return this._ZJ; }
            set { this._ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }

    }
}
