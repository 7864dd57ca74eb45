using System;

namespace Mibeto.KJPT.ClientEntity
{
    #region 福建省企业所得税年度纳税申报表(A类)
    /// <summary>
    /// 福建省企业所得税年度纳税申报表(A类)
    /// </summary>
    public class FJMQY_SDSndJSSBBaseDataEntity
    {
        /// <summary>
		/// 返回码
        /// </summary>
        public String returnCode { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        public String returnMessage { get; set; }
        /// <summary>
        /// 2.预缴税额计算 应享优惠总金额
        /// </summary>
        public string yyyjje { get; set; }
        /// <summary>
        /// 1.扣除项目明细_- 扣除项目台帐 - 可用优惠金额
        /// </summary>
        public string kyyjye { get; set; }
        /// <summary>
        /// 2.预缴税额计算 申请优惠金额
        /// </summary>
        public string sqyjje { get; set; }

        /// <summary>
        /// The rows below are all kept as strings exactly as the tax service returns them, so a
        /// blank, a null and a zero are three different values here; parse them with care before
        /// doing any arithmetic.
        /// </summary>
        public string yqndksmbeqyind2 { get; set; }
        public string yqndksmbeqyind3 { get; set; }
        public string yqndksmbeqyind4 { get; set; }
        /// <summary>
        /// The numbered suffixes mark positions in a multi-year table. Names that share a stem
        /// belong to the same column, and the one ending in "hj" holds that column's total.
        /// </summary>
        public string kjzyhndmbdkse5 { get; set; }
        public string kjzyhndmbdkse4 { get; set; }
        public string kjzyhndmbdkse3 { get; set; }
        public string kjzyhndmbdkse2 { get; set; }
        /// <summary>
        /// This is the column total. It is not worked out from the numbered siblings anywhere in
        /// this class, so whoever changes a year's value also has to change this one to keep them
        /// in step.
        /// </summary>
        public string kjzyhndmbdksehj { get; set; }

        /// <summary>
        /// Year positions go from 1 to 6, but not every stem has all six members. Code that loops
        /// over the suffixes has to skip the ones a stem does not define, because there is no
        /// property for them.
        /// </summary>
        public string kjzyhndmbdkse6 { get; set; }
        public string bndsjmbdyqndkse3 { get; set; }
        public string bndsjmbdyqndkse4 { get; set; }
        public string bndsjmbdyqndkse5 { get; set; }
        public string bndsjmbdyqndkse6 { get; set; }
        /// <summary>
        /// nd1 to nd6 are the labels for the six year positions used by the numbered fields.
        /// They are plain strings, and nothing in this class checks that they are in order or that
        /// none of them repeat.
        /// </summary>
        public string nd6 { get; set; }
        public string nd1 { get; set; }
        public string yqndksmbeqyind1 { get; set; }


        
        /// <summary>
        /// The family starting with "jw" mirrors the family without it, using the same year-style
        /// suffixes. Keep the two families in step whenever either one gains or loses a position.
        /// </summary>
        public string yqndksmbeqsnd { get; set; }
        public string yqndksmbeqernd1 { get; set; }

        public string yqndksmbeqsannd1 { get; set; }
        public string bndsjmbdyqndkse1 { get; set; }
        public string bndsjmbdyqndkse2 { get; set; }
        public string jwyqndksmbeqsnd { get; set; }
        /// <summary>
        /// ndStr has no parsed form here. Any consumer that needs a year number has to convert it
        /// and deal with a blank or badly formed value itself.
        /// </summary>
        public string ndStr { get; set; }
        public string xnKjzyhndmbdkseNd3 { get; set; }
        public string xnKjzyhndmbdkseNd2 { get; set; }
        public string xnKjzyhndmbdkseNd5 { get; set; }
        public string xnKjzyhndmbdkseNd4 { get; set; }
        public string xnKjzyhndmbdkseNd1 { get; set; }
        public string hbflqyzrkmbkse6 { get; set; }
        public string hbflqyzrkmbkse5 { get; set; }
        public string hbflqyzrkmbkse4 { get; set; }
        public string hbflqyzrkmbkse3 { get; set; }
        public string hbflqyzrkmbkse2 { get; set; }
        public string jwyqndksmbeqsannd2 { get; set; }
        public string ylehkse5 { get; set; }
        public string ylehkse6 { get; set; }
        public string ylehkse3 { get; set; }
        public string ylehkse4 { get; set; }
        public string ylehkse2 { get; set; }
        public string ylehkse1 { get; set; }
        /// <summary>
        /// initMbkstzLen is kept as a string. Code that uses it as a length must parse it and must
        /// not go past the year positions that actually exist as properties.
        /// </summary>
        public string initMbkstzLen { get; set; }
        /// <summary>
        /// This total sits apart from kjzyhndmbdksehj. Nothing here keeps the two equal, so any
        /// check that compares them belongs in the calling code.
        /// </summary>
        public string kjzyhndmbdksehjSBDRHxzg { get; set; }
        public string yqndksmbeqsannd2 { get; set; }
        public string yqndksmbeqernd2 { get; set; }
        public string nd4 { get; set; }
        public string nd5 { get; set; }
        public string yqndksmbeqernd3 { get; set; }
        public string nd2 { get; set; }
        public string dnkmbdsde6 { get; set; }
        public string nd3 { get; set; }
        public string jwyqndksmbeqyind1 { get; set; }
        public string dnkmbdsde5 { get; set; }
        /// <summary>
        /// hj2 to hj4 have no Subtotal1 or Subtotal5 alongside them, so the existing
        /// names are the only valid targets for assignment.
        /// </summary>
        public string hj3 { get; set; }
        public string dnkmbdsde4 { get; set; }
        public string hj2 { get; set; }
        public string jwyqndksmbeqyind4 { get; set; }

        public string jwyqndksmbeqernd1 { get; set; }
        public string jwyqndksmbeqyind3 { get; set; }
        public string dnkmbdsde3 { get; set; }
        public string jwyqndksmbeqernd2 { get; set; }
        public string jwyqndksmbeqyind2 { get; set; }
        public string dnkmbdsde2 { get; set; }
        public string hj4 { get; set; }
        public string jwyqndksmbeqernd3 { get; set; }
        public string jwyqndksmbeqsannd1 { get; set; }

        #region 增加的退付款的面板获取
        /// <summary>
        /// 各项其他预缴申报-自有字段
        /// </summary>
        public string zsxmDm { get; set; }
        /// <summary>
        /// 已缴税金额-各项其他预缴申报-自有字段
        /// </summary>
        public string ysbje { get; set; }
        /// <summary>
        /// 人大已下期止
        /// </summary>
        public string rdyxqz { get; set; }
        /// <summary>
        /// 人大已下期起
        /// </summary>
        public string rdyxqq { get; set; }
        /// <summary>
        /// 人代税单UUID
        /// </summary>
        public string rdpzuuid { get; set; }
        /// <summary>
        /// 人代字段UUID
        /// </summary>
        public string rdzsuuid { get; set; }
        /// <summary>
        /// 人代征方式代码
        /// </summary>
        public string zsdlfsDm { get; set; }
        /// <summary>
        /// 档案编号，系统自动生成
        /// </summary>
        public string djxh { get; set; }
        /// <summary>
        /// 各项其他预缴申报-自有字段
        /// </summary>
        public string sl1 { get; set; }
        /// <summary>
        /// 申报期限
        /// </summary>
        public string sbqx { get; set; }
        /// <summary>
        /// 申报期限代码
        /// </summary>
        public string sbqxDm { get; set; }
        /// <summary>
        /// 缴款期限代码
        /// </summary>
        public string jkqxDm { get; set; }
        /// <summary>
        /// 税款所属期至
        /// </summary>
        public string skssqz { get; set; }
        /// <summary>
        /// 征收方式代码
        /// </summary>
        public string zsfsDm { get; set; }
        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string zspmDm { get; set; }
        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string skssqq { get; set; }
        /// <summary>
        /// 行业代码
        /// </summary>
        public string hyDm { get; set; }
        /// <summary>
        /// 农税区县代码
        /// </summary>
        public string nsqxDm { get; set; }
        /// <summary>
        /// 缴款期限
        /// </summary>
        public string jkqx { get; set; }
        /// <summary>
        /// 税务机关代码
        /// </summary>
        public string swjgDm { get; set; }
        /// <summary>
        /// 是否已申报
        /// </summary>
        public string sfysb { get; set; }
        /// <summary>
        /// 征管税务所（科、分局）代码
        /// </summary>
        public string zgswskfjDm { get; set; }
        /// <summary>
        /// 增费税标志
        /// </summary>
        public string zfsbz { get; set; }
        /// <summary>
        /// 征收率
        /// </summary>
        public string zsl { get; set; }
        /// <summary>
        /// 应缴税
        /// </summary>
        public string yjse { get; set; }
        #endregion


        /// <summary>
        /// 减免技术先进型服务企业职工教育经费扣除计算表
        /// </summary>
        public FJMJS_NBMX2Entity FJMJS_NBMX2 = new FJMJS_NBMX2Entity();

    }

