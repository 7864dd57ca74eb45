namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    /// <summary>
    /// Stored form of the FZJG main-table row. Its names differ from the UC_ row: BNJE,
    /// Project1, Project2 and Field here against CurrentAmount, ReportItemName1, ReportItemName2
    /// and CellCode there. Any mapping must pair them explicitly.
    /// </summary>
    public class QYSDSNB_FZJG_2014_ZBEntity : BaseEntity
    {
        #region 字段 私有变量
        /// <summary>
        /// BNJE and LJJE are strings, and no relation between them is enforced
        /// here.
        /// </summary>
        private string _BNJE;
        private string _Field;
        /// <summary>
        /// ID is int? and is null when unassigned.
        /// </summary>
        private int? _ID;
        private string _LJJE;
        private string _Project1;
        private string _Project2;
        private string _ZJ;
        #endregion

        #region 模型
        public string BNJE
        {
            get
            {
                return _BNJE;
            }
            set
            {
                _BNJE = value;
                base.RaisePropertyChanged("BNJE");
            }
        }

        public string Field
        {
            get
            {
                return _Field;
            }
            set
            {
                _Field = value;
                // The literal "Field" must match the property name.
                base.RaisePropertyChanged("Field");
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

        public string LJJE
        {
            get
            {
                return _LJJE;
            }
            set
            {
                _LJJE = value;
                base.RaisePropertyChanged("LJJE");
            }
        }

        public string Project1
        {
            get
            {
                return _Project1;
            }
            set
            {
                _Project1 = value;
                base.RaisePropertyChanged("Project1");
            }
        }

        public string Project2
        {
            get
            {
                return _Project2;
            }
            set
            {
                _Project2 = value;
                base.RaisePropertyChanged("Project2");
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
