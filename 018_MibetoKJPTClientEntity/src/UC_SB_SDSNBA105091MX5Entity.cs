/*
 * Carries the values of one record as properties that signal their own changes. Each property
 * keeps a private backing field, and each setter writes that field and then calls
 * RaisePropertyChanged, inherited from BaseEntity, with a lambda that selects the same property.
 * Apart from CZWDXH, which is a nullable int, every value is a string, so the class does no
 * parsing, rounding or range checks and stores whatever text it is given, null and empty included.
 * No getter or setter here touches any field but its own, so the properties can be set in any
 * order.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with CZWDXH and every string field at
    /// null until a caller assigns them.
    /// </summary>
    public class UC_SB_SDSNBA105091MX5Entity : BaseEntity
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
                // The field is written before the call below, so anything that call reaches and
                // that reads CZWDXH back sees the new value rather than the old one.
                _CZWDXH = value;
                // The lambda names the property itself instead of a string literal, so a rename
                // keeps this call in step. There is no old-versus-new check, so assigning the same
                // number twice still makes two calls.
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
        /// JSJC has no doc comment and its setter matches the others, so text such as "1,200.00" is
        /// kept with its comma and decimals exactly as typed.
        /// </summary>
        private string _JSJC;
        public string JSJC
        {
            get { return _JSJC; }
            set
            {
                _JSJC = value;
                RaisePropertyChanged(() => this.JSJC);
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
        /// 更新时间
        /// </summary>
        private string _GXSJ;
        /// <summary>
        /// 更新时间
        /// </summary>
        public string GXSJ
        {
            // GXSJ is a string, not a DateTime, so the time keeps whatever format it arrived in
            // and nothing here compares or sorts it.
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
            // No setter in this class writes GXR or GXSJ, so they change only when assigned
            // directly; setting another property does not stamp them.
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
        /// CZSR, PCSR and SSJE below are independent strings, and none of their setters touches
        /// another field, so setting one leaves the rest unchanged.
        /// </summary>
        private string _CZSR;
        public string CZSR
        {
            get { return _CZSR; }
            set
            {
                _CZSR = value;
                RaisePropertyChanged(() => this.CZSR);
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
                _NSTZJE = value;
                RaisePropertyChanged(() => this.NSTZJE);
            }
        }

        private string _PCSR;
        public string PCSR
        {
            get { return _PCSR; }
            set
            {
                _PCSR = value;
                RaisePropertyChanged(() => this.PCSR);
            }
        }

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

        /// <summary>
        /// XM, ZJ, HC, GXR, GXSJ, CZWDBH, BBXMBM, BBXMMC and CZWDXH are declared with the same
        /// names and types in this class and in each of the sibling entity classes 105100 through
        /// 107013.
        /// </summary>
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

        private string _ZZJE;
        public string ZZJE
        {
            get { return _ZZJE; }
            set
            {
                // Like every setter here, this one raises after assigning; swapping the two lines
                // would let code reached by the call read the old ZZJE.
                _ZZJE = value;
                RaisePropertyChanged(() => this.ZZJE);
            }
        }

    }
}
