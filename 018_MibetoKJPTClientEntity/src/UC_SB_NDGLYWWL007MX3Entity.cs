/*
 * Holds one detail record as twenty-one string properties and the nullable CZWDXH, defined on a
 * BaseEntity subclass with no constructor, so each value reads null until assigned. Setters store
 * the new value in the backing field before passing the property's own name to
 * RaisePropertyChanged. Because of that order, anything triggered by the call already sees the
 * updated value. The properties are independent of each other: nothing is derived, cross-checked
 * or kept in step, and assignments need no particular order.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL007MX3Entity:BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // Because no old-versus-new comparison is made, assigning an identical string still
            // calls RaisePropertyChanged.
            set { _BBXMBM = value;
            RaisePropertyChanged("BBXMBM");
            }
        }
        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value;
            RaisePropertyChanged("BBXMMC");
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string _BZ;
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value;
            RaisePropertyChanged("BZ");
            }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value;
            RaisePropertyChanged("CZWDBH");
            }
        }
        private int? _CZWDXH;
        /// <summary>
        /// A null CZWDXH means unset, which is not the same as 0.
        /// </summary>
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            // CZWDXH is the only non-string property. It is stored with no range check, so a
            // negative index is kept as is.
            set { _CZWDXH = value;
            RaisePropertyChanged("CZWDXH");
            }
        }
        private string _DBF;
        /// <summary>
        /// DBF is free text. Nothing validates or parses it, and null or empty input is stored
        /// as given.
        /// </summary>
        public string DBF
        {
            get { return _DBF; }
            set { _DBF = value;
            RaisePropertyChanged("DBF");
            }
        }
        private string _DBFL;
        /// <summary>
        /// DBFL is not computed from DBF. It keeps whatever value was last assigned.
        /// </summary>
        public string DBFL
        {
            get { return _DBFL; }
            set { _DBFL = value;
            RaisePropertyChanged("DBFL");
            }
        }
        private string _DBFMC;
        public string DBFMC
        {
            get { return _DBFMC; }
            set { _DBFMC = value;
            RaisePropertyChanged("DBFMC");
            }
        }
        private string _DQRZ;
        public string DQRZ
        {
            get { return _DQRZ; }
            set { _DQRZ = value;
            RaisePropertyChanged("DQRZ");
            }
        }
        /// <summary>
        /// 国家地区
        /// </summary>
        private string _GJDQ;
        public string GJDQ
        {
            get { return _GJDQ; }
            set { _GJDQ = value;
            RaisePropertyChanged("GJDQ");
            }
        }
        /// <summary>
        /// 更新人
        /// </summary>
        private string _GXR;
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value;
            RaisePropertyChanged("GXR");
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        private string _GXSJ;
        public string GXSJ
        {
            get { return _GXSJ; }
            // GXSJ holds text, not a date, so no format rule applies and any string or null passes
            // through unchanged.
            set { _GXSJ = value;
            RaisePropertyChanged("GXSJ");
            }
        }
        /// <summary>
        /// 行次
        /// </summary>
        private string _HC;
        public string HC
        {
            // HC is stored as text. Nothing here enforces digits or uniqueness between records.
            get { return _HC; }
            set { _HC = value;
            RaisePropertyChanged("HC");
            }
        }
        /// <summary>
        /// 境外关联方名称
        /// </summary>
        private string _JWGLFMC;
        public string JWGLFMC
        {
            get { return _JWGLFMC; }
            set { _JWGLFMC = value;
            RaisePropertyChanged("JWGLFMC");
            }
        }
        private string _LL;
        public string LL
        {
            // LL is kept unparsed: "5%" and "0.05" are both accepted and returned as typed.
            get { return _LL; }
            set { _LL = value;
            RaisePropertyChanged("LL");
            }
        }
        /// <summary>
        /// 融出金额
        /// </summary>
        private string _RCJE;
        public string RCJE
        {
            // RCJE and RRJE are two independent strings. Neither is subtracted from the other or
            // checked as numeric.
            get { return _RCJE; }
            set { _RCJE = value;
            RaisePropertyChanged("RCJE");
            }
        }
        /// <summary>
        /// 融入金额
        /// </summary>
        private string _RRJE;
        public string RRJE
        {
            get { return _RRJE; }
            set { _RRJE = value;
            RaisePropertyChanged("RRJE");
            }
        }
        private string _RZQZSJ_Q;
        public string RZQZSJ_Q
        {
            // RZQZSJ_Q and RZQZSJ_Z do not affect one another. Either can be null while the other
            // is set, and no ordering is enforced.
            get { return _RZQZSJ_Q; }
            set { _RZQZSJ_Q = value;
            RaisePropertyChanged("RZQZSJ_Q");
            }
        }
        private string _RZQZSJ_Z;
        public string RZQZSJ_Z
        {
            get { return _RZQZSJ_Z; }
            set { _RZQZSJ_Z = value;
            RaisePropertyChanged("RZQZSJ_Z");
            }
        }
        /// <summary>
        /// 计提利息收入
        /// </summary>
        private string _YJLXSR;
        public string YJLXSR
        {
            // YJLXSR and YJLXZC are not derived from LL, RCJE or RRJE. They simply keep the most
            // recent assignment.
            get { return _YJLXSR; }
            set { _YJLXSR = value;
            RaisePropertyChanged("YJLXSR");
            }
        }
        /// <summary>
        /// 计提利息支出
        /// </summary>
        private string _YJLXZC;
        public string YJLXZC
        {
            get { return _YJLXZC; }
            set { _YJLXZC = value;
            RaisePropertyChanged("YJLXZC");
            }
        }
        private string _ZJ;
        /// <summary>
        /// ZJ is stored as assigned and does not sum the row amounts.
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            // This last setter also stores the field before calling RaisePropertyChanged, matching
            // the rest of the class.
            set { _ZJ = value;
            RaisePropertyChanged("ZJ");
            }
        }
    }
}
