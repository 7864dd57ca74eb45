/*
 * Carries one row as a DataContract object with seven members, all strings except CZWDXH, which is
 * a nullable short. Each setter assigns its backing field and then calls RaisePropertyChanged from
 * BaseEntity with a literal matching the property name.
 */
namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;
    
    
    [DataContract()]
    public class SB_JRQYCWBB_YBQY_XJLLBEntity : BaseEntity
    {
        /// <summary>
        /// Leaves every field at its default, so all seven properties read null on a fresh
        /// instance.
        /// </summary>
        public SB_JRQYCWBB_YBQY_XJLLBEntity()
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
        /// A Nullable&lt;short&gt; holds values from -32768 to 32767, or null. Assigning an int
        /// needs an explicit cast, as in (short)5.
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
        /// BQJE and SNJE are typed as string in this class, so whatever text is assigned is stored
        /// as given, with no parsing to a number or range check; a caller that needs arithmetic has
        /// to convert the text itself.
        /// </summary>
        private string _BQJE;

        [DataMember()]
        public string BQJE
        {
            get
            {
                return this._BQJE;
            }

            set
            {
                this._BQJE = value;
                // The field is written before the call, so anything RaisePropertyChanged triggers
                // already reads the new BQJE.
                this.RaisePropertyChanged("BQJE");
            }
        }


        private string _SNJE;

        [DataMember()]
        public string SNJE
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
    }
}
