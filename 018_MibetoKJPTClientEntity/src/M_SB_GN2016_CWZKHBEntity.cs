/*
 * Holds one row as a bindable object with the same members as M_SB_GN2016_CWZKGBEntity. It has a
 * nullable ID, item and unit codes, a nullable unit sequence, updater and update text, remark, HC,
 * XM, the JNFGLJY, JNGLJY, JWFGLJY and JWGLJY columns, HJ and ZJ. The two classes are separate
 * types sharing only BaseEntity, so a row of one cannot be assigned to the other. Copying means
 * setting each property, which raises one notification per member. Each setter stores the field
 * first and then calls RaisePropertyChanged with the public name.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 财务状况变动表实体
    /// </summary>
    public class M_SB_GN2016_CWZKHBEntity : BaseEntity
    {
        private Nullable<Int32> _ID;

        /// <summary>
        /// ID is nullable, so an unsaved row can read null.
        /// </summary>
        public Nullable<Int32> ID
        {
            get { return this._ID; }
            set { this._ID = value; this.RaisePropertyChanged("ID"); }
        }


        private String _BBXMBM;

        /// <summary>
        /// The field keeps the short name _BBXMBM while the notification uses ReportItemCode. Keep
        /// the string in step if the property is renamed.
        /// </summary>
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


        private String _BZ;

        public String Remark
        {
            get { return this._BZ; }
            set { this._BZ = value;this.RaisePropertyChanged("Remark"); }
        }


        private String _CZWDBH;

        /// <summary>
        /// UnitCode is text with no format check, so an empty or null code is stored as given.
        /// </summary>
        public String UnitCode
        {
            get { return this._CZWDBH; }
            set { this._CZWDBH = value;this.RaisePropertyChanged("UnitCode"); }
        }


        private Nullable<Int32> _CZWDXH;

        public Nullable<Int32> UnitSequence
        {
            get { return this._CZWDXH; }
            set { this._CZWDXH = value;this.RaisePropertyChanged("UnitSequence"); }
        }


        private String _GXR;

        public String UpdatedBy
        {
            get { return this._GXR; }
            set { this._GXR = value;this.RaisePropertyChanged("UpdatedBy"); }
        }


        private String _GXSJ;

        /// <summary>
        /// UpdatedAt is a string, not a DateTime, so any date text is accepted unparsed.
        /// </summary>
        public String UpdatedAt
        {
            get { return this._GXSJ; }
            set { this._GXSJ = value;this.RaisePropertyChanged("UpdatedAt"); }
        }


        private String _HC;

        /// <summary>
        /// HC is text too, so ordering rows by it is lexical: "10" sorts before "2".
        /// </summary>
        public String HC
        {
            get { return this._HC; }
            set { this._HC = value;this.RaisePropertyChanged("HC"); }
        }


        /// <summary>
        /// HJ is stored, not derived from the transaction columns.
        /// </summary>
        private String _HJ;

        public String HJ
        {
            get { return this._HJ; }
            set { this._HJ = value;this.RaisePropertyChanged("HJ"); }
        }


        private String _JNFGLJY;

        public String JNFGLJY
        {
            get { return this._JNFGLJY; }
            set { this._JNFGLJY = value;this.RaisePropertyChanged("JNFGLJY"); }
        }


        private String _JNGLJY;

        public String JNGLJY
        {
            get { return this._JNGLJY; }
            set { this._JNGLJY = value; this.RaisePropertyChanged("JNGLJY"); }
        }


        private String _JWFGLJY;

        public String JWFGLJY
        {
            get { return this._JWFGLJY; }
            set { this._JWFGLJY = value; this.RaisePropertyChanged("JWFGLJY"); }
        }


        private String _JWGLJY;

        public String JWGLJY
        {
            get { return this._JWGLJY; }
            set { this._JWGLJY = value;this.RaisePropertyChanged("JWGLJY"); }
        }


        private String _XM;

        /// <summary>
        /// Every assignment raises a notification, even of an equal value, because no comparison is
        /// made.
        /// </summary>
        public String XM
        {
            get { return this._XM; }
            set { this._XM = value; this.RaisePropertyChanged("XM"); }
        }


        private String _ZJ;

        /// <summary>
        /// ZJ is not recomputed when HJ or any transaction column changes.
        /// </summary>
        public String ZJ
        {
            get { return this._ZJ; }
            set { this._ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
    }
}
