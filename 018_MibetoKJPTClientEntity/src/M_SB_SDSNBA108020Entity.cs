/*
 * Holds one row of a table whose amounts, all kept as strings, are split into per-period columns.
 * Each property sets its backing field and then calls RaisePropertyChanged from the base class
 * with its own name. The class does no arithmetic: the subtotals YQNDXJ and JZYHNDXJ and the total
 * ZJ are whatever a caller stores, and they are not refreshed when the period columns beside them
 * change. Strings start as null and ID as a null integer, so an unfilled row reads back as nulls
 * rather than zeros.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// The two groups of period columns use different suffix sets. The YQND group has QYIN, QERN,
    /// QSIN, QWUN, QSANN and XJ. The JZYHND group has BN, QYIN, QERN, QSIN, QSANN, MBDFSJKSE and
    /// XJ, with no QWUN member. Code that walks both groups by suffix has to handle each set on its
    /// own.
    /// </summary>
    public class M_SB_SDSNBA108020Entity : BaseEntity
    {
        /// <summary>
        /// 本年分生的境外所得实缴税额
        /// </summary>
        private string _BNFSDFSJKSE;
        /// <summary>
        /// 本年发生的股息红利权益性投资所得
        /// </summary>
        private string _BNFSDSJKSE;
        /// <summary>
        /// 本年发生的股息红利权益性投资所得
        /// </summary>
        private string _BNMBDYQNDFSJKSE;
        /// <summary>
        /// 本年度所得
        /// </summary>
        private string _BNMBDYQNDSJKSE;
        /// <summary>
        /// 国家/地区
        /// </summary>
        private string _GJDQ;
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        private string _GJDQDM;
        /// <summary>
        /// 行次
        /// </summary>
        private string _HC;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（本年）
        /// </summary>
        private string _JZYHNDBN;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（2年以上）
        /// </summary>
        private string _JZYHNDMBDFSJKSE;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（2年）
        /// </summary>
        private string _JZYHNDQERN;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（5年以上）
        /// </summary>
        private string _JZYHNDQSANN;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（4年）
        /// </summary>
        private string _JZYHNDQSIN;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（1年）
        /// </summary>
        private string _JZYHNDQYIN;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额
        /// </summary>
        private string _JZYHNDXJ;
        /// <summary>
        /// 以前年度最低税负结转可抵免所得额
        /// </summary>
        private string _YQNDJZSWMBDFSJKSE;
        /// <summary>
        /// 前年（前2年）
        /// </summary>
        private string _YQNDQERN;
        /// <summary>
        /// 前5年以上
        /// </summary>
        private string _YQNDQSANN;
        /// <summary>
        /// 前3年
        /// </summary>
        private string _YQNDQSIN;
        /// <summary>
        /// 前4年
        /// </summary>
        private string _YQNDQWUN;
        /// <summary>
        /// 前1年
        /// </summary>
        private string _YQNDQYIN;
        /// <summary>
        /// 以前年度最低税负结转可抵免所得额
        /// </summary>
        private string _YQNDXJ;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _ZJ;

        /// <summary>
        /// 本年分生的境外所得实缴税额
        /// </summary>
        public string BNFSDFSJKSE
        {
            get { return _BNFSDFSJKSE; }
            set
            {
                _BNFSDFSJKSE = value;
                // The setter does not compare old and new values, so the notification fires on
                // every assignment, including one that stores the same string again.
                RaisePropertyChanged("BNFSDFSJKSE");
            }
        }
        /// <summary>
        /// 本年发生的股息红利权益性投资所得
        /// </summary>
        public string BNFSDSJKSE
        {
            // BNFSDSJKSE and BNMBDYQNDFSJKSE share one summary text but have separate fields, so
            // setting one leaves the other untouched.
            get { return _BNFSDSJKSE; }
            set
            {
                _BNFSDSJKSE = value;
                RaisePropertyChanged("BNFSDSJKSE");
            }
        }
        /// <summary>
        /// 本年发生的股息红利权益性投资所得
        /// </summary>
        public string BNMBDYQNDFSJKSE
        {
            get { return _BNMBDYQNDFSJKSE; }
            set
            {
                _BNMBDYQNDFSJKSE = value;
                RaisePropertyChanged("BNMBDYQNDFSJKSE");
            }
        }
        /// <summary>
        /// 本年度所得
        /// </summary>
        public string BNMBDYQNDSJKSE
        {
            get { return _BNMBDYQNDSJKSE; }
            set
            {
                _BNMBDYQNDSJKSE = value;
                RaisePropertyChanged("BNMBDYQNDSJKSE");
            }
        }
        /// <summary>
        /// 国家/地区
        /// </summary>
        public string GJDQ
        {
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
            // GJDQ and GJDQDM are set separately. The class does not keep them in step, so
            // changing one leaves the other as it was.
            get { return _GJDQDM; }
            set
            {
                _GJDQDM = value;
                RaisePropertyChanged("GJDQDM");
            }
        }
        /// <summary>
        /// 行次
        /// </summary>
        public string HC
        {
            // HC is kept as a string, so if rows are sorted by HC as text, "10" comes before "2".
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public System.Nullable<int> ID
        {
            // Null until assigned. ID is the only non-string value in this class.
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（本年）
        /// </summary>
        public string JZYHNDBN
        {
            get { return _JZYHNDBN; }
            set
            {
                _JZYHNDBN = value;
                RaisePropertyChanged("JZYHNDBN");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（2年以上）
        /// </summary>
        public string JZYHNDMBDFSJKSE
        {
            get { return _JZYHNDMBDFSJKSE; }
            set
            {
                _JZYHNDMBDFSJKSE = value;
                RaisePropertyChanged("JZYHNDMBDFSJKSE");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（2年）
        /// </summary>
        public string JZYHNDQERN
        {
            get { return _JZYHNDQERN; }
            set
            {
                _JZYHNDQERN = value;
                RaisePropertyChanged("JZYHNDQERN");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（5年以上）
        /// </summary>
        public string JZYHNDQSANN
        {
            get { return _JZYHNDQSANN; }
            set
            {
                _JZYHNDQSANN = value;
                RaisePropertyChanged("JZYHNDQSANN");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（4年）
        /// </summary>
        public string JZYHNDQSIN
        {
            get { return _JZYHNDQSIN; }
            set
            {
                _JZYHNDQSIN = value;
                RaisePropertyChanged("JZYHNDQSIN");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（1年）
        /// </summary>
        public string JZYHNDQYIN
        {
            get { return _JZYHNDQYIN; }
            set
            {
                _JZYHNDQYIN = value;
                RaisePropertyChanged("JZYHNDQYIN");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额
        /// </summary>
        public string JZYHNDXJ
        {
            // Returns only what was stored. It is not the sum of the JZYHND period columns unless
            // a caller wrote that sum.
            get { return _JZYHNDXJ; }
            set
            {
                _JZYHNDXJ = value;
                RaisePropertyChanged("JZYHNDXJ");
            }
        }
        /// <summary>
        /// 以前年度最低税负结转可抵免所得额
        /// </summary>
        public string YQNDJZSWMBDFSJKSE
        {
            // YQNDJZSWMBDFSJKSE shares its summary text with YQNDXJ, but the two are stored
            // separately and can hold different strings.
            get { return _YQNDJZSWMBDFSJKSE; }
            set
            {
                _YQNDJZSWMBDFSJKSE = value;
                RaisePropertyChanged("YQNDJZSWMBDFSJKSE");
            }
        }
        /// <summary>
        /// 前年（前2年）
        /// </summary>
        public string YQNDQERN
        {
            get { return _YQNDQERN; }
            set
            {
                _YQNDQERN = value;
                RaisePropertyChanged("YQNDQERN");
            }
        }
        /// <summary>
        /// 前5年以上
        /// </summary>
        public string YQNDQSANN
        {
            get { return _YQNDQSANN; }
            set
            {
                _YQNDQSANN = value;
                RaisePropertyChanged("YQNDQSANN");
            }
        }
        /// <summary>
        /// 前3年
        /// </summary>
        public string YQNDQSIN
        {
            get { return _YQNDQSIN; }
            set
            {
                _YQNDQSIN = value;
                RaisePropertyChanged("YQNDQSIN");
            }
        }
        /// <summary>
        /// 前4年
        /// </summary>
        public string YQNDQWUN
        {
            get { return _YQNDQWUN; }
            set
            {
                _YQNDQWUN = value;
                RaisePropertyChanged("YQNDQWUN");
            }
        }
        /// <summary>
        /// 前1年
        /// </summary>
        public string YQNDQYIN
        {
            get { return _YQNDQYIN; }
            set
            {
                _YQNDQYIN = value;
                RaisePropertyChanged("YQNDQYIN");
            }
        }
        /// <summary>
        /// 以前年度最低税负结转可抵免所得额
        /// </summary>
        public string YQNDXJ
        {
            // Example: if a caller sets YQNDQYIN to "100" and YQNDQERN to "50", YQNDXJ still reads
            // whatever was last stored, not "150".
            get { return _YQNDXJ; }
            set
            {
                _YQNDXJ = value;
                RaisePropertyChanged("YQNDXJ");
            }
        }
        /// <summary>
        /// 汇总
        /// </summary>
        public string ZJ
        {
            // ZJ is also a plain stored string, not derived from YQNDXJ or JZYHNDXJ.
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
