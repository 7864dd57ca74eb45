/*
 * Holds a grid's display settings as fifteen string properties, each setter storing the value and
 * then raising PropertyChanged under the property's name. Sizes, counts and yes/no switches are
 * all kept as text, no conversion to numbers or booleans happens in this class, and a null, empty
 * or non-numeric value is accepted without complaint.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_TBODY_STYLEEntity : BaseEntity
    {
        #region 字段
        /// <summary>
        /// Every field starts null; no default width, height or flag is set, so a reader gets null
        /// for any setting never assigned.
        /// </summary>
        private string _BorderWidth;
        private string _DataGridHeight;
        private string _F_BBMB_ZJ;
        private string _HeaderHeight;
        private string _HeaderRows;
        private string _IsAddAndDeleteButton;
        private string _IsDragWidth;
        private string _IsFooterDisplay;
        private string _IsPlaceholderDisplay;
        private string _IsSerialNumberDisplay;
        private string _MinColumnWidth;
        private string _ProjectColumns;
        private string _RowHeight;
        private string _TbodyColumns;
        private string _ZJ;
        #endregion

        #region 属性
        /// <summary>
        /// Setters never compare old and new values, so writing the same width again still raises a
        /// notification.
        /// </summary>
        public string BorderWidth
        {
            get { return _BorderWidth; }
            set
            {
                _BorderWidth = value;
                RaisePropertyChanged("BorderWidth");
            }
        }

        public string DataGridHeight
        {
            get { return _DataGridHeight; }
            set
            {
                _DataGridHeight = value;
                RaisePropertyChanged("DataGridHeight");
            }
        }

        /// <summary>
        /// The public name differs from the field name. The notification string follows the
        /// property, so bindings use F_BBMB_ZJ.
        /// </summary>
        public string F_BBMB_ZJ
        {
            get { return _F_BBMB_ZJ; }
            set
            {
                _F_BBMB_ZJ = value;
                RaisePropertyChanged("F_BBMB_ZJ");
            }
        }

        public string HeaderHeight
        {
            get { return _HeaderHeight; }
            set
            {
                _HeaderHeight = value;
                RaisePropertyChanged("HeaderHeight");
            }
        }

        /// <summary>
        /// HeaderRows is text, not a count; a value like "2" must be parsed before use as a number,
        /// and "two" is stored just the same.
        /// </summary>
        public string HeaderRows
        {
            get { return _HeaderRows; }
            set
            {
                _HeaderRows = value;
                RaisePropertyChanged("HeaderRows");
            }
        }

        /// <summary>
        /// Each Is* flag is a string rather than a bool, so it can also be null or any text besides
        /// a true or false spelling; nothing here normalises it.
        /// </summary>
        public string IsAddAndDeleteButton
        {
            get { return _IsAddAndDeleteButton; }
            set
            {
                _IsAddAndDeleteButton = value;
                RaisePropertyChanged("IsAddAndDeleteButton");
            }
        }

        public string IsDragWidth
        {
            get { return _IsDragWidth; }
            set
            {
                _IsDragWidth = value;
                RaisePropertyChanged("IsDragWidth");
            }
        }

        public string IsFooterDisplay
        {
            get { return _IsFooterDisplay; }
            set
            {
                _IsFooterDisplay = value;
                RaisePropertyChanged("IsFooterDisplay");
            }
        }

        public string IsPlaceholderDisplay
        {
            get { return _IsPlaceholderDisplay; }
            set
            {
                _IsPlaceholderDisplay = value;
                RaisePropertyChanged("IsPlaceholderDisplay");
            }
        }

        public string IsSerialNumberDisplay
        {
            get { return _IsSerialNumberDisplay; }
            set
            {
                _IsSerialNumberDisplay = value;
                RaisePropertyChanged("IsSerialNumberDisplay");
            }
        }

        /// <summary>
        /// No relation between MinColumnWidth and the other sizes is checked here.
        /// </summary>
        public string MinColumnWidth
        {
            get { return _MinColumnWidth; }
            set
            {
                _MinColumnWidth = value;
                RaisePropertyChanged("MinColumnWidth");
            }
        }

        /// <summary>
        /// ProjectColumns is held as one string; this class does not split, count or check it
        /// against TbodyColumns.
        /// </summary>
        public string ProjectColumns
        {
            get { return _ProjectColumns; }
            set
            {
                _ProjectColumns = value;
                RaisePropertyChanged("ProjectColumns");
            }
        }

        /// <summary>
        /// RowHeight and HeaderHeight are separate strings; neither is derived from the other.
        /// </summary>
        public string RowHeight
        {
            get { return _RowHeight; }
            set
            {
                _RowHeight = value;
                RaisePropertyChanged("RowHeight");
            }
        }

        public string TbodyColumns
        {
            get { return _TbodyColumns; }
            set
            {
                _TbodyColumns = value;
                RaisePropertyChanged("TbodyColumns");
            }
        }

        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Empty constructor, so a new instance has every setting null until the caller fills it
        /// in.
        /// </summary>
        public UC_SB_TBODY_STYLEEntity()
        {

        }
        #endregion
    }
}
