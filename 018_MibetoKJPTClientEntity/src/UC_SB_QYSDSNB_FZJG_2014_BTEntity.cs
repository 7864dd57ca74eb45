/*
 * Holds the single header of the FZJG form as eleven strings, each behind a property whose setter
 * stores the field and then calls RaisePropertyChanged with the property's name. It has neither an
 * ID nor a ZJ member. The report wrapper holds one instance of it beside lists of the 01, 02 and
 * ZB line entities.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    public class UC_SB_QYSDSNB_FZJG_2014_BTEntity : BaseEntity
    {
        #region 字段 私有变量
        /// <summary>
        /// CZWDBH is also a member of each line entity, and nothing here checks that the header's
        /// value matches theirs.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// F_SQZB_ZJ is a plain string with no check against any ZJ value on the line entities.
        /// </summary>
        private string _F_SQZB_ZJ;
        /// <summary>
        /// GXR and GXSJ are set independently, and changing one does not update the other.
        /// </summary>
        private string _GXR;
        /// <summary>
        /// GXSJ is text, so comparing two values compares characters, not moments in time.
        /// </summary>
        private string _GXSJ;
        /// <summary>
        /// QYMC and QYSH are unchecked text, and either may be null or empty.
        /// </summary>
        private string _QYMC;
        private string _QYSH;
        /// <summary>
        /// SSKSRQ and SSJSRQ are separate strings. Nothing here ensures that the
        /// start comes before the end.
        /// </summary>
        private string _SSJSRQ;
        /// <summary>
        /// Because these are strings, "9" sorts after "10" in an ordinal comparison, so any
        /// ordering must parse them first.
        /// </summary>
        private string _SSKSRQ;
        private string _TBRQ;
        /// <summary>
        /// TBZT is free text with no fixed set of allowed values enforced here.
        /// </summary>
        private string _TBZT;
        private string _ZJGMC;
        #endregion

        #region 模型
        public string CZWDBH
        {
            get
            {
                return _CZWDBH;
            }
            set
            {
                _CZWDBH = value;
                // Every setter makes the change call even when the new value equals the old one,
                // since there is no comparison first.
                base.RaisePropertyChanged("CZWDBH");
            }
        }

        public string F_SQZB_ZJ
        {
            get
            {
                return _F_SQZB_ZJ;
            }
            set
            {
                _F_SQZB_ZJ = value;
                base.RaisePropertyChanged("F_SQZB_ZJ");
            }
        }

        public string GXR
        {
            get
            {
                return _GXR;
            }
            set
            {
                _GXR = value;
                base.RaisePropertyChanged("GXR");
            }
        }

        public string GXSJ
        {
            get
            {
                return _GXSJ;
            }
            set
            {
                _GXSJ = value;
                base.RaisePropertyChanged("GXSJ");
            }
        }

        public string QYMC
        {
            get
            {
                return _QYMC;
            }
            set
            {
                _QYMC = value;
                base.RaisePropertyChanged("QYMC");
            }
        }

        public string QYSH
        {
            get
            {
                return _QYSH;
            }
            set
            {
                _QYSH = value;
                base.RaisePropertyChanged("QYSH");
            }
        }

        public string SSJSRQ
        {
            get
            {
                return _SSJSRQ;
            }
            set
            {
                _SSJSRQ = value;
                base.RaisePropertyChanged("SSJSRQ");
            }
        }

        public string SSKSRQ
        {
            get
            {
                return _SSKSRQ;
            }
            set
            {
                _SSKSRQ = value;
                base.RaisePropertyChanged("SSKSRQ");
            }
        }

        /// <summary>
        /// TBRQ is not checked against the period dates.
        /// </summary>
        public string TBRQ
        {
            get
            {
                return _TBRQ;
            }
            set
            {
                _TBRQ = value;
                base.RaisePropertyChanged("TBRQ");
            }
        }

        public string TBZT
        {
            get
            {
                return _TBZT;
            }
            set
            {
                _TBZT = value;
                // TBZT is stored as given. Its setter calls RaisePropertyChanged but changes no
                // other field.
                base.RaisePropertyChanged("TBZT");
            }
        }

        public string ZJGMC
        {
            get
            {
                return _ZJGMC;
            }
            set
            {
                _ZJGMC = value;
                base.RaisePropertyChanged("ZJGMC");
            }
        }
        #endregion
    }
}
