/*
 * Holds one record of settings as properties, each setter storing its value and then calling
 * RaisePropertyChanged with the property's name. Several values come in Begin and End pairs, or as
 * StartFlag and EndFlag, and the class keeps no rule between the two sides. Neither side is
 * checked against the other, so an End that precedes or equals its Begin is stored as given.
 * ActiveFlag and ReadCount are int?, and every other property is a string.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_ReadNewsSettingEntity:实体类(属性赋值)
    /// </summary>
    public class UC_ReadNewsSettingEntity : BaseEntity
    {
        private int? _ActiveFlag;
        public int? ActiveFlag { set { _ActiveFlag = value; RaisePropertyChanged("ActiveFlag"); } get { return _ActiveFlag; } }
        private string _BZ;
        public string BZ { set { _BZ = value; RaisePropertyChanged("BZ"); } get { return _BZ; } }
        private string _EndFlag;
        public string EndFlag { set { _EndFlag = value; RaisePropertyChanged("EndFlag"); } get { return _EndFlag; } }
        /// <summary>
        /// PublicTimeBegin and PublicTimeEnd are strings rather than DateTime, so assignment makes
        /// no parsing, range or order check.
        /// </summary>
        private string _PublicTimeBegin;
        public string PublicTimeBegin { set { _PublicTimeBegin = value; RaisePropertyChanged("PublicTimeBegin"); } get { return _PublicTimeBegin; } }
        private string _PublicTimeEnd;
        public string PublicTimeEnd { set { _PublicTimeEnd = value; RaisePropertyChanged("PublicTimeEnd"); } get { return _PublicTimeEnd; } }
        /// <summary>
        /// ReadCount is int? and reads null, not zero, until assigned. A caller that adds to it has
        /// to handle null first.
        /// </summary>
        private int? _ReadCount;
        public int? ReadCount { set { _ReadCount = value; RaisePropertyChanged("ReadCount"); } get { return _ReadCount; } }
        private string _StartFlag;
        public string StartFlag { set { _StartFlag = value; RaisePropertyChanged("StartFlag"); } get { return _StartFlag; } }
        private string _TabName;
        public string TabName { set { _TabName = value; RaisePropertyChanged("TabName"); } get { return _TabName; } }
        private string _TitleBegin;
        public string TitleBegin { set { _TitleBegin = value; RaisePropertyChanged("TitleBegin"); } get { return _TitleBegin; } }
        private string _TitleEnd;
        public string TitleEnd { set { _TitleEnd = value; RaisePropertyChanged("TitleEnd"); } get { return _TitleEnd; } }
        /// <summary>
        /// URL, URLHead, URLContentBegin and URLContentEnd are separate strings. Nothing here
        /// combines URLHead with URL.
        /// </summary>
        private string _URL;
        public string URL { set { _URL = value; RaisePropertyChanged("URL"); } get { return _URL; } }
        private string _URLContentBegin;
        public string URLContentBegin { set { _URLContentBegin = value; RaisePropertyChanged("URLContentBegin"); } get { return _URLContentBegin; } }
        private string _URLContentEnd;
        public string URLContentEnd { set { _URLContentEnd = value; RaisePropertyChanged("URLContentEnd"); } get { return _URLContentEnd; } }
        private string _URLHead;
        public string URLHead { set { _URLHead = value; RaisePropertyChanged("URLHead"); } get { return _URLHead; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
