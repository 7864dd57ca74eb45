namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    /// <summary>
    /// Overseas related-party row, declared in a file whose name differs from the class name.
    /// Search for the class name, not the file name.
    /// </summary>
    public class M_SB_NDGLYWWL008MX3Entity : BaseEntity
    {
        #region 字段 私有变量
        /// <summary>
        /// JE_1 is a string, so any sum over rows must parse it and deal with empty or malformed
        /// text.
        /// </summary>
        private string _JE_1;
        /// <summary>
        /// HC is text too, so sorting on it orders "10" before "2" unless it is parsed
        /// first.
        /// </summary>
        private string _HC;
        /// <summary>
        /// ID is a non-nullable int and defaults to 0.
        /// </summary>
        private int _ID;
        private string _XM_1;
        private string _XM_2;
        private string _ZJ;
        #endregion

        #region 模型
        /// <summary>打印表 List_8MX3 的 JE_12 列</summary>
        public string JE_12 { get; set; }

        public string JE_1
        {
            get
            {
                return _JE_1;
            }
            set
            {
                _JE_1 = value;
                // base.RaisePropertyChanged behaves the same as the unqualified calls in the other
                // rows. The literal must match the property name.
                base.RaisePropertyChanged("JE_1");
            }
        }

        public string HC
        {
            get
            {
                return _HC;
            }
            set
            {
                _HC = value;
                base.RaisePropertyChanged("HC");
            }
        }

        public int ID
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

        public string XM_1
        {
            get
            {
                return _XM_1;
            }
            set
            {
                _XM_1 = value;
                base.RaisePropertyChanged("XM_1");
            }
        }

        public string XM_2
        {
            get
            {
                return _XM_2;
            }
            set
            {
                _XM_2 = value;
                base.RaisePropertyChanged("XM_2");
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
