/*
 * Describes 2018 base data. A container holds a return code and message, one base-data object, a
 * flag, one object of extra values and four lists of rows: main-form lines, fixed assets in the
 * 2018 and 2015 layouts, and branch entries. Apart from the container's properties, the members
 * are public fields, so binders or reflection that handle only properties miss them. Every value
 * is a string and every reference and list starts null. A consumer must null-check each list and
 * parse every amount, ratio or date before using it.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 查询文件初始化实体类
    /// </summary>
    public class CorporateIncomeTaxABaseData2018Entity
    {
        public String returnCode { get; set; }
        public String returnMessage { get; set; }
        public QYSDSA_2018_JCSEntity QYSDS_A_YJD2018_JCSJ { get; set; }
        /// <summary>
        /// A public field placed among properties, so property-only reflection over the container
        /// skips it.
        /// </summary>
        public string isSnsbbz;
        public SqsbxxVOEntity SqsbxxVO { get; set; }
        /// <summary>
        /// Each row carries its line key in zblc. Nothing here keeps the list in line order or
        /// stops two rows from sharing a zblc, so lookups must cope with any order and with
        /// duplicates.
        /// </summary>
        public List<QYSDSA_2018_ZBEntity> listQYSDSA_2018_ZB { get; set; }
        public List<QYSDSA_2018_GDZCEntity> listQYSDSA_2018_GDZC { get; set; }
        public List<QYSDSA_2018_FZJGXXEntity> listQYSDSA_2018_FZJGXX { get; set; }
        /// <summary>
        /// 2015-layout fixed-asset rows sit beside the 2018 list. The two lists are independent,
        /// and either may be null while the other is filled.
        /// </summary>
        public List<QYSDSA_2015_GDZCEntity> listQYSDSA_2015_GDZC { get; set; }
    }

    /// <summary>
    /// Four string fields with no link back to QYSDSA_2018_JCSEntity. The container holds it
    /// separately as SqsbxxVO.
    /// </summary>
    public class SqsbxxVOEntity
    {
        /// <summary>
        /// 本期计算得出的累计已预缴的所有权属土地使用权相关的所得
        /// </summary>
        public string tdywjsdynssdeLj;
        /// <summary>
        /// 转让主体项目累计已预缴的城市维护建设税本期（次）应减免税额
        /// </summary>
        public string tdywyjzsdseLj;
        /// <summary>
        /// 符合上述任一情形的享受优惠过渡政策的企业标志
        /// </summary>
        public string sfsyxxwlqy;
        /// <summary>
        /// 境内所得抵免方式为分期抵免时，省际及省内重组符合分期抵免条件的标志
        /// </summary>
        public string jmdffxsdsdmzzzdfqyLj;
    }

    public class QYSDSA_2018_JCSEntity
    {
        public string zfjglb ;//总分机构类别
        public string sqyjje ;//剩余预缴金额
        public string jaqyYjze ;//减按40%查账征收企业预缴总额
        public string xzKdqbz ;//行政考地区标志
        public string yjfs ;//预缴方式
        /// <summary>
        /// zjgCzjzFtbl, zjgFtbl and fzjgFtbl are separate string ratios. Nothing here checks that
        /// they add up to a whole or lie in any range.
        /// </summary>
        public string zjgCzjzFtbl ;//总机构主体负担的比例
        public string yjfsDm ;//预缴方式代码
        public string zjgFtbl ;//总机构分摊的比例
        public string djrq ;//登记日期
        public string jdftfzjgFlag ;//按季度分摊分支机构标识
        public string jdyjbl ;//按季度分摊分支机构申报的预缴税款占着国地总额50%的比例
        public string tsnsrlxDm ;//特殊纳税人类型代码
        public string yyyjje ;//已享受的预缴金额
        public string mbksehj ;//减按25%计入应纳税所得额情形的目标开始年度
        public string kdsAndkxqFlag ;//跨地市及跨行政区划
        public string kyyjye ;//可用于抵减的预缴余额
        public string sbqylx ;//申报企业类型
        public string fzjgFtbl;//分支机构负担的比例
        public string sfxwqybz ;//是否小微企业标志
        public string zyjbl ;//主营业收入占本年全部收入的比例
        public string kdqsssrfpBz ;//按跨地区收入再分配比例申报
        public string zsxmDm ;//征收项目代码
        public string ysbje ;//已申报金额
        public string rdyxqz ;//认定有效期止
        public string rdyxqq ;//认定有效期起
        public string rdpzuuid ;//认定或备案凭证UUID
        public string rdzsuuid ;//认定或备案证书UUID
        public string zsdlfsDm ;//征收代理方式代码
        public string sl1 ;//税率1
        public string sbqx ;//申报期限
        public string sbqxDm ;//申报期限代码
        public string jkqxDm ;//缴款期限代码
        public string skssqz ;//税款所属期止
        public string zsfsDm ;//征收方式代码
        public string zspmDm ;//征收品目代码
        public string skssqq ;//税款所属期起
        public string hyDm ;//行业代码
        public string nsqxDm ;//纳税期限
        public string jkqx ;//缴款期限
        public string yjze ;//预缴总额
        public string swjgDm ;//主管税务机关代码
        public string sfysb ;//是否预申报
        public string zgswskfjDm ;//主管税务所（科、分局）代码
        public string zfsbz ;//作废申报标志
        public string zsl ;//征收率
        /// <summary>
        /// yjse, yjze, sqyjje and yyyjje are four independent fields. None of them is computed from
        /// the others in this class.
        /// </summary>
        public string yjse;//应缴税额
        //增加季度平均值信息
        public string ysbJds   ;
        /// <summary>
        /// The averages arrive as text. A consumer must parse them and decide how to treat null or
        /// empty before comparing against any threshold.
        /// </summary>
        public string cyrsPjsLjs    ;//从业人数平均数预缴时使用
        public string zczePjsLjs    ;//资产总额平均数预缴时使用
        public string sqQmcyrs;//申请期末从业人数
        public string sqQmzcze;//申请期末资产总额
        public string sqGjxzhjzhy;//跨境应税行为境外单笔合同金额超过5亿美元的行业
        public string sqXwbz;//选择延缓缴纳所得税
    }

    public class QYSDSA_2018_GDZCEntity
    {
        /// <summary>
        /// ewbhxh is the only field this class shares with QYSDSA_2015_GDZCEntity, so it is the
        /// only direct way to line up rows of the two layouts.
        /// </summary>
        public String ewbhxh;//二维表行次
        public String zcyz;//资产原值
        public String zzzjjeLj;//累计折旧、推销、摊转金额
        public String azssybgdjsdzjjeLj;//累计加计扣减额_按照固定资产（
        public String xsjszjyhjsdzjjeLj;//累计加计扣减额_享受技术进步条
        public String nstjjeLj;//累计纳税调减金额
        public String xsjszjyhjeLj; //累计享受技术革新（就是集成电路企业资产原值）
    }

    /// <summary>
    /// Fields are not grouped by prefix in this class. Any writer that emits them in declaration
    /// order produces this mixed order.
    /// </summary>
    public class QYSDSA_2015_GDZCEntity
    {
        public String jqsbhqtgdzcljzjkce;
        public String hjbqzjkcebqzje;
        public String jqsbhqtgdzcbqzjkce;
        public String fwjzwyz;
        public String hjbqzjkceljzjkce;
        public String hjkjzjeljzjkce;
        public String hjkjzjebqzje;
        public String hjyz;
        public String hjnstzebqzje;
        public String hjnstzeljzjkce;
        public String hjzczjebqzje;
        public String hjjszjyhtjeljzjkce;
        public String hjzczjeljzjkce;
        public String jqsbhqtgdzcyz;
        public String ewbhxh;
        public String fwjzwljzjkce;
        public String hjjszjyhtjebqzje;
        public String fwjzwbqzjkce;
        public String hmc;
    }

    public class QYSDSA_2018_FZJGXXEntity
    {
        public String fzjgfpbfzjguuid;
        public string pzxh;//凭证序号
        public string zjgnsrsbh;//总机构_纳税人识别号
        public string zjgdjxh;//总机构_登记序号
        public string fzjgnsrsbh;//分支机构_纳税人识别号
        public string fzjgdjxh;//分支机构_登记序号
        /// <summary>
        /// nsrsbh and djxh stand beside the head-office and branch pairs. Nothing here fills them
        /// from either pair.
        /// </summary>
        public string nsrsbh;
        public string djxh;
        public string fzjgmc;//分支机构名称
        public string fzjglxlb;//分支机构类型类别
        public string fzjgsrze;//营业收入
        public string fzjggzze;//职工工资
        public string fzjgzcze; //资产总额
        /// <summary>
        /// fpbl and fpse are stored as given. Nothing derives fpse from fpbl or from the branch
        /// income, wage and asset figures, so the code that fills a row must keep them consistent.
        /// </summary>
        public string fpbl;//分支机构因素：分配比例
        public string fpse;//分支机构分配税额
        public string sfxsdfjm;//是否享受地方减免
        public string xsdfjmje;//分支机构享受地方减免金额
        public string xsdfjmfd;//地方减免幅度
    }

    public class QYSDSA_2018_ZBEntity
    {
        /// <summary>
        /// Each row pairs a line key with an amount for the period and a cumulative amount, all as
        /// strings.
        /// </summary>
        public string zblc;//指标行次
        public string bqje;//本期金额
        public string ljje;//累计金额
    }
}
