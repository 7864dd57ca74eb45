using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// This is the container for the small-scale VAT return reply. Invoice lists use their own
    /// returnfpCode and returnfpMessage, so a failed invoice fetch can happen alongside a
    /// successful main reply.
    /// </summary>
    public class SmallReportBaseDataEntity
    {
        /// <summary>
        /// 增值税、消费税、附加税申报表
        /// </summary>
        public Dictionary<string, SmallJcMx> SmallJcMx { get; set; }

        /// <summary>
        /// None of the dictionaries, lists or nested objects in this class are initialised, so any
        /// of them can be null when the service leaves them out.
        /// </summary>
        public Dictionary<string, SmallFb1Jcxx> SmallFb1Jcxx { get; set; }

        /// <summary>
        /// 返回码
        /// </summary>
        public String returnCode { get; set; }
        /// <summary>
        /// 返回信息 
        /// </summary>
        public String returnMessage { get; set; }

        /// <summary>
        /// This holds the main return data, which is only meaningful when returnCode shows success.
        /// </summary>
        public SmallReportData returnData { get; set; }

        /// <summary>
        /// These are the invoice lines for the "dkfp" group. They are only meaningful under
        /// returnfpCode, not returnCode.
        /// </summary>
        public List<DKFPReportData> returnDataDKFP { get; set; }

        /// <summary>
        /// These are the ordinary invoice lines, also governed by returnfpCode.
        /// </summary>
        public List<PTFPReportData> returnDataPTFP { get; set; }

        // 发票返回码
        public string returnfpCode { get; set; }
        // 发票返回信息
        public string returnfpMessage { get; set; }
        /// <summary>
        /// 一般纳税人和小规模纳税人跳转界面加减计算数据
        /// </summary>
        public SmallYBJCBaseData returnDataYBJC { get; set; }
    }

    /// <summary>
    /// In these fields the suffix after the underscore is the rate column, such as 3, 5, 6, 11, 13
    /// or 17. Within a rate, the "je" members carry the amount and the "se" members carry the tax.
    /// Any numbers written in the existing comments are sample values, not defaults.
    /// </summary>
    public class SmallYBJCBaseData
    {
        /// <summary>
        /// 不动产在.税改.货物劳务17%.价税合计
        /// </summary>
        public string bdczlfwjxje_11 { get; set; }

        /// <summary>
        /// 不动产在.税改.货物劳务17%.增值税额
        /// </summary>
        public string bdczlfwjxse_11 { get; set; }

        /// <summary>
        /// 10先进一般纳税人_按税率 2017.2.24 21.42
        /// </summary>
        public string bqrzdkzzszyfpfs { get; set; }

        /// <summary>
        /// 10先进一般纳税人_按税率 2017.2.24 273222
        /// </summary>
        public string bqrzdkzzszyfpje { get; set; }

        /// <summary>
        /// 10先进一般纳税人_按税率 2017.2.24 630.34
        /// </summary>
        public string bqrzdkzzszyfpse { get; set; }

        /// <summary>
        /// 9先进一般纳税人_按税率 2017.2.24 21.42
        /// </summary>
        public string bqrzxfzzszyfpfs { get; set; }

        /// <summary>
        /// 9先进一般纳税人_按税率 2017.2.24 0
        /// </summary>
        public string bqrzxfzzszyfpje { get; set; }

        /// <summary>
        /// 9先进一般纳税人_按税率 2017.2.24 0
        /// </summary>
        public string bqrzxfzzszyfpse { get; set; }

        /// <summary>
        /// 电信在.税改.货物劳务17%.价税合计
        /// </summary>
        public string dxfwjxje_11 { get; set; }

        /// <summary>
        /// 电信在.3%征收率.价税合计
        /// </summary>
        public string dxfwjxje_3 { get; set; }

        /// <summary>
        /// 电信在.税改.货物劳务17%.增值税额
        /// </summary>
        public string dxfwjxse_11 { get; set; }

        /// <summary>
        /// 电信在.3%征收率.增值税额
        /// </summary>
        public string dxfwjxse_3 { get; set; }

        /// <summary>
        /// 3海关缴款专用缴税发票_按税率 2017.2.24 hiddenValueArr 21.42
        /// </summary>
        public string hgjkzzszyjksfs { get; set; }

        /// <summary>
        /// 3海关缴款专用缴税发票_按税率 2017.2.24 hiddenValueArr 1760557.65
        /// </summary>
        public string hgjkzzszyjksje { get; set; }

        /// <summary>
        /// 3海关缴款专用缴税发票_按税率 2017.2.24 hiddenValueArr 39967.82
        /// </summary>
        public string hgjkzzszyjksse { get; set; }

        /// <summary>
        /// This pair has no description. The suffix 1_5 separates it from the single-number rate
        /// suffixes used elsewhere, so do not parse it as a plain rate.
        /// </summary>
        public string jazsjxje1_5 { get; set; }

        public string jazsjxse1_5 { get; set; }

        /// <summary>
        /// 金融保险在.3%征收率.价税合计
        /// </summary>
        public string jrbxfwjxje_3 { get; set; }

        /// <summary>
        /// 金融保险在.5%征收率.价税合计
        /// </summary>
        public string jrbxfwjxje_6 { get; set; }

        /// <summary>
        /// 金融保险在.3%征收率.增值税额
        /// </summary>
        public string jrbxfwjxse_3 { get; set; }

        /// <summary>
        /// 金融保险在.5%征收率.增值税额
        /// </summary>
        public string jrbxfwjxse_6 { get; set; }

        /// <summary>
        /// 交通在.税改.货物劳务17%.价税合计
        /// </summary>
        public string jxje_11 { get; set; }

        /// <summary>
        /// 交通在.税改.货物劳务13%.价税合计
        /// </summary>
        public string jxje_13 { get; set; }

        /// <summary>
        /// 交通在.税改.货物劳務17%.价税合计
        /// </summary>
        public string jxje_17 { get; set; }

        /// <summary>
        /// 交通在.3%征收率.价税合计
        /// </summary>
        public string jxje_3 { get; set; }

        /// <summary>
        /// 交通在.5%征收率.价税合计
        /// </summary>
        public string jxje_5 { get; set; }

        /// <summary>
        /// 交通在.6%征收率.价税合计
        /// </summary>
        public string jxje_6 { get; set; }

        /// <summary>
        /// 交通在.税改.货物劳务17%.增值税额
        /// </summary>
        public string jxse_11 { get; set; }

        /// <summary>
        /// 交通在.税改.货物劳务13%.增值税额
        /// </summary>
        public string jxse_13 { get; set; }

        /// <summary>
        /// 交通在.税改.货物劳務17%.增值税额
        /// </summary>
        public string jxse_17 { get; set; }

        /// <summary>
        /// 交通在.3%征收率.增值税额
        /// </summary>
        public string jxse_3 { get; set; }

        /// <summary>
        /// 交通在.5%征收率.增值税额
        /// </summary>
        public string jxse_5 { get; set; }

        /// <summary>
        /// 交通在.6%征收率.增值税额
        /// </summary>
        public string jxse_6 { get; set; }

        /// <summary>
        /// This pair has no description. It is part of the jyzsqtfp group with rate suffixes 4 and
        /// 6, next to the xse members below.
        /// </summary>
        public string jyzsqtfpse_4 { get; set; }

        public string jyzsqtfpse_6 { get; set; }

        /// <summary>
        /// 9一般简转货物-辅助_按税率 2017.2.24 5045.2
        /// </summary>
        public string jyzsqtfpxse_4 { get; set; }

        public string jyzsqtfpxse_6 { get; set; }

        /// <summary>
        /// 4一般简转专用_按税率 2017.2.24 9070.8
        /// </summary>
        public string jyzszyfpse_4 { get; set; }

        /// <summary>
        /// 2一般简转专用_按税率 2017.2.24 154.21
        /// </summary>
        public string jyzszyfpse_6 { get; set; }

        /// <summary>
        /// 4一般简转专用_按税率 2017.2.24 8.57
        /// </summary>
        public string jyzszyfpxse_4 { get; set; }

        /// <summary>
        /// 2一般简转专用_按税率 2017.2.24 6781.48
        /// </summary>
        public string jyzszyfpxse_6 { get; set; }

        /// <summary>
        /// 建筑安装在.税改.货物劳务17%.价税合计
        /// </summary>
        public string jzazfwjxje_11 { get; set; }

        /// <summary>
        /// 建筑安装在.3%征收率.价税合计
        /// </summary>
        public string jzazfwjxje_3 { get; set; }

        /// <summary>
        /// 建筑安装在.税改.货物劳务17%.增值税额
        /// </summary>
        public string jzazfwjxse_11 { get; set; }

        /// <summary>
        /// 建筑安装在.3%征收率.增值税额
        /// </summary>
        public string jzazfwjxse_3 { get; set; }

        /// <summary>
        /// 11.期初结存金额 2017.2.24 2025.04
        /// </summary>
        public string jzjtasysljsyshwxse { get; set; }

        /// <summary>
        /// 12.期初结存金额 2017.2.24 2054.36
        /// </summary>
        public string jzjtasysljsyslwxse { get; set; }

        /// <summary>
        /// 6不动产建筑在.税改.货物劳务11%.期初结存价税额_增值税额 2017.2.24 901.93
        /// </summary>
        public string jzjtfwbdchwxzcbqkcje { get; set; }

        /// <summary>
        /// 6不动产建筑在.税改.货物劳务11%.期初结存价税额_增值税额 2017.2.24 227725.12
        /// </summary>
        public string jzjtfwbdchwxzcse { get; set; }

        /// <summary>
        /// 6不动产建筑在.税改.货物劳务11%.价税合计 2017.2.24 894.39
        /// </summary>
        public string jzjtfwbdchwxzcxse { get; set; }

        /// <summary>
        /// 11货物劳务销售全体_按税率 2017.2.24 hiddenValueArr 8988.23
        /// </summary>
        public string jzjthwlwse { get; set; }

        /// <summary>
        /// 10.期初结存金额 2017.2.24 4243.18
        /// </summary>
        public string jzjthwlwxse { get; set; }

        /// <summary>
        /// 6不动产建筑在.税改.货物劳务11%.增值税额 2017.2.24 12281524.26
        /// </summary>
        public string jzjtjxse { get; set; }

        /// <summary>
        /// 7其他非物流销_按税率 2017.2.24 hiddenValueArr 8947.84
        /// </summary>
        public string msqtfphwlwxse { get; set; }

        /// <summary>
        /// 8其他非物流销_按税率 2017.2.24 hiddenValueArr 8.05
        /// </summary>
        public string msqtfpysfwse { get; set; }

        /// <summary>
        /// 5农产品税率扣率实务发票_按税率 2017.2.24 21.42
        /// </summary>
        public string ncpsghxsfpfs { get; set; }

        /// <summary>
        /// 5农产品税率扣率实务发票_按税率 2017.2.24 858959.67
        /// </summary>
        public string ncpsghxsfpje { get; set; }

        /// <summary>
        /// 5农产品税率扣率实务发票_按税率 2017.2.24 73457.66
        /// </summary>
        public string ncpsghxsfpse { get; set; }

        /// <summary>
        /// 1企业清单计税进项_按税率 2017.2.24 21.42
        /// </summary>
        public string qcrzwdkzzszyfpfs { get; set; }

        /// <summary>
        /// 1企业清单计税进项_按税率 2017.2.24 318439.37
        /// </summary>
        public string qcrzwdkzzszyfpje { get; set; }

        /// <summary>
        /// 1企业清单计税进项_按税率 2017.2.24 617202.48
        /// </summary>
        public string qcrzwdkzzszyfpse { get; set; }

        /// <summary>
        /// 简易征收其他.3%征收率.价税合计
        /// </summary>
        public string qdwxzcjxje_3 { get; set; }

        /// <summary>
        /// 简易征收其他.6%征收率.价税合计
        /// </summary>
        public string qdwxzcjxje_6 { get; set; }

        /// <summary>
        /// 简易征收其他.3%征收率.增值税额
        /// </summary>
        public string qdwxzcjxse_3 { get; set; }

        /// <summary>
        /// 简易征收其他.6%征收率.增值税额
        /// </summary>
        public string qdwxzcjxse_6 { get; set; }

        /// <summary>
        /// 2企业清单计税进项_按税率 2017.2.24 41345.8
        /// </summary>
        public string qmrzwdkzzszyfpfs { get; set; }

        /// <summary>
        /// 2企业清单计税进项_按税率 2017.2.24 1228111.6
        /// </summary>
        public string qmrzwdkzzszyfpje { get; set; }

        /// <summary>
        /// 2企业清单计税进项_按税率 2017.2.24 549.53
        /// </summary>
        public string qmrzwdkzzszyfpse { get; set; }

        /// <summary>
        /// 8转售非物流_按税率 2017.2.24 21.42
        /// </summary>
        public string qqrzdkzzszyfpfs { get; set; }

        /// <summary>
        /// 8转售非物流_按税率 2017.2.24 108876.03
        /// </summary>
        public string qqrzdkzzszyfpje { get; set; }

        /// <summary>
        /// 8转售非物流_按税率 2017.2.24 451111.35
        /// </summary>
        public string qqrzdkzzszyfpse { get; set; }

        /// <summary>
        /// 保动产租赁在.5%征收率.价税合计
        /// </summary>
        public string qzbdczlfwjxje_5 { get; set; }

        /// <summary>
        /// 保动产租赁在.5%征收率.增值税额
        /// </summary>
        public string qzbdczlfwjxse_5 { get; set; }

        /// <summary>
        /// This pair has no description. It sits with the other qz service rows at the 6 column.
        /// </summary>
        public string qzdxfwjxje_6 { get; set; }

        public string qzdxfwjxse_6 { get; set; }

        /// <summary>
        /// 其他非气串_其他气_3%征收率.价税合计
        /// </summary>
        public string qzhwjgxlxplwjxje_3 { get; set; }

        /// <summary>
        /// 其他非气串_其他气_3%征收率.增值税额
        /// </summary>
        public string qzhwjgxlxplwjxse_3 {get; set;}

        /// <summary>
        /// 邮政在.税改.货物劳务11%.价税合计
        /// </summary>
        public string qzysfwjxje_11 { get; set; }

        /// <summary>
        /// 邮政在.税改.货物劳务11%.增值税额
        /// </summary>
        public string qzysfwjxse_11 { get; set; }
        /// <summary>
        /// 有形动产租赁在.3%征收率.价税合计
        /// </summary>
        public string qzyxdczljxje_17 { get; set; }
        /// <summary>
        /// 有形动产租赁在.3%征收率.价税合计
        /// </summary>
        public string qzyxdczljxje_3 { get; set; }

        /// <summary>
        /// 有形动产租赁在.3%征收率.增值税额
        /// </summary>
        public string qzyxdczljxse_17 { get; set; }
        /// <summary>
        /// 有形动产租赁在.5%征收率.价税合计
        /// 有形动产租赁在.3%征收率.增值税额
        /// </summary>
        public string qzyxdczljxse_3 { get; set; }

        /// <summary>
        /// 生活服务在.3%征收率.价税合计
        /// </summary>
        public string shfwjxje_3 { get; set; }

        /// <summary>
        /// 生活服务在.6%征收率.价税合计
        /// </summary>
        public string shfwjxje_6 { get; set; }

        /// <summary>
        /// 生活服务在.3%征收率.增值税额
        /// </summary>
        public string shfwjxse_3 { get; set; }

        /// <summary>
        /// 生活服务在.6%征收率.增值税额
        /// </summary>
        public string shfwjxse_6 { get; set; }

        /// <summary>
        /// 土地使用权出让在.3%征收率.价税合计
        /// </summary>
        public string srtdsyqjxje_11 { get; set; }

        /// <summary>
        /// 土地使用权出让在.3%征收率.增值税额
        /// </summary>
        public string srtdsyqjxse_11 { get; set; }

        /// <summary>
        /// 一般纳税人_非物流_按税率 2017.2.24 21.42
        /// </summary>
        public string ybjsqtfphwlwse_11 { get; set; }

        /// <summary>
        /// 一般纳税人_非物流_按税率 2017.2.24 858959.67
        /// </summary>
        public string ybjsqtfphwlwse_17 { get; set; }

        /// <summary>
        /// 一般纳税人_非物流_按税率 2017.2.24 73457.66
        /// </summary>
        public string ybjsqtfphwlwse_3 { get; set; }

        /// <summary>
        /// 一般纳税人_非物流_按税率 2017.2.24 108876.03
        /// </summary>
        public string ybjsqtfphwlwse_5 { get; set; }

        /// <summary>
        /// 一般纳税人_非物流_按税率 2017.2.24 318439.37
        /// </summary>
        public string ybjsqtfphwlwxse_11 { get; set; }

        /// <summary>
        /// 一般纳税人_非物流_按税率 2017.2.24 41345.8
        /// </summary>
        public string ybjsqtfphwlwxse_17 { get; set; }

        /// <summary>
        /// 一般纳税人_非物流_按税率 2017.2.24 617202.48
        /// </summary>
        public string ybjsqtfphwlwxse_3 { get; set; }

        /// <summary>
        /// 一般纳税人_非物流_按税率 2017.2.24 1228111.6
        /// </summary>
        public string ybjsqtfphwlwxse_5 { get; set; }

        /// <summary>
        /// 十、小规模纳税人（5%征收率）应征消费税的销售额 2017.2.24 549.53
        /// </summary>
        public string ybjsqtfpse_6 { get; set; }

        /// <summary>
        /// 其中：本期进项税额转出额 2017.2.24 573.8
        /// </summary>
        public string ybjsqtfpwse_13 { get; set; }

        /// <summary>
        /// 一般纳税人_按税率 2017.2.24 573.8
        /// </summary>
        public string ybjsqtfpxse_13 { get; set; }

        /// <summary>
        /// 一般纳税人_按税率 2017.2.24 549.53
        /// </summary>
        public string ybjsqtfpxse_6 { get; set; }

        /// <summary>
        /// 一般纳税人_服务_按税率 2017.2.24 21.42
        /// </summary>
        public string ybjsqtfpysfwse_11 { get; set; }

        /// <summary>
        /// 一般纳税人_服务_按税率 2017.2.24 858959.67
        /// </summary>
        public string ybjsqtfpysfwse_17 { get; set; }

        /// <summary>
        /// 一般纳税人_服务_按税率 2017.2.24 73457.66
        /// </summary>
        public string ybjsqtfpysfwse_3 { get; set; }

        /// <summary>
        /// 一般纳税人_服务_按税率 2017.2.24 108876.03
        /// </summary>
        public string ybjsqtfpysfwse_5 { get; set; }

        /// <summary>
        /// 一般纳税人_服务_按税率 2017.2.24 318439.37
        /// </summary>
        public string ybjsqtfpysfwxse_11 { get; set; }

        /// <summary>
        /// 一般纳税人_服务_按税率 2017.2.24 41345.8
        /// </summary>
        public string ybjsqtfpysfwxse_17 { get; set; }

        /// <summary>
        /// 一般纳税人_服务_按税率 2017.2.24 617202.48
        /// </summary>
        public string jyzsqtfpysfwxse_3 { get; set; }

        /// <summary>
        /// 一般纳税人_服务_按税率 2017.2.24 1228111.6
        /// </summary>
        public string jyzsqtfpysfwxse_5 { get; set; }

        /// <summary>
        /// 一般纳税人_2_非物流_按税率 2017.2.24 hiddenValueArr21.42
        /// </summary>
        public string ybjszyfphwlwse_11 { get; set; }

        /// <summary>
        /// 一般纳税人_2_非物流_按税率 2017.2.24 hiddenValueArr858959.67
        /// </summary>
        public string ybjszyfphwlwse_17 { get; set; }

        /// <summary>
        /// 一般纳税人_2_非物流_按税率 2017.2.24 hiddenValueArr73457.66
        /// </summary>
        public string ybjszyfphwlwse_3 { get; set; }

        /// <summary>
        /// 一般纳税人_2_非物流_按税率 2017.2.24 hiddenValueArr108876.03
        /// </summary>
        public string ybjszyfphwlwse_5 { get; set; }

        /// <summary>
        /// 一般纳税人_2_非物流_按税率 2017.2.24 hiddenValueArr318439.37
        /// </summary>
        public string ybjszyfphwlwxse_11 { get; set; }

        /// <summary>
        /// 一般纳税人_2_非物流_按税率 2017.2.24 hiddenValueArr41345.8
        /// </summary>
        public string ybjszyfphwlwxse_17 { get; set; }

        /// <summary>
        /// 一般纳税人_2_非物流_按税率 2017.2.24 hiddenValueArr617202.48
        /// </summary>
        public string ybjszyfphwlwxse_3 { get; set; }

        /// <summary>
        /// 一般纳税人_2_非物流_按税率 2017.2.24 hiddenValueArr1228111.6
        /// </summary>
        public string ybjszyfphwlwxse_5 { get; set; }

        /// <summary>
        /// 九、小规模纳税人（5%征收率）的货物及加工修理修配劳务免税销售额hiddenValueArr 2017.2.24 hiddenValueArr573.8
        /// </summary>
        public string ybjszyfpse_13 { get; set; }

        /// <summary>
        /// 应征增值税不含税销售额（5%征收率） 2017.2.24 549.53
        /// </summary>
        public string ybjszyfpse_6 { get; set; }

        /// <summary>
        /// 一般纳税人_2_按税率 2017.2.24 573.8
        /// </summary>
        public string ybjszyfpxse_13 { get; set; }

        /// <summary>
        /// 一般纳税人_2_按税率 2017.2.24 549.53
        /// </summary>
        public string ybjszyfpxse_6 { get; set; }

        /// <summary>
        /// 一般纳税人_2_按税率 2017.2.24 21.42
        /// </summary>
        public string ybjszyfpysfwse_11 { get; set; }

        /// <summary>
        /// 一般纳税人_2_按税率 2017.2.24 858959.67
        /// </summary>
        public string ybjszyfpysfwse_17 { get; set; }

        /// <summary>
        /// 一般纳税人_2_按税率 2017.2.24 73457.66
        /// </summary>
        public string ybjszyfpysfwse_3 { get; set; }

        /// <summary>
        /// 一般纳税人_2_按税率 2017.2.24 108876.03
        /// </summary>
        public string ybjszyfpysfwse_5 { get; set; }

        /// <summary>
        /// 一般纳税人_2_按税率 2017.2.24 318439.37
        /// </summary>
        public string ybjszyfpysfwxse_11 { get; set; }

        /// <summary>
        /// 一般纳税人_2_按税率 2017.2.24 41345.8
        /// </summary>
        public string ybjszyfpysfwxse_17 { get; set; }

        /// <summary>
        /// 一般纳税人_2_按税率 2017.2.24 617202.48
        /// </summary>
        public string ybjszyfpysfwxse_3 { get; set; }

        /// <summary>
        /// 一般纳税人_2_按税率 2017.2.24 1228111.6
        /// </summary>
        public string ybjszyfpysfwxse_5 { get; set; }

        /// <summary>
        /// 一般纳税人简易征收的项目 期初结存金额 2017.2.24 0
        /// </summary>
        public string ybxmasysljsyshwxse { get; set; }

        /// <summary>
        /// 一般纳税人简易征收的项目 期初结存金额 2017.2.24 0
        /// </summary>
        public string ybxmasysljsyslwxse { get; set; }

        /// <summary>
        /// 一般纳税人简易征收的项目_本期实际发生额_按税率 2017.2.24 0
        /// </summary>
        public string ybxmjxse { get; set; }

        /// <summary>
        /// 邮政生活服务在.3%征收率.价税合计
        /// </summary>
        public string ysfwjxje_3 { get; set; }

        /// <summary>
        /// 邮政生活服务在.3%征收率.增值税额
        /// </summary>
        public string ysfwjxse_3 { get; set; }
    }

    /// <summary>
    /// This is the main small-scale return payload. Flags such as isYbnsr, isGT, isXW and dqdeBz
    /// are string codes, so compare them against the exact codes listed in their own comments.
    /// </summary>
    public class SmallReportData
    {
        /// <summary>
        /// 增值税普通发票价税合计
        /// </summary>
        public string ptfpjeHj { get; set; }

        /// <summary>
        /// 增值税普通发票增值税额合计
        /// </summary>
        public string ptfpseHj { get; set; }

        /// <summary>
        /// 增值税电子普通发票价税合计
        /// </summary>
        public string dkfpjeHj { get; set; }

        /// <summary>
        /// 增值税电子普通发票增值税额合计
        /// </summary>
        public string dkfpseHj { get; set; }

        /// <summary>
        /// 未开票收入的应缴税金额
        /// </summary>
        public string yshwyjs { get; set; }

        /// <summary>
        /// 应税服务应缴税金
        /// </summary>
        public string ysfwYjs { get; set; }

        /// <summary>
        /// 征收率
        /// </summary>
        public string zsl { get; set; }

        /// <summary>
        /// 征收率
        /// </summary>
        public string zsl1 { get; set; }

        /// <summary>
        /// 允许扣除的专票 已制定
        /// </summary>
        public string ydkzyfpje { get; set; }

        /// <summary>
        /// 应税服务确认发票不含税 金额
        /// 本期服务抵扣进项税额
        /// </summary>
        public string ysfwFpdkbhsxse { get; set; }

        /// <summary>
        /// 应税服务 应税服务应缴税金额
        /// 本期服务抵扣进项税额
        /// </summary>
        public string ysfwFpdkbhsxse5 { get; set; }

        /// <summary>
        /// F题的判定表
        /// 动态调整比例
        /// 完成标志 //1完成 0未完成
        /// </summary>
        public String dqdeBz { get; set; }

        /// <summary>
        /// F题的判定表中
        /// 应纳企业所得税税额
        /// 一般货物劳务或不动产营改增发票不含税
        /// </summary>
        public String dqdeYshwlwHdxse { get; set; }

        /// <summary>
        /// F题的判定表中
        /// 应纳企业所得税税额
        /// 物流服务发票不含税
        /// </summary>
        public String dqdeYsfwHdxse { get; set; }

        /// <summary>
        /// F题的判定表中
        /// 预缴企业所得税税额
        /// 一般货物劳务或不动产营改增发票不含税
        /// </summary>
        public String dqdeYshwlwHdynse { get; set; }

        /// <summary>
        /// F题的判定表中
        /// 预缴企业所得税税额
        /// 物流服务发票不含税
        /// </summary>
        public String dqdeYsfwHdynse { get; set; }

        /// <summary>
        /// 正常小规模企业Z09
        /// 差额征税企业  增值税 F10
        /// </summary>
        public string szlbDm { get; set; }

        /// <summary>
        /// 是否一般纳税人
        /// "0":非一般纳"1"为一般纳税人,
        /// </summary>
        public string isYbnsr { get; set; }

        /// <summary>
        /// 补正补退标志
        /// F0 正常
        /// F1 补退增值税
        /// F2 更正增值税
        /// </summary>
        public string zfjgBz { get; set; }

        /// <summary>
        /// 小规模企业类型
        /// "1个体工商户纳税人","2小型微利企业纳税人","3其他小规模纳税人"
        /// </summary>
        public string xgmqylxDm { get; set; }

        /// <summary>
        /// 权限
        /// 是否高填
        /// 1为正常权限
        /// </summary>
        public String isGT { get; set; }

        #region 新改逻辑字段
        /// <summary>
        /// 权限
        /// 是否新增
        /// 1为正常权限
        /// </summary>
        public String isXW { get; set; }

        /// <summary>
        /// 增值税征收率
        /// </summary>
        public string zzsqzd { get; set; }

        /// <summary>
        /// 增值税应税服务征收率
        /// </summary>
        public string zzsysfwqzd { get; set; }

        /// <summary>
        /// 不动产销售金额
        /// </summary>
        public string bdcxse { get; set; }

        /// <summary>
        /// 抄报开始时间
        /// 到了20号，需要抄报当月的数据
        /// </summary>
        public string tbrq { get; set; }
        #endregion

        /// <summary>
        /// 税源专管员信息（见一般纳税人跳转界面接口文档EbParamInfoEn）
        /// </summary>
        public Dictionary<string, SmallJcMx> ZbJcxx { get; set; }

        /// <summary>
        /// 数据来源网上申报微信端（见一般纳税人跳转界面接口文档fb1_jcxxEn）
        /// </summary>
        public SmallFb1Jcxx Fb1Jcxx { get; set; }
        
        /// <summary>
        /// 用于标识是否为小规模转一般纳税人或一般纳税人转销
        /// </summary>
        public SmallYbdgz Ybdgz { get; set; }

        /// <summary>
        /// This is an undocumented flag string. Handle it like the other string flags and do not
        /// assume what it means.
        /// </summary>
        public string yqwrdzzsybnsrBz { get; set; }
        /// <summary>
        /// 增值税及附加税费申报表(一般纳税人)附列资料（一）
        /// </summary>
        public List<VATZZSJMMXB> listVATZZSJMMXB { get; set; }

       
    }

    /// <summary>
    /// 发票基础实体类
    /// </summary>
    public class PTFPReportData
    {
        /// <summary>
        /// 合计金额
        /// </summary>
        public string je { get; set; }

        /// <summary>
        /// 合计税额
        /// </summary>
        public string se { get; set; }

        /// <summary>
        /// 开票日期
        /// </summary>
        public string kprq { get; set; }

        /// <summary>
        /// 购方名称
        /// </summary>
        public string gfmc { get; set; }

        /// <summary>
        /// 销方名称
        /// </summary>
        public string xfmc { get; set; }
        /// <summary>
        /// 发票号码
        /// </summary>
        public string fphm { get; set; }

        /// <summary>
        /// 发票代码
        /// </summary>
        public string fpdm { get; set; }

    }



}
