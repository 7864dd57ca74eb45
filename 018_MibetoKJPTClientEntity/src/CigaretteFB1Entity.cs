/*
 * Stores string values, a nullable integer ID and two code-to-label tables that the constructor
 * fills for selection lists. Every property setter assigns its backing member and then calls
 * RaisePropertyChanged from BaseEntity with the property's name. No setter compares the old and
 * new value, so assigning the same value again still notifies. Several properties read public
 * fields that have different names, and writing those fields directly changes what the getters
 * return without any notification. Apart from ID, values are plain strings; nothing here parses,
 * validates or derives one value from another.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class CigaretteFB1Entity : BaseEntity
    {
        private string _BZ;
        private Nullable<int> _ID;
        /// <summary>
        /// Public, and read directly by JYLBValue; assigning this field skips the "JYLBValue"
        /// notification.
        /// </summary>
        public string _JYLBValue;
        /// <summary>
        /// Backing store for JYLBKey; as a public field it can be changed without raising
        /// "JYLBKey".
        /// </summary>
        public string TransactionCategoryCode;
        /// <summary>
        /// Backing store for JYLBLIST; the constructor fills it with five entries keyed "1" to "5".
        /// </summary>
        public Dictionary<string, string> _JYLBLIST;
        /// <summary>
        /// Backing store for JYLXKey; nothing here ties its value to a key of TransactionTypes.
        /// </summary>
        public string TransactionTypeCode;
        /// <summary>
        /// Backing store for JYLXValue, kept apart from JYLXKey, so setting the key never fills in
        /// this text.
        /// </summary>
        public string TransactionTypeText;
        /// <summary>
        /// Backing store for TransactionTypes, exposed under a different name.
        /// </summary>
        public Dictionary<string, string> TransactionTypeItems;
        private string _JYPHGG;
        private string _JYTBZSPTM;
        private string _XEJG;
        private string _XSE;
        private string _XSSL;
        private string zj;

        public CigaretteFB1Entity()
        {
            // Assigning through the property raises "TransactionTypes" while the dictionary is
            // still empty. The Add calls after it raise nothing, because Dictionary has no change
            // notification. Keys are "1", "2", "3" and "9", so a lookup by "4" finds no entry.
            TransactionTypes = new Dictionary<string, string>();
            TransactionTypes.Add("1", "国产卷烟");
            TransactionTypes.Add("2", "进口卷烟");
            TransactionTypes.Add("3", "罚没卷烟");
            TransactionTypes.Add("9", "其他");

            // Same order as above: "JYLBLIST" is raised before its five entries exist. Add throws
            // on a repeated key, so any new entry needs an unused key.
            JYLBLIST = new Dictionary<string, string>();
            JYLBLIST.Add("1", "一类卷烟");
            JYLBLIST.Add("2", "二类卷烟");
            JYLBLIST.Add("3", "三类卷烟");
            JYLBLIST.Add("4", "四类卷烟");
            JYLBLIST.Add("5", "五类卷烟");
        }


        public string BZ
        {
            get
            {
                return _BZ;
            }
            set
            {
                _BZ = value;
                RaisePropertyChanged("BZ");
            }
        }
        /// <summary>
        /// Nullable, so a new instance has no ID until one is assigned.
        /// </summary>
        public Nullable<int> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        public string JYLBValue
        {
            get
            {
                return _JYLBValue;
            }
            set
            {
                _JYLBValue = value;
                RaisePropertyChanged("JYLBValue");
            }
        }
        /// <summary>
        /// The notification name differs from the backing field's name; a binding must use
        /// "JYLBKey", and renaming the property without changing the string breaks
        /// refresh.
        /// </summary>
        public string JYLBKey
        {
            get
            {
                return TransactionCategoryCode;
            }
            set
            {
                TransactionCategoryCode = value;
                RaisePropertyChanged("JYLBKey");
            }
        }
        public Dictionary<string, string> JYLBLIST
        {
            get
            {
                return _JYLBLIST;
            }
            set
            {
                _JYLBLIST = value;
                RaisePropertyChanged("JYLBLIST");
            }
        }
        public string JYLXKey
        {
            get
            {
                return TransactionTypeCode;
            }
            set
            {
                TransactionTypeCode = value;
                RaisePropertyChanged("JYLXKey");
            }
        }
        public string JYLXValue
        {
            get
            {
                return TransactionTypeText;
            }
            set
            {
                TransactionTypeText = value;
                RaisePropertyChanged("JYLXValue");
            }
        }
        public Dictionary<string, string> TransactionTypes
        {
            get
            {
                return TransactionTypeItems;
            }
            set
            {
                TransactionTypeItems = value;
                RaisePropertyChanged("TransactionTypes");
            }
        }
        public string JYPHGG
        {
            get
            {
                return _JYPHGG;
            }
            set
            {
                _JYPHGG = value;
                RaisePropertyChanged("JYPHGG");
            }
        }
        public string JYTBZSPTM
        {
            get
            {
                return _JYTBZSPTM;
            }
            set
            {
                _JYTBZSPTM = value;
                RaisePropertyChanged("JYTBZSPTM");
            }
        }
        public string XEJG
        {
            get
            {
                return _XEJG;
            }
            set
            {
                _XEJG = value;
                RaisePropertyChanged("XEJG");
            }
        }
        public string XSE
        {
            get
            {
                return _XSE;
            }
            set
            {
                _XSE = value;
                RaisePropertyChanged("XSE");
            }
        }
        public string XSSL
        {
            get
            {
                return _XSSL;
            }
            set
            {
                _XSSL = value;
                RaisePropertyChanged("XSSL");
            }
        }
        public string ZJ
        {
            get
            {
                return zj;
            }
            set
            {
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
