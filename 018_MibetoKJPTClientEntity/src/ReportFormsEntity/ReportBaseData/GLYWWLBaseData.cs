using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData
{
    /// <summary>
    /// This is the related-party base data returned by the service, together with the shareholder
    /// list. The list comes with its own return code and message, separate from the main pair.
    /// </summary>
    public class GLYWWLBaseDataEntity
    {
        /// <summary>
        /// 股东信息集合
        /// </summary>
        public List<GDXX> ListGDXX { get; set; }

        /// <summary>
        /// The list is created up front so that callers can enumerate or add to it without a null
        /// check, even when the service sends no shareholders. Assigning null to the property later
        /// would bring that null risk back.
        /// </summary>
        public GLYWWLBaseDataEntity()
        {
            // An empty list means either that the service returned no shareholders or that the
            // shareholder call failed. Check returnCode_GDXX to tell which one happened.
            ListGDXX = new List<GDXX>();
        }

        /// <summary>
        /// 返回码
        /// </summary>
        public string returnCode { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string returnMessage { get; set; }

        /// <summary>
        /// 股东列表返回码
        /// </summary>
        public string returnCode_GDXX { get; set; }
        /// <summary>
        /// 股东列表返回信息
        /// </summary>
        public string returnMessage_GDXX { get; set; }

        /// <summary>
        /// 缴款书编号，系统自动生成
        /// 20170413 添加
        /// </summary>
        public string yjse { get; set; }
        /// <summary>
        /// 人代证书UUID
        /// 20170413 添加
        /// </summary>
        public string rdzsuuid { get; set; }
        /// <summary>
        /// 人代行式UUID
        /// 20170413 添加
        /// </summary>
        public string rdpzuuid { get; set; }
        /// <summary>
        /// 入库文件标志 1-正常入库，2-更正或更正退库 3-补充入库或红冲入库
        /// 20170413 添加
        /// </summary>
        public string zfsbz { get; set; }
        /// <summary>
        /// 已缴税额
        /// 20170413 添加
        /// </summary>
        public string ysbje { get; set; }
        /// <summary>
        /// 是否已申报 <未知/否0/是1/>含有未知
        /// 20170413 添加
        /// </summary>
        public string sfysb { get; set; }
        /// <summary>
        /// 人代下期止
        /// 20170413 添加
        /// </summary>
        public string rdyxqq { get; set; }
        /// <summary>
        /// 人代下期起
        /// 20170413 添加
        /// </summary>
        public string rdyxqz { get; set; }
        /// <summary>
        /// 为证实有后定计所得额
        /// 20170415 添加
        /// </summary>
        public string wzsyhdjsyj { get; set; }
        /// <summary>
        /// 去重
        /// 20170415 添加
        /// </summary>
        public string qzd { get; set; }
        /// <summary>
        /// 征收项目代码
        /// 20170415 添加
        /// </summary>
        public string zsxmDm { get; set; }
        /// <summary>
        /// 征收品目代码
        /// 20170415 添加
        /// </summary>
        public string zspmDm { get; set; }
        /// <summary>
        /// 行业代码
        /// 20170415 添加
        /// </summary>
        public string hyDm { get; set; }
        /// <summary>
        /// 农税区县代码
        /// 20170415 添加
        /// </summary>
        public string nsqxDm { get; set; }
        /// <summary>
        /// 征收方式代码
        /// 20170415 添加
        /// </summary>
        public string zsdlfsDm { get; set; }
        /// <summary>
        /// 缴款期限代码
        /// 20170415 添加
        /// </summary>
        public string jkqxDm { get; set; }
        /// <summary>
        /// 申报期限代码
        /// 20170415 添加
        /// </summary>
        public string sbqxDm { get; set; }
        /// <summary>
        /// 缴款期限
        /// 20170415 添加
        /// </summary>
        public string jkqx { get; set; }
        /// <summary>
        /// 税款所属期起
        /// 20170415 添加
        /// </summary>
        public string skssqq { get; set; }
        /// <summary>
        /// 税款所属期止
        /// 20170415 添加
        /// </summary>
        public string skssqz { get; set; }
        /// <summary>
        /// 申报期限
        /// 20170415 添加
        /// </summary>
        public string sbqx { get; set; }
        /// <summary>
        /// 征收率
        /// 20170415 添加
        /// </summary>
        public string sl1 { get; set; }
        /// <summary>
        /// 应缴税
        /// 20170415 添加
        /// </summary>
        public string zsl { get; set; }
        /// <summary>
        /// 征管税务所（科、分局）代码
        /// 20170415 添加
        /// </summary>
        public string zgswskfjDm { get; set; }
        /// <summary>
        /// 税务机关代码
        /// 20170415 添加
        /// </summary>
        public string swjgDm { get; set; }
        /// <summary>
        /// 登记注册类型代码
        /// 20170415 添加
        /// </summary>
        public string djzclxDm { get; set; }
        /// <summary>
        /// 行业代码
        /// 20170428 添加
        /// </summary>
        public string hydm { get; set; }
        /// <summary>
        /// 是否对亏损递延所得税资产进行了21.2%的计算
        /// 0:否
        /// 1:是
        /// 2:已申请还款
        /// </summary>
        public string sfdlhs { get; set; }
        /// <summary>
        /// 2.享受减半征收所得税政策的企业应比较减半征收及正常缴纳企业所得税孰高情况，经比较，本年适用减半征收企业所得税更优惠
        /// 0：否
        /// 1：是
        /// </summary>
        public string czjwgljy { get; set; }
    }

    /// <summary>
    /// All fields are strings as the service sends them. tzbl is not parsed, so any
    /// summing or percentage check has to deal with blanks and formatting itself.
    /// </summary>
    public class GDXX
    {
        /// <summary>
        /// 股东名称
        /// </summary>
        public string gdmc { get; set; }
        /// <summary>
        /// 证件种类代码
        /// </summary>
        public string sfzjzlDm { get; set; }
        /// <summary>
        /// 证件种类名称
        /// </summary>
        public string sfzjzlmc { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string zjhm { get; set; }
        /// <summary>
        /// 投资比例
        /// </summary>
        public string tzbl { get; set; }
        /// <summary>
        /// 国家地区代码
        /// </summary>
        public string gjdqDm { get; set; }
        /// <summary>
        /// 国家地区名称
        /// </summary>
        public string gjdqmc { get; set; }
    }

    /// <summary>
    /// This is the quarterly income-tax base data. Flags such as isXWQY and isHZNSQYFZJG use "1"
    /// and "0" as strings, so compare them as text instead of converting them to bool.
    /// </summary>
    public class IncomeTaxBBaseDate
    {
        /// <summary>
        /// The return code and message for this call have no documentation beyond their names.
        /// Their meaning comes from the service.
        /// </summary>
        public string returnCode { get; set; }
        public string returnMessage { get; set; }
        /// <summary>
        /// 20170421
        /// HC
        /// </summary>
        public string HC { get; set; }
        /// <summary>
        /// 累计金额
        /// 20170421
        /// </summary>
        public string LJJE { get; set; }

        /// <summary>
        /// 是否小微企业（1：是；0：否）
        /// 20170426
        /// </summary>
        public string isXWQY { get; set; }


        /// <summary>
        /// 是否核准认定核算机构（1：是；0：否）
        /// 20170426
        /// </summary>
        public string isHZNSQYFZJG { get; set; }
        /// <summary>
        /// 行业代码
        /// 20170426
        /// </summary>
        public string HYDM { get; set; }
        /// <summary>
        /// 四位一体纳税调整额
        /// 20170426
        /// </summary>
        public string SYNYNSSDE { get; set; }
        /// <summary>
        /// 预缴税
        /// 20170426
        /// </summary>
        public string YJS { get; set; }
        /// <summary>
        /// 核定征收类型代码
        /// 20170426
        /// </summary>
        public string HDZSLXDM { get; set; }
        /// <summary>
        /// 核定税额
        /// 20170426
        /// </summary>
        public string HDSE { get; set; }

        /// <summary>
        /// 享受减半征收所得税政策的企业1.税收“自然增叠加”后的T101申报表中第26行4季度列<比例1>填写；
        /// </summary>
        public string CSGJXZHJZHYBZ { get; set; }

        /// <summary>
        /// The dictionary is not initialised here, so it is null until the caller or the
        /// deserializer assigns it. Code that reads keys from it must check for null first.
        /// </summary>
        public Dictionary<string, string> dicBaseDate { get; set; }
    }
}
