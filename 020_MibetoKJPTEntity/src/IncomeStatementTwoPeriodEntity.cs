/*
 * Stores one row as a serializable object whose eleven properties each wrap a private field. Every
 * setter writes the field and then calls RaisePropertyChanged with the property name. After ZJ,
 * CZWDBH and CZWDXH come two item groups of identical shape, each a code string, a name string and
 * two nullable decimals. The class computes nothing and checks nothing, so the groups are filled
 * independently by whoever builds the row.
 */
namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// An income statement row with two item groups. The first group has BBXMBM and BBXMMC with
    /// their amounts, and the second has the Primary-prefixed code, name and amounts. Either group
    /// may stay null.
    /// </summary>
    [DataContract()]
    public class SB_JRQYCWBB_YHL_LRBEntity : BaseEntity
    {
        /// <summary>
        /// No initialisation happens here: every string starts null and every nullable amount
        /// starts without a value.
        /// </summary>
        public SB_JRQYCWBB_YHL_LRBEntity()
        {
        }


        private string _ZJ;

        [DataMember()]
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


        private string _CZWDBH;

        [DataMember()]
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
        /// Nullable&lt;short&gt; limits CZWDXH to -32768 through 32767, with null meaning not set;
        /// an int has to be cast before it can be assigned.
        /// </summary>
        private Nullable<short> _CZWDXH;

        [DataMember()]
        public Nullable<short> CZWDXH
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


        private string _BBXMBM;

        [DataMember()]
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


        private string _BBXMMC;

        [DataMember()]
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


        /// <summary>
        /// BQJE and SNJE belong to the first group, beside BBXMBM and BBXMMC; nothing links them to
        /// the amounts ending in 1.
        /// </summary>
        private Nullable<decimal> _BQJE;

        [DataMember()]
        public Nullable<decimal> BQJE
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


        private Nullable<decimal> _SNJE;

        [DataMember()]
        public Nullable<decimal> SNJE
        {
            get
            {
                return this._SNJE;
            }

            set
            {
                this._SNJE = value;
                this.RaisePropertyChanged("SNJE");
            }
        }


        /// <summary>
        /// The second group is the set ending in 1: BBXMBM1, BBXMMC1, BQJE1 and SNJE1. It mirrors
        /// BBXMBM, BBXMMC, BQJE and SNJE in type and order.
        /// </summary>
        private string _BBXMBM1;

        [DataMember()]
        public string BBXMBM1
        {
            get
            {
                return this._BBXMBM1;
            }

            set
            {
                this._BBXMBM1 = value;
                this.RaisePropertyChanged("BBXMBM1");
            }
        }


        private string _BBXMMC1;

        [DataMember()]
        public string BBXMMC1
        {
            get
            {
                return this._BBXMMC1;
            }

            set
            {
                this._BBXMMC1 = value;
                this.RaisePropertyChanged("BBXMMC1");
            }
        }


        /// <summary>
        /// A null BQJE1 stays null through lifted C# arithmetic: with BQJE1 unset and SNJE1 = 3m,
        /// BQJE1 - SNJE1 evaluates to null rather than -3.
        /// </summary>
        private Nullable<decimal> _BQJE1;

        [DataMember()]
        public Nullable<decimal> BQJE1
        {
            get
            {
                return this._BQJE1;
            }

            set
            {
                this._BQJE1 = value;
                this.RaisePropertyChanged("BQJE1");
            }
        }


        private Nullable<decimal> _SNJE1;

        [DataMember()]
        public Nullable<decimal> SNJE1
        {
            get
            {
                return this._SNJE1;
            }

            set
            {
                this._SNJE1 = value;
                // The field already holds the new value when this call runs, and the call happens
                // even if the same value is assigned twice.
                this.RaisePropertyChanged("SNJE1");
            }
        }
    }
}
