/*
 * Stores one record's values as properties that signal changes: every setter writes its private
 * backing field and then calls RaisePropertyChanged from BaseEntity with a lambda naming that
 * property. CZWDXH is a nullable int, while NSTZJE, SSJE, ZZJE and the remaining members are
 * strings kept verbatim with no numeric conversion. No property depends on another, so they can be
 * filled in any order.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA105120Entity : BaseEntity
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
                // Raising with a lambda rather than the literal "CZWDXH" keeps the call correct if
                // the property is renamed.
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
        /// 纳税调整金额
        /// </summary>
        private string _NSTZJE;
        /// <summary>
        /// 纳税调整金额
        /// </summary>
        public string NSTZJE
        {
            get { return _NSTZJE; }
            set
            {
                // NSTZJE stores text, so an amount like "1234.5" is not padded to two decimals or
                // otherwise normalised.
                _NSTZJE = value;
                RaisePropertyChanged(() => this.NSTZJE);
            }
        }

        /// <summary>
        /// SSJE has no doc comment; its setter matches the others and changes only its own field.
        /// </summary>
        private string _SSJE;
        public string SSJE
        {
            get { return _SSJE; }
            set
            {
                _SSJE = value;
                RaisePropertyChanged(() => this.SSJE);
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
                // GXSJ holds the time as text, and nothing here parses it, so an invalid date
                // string is accepted unchanged.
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
                // Setting CZWDBH does not touch CZWDXH; the two are stored separately and nothing
                // here ties one to the other.
                _CZWDBH = value;
                RaisePropertyChanged(() => this.CZWDBH);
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
                RaisePropertyChanged(() => this.ZJ);
            }
        }

        /// <summary>
        /// ZZJE is kept apart from NSTZJE and SSJE. No code here maintains a sum or difference
        /// among the three, so each must be assigned by the caller.
        /// </summary>
        private string _ZZJE;
        public string ZZJE
        {
            get { return _ZZJE; }
            set
            {
                _ZZJE = value;
                RaisePropertyChanged(() => this.ZZJE);
            }
        }

    }
}
