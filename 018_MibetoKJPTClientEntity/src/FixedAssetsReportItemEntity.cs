/*
 * Holds one row as a bindable object. It carries the text fields BBXMBM and BBXMMC, the CZWDBH
 * text, the nullable CZWDXH number, the columns prefixed FWJZW_, JQSBHQTGDZC_ and HJ_, and ZJ. Its
 * value columns carry the same names as those in DepreciationOfFixedAssetsEntity, but here ZJ
 * keeps its own name rather than Total, and the row has no ID member. A list of these rows sits in
 * UC_SaveFixedAssetsEntity.FixedAssetsReportItems, next to one UC_SB_GDZCJSZJYJQKTJB_BTEntity and
 * one UC_SB_SBZBEntity. Each setter stores the value and then calls RaisePropertyChanged with the
 * property name.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 固定资产及清理情况(折旧和折耗)实体
    /// </summary>
    public class UC_SB_GDZCJSZJYJQKTJBEntity : BaseEntity
    {
        private String _BBXMBM;

        /// <summary>
        /// BBXMBM is text with no format check, so null and empty codes are stored as given.
        /// </summary>
        public String BBXMBM
        {
            get { return this._BBXMBM; }
            set { this._BBXMBM = value;this.RaisePropertyChanged("BBXMBM"); }
        }


        private String _BBXMMC;

        public String BBXMMC
        {
            get { return this._BBXMMC; }
            set { this._BBXMMC = value;this.RaisePropertyChanged("BBXMMC"); }
        }


        private String _CZWDBH;

        /// <summary>
        /// CZWDBH also appears on UC_SB_GDZCJSZJYJQKTJB_BTEntity, but nothing here checks that a
        /// row's value matches the one on that entity.
        /// </summary>
        public String CZWDBH
        {
            get { return this._CZWDBH; }
            set { this._CZWDBH = value;this.RaisePropertyChanged("CZWDBH"); }
        }


        /// <summary>
        /// CZWDXH is nullable, so a row without a sequence reads null rather than 0.
        /// </summary>
        private Nullable<Int32> _CZWDXH;

        public Nullable<Int32> CZWDXH
        {
            get { return this._CZWDXH; }
            set { this._CZWDXH = value;this.RaisePropertyChanged("CZWDXH"); }
        }


        private String _FWJZW_BQZJ;

        /// <summary>
        /// Every value column is a string. Conversion to numbers happens in whatever code reads the
        /// column, so an invalid value surfaces there rather than on assignment.
        /// </summary>
        public String FWJZW_BQZJ
        {
            get { return this._FWJZW_BQZJ; }
            // Assigning an equal value still raises the notification, because the setter does not
            // compare the old and new values.
            set { this._FWJZW_BQZJ = value; this.RaisePropertyChanged("FWJZW_BQZJ"); }
        }


        private String _FWJZW_LJZJ;

        public String FWJZW_LJZJ
        {
            get { return this._FWJZW_LJZJ; }
            set { this._FWJZW_LJZJ = value; this.RaisePropertyChanged("FWJZW_LJZJ"); }
        }


        private String _FWJZW_YZ;

        public String FWJZW_YZ
        {
            get { return this._FWJZW_YZ; }
            set { this._FWJZW_YZ = value; this.RaisePropertyChanged("FWJZW_YZ"); }
        }


        private String _HJ_BQZJ_JSZJE;

        public String HJ_BQZJ_JSZJE
        {
            get { return this._HJ_BQZJ_JSZJE; }
            set { this._HJ_BQZJ_JSZJE = value; this.RaisePropertyChanged("HJ_BQZJ_JSZJE"); }
        }


        private String _HJ_BQZJ_ZCZJE;

        public String HJ_BQZJ_ZCZJE
        {
            get { return this._HJ_BQZJ_ZCZJE; }
            set { this._HJ_BQZJ_ZCZJE = value; this.RaisePropertyChanged("HJ_BQZJ_ZCZJE"); }
        }


        private String _HJ_LJZJ_JSZJE;

        public String HJ_LJZJ_JSZJE
        {
            get { return this._HJ_LJZJ_JSZJE; }
            set { this._HJ_LJZJ_JSZJE = value; this.RaisePropertyChanged("HJ_LJZJ_JSZJE"); }
        }


        private String _HJ_LJZJ_ZCZJE;

        public String HJ_LJZJ_ZCZJE
        {
            get { return this._HJ_LJZJ_ZCZJE; }
            set { this._HJ_LJZJ_ZCZJE = value; this.RaisePropertyChanged("HJ_LJZJ_ZCZJE"); }
        }


        private String _HJ_YZ;

        /// <summary>
        /// HJ_YZ is stored like any other column; setting FWJZW_YZ or JQSBHQTGDZC_YZ does not
        /// change it.
        /// </summary>
        public String HJ_YZ
        {
            get { return this._HJ_YZ; }
            set { this._HJ_YZ = value; this.RaisePropertyChanged("HJ_YZ"); }
        }


        private String _JQSBHQTGDZC_BQZJ;

        public String JQSBHQTGDZC_BQZJ
        {
            get { return this._JQSBHQTGDZC_BQZJ; }
            set { this._JQSBHQTGDZC_BQZJ = value; this.RaisePropertyChanged("JQSBHQTGDZC_BQZJ"); }
        }


        private String _JQSBHQTGDZC_LJZJ;

        public String JQSBHQTGDZC_LJZJ
        {
            get { return this._JQSBHQTGDZC_LJZJ; }
            set { this._JQSBHQTGDZC_LJZJ = value; this.RaisePropertyChanged("JQSBHQTGDZC_LJZJ"); }
        }


        private String _JQSBHQTGDZC_YZ;

        public String JQSBHQTGDZC_YZ
        {
            get { return this._JQSBHQTGDZC_YZ; }
            set { this._JQSBHQTGDZC_YZ = value; this.RaisePropertyChanged("JQSBHQTGDZC_YZ"); }
        }


        private String _ZJ;

        /// <summary>
        /// ZJ is a plain stored value with no check against the subtotals.
        /// </summary>
        public String ZJ
        {
            get { return this._ZJ; }
            set { this._ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }

    }
}