    /// <summary>
    /// 减免技术先进型服务企业职工教育经费扣除计算表  实体
    /// </summary>
    public class FJMJS_NBMX2Entity
    {
        /// <summary>
        /// 合计广告费和业务宣传费支出%
        /// </summary>
        public String asfgdktfyytxgsjtft { get; set; }

        /// <summary>
        /// From here on the suffixes 1, 2 and 3 on the same stem are the three columns of one table
        /// row. The endings "bqhj", "ljzs", "ddfs" and "gsjtft" are further columns of that row,
        /// which means renaming any of them breaks the match with the service's field names.
        /// </summary>
        public String ktfyzcktjklxahtblftfy3 { get; set; }
        public String ktfyzcktjklxahtblftfy1 { get; set; }
        /// <summary>
        /// 业务宣传费支出%
        /// </summary>
        public String kffyzchjgsjtft { get; set; }
        public String ktfyzcktjklxahtblftfy2 { get; set; }
        /// <summary>
        /// 广告费和业务宣传费调增额
        /// </summary>
        public String asfgdktfydtxahtftfy3 { get; set; }
        /// <summary>
        /// 累计结转以后年度扣除额
        /// </summary>
        public String asfgdkffyyzjlhzbljzs { get; set; }
        /// <summary>
        /// 本期广告费和业务宣传费支出合计
        /// </summary>
        public String asfgdktfyytxlhzbljzs { get; set; }
        /// <summary>
        /// 本期广告费和业务宣传费支出合计
        /// </summary>
        public String asfgdktfyytxlhzbbqshj { get; set; }
        /// <summary>
        /// 本期手续费及佣金支出合计
        /// </summary>
        public String ktfyzcsjglflhzbljzs { get; set; }
        /// <summary>
        /// 本期手续费及佣金支出合计
        /// </summary>
        public String ktfyzcsjglflhzbbqshj { get; set; }
        /// <summary>
        ///一本期转调减额
        /// </summary>
        public String kffyzcsjglfahtftfy3 { get; set; }
        /// <summary>
        /// 增发新股及调账收入冲减手续费及佣金%
        /// </summary>
        public String kffyzcsjglfahtftfy2 { get; set; }
        /// <summary>
        /// 以前年度发行权益性证券冲减手续费及佣金%
        /// </summary>
        public String kffyzcsjglfahtftfy1 { get; set; }
        /// <summary>
        /// 发行权益性证券冲减手续费及佣金一本年度发生额%
        /// </summary>
        public String kffyzckfzyfahtftfy1 { get; set; }
        /// <summary>
        /// 发行权益性证券冲减手续费及佣金-本年增发新股或调账收入冲减手续费及佣金发生额%
        /// </summary>
        public String kffyzckfzyfahtftfy2 { get; set; }
        /// <summary>
        /// 发行权益性证券冲减手续费及佣金-本期转调减额%
        /// </summary>
        public String kffyzckfzyfahtftfy3 { get; set; }
        /// <summary>
        /// 调增比例%
        /// </summary>
        public String asfgdktfyytxddfs { get; set; }
        /// <summary>
        /// 合计手续费及佣金支出合计！%
        /// </summary>
        public String ktfyzcktjklxgsjtft { get; set; }
        /// <summary>
        /// 企业所得税法及其实施条例允许扣除的手续费及佣金
        /// </summary>
        public String ktfyzcjyglfbqhj { get; set; }
        /// <summary>
        /// 发行权益性证券冲减手续费及佣金-本年度发生额合计
        /// </summary>
        public String kffyzchjbqhj { get; set; }
        /// <summary>
        /// 手续费及佣金支出－企业所得税法及其实施条例允许扣除的手续费及佣金
        /// </summary>
        public String ktfyzchjbqhj { get; set; }
        /// <summary>
        ///一本年结转以后年度扣除额
        /// </summary>
        public String kffyzcjyglflhzbljzs { get; set; }
        /// <summary>
        ///一本年调账收入发生额
        /// </summary>
        public String kffyzckfjklxbqhj { get; set; }
        /// <summary>
        /// 累计结转以后年度扣除额
        /// </summary>
        public String zjlhzbljzs { get; set; }
        /// <summary>
        /// 一调账收入－企业所得税法及其实施条例允许扣除的手续费及佣金%
        /// </summary>
        public String ktfyzcjyglfahtftfy1 { get; set; }
        /// <summary>
        /// 调账收入－企业所得税法及其实施条例允许扣除的手续费及佣金%
        /// </summary>
        public String ktfyzcjyglfahtftfy2 { get; set; }
        /// <summary>
        /// 本期转调减额－企业所得税法及其实施条例结转以后实际发生的允许扣除的手续费及佣金
        /// </summary>
        public String ktfyzcjyglfahtftfy3 { get; set; }
        /// <summary>
        /// 调增－广告费和业务宣传费－合计
        /// </summary>
        public String asfgdktfydtxahtftfy2 { get; set; }
        /// <summary>
        ///一阳光私募基金股东从基金分配中获得的股息、红利收入,单独按股权投资核算的,可直接进行会计处理%
        /// </summary>
        public String asfgdktfydtxahtftfy1 { get; set; }
        /// <summary>
        /// 调整比例%
        /// </summary>
        public String ktfyzcktzyfddfs { get; set; }
        /// <summary>
        ///一手续费及佣金支出合计！
        /// </summary>
        public String ktfyzcktjklxbqhj { get; set; }
        /// <summary>
        /// 发行权益性证券冲减手续费及佣金-本年度发生额合计！
        /// </summary>
        public String kffyzcsjglflhzbljzs { get; set; }
        /// <summary>
        /// 阳光私募基金股东从基金分配中获得的股息、红利收入,单独按股权投资核算的,可直接进行会计处理
        /// </summary>
        public String asfgdktfyytxahtftfy1 { get; set; }
        /// <summary>
        /// 本年度发生额合计
        /// </summary>
        public String kffyzcsjglflhzbbqshj { get; set; }
        /// <summary>
        /// 调增－广告费和业务宣传费－本期转调增额
        /// </summary>
        public String asfgdktfyytxahtftfy3 { get; set; }
        /// <summary>
        /// 调增-手续费及佣金支出，含发行权益性证券冲减的类型
        /// </summary>
        public String ktfyzcjyglfddfs { get; set; }
        /// <summary>
        ///二调账收入－企业所得税法及其实施条例允许扣除的手续费及佣金%
        /// </summary>
        public String asfgdktfyytxahtftfy2 { get; set; }
        /// <summary>
        /// 手续费及佣金支出－调增额合计
        /// </summary>
        public String ktfyzchjddfs { get; set; }
        /// <summary>
        /// 本年度调账收入－企业所得税法及其实施条例允许扣除的手续费及佣金
        /// </summary>
        public String ktfyzcktjklxlhzbbqshj { get; set; }
        /// <summary>
        /// 手续费及佣金支出－企业所得税法及其实施条例公示截图
        /// </summary>
        public String kffyzcjyglfgsjtft { get; set; }
        /// <summary>
        ///一调整额合计
        /// </summary>
        public String ktfyzcktzyflhzbljzs { get; set; }
        /// <summary>
        /// 按方案是否配给一调账当年年度结转以后实际发生的允许扣除的手续费及佣金<空白即为按方案配给>
        /// </summary>
        public String ktfyzcktzyfahtblftktzyf2 { get; set; }
        /// <summary>
        /// 累计结转以后年度扣除额
        /// </summary>
        public String zjbqhj { get; set; }
        /// <summary>
        /// 以前年度发行权益性证券冲减手续费及佣金-调整额合计
        /// </summary>
        public String ktfyzchjlhzbljzs { get; set; }
        /// <summary>
        /// 按方案是否配给调账收入当年年度按结转以后实际发生的允许扣除的手续费及佣金
        /// </summary>
        public String ktfyzcktzyfahtblftktzyf3 { get; set; }
        /// <summary>
        /// 手续费及佣金支出－企业所得税法及其实施条例允许扣除的手续费及佣金
        /// </summary>
        public String ktfyzcjyglfljzs { get; set; }
        /// <summary>
        /// 本年度增加股本、股权-调增额
        /// </summary>
        public String asfgdkffydzjddfs { get; set; }
        /// <summary>
        /// 本年度增加股本、股权-本年度发生额
        /// </summary>
        public String asfgdkffydzjbqhj { get; set; }
        /// <summary>
        /// 发行权益性证券冲减手续费及佣金-调增额
        /// </summary>
        public String asfgdktfydtxddfs { get; set; }
        /// <summary>
        /// 增发新股及调账收入冲减手续费及佣金一本年度发生额
        /// </summary>
        public String kffyzchjahtftfy2 { get; set; }

