/*
 * Holds eight string values of one record as properties. Each setter stores its value and then
 * calls RaisePropertyChanged with the property's name, and no value is parsed or checked.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_FORMULACELLEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_FORMULACELLEntity : BaseEntity
    {
        /// <summary>
        /// Column and Row are strings, so a value such as "3" stays text. Any numeric use, and any
        /// failure on non-numeric text, happens in the caller.
        /// </summary>
        private string _Column;
        public string Column { set { _Column = value; RaisePropertyChanged("Column"); } get { return _Column; } }
        private string _F_FORMULA_ZJ;
        public string F_FORMULA_ZJ { set { _F_FORMULA_ZJ = value; RaisePropertyChanged("F_FORMULA_ZJ"); } get { return _F_FORMULA_ZJ; } }
        /// <summary>
        /// HiddenAttributeName is cased this way here, while UC_SB_FORMULAEntity has
        /// HIDDENATTRIBUTENAME. Any name-based mapping between the two classes must allow for that
        /// difference.
        /// </summary>
        private string _HiddenAttributeName;
        public string HiddenAttributeName { set { _HiddenAttributeName = value; RaisePropertyChanged("HiddenAttributeName"); } get { return _HiddenAttributeName; } }
        private string _ID;
        public string ID { set { _ID = value; RaisePropertyChanged("ID"); } get { return _ID; } }
        private string _LOCATION;
        public string LOCATION { set { _LOCATION = value; RaisePropertyChanged("LOCATION"); } get { return _LOCATION; } }
        private string _Row;
        public string Row { set { _Row = value; RaisePropertyChanged("Row"); } get { return _Row; } }
        private string _UserControlName;
        public string UserControlName { set { _UserControlName = value; RaisePropertyChanged("UserControlName"); } get { return _UserControlName; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
