/*
 * Represents one row as a serializable object. Each member is a private field exposed through a
 * DataMember property whose setter stores the value, then calls RaisePropertyChanged from
 * BaseEntity with the property name. ZJ, CZWDBH and CZWDXH lead, followed by two groups of the
 * same layout, one ending in 1 and one in 2, each with two strings and two nullable decimals. The
 * members do not depend on one another, so they can be assigned in any order.
 */
namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Without explicit names, the data contract takes its name from the class and its members from
    /// the property names, so a rename alters what DataContractSerializer writes and expects to
    /// read.
    /// </summary>
    [DataContract()]
    public class SB_JRQYCWBB_XQY_ZCFZBEntity : BaseEntity
    {
        /// <summary>
        /// Nothing is set up here; until assigned, strings are null and the nullable amounts have
        /// no value.
        /// </summary>
        public SB_JRQYCWBB_XQY_ZCFZBEntity()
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
                // Passing the name as a literal means a renamed property keeps reporting the old
                // name until this string is edited too.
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
        /// A nullable decimal separates an unset amount from zero: QMYE1 = 0m sets HasValue to
        /// true, while an instance where QMYE1 was never assigned reports HasValue false.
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
        /// The group ending in 2 repeats the layout of the group ending in 1, but the two are
        /// stored separately, and setting one never changes the other.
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
