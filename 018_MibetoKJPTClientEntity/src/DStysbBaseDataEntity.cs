/*
 * Holds header base data for one reply: a return code and message, one TYSBZBEntity row, one
 * zspmdzEntity row, the same two row types again as lists, and two grid objects. Every member is a
 * string or a reference that starts as null. A reader must null-check ZBEntity, the lists and the
 * grids before using them. All amounts, rates and period bounds in the row types are text, so they
 * must be parsed before any sum or date comparison.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 表头基础初始化实体类
    /// </summary>
    public class DStysbBaseDataEntity
    {
        public String returnCode { get; set; }       // 返回码
        public String returnMessage { get; set; }    // 返回信息
        /// <summary>
        /// A single main-table row. Nothing here ties it to the entries in ListZbJcxx, so filling
        /// one leaves the other unset.
        /// </summary>
        public TYSBZBEntity ZBEntity { get; set; }
        /// <summary>
        /// jmxxGrid declares no members, so this property is either null or an empty object and
        /// carries no values.
        /// </summary>
        public jmxxGrid jmxxGridData { get; set; }
        /// <summary>
        /// PrepaymentInfoGrid is empty too, so only null versus non-null can be told from this
        /// property.
        /// </summary>
        public PrepaymentInfoGrid yjxxGridData { get; set; }
        public zspmdzEntity zspmdzEntity { get; set; }
        /// <summary>
        /// These rows are separate from ZBEntity. The list may be null, empty or hold several rows
        /// of the same type.
        /// </summary>
        public List<TYSBZBEntity> ListZbJcxx { get; set; }    // 主表信息
        /// <summary>
        /// This list is independent of the single zspmdzEntity property above. A consumer must
        /// null-check each of them on its own.
        /// </summary>
        public List<zspmdzEntity> ListzspmdzJcxx { get; set; }
    }

    /// <summary>
    /// Every member is a String, so an empty or null value has no numeric meaning and a consumer
    /// must decide how to treat it. yjse and yjse1 are two separate properties, and nothing in this
    /// class copies one into the other.
    /// </summary>
    public class TYSBZBEntity
    {
        //征收项目代码
        public String zsxmDm { get; set; }
        public String zsxmMc { get; set; }
        //征收品目代码
        public String zspmDm { get; set; }
        public string zspmMc { get; set; }
        public string zszmDm { get; set; }
        //税款所属期起
        public String skssqq { get; set; }
        //税款所属期止
        public String skssqz { get; set; }
        //应税所得率
        public String yssdl { get; set; }
        //税率
        public String sl { get; set; }
        //省市口岸代码
        public String sskks { get; set; }
        //预缴税额
        public String yjse { get; set; }
        //行业代码
        public String hyDm { get; set; }
        //纳税期限
        public String nsqxDm { get; set; }
        //征收代理方式代码
        public String zsdlfsDm { get; set; }
        //缴款期限代码
        public String jkqxDm { get; set; }
        //申报期限代码
        public String sbqxDm { get; set; }
        //缴款期限
        public String jkqx { get; set; }
        //销售额
        public String xssr { get; set; }
        //计税依据
        public String jsyj { get; set; }
        //申报期限
        public String sbqx { get; set; }
        //征收率
        public String zsl { get; set; }
        //主管税务所（科、分局）代码
        public String zgswskfjDm { get; set; }
        //预缴税额
        public String yjse1 { get; set; }
        //减免税额
        public String jmse { get; set; }
        //应纳税额
        public String ynse { get; set; }
        //认定或备案证书UUID
        public String rdzsuuid { get; set; }
        //认定或备案凭证UUID
        public String rdpzuuid { get; set; }
        //作废申报标志
        public String zfsbz { get; set; }
        //应申报金额
        public String ysbje { get; set; }
        //是否预申报
        public String sfysb { get; set; }
        //认定有效期起
        public String rdyxqq { get; set; }
        //认定有效期止
        public String rdyxqz { get; set; }
        public String wzsyhdjsyj { get; set; }
        public String qzd { get; set; }
        public String lsbbz { get; set; }
    }
    /// <summary>
    /// A class with no members, used only as the type of jmxxGridData.
    /// </summary>
    public class jmxxGrid { }
    /// <summary>
    /// A class with no members, used only as the type of yjxxGridData.
    /// </summary>
    public class PrepaymentInfoGrid { }
    /// <summary>
    /// The field named zsdlfsDmx does not share a name with zsdlfsDm in TYSBZBEntity. Any mapping
    /// that matches members by name treats them as different values, while the other shared names
    /// such as zsxmDm, zspmDm and skssqq line up.
    /// </summary>
    public class zspmdzEntity
    {
        //征收项目代码
        public String zsxmDm { get; set; }
        //征收品目代码
        public String zspmDm { get; set; }
        //行业代码
        public String hyDm { get; set; }
        //征收品目名称
        public String zspmmc { get; set; }
        //税率
        public String sl { get; set; }
        //征收代理方式代码
        public String zsdlfsDmx { get; set; }
        //作废申报标志
        public String zfsbz { get; set; }
        //认定或备案凭证UUID
        public String rdpzuuid { get; set; }
        //纳税期限
        public String nsqxDm { get; set; }
        //预算分配比例
        public String ysfpblDm { get; set; }
        //预算科目
        public String yskmDm { get; set; }
        //收款国库
        public String skgkDm { get; set; }
        //税款所属期起
        public String skssqq { get; set; }
        //税款所属期止：
        public String skssqz { get; set; }
    }
}
