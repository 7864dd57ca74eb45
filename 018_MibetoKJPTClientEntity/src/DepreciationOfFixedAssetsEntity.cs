/*
 * Holds one row as a bindable object: the text fields XM and HC, the columns prefixed FWJZW_,
 * JQSBHQTGDZC_ and HJ_, a nullable Int32 and a total. Every member is a string except the number.
 * Each setter stores its value and then calls RaisePropertyChanged with the public property name.
 * Two members are exposed under names that differ from their fields: _ID surfaces as Identifier
 * and _ZJ as Total, and their notifications use the public names. No member derives or checks
 * another, so the HJ_ columns and Total hold whatever callers assign.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///  折旧和折耗实体类
    /// </summary>
    public class DepreciationOfFixedAssetsEntity : BaseEntity
    {


        private String _FWJZW_BQZJ;

        public String FWJZW_BQZJ
        {
            get { return this._FWJZW_BQZJ; }
            // The value is kept as text, so null, empty or non-numeric input is stored unchanged.
            set { this._FWJZW_BQZJ = value;this.RaisePropertyChanged("FWJZW_BQZJ"); }
        }


        private String _FWJZW_LJZJ;

        public String FWJZW_LJZJ
        {
            get { return this._FWJZW_LJZJ; }
            set { this._FWJZW_LJZJ = value;this.RaisePropertyChanged("FWJZW_LJZJ"); }
        }


        private String _FWJZW_YZ;

        public String FWJZW_YZ
        {
            get { return this._FWJZW_YZ; }
            set { this._FWJZW_YZ = value;this.RaisePropertyChanged("FWJZW_YZ"); }
        }


        /// <summary>
        /// HC is stored as a string like the amounts.
        /// </summary>
        private String _HC;

        public String HC
        {
            get { return this._HC; }
            set { this._HC = value;this.RaisePropertyChanged("HC"); }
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
            set { this._HJ_BQZJ_ZCZJE = value;this.RaisePropertyChanged("HJ_BQZJ_ZCZJE"); }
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

        public String HJ_YZ
        {
            get { return this._HJ_YZ; }
            set { this._HJ_YZ = value; this.RaisePropertyChanged("HJ_YZ"); }
        }


        /// <summary>
        /// The field keeps the name _ID while the property is Identifier. The notification string
        /// must be Identifier, the public name, or listeners keyed on the property will miss the
        /// change.
        /// </summary>
        private Nullable<Int32> _ID;

        /// <summary>
        /// Identifier is nullable, so a row can carry null here instead of 0.
        /// </summary>
        public Nullable<Int32> Identifier
        {
            get { return this._ID; }
            set { this._ID = value;this.RaisePropertyChanged("Identifier"); }
        }


        private String _JQSBHQTGDZC_BQZJ;

        public String JQSBHQTGDZC_BQZJ
        {
            get { return this._JQSBHQTGDZC_BQZJ; }
            set { this._JQSBHQTGDZC_BQZJ = value;this.RaisePropertyChanged("JQSBHQTGDZC_BQZJ"); }
        }


        private String _JQSBHQTGDZC_LJZJ;

        public String JQSBHQTGDZC_LJZJ
        {
            get { return this._JQSBHQTGDZC_LJZJ; }
            set { this._JQSBHQTGDZC_LJZJ = value;this.RaisePropertyChanged("JQSBHQTGDZC_LJZJ"); }
        }


        private String _JQSBHQTGDZC_YZ;

        public String JQSBHQTGDZC_YZ
        {
            get { return this._JQSBHQTGDZC_YZ; }
            set { this._JQSBHQTGDZC_YZ = value;this.RaisePropertyChanged("JQSBHQTGDZC_YZ"); }
        }


        /// <summary>
        /// XM is display text only; no lookup against ReportItemCode happens in this class.
        /// </summary>
        private String _XM;

        public String XM
        {
            get { return this._XM; }
            set { this._XM = value;this.RaisePropertyChanged("XM"); }
        }


        /// <summary>
        /// Backs the Total property. The field name and the notification name differ, and only the
        /// public name is passed to RaisePropertyChanged.
        /// </summary>
        private String _ZJ;

        public String Total
        {
            get { return this._ZJ; }
            set { this._ZJ = value; this.RaisePropertyChanged("Total"); }
        }

    }
}
