/*
 * Bundles every part of one report submission into a single serializable object so it can travel
 * as one DataContract message. Five members hold a single record each, and the rest hold lists of
 * row records. Unlike the row entities, its properties are plain pass-throughs over private fields
 * and raise no change notification. Nothing is allocated up front, so a new or deserialized
 * instance has null in every member the sender left unset, and consumers must test each member for
 * null before iterating. The getters hand back the stored reference itself, so adding to a
 * returned list changes this object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 保存增值税一般纳税人申报的实体类
    /// </summary>
    [DataContract]
    public class SaveVATGeneralTaxpayerReportEntity : BaseEntity
    {
        #region 成员变量
        /// <summary>
        /// Assigning a new SB_SBZBEntity here raises no notification, even though that type's own
        /// setters do, so anything bound to this wrapper is not told of the swap.
        /// </summary>
        private SB_SBZBEntity _sb_sbzbEntity;
        private SB_SBJLBEntity _sb_sbjlb;
        private SB_YBNSR_ZZSSBBTEntity _sb_ybnsr_zzssbbtEntity;
        private List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> _listSB_YBNSR_ZZSCPYGXCQKMXB;
        private List<SB_YBNSR_ZZSHGWSPZDKQDEntity> _listSB_YBNSR_ZZSHGWSPZDKQD;
        private List<SB_YBNSR_ZZSSBFB1Entity> _listSB_YBNSR_ZZSSBFB1;
        private List<SB_YBNSR_ZZSSBFB201Entity> _listSB_YBNSR_ZZSSBFB201;
        private List<SB_YBNSR_ZZSSBFB202Entity> _listSB_YBNSR_ZZSSBFB202;
        private List<SB_YBNSR_ZZSSBFB203Entity> _listSB_YBNSR_ZZSSBFB203;
        private List<SB_YBNSR_ZZSSBFB204Entity> _listSB_YBNSR_ZZSSBFB204;
        private List<SB_YBNSR_ZZSSBFB3Entity> _listSB_YBNSR_ZZSSBFB3;
        private List<SB_YBNSR_ZZSSBFB4Entity> _listSB_YBNSR_ZZSSBFB4;
        private List<SB_YBNSR_ZZSSBGDZCEntity> _listSB_YBNSR_ZZSSBGDZC;
        private List<SB_YBNSR_ZZSSBZBEntity> _listSB_YBNSR_ZZSSBZB;
        private List<SB_YBNSR_ZZSYNSEDJQD01Entity> _listSB_YBNSR_ZZSYNSEDJQD01;
        private List<SB_YBNSR_ZZSYNSEDJQD02Entity> _listSB_YBNSR_ZZSYNSEDJQD02;
        private List<SB_YBNSR_ZZSYSFPDKQDEntity> _listSB_YBNSR_ZZSYSFPDKQD;
        /// <summary>
        /// Element type is SB_YBNSR_BFCPXSTJBEntity, whose nullable XSSL and XSE values serialize
        /// as they are, nulls included, inside each list item.
        /// </summary>
        private List<SB_YBNSR_BFCPXSTJBEntity> _listSB_YBNSR_BFCPXSTJB;
        private List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> _listSB_YBNSR_ZZSJMSSBMXB_MX1;
        private List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> _listSB_YBNSR_ZZSJMSSBMXB_MX2;
        private List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> _listSB_YBNSR_ZZSJMSSBMXB_MX3;
        private List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> _listSB_YBNSR_ZZSDXQYFZJG_MX1;
        private List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> _listSB_YBNSR_ZZSDXQYFZJG_MX2;
        private List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> _listSB_YBNSR_ZZSHZNSQY_FZJGXX;
        /// <summary>
        /// One object, not a collection, sits beside the FZJGXX list on the line above, so a sender
        /// supplies at most one instance for this member.
        /// </summary>
        private SB_YBNSR_ZZSHZNSQY_ZJGXXEntity _sb_ybnsr_ZZSHZNSQY_ZJGXXEntity;
        /// <summary>
        /// These five fields use an upper-case _List prefix, unlike their neighbours; the field
        /// name is private, and only the property name reaches the wire.
        /// </summary>
        private List<SB_YBNSR_ZZSSBZZSYJSKBEntity> _ListSB_YBNSR_ZZSSBZZSYJSKBEntity;
        private List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> _ListSB_YBNSR_ZZSSBTLJSJJNSSBBEntity;
        private List<SB_YBNSR_ZZSSBFB5Entity> _ListSB_YBNSR_ZZSSBFB5Entity;
        private List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> _ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity;
        private List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> _ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity;
        private List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> _listSB_YBNSR_ZZS_DLQY_CDD_MX1;
        private List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> _listSB_YBNSR_ZZS_DLQY_CDD_MX2;
        private List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> _listSB_YBNSR_ZZS_DLQY_CDD_MX3;
        private List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> _listSB_YBNSR_ZZS_HKQY_XXCDD_MX1;
        private List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> _listSB_YBNSR_ZZS_HKQY_XXCDD_MX2;
        private List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> _listSB_YBNSR_ZZS_HZTYCDD_MX1;
        private List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> _listSB_YBNSR_ZZS_HZTYCDD_MX2;
        private List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> _listSB_YBNSR_ZZS_TLQY_XXCDD_MX1;
        private List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> _listSB_YBNSR_ZZS_TLQY_XXCDD_MX2;
        private List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> _listSB_YBNSR_ZZS_YZQY_XXCDD_MX1;
        private List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> _listSB_YBNSR_ZZS_YZQY_XXCDD_MX2;
        private SB_YBNSR_ZZS_DLQY_CDD_BTEntity _SB_YBNSR_ZZS_DLQY_CDD_BT;
        private List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> _ListSB_YBNSR_ZZS_HZNS_ZJGXXEntity;
        private List<SB_YBNSR_ZZS_NCPFB1Entity> _listSB_YBNSR_ZZS_NCPFB1Entity;
        private List<SB_YBNSR_ZZS_NCPFB2Entity> _listSB_YBNSR_ZZS_NCPFB2Entity;
        private List<SB_YBNSR_ZZS_NCPFB3Entity> _listSB_YBNSR_ZZS_NCPFB3Entity;
        private List<SB_YBNSR_ZZS_NCPFB4Entity> _listSB_YBNSR_ZZS_NCPFB4Entity;
        private List<SB_YBNSR_ZZS_NCPFB5Entity> _listSB_YBNSR_ZZS_NCPFB5Entity;
        /// <summary>
        /// Field and property are named for FPGJ while the row type is SB_YBNSR_ZZSGJBEntity, so
        /// search by type when tracing where these rows are filled.
        /// </summary>
        private List<SB_YBNSR_ZZSGJBEntity> _ListSB_YBNSR_ZZS_FPGJ;
        #endregion

        #region 公共属性

        /// <summary>
        /// 增值税纳税申报主表
        /// </summary>
        [DataMember]
        public SB_SBZBEntity sb_sbzbEntity
        {
            // Returns null until something assigns the header record, and the setter accepts null
            // as well, so no member of this class is guaranteed present.
            get { return _sb_sbzbEntity; }
            // Keeps the caller's instance rather than a copy, so later edits made through the
            // caller's reference show up here too.
            set { _sb_sbzbEntity = value; }
        }

        /// <summary>
        /// 申报记录表
        /// </summary>
        [DataMember]
        public SB_SBJLBEntity sb_sbjlb
        {
            // Serialized under the property name sb_sbjlb because DataMember sets no Name;
            // renaming the property changes the element name and breaks peers that still use the
            // old one.
            get { return _sb_sbjlb; }
            set { _sb_sbjlb = value; }
        }

        /// <summary>
        /// 增值税纳税申报表头
        /// </summary>
        [DataMember]
        public SB_YBNSR_ZZSSBBTEntity sb_ybnsr_zzssbbtEntity
        {
            // A single header record; reading or assigning it here raises no property-change
            // notification, unlike edits made on the record itself.
            get { return _sb_ybnsr_zzssbbtEntity; }
            set { _sb_ybnsr_zzssbbtEntity = value; }
        }

        /// <summary>
        /// No DataMember sets Order, so DataContractSerializer writes this class's members in
        /// alphabetical order of their names, and moving properties around in the source leaves the
        /// serialized layout unchanged.
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> listSB_YBNSR_ZZSCPYGXCQKMXB
        {
            // Like every list getter here, this returns the stored List itself, so calling Add on
            // the result changes this object's contents.
            get { return _listSB_YBNSR_ZZSCPYGXCQKMXB; }
            set { _listSB_YBNSR_ZZSCPYGXCQKMXB = value; }
        }

        /// <summary>
        /// 海关进口增值税专用缴款书抵扣清单
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSHGWSPZDKQDEntity> listSB_YBNSR_ZZSHGWSPZDKQD
        {
            // Null and empty differ on the wire: a null list is written as a nil element, while an
            // empty list is written as an element with no items.
            get { return _listSB_YBNSR_ZZSHGWSPZDKQD; }
            set { _listSB_YBNSR_ZZSHGWSPZDKQD = value; }
        }

        /// <summary>
        /// 主表附表1
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSSBFB1Entity> listSB_YBNSR_ZZSSBFB1
        {
            get { return _listSB_YBNSR_ZZSSBFB1; }
            set { _listSB_YBNSR_ZZSSBFB1 = value; }
        }

        /// <summary>
        /// 主表附表2-1
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSSBFB201Entity> listSB_YBNSR_ZZSSBFB201
        {
            // The four 2-x lists are independent members, and nothing here checks that their rows
            // share a key or a period with one another.
            get { return _listSB_YBNSR_ZZSSBFB201; }
            set { _listSB_YBNSR_ZZSSBFB201 = value; }
        }

        /// <summary>
        /// 主表附表2-2
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSSBFB202Entity> listSB_YBNSR_ZZSSBFB202
        {
            get { return _listSB_YBNSR_ZZSSBFB202; }
            set { _listSB_YBNSR_ZZSSBFB202 = value; }
        }

        /// <summary>
        /// 主表附表2-3
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSSBFB203Entity> listSB_YBNSR_ZZSSBFB203
        {
            get { return _listSB_YBNSR_ZZSSBFB203; }
            set { _listSB_YBNSR_ZZSSBFB203 = value; }
        }

        /// <summary>
        /// 主表附表2-4
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSSBFB204Entity> listSB_YBNSR_ZZSSBFB204
        {
            get { return _listSB_YBNSR_ZZSSBFB204; }
            set { _listSB_YBNSR_ZZSSBFB204 = value; }
        }

        /// <summary>
        /// 主表附表3
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSSBFB3Entity> listSB_YBNSR_ZZSSBFB3
        {
            get { return _listSB_YBNSR_ZZSSBFB3; }
            set { _listSB_YBNSR_ZZSSBFB3 = value; }
        }

        /// <summary>
        /// 主表附表4
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSSBFB4Entity> listSB_YBNSR_ZZSSBFB4
        {
            get { return _listSB_YBNSR_ZZSSBFB4; }
            // The setter accepts any list, including one already held by another wrapper; two
            // wrappers sharing one List see each other's additions.
            set { _listSB_YBNSR_ZZSSBFB4 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZSSBGDZCEntity> listSB_YBNSR_ZZSSBGDZC
        {
            get { return _listSB_YBNSR_ZZSSBGDZC; }
            set { _listSB_YBNSR_ZZSSBGDZC = value; }
        }

        /// <summary>
        /// This list of rows is kept apart from the single sb_sbzbEntity and the header record, and
        /// this class does nothing to link their contents.
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSSBZBEntity> listSB_YBNSR_ZZSSBZB
        {
            get { return _listSB_YBNSR_ZZSSBZB; }
            set { _listSB_YBNSR_ZZSSBZB = value; }
        }

        /// <summary>
        /// The 01 and 02 variants are separate members with separate element types; rows placed in
        /// one list are never copied to the other.
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSYNSEDJQD01Entity> listSB_YBNSR_ZZSYNSEDJQD01
        {
            get { return _listSB_YBNSR_ZZSYNSEDJQD01; }
            set { _listSB_YBNSR_ZZSYNSEDJQD01 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZSYNSEDJQD02Entity> listSB_YBNSR_ZZSYNSEDJQD02
        {
            get { return _listSB_YBNSR_ZZSYNSEDJQD02; }
            set { _listSB_YBNSR_ZZSYNSEDJQD02 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZSYSFPDKQDEntity> listSB_YBNSR_ZZSYSFPDKQD
        {
            get { return _listSB_YBNSR_ZZSYSFPDKQD; }
            set { _listSB_YBNSR_ZZSYSFPDKQD = value; }
        }

        /// <summary>
        /// 本期成品油消售统计表
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_BFCPXSTJBEntity> listSB_YBNSR_BFCPXSTJB
        {
            // Each row raises its own change notifications, but replacing this whole list through
            // the setter does not.
            get { return _listSB_YBNSR_BFCPXSTJB; }
            set { _listSB_YBNSR_BFCPXSTJB = value; }
        }

        /// <summary>
        /// MX1, MX2 and MX3 are held side by side as separate lists, and this class imposes no
        /// count or order relation between them.
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> listSB_YBNSR_ZZSJMSSBMXB_MX1
        {
            get { return _listSB_YBNSR_ZZSJMSSBMXB_MX1; }
            set { _listSB_YBNSR_ZZSJMSSBMXB_MX1 = value; }
        }

        /// <summary>
        /// 增值税减免税申报明细表
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> listSB_YBNSR_ZZSJMSSBMXB_MX2
        {
            get { return _listSB_YBNSR_ZZSJMSSBMXB_MX2; }
            set { _listSB_YBNSR_ZZSJMSSBMXB_MX2 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> listSB_YBNSR_ZZSJMSSBMXB_MX3
        {
            get { return _listSB_YBNSR_ZZSJMSSBMXB_MX3; }
            set { _listSB_YBNSR_ZZSJMSSBMXB_MX3 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> listSB_YBNSR_ZZSDXQYFZJG_MX1
        {
            get { return _listSB_YBNSR_ZZSDXQYFZJG_MX1; }
            set { _listSB_YBNSR_ZZSDXQYFZJG_MX1 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> listSB_YBNSR_ZZSDXQYFZJG_MX2
        {
            get { return _listSB_YBNSR_ZZSDXQYFZJG_MX2; }
            set { _listSB_YBNSR_ZZSDXQYFZJG_MX2 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> listSB_YBNSR_ZZSHZNSQY_FZJGXX
        {
            get { return _listSB_YBNSR_ZZSHZNSQY_FZJGXX; }
            set { _listSB_YBNSR_ZZSHZNSQY_FZJGXX = value; }
        }

        /// <summary>
        /// The FZJGXX list and this single ZJGXX record are stored independently; replacing one
        /// leaves the other untouched.
        /// </summary>
        [DataMember]
        public SB_YBNSR_ZZSHZNSQY_ZJGXXEntity sb_ybnsr_ZZSHZNSQY_ZJGXXEntity
        {
            get { return _sb_ybnsr_ZZSHZNSQY_ZJGXXEntity; }
            set { _sb_ybnsr_ZZSHZNSQY_ZJGXXEntity = value; }
        }

        /// <summary>
        /// From here on several members use an upper-case List prefix; element names on the wire
        /// follow that casing, and XML names are case-sensitive, so a peer expecting a lower-case
        /// listSB name will not match.
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSSBZZSYJSKBEntity> ListSB_YBNSR_ZZSSBZZSYJSKBEntity
        {
            get { return _ListSB_YBNSR_ZZSSBZZSYJSKBEntity; }
            set { _ListSB_YBNSR_ZZSSBZZSYJSKBEntity = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> ListSB_YBNSR_ZZSSBTLJSJJNSSBBEntity
        {
            get { return _ListSB_YBNSR_ZZSSBTLJSJJNSSBBEntity; }
            set { _ListSB_YBNSR_ZZSSBTLJSJJNSSBBEntity = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZSSBFB5Entity> ListSB_YBNSR_ZZSSBFB5Entity
        {
            get { return _ListSB_YBNSR_ZZSSBFB5Entity; }
            set { _ListSB_YBNSR_ZZSSBFB5Entity = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity
        {
            get { return _ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity; }
            set { _ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity
        {
            get { return _ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity; }
            set { _ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity = value; }
        }

        /// <summary>
        /// The DLQY, HKQY, HZTY, TLQY and YZQY groups each arrive as separate MX lists; DLQY also
        /// has a third list and the single SB_YBNSR_ZZS_DLQY_CDD_BT record.
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> listSB_YBNSR_ZZS_DLQY_CDD_MX1
        {
            get { return _listSB_YBNSR_ZZS_DLQY_CDD_MX1; }
            set { _listSB_YBNSR_ZZS_DLQY_CDD_MX1 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> listSB_YBNSR_ZZS_DLQY_CDD_MX2
        {
            get { return _listSB_YBNSR_ZZS_DLQY_CDD_MX2; }
            set { _listSB_YBNSR_ZZS_DLQY_CDD_MX2 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> listSB_YBNSR_ZZS_DLQY_CDD_MX3
        {
            get { return _listSB_YBNSR_ZZS_DLQY_CDD_MX3; }
            set { _listSB_YBNSR_ZZS_DLQY_CDD_MX3 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> listSB_YBNSR_ZZS_HKQY_XXCDD_MX1
        {
            get { return _listSB_YBNSR_ZZS_HKQY_XXCDD_MX1; }
            set { _listSB_YBNSR_ZZS_HKQY_XXCDD_MX1 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> listSB_YBNSR_ZZS_HKQY_XXCDD_MX2
        {
            get { return _listSB_YBNSR_ZZS_HKQY_XXCDD_MX2; }
            set { _listSB_YBNSR_ZZS_HKQY_XXCDD_MX2 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> listSB_YBNSR_ZZS_HZTYCDD_MX1
        {
            get { return _listSB_YBNSR_ZZS_HZTYCDD_MX1; }
            set { _listSB_YBNSR_ZZS_HZTYCDD_MX1 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> listSB_YBNSR_ZZS_HZTYCDD_MX2
        {
            get { return _listSB_YBNSR_ZZS_HZTYCDD_MX2; }
            set { _listSB_YBNSR_ZZS_HZTYCDD_MX2 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> listSB_YBNSR_ZZS_TLQY_XXCDD_MX1
        {
            get { return _listSB_YBNSR_ZZS_TLQY_XXCDD_MX1; }
            set { _listSB_YBNSR_ZZS_TLQY_XXCDD_MX1 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> listSB_YBNSR_ZZS_TLQY_XXCDD_MX2
        {
            get { return _listSB_YBNSR_ZZS_TLQY_XXCDD_MX2; }
            set { _listSB_YBNSR_ZZS_TLQY_XXCDD_MX2 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> listSB_YBNSR_ZZS_YZQY_XXCDD_MX1
        {
            get { return _listSB_YBNSR_ZZS_YZQY_XXCDD_MX1; }
            set { _listSB_YBNSR_ZZS_YZQY_XXCDD_MX1 = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> listSB_YBNSR_ZZS_YZQY_XXCDD_MX2
        {
            get { return _listSB_YBNSR_ZZS_YZQY_XXCDD_MX2; }
            set { _listSB_YBNSR_ZZS_YZQY_XXCDD_MX2 = value; }
        }

        /// <summary>
        /// A single object that is serialized alongside the DLQY_CDD lists, not inside them, so a
        /// sender can fill either without the other.
        /// </summary>
        [DataMember]
        public SB_YBNSR_ZZS_DLQY_CDD_BTEntity SB_YBNSR_ZZS_DLQY_CDD_BT
        {
            get { return _SB_YBNSR_ZZS_DLQY_CDD_BT; }
            set { _SB_YBNSR_ZZS_DLQY_CDD_BT = value; }
        }

        /// <summary>
        /// Property name ListSB_YBNSR_ZZS_HZNS_ZJGXX differs from its backing field, which ends in
        /// Entity; only the property name appears in serialized data.
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> ListSB_YBNSR_ZZS_HZNS_ZJGXX
        {
            get { return _ListSB_YBNSR_ZZS_HZNS_ZJGXXEntity; }
            set { _ListSB_YBNSR_ZZS_HZNS_ZJGXXEntity = value; }
        }

        /// <summary>
        /// NCPFB1 to NCPFB5 are five independent lists; a sender may fill some and leave others
        /// null, so each one needs its own null check.
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZS_NCPFB1Entity> listSB_YBNSR_ZZS_NCPFB1Entity
        {
            get { return _listSB_YBNSR_ZZS_NCPFB1Entity; }
            set { _listSB_YBNSR_ZZS_NCPFB1Entity = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_NCPFB2Entity> listSB_YBNSR_ZZS_NCPFB2Entity
        {
            get { return _listSB_YBNSR_ZZS_NCPFB2Entity; }
            set { _listSB_YBNSR_ZZS_NCPFB2Entity = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_NCPFB3Entity> listSB_YBNSR_ZZS_NCPFB3Entity
        {
            get { return _listSB_YBNSR_ZZS_NCPFB3Entity; }
            set { _listSB_YBNSR_ZZS_NCPFB3Entity = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_NCPFB4Entity> listSB_YBNSR_ZZS_NCPFB4Entity
        {
            get { return _listSB_YBNSR_ZZS_NCPFB4Entity; }
            set { _listSB_YBNSR_ZZS_NCPFB4Entity = value; }
        }

        [DataMember]
        public List<SB_YBNSR_ZZS_NCPFB5Entity> listSB_YBNSR_ZZS_NCPFB5Entity
        {
            // Getter and setter pass the reference straight through, like the rest, with no
            // validation of the rows' contents.
            get { return _listSB_YBNSR_ZZS_NCPFB5Entity; }
            set { _listSB_YBNSR_ZZS_NCPFB5Entity = value; }
        }

        /// <summary>
        /// 发票归集（代理有此成员；客户端保存申报时不填，SaveVATGeneralTaxpayerReport 不保存它）
        /// </summary>
        [DataMember]
        public List<SB_YBNSR_ZZSGJBEntity> ListSB_YBNSR_ZZS_FPGJ
        {
            // Still marked DataMember, so any rows placed here travel with the message and add to
            // its size.
            get { return _ListSB_YBNSR_ZZS_FPGJ; }
            set { _ListSB_YBNSR_ZZS_FPGJ = value; }
        }
        #endregion
    }
}
