/*
 * Fetches consumption-tax base data for a taxpayer and period, and rewrites one report's title
 * cell. GetConsumptionTaxBaseData maps the tax type to a service name and builds an XML request
 * from the arguments and the registration value in App.SelectedQYXX.QYBZZD_1, so that selection
 * must be set before calling. It sends the request through Common.doServiceForNew and reads the
 * reply into a ConsumptionTaxBaseDataEntity. ReportChangeTabItem acts on one template key only and
 * sets a title from a supplied date's year or the server's current year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using System.Xml;
using Mibeto.KJPT.Client.Server.MibetoService;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    ///对初始化报表的地方进行说明：
    ///1、所有的报表初始化都应该从QueryMBAndSJ方法进入
    ///a、先获取空白的报表
    ///b、再获取不为空的报表
    ///c、执行据取数据的方法CreateMB_SJ
    ///d、把report赋予RCDViewer.Report
    ///e、可能该功能没有报表，那么就是一个报表功能数，所以应该调用WriteData
    /// </summary>
    static public partial class ReportInitClass
    {

        #region 消费税基础资料

        /// <summary>
        ///取得消费税基础资料
        /// </summary>
        /// <param name="iApplytType"></param>
        /// <returns></returns>
        static public Mibeto.KJPT.ClientEntity.ConsumptionTaxBaseDataEntity GetConsumptionTaxBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod,
                                                                                    MibetoConstumptionTaxType iApplytType)
        {
            // Every failure inside, whether from the service call, XML loading or number parsing,
            // reaches the catch below and is rethrown to the caller.
            try
            {
                ConsumptionTaxBaseDataEntity consumptionTaxBaseData = new ConsumptionTaxBaseDataEntity();

                //根据选中的税种类型得到其税种加载通过接口的名称和格式化
                string serviceURL = "";
                // Each tax type maps to its own service interface name. Adding a value to
                // MibetoConstumptionTaxType needs a case here, or the request never goes out.
                switch (iApplytType)
                {
                    // Each case only picks the service name; the request text built afterwards is
                    // the same for every tax type.
                    case MibetoConstumptionTaxType.Battery:
                        serviceURL = "HXZG.XFS.DCJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCCigarette:
                        serviceURL = "HXZG.XFS.YLPFJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCLiquor:
                        serviceURL = "HXZG.XFS.JLJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCOther:
                        serviceURL = "HXZG.XFS.QTJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCProductOil:
                        serviceURL = "HXZG.XFS.CPYJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCSmokeApply:
                        serviceURL = "HXZG.XFS.YLJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCTL:
                        serviceURL = "HXZG.XFS.TLJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCXQC:
                        serviceURL = "HXZG.XFS.CLJCSJ";
                        break;
                    // An unrecognised tax type returns null before any request is built, so
                    // callers must handle a null result as well as an entity.
                    default:
                        consumptionTaxBaseData.returnCode = "99999";
                        consumptionTaxBaseData.returnMessage = "申报税种不存在！";
                        return null;
                }

                //组建报文请求数据
                string reqXmlText = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + "<taxML><business comment=\"消费税基础数据请求报文\">"
                                  + "   <nsrsbh>" + dutyParagraph + "</nsrsbh>"//纳税人识别号
                                  + "   <djxh>"+App.SelectedQYXX.QYBZZD_1+"</djxh>"//登记序号
                                  + "   <sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q>"
                                  + "   <sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z>"
                                  + "</business></taxML>";

                //发送并取得返回值
                string resXmlText = Common.doServiceForNew(serviceURL, reqXmlText);

                #region 操作返回的报文


                //操作返回的报文
                XmlDocument resDocument = new XmlDocument();
                // With no resolver, the parser does not fetch external resources that the reply's
                // markup refers to while loading.
                resDocument.XmlResolver = null;
                resDocument.LoadXml(resXmlText);
                // The reply must have a root element taxML with a business child; the return code
                // and message are read from that node's direct children.
                XmlNode taxML_Ndoe = resDocument.SelectSingleNode("taxML/business");
                //取得返回代码
                foreach (XmlNode node in taxML_Ndoe.ChildNodes)
                {
                    // Only element children are matched, so whitespace and comment nodes are
                    // skipped; if a name repeats, the last value overwrites earlier ones.
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        switch (node.Name)
                        {
                            case "returnCode":
                                consumptionTaxBaseData.returnCode = node.InnerText;
                                break;
                            case "returnMessage":
                                consumptionTaxBaseData.returnMessage = node.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }

                //当返回代码为100时进行数据处理
                if (consumptionTaxBaseData.returnCode.Equals("100"))
                {
                    //卷烟库存期初
                    if (resDocument.SelectSingleNode("taxML/business/returnData/FB1JCXX/dqzykcqckcwgbjj") != null)
                    {
                        // Each optional field is copied only when its node exists, as raw text
                        // with no parsing; an absent node leaves the entity's default in place.
                        consumptionTaxBaseData.WGPJSL = resDocument.SelectSingleNode("taxML/business/returnData/FB1JCXX/dqzykcqckcwgbjj").InnerText;
                    }
                    //消费税基础数据（期初未缴应纳税额）
                    if (resDocument.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcWjse") != null)
                    {
                        consumptionTaxBaseData.QCWJSE = resDocument.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcWjse").InnerText;
                    }
                    //消费税基础数据（本期缴纳前期应纳税额）
                    if (resDocument.SelectSingleNode("taxML/business/returnData/XFSJCSJ/bqjnQqYnse") != null)
                    {
                        consumptionTaxBaseData.BQJNQQYNSE = resDocument.SelectSingleNode("taxML/business/returnData/XFSJCSJ/bqjnQqYnse").InnerText;
                    }
                    //消费税基础数据（预缴税额）
                    if (resDocument.SelectSingleNode("taxML/business/returnData/XFSJCSJ/yjs") != null)
                    {
                        consumptionTaxBaseData.YJS = resDocument.SelectSingleNode("taxML/business/returnData/XFSJCSJ/yjs").InnerText;
                    }
                    //消费税基础数据（期初留抵税额）
                    if (resDocument.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcldse") != null)
                    {
                        consumptionTaxBaseData.QCLDSE = resDocument.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcldse").InnerText;
                    }
                    //烟末丝转数量换算-库存卷烟数量换算
                    if (resDocument.SelectSingleNode("taxML/business/returnData/ylfb1/dqzykcqckcwtjgysynsk") != null)
                    {
                        consumptionTaxBaseData.ylfb1_dqzykcqckcwtjgysynsk = resDocument.SelectSingleNode("taxML/business/returnData/ylfb1/dqzykcqckcwtjgysynsk").InnerText;
                    }
                    //烟末丝转数量换算-库存卷烟数量
                    if (resDocument.SelectSingleNode("taxML/business/returnData/ylfb1/dqzykcqckcwgysj") != null)
                    {
                        consumptionTaxBaseData.ylfb1_dqzykcqckcwgysj = resDocument.SelectSingleNode("taxML/business/returnData/ylfb1/dqzykcqckcwgysj").InnerText;
                    }

                    //zspmxx征收品目信息数据信息
                    consumptionTaxBaseData.dZSPMXX = new Dictionary<string, ZSPMXX>();
                    // The commodity entries are direct children of returnData, read in document
                    // order.
                    XmlNode returnData = resDocument.SelectSingleNode("taxML/business/returnData");
                    foreach (XmlNode node in returnData.ChildNodes)
                    {
                        // Only children named zspmxx become entries; other returnData children
                        // were read above by path or are ignored.
                        if (node.Name.Equals("zspmxx"))
                        {
                            // A fresh object per entry, so values from one zspmxx never carry over
                            // to the next; child names not listed below are ignored.
                            ZSPMXX zSPMXX = new ZSPMXX();
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                switch (subNode.Name)
                                {
                                    case "zspmdm":
                                        zSPMXX.ZSPMDM = subNode.InnerText;
                                        break;
                                    case "zspmmc":
                                        zSPMXX.ZSPMMC = subNode.InnerText;
                                        break;
                                    // The unit value from desl_jldw is stored in JLDWDM.
                                    case "desl_jldw":
                                        zSPMXX.JLDWDM = subNode.InnerText;
                                        break;
                                    case "sl":
                                        zSPMXX.BLSL = subNode.InnerText;
                                        if (!string.IsNullOrEmpty(zSPMXX.BLSL))
                                        {
                                            // Parsing and formatting use the current culture; with
                                            // period decimals and comma grouping, "1234.5" becomes
                                            // "1,234.50" and "3.456" becomes "3.46". Text that is
                                            // not a number throws FormatException.
                                            zSPMXX.BLSL = double.Parse(zSPMXX.BLSL).ToString("N2");
                                        }
                                        else
                                        {
                                            // An empty sl element shows as "0.00"; if the element
                                            // is missing entirely, BLSL is left unset.
                                            zSPMXX.BLSL = "0.00";
                                        }
                                        break;
                                    // The fixed-quantity rate keeps at least two decimals with grouping,
                                    // and small rates keep their extra places, e.g. "0.003" stays "0.003".
                                    case "desl":
                                        zSPMXX.DESL = subNode.InnerText;
                                        if (!string.IsNullOrEmpty(zSPMXX.DESL))
                                        {
                                            // The format keeps two to six decimals: "1234.5"
                                            // becomes "1,234.50" and "0.12345678" rounds to
                                            // "0.123457".
                                            zSPMXX.DESL = double.Parse(zSPMXX.DESL).ToString("#,##0.00####");
                                        }
                                        else
                                        {
                                            // An empty desl element shows as "0.00", matching the
                                            // sl case.
                                            zSPMXX.DESL = "0.00";
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }

                            //避免重复
                            if (!consumptionTaxBaseData.dZSPMXX.ContainsKey(zSPMXX.ZSPMDM))
                            {
                                // Entries are keyed by their code, and the first one seen wins;
                                // later entries with the same code are dropped.
                                consumptionTaxBaseData.dZSPMXX.Add(zSPMXX.ZSPMDM, zSPMXX);
                            }
                        }
                    }
                }
                #endregion
                // The entity is returned whatever the return code; when it is not "100", this
                // method fills only returnCode and returnMessage, so callers must check the code
                // before reading the data fields.
                return consumptionTaxBaseData;
            }
            catch (Exception e)
            {

                // The exception goes to the caller unchanged in type; nothing is logged or retried
                // here.
                throw e;
            }

        }
        #endregion
        #region 变更参数

        /// <summary>
        /// 变更参数
        /// </summary>
        /// <param name="ListTable"></param>
        /// <param name="MBZJ"></param>
        /// <param name="Value"></param>
        static public void ReportChangeTabItem(List<MibetoService.TableControlEntity> ListTable, string MBZJ, object Value = null)
        {
            // Only the first table's item list is used; a null list or null item list means there
            // is nothing to update, so the method returns with no change.
            if (ListTable == null || ListTable[0].ListSB_TABLEITEM == null)
            {
                return;
            }

            // The template key decides which cell is changed and how; any key without a case
            // leaves the tables as they are.
            switch (MBZJ)
            {
                // Only this template key has a title cell to rewrite.
                case "11ba9bcaeef241f180c215dc0f0be0e8":
                    {
                        // Find returns the first item whose LH and HC are both "0", or null if
                        // none matches, and then nothing is changed.
                        MibetoService.SB_TABLEITEMEntity item = ListTable[0].ListSB_TABLEITEM.ToList().Find(p => p.LH == "0" && p.HC == "0");
                        if (item != null)
                        {
                            // A supplied Value takes priority over the server clock for choosing
                            // the year.
                            if (Value != null)
                            {
                                // Value's text is parsed as a date and only its year is kept, so a
                                // value in year N gives the title "N年度航空运输企业年度清算表". Text that does
                                // not parse throws FormatException to the caller.
                                item.BTNR = DateTime.Parse(Value.ToString()).Year + "年度航空运输企业年度清算表";
                            }
                            else
                            {
                                //得到当前的系统的年份
                                item.BTNR = Common.GetServerDataTime().Year + "年度航空运输企业年度清算表";
                            }
                        }
                        // Returns right after this key's case; it does not reach the general
                        // return below.
                        return;
                    }
            }
            // Reached only for keys without a case, with the tables left unchanged.
            return;

        }
        #endregion
    }
}
