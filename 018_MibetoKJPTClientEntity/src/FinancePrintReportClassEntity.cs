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
        pthBankLRB,
        /// <summary>
        /// 银行所有者权益变动表
        /// </summary>
        pthBankSYZQYBDB,
        /// <summary>
        /// 银行现金流量表
        /// </summary>
        pthBankXJLLB,
        /// <summary>
        /// 银行资产负债表
        /// </summary>
        pthBankZCFZB,
        /// <summary>
        /// 担保利润及利润分配表
        /// </summary>
        pthGuaranteeLRJLRFPB,
        /// <summary>
        /// 所有者权益变动表
        /// </summary>
        pthGuaranteeSYZQYZJBDB,
        /// <summary>
        /// 担保资产负债表
        /// </summary>
        pthGuaranteeZCFZB,
        /// <summary>
        /// 保险利润表
        /// </summary>
        pthInsuranceLRB,
        /// <summary>
        /// 保险所有者权益变动表
        /// </summary>
        pthInsuranceSYZQYBDB,
        /// <summary>
        /// 保险现金流量表
        /// </summary>
        pthInsuranceXJLLB,
        /// <summary>
        /// 保险资产负债表
        /// </summary>
        pthInsuranceZCFZB,
        /// <summary>
        /// 证券利润表
        /// </summary>
        pthSecurityLRB,
        /// <summary>
        /// 证券所有者权益变动表
        /// </summary>
        pthSecuritySYZQYBDB,
        /// <summary>
        /// 证券现金流量表
        /// </summary>
        pthSecurityXJLLB,
        /// <summary>
        /// 证券资产负债表
        /// </summary>
        pthSecurityZCFZB,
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
        pthGeneralZCFZB,
        /// <summary>
        /// 一般企业企业利润表
        /// </summary>
        pthGeneralLRB,
        /// <summary>
        /// 一般企业现金流量表
        /// </summary>
        pthGeneralXJLLB,
        /// <summary>
        /// 一般企业所有者权益变动表
        /// </summary>
        pthGeneralSYZQYBDB,
        /// <summary>
        /// 房地产资产负债表
        /// </summary>
        pthPeanutsZCFZB,
        /// <summary>
        /// 房地产利润表（月报）
        /// </summary>
        pthPeanutsLRB_YB,
        /// <summary>
        /// 房地产利润表（年报）
        /// </summary>
        pthPeanutsLRB_NB,
        /// <summary>
        /// 房地产现金流量表（月报）
        /// </summary>
        pthPeanutsXJLLB_YB,
        /// <summary>
        /// 房地产现金流量表（年报）
        /// </summary>
        pthPeanutsXJLLB_NB,
        /// <summary>
        /// 2005年财务标准财务报表资产负债表
        /// </summary>
        pth2005CWBBZCFZB,
        /// <summary>
        /// 2005年财务标准财务报表损益表
        /// </summary>
        pth2005CWBBSYB,
        /// <summary>
        /// 2005年财务标准财务报表现金流量表
        /// </summary>
        pth2005CWBBXJLLB,
        /// <summary>
        /// 2005年财务标准财务报表损益表及未分配利润表
        /// </summary>
        pth2005CWBBSYZQYB,
        /// <summary>
        /// 小企业短期投资分类表
        /// </summary>
        pthXQYFZDQTZPL,
        /// <summary>
        /// 小企业应收账款及其他应收款账龄分析表
        /// </summary>
        pthXQYFZYSZKAZLJGPL,
        /// <summary>
        /// 小企业存货分类表
        /// </summary>
        pthXQYFZCHPL,
        /// <summary>
        /// 小企业资产情况表
        /// </summary>
        pthXQYFZZCPL,
        /// <summary>
        /// 小企业应付账款及预收账款账龄分析表
        /// </summary>
        pthXQYFZYFZGXCXMB,
        /// <summary>
        /// 小企业资产减值准备明细表
        /// </summary>
        pthXQYFZYJSFMXB,
        /// <summary>
        /// 小企业利润分配表（2011年）
        /// </summary>
        pthXQYFZLRFPB,
        /// <summary>
        /// 企业所得税年度纳税申报表（A类）
        /// </summary>
        pth2014SDS_A,
        /// <summary>
        /// 企业所得税年度纳税申报表（B类）
        /// </summary>
        pth2014SDS_B,
        /// <summary>
        /// 主业分享信息(企业所得税年度纳税申报表附表)
        /// </summary>
        pth2014SDS_ZFJG_MX

}
}
