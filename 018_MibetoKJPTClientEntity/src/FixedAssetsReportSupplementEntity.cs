using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 固定资产及清理情况(折旧和折耗)实体
    /// </summary>
   public class FixedAssetsReportSupplementEntity :BaseEntity
    {
        /// <summary>
        /// Header for the fixed asset report; pairs with the item rows inside
        /// UC_SaveFixedAssetsEntity.
        /// </summary>
        private String _CZWDBH;

        public String UnitCode
        {
            get { return this._CZWDBH; }
            set { this._CZWDBH = value; this.RaisePropertyChanged("UnitCode"); }
        }


        private String _GXR;

        public String UpdatedBy
        {
            get { return this._GXR; }
            set { this._GXR = value;this.RaisePropertyChanged("UpdatedBy"); }
        }


        /// <summary>
        /// UpdatedAt is a non-nullable DateTime, so an unset header reads DateTime.MinValue.
        /// </summary>
        private DateTime _GXSJ;

        public DateTime UpdatedAt
        {
            get { return this._GXSJ; }
            set { this._GXSJ = value;this.RaisePropertyChanged("UpdatedAt"); }
        }


        private String _QYMC;

        public String EnterpriseName
        {
            get { return this._QYMC; }
            set { this._QYMC = value; this.RaisePropertyChanged("EnterpriseName"); }
        }


        private String _QYSH;

        public String EnterpriseTaxCode
        {
            get { return this._QYSH; }
            set { this._QYSH = value;this.RaisePropertyChanged("EnterpriseTaxCode"); }
        }


        /// <summary>
        /// Nothing enforces that PeriodStartDate is on or before PeriodEndDate.
        /// </summary>
        private DateTime _SSJSRQ;

        public DateTime PeriodEndDate
        {
            get { return this._SSJSRQ; }
            set { this._SSJSRQ = value; this.RaisePropertyChanged("PeriodEndDate"); }
        }


        private DateTime _SSKSRQ;

        public DateTime PeriodStartDate
        {
            get { return this._SSKSRQ; }
            set { this._SSKSRQ = value;this.RaisePropertyChanged("PeriodStartDate"); }
        }


        /// <summary>
        /// FillDate also defaults to DateTime.MinValue when never assigned.
        /// </summary>
        private DateTime _TBRQ;

        public DateTime FillDate
        {
            get { return this._TBRQ; }
            set { this._TBRQ = value; this.RaisePropertyChanged("FillDate"); }
        }


        /// <summary>
        /// FillStatus is free text; the allowed values are not checked here.
        /// </summary>
        private String _TBZT;

        public String FillStatus
        {
            get { return this._TBZT; }
            set { this._TBZT = value; this.RaisePropertyChanged("FillStatus"); }
        }


        private String _ZJ;

        public String Total
        {
            get { return this._ZJ; }
            set { this._ZJ = value; this.RaisePropertyChanged("Total"); }
        }

    }
}