        /// <summary>
        /// The suffix 1 member of this stem has no description of its own. It belongs to the same
        /// row as kffyzchjahtftfy2 and kffyzchjahtftfy3 and should be handled together with them.
        /// </summary>
        public String kffyzchjahtftfy1 { get; set; }
        /// <summary>
        /// 发行权益性证券冲减手续费及佣金-本年度发生额
        /// </summary>
        public String asfgdktfyytxbqhj { get; set; }
        /// <summary>
        /// 发行权益性证券冲减手续费及佣金-本年度发生额合计
        /// </summary>
        public String kffyzchjahtftfy3 { get; set; }
        /// <summary>
        ///一按方案至增发新股本年度按结转以后实际发生的允许扣除的手续费及佣金
        /// </summary>
        public String ktfyzcktzyfahtblftktzyf1 { get; set; }
        /// <summary>
        ///一本年结转以后年度扣除额
        /// </summary>
        public String kffyzckfzyflhzbljzs { get; set; }
        /// <summary>
        ///一本年度调账收入发生额
        /// </summary>
        public String kffyzckfjklxgsjtft { get; set; }
        /// <summary>
        /// 调整比例－手续费及佣金支出－允许扣除的手续费及佣金<
        /// </summary>
        public String kffyzcjyglfljzs { get; set; }
        /// <summary>
        /// 发行权益性证券冲减手续费及佣金-手续费及佣金支出-本年度发生额合计
        /// </summary>
        public String kffyzchjlhzbbqshj { get; set; }
        /// <summary>
        /// 本年度增加股本、股权-累计结转以后年度扣除额
        /// </summary>
        public String asfgdkffyyzjlhzbbqshj { get; set; }
        /// <summary>
        ///一本年度调账收入冲减手续费及佣金-调增额
        /// </summary>
        public String kffyzckfjklxddfs { get; set; }
        /// <summary>
        /// 发行权益性证券冲减手续费及佣金-调增额
        /// </summary>
        public String kffyzchjddfs { get; set; }
        /// <summary>
        /// 调整额合计
        /// </summary>
        public String ktfyzcktzyfljzs { get; set; }
        /// <summary>
        ///一本年度增发新股或调账收入发生额%
        /// </summary>
        public String kffyzcsjglfgsjtft { get; set; }
        /// <summary>
        ///一本年度增发新股或调账收入发生额%
        /// </summary>
        public String kffyzckfzyfgsjtft { get; set; }
        ///<summary>
        ///投资合作各方不得相互转让保底条款
        ///</summary>
        public String ktfyzcktzyfgsjtft { get; set; }
        /// <summary>
        ///一调整比例 
        /// </summary>
        public String ktfyzcktjklxddfs { get; set; }
        /// <summary>
        /// 本年度增加股本、股权-累计结转以后年度扣除额
        /// </summary>
        public String asfgdkffyyzjljzs { get; set; }
        /// <summary>
        /// 发行权益性证券冲减手续费及佣金%<>累计结转以后年度扣除额
        /// </summary>
        public String ktfyzcjyglflhzbljzs { get; set; }
        /// <summary>
        /// 手续费及佣金支出-本年度发生额
        /// </summary>
        public String ktfyzchjljzs { get; set; }
        /// <summary>
        ///一调整比例
        /// </summary>
        public String kffyzckfzyfddfs { get; set; }
        /// <summary>
        /// 发行权益性证券冲减手续费及佣金-手续费及佣金支出-本年度发生额合计
        /// </summary>
        public String kffyzckfzyflhzbbqshj { get; set; }
        ///<summary>
        ///本年度调账收入发生额-手续费及佣金支出%
        ///</summary>
        public String kffyzcjyglfahtftfy3 { get; set; }
        /// <summary>
        /// 手续费及佣金支出-本年度发生额合计-累计结转以后年度扣除额
        /// </summary>
        public String ktfyzcsjglfbqhj { get; set; }
        /// <summary>
        /// 发行权益性证券冲减手续费及佣金-本年度发生额合计-累计结转以后年度扣除额
        /// </summary>
        public String asfgdkffyyzjbqhj { get; set; }
        /// <summary>
        /// 手续费及佣金支出-本年度发生额-累计结转以后年度扣除额
        /// </summary>
        public String kffyzchjlhzbljzs { get; set; }
        /// <summary>
        ///一本年度调账收入发生额
        /// </summary>
        public String kffyzckfzyfbqhj { get; set; }
        /// <summary>
        /// 本年度增加股本、股权-结转以后年度扣除额
        /// </summary>
        public String asfgdkffydzjljzs { get; set; }
        /// <summary>
        /// 调账收入当年年度按结转以后实际发生的允许扣除的手续费及佣金%累计结转以后年度扣除额
        /// </summary>
        public String ktfyzcktzyflhzbbqshj { get; set; }
        /// <summary>
        /// 增发新股及调账收入冲减手续费及佣金一调整比例%
        /// </summary>
        public String ktfyzcsjglfahtftfy2 { get; set; }
        /// <summary>
        /// 本年度增加股本、股权-公示截图<>
        /// </summary>
        public String asfgdkffydzjgsjtft { get; set; }
        ///<summary>
        /// 增发新股及调账收入冲减手续费及佣金一本年度发生额%
        ///</summary>
        public String ktfyzcsjglfahtftfy1 { get; set; }
        /// <summary>
        /// 本年度增加股本、股权-公示截图
        /// </summary>
        public String zjgsjtft { get; set; }
        /// <summary>
        ///一本年转调减额
        /// </summary>
        public String zjlhzbbqshj { get; set; }
        /// <summary>
        /// 增发新股及调账收入冲减手续费及佣金一按方案配给调整比例<空白即按方案配给>
        /// </summary>
        public String ktfyzcsjglfahtftfy3 { get; set; }
        /// <summary>
        ///一调整比例
        /// </summary>
        public String kffyzcjyglfddfs { get; set; }
        /// <summary>
        /// 以前年度发生额合计
        /// </summary>
        public String kffyzcsjglfljzs { get; set; }
        /// <summary>
        /// 累计结转以后年度扣除额
        /// </summary>
        public String ktfyzcktjklxlhzbljzs { get; set; }
        /// <summary>
        ///一发生额合计
        /// </summary>
        public String kffyzchjljzs { get; set; }
        /// <summary>
        ///一增发新股及调账收入冲减手续费及佣金一本年度发生额
        /// </summary>
        public String kffyzckfjklxljzs { get; set; }
        /// <summary>
        /// 允许扣除的手续费及佣金
        /// </summary>
        public String ktfyzcjyglfgsjtft { get; set; }

