/*
 * Holds a record as a bindable entity: every property stores its value in a private field and then
 * calls the inherited RaisePropertyChanged with its own name. BBTBRQ, GXSJ, SKQSRQ and SKZZRQ are
 * non-nullable DateTime values, so an unset date reads as DateTime.MinValue rather than null. The
 * remaining properties, including CYRS, ZCZE, ISXXWLQY and ISXZHY, are strings stored without
 * parsing or checks. The using directive lets GXSJ be written as DateTime while the other dates
 * spell out System.DateTime; both name the same type.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_QYSDSBLBTEntity : BaseEntity
    {
        /// <summary>
        /// Being a value type, BBTBRQ cannot hold null, so a caller that needs to detect "no date"
        /// has to test for DateTime.MinValue or some other agreed value.
        /// </summary>
        private System.DateTime _BBTBRQ;
        public System.DateTime BBTBRQ
        {
            get { return _BBTBRQ; }
            set
            {
                _BBTBRQ = value;
                this.RaisePropertyChanged("BBTBRQ");
            }
        }

        private string _CYRS;
        public string CYRS
        {
            get { return _CYRS; }
            set
            {
                _CYRS = value;
                this.RaisePropertyChanged("CYRS");
            }
        }

        private string _HYLX;
        public string HYLX
        {
            get { return _HYLX; }
            set
            {
                _HYLX = value;
                this.RaisePropertyChanged("HYLX");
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

        private string _F_SQZB_ZJ;
        public string F_SQZB_ZJ
        {
            get { return _F_SQZB_ZJ; }
            set
            {
                _F_SQZB_ZJ = value;
                this.RaisePropertyChanged("F_SQZB_ZJ");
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

        /// <summary>
        /// GXSJ is a DateTime here, while the other entities in this namespace keep GXSJ as a
        /// string, so code copying between them has to convert.
        /// </summary>
        private DateTime _GXSJ;
        public DateTime GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }

        private string _QYSBBH;
        public string QYSBBH
        {
            get { return _QYSBBH; }
            set
            {
                _QYSBBH = value;
                this.RaisePropertyChanged("QYSBBH");
            }
        }

        private string _QYSBMC;
        public string QYSBMC
        {
            get { return _QYSBMC; }
            set
            {
                _QYSBMC = value;
                this.RaisePropertyChanged("QYSBMC");
            }
        }

        /// <summary>
        /// SKQSRQ and SKZZRQ are set independently. Nothing here checks that SKQSRQ is not later
        /// than SKZZRQ, so a start after the end is stored as given.
        /// </summary>
        private System.DateTime _SKQSRQ;
        public System.DateTime SKQSRQ
        {
            get { return _SKQSRQ; }
            set
            {
                _SKQSRQ = value;
                this.RaisePropertyChanged("SKQSRQ");
            }
        }

        /// <summary>
        /// SKSSSQ is a string kept alongside the two dates. It is not derived from them, so it can
        /// disagree with SKQSRQ and SKZZRQ.
        /// </summary>
        private string _SKSSSQ;
        public string SKSSSQ
        {
            get { return _SKSSSQ; }
            set
            {
                _SKSSSQ = value;
                this.RaisePropertyChanged("SKSSSQ");
            }
        }

        private System.DateTime _SKZZRQ;
        public System.DateTime SKZZRQ
        {
            get { return _SKZZRQ; }
            set
            {
                _SKZZRQ = value;
                this.RaisePropertyChanged("SKZZRQ");
            }
        }

        private string _TBZT;
        public string TBZT
        {
            get { return _TBZT; }
            set
            {
                _TBZT = value;
                this.RaisePropertyChanged("TBZT");
            }
        }

        /// <summary>
        /// QYCYRS and CYRS are distinct fields; setting one raises only its own name and leaves the
        /// other unchanged.
        /// </summary>
        private string _QYCYRS;
        public string QYCYRS
        {
            get { return _QYCYRS; }
            set
            {
                _QYCYRS = value;
                this.RaisePropertyChanged("QYCYRS");
            }
        }

        private string _ZCZE;
        public string ZCZE
        {
            get { return _ZCZE; }
            set
            {
                _ZCZE = value;
                this.RaisePropertyChanged("ZCZE");
            }
        }

        private string _HYMX_DM;
        public string HYMX_DM
        {
            get { return _HYMX_DM; }
            set
            {
                _HYMX_DM = value;
                this.RaisePropertyChanged("HYMX_DM");
            }
        }

        private string _HYMX_MC;
        public string HYMX_MC
        {
            get { return _HYMX_MC; }
            set
            {
                _HYMX_MC = value;
                this.RaisePropertyChanged("HYMX_MC");
            }
        }

        /// <summary>
        /// ISXXWLQY holds a string, not a bool, so any text is accepted and the meaning of its
        /// values is decided by the code that reads it.
        /// </summary>
        private string _ISXXWLQY;
        public string ISXXWLQY
        {
            get { return _ISXXWLQY; }
            set
            {
                _ISXXWLQY = value;
                this.RaisePropertyChanged("ISXXWLQY");
            }
        }

        private string _ISXZHY;
        public string ISXZHY
        {
            get { return _ISXZHY; }
            set
            {
                _ISXZHY = value;
                this.RaisePropertyChanged("ISXZHY");
            }
        }
    }
}
