/*
 * Static helpers on the shared report class choose template cells, classify report codes and
 * prepare base data before report grids are filled. Choiceqykjzd marks one cell of a template grid
 * from a type code, falling back to the class-level HYMXDM for type "101". ISReportExcel and
 * FillingExplanation are lookups over fixed code lists; ISReportExcel also leaves its answer in
 * the shared IsTrueOrFalse. ReportSummaryUpdateInitData sends each known code to its base-data
 * loader and keeps the result in the shared ReportDataBase. GetReportBaseData_SDSNBSBGZ takes a
 * reply from one of two services or from the stored GetSDSA00000LS text, and calls SDSNBA2018SBMX
 * only on return code "100".
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Xml;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInitClass
    {
        #region 选择全面还是优惠的方法
        /// <summary>
        /// 选择全面还是优惠的方法
        /// </summary>
        /// <param name="LX">类型人群</param>
        /// <param name="A000000_110">模板表的实体类</param>
        static void Choiceqykjzd(string LX, ReportDataGrid<SB_MBBEntity> A000000_110)
        {
            // Each LX value matches at most one branch, so a call marks at most one cell with
            // "True" and leaves all other cells alone. An LX that matches no branch changes
            // nothing. Both codes in a pair map to the same cell; for example, "42" and "229" both
            // lead to SetCellValue with "4" and "3". A null LX throws on the first Equals, and the
            // bare catch rethrows it unchanged.
            try
            {
                if (LX.Equals("10") || LX.Equals("201"))
                {
                    A000000_110.SetCellValue("True", "3", "2", false, false);
                }
                else if (LX.Equals("20") || LX.Equals("102"))
                {
                    A000000_110.SetCellValue("True", "3", "1", false, false);
                }
                else if (LX.Equals("41") || LX.Equals("216"))
                {
                    A000000_110.SetCellValue("True", "3", "3", false, false);
                }
                else if (LX.Equals("42") || LX.Equals("229"))
                {
                    A000000_110.SetCellValue("True", "4", "3", false, false);
                }
                else if (LX.Equals("43") || LX.Equals("221"))
                {
                    A000000_110.SetCellValue("True", "5", "3", false, false);
                }
                else if (LX.Equals("44") || LX.Equals("219"))
                {
                    A000000_110.SetCellValue("True", "3", "4", false, false);
                }
                else if (LX.Equals("45") || LX.Equals("220"))
                {
                    A000000_110.SetCellValue("True", "4", "4", false, false);
                }
                else if (LX.Equals("46") || LX.Equals("230"))
                {
                    A000000_110.SetCellValue("True", "5", "4", false, false);
                }
                else if (LX.Equals("52"))
                {
                    A000000_110.SetCellValue("True", "4", "0", false, false);
                }
                else if (LX.Equals("53"))
                {
                    A000000_110.SetCellValue("True", "5", "0", false, false);
                }
                else if (LX.Equals("54"))
                {
                    A000000_110.SetCellValue("True", "6", "0", false, false);
                }
                else if (LX.Equals("55"))
                {
                    A000000_110.SetCellValue("True", "7", "0", false, false);
                }
                else if (LX.Equals("51"))
                {
                    A000000_110.SetCellValue("True", "3", "0", false, false);
                }
                else if (LX.Equals("60") || LX.Equals("222"))
                {
                    A000000_110.SetCellValue("True", "3", "5", false, false);
                }
                else if (LX.Equals("70") || LX.Equals("224"))
                {
                    A000000_110.SetCellValue("True", "3", "6", false, false);
                }
                else if (LX.Equals("80") || LX.Equals("223"))
                {
                    A000000_110.SetCellValue("True", "3", "7", false, false);
                }
                else if (LX.Equals("99") || LX.Equals("900"))
                {
                    A000000_110.SetCellValue("True", "3", "8", false, false);
                }
                else if (LX.Equals("101") && !string.IsNullOrEmpty(HYMXDM))
                {
                    // The first two characters returned by Common.strGetSubstring must be "66",
                    // and the whole code must not be "66", "6631", "6632" or "6633". Example:
                    // "6610" selects "4","0". "6631" fails this test and also the "67", "68" and
                    // "7296" tests, so it ends in the final else with "3","0".
                    if (Common.strGetSubstring(HYMXDM, 0, 2).Equals("66") && !HYMXDM.Equals("66") && !HYMXDM.Equals("6631") && !HYMXDM.Equals("6632") && !HYMXDM.Equals("6633"))
                    {
                        A000000_110.SetCellValue("True", "4", "0", false, false);
                    }
                    else if (Common.strGetSubstring(HYMXDM, 0, 2).Equals("67"))
                    {
                        A000000_110.SetCellValue("True", "5", "0", false, false);
                    }
                    else if (Common.strGetSubstring(HYMXDM, 0, 2).Equals("68"))
                    {
                        A000000_110.SetCellValue("True", "6", "0", false, false);
                    }
                    else if (HYMXDM.Equals("7296"))
                    {
                        A000000_110.SetCellValue("True", "7", "0", false, false);
                    }
                    else
                    {
                        A000000_110.SetCellValue("True", "3", "0", false, false);
                    }
                }
            }
            catch { throw; }
        }
        #endregion

        /// <summary>
        /// 判断是否有需要读取Excel的表格
        /// </summary>
        public static bool ISReportExcel(string PZZLDM)
        {
            try
            {
                // IsTrueOrFalse is a class-level field, so it is reset on every call; the result
                // depends only on this PZZLDM, and other code can read the same value afterwards.
                IsTrueOrFalse = false;
                // Only the listed codes set true. A null or unlisted PZZLDM falls to default and
                // returns false.
                switch (PZZLDM)
                {
                    case "NZL1001001":
                    case "ZL1001001":             
                    case "NZL1001020":              
                    case "ZL1001020":                 
                    case "NZL1001018":                  
                    case "ZL1001018":
                    case "NZL1001019":
                    case "ZL1001019":
                    case "NZL1001022":
                    case "ZL1001022":
                    case "NZL1001021":
                    case "ZL1001021":
                    case "ZL1001028":
                    case "NZL1001028":
                    case "ZL1001016":
                    case "NZL1001016":
                    case "ZL1001010":
                    case "NZL1001010":
                    case "BDA0611033":
                    case "BDA0611038":
                    case "NBDA0611038":
                    case "ZL1001044":
                    case "NZL1001044":
                    case "ZL1001026":
                    case "NZL1001026":
                    case "ZL1001043":
                    case "NZL1001043":
                    case "ZL1001029":
                    case "NZL1001029":
                    case "NZL1001042":
                    case "ZL1001042":
                    case "ZL1001045":
                    case "ZL1001024":
                    case "NZL1001024":
                    case "BDA0610738":
                    case "BDA0610058":
                    case "BDA0610081":
                    case "BDA0610809":
                    case "BDA0610611":
                    case "BDA0610994":
                        IsTrueOrFalse = true;
                        break;
                    default:
                        break;
                }
                return IsTrueOrFalse;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 判断是否为需要填写说明的表格
        /// </summary>
        public static bool FillingExplanation(string PZZLDM)
        {
            try
            {
                // This lookup is inverted: the listed codes return false, and every other code,
                // including null, returns true. Most codes here also appear in ISReportExcel.
                // "BDA0610678" appears only here, and the BDA codes "0611033", "0611038" and
                // "0610994" appear only in ISReportExcel.
                bool b = true;
                switch (PZZLDM)
                {
                    case "BDA0610678":
                    case "BDA0610611":
                    case "BDA0610081":
                    case "NZL1001001":
                    case "ZL1001001":
                    case "NZL1001020":
                    case "ZL1001020":
                    case "NZL1001018":
                    case "ZL1001018":
                    case "NZL1001019":
                    case "ZL1001019":
                    case "NZL1001022":
                    case "ZL1001022":
                    case "NZL1001021":
                    case "ZL1001021":
                    case "ZL1001028":
                    case "NZL1001028":
                    case "ZL1001042":
                    case "NZL1001042":
                    case "ZL1001029":
                    case "NZL1001029":
                    case "ZL1001043":
                    case "NZL1001043":
                    case "ZL1001010":
                    case "NZL1001010":
                    case "ZL1001026":
                    case "NZL1001026":
                    case "ZL1001044":
                    case "NZL1001044":
                    case "ZL1001016":
                    case "NZL1001016":
                        b = false;
                        break;
                    default:
                        b = true;
                        break;
                }
                return b;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 0申报时的公用初始化
        /// </summary>
        public static void ReportZeroInit(string gnzj, ref string _PZZLDM, ref DateTime dtSSKSRQ, ref DateTime dtSSJSRQ, ref string _CZWDBH)
        {
            // The steps must run in this order. _PZZLDM must be set first because it is the inner
            // key into EnterpriseReportStatusList for the selected company's QYSH. The two dates
            // read there are then passed into GetApplyKey to build _CZWDBH.
            _PZZLDM = SetPZZLDM(gnzj, null);
            dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQQ);
            dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQZ);
            _CZWDBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, _PZZLDM, dtSSKSRQ, dtSSJSRQ);
        }

        /// <summary>
        /// 获得dicLondingReports里面的报表
        /// </summary>
        public static Dictionary<string, ReportDataGrid<SB_MBBEntity>> GetReport(Dictionary<string, Dictionary<object, object>> dicLondingReports)
        {
            try
            {
                // The nested dictionary is flattened into one map keyed by ITEMNANE. When two
                // loaded reports share an ITEMNANE, the first one enumerated is kept and later
                // ones are skipped.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> ReportMBB = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (KeyValuePair<string, Dictionary<object, object>> p in dicLondingReports)
                {
                    foreach (KeyValuePair<object, object> temp in p.Value)
                    {
                        // Each inner key is expected to be an SB_BBMBEntity. If it is some other
                        // type, the cast gives null, and reading ITEMNANE then throws.
                        SB_BBMBEntity BBMB = temp.Key as SB_BBMBEntity;
                        if (!ReportMBB.ContainsKey(BBMB.ITEMNANE))
                        {
                            // A value that is not a ReportDataGrid<SB_MBBEntity> is stored as null
                            // under its name instead of being skipped.
                            ReportDataGrid<SB_MBBEntity> txt_462 = temp.Value as ReportDataGrid<SB_MBBEntity>;
                            ReportMBB.Add(BBMB.ITEMNANE, txt_462);
                        }
                    }
                }
                return ReportMBB;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 统一调用的函数
        /// </summary>
        public static object ReportSummaryUpdateInitData(string PZZLDM, UC_GYXXEntity gyxx, Dictionary<string, Dictionary<object, object>> dicLondingReports, string GNZJ=null)
        {
            // Every known code passes the selected company's QYBZZD_1 and the gyxx period bounds
            // to its loader. Four branches store the loader's result in the shared ReportDataBase
            // before returning it. "BDA0610994" returns an empty string and leaves ReportDataBase
            // unchanged, and any other code returns "100".
            switch (PZZLDM)
            {
                case "BDA0611039":
                    // The SSSQQ and SSSQZ values in gyxx are converted to DateTime and
                    // re-formatted as "yyyy-MM-dd" strings for the loader.
                    ReportDataBase = GetReportBaseData_KDQJYHZNSQY_GZ(App.SelectedQYXX.QYBZZD_1, Convert.ToDateTime(gyxx.SSSQQ).ToString("yyyy-MM-dd"), Convert.ToDateTime(gyxx.SSSQZ).ToString("yyyy-MM-dd"), gyxx, dicLondingReports);
                    return ReportDataBase;
                case "BDA0610611":
                    SmallReportBaseDataEntity smallReport = GetReportBaseData_ZSSSmall(App.SelectedQYXX.QYBZZD_1, Convert.ToDateTime(gyxx.SSSQQ).ToString("yyyy-MM-dd"), Convert.ToDateTime(gyxx.SSSQZ).ToString("yyyy-MM-dd"), true, gyxx, dicLondingReports);// true获得的数据在更正中填充
                    ReportDataBase = smallReport;
                    return smallReport;
                case "BDA0611033":
                    CorporateIncomeTaxABaseData2018Entity ReportBaseData2018 = GetReportBaseData_SDSJBA(App.SelectedQYXX.QYBZZD_1, Convert.ToDateTime(gyxx.SSSQQ).ToString("yyyy-MM-dd"), Convert.ToDateTime(gyxx.SSSQZ).ToString("yyyy-MM-dd"), gyxx, dicLondingReports);
                    ReportDataBase = ReportBaseData2018;
                    return ReportBaseData2018;
                // Both codes share one loader and return an SDSJBBBaseData2018Entity.
                case "NBDA0611038":
                case "BDA0611038":
                    SDSJBBBaseData2018Entity sDSJBBBaseData2018Entity = GetReportBaseData_SDSNBBSBGZ(App.SelectedQYXX.QYBZZD_1, Convert.ToDateTime(gyxx.SSSQQ).ToString("yyyy-MM-dd"), Convert.ToDateTime(gyxx.SSSQZ).ToString("yyyy-MM-dd"), gyxx, dicLondingReports);
                    ReportDataBase = sDSJBBBaseData2018Entity;
                    return sDSJBBBaseData2018Entity;
                case "BDA0610994":
                    // This loader takes DateTime values rather than formatted strings, and its
                    // returned entity is discarded.
                    GetReportBaseData_SDSNBSBGZ(App.SelectedQYXX.QYBZZD_1, Convert.ToDateTime(gyxx.SSSQQ), Convert.ToDateTime(gyxx.SSSQZ), gyxx, dicLondingReports);
                    return "";
                default:
                    //未找到添加的报表
                    return "100";
            }
        }

        /// <summary>
        /// 准备数据 （年度---申报表更正表）
        /// </summary>
        /// <param name="UC_GYXX">当调用这个方法时第一次保存数据的时候为空，如果是再度保存那就有这个对应的实体</param>
        /// <param name="dicLondingReports">入库的方法在界面数据装载进来的时候，装载了数据如果没装载那么应该为查询表格数据初始数据</param>
        public static AnnualIncomeTaxBaseDataEntity GetReportBaseData_SDSNBSBGZ(string djxh, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod, UC_GYXXEntity UC_GYXX = null, Dictionary<string, Dictionary<object, object>> dicLondingReports = null)
        {
            try
            {
                AnnualIncomeTaxBaseDataEntity entity = new AnnualIncomeTaxBaseDataEntity();
                // This initialization request is sent only when UC_GYXX is null and no reply text
                // is stored. It takes its djxh from App.SelectedQYXX.QYBZZD_1, not from the djxh
                // parameter.
                string xmlin = "<?xml version=\"1.0\" encoding=\"GBK\"?>"
                    + "<taxML>"
                    + "<business comment=\"年度所得税A2017初始化纳税人信息\" sid=\"HXZG.SDS.NDSDSA2017INITNSRXX\">"
                    + "<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                    + "<sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q>"
                    + "<sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z>"
                    + "</business>"
                    + "</taxML>";
                string xmlout = "";
                // The reply comes from one of three sources. With UC_GYXX present, the correction
                // service is called with the stored SBUUID, PZZL and PZXH. With UC_GYXX null and
                // GetSDSA00000LS null or "", the initialization service is called. Otherwise the
                // stored GetSDSA00000LS text is parsed without any service call.
                if (UC_GYXX != null)
                {
                    //如果不是第一次保存请求新的服务重新获得数据
                    GetSDSA00000LS = null;
                    // Only the correction request uses the djxh parameter. Both requests format
                    // the period dates as "yyyy-MM-dd".
                    xmlin = "<?xml version=\"1.0\" encoding=\"GBK\"?> "
                     + "<taxML>"
                     + "\t<business comment=\"所得税申报更正2018基础数据请求报文\" sid=\"HXZG.SDS.SDSSBGZ2018JCSJ\">"
                     + "\t\t<sbuuid>" + UC_GYXX.SBUUID + "</sbuuid>"
                     + "                <djxh>" + djxh + "</djxh>"
                     + "                <yzpzzlDm>" + UC_GYXX.PZZL + "</yzpzzlDm>"
                     + "                <pzxh>" + UC_GYXX.PZXH + "</pzxh>"
                     + "\t\t<sssqq>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssqq>"
                     + "\t\t<sssqz>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssqz>"
                     + "\t</business>"
                     + "</taxML>";

                    xmlout = Common.doServiceForNew("HXZG.SDS.SDSSBGZ2018JCSJ", xmlin, "Y");
                }
                else if (GetSDSA00000LS == null || GetSDSA00000LS == "")
                {
                    xmlout = Common.doServiceForNew("HXZG.SDS.NDSDSA2017INITNSRXX", xmlin, "Y");
                }
                else
                {
                    xmlout = GetSDSA00000LS;
                }
                XmlDocument aXml = new XmlDocument();
                // XmlDocument.LoadXml throws XmlException when xmlout is empty or not well-formed
                // XML, and the catch below rethrows it.
                aXml.LoadXml(xmlout);
                // SelectSingleNode returns null when the reply has no taxML/business path, and
                // reading ChildNodes then throws.
                XmlNode xmlNode = aXml.SelectSingleNode("taxML/business");

                foreach (XmlNode nd in xmlNode.ChildNodes)
                {//依次访问business子节点
                    // Text, comment and whitespace nodes are skipped. If an element name repeats,
                    // the later value overwrites the earlier one.
                    if (nd.NodeType == XmlNodeType.Element)
                    {
                        switch (nd.Name)
                        {
                            case "returnCode":
                                entity.returnCode = nd.InnerText;
                                break;
                            case "returnMessage":
                                entity.returnMessage = nd.InnerText;
                                break;
                        }
                    }
                }
                // Only return code "100" goes on to SDSNBA2018SBMX, which receives the same
                // dicLondingReports and UC_GYXX. For any other code, the entity is returned with
                // the service's code and message so the caller can act on them.
                if (entity.returnCode.Equals("100"))
                {
                    SDSNBA2018SBMX(dicLondingReports, UC_GYXX); //调用服务
                }
                return entity;
            }
            catch
            {
                // The bare throw passes the caught exception to the caller with its original stack
                // trace.
                throw;
            }
        }
    }
}
