/*
 * Holds one row of data as a serializable object: each value sits in a private field behind a
 * public property marked DataMember, and each setter writes the field and then calls
 * RaisePropertyChanged, inherited from BaseEntity, with that property's own name. The row starts
 * with ZJ, CZWDBH and CZWDXH. Two parallel groups of the same shape follow, one suffixed 1 and one
 * suffixed 2, each made of two strings and two nullable decimals. No member reads another, so
 * properties may be set in any order, and nothing here is checked or computed.
 */
namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Neither DataContract nor DataMember is given a Name, so DataContractSerializer uses the
    /// class and property names as the serialized names; renaming a property changes the serialized
    /// form.
    /// </summary>
    [DataContract()]
    public class SB_JRQYCWBB_YBQY_ZCFZBEntity : BaseEntity
    {
        /// <summary>
        /// The constructor does nothing, so a new instance has every string null and every nullable
        /// number without a value until a setter runs.
        /// </summary>
        public SB_JRQYCWBB_YBQY_ZCFZBEntity()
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
                // The name is passed as a string literal, so it has to be kept in step with the
                // property name by hand. The call is made on every assignment, even when the new
                // value equals the old one.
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
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }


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
        /// Nullable keeps an amount that was never set apart from zero: after QMYE1 = 0m, HasValue
        /// is true, while an untouched QMYE1 has HasValue false.
        /// </summary>
        private Nullable<decimal> _QMYE1;

        [DataMember()]
        public Nullable<decimal> QMYE1
        {
            get
            {
                return this._QMYE1;
            }

            set
            {
                this._QMYE1 = value;
                this.RaisePropertyChanged("QMYE1");
            }
        }


        private Nullable<decimal> _NCYE1;

        [DataMember()]
        public Nullable<decimal> NCYE1
        {
            get
            {
                return this._NCYE1;
            }

            set
            {
                this._NCYE1 = value;
                this.RaisePropertyChanged("NCYE1");
            }
        }


        /// <summary>
        /// Same shape as the group ending in 1. The two groups are stored independently, and
        /// nothing here keeps them in step.
        /// </summary>
        private string _BBXMBM2;

        [DataMember()]
        public string BBXMBM2
        {
            get
            {
                return this._BBXMBM2;
            }

            set
            {
                this._BBXMBM2 = value;
                this.RaisePropertyChanged("BBXMBM2");
            }
        }


        private string _BBXMMC2;

        [DataMember()]
        public string BBXMMC2
        {
            get
            {
                return this._BBXMMC2;
            }

            set
            {
                this._BBXMMC2 = value;
                this.RaisePropertyChanged("BBXMMC2");
            }
        }


        private Nullable<decimal> _QMYE2;

        [DataMember()]
        public Nullable<decimal> QMYE2
        {
            get
            {
                return this._QMYE2;
            }

            set
            {
                this._QMYE2 = value;
                this.RaisePropertyChanged("QMYE2");
            }
        }


        private Nullable<decimal> _NCYE2;

        [DataMember()]
        public Nullable<decimal> NCYE2
        {
            get
            {
                return this._NCYE2;
            }

            set
            {
                this._NCYE2 = value;
                this.RaisePropertyChanged("NCYE2");
            }
        }
    }
}
