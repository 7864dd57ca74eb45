/*
 * Represents one row as a serializable object with nineteen properties. Each pairs a private field
 * with a DataMember property whose setter stores the value and then calls RaisePropertyChanged
 * with the property name. After ZJ, CZWDBH, CZWDXH, BBXMBM and BBXMMC come fourteen nullable
 * decimals in seven pairs. Each suffix (ZBGJ, YYGJ, WFPLR, JKCG, SSZB, SYZQYHJ, QTZHSY) appears
 * once with a BNJE_ prefix and once with SNJE_. No member is derived from another, and no value is
 * validated.
 */
namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No DataMember sets Order, so DataContractSerializer writes this class's members in
    /// alphabetical order; the scattered declaration order below has no effect on the serialized
    /// layout.
    /// </summary>
    [DataContract()]
    public class SB_JRQYCWBB_YBQY_SYZQYBDBEntity : BaseEntity
    {
        /// <summary>
        /// An empty constructor leaves all nineteen members null, so a consumer has to tolerate any
        /// of them missing.
        /// </summary>
        public SB_JRQYCWBB_YBQY_SYZQYBDBEntity()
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
                // CZWDXH is a nullable short, so values outside -32768 to 32767 cannot be stored,
                // and an int must be cast before assignment.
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
        /// Each BNJE_ member has an SNJE_ partner with the same suffix. They are set separately,
        /// and assigning one leaves the other untouched.
        /// </summary>
        private Nullable<decimal> _BNJE_ZBGJ;

        [DataMember()]
        public Nullable<decimal> BNJE_ZBGJ
        {
            get
            {
                return this._BNJE_ZBGJ;
            }

            set
            {
                this._BNJE_ZBGJ = value;
                this.RaisePropertyChanged("BNJE_ZBGJ");
            }
        }


        private Nullable<decimal> _BNJE_YYGJ;

        [DataMember()]
        public Nullable<decimal> BNJE_YYGJ
        {
            get
            {
                return this._BNJE_YYGJ;
            }

            set
            {
                this._BNJE_YYGJ = value;
                this.RaisePropertyChanged("BNJE_YYGJ");
            }
        }


        private Nullable<decimal> _BNJE_WFPLR;

        [DataMember()]
        public Nullable<decimal> BNJE_WFPLR
        {
            get
            {
                return this._BNJE_WFPLR;
            }

            set
            {
                this._BNJE_WFPLR = value;
                this.RaisePropertyChanged("BNJE_WFPLR");
            }
        }


        private Nullable<decimal> _BNJE_JKCG;

        [DataMember()]
        public Nullable<decimal> BNJE_JKCG
        {
            get
            {
                return this._BNJE_JKCG;
            }

            set
            {
                this._BNJE_JKCG = value;
                this.RaisePropertyChanged("BNJE_JKCG");
            }
        }


        private Nullable<decimal> _BNJE_SSZB;

        [DataMember()]
        public Nullable<decimal> BNJE_SSZB
        {
            get
            {
                return this._BNJE_SSZB;
            }

            set
            {
                this._BNJE_SSZB = value;
                this.RaisePropertyChanged("BNJE_SSZB");
            }
        }


        /// <summary>
        /// BNJE_SYZQYHJ is only stored, never recomputed from the other BNJE_ amounts here: setting
        /// BNJE_SSZB to 10m leaves BNJE_SYZQYHJ at whatever it held before.
        /// </summary>
        private Nullable<decimal> _BNJE_SYZQYHJ;

        [DataMember()]
        public Nullable<decimal> BNJE_SYZQYHJ
        {
            get
            {
                return this._BNJE_SYZQYHJ;
            }

            set
            {
                this._BNJE_SYZQYHJ = value;
                this.RaisePropertyChanged("BNJE_SYZQYHJ");
            }
        }


        /// <summary>
        /// The SNJE_ members are declared in a different order from the BNJE_ ones, starting with
        /// SSZB, so pair them by suffix, not by position.
        /// </summary>
        private Nullable<decimal> _SNJE_SSZB;

        [DataMember()]
        public Nullable<decimal> SNJE_SSZB
        {
            get
            {
                return this._SNJE_SSZB;
            }

            set
            {
                this._SNJE_SSZB = value;
                this.RaisePropertyChanged("SNJE_SSZB");
            }
        }


        private Nullable<decimal> _SNJE_ZBGJ;

        [DataMember()]
        public Nullable<decimal> SNJE_ZBGJ
        {
            get
            {
                return this._SNJE_ZBGJ;
            }

            set
            {
                this._SNJE_ZBGJ = value;
                this.RaisePropertyChanged("SNJE_ZBGJ");
            }
        }


        private Nullable<decimal> _SNJE_JKCG;

        [DataMember()]
        public Nullable<decimal> SNJE_JKCG
        {
            get
            {
                return this._SNJE_JKCG;
            }

            set
            {
                this._SNJE_JKCG = value;
                this.RaisePropertyChanged("SNJE_JKCG");
            }
        }


        private Nullable<decimal> _SNJE_YYGJ;

        [DataMember()]
        public Nullable<decimal> SNJE_YYGJ
        {
            get
            {
                return this._SNJE_YYGJ;
            }

            set
            {
                this._SNJE_YYGJ = value;
                this.RaisePropertyChanged("SNJE_YYGJ");
            }
        }


        private Nullable<decimal> _SNJE_WFPLR;

        [DataMember()]
        public Nullable<decimal> SNJE_WFPLR
        {
            get
            {
                return this._SNJE_WFPLR;
            }

            set
            {
                this._SNJE_WFPLR = value;
                this.RaisePropertyChanged("SNJE_WFPLR");
            }
        }


        /// <summary>
        /// Like its BNJE_ counterpart, SNJE_SYZQYHJ is a plain stored value; the class applies no
        /// sum across the SNJE_ members.
        /// </summary>
        private Nullable<decimal> _SNJE_SYZQYHJ;

        [DataMember()]
        public Nullable<decimal> SNJE_SYZQYHJ
        {
            get
            {
                return this._SNJE_SYZQYHJ;
            }

            set
            {
                this._SNJE_SYZQYHJ = value;
                this.RaisePropertyChanged("SNJE_SYZQYHJ");
            }
        }


        /// <summary>
        /// The QTZHSY pair is declared after both groups but belongs with them by prefix:
        /// BNJE_QTZHSY sits with the BNJE_ amounts and SNJE_QTZHSY with the SNJE_ ones.
        /// </summary>
        private Nullable<decimal> _BNJE_QTZHSY;

        [DataMember()]
        public Nullable<decimal> BNJE_QTZHSY
        {
            get
            {
                return this._BNJE_QTZHSY;
            }

            set
            {
                this._BNJE_QTZHSY = value;
                // The assignment comes before the call, so code reached through
                // RaisePropertyChanged sees the updated value.
                this.RaisePropertyChanged("BNJE_QTZHSY");
            }
        }


        private Nullable<decimal> _SNJE_QTZHSY;

        [DataMember()]
        public Nullable<decimal> SNJE_QTZHSY
        {
            get
            {
                return this._SNJE_QTZHSY;
            }

            set
            {
                this._SNJE_QTZHSY = value;
                this.RaisePropertyChanged("SNJE_QTZHSY");
            }
        }
    }
}