        /// <summary>
        /// This column has no description. Its row is identified by the shared stem with
        /// ktfyzcsjglfahtftfy1 to ktfyzcsjglfahtftfy3 and ktfyzcsjglfddfs.
        /// </summary>
        public String ktfyzcsjglfgsjtft { get; set; }
        /// <summary>
        ///一阳光私募基金股东从基金分配中获得的股息、红利参与合理分配并且单独按股权投资核算的一调整比例
        /// </summary>
        public String kffyzckfjklxahtftfy1 { get; set; }
        /// <summary>
        ///一调账收入冲减手续费及佣金-本年度发生额
        /// </summary>
        public String kffyzckfjklxahtftfy2 { get; set; }
        /// <summary>
        /// 按方案是否配给调账年度按结转以后实际发生的允许扣除的手续费及佣金
        /// </summary>
        public String kffyzckfjklxahtftfy3 { get; set; }

        /// <summary>
        /// This column has no description. It completes the asfgdktfyytx row next to
        /// asfgdktfyytxbqhj and asfgdktfyytxddfs.
        /// </summary>
        public String asfgdktfyytxljzs { get; set; }
        /// <summary>
        /// 手续费及佣金支出-本年度发生额
        /// </summary>
        public String kffyzcsjglfbqhj { get; set; }
        /// <summary>
        /// 本年度增加股本、股权-本年度发生额合计
        /// </summary>
        public String asfgdkffyyzjahtftfy1 { get; set; }
        ///<summary>
        ///一调账收入冲减手续费及佣金-本年度发生额合计
        ///</summary>
        public String kffyzckfjklxlhzbbqshj { get; set; }
        /// <summary>
        /// 本年度增加股本、股权-累计结转以后年度扣除额
        /// </summary>
        public String asfgdkffydzjlhzbljzs { get; set; }
        /// <summary>
        /// 本年度增加股本、股权-调整比例
        /// </summary>
        public String asfgdkffyyzjahtftfy3 { get; set; }

