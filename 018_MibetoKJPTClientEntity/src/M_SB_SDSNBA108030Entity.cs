/*
 * Holds one row keyed by GJDQ and GJDQDM, with three families of string amounts, each spread over
 * period columns plus an XJ column, and a ZJ total. Unlike the 108000, 108020 and 109000 row
 * classes, it has no HC field. Every property writes its field and then calls RaisePropertyChanged
 * from the base class with its own name, and no property reads another. The comparisons, minimums
 * and sums implied by the summaries are not carried out in this class; each amount is only stored.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// BNSJDMYQNDWDMDYQJWYJSDSE and QWNJWSDYJSDSWDMSE each have QYIN, QERN, QSIN, QWUN, QSANN and
    /// XJ columns. JZYHNDDMDJWSDYJSDSE has BN in place of QWUN, which gives 22 fields in all.
    /// </summary>
    public class M_SB_SDSNBA108030Entity : BaseEntity
    {
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        private string _BNSJDMYQNDWDMDYQJWYJSDSEQERN;
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        private string _BNSJDMYQNDWDMDYQJWYJSDSEQSANN;
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        private string _BNSJDMYQNDWDMDYQJWYJSDSEQSIN;
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        private string _BNSJDMYQNDWDMDYQJWYJSDSEQWUN;
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        private string _BNSJDMYQNDWDMDYQJWYJSDSEQYIN;
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        private string _BNSJDMYQNDWDMDYQJWYJSDSEXJ;
        /// <summary>
        /// 国家/地区
        /// </summary>
        private string _GJDQ;
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        private string _GJDQDM;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        private string _JZYHNDDMDJWSDYJSDSEBN;
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        private string _JZYHNDDMDJWSDYJSDSEQERN;
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        private string _JZYHNDDMDJWSDYJSDSEQSANN;
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        private string _JZYHNDDMDJWSDYJSDSEQSIN;
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        private string _JZYHNDDMDJWSDYJSDSEQYIN;
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        private string _JZYHNDDMDJWSDYJSDSEXJ;
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        private string _QWNJWSDYJSDSWDMSEQERN;
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        private string _QWNJWSDYJSDSWDMSEQSANN;
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        private string _QWNJWSDYJSDSWDMSEQSIN;
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        private string _QWNJWSDYJSDSWDMSEQWUN;
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        private string _QWNJWSDYJSDSWDMSEQYIN;
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        private string _QWNJWSDYJSDSWDMSEXJ;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _ZJ;

        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        public string BNSJDMYQNDWDMDYQJWYJSDSEQERN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQERN; }
            // The setter makes no comparison with the old value, so assigning the same string
            // again still raises a notification.
            set
            {
                _BNSJDMYQNDWDMDYQJWYJSDSEQERN = value;
                // When adding a column by copying a property, change both the field and this
                // literal to the new name. Otherwise the copy writes the old field or reports the
                // old name.
                RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQERN");
            }
        }
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        public string BNSJDMYQNDWDMDYQJWYJSDSEQSANN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQSANN; }
            set
            {
                _BNSJDMYQNDWDMDYQJWYJSDSEQSANN = value;
                RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQSANN");
            }
        }
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        public string BNSJDMYQNDWDMDYQJWYJSDSEQSIN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQSIN; }
            set
            {
                _BNSJDMYQNDWDMDYQJWYJSDSEQSIN = value;
                RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQSIN");
            }
        }
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        public string BNSJDMYQNDWDMDYQJWYJSDSEQWUN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQWUN; }
            set
            {
                _BNSJDMYQNDWDMDYQJWYJSDSEQWUN = value;
                RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQWUN");
            }
        }
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        public string BNSJDMYQNDWDMDYQJWYJSDSEQYIN
        {
            // Like every amount here, this is a string. Empty, null and "0" are different stored
            // values, and no parsing rejects text such as "abc".
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQYIN; }
            set
            {
                _BNSJDMYQNDWDMDYQJWYJSDSEQYIN = value;
                RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQYIN");
            }
        }
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        public string BNSJDMYQNDWDMDYQJWYJSDSEXJ
        {
            // Setting a period column does not touch the matching XJ column. With QYIN at "30" and
            // QERN at "20", XJ still reads whatever was last written, not "50".
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEXJ; }
            set
            {
                _BNSJDMYQNDWDMDYQJWYJSDSEXJ = value;
                RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEXJ");
            }
        }
        /// <summary>
        /// 国家/地区
        /// </summary>
        public string GJDQ
        {
            // GJDQ and GJDQDM are independent strings, and neither setter updates the other.
            get { return _GJDQ; }
            set
            {
                _GJDQ = value;
                RaisePropertyChanged("GJDQ");
            }
        }
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        public string GJDQDM
        {
            get { return _GJDQDM; }
            set
            {
                _GJDQDM = value;
                RaisePropertyChanged("GJDQDM");
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public System.Nullable<int> ID
        {
            // Null until set, so a null ID stays distinct from an ID of 0.
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        public string JZYHNDDMDJWSDYJSDSEBN
        {
            // BN appears only in this family; the other two families have a QWUN column instead.
            get { return _JZYHNDDMDJWSDYJSDSEBN; }
            set
            {
                _JZYHNDDMDJWSDYJSDSEBN = value;
                RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEBN");
            }
        }
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        public string JZYHNDDMDJWSDYJSDSEQERN
        {
            get { return _JZYHNDDMDJWSDYJSDSEQERN; }
            set
            {
                _JZYHNDDMDJWSDYJSDSEQERN = value;
                RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQERN");
            }
        }
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        public string JZYHNDDMDJWSDYJSDSEQSANN
        {
            get { return _JZYHNDDMDJWSDYJSDSEQSANN; }
            set
            {
                _JZYHNDDMDJWSDYJSDSEQSANN = value;
                RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQSANN");
            }
        }
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        public string JZYHNDDMDJWSDYJSDSEQSIN
        {
            get { return _JZYHNDDMDJWSDYJSDSEQSIN; }
            set
            {
                _JZYHNDDMDJWSDYJSDSEQSIN = value;
                RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQSIN");
            }
        }
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        public string JZYHNDDMDJWSDYJSDSEQYIN
        {
            get { return _JZYHNDDMDJWSDYJSDSEQYIN; }
            set
            {
                _JZYHNDDMDJWSDYJSDSEQYIN = value;
                RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQYIN");
            }
        }
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        public string JZYHNDDMDJWSDYJSDSEXJ
        {
            // Stored like the other XJ columns. The smaller-of comparison named in the summary is
            // not computed here, so the value reads back exactly as assigned.
            get { return _JZYHNDDMDJWSDYJSDSEXJ; }
            set
            {
                _JZYHNDDMDJWSDYJSDSEXJ = value;
                RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEXJ");
            }
        }
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        public string QWNJWSDYJSDSWDMSEQERN
        {
            get { return _QWNJWSDYJSDSWDMSEQERN; }
            set
            {
                _QWNJWSDYJSDSWDMSEQERN = value;
                RaisePropertyChanged("QWNJWSDYJSDSWDMSEQERN");
            }
        }
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        public string QWNJWSDYJSDSWDMSEQSANN
        {
            get { return _QWNJWSDYJSDSWDMSEQSANN; }
            set
            {
                _QWNJWSDYJSDSWDMSEQSANN = value;
                RaisePropertyChanged("QWNJWSDYJSDSWDMSEQSANN");
            }
        }
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        public string QWNJWSDYJSDSWDMSEQSIN
        {
            get { return _QWNJWSDYJSDSWDMSEQSIN; }
            set
            {
                _QWNJWSDYJSDSWDMSEQSIN = value;
                RaisePropertyChanged("QWNJWSDYJSDSWDMSEQSIN");
            }
        }
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        public string QWNJWSDYJSDSWDMSEQWUN
        {
            // QWUN has a counterpart in BNSJDMYQNDWDMDYQJWYJSDSEQWUN but none in the
            // JZYHNDDMDJWSDYJSDSE family.
            get { return _QWNJWSDYJSDSWDMSEQWUN; }
            set
            {
                _QWNJWSDYJSDSWDMSEQWUN = value;
                RaisePropertyChanged("QWNJWSDYJSDSWDMSEQWUN");
            }
        }
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        public string QWNJWSDYJSDSWDMSEQYIN
        {
            get { return _QWNJWSDYJSDSWDMSEQYIN; }
            set
            {
                _QWNJWSDYJSDSWDMSEQYIN = value;
                RaisePropertyChanged("QWNJWSDYJSDSWDMSEQYIN");
            }
        }
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        public string QWNJWSDYJSDSWDMSEXJ
        {
            // Not computed from QWNJWSDYJSDSWDMSEQYIN to Q5. The caller writes it.
            get { return _QWNJWSDYJSDSWDMSEXJ; }
            // Assigning here does not push any value back into the period columns.
            set
            {
                _QWNJWSDYJSDSWDMSEXJ = value;
                RaisePropertyChanged("QWNJWSDYJSDSWDMSEXJ");
            }
        }
        /// <summary>
        /// 汇总
        /// </summary>
        public string ZJ
        {
            // ZJ is not derived from the three XJ columns. It holds whatever string was last
            // assigned and is null by default.
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
