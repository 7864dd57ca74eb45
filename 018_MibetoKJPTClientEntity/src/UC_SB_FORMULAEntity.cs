/*
 * Holds one record of sixteen string values as properties, each setter storing its value and then
 * calling RaisePropertyChanged with the property's name. Row, Column, DecimalDigits, starnum and
 * endnum are strings too. None of them is parsed, range-checked or related to another here, so
 * conversions and their failures belong to the code that reads them.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_FORMULAEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_FORMULAEntity : BaseEntity
    {
        private string _Category;
        public string Category { set { _Category = value; RaisePropertyChanged("Category"); } get { return _Category; } }
        private string _Column;
        public string Column { set { _Column = value; RaisePropertyChanged("Column"); } get { return _Column; } }
        /// <summary>
        /// DecimalDigits is text. A caller that formats with it must first parse it, for example
        /// turning "2" into 2, and must handle text that does not parse.
        /// </summary>
        private string _DecimalDigits;
        public string DecimalDigits { set { _DecimalDigits = value; RaisePropertyChanged("DecimalDigits"); } get { return _DecimalDigits; } }
        private string _F_BBMB_ZJ;
        public string F_BBMB_ZJ { set { _F_BBMB_ZJ = value; RaisePropertyChanged("F_BBMB_ZJ"); } get { return _F_BBMB_ZJ; } }
        /// <summary>
        /// FormualType and JumpRowOrColunm are spelled this way both in the property and in the
        /// string passed to RaisePropertyChanged. Any name-based reference has to use these exact
        /// spellings.
        /// </summary>
        private string _FormualType;
        public string FormualType { set { _FormualType = value; RaisePropertyChanged("FormualType"); } get { return _FormualType; } }
        /// <summary>
        /// HIDDENATTRIBUTENAME and LOCATION are all upper case, unlike most names in this class. A
        /// name-based mapping has to match that casing.
        /// </summary>
        private string _HIDDENATTRIBUTENAME;
        public string HIDDENATTRIBUTENAME { set { _HIDDENATTRIBUTENAME = value; RaisePropertyChanged("HIDDENATTRIBUTENAME"); } get { return _HIDDENATTRIBUTENAME; } }
        private string _JumpRowOrColunm;
        public string JumpRowOrColunm { set { _JumpRowOrColunm = value; RaisePropertyChanged("JumpRowOrColunm"); } get { return _JumpRowOrColunm; } }
        private string _LOCATION;
        public string LOCATION { set { _LOCATION = value; RaisePropertyChanged("LOCATION"); } get { return _LOCATION; } }
        /// <summary>
        /// MathematicalFormula is stored verbatim. Nothing here evaluates it or checks its syntax.
        /// </summary>
        private string _MathematicalFormula;
        public string MathematicalFormula { set { _MathematicalFormula = value; RaisePropertyChanged("MathematicalFormula"); } get { return _MathematicalFormula; } }
        private string _Row;
        public string Row { set { _Row = value; RaisePropertyChanged("Row"); } get { return _Row; } }
        private string _ToolTip;
        public string ToolTip { set { _ToolTip = value; RaisePropertyChanged("ToolTip"); } get { return _ToolTip; } }
        private string _ToolTipFormat;
        public string ToolTipFormat { set { _ToolTipFormat = value; RaisePropertyChanged("ToolTipFormat"); } get { return _ToolTipFormat; } }
        private string _UserControlName;
        public string UserControlName { set { _UserControlName = value; RaisePropertyChanged("UserControlName"); } get { return _UserControlName; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
        /// <summary>
        /// endnum and starnum are lower-case strings kept apart from each other. No check ensures
        /// that one is below the other.
        /// </summary>
        private string _endnum;
        public string endnum { set { _endnum = value; RaisePropertyChanged("endnum"); } get { return _endnum; } }
        private string _starnum;
        public string starnum { set { _starnum = value; RaisePropertyChanged("starnum"); } get { return _starnum; } }
    }
}
