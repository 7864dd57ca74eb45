/*
 * Gathers all parts of one submission into a single object: three single records
 * (uc_sb_sbzbEntity, uc_sb_ybnsr_zzssbbtEntity and uc_sb_ybnsr_ZZSHZNSQY_ZJGXXEntity) and many
 * lists of row entities, one list per table. All members are plain auto-properties with no
 * initializers, so each starts null; a caller must assign a list before adding rows, and a
 * consumer must treat null as absent rather than empty. Unlike the row classes, these properties
 * call no RaisePropertyChanged, so replacing a list or record sends no notification. The
 * Collections.Generic import is needed for List<T>.
 */
#region

using System.Collections.Generic;

#endregion

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 描述：一般纳税人增值税申报Entity																  
    /// </summary>
    public class UC_SaveVATGeneralTaxpayerReportEntity : BaseEntity
    {

        /// <summary>
        /// 增值税纳税人申报-申报主表Entity
        /// </summary>
        public UC_SB_SBZBEntity uc_sb_sbzbEntity { get; set; }

        /// <summary>
        /// 一般纳税人增值税纳税申报表Entity
        /// </summary>
        public UC_SB_YBNSR_ZZSSBBTEntity uc_sb_ybnsr_zzssbbtEntity { get; set; }

        /// <summary>
        /// This list takes UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity rows, while a similarly named property
        /// with an Entity suffix further down holds a different row type, so choose the property by
        /// its declared type.
        /// </summary>
        public List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity> listUC_SB_YBNSR_ZZSCPYGXCQKMXB { get; set; }

        /// <summary>
        /// 海关缴款书抵扣清单
        /// </summary>
        public List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity> listUC_SB_YBNSR_ZZSHGWSPZDKQD { get; set; }

        /// <summary>
        /// 一般纳税人增值税纳税申报表-List
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBBTEntity> listUC_SB_YBNSR_ZZSSBBT { get; set; }

        /// <summary>
        /// 附表1-List
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBFB1Entity> listUC_SB_YBNSR_ZZSSBFB1 { get; set; }

        /// <summary>
        /// The four FB2 lists, 201 to 204, are separate properties with separate row types; filling
        /// one does not fill the others.
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBFB201Entity> listUC_SB_YBNSR_ZZSSBFB201 { get; set; }

        public List<UC_SB_YBNSR_ZZSSBFB202Entity> listUC_SB_YBNSR_ZZSSBFB202 { get; set; }

        public List<UC_SB_YBNSR_ZZSSBFB203Entity> listUC_SB_YBNSR_ZZSSBFB203 { get; set; }

        public List<UC_SB_YBNSR_ZZSSBFB204Entity> listUC_SB_YBNSR_ZZSSBFB204 { get; set; }

        public List<UC_SB_YBNSR_ZZSSBFB3Entity> listUC_SB_YBNSR_ZZSSBFB3 { get; set; }

        public List<UC_SB_YBNSR_ZZSSBFB4Entity> listUC_SB_YBNSR_ZZSSBFB4 { get; set; }

        /// <summary>
        /// 一般纳税人增值税固定资产List
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBGDZCEntity> listUC_SB_YBNSR_ZZSSBGDZC { get; set; }

        /// <summary>
        /// 一般纳税人增值税纳税申报ZBList
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBZBEntity> listUC_SB_YBNSR_ZZSSBZB { get; set; }

        public List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity> listUC_SB_YBNSR_ZZSYNSEDJQD01 { get; set; }

        public List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity> listUC_SB_YBNSR_ZZSYNSEDJQD02 { get; set; }

        public List<UC_SB_YBNSR_ZZSYSFPDKQDEntity> listUC_SB_YBNSR_ZZSYSFPDKQD { get; set; }

        public List<UC_SB_YBNSR_BFCPXSTJBEntity> listUC_SB_YBNSR_BFCPXSTJB { get; set; }

        public List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity> listUC_SB_YBNSR_ZZSJMSSBMXB_MX1 { get; set; }

        public List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity> listUC_SB_YBNSR_ZZSJMSSBMXB_MX2 { get; set; }

        public List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> listUC_SB_YBNSR_ZZSJMSSBMXB_MX3 { get; set; }

        /// <summary>
        /// The MX1 and MX2 lists for this table hold different row types, and nothing links a row
        /// in one to a row in the other.
        /// </summary>
        public List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity> listUC_SB_YBNSR_ZZSDXQYFZJG_MX1 { get; set; }

        public List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity> listUC_SB_YBNSR_ZZSDXQYFZJG_MX2 { get; set; }

        /// <summary>
        /// Rows of UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity go in this list, while
        /// uc_sb_ybnsr_ZZSHZNSQY_ZJGXXEntity below is a single record and
        /// listUC_SB_YBNSR_ZZS_HZNS_ZJGXX holds yet another type; the three are filled
        /// independently.
        /// </summary>
        public List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> listUC_SB_YBNSR_ZZSHZNSQY_FZJGXX { get; set; }

        public List<UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity> listUC_SB_YBNSR_ZZS_HZNS_ZJGXX { get; set; }

        /// <summary>
        /// Unlike the neighbouring lists, this member is a single object, so it carries one record
        /// or null.
        /// </summary>
        public UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity uc_sb_ybnsr_ZZSHZNSQY_ZJGXXEntity { get; set; }

        public List<UC_SB_YBNSR_ZZSSBFB5Entity> listUC_SB_YBNSR_ZZSSBFB5 { get; set; }

        /// <summary>
        /// Property names from here on end in Entity, unlike most lists above, so code that locates
        /// a list by name must use the exact spelling.
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> listUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity { get; set; }

        /// <summary>
        /// The property is named after one table code but holds
        /// UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity rows, so search by the type when looking for its
        /// users.
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> listUC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity { get; set; }

        /// <summary>
        /// This list holds UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity rows even though its name points to a
        /// different table.
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> listUC_SB_YBNSR_ZZSCPYGXCQKMXBEntity { get; set; }

        /// <summary>
        /// The CDD, XXCDD and HZTYCDD groups each come as separate MX lists with their own row
        /// types, and any of them may be null or empty.
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> listUC_SB_YBNSR_ZZS_DLQY_CDD_MX1 { get; set; }

        public List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> listUC_SB_YBNSR_ZZS_DLQY_CDD_MX2 { get; set; }

        public List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> listUC_SB_YBNSR_ZZS_DLQY_CDD_MX3 { get; set; }
        
        public List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> listUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1 { get; set; }
        
        public List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> listUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2 { get; set; }

        public List<UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity> listUC_SB_YBNSR_ZZS_HZTYCDD_MX1 { get; set; }
        
        public List<UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity> listUC_SB_YBNSR_ZZS_HZTYCDD_MX2 { get; set; }

        public List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> listUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1 { get; set; }
        
        public List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> listUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2 { get; set; }

        public List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> listUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1 { get; set; }

        public List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> listUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2 { get; set; }
        
        /// <summary>
        /// 农产品增值税进项税额扣除情况统计表1
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_NCPFB1Entity> listSB_YBNSR_ZZS_NCPFB1Entity { get; set; }

        /// <summary>
        /// 农产品增值税进项税额扣除情况统计表2
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_NCPFB2Entity> listSB_YBNSR_ZZS_NCPFB2Entity { get; set; }

        /// <summary>
        /// 农产品增值税进项税额扣除情况统计表3
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_NCPFB3Entity> listSB_YBNSR_ZZS_NCPFB3Entity { get; set; }

        /// <summary>
        /// 农产品增值税进项税额扣除情况统计表4
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_NCPFB4Entity> listSB_YBNSR_ZZS_NCPFB4Entity { get; set; }

        /// <summary>
        /// 农产品增值税进项税额扣除情况统计表5
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_NCPFB5Entity> listSB_YBNSR_ZZS_NCPFB5Entity { get; set; }

    }
}
