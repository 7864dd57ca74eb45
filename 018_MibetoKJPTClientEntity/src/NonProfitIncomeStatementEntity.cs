/*
 * Stores one bindable row: BBXMBM, BBXMMC, BQJE, SQJE, CZWDBH and ZJ as strings, plus CZWDXH as a
 * nullable int. Setters never reject or transform input. They write the field and then raise a
 * change notification named after the property, even when the new value equals the old one.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Where the BYJE and BNLJJE rows have those two columns, this type has BQJE and SQJE instead,
    /// so the shapes do not match by property name.
    /// </summary>
    public class UC_SB_JRQYCWBB_YBQY_LRBEntity:BaseEntity
    {

        private string _BBXMBM;

        private string _BBXMMC;

        private string _BQJE;

        private string _CZWDBH;

        /// <summary>
        /// Null by default, so consumers must not assume CZWDXH has a value.
        /// </summary>
        private Nullable<int> _CZWDXH;

        private string _SQJE;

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

        public string BQJE
        {
            get
            {
                return this._BQJE;
            }
            set
            {
                this._BQJE = value;
                this.RaisePropertyChanged("BQJE");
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

        /// <summary>
        /// SQJE is independent of BQJE, and setting one raises no notification for the other.
        /// </summary>
        public string SQJE
        {
            get
            {
                return this._SQJE;
            }
            set
            {
                this._SQJE = value;
                this.RaisePropertyChanged("SQJE");
            }
        }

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
