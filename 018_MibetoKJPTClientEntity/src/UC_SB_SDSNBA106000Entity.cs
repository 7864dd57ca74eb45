/*
 * Represents one record's values as change-signalling properties, each setter writing its private
 * field before calling the inherited RaisePropertyChanged with a lambda that names the property.
 * Besides the shared code, name, row and audit members, it holds ND, the two documented loss
 * amounts, HJ, and undocumented members such as QYIND, QERND, QSANDU and QSIND, all as strings.
 * Nothing here computes one amount from another; every value, HJ included, is whatever text was
 * last assigned.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税弥补亏损明细表实体
    /// </summary>
    public class UC_SB_SDSNBA106000Entity : BaseEntity
    {
        /// <summary>
        /// 行次
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// 行次
        /// </summary>
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged(() => this.CZWDXH);
            }
        }

        /// <summary>
        /// 保报项目编码
        /// </summary>
        private string _BBXMBM;
        /// <summary>
        /// 保报项目编码
        /// </summary>
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged(() => this.BBXMBM);
            }
        }

        /// <summary>
        /// 保报项目名称
        /// </summary>
        private string _BBXMMC;
        /// <summary>
        /// 保报项目名称
        /// </summary>
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged(() => this.BBXMMC);
            }
        }

        /// <summary>
        /// 年度
        /// </summary>
        private string _ND;
        /// <summary>
        /// 年度
        /// </summary>
        public string ND
        {
            get { return _ND; }
            set
            {
                _ND = value;
                // ND is a string, so year text is stored as given and nothing here checks that it
                // is numeric or in range.
                RaisePropertyChanged(() => this.ND);
            }
        }

        /// <summary>
        /// 本年度实际弥补的以前年度亏损额
        /// </summary>
        private string _BNDSJMBDYQNDKSE;
        /// <summary>
        /// 本年度实际弥补的以前年度亏损额
        /// </summary>
        public string BNDSJMBDYQNDKSE
        {
            get { return _BNDSJMBDYQNDKSE; }
            set
            {
                _BNDSJMBDYQNDKSE = value;
                // BNDSJMBDYQNDKSE and DNKMBDKSE are not linked in code. Setting either leaves the
                // other as it was, so any limit one places on the other is up to the caller.
                RaisePropertyChanged(() => this.BNDSJMBDYQNDKSE);
            }
        }

        /// <summary>
        /// 当年度亏损可弥补金额
        /// </summary>
        private string _DNKMBDKSE;
        /// <summary>
        /// 当年度亏损可弥补金额
        /// </summary>
        public string DNKMBDKSE
        {
            get { return _DNKMBDKSE; }
            set
            {
                _DNKMBDKSE = value;
                // As with every string here, an empty string and null stay different values, and
                // nothing maps either to zero.
                RaisePropertyChanged(() => this.DNKMBDKSE);
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        private string _GXSJ;
        /// <summary>
        /// 更新时间
        /// </summary>
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged(() => this.GXSJ);
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        private string _GXR;
        /// <summary>
        /// 更新人
        /// </summary>
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                // No setter in the class writes GXR or GXSJ, so they change only when assigned
                // directly.
                RaisePropertyChanged(() => this.GXR);
            }
        }

        /// <summary>
        /// 序号
        /// </summary>
        private string _HC;
        /// <summary>
        /// 序号
        /// </summary>
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged(() => this.HC);
            }
        }

        /// <summary>
        /// 行次业务唯一性校验码
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// 行次业务唯一性校验码
        /// </summary>
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged(() => this.CZWDBH);
            }
        }

        /// <summary>
        /// HBFLZRKMBDKSE and the members after it have no doc comments; they share the same
        /// store-then-raise setter and have no cross-member logic.
        /// </summary>
        private string _HBFLZRKMBDKSE;
        public string HBFLZRKMBDKSE
        {
            get { return _HBFLZRKMBDKSE; }
            set
            {
                _HBFLZRKMBDKSE = value;
                RaisePropertyChanged(() => this.HBFLZRKMBDKSE);
            }
        }

        /// <summary>
        /// HJ is not recomputed when the other amounts change; it holds only what was last assigned
        /// to it.
        /// </summary>
        private string _HJ;
        public string HJ
        {
            get { return _HJ; }
            set
            {
                _HJ = value;
                RaisePropertyChanged(() => this.HJ);
            }
        }

        private string _KJZYHNDMBDKSE;
        public string KJZYHNDMBDKSE
        {
            get { return _KJZYHNDMBDKSE; }
            set
            {
                _KJZYHNDMBDKSE = value;
                RaisePropertyChanged(() => this.KJZYHNDMBDKSE);
            }
        }

        private string _NSTZHSD;
        public string NSTZHSD
        {
            get { return _NSTZHSD; }
            set
            {
                _NSTZHSD = value;
                RaisePropertyChanged(() => this.NSTZHSD);
            }
        }

        /// <summary>
        /// QERND, QSANDU, QSIND and QYIND share a naming pattern but are separate fields, each
        /// raised under its own name, so reassigning one never changes the rest.
        /// </summary>
        private string _QERND;
        public string QERND
        {
            get { return _QERND; }
            set
            {
                _QERND = value;
                RaisePropertyChanged(() => this.QERND);
            }
        }

        private string _QSANDU;
        public string QSANDU
        {
            get { return _QSANDU; }
            set
            {
                _QSANDU = value;
                RaisePropertyChanged(() => this.QSANDU);
            }
        }

        private string _QSIND;
        public string QSIND
        {
            get { return _QSIND; }
            set
            {
                _QSIND = value;
                RaisePropertyChanged(() => this.QSIND);
            }
        }

        private string _QYIND;
        public string QYIND
        {
            get { return _QYIND; }
            set
            {
                _QYIND = value;
                RaisePropertyChanged(() => this.QYIND);
            }
        }

        private string _XM;
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged(() => this.XM);
            }
        }

        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // Assignment comes before the raise here, as in every setter, so code reached by
                // the call reads the new ZJ.
                RaisePropertyChanged(() => this.ZJ);
            }
        }
    }
}
