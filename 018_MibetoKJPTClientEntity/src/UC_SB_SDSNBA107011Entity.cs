/*
 * Wraps one record's values in properties that signal changes. Each of its many members has a
 * private backing field, and each setter stores the value and then calls RaisePropertyChanged,
 * inherited from BaseEntity, with a lambda naming that property. CZWDXH is a nullable int, while
 * TZBL, TZCB and the long undocumented members are all strings. No member is derived from another,
 * so HJ, ZJ and every amount hold only what a caller assigned, and the class does no arithmetic.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// There is no constructor, so a fresh instance has every field null, CZWDXH included.
    /// </summary>
    public class UC_SB_SDSNBA107011Entity : BaseEntity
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
                // Because CZWDXH is nullable, a record can exist with no row number, and nothing
                // here substitutes zero.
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
        /// 投资比例
        /// </summary>
        private string _TZBL;
        /// <summary>
        /// 投资比例
        /// </summary>
        public string TZBL
        {
            get { return _TZBL; }
            set
            {
                _TZBL = value;
                // TZBL is a string, so "30%" and "0.3" are stored as different text; nothing here
                // converts one form to the other or checks the range.
                RaisePropertyChanged(() => this.TZBL);
            }
        }

        /// <summary>
        /// 投资成本（公司账面）
        /// </summary>
        private string _TZCB;
        /// <summary>
        /// 投资成本（公司账面）
        /// </summary>
        public string TZCB
        {
            get { return _TZCB; }
            set
            {
                _TZCB = value;
                // TZCB is held as text with no rounding or currency handling, and no code here
                // links it to TZBL.
                RaisePropertyChanged(() => this.TZCB);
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
                // GXSJ and GXR below are set only by direct assignment; none of the other setters
                // stamps them.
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
                // CZWDBH is stored as given, neither generated nor checked for uniqueness here.
                RaisePropertyChanged(() => this.CZWDBH);
            }
        }

        /// <summary>
        /// The long undocumented members from here on all use the same store-then-raise setter and
        /// touch only their own field.
        /// </summary>
        private string _BQSQYLJWFPLRHLJYYGJJYXYBF;
        public string BQSQYLJWFPLRHLJYYGJJYXYBF
        {
            get { return _BQSQYLJWFPLRHLJYYGJJYXYBF; }
            set
            {
                _BQSQYLJWFPLRHLJYYGJJYXYBF = value;
                RaisePropertyChanged(() => this.BQSQYLJWFPLRHLJYYGJJYXYBF);
            }
        }

        private string _BTZQYQSQRJEYQRDGXSD;
        public string BTZQYQSQRJEYQRDGXSD
        {
            get { return _BTZQYQSQRJEYQRDGXSD; }
            set
            {
                _BTZQYQSQRJEYQRDGXSD = value;
                RaisePropertyChanged(() => this.BTZQYQSQRJEYQRDGXSD);
            }
        }

        /// <summary>
        /// BTZQYTB and TZXZTB are strings like the rest, and the class places no limit on what text
        /// they hold.
        /// </summary>
        private string _BTZQYTB;
        public string BTZQYTB
        {
            get { return _BTZQYTB; }
            set
            {
                _BTZQYTB = value;
                RaisePropertyChanged(() => this.BTZQYTB);
            }
        }

        private string _BTZQYZCLRFPHZGJDSJ;
        public string BTZQYZCLRFPHZGJDSJ
        {
            get { return _BTZQYZCLRFPHZGJDSJ; }
            set
            {
                _BTZQYZCLRFPHZGJDSJ = value;
                RaisePropertyChanged(() => this.BTZQYZCLRFPHZGJDSJ);
            }
        }

        private string _CBTZQYCHHJSTZQDDZC;
        public string CBTZQYCHHJSTZQDDZC
        {
            get { return _CBTZQYCHHJSTZQDDZC; }
            set
            {
                _CBTZQYCHHJSTZQDDZC = value;
                RaisePropertyChanged(() => this.CBTZQYCHHJSTZQDDZC);
            }
        }

        private string _CHHJSTZQRJEYQRDGXSD;
        public string CHHJSTZQRJEYQRDGXSD
        {
            get { return _CHHJSTZQRJEYQRDGXSD; }
            set
            {
                _CHHJSTZQRJEYQRDGXSD = value;
                RaisePropertyChanged(() => this.CHHJSTZQRJEYQRDGXSD);
            }
        }

        private string _CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ;
        public string CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ
        {
            get { return _CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ; }
            set
            {
                _CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ = value;
                RaisePropertyChanged(() => this.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ);
            }
        }

        /// <summary>
        /// FDDBTZQYQSSYZC follows the same pattern, and setting it changes no other member.
        /// </summary>
        private string _FDDBTZQYQSSYZC;
        public string FDDBTZQYQSSYZC
        {
            get { return _FDDBTZQYQSSYZC; }
            set
            {
                _FDDBTZQYQSSYZC = value;
                RaisePropertyChanged(() => this.FDDBTZQYQSSYZC);
            }
        }

        /// <summary>
        /// HJ is not computed from the amounts around it; changing any of them leaves HJ as last
        /// assigned.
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

        /// <summary>
        /// JSTZBL and SHCSTZBL sit apart from TZBL. None of the three setters touches another, so
        /// changing one leaves the others as they were.
        /// </summary>
        private string _JSTZBL;
        public string JSTZBL
        {
            get { return _JSTZBL; }
            set
            {
                _JSTZBL = value;
                RaisePropertyChanged(() => this.JSTZBL);
            }
        }

        private string _QDZCZCGHSCSTZCBBF;
        public string QDZCZCGHSCSTZCBBF
        {
            get { return _QDZCZCGHSCSTZCBBF; }
            set
            {
                _QDZCZCGHSCSTZCBBF = value;
                RaisePropertyChanged(() => this.QDZCZCGHSCSTZCBBF);
            }
        }

        private string _SHCSTZBL;
        public string SHCSTZBL
        {
            get { return _SHCSTZBL; }
            set
            {
                _SHCSTZBL = value;
                RaisePropertyChanged(() => this.SHCSTZBL);
            }
        }

        private string _TZXZTB;
        public string TZXZTB
        {
            get { return _TZXZTB; }
            set
            {
                _TZXZTB = value;
                RaisePropertyChanged(() => this.TZXZTB);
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
        /// This setter, like each one here, raises under its own property name, so only that name
        /// is passed to RaisePropertyChanged.
        /// </summary>
        private string _YJDGSYBGSDLXHLDQYXZTZSYJE;
        public string YJDGSYBGSDLXHLDQYXZTZSYJE
        {
            get { return _YJDGSYBGSDLXHLDQYXZTZSYJE; }
            set
            {
                _YJDGSYBGSDLXHLDQYXZTZSYJE = value;
                RaisePropertyChanged(() => this.YJDGSYBGSDLXHLDQYXZTZSYJE);
            }
        }

        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // As elsewhere, the field is written before the raise, so code reached by the call
                // reads the new ZJ.
                RaisePropertyChanged(() => this.ZJ);
            }
        }

    }
}
