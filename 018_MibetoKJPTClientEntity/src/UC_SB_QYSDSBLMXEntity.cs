/*
 * Holds one row as a bindable entity: each setter writes its private field and then calls
 * RaisePropertyChanged with the property name. Here CZWDXH is a string, not an int? as in the
 * other entities with that property. LJJJE is the only numeric property, a nullable double.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_QYSDSBLMXEntity : BaseEntity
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

        private string _CZWDHC;
        public string CZWDHC
        {
            get { return _CZWDHC; }
            set
            {
                _CZWDHC = value;
                this.RaisePropertyChanged("CZWDHC");
            }
        }

        /// <summary>
        /// Because CZWDXH is a string here, sorting by it orders text, so "10" comes before "2".
        /// </summary>
        private string _CZWDXH;
        public string CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// CZWDXM_1 to CZWDXM_3 are three separate fields with separate notifications, and nothing
        /// here keeps them consistent with each other.
        /// </summary>
        private string _CZWDXM_1;
        public string CZWDXM_1
        {
            get { return _CZWDXM_1; }
            set
            {
                _CZWDXM_1 = value;
                this.RaisePropertyChanged("CZWDXM_1");
            }
        }

        private string _CZWDXM_2;
        public string CZWDXM_2
        {
            get { return _CZWDXM_2; }
            set
            {
                _CZWDXM_2 = value;
                this.RaisePropertyChanged("CZWDXM_2");
            }
        }

        private string _CZWDXM_3;
        public string CZWDXM_3
        {
            get { return _CZWDXM_3; }
            set
            {
                _CZWDXM_3 = value;
                this.RaisePropertyChanged("CZWDXM_3");
            }
        }

        /// <summary>
        /// As a double?, LJJJE is null until set. Binary floating point cannot hold most decimal
        /// fractions exactly, so 0.1 + 0.2 stored here becomes 0.30000000000000004.
        /// </summary>
        private double? _LJJJE;
        public double? LJJJE
        {
            get { return _LJJJE; }
            set
            {
                _LJJJE = value;
                this.RaisePropertyChanged("LJJJE");
            }
        }

        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }

    }
}
