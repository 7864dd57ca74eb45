/*
 * Bundles many separate lists of row entities, plus three single entities, into one data-contract
 * object, so that a whole set of report tables can go through one serialization call. Each member
 * is a plain property over a private field. The getter returns the field, and the setter stores
 * whatever reference it is given, with no copying, validation or cross-checking between members.
 * Nothing initializes the fields, so a new instance, or one read from a payload that omits a
 * member, holds null there. Callers fill or read the members independently, and the class requires
 * no particular order of calls.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 保存企业所得税年度纳税申报表实体类
    /// </summary>
    [DataContract]
    public class SaveAnnualIncomeTaxReportEntity : BaseEntity
    {
        /// <summary>
        /// The private fields have no DataMember attribute, so only the public properties take part
        /// in the contract. Each member goes on the wire under its property name exactly as
        /// spelled, not under the field name. Renaming a property changes its serialized name, and
        /// payloads that still use the old name will leave the renamed member null when read.
        /// </summary>
        private List<SB_SDSNBA000000BTEntity> sB_SDSNBA000000BTList;
        /// <summary>
        /// No Order or Name is given on any member. DataContractSerializer therefore writes the
        /// inherited BaseEntity members first, then this class's members sorted by ordinal string
        /// comparison of their names rather than by declaration order. For example,
        /// listSB_SDSNBA000000BT sorts before listSB_SDSNBA000000MX1 because 'B' comes before 'M',
        /// which matches the source order here. Several later members are written far from where
        /// they are declared.
        /// </summary>
        [DataMember]
        public List<SB_SDSNBA000000BTEntity> listSB_SDSNBA000000BT
        {
            // Returns the stored reference itself, so adding to or removing from the returned list
            // changes what this object holds. If nothing was assigned, the result is null and must
            // be checked before enumerating.
            get { return sB_SDSNBA000000BTList; }
            // Stores the given reference as is. Assigning null clears the member. With the default
            // EmitDefaultValue, a null list is still written as a nil element rather than left
            // out, while an empty list is written as an element with no items.
            set { sB_SDSNBA000000BTList = value; }
        }

        /// <summary>
        /// The MX1 and MX2 lists have element types of their own and are separate members. This
        /// class does not pair their entries with the BT list above or check that their counts
        /// agree.
        /// </summary>
        private List<SB_SDSNBA000000MX1Entity> sB_SDSNBA000000MX1List;
        [DataMember]
        public List<SB_SDSNBA000000MX1Entity> listSB_SDSNBA000000MX1
        {
            get { return sB_SDSNBA000000MX1List; }
            set { sB_SDSNBA000000MX1List = value; }
        }

        private List<SB_SDSNBA000000MX2Entity> sB_SDSNBA000000MX2List;
        [DataMember]
        public List<SB_SDSNBA000000MX2Entity> listSB_SDSNBA000000MX2
        {
            get { return sB_SDSNBA000000MX2List; }
            set { sB_SDSNBA000000MX2List = value; }
        }

        /// <summary>
        /// Like every list here, this one can be null, empty or hold any number of rows. Nothing in
        /// this class limits a list to a single row or rejects duplicate entries.
        /// </summary>
        private List<SB_SDSNBA100000Entity> sB_SDSNBA100000List;
        [DataMember]
        public List<SB_SDSNBA100000Entity> listSB_SDSNBA100000
        {
            get { return sB_SDSNBA100000List; }
            set { sB_SDSNBA100000List = value; }
        }

        private List<SB_SDSNBA101010Entity> sB_SDSNBA101010List;
        [DataMember]
        public List<SB_SDSNBA101010Entity> listSB_SDSNBA101010
        {
            get { return sB_SDSNBA101010List; }
            set { sB_SDSNBA101010List = value; }
        }
        private List<SB_SDSNBA101020Entity> sB_SDSNBA101020List;
        [DataMember]
        public List<SB_SDSNBA101020Entity> listSB_SDSNBA101020
        {
            get { return sB_SDSNBA101020List; }
            set { sB_SDSNBA101020List = value; }
        }

        private List<SB_SDSNBA102010Entity> sB_SDSNBA102010List;
        [DataMember]
        public List<SB_SDSNBA102010Entity> listSB_SDSNBA102010
        {
            get { return sB_SDSNBA102010List; }
            set { sB_SDSNBA102010List = value; }
        }
        private List<SB_SDSNBA102020Entity> sB_SDSNBA102020List;
        [DataMember]
        public List<SB_SDSNBA102020Entity> listSB_SDSNBA102020
        {
            get { return sB_SDSNBA102020List; }
            set { sB_SDSNBA102020List = value; }
        }

        private List<SB_SDSNBA103000Entity> sB_SDSNBA103000List;
        [DataMember]
        public List<SB_SDSNBA103000Entity> listSB_SDSNBA103000
        {
            get { return sB_SDSNBA103000List; }
            set { sB_SDSNBA103000List = value; }
        }
        private List<SB_SDSNBA104000Entity> sB_SDSNBA104000List;
        [DataMember]
        public List<SB_SDSNBA104000Entity> listSB_SDSNBA104000
        {
            get { return sB_SDSNBA104000List; }
            set { sB_SDSNBA104000List = value; }
        }

        private List<SB_SDSNBA105000Entity> sB_SDSNBA105000List;
        [DataMember]
        public List<SB_SDSNBA105000Entity> listSB_SDSNBA105000
        {
            get { return sB_SDSNBA105000List; }
            set { sB_SDSNBA105000List = value; }
        }
        private List<SB_SDSNBA105010Entity> sB_SDSNBA105010List;
        [DataMember]
        public List<SB_SDSNBA105010Entity> listSB_SDSNBA105010
        {
            get { return sB_SDSNBA105010List; }
            set { sB_SDSNBA105010List = value; }
        }
        private List<SB_SDSNBA105020Entity> sB_SDSNBA105020List;
        [DataMember]
        public List<SB_SDSNBA105020Entity> listSB_SDSNBA105020
        {
            get { return sB_SDSNBA105020List; }
            set { sB_SDSNBA105020List = value; }
        }
        private List<SB_SDSNBA105030Entity> sB_SDSNBA105030List;
        [DataMember]
        public List<SB_SDSNBA105030Entity> listSB_SDSNBA105030
        {
            get { return sB_SDSNBA105030List; }
            set { sB_SDSNBA105030List = value; }
        }
        private List<SB_SDSNBA105040Entity> sB_SDSNBA105040List;
        [DataMember]
        public List<SB_SDSNBA105040Entity> listSB_SDSNBA105040
        {
            get { return sB_SDSNBA105040List; }
            set { sB_SDSNBA105040List = value; }
        }
        private List<SB_SDSNBA105050Entity> sB_SDSNBA105050List;
        [DataMember]
        public List<SB_SDSNBA105050Entity> listSB_SDSNBA105050
        {
            get { return sB_SDSNBA105050List; }
            set { sB_SDSNBA105050List = value; }
        }
        private List<SB_SDSNBA105060Entity> sB_SDSNBA105060List;
        [DataMember]
        public List<SB_SDSNBA105060Entity> listSB_SDSNBA105060
        {
            get { return sB_SDSNBA105060List; }
            set { sB_SDSNBA105060List = value; }
        }
        private List<SB_SDSNBA105070Entity> sB_SDSNBA105070List;
        [DataMember]
        public List<SB_SDSNBA105070Entity> listSB_SDSNBA105070
        {
            get { return sB_SDSNBA105070List; }
            set { sB_SDSNBA105070List = value; }
        }
        /// <summary>
        /// This MX list sits beside the 105070 list but uses its own element type. Its rows are not
        /// attached to rows of the preceding list by anything in this class.
        /// </summary>
        private List<SB_SDSNBA105070MXEntity> sB_SDSNBA105070MXList;
        [DataMember]
        public List<SB_SDSNBA105070MXEntity> listSB_SDSNBA105070MX
        {
            get { return sB_SDSNBA105070MXList; }
            set { sB_SDSNBA105070MXList = value; }
        }
        private List<SB_SDSNBA105080Entity> sB_SDSNBA105080List;
        [DataMember]
        public List<SB_SDSNBA105080Entity> listSB_SDSNBA105080
        {
            get { return sB_SDSNBA105080List; }
            set { sB_SDSNBA105080List = value; }
        }
        /// <summary>
        /// Both the element type and the property name carry 2016 right after SB_, where the
        /// neighbouring members have SDSNBA. In ordinal comparison '2' sorts before 'S', so
        /// DataContractSerializer writes this member ahead of every listSB_SDSNBA member, not
        /// between 105080 and 105090 where it is declared.
        /// </summary>
        private List<SB_2016SDSNBA105081Entity> sB_2016SDSNBA105081List;
        [DataMember]
        public List<SB_2016SDSNBA105081Entity> listSB_2016SDSNBA105081
        {
            get { return sB_2016SDSNBA105081List; }
            set { sB_2016SDSNBA105081List = value; }
        }
        private List<SB_SDSNBA105090Entity> sB_SDSNBA105090List;
        [DataMember]
        public List<SB_SDSNBA105090Entity> listSB_SDSNBA105090
        {
            get { return sB_SDSNBA105090List; }
            set { sB_SDSNBA105090List = value; }
        }
        /// <summary>
        /// The five 105091 MX lists each have a distinct element type, so rows cannot be moved from
        /// one list to another without conversion. Each list is serialized and null-checked on its
        /// own.
        /// </summary>
        private List<SB_SDSNBA105091MX1Entity> sB_SDSNBA105091MX1List;
        [DataMember]
        public List<SB_SDSNBA105091MX1Entity> listSB_SDSNBA105091MX1
        {
            get { return sB_SDSNBA105091MX1List; }
            set { sB_SDSNBA105091MX1List = value; }
        }
        private List<SB_SDSNBA105091MX2Entity> sB_SDSNBA105091MX2List;
        [DataMember]
        public List<SB_SDSNBA105091MX2Entity> listSB_SDSNBA105091MX2
        {
            get { return sB_SDSNBA105091MX2List; }
            set { sB_SDSNBA105091MX2List = value; }
        }
        private List<SB_SDSNBA105091MX3Entity> sB_SDSNBA105091MX3List;
        [DataMember]
        public List<SB_SDSNBA105091MX3Entity> listSB_SDSNBA105091MX3
        {
            get { return sB_SDSNBA105091MX3List; }
            set { sB_SDSNBA105091MX3List = value; }
        }
        private List<SB_SDSNBA105091MX4Entity> sB_SDSNBA105091MX4List;
        [DataMember]
        public List<SB_SDSNBA105091MX4Entity> listSB_SDSNBA105091MX4
        {
            get { return sB_SDSNBA105091MX4List; }
            set { sB_SDSNBA105091MX4List = value; }
        }
        private List<SB_SDSNBA105091MX5Entity> sB_SDSNBA105091MX5List;
        [DataMember]
        public List<SB_SDSNBA105091MX5Entity> listSB_SDSNBA105091MX5
        {
            get { return sB_SDSNBA105091MX5List; }
            set { sB_SDSNBA105091MX5List = value; }
        }
        private List<SB_SDSNBA105100Entity> sB_SDSNBA105100List;
        [DataMember]
        public List<SB_SDSNBA105100Entity> listSB_SDSNBA105100
        {
            get { return sB_SDSNBA105100List; }
            set { sB_SDSNBA105100List = value; }
        }
        private List<SB_SDSNBA105110Entity> sB_SDSNBA105110List;
        [DataMember]
        public List<SB_SDSNBA105110Entity> listSB_SDSNBA105110
        {
            get { return sB_SDSNBA105110List; }
            set { sB_SDSNBA105110List = value; }
        }
        private List<SB_SDSNBA105120Entity> sB_SDSNBA105120List;
        [DataMember]
        public List<SB_SDSNBA105120Entity> listSB_SDSNBA105120
        {
            get { return sB_SDSNBA105120List; }
            set { sB_SDSNBA105120List = value; }
        }
        /// <summary>
        /// The getter never creates a list on demand. Code that appends to this member must first
        /// assign a list, or the call will throw on a null reference.
        /// </summary>
        private List<SB_SDSNBA106000Entity> sB_SDSNBA106000List;
        [DataMember]
        public List<SB_SDSNBA106000Entity> listSB_SDSNBA106000
        {
            get { return sB_SDSNBA106000List; }
            set { sB_SDSNBA106000List = value; }
        }
        private List<SB_SDSNBA107010Entity> sB_SDSNBA107010List;
        [DataMember]
        public List<SB_SDSNBA107010Entity> listSB_SDSNBA107010
        {
            get { return sB_SDSNBA107010List; }
            set { sB_SDSNBA107010List = value; }
        }
        private List<SB_SDSNBA107011Entity> sB_SDSNBA107011List;
        [DataMember]
        public List<SB_SDSNBA107011Entity> listSB_SDSNBA107011
        {
            get { return sB_SDSNBA107011List; }
            set { sB_SDSNBA107011List = value; }
        }
        private List<SB_SDSNBA107012Entity> sB_SDSNBA107012List;
        [DataMember]
        public List<SB_SDSNBA107012Entity> listSB_SDSNBA107012
        {
            get { return sB_SDSNBA107012List; }
            set { sB_SDSNBA107012List = value; }
        }
        private List<SB_SDSNBA107013Entity> sB_SDSNBA107013List;
        [DataMember]
        public List<SB_SDSNBA107013Entity> listSB_SDSNBA107013
        {
            get { return sB_SDSNBA107013List; }
            set { sB_SDSNBA107013List = value; }
        }
        private List<SB_SDSNBA107014Entity> sB_SDSNBA107014List;
        [DataMember]
        public List<SB_SDSNBA107014Entity> listSB_SDSNBA107014
        {
            get { return sB_SDSNBA107014List; }
            set { sB_SDSNBA107014List = value; }
        }
        private List<SB_SDSNBA107020Entity> sB_SDSNBA107020List;
        [DataMember]
        public List<SB_SDSNBA107020Entity> listSB_SDSNBA107020
        {
            get { return sB_SDSNBA107020List; }
            set { sB_SDSNBA107020List = value; }
        }
        private List<SB_SDSNBA107030Entity> sB_SDSNBA107030List;
        [DataMember]
        public List<SB_SDSNBA107030Entity> listSB_SDSNBA107030
        {
            get { return sB_SDSNBA107030List; }
            set { sB_SDSNBA107030List = value; }
        }
        private List<SB_SDSNBA107040Entity> sB_SDSNBA107040List;
        [DataMember]
        public List<SB_SDSNBA107040Entity> listSB_SDSNBA107040
        {
            get { return sB_SDSNBA107040List; }
            set { sB_SDSNBA107040List = value; }
        }
        /// <summary>
        /// The BT and MX lists for 107041 are independent members with different element types.
        /// Keeping their contents consistent is left to the code that fills them.
        /// </summary>
        private List<SB_SDSNBA107041BTEntity> sB_SDSNBA107041BTList;
        [DataMember]
        public List<SB_SDSNBA107041BTEntity> listSB_SDSNBA107041BT
        {
            get { return sB_SDSNBA107041BTList; }
            set { sB_SDSNBA107041BTList = value; }
        }
        private List<SB_SDSNBA107041MXEntity> sB_SDSNBA107041MXList;
        [DataMember]
        public List<SB_SDSNBA107041MXEntity> listSB_SDSNBA107041MX
        {
            get { return sB_SDSNBA107041MXList; }
            set { sB_SDSNBA107041MXList = value; }
        }
        /// <summary>
        /// Same arrangement as the 107041 pair above. The BT list and the MX list are assigned and
        /// serialized separately.
        /// </summary>
        private List<SB_SDSNBA107042BTEntity> sB_SDSNBA107042BTList;
        [DataMember]
        public List<SB_SDSNBA107042BTEntity> listSB_SDSNBA107042BT
        {
            get { return sB_SDSNBA107042BTList; }
            set { sB_SDSNBA107042BTList = value; }
        }
        private List<SB_SDSNBA107042MXEntity> sB_SDSNBA107042MXList;
        [DataMember]
        public List<SB_SDSNBA107042MXEntity> listSB_SDSNBA107042MX
        {
            get { return sB_SDSNBA107042MXList; }
            set { sB_SDSNBA107042MXList = value; }
        }
        private List<SB_SDSNBA107050Entity> sB_SDSNBA107050List;
        [DataMember]
        public List<SB_SDSNBA107050Entity> listSB_SDSNBA107050
        {
            get { return sB_SDSNBA107050List; }
            set { sB_SDSNBA107050List = value; }
        }
        private List<SB_SDSNBA108000Entity> sB_SDSNBA108000List;
        [DataMember]
        public List<SB_SDSNBA108000Entity> listSB_SDSNBA108000
        {
            get { return sB_SDSNBA108000List; }
            set { sB_SDSNBA108000List = value; }
        }
        private List<SB_SDSNBA108010Entity> sB_SDSNBA108010List;
        [DataMember]
        public List<SB_SDSNBA108010Entity> listSB_SDSNBA108010
        {
            get { return sB_SDSNBA108010List; }
            set { sB_SDSNBA108010List = value; }
        }
        private List<SB_SDSNBA108020Entity> sB_SDSNBA108020List;
        [DataMember]
        public List<SB_SDSNBA108020Entity> listSB_SDSNBA108020
        {
            get { return sB_SDSNBA108020List; }
            set { sB_SDSNBA108020List = value; }
        }
        private List<SB_SDSNBA108030Entity> sB_SDSNBA108030List;
        [DataMember]
        public List<SB_SDSNBA108030Entity> listSB_SDSNBA108030
        {
            get { return sB_SDSNBA108030List; }
            set { sB_SDSNBA108030List = value; }
        }
        private List<SB_SDSNBA109000Entity> sB_SDSNBA109000List;
        [DataMember]
        public List<SB_SDSNBA109000Entity> listSB_SDSNBA109000
        {
            get { return sB_SDSNBA109000List; }
            set { sB_SDSNBA109000List = value; }
        }
        /// <summary>
        /// The 109010 BT and MX lists are the last pair of this kind before the CZ-prefixed
        /// members. Under ordinal sorting, "listSB_SDSNBA1…" names come before "listSB_SDSNBA_CZ…"
        /// names because digits precede '_'.
        /// </summary>
        private List<SB_SDSNBA109010BTEntity> sB_SDSNBA109010BTList;
        [DataMember]
        public List<SB_SDSNBA109010BTEntity> listSB_SDSNBA109010BT
        {
            get { return sB_SDSNBA109010BTList; }
            set { sB_SDSNBA109010BTList = value; }
        }
        private List<SB_SDSNBA109010MXEntity> sB_SDSNBA109010MXList;
        [DataMember]
        public List<SB_SDSNBA109010MXEntity> listSB_SDSNBA109010MX
        {
            get { return sB_SDSNBA109010MXList; }
            set { sB_SDSNBA109010MXList = value; }
        }
        /// <summary>
        /// The members from here down to the ZWCZ lists share the SB_SDSNBA_CZ_ prefix. Their
        /// serialized order follows the text after that prefix, so for example GQSG members come
        /// before QYFL and ZCSG members.
        /// </summary>
        private List<SB_SDSNBA_CZ_CLBGEntity> sB_SDSNBA_CZ_CLBGList;
        [DataMember]
        public List<SB_SDSNBA_CZ_CLBGEntity> listSB_SDSNBA_CZ_CLBG
        {
            get { return sB_SDSNBA_CZ_CLBGList; }
            set { sB_SDSNBA_CZ_CLBGList = value; }
        }
        private List<SB_SDSNBA_CZ_GQSG_BTEntity> sB_SDSNBA_CZ_GQSG_BTList;
        [DataMember]
        public List<SB_SDSNBA_CZ_GQSG_BTEntity> listSB_SDSNBA_CZ_GQSG_BT
        {
            get { return sB_SDSNBA_CZ_GQSG_BTList; }
            set { sB_SDSNBA_CZ_GQSG_BTList = value; }
        }
        /// <summary>
        /// This list and the next both hold SB_SDSNBA_CZ_GQSG_GQSGEntity rows, so an element of one
        /// can be put into the other without conversion. Only the property names tell them apart.
        /// "…GQSG_GQSG" sorts before "…GQSG_GQSG1" because the shorter name is a prefix of the
        /// longer one.
        /// </summary>
        private List<SB_SDSNBA_CZ_GQSG_GQSGEntity> sB_SDSNBA_CZ_GQSG_GQSGList;
        [DataMember]
        public List<SB_SDSNBA_CZ_GQSG_GQSGEntity> listSB_SDSNBA_CZ_GQSG_GQSG
        {
            get { return sB_SDSNBA_CZ_GQSG_GQSGList; }
            set { sB_SDSNBA_CZ_GQSG_GQSGList = value; }
        }
        /// <summary>
        /// Shares its element type with the list above. The two lists are assigned separately, and
        /// a single list object could be assigned to both, in which case changes through one
        /// property appear through the other.
        /// </summary>
        private List<SB_SDSNBA_CZ_GQSG_GQSGEntity> sB_SDSNBA_CZ_GQSG_GQSG1List;
        [DataMember]
        public List<SB_SDSNBA_CZ_GQSG_GQSGEntity> listSB_SDSNBA_CZ_GQSG_GQSG1
        {
            get { return sB_SDSNBA_CZ_GQSG_GQSG1List; }
            set { sB_SDSNBA_CZ_GQSG_GQSG1List = value; }
        }
        private List<SB_SDSNBA_CZ_GQSG_GQZCEntity> sB_SDSNBA_CZ_GQSG_GQZCList;
        [DataMember]
        public List<SB_SDSNBA_CZ_GQSG_GQZCEntity> listSB_SDSNBA_CZ_GQSG_GQZC
        {
            get { return sB_SDSNBA_CZ_GQSG_GQZCList; }
            set { sB_SDSNBA_CZ_GQSG_GQZCList = value; }
        }
        private List<SB_SDSNBA_CZ_GQSG_XMMXEntity> sB_SDSNBA_CZ_GQSG_XMMXList;
        [DataMember]
        public List<SB_SDSNBA_CZ_GQSG_XMMXEntity> listSB_SDSNBA_CZ_GQSG_XMMX
        {
            get { return sB_SDSNBA_CZ_GQSG_XMMXList; }
            set { sB_SDSNBA_CZ_GQSG_XMMXList = value; }
        }
        /// <summary>
        /// The property name starts with listSSB, with a doubled S, while its field is named
        /// sB_SDSNBA_CZ_GQSG_ZRList, and the serialized name is the property spelling. At the sixth
        /// character 'B' sorts before 'S', so every "listSB_…" member is written before this one,
        /// and it comes after the GQSG group it is declared in.
        /// </summary>
        private List<SB_SDSNBA_CZ_GQSG_ZREntity> sB_SDSNBA_CZ_GQSG_ZRList;
        [DataMember]
        public List<SB_SDSNBA_CZ_GQSG_ZREntity> listSSB_SDSNBA_CZ_GQSG_ZR
        {
            get { return sB_SDSNBA_CZ_GQSG_ZRList; }
            set { sB_SDSNBA_CZ_GQSG_ZRList = value; }
        }
        /// <summary>
        /// The QYFL members come before the QYHB members in both the source and ordinal order,
        /// since 'F' sorts before 'H'. BT here is one list among five, not a single header object.
        /// </summary>
        private List<SB_SDSNBA_CZ_QYFL_BFLEntity> sB_SDSNBA_CZ_QYFL_BFLList;
        [DataMember]
        public List<SB_SDSNBA_CZ_QYFL_BFLEntity> listSB_SDSNBA_CZ_QYFL_BFL
        {
            get { return sB_SDSNBA_CZ_QYFL_BFLList; }
            set { sB_SDSNBA_CZ_QYFL_BFLList = value; }
        }
        private List<SB_SDSNBA_CZ_QYFL_BTEntity> sB_SDSNBA_CZ_QYFL_BTList;
        [DataMember]
        public List<SB_SDSNBA_CZ_QYFL_BTEntity> listSB_SDSNBA_CZ_QYFL_BT
        {
            get { return sB_SDSNBA_CZ_QYFL_BTList; }
            set { sB_SDSNBA_CZ_QYFL_BTList = value; }
        }
        private List<SB_SDSNBA_CZ_QYFL_FLXXEntity> sB_SDSNBA_CZ_QYFL_FLXXList;
        [DataMember]
        public List<SB_SDSNBA_CZ_QYFL_FLXXEntity> listSB_SDSNBA_CZ_QYFL_FLXX
        {
            get { return sB_SDSNBA_CZ_QYFL_FLXXList; }
            set { sB_SDSNBA_CZ_QYFL_FLXXList = value; }
        }
        private List<SB_SDSNBA_CZ_QYFL_GDXXEntity> sB_SDSNBA_CZ_QYFL_GDXXList;
        [DataMember]
        public List<SB_SDSNBA_CZ_QYFL_GDXXEntity> listSB_SDSNBA_CZ_QYFL_GDXX
        {
            get { return sB_SDSNBA_CZ_QYFL_GDXXList; }
            set { sB_SDSNBA_CZ_QYFL_GDXXList = value; }
        }
        private List<SB_SDSNBA_CZ_QYFL_QYXXEntity> sB_SDSNBA_CZ_QYFL_QYXXList;
        [DataMember]
        public List<SB_SDSNBA_CZ_QYFL_QYXXEntity> listSB_SDSNBA_CZ_QYFL_QYXX
        {
            get { return sB_SDSNBA_CZ_QYFL_QYXXList; }
            set { sB_SDSNBA_CZ_QYFL_QYXXList = value; }
        }
        private List<SB_SDSNBA_CZ_QYHB_BTEntity> sB_SDSNBA_CZ_QYHB_BTList;
        [DataMember]
        public List<SB_SDSNBA_CZ_QYHB_BTEntity> listSB_SDSNBA_CZ_QYHB_BT
        {
            get { return sB_SDSNBA_CZ_QYHB_BTList; }
            set { sB_SDSNBA_CZ_QYHB_BTList = value; }
        }
        private List<SB_SDSNBA_CZ_QYHB_GDXXEntity> sB_SDSNBA_CZ_QYHB_GDXXList;
        [DataMember]
        public List<SB_SDSNBA_CZ_QYHB_GDXXEntity> listSB_SDSNBA_CZ_QYHB_GDXX
        {
            get { return sB_SDSNBA_CZ_QYHB_GDXXList; }
            set { sB_SDSNBA_CZ_QYHB_GDXXList = value; }
        }
        private List<SB_SDSNBA_CZ_QYHB_GQZCEntity> sB_SDSNBA_CZ_QYHB_GQZCList;
        [DataMember]
        public List<SB_SDSNBA_CZ_QYHB_GQZCEntity> listSB_SDSNBA_CZ_QYHB_GQZC
        {
            get { return sB_SDSNBA_CZ_QYHB_GQZCList; }
            set { sB_SDSNBA_CZ_QYHB_GQZCList = value; }
        }
        private List<SB_SDSNBA_CZ_QYHB_QYXXEntity> sB_SDSNBA_CZ_QYHB_QYXXList;
        [DataMember]
        public List<SB_SDSNBA_CZ_QYHB_QYXXEntity> listSB_SDSNBA_CZ_QYHB_QYXX
        {
            get { return sB_SDSNBA_CZ_QYHB_QYXXList; }
            set { sB_SDSNBA_CZ_QYHB_QYXXList = value; }
        }
        /// <summary>
        /// TZMXB stands alone between the QYHB and ZCHZ groups. Its element type is used by no
        /// other member of this class.
        /// </summary>
        private List<SB_SDSNBA_CZ_TZMXBEntity> sB_SDSNBA_CZ_TZMXBList;
        [DataMember]
        public List<SB_SDSNBA_CZ_TZMXBEntity> listSB_SDSNBA_CZ_TZMXB
        {
            get { return sB_SDSNBA_CZ_TZMXBList; }
            set { sB_SDSNBA_CZ_TZMXBList = value; }
        }
        private List<SB_SDSNBA_CZ_ZCHZ_BTEntity> sB_SDSNBA_CZ_ZCHZ_BTList;
        [DataMember]
        public List<SB_SDSNBA_CZ_ZCHZ_BTEntity> listSB_SDSNBA_CZ_ZCHZ_BT
        {
            get { return sB_SDSNBA_CZ_ZCHZ_BTList; }
            set { sB_SDSNBA_CZ_ZCHZ_BTList = value; }
        }
        private List<SB_SDSNBA_CZ_ZCHZ_GXEntity> sB_SDSNBA_CZ_ZCHZ_GXList;
        [DataMember]
        public List<SB_SDSNBA_CZ_ZCHZ_GXEntity> listSB_SDSNBA_CZ_ZCHZ_GX
        {
            get { return sB_SDSNBA_CZ_ZCHZ_GXList; }
            set { sB_SDSNBA_CZ_ZCHZ_GXList = value; }
        }
        private List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity> sB_SDSNBA_CZ_ZCHZ_KJCLList;
        [DataMember]
        public List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity> listSB_SDSNBA_CZ_ZCHZ_KJCL
        {
            get { return sB_SDSNBA_CZ_ZCHZ_KJCLList; }
            set { sB_SDSNBA_CZ_ZCHZ_KJCLList = value; }
        }
        private List<SB_SDSNBA_CZ_ZCSG_BTEntity> sB_SDSNBA_CZ_ZCSG_BTList;
        [DataMember]
        public List<SB_SDSNBA_CZ_ZCSG_BTEntity> listSB_SDSNBA_CZ_ZCSG_BT
        {
            get { return sB_SDSNBA_CZ_ZCSG_BTList; }
            set { sB_SDSNBA_CZ_ZCSG_BTList = value; }
        }
        private List<SB_SDSNBA_CZ_ZCSG_MXEntity> sB_SDSNBA_CZ_ZCSG_MXList;
        [DataMember]
        public List<SB_SDSNBA_CZ_ZCSG_MXEntity> listSB_SDSNBA_CZ_ZCSG_MX
        {
            get { return sB_SDSNBA_CZ_ZCSG_MXList; }
            set { sB_SDSNBA_CZ_ZCSG_MXList = value; }
        }
        /// <summary>
        /// The SR list and the SR1 list below both use SB_SDSNBA_CZ_ZCSG_SREntity. They differ only
        /// in name, and nothing here divides rows between them.
        /// </summary>
        private List<SB_SDSNBA_CZ_ZCSG_SREntity> sB_SDSNBA_CZ_ZCSG_SRList;
        [DataMember]
        public List<SB_SDSNBA_CZ_ZCSG_SREntity> listSB_SDSNBA_CZ_ZCSG_SR
        {
            get { return sB_SDSNBA_CZ_ZCSG_SRList; }
            set { sB_SDSNBA_CZ_ZCSG_SRList = value; }
        }
        /// <summary>
        /// As with the GQSG pair, "…SR" sorts before "…SR1", so the two lists are written next to
        /// each other in their declared order.
        /// </summary>
        private List<SB_SDSNBA_CZ_ZCSG_SREntity> sB_SDSNBA_CZ_ZCSG_SR1List;
        [DataMember]
        public List<SB_SDSNBA_CZ_ZCSG_SREntity> listSB_SDSNBA_CZ_ZCSG_SR1
        {
            get { return sB_SDSNBA_CZ_ZCSG_SR1List; }
            set { sB_SDSNBA_CZ_ZCSG_SR1List = value; }
        }
        private List<SB_SDSNBA_CZ_ZCSG_XMEntity> sB_SDSNBA_CZ_ZCSG_XMList;
        [DataMember]
        public List<SB_SDSNBA_CZ_ZCSG_XMEntity> listSB_SDSNBA_CZ_ZCSG_XM
        {
            get { return sB_SDSNBA_CZ_ZCSG_XMList; }
            set { sB_SDSNBA_CZ_ZCSG_XMList = value; }
        }
        private List<SB_SDSNBA_CZ_ZCSG_ZREntity> sB_SDSNBA_CZ_ZCSG_ZRList;
        [DataMember]
        public List<SB_SDSNBA_CZ_ZCSG_ZREntity> listSB_SDSNBA_CZ_ZCSG_ZR
        {
            get { return sB_SDSNBA_CZ_ZCSG_ZRList; }
            set { sB_SDSNBA_CZ_ZCSG_ZRList = value; }
        }
        private List<SB_SDSNBA_CZ_ZWCZ_BTEntity> sB_SDSNBA_CZ_ZWCZ_BTList;
        [DataMember]
        public List<SB_SDSNBA_CZ_ZWCZ_BTEntity> listSB_SDSNBA_CZ_ZWCZ_BT
        {
            get { return sB_SDSNBA_CZ_ZWCZ_BTList; }
            set { sB_SDSNBA_CZ_ZWCZ_BTList = value; }
        }
        private List<SB_SDSNBA_CZ_ZWCZ_MXEntity> sB_SDSNBA_CZ_ZWCZ_MXList;
        [DataMember]
        public List<SB_SDSNBA_CZ_ZWCZ_MXEntity> listSB_SDSNBA_CZ_ZWCZ_MX
        {
            get { return sB_SDSNBA_CZ_ZWCZ_MXList; }
            set { sB_SDSNBA_CZ_ZWCZ_MXList = value; }
        }
        /// <summary>
        /// The WQ element type is shared with the next member, whose field and property names end
        /// in ZQ.
        /// </summary>
        private List<SB_SDSNBA_CZ_ZWCZ_WQEntity> sB_SDSNBA_CZ_ZWCZ_WQList;
        [DataMember]
        public List<SB_SDSNBA_CZ_ZWCZ_WQEntity> listSB_SDSNBA_CZ_ZWCZ_WQ
        {
            get { return sB_SDSNBA_CZ_ZWCZ_WQList; }
            set { sB_SDSNBA_CZ_ZWCZ_WQList = value; }
        }
        /// <summary>
        /// The field ends in ZQList but holds SB_SDSNBA_CZ_ZWCZ_WQEntity rows, the same element
        /// type as the WQ list above. Its property is named listM_SB_SDSNBA_CZ_ZWCZ_ZQ. Because 'M'
        /// sorts before 'S', this member is written before every other list member of the class,
        /// directly after the BaseEntity members.
        /// </summary>
        private List<SB_SDSNBA_CZ_ZWCZ_WQEntity> sB_SDSNBA_CZ_ZWCZ_ZQList;
        [DataMember]
        public List<SB_SDSNBA_CZ_ZWCZ_WQEntity> listM_SB_SDSNBA_CZ_ZWCZ_ZQ
        {
            get { return sB_SDSNBA_CZ_ZWCZ_ZQList; }
            set { sB_SDSNBA_CZ_ZWCZ_ZQList = value; }
        }

        /// <summary>
        /// Unlike the lists, this member and the next two each hold a single entity. Their
        /// lowercase names start with "sb_", and 'l' sorts before 's', so all three are written
        /// after every list member.
        /// </summary>
        private SB_SDSNBABTEntity sB_SDSNBABTEntity;
        [DataMember]
        public SB_SDSNBABTEntity sb_sdsnbabtEntity
        {
            get { return sB_SDSNBABTEntity; }
            // Returns null until something is assigned. Code that reads header fields through this
            // property must check it first, just as it would for the lists.
            set { sB_SDSNBABTEntity = value; }
        }
        /// <summary>
        /// Holds one entity, not a list. This class does not copy any value from it into the rows
        /// of the lists or check it against them.
        /// </summary>
        private SB_SBJLBEntity sB_SBJLBEntity;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlbEntity
        {
            get { return sB_SBJLBEntity; }
            set { sB_SBJLBEntity = value; }
        }
        /// <summary>
        /// Same shape as the two single-entity members above. The three are assigned and serialized
        /// separately, and any of them may be null while lists are filled.
        /// </summary>
        private SB_SBZBEntity sB_SBZBEntity;
        [DataMember]
        public SB_SBZBEntity sb_sbzbEntity
        {
            get { return sB_SBZBEntity; }
            set { sB_SBZBEntity = value; }
        }
        /// <summary>
        /// This list and the next share an element type and differ in name only by a trailing 2.
        /// "…GJB" sorts before "…GJB2", so under ordinal order they are written in declared order.
        /// Both sort after the CZ members because 'Y' follows 'C'.
        /// </summary>
        private List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> sB_SDSNBA_YFXMKJKCYJKFFYQKGJBList;
        [DataMember]
        public List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB
        {
            get { return sB_SDSNBA_YFXMKJKCYJKFFYQKGJBList; }
            set { sB_SDSNBA_YFXMKJKCYJKFFYQKGJBList = value; }
        }
        /// <summary>
        /// A second list of the same row type as the one above. Assigning one list object to both
        /// properties would make them share their contents.
        /// </summary>
        private List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> sB_SDSNBA_YFXMKJKCYJKFFYQKGJB2List;
        [DataMember]
        public List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB2
        {
            get { return sB_SDSNBA_YFXMKJKCYJKFFYQKGJB2List; }
            set { sB_SDSNBA_YFXMKJKCYJKFFYQKGJB2List = value; }
        }
        /// <summary>
        /// The HZ lists are declared last but are written much earlier. In "listSB_SDSNBAHZ…"
        /// against "listSB_SDSNBA_…", 'H' (0x48) sorts before '_' (0x5F), so both HZ lists come
        /// before every CZ and YF list. Digits sort lower still, so the 000000 to 109010 lists come
        /// first.
        /// </summary>
        private List<SB_SDSNBAHZNSYBAYHXXQDBTEntity> sB_SDSNBAHZNSYBAYHXXQDBTList;
        [DataMember]
        public List<SB_SDSNBAHZNSYBAYHXXQDBTEntity> listSB_SDSNBAHZNSYBAYHXXQDBT
        {
            get { return sB_SDSNBAHZNSYBAYHXXQDBTList; }
            set { sB_SDSNBAHZNSYBAYHXXQDBTList = value; }
        }
        /// <summary>
        /// "…XXQD" is a prefix of "…XXQDBT", so this list sorts before the BT list above, the
        /// reverse of their declaration order. The two use different element types and are filled
        /// independently.
        /// </summary>
        private List<SB_SDSNBAHZNSYBAYHXXQDEntity> sB_SDSNBAHZNSYBAYHXXQDList;
        [DataMember]
        public List<SB_SDSNBAHZNSYBAYHXXQDEntity> listSB_SDSNBAHZNSYBAYHXXQD
        {
            get { return sB_SDSNBAHZNSYBAYHXXQDList; }
            // Assigning a new list replaces the reference this object holds. Any other code still
            // holding the old list keeps it unchanged, and later changes to that old list no
            // longer affect this object.
            set { sB_SDSNBAHZNSYBAYHXXQDList = value; }
        }
    }
}
