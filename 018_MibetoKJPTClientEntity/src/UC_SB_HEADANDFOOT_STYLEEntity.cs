/*
 * Holds one record's layout settings as string properties, each backed by a private field whose
 * setter stores the value and then calls RaisePropertyChanged with that property's name. Every
 * setting is kept as text, so anything numeric must be converted by whoever reads it. The class
 * does no parsing and no cross-check between related values.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_HEADANDFOOT_STYLEEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_HEADANDFOOT_STYLEEntity : BaseEntity
    {
        private string _Alignment;
        public string Alignment { set { _Alignment = value; RaisePropertyChanged("Alignment"); } get { return _Alignment; } }
        /// <summary>
        /// Stored as a string rather than a number. The setter accepts any text, so "2" and a
        /// non-numeric string are kept alike, and any conversion to a digit count must cope with
        /// null, empty or unparsable input.
        /// </summary>
        private string _DECIMALDIGITS;
        public string DECIMALDIGITS { set { _DECIMALDIGITS = value; RaisePropertyChanged("DECIMALDIGITS"); } get { return _DECIMALDIGITS; } }
        /// <summary>
        /// EndPoint and StartPoint are separate strings with no check between them, so an end that
        /// sorts or parses before the start is accepted.
        /// </summary>
        private string _EndPoint;
        public string EndPoint { set { _EndPoint = value; RaisePropertyChanged("EndPoint"); } get { return _EndPoint; } }
        private string _F_BBMB_ZJ;
        public string F_BBMB_ZJ { set { _F_BBMB_ZJ = value; RaisePropertyChanged("F_BBMB_ZJ"); } get { return _F_BBMB_ZJ; } }
        private string _FooterCategory;
        public string FooterCategory { set { _FooterCategory = value; RaisePropertyChanged("FooterCategory"); } get { return _FooterCategory; } }
        private string _FooterText;
        public string FooterText { set { _FooterText = value; RaisePropertyChanged("FooterText"); } get { return _FooterText; } }
        private string _HeaderName;
        public string HeaderName { set { _HeaderName = value; RaisePropertyChanged("HeaderName"); } get { return _HeaderName; } }
        /// <summary>
        /// Held as text; a width such as "120" is not converted or bounded here, and a negative or
        /// empty value is kept unchanged.
        /// </summary>
        private string _HeaderWidth;
        public string HeaderWidth { set { _HeaderWidth = value; RaisePropertyChanged("HeaderWidth"); } get { return _HeaderWidth; } }
        /// <summary>
        /// Also text despite its name; nothing here limits the length of other properties using
        /// this value.
        /// </summary>
        private string _MaxLength;
        public string MaxLength { set { _MaxLength = value; RaisePropertyChanged("MaxLength"); } get { return _MaxLength; } }
        private string _ModelName;
        public string ModelName { set { _ModelName = value; RaisePropertyChanged("ModelName"); } get { return _ModelName; } }
        /// <summary>
        /// String-typed, so comparing two records by this value as text orders "10" before "9";
        /// compare numerically only after parsing.
        /// </summary>
        private string _SequenceNumber;
        public string SequenceNumber { set { _SequenceNumber = value; RaisePropertyChanged("SequenceNumber"); } get { return _SequenceNumber; } }
        private string _StartPoint;
        public string StartPoint { set { _StartPoint = value; RaisePropertyChanged("StartPoint"); } get { return _StartPoint; } }
        private string _SustainingControl;
        public string SustainingControl { set { _SustainingControl = value; RaisePropertyChanged("SustainingControl"); } get { return _SustainingControl; } }
        private string _TextFormatting;
        public string TextFormatting { set { _TextFormatting = value; RaisePropertyChanged("TextFormatting"); } get { return _TextFormatting; } }
        /// <summary>
        /// Like every property here, raises the notification even when set to the value it already
        /// holds.
        /// </summary>
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