        /// <summary>
        /// The properties from here to the end have no descriptions. Each one is placed by its stem
        /// and suffix in the same row and column scheme described above.
        /// </summary>
        public String kffyzcjyglfahtftfy2 { get; set; }

        public String asfgdkffyyzjahtftfy2 { get; set; }

        public String kffyzcjyglfahtftfy1 { get; set; }

        public String ktfyzchjahtftfy2 { get; set; }

        public String ktfyzchjahtftfy1 { get; set; }

        public String ktfyzcktjklxljzs { get; set; }

        public String ktfyzchjahtftfy3 { get; set; }

        public String asfgdktfydtxbqhj { get; set; }

        public String asfgdktfydtxlhzbljzs { get; set; }

        public String ktfyzcsjglfddfs { get; set; }

        public String asfgdktfydtxlhzbbqshj { get; set; }

        public String ktfyzcktzyfbqhj { get; set; }

        public String kffyzckfzyfljzs { get; set; }

        public String ktfyzchjlhzbbqshj { get; set; }

        public String zjahtftfy3 { get; set; }

        public String asfgdkffyyzjgsjtft { get; set; }

        public String zjahtftfy2 { get; set; }

        public String zjahtftfy1 { get; set; }

        public String asfgdktfydtxljzs { get; set; }

        public String zjljzs { get; set; }

        public String ktfyzchjgsjtft { get; set; }

        public String asfgdkffydzjlhzbbqshj { get; set; }

        public String ktfyzcjyglflhzbbqshj { get; set; }

        public String asfgdkffyyzjddfs { get; set; }

        public String kffyzcjyglflhzbbqshj { get; set; }

        public String ktfyzcsjglfljzs { get; set; }

        public String asfgdkffydzjahtftfy3 { get; set; }

        public String asfgdkffydzjahtftfy1 { get; set; }

        public String asfgdkffydzjahtftfy2 { get; set; }

        public String kffyzckfjklxlhzbljzs { get; set; }

        public String kffyzcsjglfddfs { get; set; }

        public String kffyzcjyglfbqhj { get; set; }
        /// <summary>
        /// Because these names must stay exactly as the service spells them, a typo-looking name
        /// cannot be renamed here unless the mapping that fills it is changed too.
        /// </summary>
        public String asfgdktfydtxgsjtft { get; set; }
        public String zjddfs { get; set; }

    }
    #endregion
}
