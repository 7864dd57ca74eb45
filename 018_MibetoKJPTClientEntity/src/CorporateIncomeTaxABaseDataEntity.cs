/*
 * These classes hold the base data behind a corporate income tax A filing.
 * CorporateIncomeTaxABaseDataEntity bundles a return code and message, a first-time flag, row
 * lists for the main, FB1, FB2 and FB3 tables, one QYSDS_A_ZJGQYXX_JCSJEntity record, a list of
 * QYSDS_A_FZJGQYXX_JCSJEntity records and an untyped object list. The row classes use public
 * String fields instead of properties and repeat one shared block of fields, which the FB1 and FB2
 * classes extend. Nothing here validates, parses or cross-links the lists.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    #region 企业所得税 - 综合所需基础数据
    /// <summary>
    /// Every reference member starts as null and IsFirtTimeApply starts as false. An instance that
    /// was never filled therefore reads as not first time, and iterating any list before it is
    /// assigned throws NullReferenceException.
    /// </summary>
    public class CorporateIncomeTaxABaseDataEntity
    {
        /// <summary>
        /// WSBS返回状态码
        /// </summary>
        public string returnCode { get; set; }

        /// <summary>
        /// WSBS返回状态信息
        /// </summary>
        public string returnMessage { get; set; }

        /// <summary>
        /// 是否企业第一次申报附表一,二
        /// </summary>
        public bool IsFirtTimeApply { get; set; }

        /// <summary>
        /// 主表及附表一附表数据
        /// </summary>
        public List<QYSDS_A_YJD_JCSJEntity> listQYSDS_A_YJD_JCSJ { get; set; }

        /// <summary>
        /// 总机构附表FB1附表数据
        /// </summary>
        public List<QYSDS_A_FB1_YJD_JCSJEntity> listQYSDS_A_fb1_YJD_JCSJ { get; set; }

        /// <summary>
        /// 总机构附表FB2附表数据
        /// </summary>
        public List<QYSDS_A_FB2_YJD_JCSJEntity> listQYSDS_A_fb2_YJD_JCSJ { get; set; }

        /// <summary>
        /// 总机构附表FB3附表数据
        /// </summary>
        public List<QYSDS_A_FB3_YJD_JCSJEntity> listQYSDS_A_fb3_YJD_JCSJ { get; set; }


        /// <summary>
        /// 总机构信息
        /// </summary>
        public QYSDS_A_ZJGQYXX_JCSJEntity QYSDS_A_ZJG_JCSJEntity { get; set; }


        /// <summary>
        /// 分支机构信息
        /// </summary>
        public List<QYSDS_A_FZJGQYXX_JCSJEntity> listFZJGXX;
        /// <summary>
        /// 优惠明细：按原样交给报表的扩展属性 ReportTaxPreferentialDetail；本版本的基础数据不填它
        /// </summary>
        public List<object> listZzsyhmx { get; set; }

    }
    #endregion


    #region 企业所得税A类基础数据主体信息 QYSDS_A表
    /// <summary>
    /// QYSDS_A_YJD_JCSJEntity declares only public fields. Reflection or binding that enumerates
    /// properties alone finds none of its members.
    /// </summary>
    public class QYSDS_A_YJD_JCSJEntity
    {
        //季度数
        public String HC;

        /// <summary>
        /// BQJE through HYDM form the shared block. The same names appear in the same order in
        /// QYSDS_A_FB1_YJD_JCSJEntity and QYSDS_A_FB2_YJD_JCSJEntity, so a change here leaves the
        /// three classes out of step unless it is repeated there.
        /// </summary>
        public String BQJE;                 //当期金额

        public String LJJE;                 //累计金额

        public String MBNDKS;                 //目标年度亏损

        public String YQNDDJSE;              //以前年度待减税额

        public String YJS;                  //享受优惠前应纳税额

        public String YJFSDM;              //预缴方式代码

        public String SNYNSSDE;           //上年应纳税所得额

        public String SWJGQDYJSE;         //税务机关确定的预缴税额

        public String HZNSQYLB;

        public String KDQSSZYQY;

        public String FZJGJXFP;           //分支机构就地分摊

        public String HJQYLX;

        public String HJBL;

        public String FZJGFTSDSE;        //分支机构就地分摊所得税

        public String FPBL;               //分摊比

        public String XMBYJ;                    //本月(季)申报表用

        public String CSGJXZHJZHYBZ;

        /// <summary>
        /// IsFZJG and IsXWQY are typed String, not bool. Their accepted values come from whatever
        /// code fills them, and null means unset rather than false.
        /// </summary>
        public String IsFZJG;                     //企业是否为附属机构

        public String IsXWQY;

        public String HYDM;                        //企业行业代码

        /// <summary>
        /// isysbsqcwbbbz and isysbbqcwbbbz exist only on this class, not on the FB1 or FB2 row
        /// classes.
        /// </summary>
        public String isysbsqcwbbbz;             //预申报上期财务报表是否存在标志

        public String isysbbqcwbbbz;             //预申报本期财务报表是否存在标志
    }

    /// <summary>
    /// QYSDS_A_FB1_YJD_JCSJEntity is HC, then JMXZDM, then the shared block. It lacks the two
    /// trailing flags of QYSDS_A_YJD_JCSJEntity.
    /// </summary>
    public class QYSDS_A_FB1_YJD_JCSJEntity
    {
        //季度数
        public String HC;

        public String JMXZDM;             //减免类型

        public String BQJE;                 //当期金额

        public String LJJE;                 //累计金额

        public String MBNDKS;                 //目标年度亏损

        public String YQNDDJSE;              //以前年度待减税额

        public String YJS;                  //享受优惠前应纳税额

        public String YJFSDM;              //预缴方式代码

        public String SNYNSSDE;           //上年应纳税所得额

        public String SWJGQDYJSE;         //税务机关确定的预缴税额

        public String HZNSQYLB;

        public String KDQSSZYQY;

        public String FZJGJXFP;           //分支机构就地分摊

        public String HJQYLX;

        public String HJBL;

        public String FZJGFTSDSE;        //分支机构就地分摊所得税

        public String FPBL;               //分摊比

        public String XMBYJ;                    //本月(季)申报表用

        public String CSGJXZHJZHYBZ;

        public String IsFZJG;                     //企业是否为附属机构

        public String IsXWQY;

        public String HYDM;                        //企业行业代码

    }

    #endregion

    #region 企业所得税总机构基础数据主体信息
    /// <summary>
    /// QYSDS_A_ZJGQYXX_JCSJEntity is the single object held by the bundle's QYSDS_A_ZJG_JCSJEntity
    /// property. It uses auto-properties, so unlike the row classes, property-based reflection can
    /// see it.
    /// </summary>
    public class QYSDS_A_ZJGQYXX_JCSJEntity
    {
        public String ZJG_DJXH { get; set; }

        public String ZJG_QYSH { get; set; }

        public String ZJG_QYMC { get; set; }

        public String ZJG_YNSDSE { get; set; }

        public String ZJG_FTSDSE { get; set; }

        public String ZJG_CZJZFPSDSE { get; set; }

        public String FZJG_FTSDSE { get; set; }

        /// <summary>
        /// SFXSDFJM and XSDFJMFD share their names with members of QYSDS_A_FZJGQYXX_JCSJEntity,
        /// which also has XSDFJMJE. The two classes are not linked in this code.
        /// </summary>
        public String SFXSDFJM { get; set; }

        public String XSDFJMFD { get; set; }

    }

    #endregion

    #region 企业所得税分支机构基础数据主体信息
    /// <summary>
    /// QYSDS_A_FZJGQYXX_JCSJEntity is the element type of the bundle's listFZJGXX field. Its FPBL
    /// and FPSE are Strings, so nothing here checks that ratios or amounts add up across entries.
    /// </summary>
    public class QYSDS_A_FZJGQYXX_JCSJEntity
    {
        public String FZJG_DJXH { get; set; }

        public String FZJG_QYSH { get; set; }

        public String FZJG_QYMC { get; set; }

        public String FZJG_LXLB { get; set; }

        public String FZJG_SRZE { get; set; }

        public String FZJG_GZZE { get; set; }

        public String FZJG_ZCZE { get; set; }

        public String FPBL { get; set; }

        public String FPSE { get; set; }

        public String SFXSDFJM { get; set; }

        public String XSDFJMJE { get; set; }

        public String XSDFJMFD { get; set; }

    }

    #endregion

    #region 企业所得税A类基础数据主体信息 QYSDS_A_FB2
    /// <summary>
    /// QYSDS_A_FB2_YJD_JCSJEntity places four FB2_…L fields between HC and JMXZDM, then repeats the
    /// same shared block that QYSDS_A_FB1_YJD_JCSJEntity has after JMXZDM.
    /// </summary>
    public class QYSDS_A_FB2_YJD_JCSJEntity
    {
        //季度数
        public String HC;

        //减免项目信息
        public String FB2_3L;

        /// <summary>
        /// FB2_3L, FB2_6L, FB2_13L and FB2_14L are four separate String fields, not an indexed
        /// collection, so code must name each one to read it.
        /// </summary>
        public String FB2_6L;

        public String FB2_13L;

        public String FB2_14L;
        //共通数据
        public String JMXZDM;             //减免类型

        public String BQJE;                 //当期金额

        public String LJJE;                 //累计金额

        public String MBNDKS;                 //目标年度亏损

        public String YQNDDJSE;              //以前年度待减税额

        public String YJS;                  //享受优惠前应纳税额

        public String YJFSDM;              //预缴方式代码

        public String SNYNSSDE;           //上年应纳税所得额

        public String SWJGQDYJSE;         //税务机关确定的预缴税额

        public String HZNSQYLB;

        public String KDQSSZYQY;

        public String FZJGJXFP;           //分支机构就地分摊

        public String HJQYLX;

        public String HJBL;

        public String FZJGFTSDSE;        //分支机构就地分摊所得税

        public String FPBL;               //分摊比

        public String XMBYJ;                    //本月(季)申报表用

        public String CSGJXZHJZHYBZ;

        public String IsFZJG;                     //企业是否为附属机构

        public String IsXWQY;

        public String HYDM;                        //企业行业代码
    }
    #endregion
}
