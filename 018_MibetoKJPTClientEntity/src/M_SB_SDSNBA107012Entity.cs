/*
 * Holds one editable row of form data: string properties, a nullable integer ID, and a three-entry
 * code list with a separate key and value for the chosen code. Every setter stores its value and
 * then calls BaseEntity's RaisePropertyChanged with the property's name. No setter compares
 * against the old value or checks the text. The constructor builds SYZYZHLYQYSDSYFMLLBList through
 * its property. The key and value properties are set independently of that list and of each other.
 */
using Mibeto.KJPT.ClientEntity;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA107012Entity : BaseEntity
    {
        #region fields

        private string _FHTJDZHLYZYSCCPDSRZE;

        private string _HC;

        private int? _ID;

        private string _SCDCPMC;

        /// <summary>
        /// Filled by the constructor; it becomes null again if null is later assigned through the
        /// property.
        /// </summary>
        private Dictionary<string, string> _SYZYZHLYQYSDSYFMLLBList;

        /// <summary>
        /// 优惠事项类别
        /// </summary>
        private string _SYZYZHLYQYSDSYFMLLBKey;

        /// <summary>
        /// 优惠事项类别
        /// </summary>
        private string _SYZYZHLYQYSDSYFMLLBValue;

        private string _ZHLYDZY;

        private string _ZHLYDZYZSCCPCLDBL;

        private string _ZHLYZYJJSR;

        private string _ZYZHLYQYSDSYFMLGDDBZ;

        private string _ZYZHLYSBH;

        private string _ZYZHLYSQDSJ;

        private string _ZYZHLYSYXQ;

        private string _ZJ;

        #endregion fields

        #region Constructors

        /// <summary>
        /// Goes through the property setter, so the list-changed call fires once during
        /// construction, before the three Add calls fill the dictionary.
        /// </summary>
        public M_SB_SDSNBA107012Entity()
        {
            // The keys "01" to "03" are the codes kept in SYZYZHLYQYSDSYFMLLBKey. Add throws if a key
            // is repeated.
            SYZYZHLYQYSDSYFMLLBList = new Dictionary<string, string>();
            SYZYZHLYQYSDSYFMLLBList.Add("01", "共生、伴生矿产资源");
            SYZYZHLYQYSDSYFMLLBList.Add("02", "废水（液）、废气、废渣");
            SYZYZHLYQYSDSYFMLLBList.Add("03", "再生资源");
        }

        #endregion Constructors

        #region Properties

        public string FHTJDZHLYZYSCCPDSRZE
        {
            get
            {
                return _FHTJDZHLYZYSCCPDSRZE;
            }

            set
            {
                _FHTJDZHLYZYSCCPDSRZE = value;
                this.RaisePropertyChanged("FHTJDZHLYZYSCCPDSRZE");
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
                this.RaisePropertyChanged("HC");
            }
        }

        /// <summary>
        /// Null until set, since an int? field starts as null; zero is a value a caller has to
        /// assign.
        /// </summary>
        public int? ID
        {
            get
            {
                return _ID;
            }

            set
            {
                _ID = value;
                this.RaisePropertyChanged("ID");
            }
        }

        public string SCDCPMC
        {
            get
            {
                return _SCDCPMC;
            }

            set
            {
                _SCDCPMC = value;
                this.RaisePropertyChanged("SCDCPMC");
            }
        }

        /// <summary>
        /// 优惠事项类别数据源
        /// </summary>
        public Dictionary<string, string> SYZYZHLYQYSDSYFMLLBList
        {
            get
            {
                // Hands out the same dictionary the entity keeps, so a caller editing its entries
                // changes this entity's options without raising any change.
                return _SYZYZHLYQYSDSYFMLLBList;
            }
            set
            {
                // Swapping in a new dictionary does not clear or check SYZYZHLYQYSDSYFMLLBKey, so
                // a code such as "02" stays set even if the new list has no "02".
                _SYZYZHLYQYSDSYFMLLBList = value;
                this.RaisePropertyChanged("SYZYZHLYQYSDSYFMLLBList");
            }
        }

        /// <summary>
        /// 优惠事项类别
        /// </summary>
        public string SYZYZHLYQYSDSYFMLLBKey
        {
            get
            {
                return _SYZYZHLYQYSDSYFMLLBKey;
            }
            set
            {
                // Any string is accepted, including "04" or null; it is not looked up in
                // SYZYZHLYQYSDSYFMLLBList.
                _SYZYZHLYQYSDSYFMLLBKey = value;
                this.RaisePropertyChanged("SYZYZHLYQYSDSYFMLLBKey");
            }
        }

        /// <summary>
        /// 优惠事项类别
        /// </summary>
        public string SYZYZHLYQYSDSYFMLLBValue
        {
            get
            {
                return _SYZYZHLYQYSDSYFMLLBValue;
            }
            set
            {
                // Written on its own: setting the key to "01" does not fill this property with the
                // "01" label, and setting this does not change the key.
                _SYZYZHLYQYSDSYFMLLBValue = value;
                this.RaisePropertyChanged("SYZYZHLYQYSDSYFMLLBValue");
            }
        }

        public string ZHLYDZY
        {
            get
            {
                return _ZHLYDZY;
            }

            set
            {
                _ZHLYDZY = value;
                this.RaisePropertyChanged("ZHLYDZY");
            }
        }

        /// <summary>
        /// A string, so no range is enforced and no value is derived from
        /// ZHLYDZY here.
        /// </summary>
        public string ZHLYDZYZSCCPCLDBL
        {
            get
            {
                return _ZHLYDZYZSCCPCLDBL;
            }

            set
            {
                // Setting "150%" or "-3" stores that text unchanged.
                _ZHLYDZYZSCCPCLDBL = value;
                this.RaisePropertyChanged("ZHLYDZYZSCCPCLDBL");
            }
        }

        public string ZHLYZYJJSR
        {
            get
            {
                return _ZHLYZYJJSR;
            }

            set
            {
                _ZHLYZYJJSR = value;
                this.RaisePropertyChanged("ZHLYZYJJSR");
            }
        }

        public string ZYZHLYQYSDSYFMLGDDBZ
        {
            get
            {
                return _ZYZHLYQYSDSYFMLGDDBZ;
            }

            set
            {
                _ZYZHLYQYSDSYFMLGDDBZ = value;
                this.RaisePropertyChanged("ZYZHLYQYSDSYFMLGDDBZ");
            }
        }

        public string ZYZHLYSBH
        {
            get
            {
                return _ZYZHLYSBH;
            }

            set
            {
                _ZYZHLYSBH = value;
                this.RaisePropertyChanged("ZYZHLYSBH");
            }
        }

        /// <summary>
        /// Kept as plain text with no format check, so any string is stored as given.
        /// </summary>
        public string ZYZHLYSQDSJ
        {
            get
            {
                return _ZYZHLYSQDSJ;
            }

            set
            {
                _ZYZHLYSQDSJ = value;
                this.RaisePropertyChanged("ZYZHLYSQDSJ");
            }
        }

        public string ZYZHLYSYXQ
        {
            get
            {
                return _ZYZHLYSYXQ;
            }

            set
            {
                _ZYZHLYSYXQ = value;
                this.RaisePropertyChanged("ZYZHLYSYXQ");
            }
        }

        /// <summary>
        /// Like every property here, the setter raises the change even when the new value equals
        /// the old one.
        /// </summary>
        public string ZJ
        {
            get
            {
                return _ZJ;
            }

            set
            {
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }

        #endregion Properties
    }
}
