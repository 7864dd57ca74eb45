/*
 * Models one record's values as properties that signal changes, each setter writing its private
 * field and then calling RaisePropertyChanged, inherited from BaseEntity, with a lambda for the
 * same property. Alongside the shared code, name, row and audit members are undocumented string
 * members: SCDCPMC, those starting ZGLY or ZYZGLY, and FGTJDZGLYZYSCCPQDDSRZE. CZWDXH is the only
 * typed member, a nullable int. Everything else is text stored verbatim, and no member feeds into
 * another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA107012Entity : BaseEntity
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
                // Null is a valid CZWDXH, so the number can be cleared; nothing maps it to zero.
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
        /// SCDCPMC and the members after it carry no doc comments, and each setter changes only its
        /// own field.
        /// </summary>
        private string _SCDCPMC;
        public string SCDCPMC
        {
            get { return _SCDCPMC; }
            set
            {
                _SCDCPMC = value;
                RaisePropertyChanged(() => this.SCDCPMC);
            }
        }

        private string _ZGLYDZY;
        public string ZGLYDZY
        {
            get { return _ZGLYDZY; }
            set
            {
                _ZGLYDZY = value;
                RaisePropertyChanged(() => this.ZGLYDZY);
            }
        }

        private string _SYZYZGLYQYSDSYHMLLB;
        public string SYZYZGLYQYSDSYHMLLB
        {
            get { return _SYZYZGLYQYSDSYHMLLB; }
            set
            {
                _SYZYZGLYQYSDSYHMLLB = value;
                RaisePropertyChanged(() => this.SYZYZGLYQYSDSYHMLLB);
            }
        }

        /// <summary>
        /// ZGLYZYJJSR is stored as text, so values keep the format they arrived in and nothing here
        /// adds them.
        /// </summary>
        private string _ZGLYZYJJSR;
        public string ZGLYZYJJSR
        {
            get { return _ZGLYZYJJSR; }
            set
            {
                _ZGLYZYJJSR = value;
                RaisePropertyChanged(() => this.ZGLYZYJJSR);
            }
        }

        /// <summary>
        /// ZGLYDZYZSCCPCLDBL is a string as well, so any text is accepted, with no numeric
        /// conversion or range check.
        /// </summary>
        private string _ZGLYDZYZSCCPCLDBL;
        public string ZGLYDZYZSCCPCLDBL
        {
            get { return _ZGLYDZYZSCCPCLDBL; }
            set
            {
                _ZGLYDZYZSCCPCLDBL = value;
                RaisePropertyChanged(() => this.ZGLYDZYZSCCPCLDBL);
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
                // GXSJ holds the time as text in whatever format it was given, and the class never
                // fills it in itself.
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
                _CZWDBH = value;
                // CZWDBH is held as assigned; this class neither builds it nor checks that it is
                // unique.
                RaisePropertyChanged(() => this.CZWDBH);
            }
        }

        /// <summary>
        /// FGTJDZGLYZYSCCPQDDSRZE is independent of ZGLYZYJJSR and the other members, and no setter
        /// here derives one from another.
        /// </summary>
        private string _FGTJDZGLYZYSCCPQDDSRZE;
        public string FGTJDZGLYZYSCCPQDDSRZE
        {
            get { return _FGTJDZGLYZYSCCPQDDSRZE; }
            set
            {
                _FGTJDZGLYZYSCCPQDDSRZE = value;
                RaisePropertyChanged(() => this.FGTJDZGLYZYSCCPQDDSRZE);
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
        /// The ZYZGLY members below are separate strings, so setting one never updates another,
        /// even where their names share a prefix.
        /// </summary>
        private string _ZYZGLYQYSDSYHMLGDDBZ;
        public string ZYZGLYQYSDSYHMLGDDBZ
        {
            get { return _ZYZGLYQYSDSYHMLGDDBZ; }
            set
            {
                _ZYZGLYQYSDSYHMLGDDBZ = value;
                RaisePropertyChanged(() => this.ZYZGLYQYSDSYHMLGDDBZ);
            }
        }

        private string _ZYZGLYRDZSBH;
        public string ZYZGLYRDZSBH
        {
            get { return _ZYZGLYRDZSBH; }
            set
            {
                _ZYZGLYRDZSBH = value;
                RaisePropertyChanged(() => this.ZYZGLYRDZSBH);
            }
        }

        /// <summary>
        /// ZYZGLYRDZSQDSJ and ZYZGLYRDZSYXJ are strings with no parsing, so any text is accepted.
        /// </summary>
        private string _ZYZGLYRDZSQDSJ;
        public string ZYZGLYRDZSQDSJ
        {
            get { return _ZYZGLYRDZSQDSJ; }
            set
            {
                _ZYZGLYRDZSQDSJ = value;
                RaisePropertyChanged(() => this.ZYZGLYRDZSQDSJ);
            }
        }

        /// <summary>
        /// Like every setter in the class, this one assigns before raising, so code reached by the
        /// call reads the new value.
        /// </summary>
        private string _ZYZGLYRDZSYXJ;
        public string ZYZGLYRDZSYXJ
        {
            get { return _ZYZGLYRDZSYXJ; }
            set
            {
                _ZYZGLYRDZSYXJ = value;
                RaisePropertyChanged(() => this.ZYZGLYRDZSYXJ);
            }
        }

    }
}
