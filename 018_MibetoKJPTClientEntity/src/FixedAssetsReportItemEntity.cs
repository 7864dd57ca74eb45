using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 固定资产及清理情况(折旧和折耗)实体
    /// </summary>
    public class FixedAssetsReportItemEntity : BaseEntity
    {
        /// <summary>
        /// Backing field names follow the table's column abbreviations while the public names are
        /// descriptive; keep both in step when mapping.
        /// </summary>
        private String _BBXMBM;

        public String ReportItemCode
        {
            get { return this._BBXMBM; }
            set { this._BBXMBM = value;this.RaisePropertyChanged("ReportItemCode"); }
        }


        private String _BBXMMC;

        public String ReportItemName
        {
            get { return this._BBXMMC; }
            set { this._BBXMMC = value;this.RaisePropertyChanged("ReportItemName"); }
        }


        private String _CZWDBH;

        public String UnitCode
        {
            get { return this._CZWDBH; }
            set { this._CZWDBH = value;this.RaisePropertyChanged("UnitCode"); }
        }


        /// <summary>
        /// UnitSequence is nullable, so a row without a sequence reads null rather than 0.
        /// </summary>
        private Nullable<Int32> _CZWDXH;

        public Nullable<Int32> UnitSequence
        {
            get { return this._CZWDXH; }
            set { this._CZWDXH = value;this.RaisePropertyChanged("UnitSequence"); }
        }


        /// <summary>
        /// Amounts are held as strings, so blank and non-numeric values reach the grid untouched.
        /// </summary>
        private String _FWJZW_BQZJ;

        public String BuildingCurrentTotal
        {
            get { return this._FWJZW_BQZJ; }
            set { this._FWJZW_BQZJ = value; this.RaisePropertyChanged("BuildingCurrentTotal"); }
        }


        private String _FWJZW_LJZJ;

        public String BuildingCumulativeTotal
        {
            get { return this._FWJZW_LJZJ; }
            set { this._FWJZW_LJZJ = value; this.RaisePropertyChanged("BuildingCumulativeTotal"); }
        }


        private String _FWJZW_YZ;

        public String BuildingOriginalValue
        {
            get { return this._FWJZW_YZ; }
            set { this._FWJZW_YZ = value; this.RaisePropertyChanged("BuildingOriginalValue"); }
        }


        /// <summary>
        /// The subtotal columns are stored, not computed from the building and other-asset columns.
        /// </summary>
        private String _HJ_BQZJ_JSZJE;

        public String SubtotalCurrentAccrual
        {
            get { return this._HJ_BQZJ_JSZJE; }
            set { this._HJ_BQZJ_JSZJE = value; this.RaisePropertyChanged("SubtotalCurrentAccrual"); }
        }


        private String _HJ_BQZJ_ZCZJE;

        public String SubtotalCurrentDisposal
        {
            get { return this._HJ_BQZJ_ZCZJE; }
            set { this._HJ_BQZJ_ZCZJE = value; this.RaisePropertyChanged("SubtotalCurrentDisposal"); }
        }


        private String _HJ_LJZJ_JSZJE;

        public String SubtotalCumulativeAccrual
        {
            get { return this._HJ_LJZJ_JSZJE; }
            set { this._HJ_LJZJ_JSZJE = value; this.RaisePropertyChanged("SubtotalCumulativeAccrual"); }
        }


        private String _HJ_LJZJ_ZCZJE;

        public String SubtotalCumulativeDisposal
        {
            get { return this._HJ_LJZJ_ZCZJE; }
            set { this._HJ_LJZJ_ZCZJE = value; this.RaisePropertyChanged("SubtotalCumulativeDisposal"); }
        }


        private String _HJ_YZ;

        public String SubtotalOriginalValue
        {
            get { return this._HJ_YZ; }
            set { this._HJ_YZ = value; this.RaisePropertyChanged("SubtotalOriginalValue"); }
        }


        private String _JQSBHQTGDZC_BQZJ;

        public String OtherAssetsCurrentTotal
        {
            get { return this._JQSBHQTGDZC_BQZJ; }
            set { this._JQSBHQTGDZC_BQZJ = value; this.RaisePropertyChanged("OtherAssetsCurrentTotal"); }
        }


        private String _JQSBHQTGDZC_LJZJ;

        public String OtherAssetsCumulativeTotal
        {
            get { return this._JQSBHQTGDZC_LJZJ; }
            set { this._JQSBHQTGDZC_LJZJ = value; this.RaisePropertyChanged("OtherAssetsCumulativeTotal"); }
        }


        private String _JQSBHQTGDZC_YZ;

        public String OtherAssetsOriginalValue
        {
            get { return this._JQSBHQTGDZC_YZ; }
            set { this._JQSBHQTGDZC_YZ = value; this.RaisePropertyChanged("OtherAssetsOriginalValue"); }
        }


        private String _ZJ;

        /// <summary>
        /// Total is a plain stored value with no check against the subtotals.
        /// </summary>
        public String Total
        {
            get { return this._ZJ; }
            set { this._ZJ = value; this.RaisePropertyChanged("Total"); }
        }

    }
}
