/*
 * Holds one row as a data contract: a string F_BBMB_ZJ, a nullable int ID, a string ZJ, and four
 * members for each of the columns numbered 1 to 38. The four are a text L{n}, a key string
 * L{n}Key, a Dictionary<string, string> L{n}List and a value string L{n}Value. Every property is a
 * private field plus a setter that stores the value and then calls RaisePropertyChanged with the
 * property's name as a literal. No member reads another, so the class keeps no rule between a
 * column's key, list and value; whoever fills the row decides how they match.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_MBB（报表模板行）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_MBBEntity : BaseEntity
    {
        /// <summary>
        /// Members are declared in ordinal string order of their names. This is the same order
        /// DataContractSerializer uses for data members that carry no Order, so the XML for an
        /// instance follows these declarations top to bottom, after any data members that
        /// BaseEntity contributes. F_BBMB_ZJ comes first because 'F' (0x46) sorts before 'I' (0x49)
        /// and 'L' (0x4C).
        /// </summary>
        private string _F_BBMB_ZJ;
        [DataMember]
        public string F_BBMB_ZJ
        {
            get { return _F_BBMB_ZJ; }
            set { _F_BBMB_ZJ = value; RaisePropertyChanged("F_BBMB_ZJ"); }
        }
        /// <summary>
        /// ID is an int?, so an unset number stays null and is told apart from 0.
        /// DataContractSerializer writes null as an element marked nil and reads it back as null,
        /// while 0 round-trips as 0. Reading ID.Value when ID is null throws
        /// InvalidOperationException.
        /// </summary>
        private int? _ID;
        [DataMember]
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        /// <summary>
        /// L1 sits here, far from L1Key, L1List and L1Value, because ordinal order compares
        /// character by character. "L1" is a prefix of "L10" and so sorts first, while "L10" sorts
        /// before "L1Key" because '0' (0x30) is less than 'K' (0x4B). The whole block from L10 to
        /// L19Value therefore lies between L1 and L1Key.
        /// </summary>
        private string _L1;
        [DataMember]
        public string L1
        {
            get { return _L1; }
            set { _L1 = value; RaisePropertyChanged("L1"); }
        }
        /// <summary>
        /// Each column block repeats one shape of four independent fields. Changing L10 raises only
        /// the notification named "L10" and leaves L10Key, L10List and L10Value untouched.
        /// </summary>
        private string _L10;
        [DataMember]
        public string L10
        {
            get { return _L10; }
            set { _L10 = value; RaisePropertyChanged("L10"); }
        }
        /// <summary>
        /// Setting L10Key does not look the key up in L10List or update L10Value. A key that is
        /// absent from the dictionary, or a null key, is accepted as is. Code that shows L10Value
        /// as the entry for L10Key must write both, and each write calls RaisePropertyChanged
        /// separately, in the order the caller makes the writes.
        /// </summary>
        private string _L10Key;
        [DataMember]
        public string L10Key
        {
            get { return _L10Key; }
            set { _L10Key = value; RaisePropertyChanged("L10Key"); }
        }
        /// <summary>
        /// The getter hands out the stored dictionary itself. Add, Remove or an indexer write on it
        /// therefore changes this entity's state without going through the setter and without any
        /// RaisePropertyChanged call; only assigning a new Dictionary instance raises "L10List".
        /// The field starts null, so calling L10List.Add before any assignment throws
        /// NullReferenceException. Two entities given the same instance share every later change to
        /// it.
        /// </summary>
        private Dictionary<string, string> _L10List;
        [DataMember]
        public Dictionary<string, string> L10List
        {
            get { return _L10List; }
            set { _L10List = value; RaisePropertyChanged("L10List"); }
        }
        /// <summary>
        /// L10Value is a plain string with no tie to L10List; it can hold text that is neither a
        /// key nor a value in the dictionary.
        /// </summary>
        private string _L10Value;
        [DataMember]
        public string L10Value
        {
            get { return _L10Value; }
            set { _L10Value = value; RaisePropertyChanged("L10Value"); }
        }
        /// <summary>
        /// A setter does not compare the new value with the old one. Assigning "x" to L11 twice
        /// stores "x" twice and calls RaisePropertyChanged("L11") twice, and assigning null behaves
        /// the same way.
        /// </summary>
        private string _L11;
        [DataMember]
        public string L11
        {
            get { return _L11; }
            set { _L11 = value; RaisePropertyChanged("L11"); }
        }
        private string _L11Key;
        [DataMember]
        public string L11Key
        {
            get { return _L11Key; }
            set { _L11Key = value; RaisePropertyChanged("L11Key"); }
        }
        /// <summary>
        /// A Dictionary&lt;string, string&gt; with its default comparer is ordinal and
        /// case-sensitive, so "a" and "A" are two different keys. A null key makes Add or the
        /// indexer throw ArgumentNullException, while null values are allowed. Adding an existing
        /// key with Add throws ArgumentException, whereas assigning through the indexer replaces
        /// the old value.
        /// </summary>
        private Dictionary<string, string> _L11List;
        [DataMember]
        public Dictionary<string, string> L11List
        {
            get { return _L11List; }
            set { _L11List = value; RaisePropertyChanged("L11List"); }
        }
        private string _L11Value;
        [DataMember]
        public string L11Value
        {
            get { return _L11Value; }
            set { _L11Value = value; RaisePropertyChanged("L11Value"); }
        }
        /// <summary>
        /// The string passed to RaisePropertyChanged is a literal copy of the property name, not
        /// derived from it, so renaming L12 means changing that literal as well. Because
        /// [DataMember] without a Name takes the property name, the rename also changes the element
        /// name in serialized data, and payloads written under the old name no longer fill the
        /// property.
        /// </summary>
        private string _L12;
        [DataMember]
        public string L12
        {
            get { return _L12; }
            set { _L12 = value; RaisePropertyChanged("L12"); }
        }
        private string _L12Key;
        [DataMember]
        public string L12Key
        {
            get { return _L12Key; }
            set { _L12Key = value; RaisePropertyChanged("L12Key"); }
        }
        private Dictionary<string, string> _L12List;
        [DataMember]
        public Dictionary<string, string> L12List
        {
            get { return _L12List; }
            set { _L12List = value; RaisePropertyChanged("L12List"); }
        }
        private string _L12Value;
        [DataMember]
        public string L12Value
        {
            get { return _L12Value; }
            set { _L12Value = value; RaisePropertyChanged("L12Value"); }
        }
        /// <summary>
        /// DataContractSerializer sets [DataMember] properties by calling their setters, so
        /// deserialization runs these setters. Each member read from the payload therefore calls
        /// RaisePropertyChanged once; a row carrying L13 and L13Key causes two calls. Members
        /// absent from the payload keep their field default, null.
        /// </summary>
        private string _L13;
        [DataMember]
        public string L13
        {
            get { return _L13; }
            set { _L13 = value; RaisePropertyChanged("L13"); }
        }
        private string _L13Key;
        [DataMember]
        public string L13Key
        {
            get { return _L13Key; }
            set { _L13Key = value; RaisePropertyChanged("L13Key"); }
        }
        /// <summary>
        /// DataContractSerializer writes a Dictionary&lt;string, string&gt; as a sequence of key
        /// and value entries and builds a new dictionary on read, so the deserialized L13List is a
        /// different instance from the one sent. A null L13List is written as nil and comes back
        /// null, not empty.
        /// </summary>
        private Dictionary<string, string> _L13List;
        [DataMember]
        public Dictionary<string, string> L13List
        {
            get { return _L13List; }
            set { _L13List = value; RaisePropertyChanged("L13List"); }
        }
        private string _L13Value;
        [DataMember]
        public string L13Value
        {
            get { return _L13Value; }
            set { _L13Value = value; RaisePropertyChanged("L13Value"); }
        }
        /// <summary>
        /// String members accept both null and "", and the two serialize differently: null as a nil
        /// element and "" as an empty one. A check for missing text that only compares L14 with
        /// null treats "" as present.
        /// </summary>
        private string _L14;
        [DataMember]
        public string L14
        {
            get { return _L14; }
            set { _L14 = value; RaisePropertyChanged("L14"); }
        }
        private string _L14Key;
        [DataMember]
        public string L14Key
        {
            get { return _L14Key; }
            set { _L14Key = value; RaisePropertyChanged("L14Key"); }
        }
        /// <summary>
        /// Reading L14List[L14Key] throws KeyNotFoundException when the key is absent and
        /// ArgumentNullException when L14Key is null. TryGetValue returns false for an absent key
        /// instead of throwing.
        /// </summary>
        private Dictionary<string, string> _L14List;
        [DataMember]
        public Dictionary<string, string> L14List
        {
            get { return _L14List; }
            set { _L14List = value; RaisePropertyChanged("L14List"); }
        }
        private string _L14Value;
        [DataMember]
        public string L14Value
        {
            get { return _L14Value; }
            set { _L14Value = value; RaisePropertyChanged("L14Value"); }
        }
        private string _L15;
        [DataMember]
        public string L15
        {
            get { return _L15; }
            set { _L15 = value; RaisePropertyChanged("L15"); }
        }
        private string _L15Key;
        [DataMember]
        public string L15Key
        {
            get { return _L15Key; }
            set { _L15Key = value; RaisePropertyChanged("L15Key"); }
        }
        /// <summary>
        /// A Dictionary does not define the order in which it enumerates its entries, so code that
        /// lists L15List in a fixed order cannot rely on insertion order, least of all after
        /// removals.
        /// </summary>
        private Dictionary<string, string> _L15List;
        [DataMember]
        public Dictionary<string, string> L15List
        {
            get { return _L15List; }
            set { _L15List = value; RaisePropertyChanged("L15List"); }
        }
        private string _L15Value;
        [DataMember]
        public string L15Value
        {
            get { return _L15Value; }
            set { _L15Value = value; RaisePropertyChanged("L15Value"); }
        }
        /// <summary>
        /// RaisePropertyChanged runs after the field is written, so anything it triggers already
        /// reads the new L16 through the getter.
        /// </summary>
        private string _L16;
        [DataMember]
        public string L16
        {
            get { return _L16; }
            set { _L16 = value; RaisePropertyChanged("L16"); }
        }
        private string _L16Key;
        [DataMember]
        public string L16Key
        {
            get { return _L16Key; }
            set { _L16Key = value; RaisePropertyChanged("L16Key"); }
        }
        private Dictionary<string, string> _L16List;
        [DataMember]
        public Dictionary<string, string> L16List
        {
            get { return _L16List; }
            set { _L16List = value; RaisePropertyChanged("L16List"); }
        }
        private string _L16Value;
        [DataMember]
        public string L16Value
        {
            get { return _L16Value; }
            set { _L16Value = value; RaisePropertyChanged("L16Value"); }
        }
        private string _L17;
        [DataMember]
        public string L17
        {
            get { return _L17; }
            set { _L17 = value; RaisePropertyChanged("L17"); }
        }
        private string _L17Key;
        [DataMember]
        public string L17Key
        {
            get { return _L17Key; }
            set { _L17Key = value; RaisePropertyChanged("L17Key"); }
        }
        private Dictionary<string, string> _L17List;
        [DataMember]
        public Dictionary<string, string> L17List
        {
            get { return _L17List; }
            set { _L17List = value; RaisePropertyChanged("L17List"); }
        }
        private string _L17Value;
        [DataMember]
        public string L17Value
        {
            get { return _L17Value; }
            set { _L17Value = value; RaisePropertyChanged("L17Value"); }
        }
        private string _L18;
        [DataMember]
        public string L18
        {
            get { return _L18; }
            set { _L18 = value; RaisePropertyChanged("L18"); }
        }
        private string _L18Key;
        [DataMember]
        public string L18Key
        {
            get { return _L18Key; }
            set { _L18Key = value; RaisePropertyChanged("L18Key"); }
        }
        /// <summary>
        /// The fields have no initializers. DataContractSerializer creates instances without
        /// running constructors or field initializers, so a default such as a new dictionary for
        /// L18List would apply only to objects built with new, not to deserialized ones.
        /// </summary>
        private Dictionary<string, string> _L18List;
        [DataMember]
        public Dictionary<string, string> L18List
        {
            get { return _L18List; }
            set { _L18List = value; RaisePropertyChanged("L18List"); }
        }
        private string _L18Value;
        [DataMember]
        public string L18Value
        {
            get { return _L18Value; }
            set { _L18Value = value; RaisePropertyChanged("L18Value"); }
        }
        private string _L19;
        [DataMember]
        public string L19
        {
            get { return _L19; }
            set { _L19 = value; RaisePropertyChanged("L19"); }
        }
        private string _L19Key;
        [DataMember]
        public string L19Key
        {
            get { return _L19Key; }
            set { _L19Key = value; RaisePropertyChanged("L19Key"); }
        }
        private Dictionary<string, string> _L19List;
        [DataMember]
        public Dictionary<string, string> L19List
        {
            get { return _L19List; }
            set { _L19List = value; RaisePropertyChanged("L19List"); }
        }
        private string _L19Value;
        [DataMember]
        public string L19Value
        {
            get { return _L19Value; }
            set { _L19Value = value; RaisePropertyChanged("L19Value"); }
        }
        /// <summary>
        /// L1Key, L1List and L1Value follow L19Value because "L19Value" and "L1Key" first differ at
        /// their third character, where '9' (0x39) is less than 'K' (0x4B). This placement keeps
        /// the declaration order equal to the serialized order.
        /// </summary>
        private string _L1Key;
        [DataMember]
        public string L1Key
        {
            get { return _L1Key; }
            set { _L1Key = value; RaisePropertyChanged("L1Key"); }
        }
        private Dictionary<string, string> _L1List;
        [DataMember]
        public Dictionary<string, string> L1List
        {
            get { return _L1List; }
            set { _L1List = value; RaisePropertyChanged("L1List"); }
        }
        private string _L1Value;
        [DataMember]
        public string L1Value
        {
            get { return _L1Value; }
            set { _L1Value = value; RaisePropertyChanged("L1Value"); }
        }
        /// <summary>
        /// The same rule places L2 directly before L20, then the ten blocks L20 to L29, and only
        /// after L29Value the members L2Key, L2List and L2Value.
        /// </summary>
        private string _L2;
        [DataMember]
        public string L2
        {
            get { return _L2; }
            set { _L2 = value; RaisePropertyChanged("L2"); }
        }
        private string _L20;
        [DataMember]
        public string L20
        {
            get { return _L20; }
            set { _L20 = value; RaisePropertyChanged("L20"); }
        }
        private string _L20Key;
        [DataMember]
        public string L20Key
        {
            get { return _L20Key; }
            set { _L20Key = value; RaisePropertyChanged("L20Key"); }
        }
        /// <summary>
        /// Copying a row by assigning each property to another entity copies the L20List reference,
        /// not its entries, so an Add on either row's L20List shows up in both.
        /// </summary>
        private Dictionary<string, string> _L20List;
        [DataMember]
        public Dictionary<string, string> L20List
        {
            get { return _L20List; }
            set { _L20List = value; RaisePropertyChanged("L20List"); }
        }
        private string _L20Value;
        [DataMember]
        public string L20Value
        {
            get { return _L20Value; }
            set { _L20Value = value; RaisePropertyChanged("L20Value"); }
        }
        private string _L21;
        [DataMember]
        public string L21
        {
            get { return _L21; }
            set { _L21 = value; RaisePropertyChanged("L21"); }
        }
        private string _L21Key;
        [DataMember]
        public string L21Key
        {
            get { return _L21Key; }
            set { _L21Key = value; RaisePropertyChanged("L21Key"); }
        }
        private Dictionary<string, string> _L21List;
        [DataMember]
        public Dictionary<string, string> L21List
        {
            get { return _L21List; }
            set { _L21List = value; RaisePropertyChanged("L21List"); }
        }
        private string _L21Value;
        [DataMember]
        public string L21Value
        {
            get { return _L21Value; }
            set { _L21Value = value; RaisePropertyChanged("L21Value"); }
        }
        private string _L22;
        [DataMember]
        public string L22
        {
            get { return _L22; }
            set { _L22 = value; RaisePropertyChanged("L22"); }
        }
        private string _L22Key;
        [DataMember]
        public string L22Key
        {
            get { return _L22Key; }
            set { _L22Key = value; RaisePropertyChanged("L22Key"); }
        }
        private Dictionary<string, string> _L22List;
        [DataMember]
        public Dictionary<string, string> L22List
        {
            get { return _L22List; }
            set { _L22List = value; RaisePropertyChanged("L22List"); }
        }
        private string _L22Value;
        [DataMember]
        public string L22Value
        {
            get { return _L22Value; }
            set { _L22Value = value; RaisePropertyChanged("L22Value"); }
        }
        private string _L23;
        [DataMember]
        public string L23
        {
            get { return _L23; }
            set { _L23 = value; RaisePropertyChanged("L23"); }
        }
        private string _L23Key;
        [DataMember]
        public string L23Key
        {
            get { return _L23Key; }
            set { _L23Key = value; RaisePropertyChanged("L23Key"); }
        }
        private Dictionary<string, string> _L23List;
        [DataMember]
        public Dictionary<string, string> L23List
        {
            get { return _L23List; }
            set { _L23List = value; RaisePropertyChanged("L23List"); }
        }
        private string _L23Value;
        [DataMember]
        public string L23Value
        {
            get { return _L23Value; }
            set { _L23Value = value; RaisePropertyChanged("L23Value"); }
        }
        private string _L24;
        [DataMember]
        public string L24
        {
            get { return _L24; }
            set { _L24 = value; RaisePropertyChanged("L24"); }
        }
        private string _L24Key;
        [DataMember]
        public string L24Key
        {
            get { return _L24Key; }
            set { _L24Key = value; RaisePropertyChanged("L24Key"); }
        }
        private Dictionary<string, string> _L24List;
        [DataMember]
        public Dictionary<string, string> L24List
        {
            get { return _L24List; }
            set { _L24List = value; RaisePropertyChanged("L24List"); }
        }
        private string _L24Value;
        [DataMember]
        public string L24Value
        {
            get { return _L24Value; }
            set { _L24Value = value; RaisePropertyChanged("L24Value"); }
        }
        private string _L25;
        [DataMember]
        public string L25
        {
            get { return _L25; }
            set { _L25 = value; RaisePropertyChanged("L25"); }
        }
        private string _L25Key;
        [DataMember]
        public string L25Key
        {
            get { return _L25Key; }
            set { _L25Key = value; RaisePropertyChanged("L25Key"); }
        }
        private Dictionary<string, string> _L25List;
        [DataMember]
        public Dictionary<string, string> L25List
        {
            get { return _L25List; }
            set { _L25List = value; RaisePropertyChanged("L25List"); }
        }
        private string _L25Value;
        [DataMember]
        public string L25Value
        {
            get { return _L25Value; }
            set { _L25Value = value; RaisePropertyChanged("L25Value"); }
        }
        private string _L26;
        [DataMember]
        public string L26
        {
            get { return _L26; }
            set { _L26 = value; RaisePropertyChanged("L26"); }
        }
        private string _L26Key;
        [DataMember]
        public string L26Key
        {
            get { return _L26Key; }
            set { _L26Key = value; RaisePropertyChanged("L26Key"); }
        }
        private Dictionary<string, string> _L26List;
        [DataMember]
        public Dictionary<string, string> L26List
        {
            get { return _L26List; }
            set { _L26List = value; RaisePropertyChanged("L26List"); }
        }
        private string _L26Value;
        [DataMember]
        public string L26Value
        {
            get { return _L26Value; }
            set { _L26Value = value; RaisePropertyChanged("L26Value"); }
        }
        private string _L27;
        [DataMember]
        public string L27
        {
            get { return _L27; }
            set { _L27 = value; RaisePropertyChanged("L27"); }
        }
        private string _L27Key;
        [DataMember]
        public string L27Key
        {
            get { return _L27Key; }
            set { _L27Key = value; RaisePropertyChanged("L27Key"); }
        }
        private Dictionary<string, string> _L27List;
        [DataMember]
        public Dictionary<string, string> L27List
        {
            get { return _L27List; }
            set { _L27List = value; RaisePropertyChanged("L27List"); }
        }
        private string _L27Value;
        [DataMember]
        public string L27Value
        {
            get { return _L27Value; }
            set { _L27Value = value; RaisePropertyChanged("L27Value"); }
        }
        private string _L28;
        [DataMember]
        public string L28
        {
            get { return _L28; }
            set { _L28 = value; RaisePropertyChanged("L28"); }
        }
        private string _L28Key;
        [DataMember]
        public string L28Key
        {
            get { return _L28Key; }
            set { _L28Key = value; RaisePropertyChanged("L28Key"); }
        }
        private Dictionary<string, string> _L28List;
        [DataMember]
        public Dictionary<string, string> L28List
        {
            get { return _L28List; }
            set { _L28List = value; RaisePropertyChanged("L28List"); }
        }
        private string _L28Value;
        [DataMember]
        public string L28Value
        {
            get { return _L28Value; }
            set { _L28Value = value; RaisePropertyChanged("L28Value"); }
        }
        private string _L29;
        [DataMember]
        public string L29
        {
            get { return _L29; }
            set { _L29 = value; RaisePropertyChanged("L29"); }
        }
        private string _L29Key;
        [DataMember]
        public string L29Key
        {
            get { return _L29Key; }
            set { _L29Key = value; RaisePropertyChanged("L29Key"); }
        }
        private Dictionary<string, string> _L29List;
        [DataMember]
        public Dictionary<string, string> L29List
        {
            get { return _L29List; }
            set { _L29List = value; RaisePropertyChanged("L29List"); }
        }
        private string _L29Value;
        [DataMember]
        public string L29Value
        {
            get { return _L29Value; }
            set { _L29Value = value; RaisePropertyChanged("L29Value"); }
        }
        /// <summary>
        /// "L29Value" sorts before "L2Key" for the same reason "L19Value" sorts before "L1Key": the
        /// third characters compare as '9' against 'K'.
        /// </summary>
        private string _L2Key;
        [DataMember]
        public string L2Key
        {
            get { return _L2Key; }
            set { _L2Key = value; RaisePropertyChanged("L2Key"); }
        }
        private Dictionary<string, string> _L2List;
        [DataMember]
        public Dictionary<string, string> L2List
        {
            get { return _L2List; }
            set { _L2List = value; RaisePropertyChanged("L2List"); }
        }
        private string _L2Value;
        [DataMember]
        public string L2Value
        {
            get { return _L2Value; }
            set { _L2Value = value; RaisePropertyChanged("L2Value"); }
        }
        /// <summary>
        /// L3 heads the block that runs through L30 to L38Value, so L3Key, L3List and L3Value come
        /// only after all nine blocks from L30 to L38.
        /// </summary>
        private string _L3;
        [DataMember]
        public string L3
        {
            get { return _L3; }
            set { _L3 = value; RaisePropertyChanged("L3"); }
        }
        private string _L30;
        [DataMember]
        public string L30
        {
            get { return _L30; }
            set { _L30 = value; RaisePropertyChanged("L30"); }
        }
        private string _L30Key;
        [DataMember]
        public string L30Key
        {
            get { return _L30Key; }
            set { _L30Key = value; RaisePropertyChanged("L30Key"); }
        }
        private Dictionary<string, string> _L30List;
        [DataMember]
        public Dictionary<string, string> L30List
        {
            get { return _L30List; }
            set { _L30List = value; RaisePropertyChanged("L30List"); }
        }
        private string _L30Value;
        [DataMember]
        public string L30Value
        {
            get { return _L30Value; }
            set { _L30Value = value; RaisePropertyChanged("L30Value"); }
        }
        private string _L31;
        [DataMember]
        public string L31
        {
            get { return _L31; }
            set { _L31 = value; RaisePropertyChanged("L31"); }
        }
        private string _L31Key;
        [DataMember]
        public string L31Key
        {
            get { return _L31Key; }
            set { _L31Key = value; RaisePropertyChanged("L31Key"); }
        }
        private Dictionary<string, string> _L31List;
        [DataMember]
        public Dictionary<string, string> L31List
        {
            get { return _L31List; }
            set { _L31List = value; RaisePropertyChanged("L31List"); }
        }
        private string _L31Value;
        [DataMember]
        public string L31Value
        {
            get { return _L31Value; }
            set { _L31Value = value; RaisePropertyChanged("L31Value"); }
        }
        private string _L32;
        [DataMember]
        public string L32
        {
            get { return _L32; }
            set { _L32 = value; RaisePropertyChanged("L32"); }
        }
        private string _L32Key;
        [DataMember]
        public string L32Key
        {
            get { return _L32Key; }
            set { _L32Key = value; RaisePropertyChanged("L32Key"); }
        }
        private Dictionary<string, string> _L32List;
        [DataMember]
        public Dictionary<string, string> L32List
        {
            get { return _L32List; }
            set { _L32List = value; RaisePropertyChanged("L32List"); }
        }
        private string _L32Value;
        [DataMember]
        public string L32Value
        {
            get { return _L32Value; }
            set { _L32Value = value; RaisePropertyChanged("L32Value"); }
        }
        private string _L33;
        [DataMember]
        public string L33
        {
            get { return _L33; }
            set { _L33 = value; RaisePropertyChanged("L33"); }
        }
        private string _L33Key;
        [DataMember]
        public string L33Key
        {
            get { return _L33Key; }
            set { _L33Key = value; RaisePropertyChanged("L33Key"); }
        }
        private Dictionary<string, string> _L33List;
        [DataMember]
        public Dictionary<string, string> L33List
        {
            get { return _L33List; }
            set { _L33List = value; RaisePropertyChanged("L33List"); }
        }
        private string _L33Value;
        [DataMember]
        public string L33Value
        {
            get { return _L33Value; }
            set { _L33Value = value; RaisePropertyChanged("L33Value"); }
        }
        private string _L34;
        [DataMember]
        public string L34
        {
            get { return _L34; }
            set { _L34 = value; RaisePropertyChanged("L34"); }
        }
        private string _L34Key;
        [DataMember]
        public string L34Key
        {
            get { return _L34Key; }
            set { _L34Key = value; RaisePropertyChanged("L34Key"); }
        }
        private Dictionary<string, string> _L34List;
        [DataMember]
        public Dictionary<string, string> L34List
        {
            get { return _L34List; }
            set { _L34List = value; RaisePropertyChanged("L34List"); }
        }
        private string _L34Value;
        [DataMember]
        public string L34Value
        {
            get { return _L34Value; }
            set { _L34Value = value; RaisePropertyChanged("L34Value"); }
        }
        private string _L35;
        [DataMember]
        public string L35
        {
            get { return _L35; }
            set { _L35 = value; RaisePropertyChanged("L35"); }
        }
        private string _L35Key;
        [DataMember]
        public string L35Key
        {
            get { return _L35Key; }
            set { _L35Key = value; RaisePropertyChanged("L35Key"); }
        }
        private Dictionary<string, string> _L35List;
        [DataMember]
        public Dictionary<string, string> L35List
        {
            get { return _L35List; }
            set { _L35List = value; RaisePropertyChanged("L35List"); }
        }
        private string _L35Value;
        [DataMember]
        public string L35Value
        {
            get { return _L35Value; }
            set { _L35Value = value; RaisePropertyChanged("L35Value"); }
        }
        private string _L36;
        [DataMember]
        public string L36
        {
            get { return _L36; }
            set { _L36 = value; RaisePropertyChanged("L36"); }
        }
        private string _L36Key;
        [DataMember]
        public string L36Key
        {
            get { return _L36Key; }
            set { _L36Key = value; RaisePropertyChanged("L36Key"); }
        }
        private Dictionary<string, string> _L36List;
        [DataMember]
        public Dictionary<string, string> L36List
        {
            get { return _L36List; }
            set { _L36List = value; RaisePropertyChanged("L36List"); }
        }
        private string _L36Value;
        [DataMember]
        public string L36Value
        {
            get { return _L36Value; }
            set { _L36Value = value; RaisePropertyChanged("L36Value"); }
        }
        private string _L37;
        [DataMember]
        public string L37
        {
            get { return _L37; }
            set { _L37 = value; RaisePropertyChanged("L37"); }
        }
        private string _L37Key;
        [DataMember]
        public string L37Key
        {
            get { return _L37Key; }
            set { _L37Key = value; RaisePropertyChanged("L37Key"); }
        }
        private Dictionary<string, string> _L37List;
        [DataMember]
        public Dictionary<string, string> L37List
        {
            get { return _L37List; }
            set { _L37List = value; RaisePropertyChanged("L37List"); }
        }
        private string _L37Value;
        [DataMember]
        public string L37Value
        {
            get { return _L37Value; }
            set { _L37Value = value; RaisePropertyChanged("L37Value"); }
        }
        /// <summary>
        /// L38 is the highest column number. A new L39 block would keep the declaration order equal
        /// to the serialized order by going right after L38Value and before L3Key, because "L39"
        /// and "L3Key" first differ at '9' against 'K'.
        /// </summary>
        private string _L38;
        [DataMember]
        public string L38
        {
            get { return _L38; }
            set { _L38 = value; RaisePropertyChanged("L38"); }
        }
        private string _L38Key;
        [DataMember]
        public string L38Key
        {
            get { return _L38Key; }
            set { _L38Key = value; RaisePropertyChanged("L38Key"); }
        }
        private Dictionary<string, string> _L38List;
        [DataMember]
        public Dictionary<string, string> L38List
        {
            get { return _L38List; }
            set { _L38List = value; RaisePropertyChanged("L38List"); }
        }
        private string _L38Value;
        [DataMember]
        public string L38Value
        {
            get { return _L38Value; }
            set { _L38Value = value; RaisePropertyChanged("L38Value"); }
        }
        /// <summary>
        /// The single-digit block members for column 3 resume here, after the last member of the
        /// thirties.
        /// </summary>
        private string _L3Key;
        [DataMember]
        public string L3Key
        {
            get { return _L3Key; }
            set { _L3Key = value; RaisePropertyChanged("L3Key"); }
        }
        private Dictionary<string, string> _L3List;
        [DataMember]
        public Dictionary<string, string> L3List
        {
            get { return _L3List; }
            set { _L3List = value; RaisePropertyChanged("L3List"); }
        }
        private string _L3Value;
        [DataMember]
        public string L3Value
        {
            get { return _L3Value; }
            set { _L3Value = value; RaisePropertyChanged("L3Value"); }
        }
        /// <summary>
        /// No member is named L40 or above, so from L4 on each single-digit column's four members
        /// sit together: L4, L4Key, L4List, L4Value, then L5.
        /// </summary>
        private string _L4;
        [DataMember]
        public string L4
        {
            get { return _L4; }
            set { _L4 = value; RaisePropertyChanged("L4"); }
        }
        private string _L4Key;
        [DataMember]
        public string L4Key
        {
            get { return _L4Key; }
            set { _L4Key = value; RaisePropertyChanged("L4Key"); }
        }
        private Dictionary<string, string> _L4List;
        [DataMember]
        public Dictionary<string, string> L4List
        {
            get { return _L4List; }
            set { _L4List = value; RaisePropertyChanged("L4List"); }
        }
        private string _L4Value;
        [DataMember]
        public string L4Value
        {
            get { return _L4Value; }
            set { _L4Value = value; RaisePropertyChanged("L4Value"); }
        }
        private string _L5;
        [DataMember]
        public string L5
        {
            get { return _L5; }
            set { _L5 = value; RaisePropertyChanged("L5"); }
        }
        private string _L5Key;
        [DataMember]
        public string L5Key
        {
            get { return _L5Key; }
            set { _L5Key = value; RaisePropertyChanged("L5Key"); }
        }
        private Dictionary<string, string> _L5List;
        [DataMember]
        public Dictionary<string, string> L5List
        {
            get { return _L5List; }
            set { _L5List = value; RaisePropertyChanged("L5List"); }
        }
        private string _L5Value;
        [DataMember]
        public string L5Value
        {
            get { return _L5Value; }
            set { _L5Value = value; RaisePropertyChanged("L5Value"); }
        }
        private string _L6;
        [DataMember]
        public string L6
        {
            get { return _L6; }
            set { _L6 = value; RaisePropertyChanged("L6"); }
        }
        private string _L6Key;
        [DataMember]
        public string L6Key
        {
            get { return _L6Key; }
            set { _L6Key = value; RaisePropertyChanged("L6Key"); }
        }
        private Dictionary<string, string> _L6List;
        [DataMember]
        public Dictionary<string, string> L6List
        {
            get { return _L6List; }
            set { _L6List = value; RaisePropertyChanged("L6List"); }
        }
        private string _L6Value;
        [DataMember]
        public string L6Value
        {
            get { return _L6Value; }
            set { _L6Value = value; RaisePropertyChanged("L6Value"); }
        }
        private string _L7;
        [DataMember]
        public string L7
        {
            get { return _L7; }
            set { _L7 = value; RaisePropertyChanged("L7"); }
        }
        private string _L7Key;
        [DataMember]
        public string L7Key
        {
            get { return _L7Key; }
            set { _L7Key = value; RaisePropertyChanged("L7Key"); }
        }
        private Dictionary<string, string> _L7List;
        [DataMember]
        public Dictionary<string, string> L7List
        {
            get { return _L7List; }
            set { _L7List = value; RaisePropertyChanged("L7List"); }
        }
        private string _L7Value;
        [DataMember]
        public string L7Value
        {
            get { return _L7Value; }
            set { _L7Value = value; RaisePropertyChanged("L7Value"); }
        }
        private string _L8;
        [DataMember]
        public string L8
        {
            get { return _L8; }
            set { _L8 = value; RaisePropertyChanged("L8"); }
        }
        private string _L8Key;
        [DataMember]
        public string L8Key
        {
            get { return _L8Key; }
            set { _L8Key = value; RaisePropertyChanged("L8Key"); }
        }
        private Dictionary<string, string> _L8List;
        [DataMember]
        public Dictionary<string, string> L8List
        {
            get { return _L8List; }
            set { _L8List = value; RaisePropertyChanged("L8List"); }
        }
        private string _L8Value;
        [DataMember]
        public string L8Value
        {
            get { return _L8Value; }
            set { _L8Value = value; RaisePropertyChanged("L8Value"); }
        }
        /// <summary>
        /// L9 opens the last column block; its four members are followed only by ZJ.
        /// </summary>
        private string _L9;
        [DataMember]
        public string L9
        {
            get { return _L9; }
            set { _L9 = value; RaisePropertyChanged("L9"); }
        }
        private string _L9Key;
        [DataMember]
        public string L9Key
        {
            get { return _L9Key; }
            set { _L9Key = value; RaisePropertyChanged("L9Key"); }
        }
        private Dictionary<string, string> _L9List;
        [DataMember]
        public Dictionary<string, string> L9List
        {
            get { return _L9List; }
            set { _L9List = value; RaisePropertyChanged("L9List"); }
        }
        /// <summary>
        /// L9Value ends the column members; like every L{n}Value, nothing here derives it from
        /// L9Key or L9List.
        /// </summary>
        private string _L9Value;
        [DataMember]
        public string L9Value
        {
            get { return _L9Value; }
            set { _L9Value = value; RaisePropertyChanged("L9Value"); }
        }
        /// <summary>
        /// ZJ is declared last because 'Z' (0x5A) sorts after 'L' (0x4C), so it is also the last
        /// member DataContractSerializer writes for this class.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
