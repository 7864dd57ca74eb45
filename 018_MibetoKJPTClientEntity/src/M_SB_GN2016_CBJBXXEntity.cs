/*
 * Holds one row as a bindable object. It has a nullable ID, item code and name, unit code and
 * sequence, updater and update time, a remark, a serial number, text fields such as CBFTXY, QDRQ,
 * XYQSRQ and SJSYZEJE, and ZJ. Many members are exposed under English property names while their
 * backing fields keep short names, for example _CBFTXYMC behind ContractAgreementName and _CZWDBH
 * behind UnitCode. Others, such as CBFTXY and QDRQ, keep the short name in public. Each setter
 * stores the field and then calls RaisePropertyChanged with the public property name, never the
 * field name. Every member except ID and UnitSequence is a string, so no value is parsed on
 * assignment.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 承包基本信息实体类
    /// </summary>
    public class M_SB_GN2016_CBJBXXEntity : BaseEntity
    {
        private String _CBFTXYMC;

        /// <summary>
        /// Renaming this property means changing the string in its setter too. The notification
        /// carries the public name ContractAgreementName, not the field name.
        /// </summary>
        public String ContractAgreementName
        {
            get { return this._CBFTXYMC; }
            set { this._CBFTXYMC = value;this.RaisePropertyChanged("ContractAgreementName"); }
        }


        /// <summary>
        /// ID is nullable, so a row not yet saved can carry null.
        /// </summary>
        private Nullable<Int32> _ID;

        public Nullable<Int32> ID
        {
            get { return this._ID; }
            set { this._ID = value;this.RaisePropertyChanged("ID"); }
        }


        private String _BBXMBM;

        public String ReportItemCode
        {
            get { return this._BBXMBM; }
            set { this._BBXMBM = value; this.RaisePropertyChanged("ReportItemCode"); }
        }


        private String _BBXMMC;

        public String ReportItemName
        {
            get { return this._BBXMMC; }
            set { this._BBXMMC = value; this.RaisePropertyChanged("ReportItemName"); }
        }


        private String _BZ;

        public String Remark
        {
            get { return this._BZ; }
            set { this._BZ = value; this.RaisePropertyChanged("Remark"); }
        }


        private String _CBFTXY;

        /// <summary>
        /// CBFTXY and ContractAgreementName are separate fields, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public String CBFTXY
        {
            get { return this._CBFTXY; }
            set { this._CBFTXY = value; this.RaisePropertyChanged("CBFTXY"); }
        }


        private String _CZWDBH;

        public String UnitCode
        {
            get { return this._CZWDBH; }
            set { this._CZWDBH = value; this.RaisePropertyChanged("UnitCode"); }
        }


        private Nullable<Int32> _CZWDXH;

        /// <summary>
        /// UnitSequence is nullable, so an unset sequence reads null rather than 0.
        /// </summary>
        public Nullable<Int32> UnitSequence
        {
            get { return this._CZWDXH; }
            set { this._CZWDXH = value; this.RaisePropertyChanged("UnitSequence"); }
        }


        private String _GXR;

        public String UpdatedBy
        {
            get { return this._GXR; }
            set { this._GXR = value; this.RaisePropertyChanged("UpdatedBy"); }
        }


        private String _GXSJ;

        /// <summary>
        /// UpdatedAt is a string here, while GXSJ on UC_SB_GDZCJSZJYJQKTJB_BTEntity is a DateTime.
        /// Moving a value between them needs a conversion by the caller.
        /// </summary>
        public String UpdatedAt
        {
            get { return this._GXSJ; }
            set { this._GXSJ = value; this.RaisePropertyChanged("UpdatedAt"); }
        }


        /// <summary>
        /// QDRQ is stored as text, so no parsing or range check happens on assignment.
        /// </summary>
        private String _QDRQ;

        public String QDRQ
        {
            get { return this._QDRQ; }
            set { this._QDRQ = value; this.RaisePropertyChanged("QDRQ"); }
        }


        private String _SJFSCBZEBZ;

        /// <summary>
        /// Each field ending in BZ and its partner ending in JE are stored separately, so setting
        /// one does not touch the other.
        /// </summary>
        public String SJFSCBZEBZ
        {
            get { return this._SJFSCBZEBZ; }
            set { this._SJFSCBZEBZ = value; this.RaisePropertyChanged("SJFSCBZEBZ"); }
        }


        private String _SJFSCBZEJE;

        public String SJFSCBZEJE
        {
            get { return this._SJFSCBZEJE; }
            set { this._SJFSCBZEJE = value; this.RaisePropertyChanged("SJFSCBZEJE"); }
        }


        private String _SJSYZEBZ;

        public String SJSYZEBZ
        {
            get { return this._SJSYZEBZ; }
            set { this._SJSYZEBZ = value; this.RaisePropertyChanged("SJSYZEBZ"); }
        }


        private String _SJSYZEJE;

        public String SJSYZEJE
        {
            get { return this._SJSYZEJE; }
            set { this._SJSYZEJE = value; this.RaisePropertyChanged("SJSYZEJE"); }
        }


        private String _XH;

        /// <summary>
        /// SerialNumber is text, so sorting by it orders lexically: "10" comes before "9".
        /// </summary>
        public String SerialNumber
        {
            get { return this._XH; }
            set { this._XH = value; this.RaisePropertyChanged("SerialNumber"); }
        }


        private String _XYQSRQ;

        /// <summary>
        /// XYQSRQ and XYZZRQ are independent strings; nothing compares them or checks their format.
        /// </summary>
        public String XYQSRQ
        {
            get { return this._XYQSRQ; }
            set { this._XYQSRQ = value; this.RaisePropertyChanged("XYQSRQ"); }
        }


        private String _XYZZRQ;

        public String XYZZRQ
        {
            get { return this._XYZZRQ; }
            set { this._XYZZRQ = value; this.RaisePropertyChanged("XYZZRQ"); }
        }


        private String _YQSYZEBZ;

        public String YQSYZEBZ
        {
            get { return this._YQSYZEBZ; }
            set { this._YQSYZEBZ = value; this.RaisePropertyChanged("YQSYZEBZ"); }
        }


        private String _YQSYZEJE;

        public String YQSYZEJE
        {
            get { return this._YQSYZEJE; }
            set { this._YQSYZEJE = value; this.RaisePropertyChanged("YQSYZEJE"); }
        }


        private String _YXSJNR;

        public String YXSJNR
        {
            get { return this._YXSJNR; }
            set { this._YXSJNR = value; this.RaisePropertyChanged("YXSJNR"); }
        }


        private String _ZJ;

        /// <summary>
        /// ZJ is stored, not computed from the amount fields.
        /// </summary>
        public String ZJ
        {
            get { return this._ZJ; }
            set { this._ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }

    }
}
