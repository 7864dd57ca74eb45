/*
 * Holds one bindable row whose columns are BBXMBM, BBXMMC, CZWDBH, CZWDXH, LJZJ, QMZMJZ, YJ and
 * ZJ. All of them except CZWDXH are strings. Each setter assigns the backing field and then calls
 * RaisePropertyChanged with the property name. None of the setters validate values or derive one
 * value from another.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// No member computes one column from others. Any relationship between LJZJ, QMZMJZ and YJ must
    /// be maintained by whoever fills the row.
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity:BaseEntity
    {

        private string _BBXMBM;

        private string _BBXMMC;

        private string _CZWDBH;

        private Nullable<int> _CZWDXH;

        private string _LJZJ;

        private string _QMZMJZ;

        private string _YJ;

        private string _ZJ;

        public string BBXMBM
        {
            get
            {
                return this._BBXMBM;
            }
            set
            {
                this._BBXMBM = value;
                this.RaisePropertyChanged("BBXMBM");
            }
        }

        public string BBXMMC
        {
            get
            {
                return this._BBXMMC;
            }
            set
            {
                this._BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }

        public string CZWDBH
        {
            get
            {
                return this._CZWDBH;
            }
            set
            {
                this._CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// Nullable, so null means CZWDXH has no value rather than 0.
        /// </summary>
        public Nullable<int> CZWDXH
        {
            get
            {
                return this._CZWDXH;
            }
            set
            {
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        public string LJZJ
        {
            get
            {
                return this._LJZJ;
            }
            set
            {
                this._LJZJ = value;
                this.RaisePropertyChanged("LJZJ");
            }
        }

        public string QMZMJZ
        {
            get
            {
                return this._QMZMJZ;
            }
            set
            {
                this._QMZMJZ = value;
                this.RaisePropertyChanged("QMZMJZ");
            }
        }

        /// <summary>
        /// YJ keeps whatever text it is given, and null and the empty string are stored as distinct
        /// values.
        /// </summary>
        public string YJ
        {
            get
            {
                return this._YJ;
            }
            set
            {
                this._YJ = value;
                this.RaisePropertyChanged("YJ");
            }
        }

        /// <summary>
        /// ZJ notifies with the literal "ZJ". A rename must change both together, or listeners
        /// matching by name will no longer match this property.
        /// </summary>
        public string ZJ
        {
            get
            {
                return this._ZJ;
            }
            set
            {
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
