/*
 * Holds one bindable record derived from BaseEntity: each setter writes its private field and then
 * calls RaisePropertyChanged with the property's name. Values are kept exactly as assigned.
 * CZWDXH, a nullable int, is the only non-string property. FZJGZGSWJG is the only property marked
 * with [DataMember], which is what the System.Runtime.Serialization directive is for; the class
 * carries no other serialization attributes.
 */
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// No constructor is declared, so every field starts null until it is assigned.
    /// </summary>
    public class UC_SB_SDSNBAHZNSYBAYHXXQDEntity : BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                this.RaisePropertyChanged("BBXMBM");
            }
        }

        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }

        private string _BY1;
        public string BY1
        {
            get { return _BY1; }
            set
            {
                _BY1 = value;
                this.RaisePropertyChanged("BY1");
            }
        }

        private string _BY2;
        public string BY2
        {
            get { return _BY2; }
            set
            {
                _BY2 = value;
                this.RaisePropertyChanged("BY2");
            }
        }

        private string _BY3;
        public string BY3
        {
            get { return _BY3; }
            set
            {
                _BY3 = value;
                this.RaisePropertyChanged("BY3");
            }
        }

        private string _BY4;
        public string BY4
        {
            get { return _BY4; }
            set
            {
                _BY4 = value;
                this.RaisePropertyChanged("BY4");
            }
        }

        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// CZWDXH is int? here, as in UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity, so values copied between
        /// the two need no conversion; null stands for an unset value.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        private string _GXR;
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                this.RaisePropertyChanged("GXR");
            }
        }

        private string _GXSJ;
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }

        private string _NSRMC;
        public string NSRMC
        {
            get { return _NSRMC; }
            set
            {
                _NSRMC = value;
                this.RaisePropertyChanged("NSRMC");
            }
        }

        private string _NSRSBH;
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set
            {
                _NSRSBH = value;
                this.RaisePropertyChanged("NSRSBH");
            }
        }

        /// <summary>
        /// YHXMDM and YHXMMC are stored separately. Nothing here looks one up from the other, so
        /// setting YHXMDM leaves YHXMMC unchanged.
        /// </summary>
        private string _YHXMDM;
        public string YHXMDM
        {
            get { return _YHXMDM; }
            set
            {
                _YHXMDM = value;
                this.RaisePropertyChanged("YHXMDM");
            }
        }

        private string _YHXMMC;
        public string YHXMMC
        {
            get { return _YHXMMC; }
            set
            {
                _YHXMMC = value;
                this.RaisePropertyChanged("YHXMMC");
            }
        }

        private string _FZJGZGSWJG;
        /// <summary>
        /// This attribute only adds metadata to FZJGZGSWJG. Its getter and setter behave the same
        /// as those of the unmarked properties.
        /// </summary>
        [DataMember]
        public string FZJGZGSWJG
        {
            get { return _FZJGZGSWJG; }
            set
            {
                // The store precedes the notification here as elsewhere, so handlers that read
                // FZJGZGSWJG during RaisePropertyChanged get the new value.
                _FZJGZGSWJG = value;
                this.RaisePropertyChanged("FZJGZGSWJG");
            }
        }

        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                // Assigning ZJ the value it already holds still calls RaisePropertyChanged,
                // because the setter makes no comparison first.
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
