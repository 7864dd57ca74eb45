/*
 * Holds nine values for one record: eight strings and the nullable integer CZWDXH. Each property
 * reads its private field directly, and each setter writes that field and then calls
 * RaisePropertyChanged, inherited through BaseEntity, with the property's name as a string
 * literal. No member reads, checks or combines another, so the object reports exactly what callers
 * last assigned, in whatever order they assign it.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity : BaseEntity
    {
        #region
        private string _BBXMBM;
        private string _BBXMMC;
        private string _BNLJJNZZS;
        private string _BQQJZZS;
        private string _BQYJZZS;
        private string _BQYJZZSHBCSK;
        private string _CZWDBH;
        /// <summary>
        /// Unlike the string fields, this is Nullable&lt;int&gt;. It starts without a value,
        /// reading .Value in that state throws InvalidOperationException, and GetValueOrDefault()
        /// yields 0.
        /// </summary>
        private Nullable<int> _CZWDXH;
        private string _ZJ;
        #endregion

        #region
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                // The field is written before the notification, so a handler that reads BBXMBM
                // inside RaisePropertyChanged already sees the new value; reversing these two
                // lines would give it the old one.
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        public string BNLJJNZZS
        {
            get { return _BNLJJNZZS; }
            set
            {
                _BNLJJNZZS = value;
                RaisePropertyChanged("BNLJJNZZS");
            }
        }
        public string BQQJZZS
        {
            get { return _BQQJZZS; }
            set
            {
                _BQQJZZS = value;
                RaisePropertyChanged("BQQJZZS");
            }
        }
        public string BQYJZZS
        {
            get { return _BQYJZZS; }
            set
            {
                _BQYJZZS = value;
                RaisePropertyChanged("BQYJZZS");
            }
        }
        public string BQYJZZSHBCSK
        {
            get { return _BQYJZZSHBCSK; }
            set
            {
                _BQYJZZSHBCSK = value;
                RaisePropertyChanged("BQYJZZSHBCSK");
            }
        }
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
