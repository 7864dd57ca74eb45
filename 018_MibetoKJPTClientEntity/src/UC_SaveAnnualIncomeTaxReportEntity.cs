/*
 * Holds one annual enterprise income tax return as in-memory objects. A container class has one
 * property per schedule, and row classes cover the A000000 basic information schedule, its two
 * detail tables, and the revenue and cost schedules A100000 to A102020. The container's properties
 * are auto-implemented with no initializers, so each list starts as null and must be checked
 * before iterating. Each row class keeps its values in private fields, and each setter stores the
 * value and then calls RaisePropertyChanged with the property's name. Every row value is a string
 * except CZWDXH, which is a nullable int.
 */
using System.Collections.Generic;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    #region 年度报告企业所得税年度纳税申报表
    /// <summary>
    /// Bundles every schedule of one annual return so it can be passed around whole. No property
    /// has an initializer, so a list is null, not empty, until some caller assigns it, and code
    /// that walks the schedules must test each one. These auto-implemented setters call nothing.
    /// Unlike the row classes below, replacing a whole list raises no RaisePropertyChanged; only
    /// assignments to members of row objects that raise it are announced.
    /// </summary>
    public class UC_SaveAnnualIncomeTaxReportEntity : BaseEntity
    {

        /// <summary>
        /// 基础信息表
        /// </summary>
        public List<UC_SB_SDSNBA000000BTEntity> listUC_SB_SDSNBA000000BT { get; set; }

        /// <summary>
        /// 主要股东及分红情况明细表
        /// </summary>
        public List<UC_SB_SDSNBA000000MX1Entity> listUC_SB_SDSNBA000000MX1 { get; set; }

        /// <summary>
        /// 被投资企业及投资情况明细表
        /// </summary>
        public List<UC_SB_SDSNBA000000MX2Entity> listUC_SB_SDSNBA000000MX2 { get; set; }

        /// <summary>
        /// 一般企业收入明细表 
        /// </summary>
        public List<UC_SB_SDSNBA100000Entity> listUC_SB_SDSNBA100000 { get; set; }

        /// <summary>
        /// 事业单位、社会团体、民办非企业单位收入明细表
        /// </summary>
        public List<UC_SB_SDSNBA101010Entity> listUC_SB_SDSNBA101010 { get; set; }

        /// <summary>
        /// 金融企业收入明细表 
        /// </summary>
        public List<UC_SB_SDSNBA101020Entity> listUC_SB_SDSNBA101020 { get; set; }

        /// <summary>
        /// 一般企业成本支出明细表 
        /// </summary>
        public List<UC_SB_SDSNBA102010Entity> listUC_SB_SDSNBA102010 { get; set; }

        /// <summary>
        /// 事业单位、社会团体、民办非企业单位支出明细表
        /// </summary>
        public List<UC_SB_SDSNBA102020Entity> listUC_SB_SDSNBA102020 { get; set; }

        /// <summary>
        /// 期间费用明细表 
        /// </summary>
        public List<UC_SB_SDSNBA103000Entity> listUC_SB_SDSNBA103000 { get; set; }

        /// <summary>
        /// 职工薪酬支出及纳税调整明细表 
        /// </summary>
        public List<UC_SB_SDSNBA104000Entity> listUC_SB_SDSNBA104000 { get; set; }

        /// <summary>
        /// 纳税调整项目明细表 
        /// </summary>
        public List<UC_SB_SDSNBA105000Entity> listUC_SB_SDSNBA105000 { get; set; }

        /// <summary>
        /// 资产折旧、摊销及纳税调整明细表
        /// </summary>
        public List<UC_SB_SDSNBA105010Entity> listUC_SB_SDSNBA105010 { get; set; }

        /// <summary>
        /// 资产损失税前扣除及纳税调整明细表 
        /// </summary>
        public List<UC_SB_SDSNBA105020Entity> listUC_SB_SDSNBA105020 { get; set; }

        /// <summary>
        /// 企业重组及递延纳税事项纳税调整明细表 
        /// </summary>
        public List<UC_SB_SDSNBA105030Entity> listUC_SB_SDSNBA105030 { get; set; }

        /// <summary>
        /// 政策性搬迁纳税调整明细表 
        /// </summary>
        public List<UC_SB_SDSNBA105040Entity> listUC_SB_SDSNBA105040 { get; set; }

        /// <summary>
        /// 特殊行业准备金纳税调整明细表
        /// </summary>
        public List<UC_SB_SDSNBA105050Entity> listUC_SB_SDSNBA105050 { get; set; }

        /// <summary>
        /// 房地产企业预售收入计算的预计利润纳税调整明细表 
        /// </summary>
        public List<UC_SB_SDSNBA105060Entity> listUC_SB_SDSNBA105060 { get; set; }

        /// <summary>
        /// 发电企业购置资产抵免优惠及税额抵免优惠设备（产品）投资抵免优惠纳税调整明细表 
        /// </summary>
        public List<UC_SB_SDSNBA105070Entity> listUC_SB_SDSNBA105070 { get; set; }

        /// <summary>
        /// 金融企业涉农及中小企业贷款损失准备金纳税调整明细表及农村金融机构涉农贷款和中小企业贷款利息收入免税备案表 
        /// </summary>
        public List<UC_SB_SDSNBA105070MXEntity> listUC_SB_SDSNBA105070MX { get; set; }

        /// <summary>
        /// 研发费用加计扣除优惠及明细表
        /// </summary>
        public List<UC_SB_SDSNBA105080Entity> listUC_SB_SDSNBA105080 { get; set; }
        /// <summary>
        /// Typed with its own element class, separate from listUC_SB_SDSNBA105080 above, so rows of
        /// one cannot be added to the other. The container keeps both lists side by side and never
        /// merges them.
        /// </summary>
        public List<UC_SB_2016SDSNBA105081Entity> listUC_SB_2016SDSNBA105081 { get; set; }
        /// <summary>
        /// 所得减免优惠明细表
        /// </summary>
        public List<UC_SB_SDSNBA105090Entity> listUC_SB_SDSNBA105090 { get; set; }

        /// <summary>
        /// 抵扣应纳税所得额明细情况表（一）
        /// </summary>
        public List<UC_SB_SDSNBA105091MX1Entity> listUC_SB_SDSNBA105091MX1 { get; set; }

        /// <summary>
        /// 抵扣应纳税所得额明细情况表（二）
        /// </summary>
        public List<UC_SB_SDSNBA105091MX2Entity> listUC_SB_SDSNBA105091MX2 { get; set; }

        /// <summary>
        /// 抵扣应纳税所得额明细情况表（三）
        /// </summary>
        public List<UC_SB_SDSNBA105091MX3Entity> listUC_SB_SDSNBA105091MX3 { get; set; }

        /// <summary>
        /// 抵扣应纳税所得额明细情况表（四）
        /// </summary>
        public List<UC_SB_SDSNBA105091MX4Entity> listUC_SB_SDSNBA105091MX4 { get; set; }

        /// <summary>
        /// 抵扣应纳税所得额明细情况表（五）
        /// </summary>
        public List<UC_SB_SDSNBA105091MX5Entity> listUC_SB_SDSNBA105091MX5 { get; set; }

        /// <summary>
        /// 减免所得税优惠明细表 
        /// </summary>
        public List<UC_SB_SDSNBA105100Entity> listUC_SB_SDSNBA105100 { get; set; }

        /// <summary>
        /// 固定资产加速折旧、摊销（扣除）明细表
        /// </summary>
        public List<UC_SB_SDSNBA105110Entity> listUC_SB_SDSNBA105110 { get; set; }

        /// <summary>
        /// 弥补亏损明细表
        /// </summary>
        public List<UC_SB_SDSNBA105120Entity> listUC_SB_SDSNBA105120 { get; set; }

        /// <summary>
        /// 税收抵免优惠明细表
        /// </summary>
        public List<UC_SB_SDSNBA106000Entity> listUC_SB_SDSNBA106000 { get; set; }

        /// <summary>
        /// 境外所得税抵免优惠明细表
        /// </summary>
        public List<UC_SB_SDSNBA107010Entity> listUC_SB_SDSNBA107010 { get; set; }

        /// <summary>
        /// 境外所得税抵免计算明细表
        /// </summary>
        public List<UC_SB_SDSNBA107011Entity> listUC_SB_SDSNBA107011 { get; set; }

        /// <summary>
        /// 企业所得税分国（地区）别直接抵免计算明细表
        /// </summary>
        public List<UC_SB_SDSNBA107012Entity> listUC_SB_SDSNBA107012 { get; set; }

        /// <summary>
        /// 企业所得税分国（地区）别间接抵免计算明细表
        /// </summary>
        public List<UC_SB_SDSNBA107013Entity> listUC_SB_SDSNBA107013 { get; set; }

        /// <summary>
        /// 汇总纳税分支机构所得税分配表
        /// </summary>
        public List<UC_SB_SDSNBA107014Entity> listUC_SB_SDSNBA107014 { get; set; }

        /// <summary>
        /// 研发支出辅助账汇总表（此表暂不使用） 
        /// </summary>
        public List<UC_SB_SDSNBA107020Entity> listUC_SB_SDSNBA107020 { get; set; }

        /// <summary>
        /// 高新技术企业优惠情况及明细表 
        /// </summary>
        public List<UC_SB_SDSNBA107030Entity> listUC_SB_SDSNBA107030 { get; set; }

        /// <summary>
        /// 软件、集成电路企业优惠情况及明细表
        /// </summary>
        public List<UC_SB_SDSNBA107040Entity> listUC_SB_SDSNBA107040 { get; set; }

        /// <summary>
        /// 软件、集成电路企业生产、经营表   
        /// </summary>
        public List<UC_SB_SDSNBA107041BTEntity> listUC_SB_SDSNBA107041BT { get; set; }

        /// <summary>
        /// 研发费用情况归集表   
        /// </summary>
        public List<UC_SB_SDSNBA107041MXEntity> listUC_SB_SDSNBA107041MX { get; set; }

        /// <summary>
        /// 软件、集成电路企业生产销售（营业）情况表   
        /// </summary>
        public List<UC_SB_SDSNBA107042BTEntity> listUC_SB_SDSNBA107042BT { get; set; }


        /// <summary>
        /// 研究开发费用情况归集表   
        /// </summary>
        public List<UC_SB_SDSNBA107042MXEntity> listUC_SB_SDSNBA107042MX { get; set; }



        /// <summary>
        /// 软件、集成电路企业减免税情况明细表
        /// </summary>
        public List<UC_SB_SDSNBA107050Entity> listUC_SB_SDSNBA107050 { get; set; }

        /// <summary>
        /// 设备器具扣除明细表
        /// </summary>
        public List<UC_SB_SDSNBA108000Entity> listUC_SB_SDSNBA108000 { get; set; }

        /// <summary>
        /// 税额抵免调整情况
        /// </summary>
        public List<UC_SB_SDSNBA108010Entity> listUC_SB_SDSNBA108010 { get; set; }

        /// <summary>
        /// 减免所得税政策享受情况
        /// </summary>
        public List<UC_SB_SDSNBA108020Entity> listUC_SB_SDSNBA108020 { get; set; }

        /// <summary>
        /// 税额抵免优惠明细表
        /// </summary>
        public List<UC_SB_SDSNBA108030Entity> listUC_SB_SDSNBA108030 { get; set; }

        /// <summary>
        /// 廉租住房租赁费支出纳税调整明细表
        /// </summary>
        public List<UC_SB_SDSNBA109000Entity> listUC_SB_SDSNBA109000 { get; set; }

        /// <summary>
        /// 公共租赁住房租赁费支出纳税调整明细表 
        /// </summary>
        public List<UC_SB_SDSNBA109010BTEntity> listUC_SB_SDSNBA109010BT { get; set; }
        /// <summary>
        /// Pairs with listUC_SB_SDSNBA109010BT and follows the same BT and MX split used for
        /// A000000 and for 107041 and 107042 above. The two lists are assigned independently, so
        /// one may be set while the other is still null.
        /// </summary>
        public List<UC_SB_SDSNBA109010MXEntity> listUC_SB_SDSNBA109010MX { get; set; }

        /// <summary>
        /// A single object rather than a list, so a container holds at most one. It is null until
        /// assigned, and nothing in this class creates it.
        /// </summary>
        public UC_SB_SDSNBABTEntity uc_sb_sdsnbabtEntity { get; set; }

        /// <summary>
        /// Also a single object that no code here creates. Callers must check it for null before
        /// reading its members.
        /// </summary>
        public UC_SB_SBZBEntity uc_sb_sbzbEntity { get; set; }

        /// <summary>
        /// The first of two lists with the same element type. Because the types match, assigning
        /// rows meant for listUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2 to this property still compiles, so
        /// only the property name chosen by the caller keeps the two groups apart.
        /// </summary>
        public List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> listUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB { get; set; }

        /// <summary>
        /// This is the second list of UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity rows. Keep it separate
        /// from the first list. Merging them would lose the split, because the rows carry nothing
        /// in this class to mark their group.
        /// </summary>
        public List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> listUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2 { get; set; }

        /// <summary>
        ///A107040_1 汇总纳税企业财政审核奖励
        /// </summary>
        public List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity> listUC_SB_SDSNBAHZNSYBAYHXXQD { get; set; }

        /// <summary>
        ///A107040_1_BT 汇总纳税企业财政审核奖励表头属性
        /// </summary>
        public UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity UC_SB_SDSNBAHZNSYBAYHXXQDBT { get; set; }

        //重组
        public List<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity> listUC_SB_SDSNBA_CZ_ZCHZ_GX { get; set; }

        /// <summary>
        /// Same element type as listUC_SB_SDSNBA_CZ_ZCHZ_KJCLHRF below. Only the HCF and HRF
        /// suffixes on the property names separate the two groups, so swapping them in caller code
        /// compiles without any error.
        /// </summary>
        public List<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity> listUC_SB_SDSNBA_CZ_ZCHZ_KJCLHCF { get; set; }

        /// <summary>
        /// Second list of UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity, paired with the HCF list above. Each of
        /// the two is null until assigned, independently of the other.
        /// </summary>
        public List<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity> listUC_SB_SDSNBA_CZ_ZCHZ_KJCLHRF { get; set; }
    }

    #endregion


    #region A000000企业所得税年度纳税申报基础信息表
    /// <summary>
    /// Header row of the A000000 basic information schedule. The numeric suffixes on many
    /// properties echo the item numbers in their summaries: 101 to 109 and 201 to 209, as in
    /// HZNSQY101 and CHCBJSFF207. A property can therefore be matched to its item by that number.
    /// Every value except CZWDXH is a string, including amounts such as ZCZE105 and counts such as
    /// CYRS104, so no numeric range or format is checked when a value is set.
    /// </summary>
    public class UC_SB_SDSNBA000000BTEntity : BaseEntity
    {
        /// <summary>
        /// One backing field per public property, and all start as null. Writing a field directly
        /// instead of through its property would change the value without the RaisePropertyChanged
        /// call that the setter makes.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CHCBJSFF207;
        private string _CSGJFXZHJZHY107;
        private string _CYRS104;
        private string _CZWDBH;
        /// <summary>
        /// The only non-string field in this class. Being int?, it starts as null rather than 0, so
        /// an unset value can be told apart from zero.
        /// </summary>
        private int? _CZWDXH;
        private string _GDZCZJFF206;
        private string _GXR;
        private string _GXSJ;
        private string _HZNSQY101;
        private string _HZSSHSFF208;
        private string _JWGLJY108;
        private string _JWZZKGJMQY106;
        private string _JZBWB204;
        private string _KJDACFD202;
        private string _KJHSRJ203;
        private string _KJZCHGJSFSSBH205;
        private string _SBLX;
        private string _SDSKJHSFF209;
        private string _SSGS109;
        private string _SSHYMXDM103;
        private string _SYDKJZZHKJZD201;
        private string _ZCZB102;
        private string _ZCZE105;
        private string _ZJ;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        public string BBXMBM { get { return _BBXMBM; } set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); } }

        /// <summary>
        /// 报表项目名称
        /// </summary>
        public string BBXMMC { get { return _BBXMMC; } set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); } }

        /// <summary>
        /// 成本计算方法-FF207
        /// </summary>
        public string CHCBJSFF207 { get { return _CHCBJSFF207; } set { _CHCBJSFF207 = value; this.RaisePropertyChanged("CHCBJSFF207"); } }

        /// <summary>
        /// Carries item suffix 107, in the 101 to 109 group with HZNSQY101 and SSGS109. Like them
        /// it is a string, and its setter checks nothing about the value assigned.
        /// </summary>
        public string CSGJFXZHJZHY107 { get { return _CSGJFXZHJZHY107; } set { _CSGJFXZHJZHY107 = value; this.RaisePropertyChanged("CSGJFXZHJZHY107"); } }

        /// <summary>
        /// 从业人数-104
        /// </summary>
        public string CYRS104 { get { return _CYRS104; } set { _CYRS104 = value; this.RaisePropertyChanged("CYRS104"); } }


        /// <summary>
        /// 操作网点编号
        /// </summary>
        public string CZWDBH { get { return _CZWDBH; } set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); } }

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public int? CZWDXH { get { return _CZWDXH; } set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); } }

        /// <summary>
        /// 固定资产折旧方法-FF206
        /// </summary>
        public string GDZCZJFF206 { get { return _GDZCZJFF206; } set { _GDZCZJFF206 = value; this.RaisePropertyChanged("GDZCZJFF206"); } }


        /// <summary>
        /// The setter passes the literal "GXR" to RaisePropertyChanged. Renaming this property
        /// without updating that literal would leave the notification naming a property that no
        /// longer exists.
        /// </summary>
        public string GXR { get { return _GXR; } set { _GXR = value; this.RaisePropertyChanged("GXR"); } }

        /// <summary>
        /// Stored as a string, so no parsing or format check happens here. Any required format has
        /// to be enforced by the code that assigns it.
        /// </summary>
        public string GXSJ { get { return _GXSJ; } set { _GXSJ = value; this.RaisePropertyChanged("GXSJ"); } }

        /// <summary>
        /// 汇总纳税企业-101
        /// </summary>
        public string HZNSQY101 { get { return _HZNSQY101; } set { _HZNSQY101 = value; this.RaisePropertyChanged("HZNSQY101"); } }

        /// <summary>
        /// Item 208 of the 201 to 209 group, next to SDSKJHSFF209. The setter stores whatever
        /// string it receives, null or empty included.
        /// </summary>
        public string HZSSHSFF208 { get { return _HZSSHSFF208; } set { _HZSSHSFF208 = value; this.RaisePropertyChanged("HZSSHSFF208"); } }

        /// <summary>
        /// Item 108. Assigning the same value twice raises the notification twice, because the
        /// setter never compares the new value with the stored one.
        /// </summary>
        public string JWGLJY108 { get { return _JWGLJY108; } set { _JWGLJY108 = value; this.RaisePropertyChanged("JWGLJY108"); } }

        /// <summary>
        /// Item 106, kept as a string like the other 10x items, with no check on the value
        /// assigned.
        /// </summary>
        public string JWZZKGJMQY106 { get { return _JWZZKGJMQY106; } set { _JWZZKGJMQY106 = value; this.RaisePropertyChanged("JWZZKGJMQY106"); } }
        
        /// <summary>
        /// Item 204 of the 201 to 209 group. Like its neighbours, it raises the notification on
        /// every assignment.
        /// </summary>
        public string JZBWB204 { get { return _JZBWB204; } set { _JZBWB204 = value; this.RaisePropertyChanged("JZBWB204"); } }

        /// <summary>
        /// 会计档案存放地-FF202
        /// </summary>
        public string KJDACFD202 { get { return _KJDACFD202; } set { _KJDACFD202 = value; this.RaisePropertyChanged("KJDACFD202"); } }

        /// <summary>
        /// 会计核算软件-FF203
        /// </summary>
        public string KJHSRJ203 { get { return _KJHSRJ203; } set { _KJHSRJ203 = value; this.RaisePropertyChanged("KJHSRJ203"); } }

        /// <summary>
        /// Item 205. The literal passed to RaisePropertyChanged must match this long name character
        /// for character, or the notification names the wrong member.
        /// </summary>
        public string KJZCHGJSFSSBH205 { get { return _KJZCHGJSFSSBH205; } set { _KJZCHGJSFSSBH205 = value; this.RaisePropertyChanged("KJZCHGJSFSSBH205"); } }

        /// <summary>
        /// 类型
        /// </summary>
        public string SBLX { get { return _SBLX; } set { _SBLX = value; this.RaisePropertyChanged("SBLX"); } }

        /// <summary>
        /// Item 209, the last of the 201 to 209 group, held as a string with no check on the value.
        /// </summary>
        public string SDSKJHSFF209 { get { return _SDSKJHSFF209; } set { _SDSKJHSFF209 = value; this.RaisePropertyChanged("SDSKJHSFF209"); } }

        /// <summary>
        /// 上市公司-109
        /// </summary>
        public string SSGS109 { get { return _SSGS109; } set { _SSGS109 = value; this.RaisePropertyChanged("SSGS109"); } }

        /// <summary>
        /// 所属行业明细代码-103
        /// </summary>
        public string SSHYMXDM103 { get { return _SSHYMXDM103; } set { _SSHYMXDM103 = value; this.RaisePropertyChanged("SSHYMXDM103"); } }

        /// <summary>
        /// 适用会计科目的会计制度及名称-201
        /// </summary>
        public string SYDKJZZHKJZD201 { get { return _SYDKJZZHKJZD201; } set { _SYDKJZZHKJZD201 = value; this.RaisePropertyChanged("SYDKJZZHKJZD201"); } }

        /// <summary>
        /// Item 102. Like ZCZE105 below, it is held as a string, so any sum or comparison must
        /// parse it first and decide what null or empty means; decimal.Parse throws on both.
        /// </summary>
        public string ZCZB102 { get { return _ZCZB102; } set { _ZCZB102 = value; this.RaisePropertyChanged("ZCZB102"); } }

        /// <summary>
        /// 资产总额-105
        /// </summary>
        public string ZCZE105 { get { return _ZCZE105; } set { _ZCZE105 = value; this.RaisePropertyChanged("ZCZE105"); } }


        /// <summary>
        /// Has no summary. Like every property here, it accepts null and raises the notification on
        /// each assignment.
        /// </summary>
        public string ZJ { get { return _ZJ; } set { _ZJ = value; this.RaisePropertyChanged("ZJ"); } }

    }
    #endregion
    #region A000000企业所得税年度纳税申报基础信息表-主要股东及分红情况明细表
    /// <summary>
    /// One row of the shareholder and dividend detail table under A000000, held in
    /// listUC_SB_SDSNBA000000MX1, so a return can carry any number of these rows, zero included. It
    /// repeats the BBXMBM, BBXMMC, CZWDBH, CZWDXH, GXR, GXSJ, SBLX and ZJ members of the header
    /// row, but has no property that refers to the header object.
    /// </summary>
    public class UC_SB_SDSNBA000000MX1Entity : BaseEntity
    {
        /// <summary>
        /// Backing fields, each null until its setter runs. Setting a field directly would skip the
        /// change notification.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        /// <summary>
        /// Only non-string field of this row. As int?, it starts as null rather than 0.
        /// </summary>
        private int? _CZWDXH;
        private string _GDMC;
        private string _GJ;
        private string _GXR;
        private string _GXSJ;
        private string _JJXZ;
        private string _SBLX;
        private string _TZBL;
        private string _ZJ;
        private string _ZJHM;
        private string _ZJZL;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        public string BBXMBM { get { return _BBXMBM; } set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); } }
        /// <summary>
        /// 报表项目名称
        /// </summary>
        public string BBXMMC { get { return _BBXMMC; } set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); } }

        /// <summary>
        /// 操作网点编号
        /// </summary>
        public string CZWDBH { get { return _CZWDBH; } set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); } }

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public int? CZWDXH { get { return _CZWDXH; } set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); } }


        /// <summary>
        /// No summary. A plain string slot that accepts null or empty and raises the notification
        /// whenever it is assigned.
        /// </summary>
        public string GDMC { get { return _GDMC; } set { _GDMC = value; this.RaisePropertyChanged("GDMC"); } }


        public string GJ { get { return _GJ; } set { _GJ = value; this.RaisePropertyChanged("GJ"); } }

        /// <summary>
        /// The setter passes the literal "GXR", matching the same-named member on the header row.
        /// Both literals must follow any rename of their property.
        /// </summary>
        public string GXR { get { return _GXR; } set { _GXR = value; this.RaisePropertyChanged("GXR"); } }

        /// <summary>
        /// Held as a string, with no parsing or format check at this point.
        /// </summary>
        public string GXSJ { get { return _GXSJ; } set { _GXSJ = value; this.RaisePropertyChanged("GXSJ"); } }


        public string JJXZ { get { return _JJXZ; } set { _JJXZ = value; this.RaisePropertyChanged("JJXZ"); } }

        /// <summary>
        /// 类型
        /// </summary>
        public string SBLX { get { return _SBLX; } set { _SBLX = value; this.RaisePropertyChanged("SBLX"); } }


        /// <summary>
        /// Same name and string type as TZBL on UC_SB_SDSNBA000000MX2Entity. No scale is enforced,
        /// so "25" and "0.25" are both stored exactly as given, and callers must agree on one form
        /// before comparing rows.
        /// </summary>
        public string TZBL { get { return _TZBL; } set { _TZBL = value; this.RaisePropertyChanged("TZBL"); } }


        public string ZJ { get { return _ZJ; } set { _ZJ = value; this.RaisePropertyChanged("ZJ"); } }


        /// <summary>
        /// ZJHM and ZJZL below are separate strings with no link between them. Setting one never
        /// clears or checks the other.
        /// </summary>
        public string ZJHM { get { return _ZJHM; } set { _ZJHM = value; this.RaisePropertyChanged("ZJHM"); } }

        public string ZJZL { get { return _ZJZL; } set { _ZJZL = value; this.RaisePropertyChanged("ZJZL"); } }
    }
    #endregion
    #region A000000企业所得税年度纳税申报基础信息表-被投资企业及投资情况明细表
    /// <summary>
    /// One row of the invested-enterprise detail table under A000000, held in
    /// listUC_SB_SDSNBA000000MX2. TZJE and TZBL are both strings and nothing ties the amount to the
    /// ratio, so a row can hold TZJE "100" with TZBL empty.
    /// </summary>
    public class UC_SB_SDSNBA000000MX2Entity : BaseEntity
    {
        /// <summary>
        /// Backing fields, each null until its setter runs. Writing one directly would skip
        /// RaisePropertyChanged.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _BTZZMC;
        private string _CZWDBH;
        /// <summary>
        /// The only int? field here. It starts as null, so an unset value differs from 0.
        /// </summary>
        private int? _CZWDXH;
        private string _GXR;
        private string _GXSJ;
        private string _JJXZ;
        private string _NSRSBH;
        private string _SBLX;
        private string _TZBL;
        private string _TZJE;
        private string _ZCDZ;
        private string _ZJ;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        public string BBXMBM { get { return _BBXMBM; } set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); } }
        /// <summary>
        /// 报表项目名称
        /// </summary>
        public string BBXMMC { get { return _BBXMMC; } set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); } }

        /// <summary>
        /// 被投资企业名称
        /// </summary>
        public string BTZZMC { get { return _BTZZMC; } set { _BTZZMC = value; this.RaisePropertyChanged("BTZZMC"); } }


        /// <summary>
        /// 操作网点编号
        /// </summary>
        public string CZWDBH { get { return _CZWDBH; } set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); } }

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public int? CZWDXH { get { return _CZWDXH; } set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); } }

        /// <summary>
        /// As in the other row classes, the literal "GXR" passed by the setter must match the
        /// property name for the notification to identify the right member.
        /// </summary>
        public string GXR { get { return _GXR; } set { _GXR = value; this.RaisePropertyChanged("GXR"); } }

        /// <summary>
        /// A string with no format check. Whatever the caller assigns is stored and announced
        /// unchanged.
        /// </summary>
        public string GXSJ { get { return _GXSJ; } set { _GXSJ = value; this.RaisePropertyChanged("GXSJ"); } }

        /// <summary>
        /// 经济性质
        /// </summary>
        public string JJXZ { get { return _JJXZ; } set { _JJXZ = value; this.RaisePropertyChanged("JJXZ"); } }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string NSRSBH { get { return _NSRSBH; } set { _NSRSBH = value; this.RaisePropertyChanged("NSRSBH"); } }
        /// <summary>
        /// 类型
        /// </summary>
        public string SBLX { get { return _SBLX; } set { _SBLX = value; this.RaisePropertyChanged("SBLX"); } }

        /// <summary>
        /// 投资比率
        /// </summary>
        public string TZBL { get { return _TZBL; } set { _TZBL = value; this.RaisePropertyChanged("TZBL"); } }

        /// <summary>
        /// 投资金额
        /// </summary>
        public string TZJE { get { return _TZJE; } set { _TZJE = value; this.RaisePropertyChanged("TZJE"); } }

        /// <summary>
        /// 注册地址
        /// </summary>
        public string ZCDZ { get { return _ZCDZ; } set { _ZCDZ = value; this.RaisePropertyChanged("ZCDZ"); } }

        /// <summary>
        /// Has no summary. It accepts null and raises the notification even when the value is
        /// unchanged.
        /// </summary>
        public string ZJ { get { return _ZJ; } set { _ZJ = value; this.RaisePropertyChanged("ZJ"); } }
    }
    #endregion
    #region 一般企业收入明细表（A100000）
    /// <summary>
    /// One line of the A100000 revenue schedule. HC and JE are strings, so ordering rows by HC as
    /// text puts "10" before "2", and summing JE needs a parse per row. LB is the one member this
    /// class has beyond the shape shared with the A101010 to A102020 row classes that follow.
    /// </summary>
    public class UC_SB_SDSNBA100000Entity : BaseEntity
    {
        /// <summary>
        /// Backing fields, each null until set through its property. Direct writes bypass the
        /// notification.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        private int? _CZWDXH;
        private string _GXR;
        private string _GXSJ;
        private string _HC;
        private string _JE;
        private string _LB;
        private string _XM;
        private string _ZJ;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        public string BBXMBM { get { return _BBXMBM; } set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); } }

        /// <summary>
        /// 报表项目名称
        /// </summary>
        public string BBXMMC { get { return _BBXMMC; } set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); } }

        /// <summary>
        /// 操作网点编号
        /// </summary>
        public string CZWDBH { get { return _CZWDBH; } set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); } }

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public int? CZWDXH { get { return _CZWDXH; } set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); } }

        /// <summary>
        /// Uses the literal "GXR" for its notification, which has to stay in step with the property
        /// name.
        /// </summary>
        public string GXR { get { return _GXR; } set { _GXR = value; this.RaisePropertyChanged("GXR"); } }

        /// <summary>
        /// Stored as a string. Nothing here parses or checks it.
        /// </summary>
        public string GXSJ { get { return _GXSJ; } set { _GXSJ = value; this.RaisePropertyChanged("GXSJ"); } }

        /// <summary>
        /// 行次
        /// </summary>
        public string HC { get { return _HC; } set { _HC = value; this.RaisePropertyChanged("HC"); } }

        /// <summary>
        /// 金额
        /// </summary>
        public string JE { get { return _JE; } set { _JE = value; this.RaisePropertyChanged("JE"); } }

        /// <summary>
        /// 类别
        /// </summary>
        public string LB { get { return _LB; } set { _LB = value; this.RaisePropertyChanged("LB"); } }

        /// <summary>
        /// 项目
        /// </summary>
        public string XM { get { return _XM; } set { _XM = value; this.RaisePropertyChanged("XM"); } }


        /// <summary>
        /// No summary. Accepts null and raises the notification on every assignment.
        /// </summary>
        public string ZJ { get { return _ZJ; } set { _ZJ = value; this.RaisePropertyChanged("ZJ"); } }
    }
    #endregion
    #region A101010事业单位、社会团体、民办非企业单位收入明细表
    /// <summary>
    /// Has the same ten members as the A101020, A102010 and A102020 row classes below. Each is a
    /// separate class deriving only from BaseEntity, so a member added to one is not added to the
    /// others, and rows cannot be moved between their container lists without copying.
    /// </summary>
    public class UC_SB_SDSNBA101010Entity : BaseEntity
    {
        /// <summary>
        /// Backing fields, all null until their setters run. Only CZWDXH is not a string.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        private int? _CZWDXH;
        private string _GXR;
        private string _GXSJ;
        private string _HC;
        private string _JE;
        private string _XM;
        private string _ZJ;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        public string BBXMBM { get { return _BBXMBM; } set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); } }

        /// <summary>
        /// 报表项目名称
        /// </summary>
        public string BBXMMC { get { return _BBXMMC; } set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); } }

        /// <summary>
        /// 操作网点编号
        /// </summary>
        public string CZWDBH { get { return _CZWDBH; } set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); } }

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public int? CZWDXH { get { return _CZWDXH; } set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); } }

        /// <summary>
        /// The literal "GXR" in the setter must be kept equal to the property name.
        /// </summary>
        public string GXR { get { return _GXR; } set { _GXR = value; this.RaisePropertyChanged("GXR"); } }

        public string GXSJ { get { return _GXSJ; } set { _GXSJ = value; this.RaisePropertyChanged("GXSJ"); } }

        /// <summary>
        /// 行次
        /// </summary>
        public string HC { get { return _HC; } set { _HC = value; this.RaisePropertyChanged("HC"); } }

        /// <summary>
        /// 金额
        /// </summary>
        public string JE { get { return _JE; } set { _JE = value; this.RaisePropertyChanged("JE"); } }

        /// <summary>
        /// 项目
        /// </summary>
        public string XM { get { return _XM; } set { _XM = value; this.RaisePropertyChanged("XM"); } }


        /// <summary>
        /// No summary. A string slot that raises the notification on every assignment, null
        /// included.
        /// </summary>
        public string ZJ { get { return _ZJ; } set { _ZJ = value; this.RaisePropertyChanged("ZJ"); } }
    }
    #endregion
    #region A101020金融企业收入明细表
    /// <summary>
    /// Line of the A101020 revenue schedule. JE is a string, so totals must parse each row, and an
    /// empty JE has to be handled by the caller, because decimal.Parse throws on it.
    /// </summary>
    public class UC_SB_SDSNBA101020Entity : BaseEntity
    {
        /// <summary>
        /// Backing fields, null until set. Writing them directly would skip RaisePropertyChanged.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        private int? _CZWDXH;
        private string _GXR;
        private string _GXSJ;
        private string _HC;
        private string _JE;
        private string _XM;
        private string _ZJ;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        public string BBXMBM { get { return _BBXMBM; } set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); } }

        /// <summary>
        /// 报表项目名称
        /// </summary>
        public string BBXMMC { get { return _BBXMMC; } set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); } }

        /// <summary>
        /// 操作网点编号
        /// </summary>
        public string CZWDBH { get { return _CZWDBH; } set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); } }

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public int? CZWDXH { get { return _CZWDXH; } set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); } }

        /// <summary>
        /// The notification literal "GXR" must follow any rename of this property.
        /// </summary>
        public string GXR { get { return _GXR; } set { _GXR = value; this.RaisePropertyChanged("GXR"); } }

        public string GXSJ { get { return _GXSJ; } set { _GXSJ = value; this.RaisePropertyChanged("GXSJ"); } }

        /// <summary>
        /// 行次
        /// </summary>
        public string HC { get { return _HC; } set { _HC = value; this.RaisePropertyChanged("HC"); } }

        /// <summary>
        /// 金额
        /// </summary>
        public string JE { get { return _JE; } set { _JE = value; this.RaisePropertyChanged("JE"); } }

        /// <summary>
        /// 项目
        /// </summary>
        public string XM { get { return _XM; } set { _XM = value; this.RaisePropertyChanged("XM"); } }


        /// <summary>
        /// No summary. Accepts any string, null or empty included.
        /// </summary>
        public string ZJ { get { return _ZJ; } set { _ZJ = value; this.RaisePropertyChanged("ZJ"); } }
    }
    #endregion
    #region A102010一般企业成本支出明细表（A102010）
    /// <summary>
    /// Line of the A102010 cost schedule. HC identifies the line only as text, and both rows are
    /// kept when two share the same HC, since nothing here rejects duplicates.
    /// </summary>
    public class UC_SB_SDSNBA102010Entity : BaseEntity
    {
        /// <summary>
        /// Backing fields, each null until its setter runs. Only CZWDXH is int?.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        private int? _CZWDXH;
        private string _GXR;
        private string _GXSJ;
        private string _HC;
        private string _JE;
        private string _XM;
        private string _ZJ;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        public string BBXMBM { get { return _BBXMBM; } set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); } }

        /// <summary>
        /// 报表项目名称
        /// </summary>
        public string BBXMMC { get { return _BBXMMC; } set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); } }

        /// <summary>
        /// 操作网点编号
        /// </summary>
        public string CZWDBH { get { return _CZWDBH; } set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); } }

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public int? CZWDXH { get { return _CZWDXH; } set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); } }

        /// <summary>
        /// The setter's literal "GXR" must match the property name for the notification to name it.
        /// </summary>
        public string GXR { get { return _GXR; } set { _GXR = value; this.RaisePropertyChanged("GXR"); } }

        public string GXSJ { get { return _GXSJ; } set { _GXSJ = value; this.RaisePropertyChanged("GXSJ"); } }

        /// <summary>
        /// 行次
        /// </summary>
        public string HC { get { return _HC; } set { _HC = value; this.RaisePropertyChanged("HC"); } }

        /// <summary>
        /// 金额
        /// </summary>
        public string JE { get { return _JE; } set { _JE = value; this.RaisePropertyChanged("JE"); } }

        /// <summary>
        /// 项目
        /// </summary>
        public string XM { get { return _XM; } set { _XM = value; this.RaisePropertyChanged("XM"); } }


        /// <summary>
        /// No summary. Stored as given and announced on every assignment.
        /// </summary>
        public string ZJ { get { return _ZJ; } set { _ZJ = value; this.RaisePropertyChanged("ZJ"); } }
    }
    #endregion
    #region A102020事业单位、社会团体、民办非企业单位支出明细表（A102020）
    /// <summary>
    /// Line of the A102020 expenditure schedule, with the same members as the three classes above.
    /// A change to one of those classes has to be repeated here, because they share no row base
    /// class beyond BaseEntity.
    /// </summary>
    public class UC_SB_SDSNBA102020Entity : BaseEntity
    {
        /// <summary>
        /// Backing fields, null until set through their properties. A direct write would skip the
        /// notification.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        private int? _CZWDXH;
        private string _GXR;
        private string _GXSJ;
        private string _HC;
        private string _JE;
        private string _XM;
        private string _ZJ;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        public string BBXMBM { get { return _BBXMBM; } set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); } }

        /// <summary>
        /// 报表项目名称
        /// </summary>
        public string BBXMMC { get { return _BBXMMC; } set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); } }

        /// <summary>
        /// 操作网点编号
        /// </summary>
        public string CZWDBH { get { return _CZWDBH; } set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); } }

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public int? CZWDXH { get { return _CZWDXH; } set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); } }

        /// <summary>
        /// The literal "GXR" passed to RaisePropertyChanged must stay identical to the property
        /// name.
        /// </summary>
        public string GXR { get { return _GXR; } set { _GXR = value; this.RaisePropertyChanged("GXR"); } }

        public string GXSJ { get { return _GXSJ; } set { _GXSJ = value; this.RaisePropertyChanged("GXSJ"); } }

        /// <summary>
        /// 行次
        /// </summary>
        public string HC { get { return _HC; } set { _HC = value; this.RaisePropertyChanged("HC"); } }

        /// <summary>
        /// 金额
        /// </summary>
        public string JE { get { return _JE; } set { _JE = value; this.RaisePropertyChanged("JE"); } }

        /// <summary>
        /// 项目
        /// </summary>
        public string XM { get { return _XM; } set { _XM = value; this.RaisePropertyChanged("XM"); } }


        /// <summary>
        /// No summary. Accepts null and raises the notification on each assignment, even when the
        /// value is unchanged.
        /// </summary>
        public string ZJ { get { return _ZJ; } set { _ZJ = value; this.RaisePropertyChanged("ZJ"); } }
    }
    #endregion
}
