namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 财报打印实体枚举
    /// </summary>
    public enum FinancePrintReportClassEntity
    { 

        /// <summary>
        /// 银行利润表
        /// </summary>
        FinanceBankLRBYSB,
        /// <summary>
        /// 银行所有者权益变动表
        /// </summary>
        FinanceBankSYZQYBDBYSB,
        /// <summary>
        /// 银行现金流量表
        /// </summary>
        FinanceBankXJLLBYSB,
        /// <summary>
        /// 银行资产负债表
        /// </summary>
        FinanceBankZCFZBYSB,
        /// <summary>
        /// 担保利润及利润分配表
        /// </summary>
        FinanceGuaranteeLRJLRFPBYSB,
        /// <summary>
        /// 所有者权益变动表
        /// </summary>
        FinanceGuaranteeSYZQYZJBDBYSB,
        /// <summary>
        /// 担保资产负债表
        /// </summary>
        FinanceGuaranteeZCFZBYSB,
        /// <summary>
        /// 保险利润表
        /// </summary>
        FinanceInsuranceLRBYSB,
        /// <summary>
        /// 保险所有者权益变动表
        /// </summary>
        FinanceInsuranceSYZQYBDBYSB,
        /// <summary>
        /// 保险现金流量表
        /// </summary>
        FinanceInsuranceXJLLBYSB,
        /// <summary>
        /// 保险资产负债表
        /// </summary>
        FinanceInsuranceZCFZBYSB,
        /// <summary>
        /// 证券利润表
        /// </summary>
        FinanceSecurityLRBYSB,
        /// <summary>
        /// 证券所有者权益变动表
        /// </summary>
        FinanceSecuritySYZQYBDBYSB,
        /// <summary>
        /// 证券现金流量表
        /// </summary>
        FinanceSecurityXJLLBYSB,
        /// <summary>
        /// 证券资产负债表
        /// </summary>
        FinanceSecurityZCFZBYSB,
        /// <summary>
        /// 房地产应付账款及预收款账龄分析表
        /// </summary>
        pthPeanutsFZYFZKAZLPL,
        /// <summary>
        /// 房地产存货分类表
        /// </summary>
        pthPeanutsFZCHPL,
        /// <summary>
        /// 房地产短期投资分类表
        /// </summary>
        pthPeanutsFZDQTZDPL,
        /// <summary>
        /// 房地产固定资产分类表
        /// </summary>
        pthPeanutsFZGDZCPL,
        /// <summary>
        /// 房地产应付账款及预收款账龄分析表
        /// </summary>
        pthPeanutsFZYFZGXCMXB,
        /// <summary>
        /// 房地产资产减值准备明细表
        /// </summary>
        pthPeanutsFZYJSFMXB,
        /// <summary>
        /// 房地产利润分配表
        /// </summary>
        pthPeanutsFZLRFPB,
        /// <summary>
        /// 一般企业资产负债表
        /// </summary>
        GENERAL_ZCFZB,
        /// <summary>
        /// 一般企业企业利润表
        /// </summary>
        GENERAL_LRB,
        /// <summary>
        /// 一般企业现金流量表
        /// </summary>
        GENERAL_XJLLB,
        /// <summary>
        /// 一般企业所有者权益变动表
        /// </summary>
        GENERAL_SYZQYBDB,
        /// <summary>
        /// 房地产资产负债表
        /// </summary>
        PEANUTS_ZCFZB,
        /// <summary>
        /// 房地产利润表（月报）
        /// </summary>
        PEANUTS_LRBYB,
        /// <summary>
        /// 房地产利润表（年报）
        /// </summary>
        pthPeanutsLRB_NB,
        /// <summary>
        /// 房地产现金流量表（月报）
        /// </summary>
        PEANUTS_XJLLBYB,
        /// <summary>
        /// 房地产现金流量表（年报）
        /// </summary>
        pthPeanutsXJLLB_NB,
        /// <summary>
        /// 2005年财务标准财务报表资产负债表
        /// </summary>
        _2005CWBB_ZCFZB,
        /// <summary>
        /// 2005年财务标准财务报表损益表
        /// </summary>
        _2005CWBB_SYB,
        /// <summary>
        /// 2005年财务标准财务报表现金流量表
        /// </summary>
        _2005CWBB_XJLLB,
        /// <summary>
        /// 2005年财务标准财务报表损益表及未分配利润表
        /// </summary>
        _2005CWBB_SYZQYB,
        /// <summary>
        /// 小企业短期投资分类表
        /// </summary>
        XQYFZ_DQTZPL,
        /// <summary>
        /// 小企业应收账款及其他应收款账龄分析表
        /// </summary>
        XQYFZ_YSZKAZLJGPL,
        /// <summary>
        /// 小企业存货分类表
        /// </summary>
        XQYFZ_CHPL,
        /// <summary>
        /// 小企业资产情况表
        /// </summary>
        XQYFZ_GDZCPL,
        /// <summary>
        /// 小企业应付账款及预收账款账龄分析表
        /// </summary>
        XQYFZ_YFZGXCMXB,
        /// <summary>
        /// 小企业资产减值准备明细表
        /// </summary>
        XQYFZ_YJSFMXB,
        /// <summary>
        /// 小企业利润分配表（2011年）
        /// </summary>
        XQYFZ_LRFPB,
        /// <summary>
        /// 企业所得税年度纳税申报表（A类）
        /// </summary>
        SDSA,
        /// <summary>
        /// 企业所得税年度纳税申报表（B类）
        /// </summary>
        SDSB,
        /// <summary>
        /// 主业分享信息(企业所得税年度纳税申报表附表)
        /// </summary>
        SDS_MX,
        // 调用方用到的其余报表，各自为一值
        A104000扣除类调整项目明细表, A106000企业所得税弥补亏损明细表, A107010收入明细表, AnnualIncomeTax_FZJG, AnnualIncomeTax_FZJGFPB, CWBB2006LRZ,
        CWBB2006XJLL, CWBB2006ZCFZ, SBS_ZZS_YBNSRQYSDS_JD_BWB, SDS_FZJG_A_2016Y, SDS_FZJG_MX_2016Y, SQYHJBB2014Budget,
        SQYHJBB2014Insurance, SQYHJBB2014Normal, 三公经费支出决算统计表, 中小学校预算内经费年终收支决算汇总表, 中小学校预算内经费年终收支明细表, 中等职业学校基本情况表,
        事业单位会计准则, 事业单位会计制度, 企业所得税年度纳税申报基础信息表, 企业所得税年度纳税申报表_A_类_2015_IncomeTaxA, 企业所得税年度纳税申报表a2014, 企业所得税汇总纳税分支机构所得税分配表2014,
        农民负担承受能力监测和体制外资金统计表, 固定生产能源企业所得税预缴申报表, 基础教育学校基本情况表上年, 增值税预缴表, 小企业所有者权益变动表, 小企业现金流量表,
        小企业资产负债表民办非企业, 小企业资产负债表民航, 小企业资产负债表银行, 小微利润表, 小微现金流量表, 小微资产负债表,
        居民企业A类企业所得税申报表河南, 应交税费明细表, 支出情况明细表, 支出情况明细表A, 支出表, 收入支出决算表,
        政府会计制度单位基本情况表, 查账征收表, 行政单位会计制度, 资产负债表, 资产负债表其他会计制度, 资产负债表其他会计制度简表,
        资产负债表小企业会计制度, 资产负债表小企业会计新准则, 资产负债表政府会计, 资产负债表新会计准则, 资产负债表未执行新会计准则, 资产负债表村集体会计制度,
        资产负债表民办非企业, 资产负债表银行, 部门整体公检法基本数据表, 部门整体其他核算单位部门, 部门整体其他行政单位基本数据表, 部门整体国有资产占用使用情况统计表,
        部门整体执法单位基本数据表, 部门整体教育类基本数据表, 部门整体机关基本数据表, 部门整体科技类基本数据表, 预算单位基本情况表, 预算单位基本情况附表4,
        预算单位基本情况附表5, 预算单位基本情况附表一部门情况表, 预算单位基本情况附表三从业人员情况表, 预算单位基本情况附表二单位职务情况表, 高等学校本科教育基本情况表, 高等职业学校基本情况表,
        // 同一张表的别的写法
        BANK_LRB = FinanceBankLRBYSB, BANK_SYZQYBDB = FinanceBankSYZQYBDBYSB, BANK_XJLLB = FinanceBankXJLLBYSB, BANK_ZCFZB = FinanceBankZCFZBYSB,
        GUARANTEE_LRJLRFPB = FinanceGuaranteeLRJLRFPBYSB, GUARANTEE_SYZQYZJBDB = FinanceGuaranteeSYZQYZJBDBYSB, GUARANTEE_ZCFZB = FinanceGuaranteeZCFZBYSB, INSURANCE_LRB = FinanceInsuranceLRBYSB,
        INSURANCE_SYZQYBDB = FinanceInsuranceSYZQYBDBYSB, INSURANCE_XJLLB = FinanceInsuranceXJLLBYSB, SECURITY_LRB = FinanceSecurityLRBYSB, SECURITY_SYZQYBDB = FinanceSecuritySYZQYBDBYSB,
        SECURITY_XJLLB = FinanceSecurityXJLLBYSB, SECURITY_ZCFZB = FinanceSecurityZCFZBYSB, INSURANCE_ZCFZ = FinanceInsuranceZCFZBYSB, CWBB2005_ZCFZB = _2005CWBB_ZCFZB,
        FinancialStatement2005ZCFZB = _2005CWBB_ZCFZB, ToV2005CwbbZcfzb = _2005CWBB_ZCFZB, CWBB2005_SYB = _2005CWBB_SYB, FinancialStatement2005SYBYSB = _2005CWBB_SYB,
        ToV2005CwbbSyb = _2005CWBB_SYB, CWBB2005_XJLLB = _2005CWBB_XJLLB, FinancialStatement2005XJLLBYSB = _2005CWBB_XJLLB, ToV2005CwbbXjllb = _2005CWBB_XJLLB,
        CWBB2005_SYZQYB = _2005CWBB_SYZQYB, FinancialStatement2005SYZQYBYSB = _2005CWBB_SYZQYB, ToV2005CwbbSyzqyb = _2005CWBB_SYZQYB, ZCFZB = PEANUTS_ZCFZB,
        LRB = PEANUTS_LRBYB, XJLLB = PEANUTS_XJLLBYB, ZCFZB2007 = GENERAL_ZCFZB, LRB2007 = GENERAL_LRB,
        XJLLB2007 = GENERAL_XJLLB, SYZQYBDB = GENERAL_SYZQYBDB, SDS_SB_QYSDSND2014Entity = SDSA, SDSMXB = SDS_MX,
        SDS_B = SDSB, SDSSB_B = SDSB


}
}
