/*
 * Holds one stored row of the FZJG 02 table, made of ten strings and a nullable ID, each behind a
 * property whose setter stores the field and then calls RaisePropertyChanged with the property's
 * name. Apart from ID, every member also exists under the same name on
 * UC_SB_QYSDSNB_FZJG_2014_02Entity, which adds BBXMBM, BBXMMC, CZWDBH and CZWDXH in its place.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    public class QYSDSNB_FZJG_2014_02Entity : BaseEntity
    {
        #region 字段 私有变量
        /// <summary>
        /// FPBL is text with no range or format rule enforced here.
        /// </summary>
        private string _FPBL;
        /// <summary>
        /// FPSDSE is not recalculated from the ratio when either one changes.
        /// </summary>
        private string _FPSDSE;
        /// <summary>
        /// FZJGMC and FZJGNSRSBH are separate strings, and nothing here keeps the two consistent
        /// with each other.
        /// </summary>
        private string _FZJGMC;
        private string _FZJGNSRSBH;
        /// <summary>
        /// Nullable, so a new row holds null instead of 0. Because the UC_ counterpart has no ID,
        /// copying from it leaves this null.
        /// </summary>
        private int? _ID;
        /// <summary>
        /// YYSR and ZCZE are unparsed strings.
        /// </summary>
        private string _YYSR;
        private string _ZCZE;
        /// <summary>
        /// ZGXQ is free text, and no parsing or validation of it happens here.
        /// </summary>
        private string _ZGXQ;
        private string _ZJ;
        /// <summary>
        /// XXDFJMFD and XXDFJMJE are stored separately, and neither is derived from the other or
        /// from FPSDSE.
        /// </summary>
        private string _XXDFJMFD;
        private string _XXDFJMJE;
        #endregion

        #region 模型
        public string FPBL
        {
            get
            {
                return _FPBL;
            }
            set
            {
                _FPBL = value;
                // Setters make the call on every assignment with no check that the value changed,
                // so setting FPBL to the text it already holds still calls RaisePropertyChanged.
                base.RaisePropertyChanged("FPBL");
            }
        }

        public string FPSDSE
        {
            get
            {
                return _FPSDSE;
            }
            set
            {
                _FPSDSE = value;
                base.RaisePropertyChanged("FPSDSE");
            }
        }

        public string FZJGMC
        {
            get
            {
                return _FZJGMC;
            }
            set
            {
                _FZJGMC = value;
                base.RaisePropertyChanged("FZJGMC");
            }
        }

        public string FZJGNSRSBH
        {
            get
            {
                return _FZJGNSRSBH;
            }
            set
            {
                _FZJGNSRSBH = value;
                base.RaisePropertyChanged("FZJGNSRSBH");
            }
        }

        public int? ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                base.RaisePropertyChanged("ID");
            }
        }

        public string YYSR
        {
            get
            {
                return _YYSR;
            }
            set
            {
                _YYSR = value;
                base.RaisePropertyChanged("YYSR");
            }
        }

        public string ZCZE
        {
            get
            {
                return _ZCZE;
            }
            set
            {
                _ZCZE = value;
                base.RaisePropertyChanged("ZCZE");
            }
        }

        public string ZGXQ
        {
            get
            {
                return _ZGXQ;
            }
            set
            {
                _ZGXQ = value;
                base.RaisePropertyChanged("ZGXQ");
            }
        }

        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                _ZJ = value;
                base.RaisePropertyChanged("ZJ");
            }
        }

        public string XXDFJMFD
        {
            get
            {
                return _XXDFJMFD;
            }
            set
            {
                _XXDFJMFD = value;
                base.RaisePropertyChanged("XXDFJMFD");
            }
        }

        public string XXDFJMJE
        {
            get
            {
                return _XXDFJMJE;
            }
            set
            {
                _XXDFJMJE = value;
                base.RaisePropertyChanged("XXDFJMJE");
            }
        }
        #endregion
    }
}
