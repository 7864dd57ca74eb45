/*
 * Holds one stored row of the FZJG 01 table, made of six strings and a nullable ID, each set
 * through a property that writes its field and then calls RaisePropertyChanged with the property's
 * name. UC_SB_QYSDSNB_FZJG_2014_01Entity carries FZJGFTSDSE, YNSDSE, ZJGCZJZFPSDSE, ZJGFTSDSE,
 * ZJGNSRSBH and ZJ under the same names, so those copy across name by name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    public class QYSDSNB_FZJG_2014_01Entity : BaseEntity
    {
        #region 字段 私有变量
        /// <summary>
        /// The amounts here are unparsed strings, and adding them as text concatenates them, so
        /// "10" and "5" give "105" rather than 15.
        /// </summary>
        private string _FZJGFTSDSE;
        /// <summary>
        /// Nullable, so a new row holds null. The UC_ counterpart has no ID at all, so a copy from
        /// it leaves this null unless it is set separately.
        /// </summary>
        private int? _ID;
        private string _YNSDSE;
        private string _ZJGCZJZFPSDSE;
        private string _ZJGFTSDSE;
        private string _ZJGNSRSBH;
        private string _ZJ;
        #endregion

        #region 模型
        public string FZJGFTSDSE
        {
            get
            {
                return _FZJGFTSDSE;
            }
            set
            {
                _FZJGFTSDSE = value;
                base.RaisePropertyChanged("FZJGFTSDSE");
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

        public string YNSDSE
        {
            get
            {
                return _YNSDSE;
            }
            set
            {
                _YNSDSE = value;
                base.RaisePropertyChanged("YNSDSE");
            }
        }

        public string ZJGCZJZFPSDSE
        {
            get
            {
                return _ZJGCZJZFPSDSE;
            }
            set
            {
                _ZJGCZJZFPSDSE = value;
                base.RaisePropertyChanged("ZJGCZJZFPSDSE");
            }
        }

        public string ZJGFTSDSE
        {
            get
            {
                return _ZJGFTSDSE;
            }
            set
            {
                _ZJGFTSDSE = value;
                base.RaisePropertyChanged("ZJGFTSDSE");
            }
        }

        public string ZJGNSRSBH
        {
            get
            {
                return _ZJGNSRSBH;
            }
            set
            {
                _ZJGNSRSBH = value;
                base.RaisePropertyChanged("ZJGNSRSBH");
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
        #endregion
    }
}
