/*
 * Queries a tax service for a taxpayer's payment records, submits payments, and totals paid taxes
 * by month. Each query builds a taxML request string, sends it with a service code through
 * doServiceForNew, and parses the reply into PaymentEntity rows when returnCode is "100".
 * TaxTatolCount decides whether the shared dicTaxTatolCount cache, keyed by QYBZZD_1 and then by
 * yyyyMM, needs filling. If it does, TaxTatolCountQuery fetches rows through the four-argument
 * BatchPaymentQuery, keeps the paid ones and passes each month's rows to TaxTatolCountMouthQuery,
 * which writes one TaxationCountClass per month. PaymentLoad submits one payment and returns the
 * service's message on failure or null on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.IO.Compression;
using ThoughtWorks.QRCode.Codec;
using System.Windows.Forms;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 公共类
    /// </summary>
    public static partial class Common
    {

        #region 税局服务

        #region 组合查询批量缴款信息

        /// <summary>
        /// Sends the taxpayer number, the djxh and the date range to service HXZG.ZS.KKXXCX and
        /// gathers rows from two reply sections: unpaid items under ykpxx, then items under kkxx.
        /// The result is an empty list when returnCode is not "100" or both sections are absent.
        /// The dates go into the request exactly as passed, unlike BatchPaymentQueryRent, which
        /// reformats them to yyyy-MM-dd first.
        /// </summary>
        public static List<PaymentEntity> BatchPaymentQuery(string nsrsbh, string djxh, string jsrqq, string jsrqz)
        {
            try
            {
                List<PaymentEntity> lst = new List<PaymentEntity>();
                string doc = @"<?xml version=""1.0"" encoding=""UTF-8""?><taxML comment=""查询应开票信息请求报文"">
  <business>
       <nsrsbh>" + nsrsbh + @"</nsrsbh>
       <djxh>" + djxh + @"</djxh>
       <jsrqq>" + jsrqq + @"</jsrqq>
       <jsrqz>" + jsrqz + @"</jsrqz>
  </business></taxML>";
                string returndoc = doServiceForNew("HXZG.ZS.KKXXCX", doc);

                XmlDocument XmlDoc = new XmlDocument();
                // A reply that is not well-formed XML makes LoadXml throw, and the catch block
                // rethrows it to the caller.
                XmlDoc.LoadXml(returndoc);
                Convert.ToString(XmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                // SelectSingleNode returns null for a missing path, so a reply without returnCode
                // throws here instead of producing an empty list.
                string returnCode = Convert.ToString(XmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText); // &-成功，其他失败

                // Holds the ybdBz flag from the reply. It stays empty when the node is absent,
                // which keeps VAT rows (zsxm_dm 10101) disabled in the loop below.
                string YBD_BZ = "";

                if (returnCode.Equals("100"))
                {
                    // Read before the ykpxx loop because the zsxm_dm case inside that loop checks
                    // YBD_BZ.
                    if (XmlDoc.SelectSingleNode("taxML/business/returnData/Ybdxx/ybdBz") != null)
                    {
                        YBD_BZ = XmlDoc.SelectSingleNode("taxML/business/returnData/Ybdxx/ybdBz").InnerText;
                    }

                    // The ykpxx section supplies rows that are still unpaid. Only element children
                    // are used, so whitespace and comment nodes are skipped.
                    XmlNode YkpxxList = XmlDoc.SelectSingleNode("taxML/business/returnData/ykpxx");
                    if (YkpxxList != null)
                    {
                        foreach (XmlNode node11 in YkpxxList.ChildNodes)
                        {
                            // Each element child is expected to carry an iskk child. Only those
                            // whose iskk is "N" become rows, and the lookup throws if iskk is
                            // missing.
                            if (node11.NodeType == XmlNodeType.Element && node11.SelectSingleNode("iskk").InnerText == "N")
                            {
                                PaymentEntity Pay = new PaymentEntity();
                                // Every row starts disabled, and only the zsxm_dm and pzzl_dm
                                // cases can enable it. For example, a row with zsxm_dm 10101,
                                // ybdBz other than "Y" and a pzzl_dm other than BDA0610865 ends
                                // with IsEnable false, and YLIsEnable is never assigned. There is
                                // no iskk case in this switch, so these rows keep the text 未缴款.
                                Pay.IsEnable = false;
                                Pay.iskk = "未缴款";
                                foreach (XmlNode node in node11.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node.Name)
                                        {
                                            case "zsxh":
                                                Pay.zsxh = node.InnerText;
                                                break;
                                            case "sssq_q":
                                                Pay.sssq_q = node.InnerText;
                                                break;
                                            case "sssq_z":
                                                Pay.sssq_z = node.InnerText;
                                                break;
                                            case "zsxm_dm":
                                                Pay.zsxm_dm = node.InnerText;
                                                // VAT rows are enabled for both flags only when
                                                // ybdBz is "Y". Any other tax item code enables both
                                                // flags at once.
                                                if (Pay.zsxm_dm == "10101")
                                                {
                                                    if (YBD_BZ == "Y")
                                                    {
                                                        Pay.IsEnable = true;
                                                        Pay.YLIsEnable = true;
                                                    }
                                                }
                                                else
                                                {
                                                    Pay.IsEnable = true;
                                                    Pay.YLIsEnable = true;
                                                }
                                                break;
                                            case "zsxm_mc":
                                                Pay.zsxm_mc = node.InnerText;
                                                break;
                                            case "pzzl_dm":
                                                Pay.pzzl_dm = node.InnerText;
                                                // This pzzl_dm value turns on IsEnable but not
                                                // YLIsEnable. The cases only ever set the flags to
                                                // true, so the order of the child elements does not
                                                // change the outcome.
                                                if (Pay.pzzl_dm == "BDA0610865")
                                                {
                                                    Pay.IsEnable = true;
                                                }
                                                break;
                                            case "zspm_dm":
                                                Pay.zspm_dm = node.InnerText;
                                                break;
                                            case "se":
                                                // An empty se element leaves Pay.se at the value
                                                // PaymentEntity starts with.
                                                if (node.InnerText != null && node.InnerText != "")
                                                {
                                                    Pay.se = node.InnerText;
                                                }
                                                break;
                                            case "yzpzxh":
                                                Pay.yzpzxh = node.InnerText;
                                                break;
                                            case "yzpzmxxh":
                                                Pay.yzpzmxxh = node.InnerText;
                                                break;
                                            case "yzfsrq":
                                                Pay.yzfsrq = node.InnerText;
                                                break;
                                            case "jkqx":
                                                Pay.jkqx = node.InnerText;
                                                break;
                                            case "skzlDm":
                                                Pay.skzlDm = node.InnerText;
                                                break;
                                            case "sksxDm":
                                                Pay.sksxDm = node.InnerText;
                                                break;
                                            case "skssswjgDm":
                                                Pay.skssswjgDm = node.InnerText;
                                                break;
                                            case "sfngjk":
                                                Pay.sfngjk = node.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // The row is added after all its children are read, so a partly
                                // mapped record still appears in the list.
                                lst.Add(Pay);
                            }
                        }
                    }
                    // The same variable is reused for the kkxx section. Rows from kkxx are not
                    // filtered by iskk and their IsEnable is never set here. Their amount comes
                    // from kkse rather than se, and they are appended after every ykpxx row.
                    YkpxxList = XmlDoc.SelectSingleNode("taxML/business/returnData/kkxx");
                    if (YkpxxList != null)
                    {
                        foreach (XmlNode node11 in YkpxxList.ChildNodes)
                        {
                            if (node11.NodeType == XmlNodeType.Element)
                            {
                                PaymentEntity Pay = new PaymentEntity();
                                foreach (XmlNode node in node11.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node.Name)
                                        {
                                            case "yzpzxh":
                                                Pay.yzpzxh = node.InnerText;
                                                break;
                                            case "sssq_q":
                                                Pay.sssq_q = node.InnerText;
                                                break;
                                            case "sssq_z":
                                                Pay.sssq_z = node.InnerText;
                                                break;
                                            case "yzfsrq":
                                                Pay.yzfsrq = node.InnerText;
                                                break;
                                            case "kkse":
                                                Pay.se = node.InnerText;
                                                break;
                                            case "zsxm_dm":
                                                Pay.zsxm_dm = node.InnerText;
                                                break;
                                            case "zsxm_mc":
                                                Pay.zsxm_mc = node.InnerText;
                                                break;
                                            case "pzzl_dm":
                                                Pay.pzzl_dm = node.InnerText;
                                                break;
                                            case "jkqx":
                                                Pay.jkqx = node.InnerText;
                                                break;
                                            case "jkrq":
                                                Pay.jkrq = node.InnerText;
                                                break;
                                            case "iskk":
                                                // Any iskk value other than "Y", empty included, is
                                                // shown as 未缴款. In TaxTatolCountQuery, only rows
                                                // marked 已缴款 here count toward the monthly totals.
                                                if (Convert.ToString(node.InnerText) == "Y")
                                                {
                                                    Pay.iskk = "已缴款";
                                                }
                                                else
                                                {
                                                    Pay.iskk = "未缴款";
                                                }
                                                break;
                                            case "sphm":
                                                Pay.sphm = node.InnerText;
                                                break;

                                        }
                                    }
                                }
                                lst.Add(Pay);
                            }
                        }
                    }
                }


                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Queries service DS.FJSSB.FJSCXYJKXX with djxh and a date range, then keeps only rows
        /// whose pzzl_dm and zsxm_dm match fixed codes. Date fields are normalized to yyyy-MM-dd on
        /// the way in and on the way out.
        /// </summary>
        public static List<PaymentEntity> BatchPaymentQueryRent(string djxh, string jsrqq, string jsrqz)
        {
            try
            {
                // Null or empty dates are sent as empty elements. Any other value is parsed with
                // Convert.ToDateTime using the current culture and rewritten as yyyy-MM-dd, and an
                // unparsable value throws FormatException out of the method.
                if (jsrqq != null && jsrqq != "")
                {
                    DateTime jsq = Convert.ToDateTime(jsrqq);
                    jsrqq = jsq.ToString("yyyy-MM-dd");
                }
                if (jsrqz != null && jsrqz != "")
                {
                    DateTime jsz = Convert.ToDateTime(jsrqz);
                    jsrqz = jsz.ToString("yyyy-MM-dd");
                }

                List<PaymentEntity> lst = new List<PaymentEntity>();
                string doc = @"<?xml version=""1.0"" encoding=""UTF-8""?><taxML><business comment=""附加税已缴款信息查询""><djxh>" + djxh + "</djxh><jsrqq>" + jsrqq + "</jsrqq><jsrqz>" + jsrqz + "</jsrqz></business></taxML>";
                string returndoc = doServiceForNew("DS.FJSSB.FJSCXYJKXX", doc);
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.LoadXml(returndoc);

                // GetElementsByTagName searches the whole reply and takes the first match, so
                // these lookups do not depend on the exact path. A reply without either element
                // throws, because indexing an empty node list returns null.
                string message = XmlDoc.GetElementsByTagName("returnMessage")[0].InnerText;
                string returnCode = XmlDoc.GetElementsByTagName("returnCode")[0].InnerText; // &-成功，其他失败
                if (returnCode.Equals("100"))
                {
                    // Records are read from the children of the first child of returnData, so the
                    // reply must have that nesting. Unlike the other parsers, there is no
                    // element-type check at either level.
                    foreach (XmlNode node112 in XmlDoc.GetElementsByTagName("returnData")[0].ChildNodes[0].ChildNodes)
                    {
                        PaymentEntity Pay = new PaymentEntity();
                        foreach (XmlNode node in node112.ChildNodes)
                        {
                            switch (node.Name)
                            {
                                case "yzpzxh":
                                    Pay.yzpzxh = node.InnerText;
                                    break;
                                case "sssq_q":
                                    // Period dates and jkrq are reparsed and written as
                                    // yyyy-MM-dd. An empty or unparsable value throws
                                    // FormatException and aborts the whole query.
                                    Pay.sssq_q = Convert.ToDateTime(node.InnerText).ToString("yyyy-MM-dd");
                                    break;
                                case "sssq_z":
                                    Pay.sssq_z = Convert.ToDateTime(node.InnerText).ToString("yyyy-MM-dd");
                                    break;
                                case "isznj":
                                    Pay.isznj = node.InnerText;
                                    break;
                                case "yzfsrq":
                                    Pay.yzfsrq = node.InnerText;
                                    break;
                                case "sphm":
                                    Pay.sphm = node.InnerText;
                                    break;
                                case "kkse":
                                    Pay.se = node.InnerText;
                                    break;
                                case "zsxm_dm":
                                    Pay.zsxm_dm = node.InnerText;
                                    break;
                                case "zsxm_mc":
                                    Pay.zsxm_mc = node.InnerText;
                                    break;
                                case "pzzl_dm":
                                    Pay.pzzl_dm = node.InnerText;
                                    break;
                                case "pzzl_mc":
                                    Pay.PZZLMC = node.InnerText;
                                    break;
                                case "jkqx":
                                    Pay.jkqx = node.InnerText;
                                    break;
                                case "jkrq":
                                    Pay.jkrq = Convert.ToDateTime(node.InnerText).ToString("yyyy-MM-dd");
                                    break;
                                case "iskk":
                                    // The flag logic here is the reverse of the ykpxx rows in the
                                    // four-argument BatchPaymentQuery: paid rows are disabled and
                                    // unpaid rows enabled. Rows without an iskk element keep
                                    // whatever IsEnable PaymentEntity starts with.
                                    if (Convert.ToString(node.InnerText) == "Y")
                                    {
                                        Pay.iskk = "已缴款";
                                        Pay.IsEnable = false;
                                    }
                                    else
                                    {
                                        Pay.iskk = "未缴款";
                                        Pay.IsEnable = true;
                                    }
                                    break;

                            }
                        }
                        // The filter runs only after a row is fully parsed. A row must have one of
                        // the two voucher codes and one of the three item codes; for example,
                        // pzzl_dm BDA0610100 with zsxm_dm 10101 is dropped.
                        if (Pay.pzzl_dm == "BDA0610678" || Pay.pzzl_dm == "BDA0610100")
                        {
                            if (Pay.zsxm_dm == "10109" || Pay.zsxm_dm == "30203" || Pay.zsxm_dm == "30216")
                            {
                                lst.Add(Pay);
                            }
                        }
                    }
                }
                return lst;
            }
            catch (Exception)
            {
                // A bare throw passes the exception on with its original stack trace.
                throw;
            }

        }

        /// <summary>
        /// Calls the four-argument overload with QYSH as the taxpayer number and QYBZZD_1 as djxh.
        /// It then stamps each returned row with the enterprise's name, identifiers and BYZD_3, and
        /// clears IsCheck. An empty list comes back unchanged.
        /// </summary>
        public static List<PaymentEntity> BatchPaymentQuery(US_QYXXEntity qyxx, string jsrqq, string jsrqz)
        {
            try
            {
                List<PaymentEntity> lstPayment = new List<PaymentEntity>();
                lstPayment = BatchPaymentQuery(qyxx.QYSH, qyxx.QYBZZD_1, jsrqq, jsrqz);
                if (lstPayment != null && lstPayment.Count > 0)
                {
                    foreach (var item in lstPayment)
                    {
                        item.ID = lstPayment.Count + 1;
                        // The copied fields let each row be used later without the US_QYXXEntity
                        // that produced it.
                        item.Nsrmc = qyxx.QYMC;
                        item.djxh = qyxx.QYBZZD_1;
                        item.Nsrsbh = qyxx.QYSH;
                        item.sfxyh = qyxx.BYZD_3; //protocolCode
                        item.IsCheck = false;
                    }
                }
                return lstPayment;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取本月已缴款税费
        /// </summary>
        /// <param name="qyxx"></param>
        /// <param name="jsrqq"></param>
        /// <param name="jsrqz"></param>
        /// <returns></returns>
        public static TaxationCountClass TaxTatolCount(US_QYXXEntity qyxx, string jsrqq, string jsrqz)
        {
            // DateTime.Parse throws on null or unparsable input; this method has no guard like the
            // one in TaxTatolCountQuery. The method either serves from dicTaxTatolCount or refills
            // it, and afterwards reads a single-month result from it.
            DateTime JsrqqDate = DateTime.Parse(jsrqq);
            DateTime JsrqzDate = DateTime.Parse(jsrqz);
            DateTime NowDate = GetServerDataTime();

            // Month keys are compared as yyyyMM strings against the server's clock. A range lying
            // wholly in the server's current month is always fetched again, so that month is never
            // answered from the cache alone.
            if (NowDate.ToString("yyyyMM") == JsrqqDate.ToString("yyyyMM") && NowDate.ToString("yyyyMM") == JsrqzDate.ToString("yyyyMM"))
            {
                TaxTatolCountQuery(qyxx, jsrqq, jsrqz);
            }
            else if (dicTaxTatolCount.ContainsKey(qyxx.QYBZZD_1))
            {
                bool isHaveDate = true;
                Dictionary<string, TaxationCountClass> dicInfo = dicTaxTatolCount[qyxx.QYBZZD_1];
                // The coverage check starts at January of the start year, not at the start month.
                // It covers all 12 months of earlier years and months 1 to JsrqzDate.Month of the
                // last year. For example, a range from month 11 of year Y to month 2 of year Y+1
                // needs 14 keys, Y01 through (Y+1)02.
                for (int i = JsrqqDate.Year; i <= JsrqzDate.Year; i++)
                {
                    // The inner loop's break only leaves the month loop, so this check ends the
                    // year loop too once a gap has been found.
                    if (!isHaveDate)
                    {
                        break;
                    }
                    if (JsrqzDate.Year > i)
                    {
                        for (int j = 1; j <= 12; j++)
                        {
                            // The key is the year followed by a two-digit month; for example, year
                            // Y and j = 3 give "Y03". This matches the ToString("yyyyMM") keys
                            // that TaxTatolCountQuery writes.
                            string YearMouth = "";
                            if (j < 10)
                            {
                                YearMouth = i + "0" + j;
                            }
                            else
                            {
                                YearMouth = i + "" + j;
                            }
                            // The first month missing from the cache sets the flag and breaks out
                            // of both loops. The query below then runs.
                            if (!dicInfo.ContainsKey(YearMouth))
                            {
                                isHaveDate = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        for (int j = 1; j <= JsrqzDate.Month; j++)
                        {
                            string YearMouth = "";
                            if (j < 10)
                            {
                                YearMouth = i + "0" + j;
                            }
                            else
                            {
                                YearMouth = i + "" + j;
                            }
                            if (!dicInfo.ContainsKey(YearMouth))
                            {
                                isHaveDate = false;
                                break;
                            }
                        }
                    }
                }
                // One missing month causes the whole range to be fetched again, not just the
                // missing month.
                if (!isHaveDate)
                {
                    TaxTatolCountQuery(qyxx, jsrqq, jsrqz);
                }
            }
            else
            {
                TaxTatolCountQuery(qyxx, jsrqq, jsrqz);
            }
            // A result is returned only when both ends fall in the same month. Wider ranges fill
            // or refresh dicTaxTatolCount but return null.
            if (JsrqzDate.ToString("yyyyMM") == JsrqqDate.ToString("yyyyMM"))
            {
                if (dicTaxTatolCount.ContainsKey(qyxx.QYBZZD_1))
                {
                    Dictionary<string, TaxationCountClass> dicInfo = dicTaxTatolCount[qyxx.QYBZZD_1];
                    if (dicInfo.ContainsKey(JsrqzDate.ToString("yyyyMM")))
                    {
                        return dicInfo[JsrqzDate.ToString("yyyyMM")];
                    }
                }
            }
            // Null is also returned for a single month with no paid rows, because
            // TaxTatolCountMouthQuery is never called for an empty month and so no entry is
            // written for it.
            return null;
        }

        /// <summary>
        /// 获取统计已缴款税费
        /// </summary>
        /// <param name="qyxx"></param>
        /// <param name="jsrqq"></param>
        /// <param name="jsrqz"></param>
        public static void TaxTatolCountQuery(US_QYXXEntity qyxx, string jsrqq, string jsrqz)
        {
            // Returns quietly on missing input and leaves the cache unchanged.
            if (qyxx == null || string.IsNullOrWhiteSpace(jsrqq) || string.IsNullOrWhiteSpace(jsrqz))
            {
                return;
            }
            // Rows come from both reply sections, but ykpxx rows always carry 未缴款. As a result,
            // only kkxx rows whose iskk was "Y" pass the filter below.
            List<PaymentEntity> ListPay = BatchPaymentQuery(qyxx.QYSH, qyxx.QYBZZD_1, jsrqq, jsrqz);
            if (ListPay != null)
            {
                ListPay = ListPay.Where(p => p.iskk != null && p.iskk == "已缴款").ToList();
                if (ListPay.Count > 0)
                {
                    DateTime JsrqqDate = DateTime.Parse(jsrqq);
                    DateTime JsrqzDate = DateTime.Parse(jsrqz);
                    // Walks the same months as the coverage check in TaxTatolCount, from January
                    // of the start year through the end month.
                    for (int i = JsrqqDate.Year; i <= JsrqzDate.Year; i++)
                    {
                        if (JsrqzDate.Year > i)
                        {
                            for (int j = 1; j <= 12; j++)
                            {
                                string YearMouth = "";
                                if (j < 10)
                                {
                                    YearMouth = i + "0" + j;
                                }
                                else
                                {
                                    YearMouth = i + "" + j;
                                }
                                // Rows are grouped by payment date (jkrq), not by tax period. A
                                // null jkrq is skipped, but an empty or unparsable one makes
                                // DateTime.Parse throw.
                                List<PaymentEntity> listPayTaition = ListPay.Where(p => p.jkrq != null && DateTime.Parse(p.jkrq).ToString("yyyyMM") == YearMouth).ToList();
                                if (listPayTaition != null && listPayTaition.Count > 0)
                                {
                                    // Months with no paid rows are not written, so an entry cached
                                    // earlier for such a month stays as it was.
                                    TaxTatolCountMouthQuery(listPayTaition, qyxx, YearMouth);
                                }
                            }
                        }
                        else
                        {
                            for (int j = 1; j <= JsrqzDate.Month; j++)
                            {
                                string YearMouth = "";
                                if (j < 10)
                                {
                                    YearMouth = i + "0" + j;
                                }
                                else
                                {
                                    YearMouth = i + "" + j;
                                }
                                List<PaymentEntity> listPayTaition = ListPay.Where(p => p.jkrq != null && DateTime.Parse(p.jkrq).ToString("yyyyMM") == YearMouth).ToList();
                                if (listPayTaition != null && listPayTaition.Count > 0)
                                {
                                    TaxTatolCountMouthQuery(listPayTaition, qyxx, YearMouth);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 统计月份已缴款税费
        /// </summary>
        /// <param name="ListPay"></param>
        /// <param name="qyxx"></param>
        /// <param name="YearMouth"></param>
        public static void TaxTatolCountMouthQuery(List<PaymentEntity> ListPay, US_QYXXEntity qyxx, string YearMouth)
        {


            // Builds one month's totals for an enterprise and stores them in dicTaxTatolCount
            // under QYBZZD_1 and YearMouth. Amounts are kept as strings and parsed again on each
            // addition.
            TaxationCountClass taxation = new TaxationCountClass();
            taxation.QYSH = qyxx.QYSH;
            taxation.QYMC = qyxx.QYMC;
            // Seeding with "0.00" gives decimal.Parse a valid starting value, and it means the
            // IsNullOrWhiteSpace checks below always pass.
            taxation.ZZS = "0.00";
            taxation.SDSNB = "0.00";
            taxation.SDSYJB = "0.00";
            taxation.WHSYJSF = "0.00";
            taxation.XFS = "0.00";
            foreach (var item in ListPay)
            {
                // Only four item codes add to the totals. Rows with any other code are ignored and
                // their se is never parsed. For the four matched codes, a null or unparsable se
                // throws.
                switch (item.zsxm_dm)
                {
                    case "10101": //增值税
                        if (!string.IsNullOrWhiteSpace(taxation.ZZS))
                        {
                            // Each addition is rounded to two places away from zero; for example,
                            // "0.00" plus "12.345" gives 12.35, stored as "12.35". N2 adds group
                            // separators, as in "1,234.50", and decimal.Parse's default number
                            // style accepts them on the next addition.
                            taxation.ZZS = Math.Round(decimal.Parse(taxation.ZZS) + decimal.Parse(item.se), 2, MidpointRounding.AwayFromZero).ToString("N2");
                        }
                        break;
                    case "10104": //所得税年报  所得税月报
                        // Only the months of the tax period are compared, not the years. A period
                        // from month 1 to month 12 gives 12 - 1 = 11 and counts as an annual
                        // return (SDSNB). Any other span, such as months 4 to 6 giving 2, counts
                        // as a prepayment (SDSYJB).
                        DateTime Sssq_z = DateTime.Parse(item.sssq_z);
                        if (Sssq_z.Month - DateTime.Parse(item.sssq_q).Month == 11)//为年报
                        {
                            if (!string.IsNullOrWhiteSpace(taxation.SDSNB))
                            {
                                taxation.SDSNB = Math.Round(decimal.Parse(taxation.SDSNB) + decimal.Parse(item.se), 2, MidpointRounding.AwayFromZero).ToString("N2");
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(taxation.SDSYJB))
                            {
                                taxation.SDSYJB = Math.Round(decimal.Parse(taxation.SDSYJB) + decimal.Parse(item.se), 2, MidpointRounding.AwayFromZero).ToString("N2");
                            }
                        }
                        break;
                    case "10102": //消费税 
                        if (!string.IsNullOrWhiteSpace(taxation.XFS))
                        {
                            taxation.XFS = Math.Round(decimal.Parse(taxation.XFS) + decimal.Parse(item.se), 2, MidpointRounding.AwayFromZero).ToString("N2");
                        }
                        break;
                    case "30217": //文化事业建设费 
                        if (!string.IsNullOrWhiteSpace(taxation.WHSYJSF))
                        {
                            taxation.WHSYJSF = Math.Round(decimal.Parse(taxation.WHSYJSF) + decimal.Parse(item.se), 2, MidpointRounding.AwayFromZero).ToString("N2");
                        }
                        break;
                }
            }
            // HJ is the rounded sum of the five category totals, each read back from its N2
            // string.
            taxation.HJ = Math.Round(decimal.Parse(taxation.WHSYJSF) + decimal.Parse(taxation.ZZS) + decimal.Parse(taxation.SDSYJB) + decimal.Parse(taxation.XFS) + decimal.Parse(taxation.SDSNB), 2, MidpointRounding.AwayFromZero).ToString("N2");
            // The first month stored for an enterprise creates its inner dictionary. Later calls
            // add the month or replace it outright, so the newest query's figures win.
            if (!dicTaxTatolCount.ContainsKey(qyxx.QYBZZD_1))
            {
                Dictionary<string, TaxationCountClass> myDic = new Dictionary<string, TaxationCountClass>();
                myDic.Add(YearMouth, taxation);
                dicTaxTatolCount.Add(qyxx.QYBZZD_1, myDic);
            }
            else
            {
                Dictionary<string, TaxationCountClass> myDic = dicTaxTatolCount[qyxx.QYBZZD_1];
                if (!myDic.ContainsKey(YearMouth))
                {
                    myDic.Add(YearMouth, taxation);
                }
                else
                {
                    myDic[YearMouth] = taxation;
                }
                dicTaxTatolCount[qyxx.QYBZZD_1] = myDic;//更新信息
            }
        }



        #endregion

        #region 失败情况下的缴款信息查询
        /// <summary>
        /// 失败情况下的缴款信息查询
        /// </summary>
        /// <param name="djxh"></param>
        /// <param name="jsrqq"></param>
        /// <param name="jsrqz"></param>
        public static List<PaymentEntity> BatchPaymentNotSusscessQuery(string djxh, string jsrqq, string jsrqz)
        {
            // Sends djxh and the range to service HXZG.ZS.KKSBXXCX, placing jsrqq and jsrqz in the
            // sssq_q and sssq_z elements. It maps each kksbxx record into a PaymentEntity. This
            // reply uses different element names from the other queries, such as zsxmmc and
            // yzpzzl_dm.
            List<PaymentEntity> lst = new List<PaymentEntity>();
            try
            {
                string doc;
                doc = @"<?xml version=""1.0"" encoding=""UTF-8""?><taxML>
  <business comment=""缴款失败信息查询请求报文"">
       <djxh>" + djxh + @"</djxh>
       <sssq_q>" + jsrqq + @"</sssq_q>
       <sssq_z>" + jsrqz + @"</sssq_z>
  </business></taxML>";
                string returndoc = doServiceForNew("HXZG.ZS.KKSBXXCX", doc);

                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.LoadXml(returndoc);
                string returnCode = Convert.ToString(XmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText); // &-成功，其他失败
                if (returnCode.Equals("100"))
                {
                    // When returnCode is "100" but kksbxx is absent, no rows are added; the
                    // write-back below still runs and an empty list is returned.
                    XmlNode kksbxx = XmlDoc.SelectSingleNode("taxML/business/returnData/kksbxx");
                    if (kksbxx != null)
                    {
                        foreach (XmlNode node11 in kksbxx.ChildNodes)
                        {
                            if (node11.NodeType == XmlNodeType.Element)
                            {
                                PaymentEntity Pay = new PaymentEntity();
                                foreach (XmlNode node in node11.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node.Name)
                                        {
                                            case "yzpzxh":
                                                Pay.yzpzxh = node.InnerText;
                                                break;
                                            case "sphm":
                                                Pay.sphm = node.InnerText;
                                                break;
                                            case "sssq_q":
                                                Pay.sssq_q = node.InnerText;
                                                break;
                                            case "sssq_z":
                                                Pay.sssq_z = node.InnerText;
                                                break;
                                            case "kkse":
                                                Pay.se = node.InnerText;
                                                break;
                                            case "zsxm_dm":
                                                Pay.zsxm_dm = node.InnerText;
                                                break;
                                            case "zsxmmc":
                                                Pay.zsxm_mc = node.InnerText;
                                                break;
                                            case "yzpzzl_dm":
                                                Pay.yzpzzl_dm = node.InnerText;
                                                break;
                                            case "yzpzzlmc":
                                                Pay.yzpzzl_mc = node.InnerText;
                                                break;
                                            case "kkfh_dm":
                                                Pay.kkfh_dm = node.InnerText;
                                                break;
                                            case "kkfhmc":
                                                Pay.kkfhmc = node.InnerText;
                                                break;
                                            case "kkzt_dm":
                                                Pay.kkzt_dm = node.InnerText;
                                                break;
                                            case "kkztmc":
                                                Pay.kkztmc = node.InnerText;
                                                break;
                                            case "kkrq":
                                                Pay.kkrq = node.InnerText;
                                                break;
                                        }
                                    }
                                }
                                lst.Add(Pay);
                            }
                        }
                    }
                    // The statistics write-back uses App.SelectedQYXX.QYSH rather than the djxh
                    // argument. App.SelectedQYXX must therefore be set before this call, or a
                    // NullReferenceException reaches the caller after the query has already
                    // succeeded.
                    ExecuteDataWriteBack("数据统计", "网上申报>缴款信息管理>缴款管理>缴款失败-查询", App.SelectedQYXX.QYSH, "true");
                }
                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 增加缴款的返回信息
        /// <summary>
        /// 增加缴款的返回信息
        /// </summary>
        /// <param name="zsxh"></param>
        /// <returns>失败时返回错误信息，成功返回null</returns>
        public static string PaymentLoad(string djxh, string yzpzxh, string sfxyh, string zsxh)
        {
            // Submits a single payment through service HXZG.ZS.NSRSBKK, sending zsxh in the zsuuid
            // element. It returns null only when returnCode is "100"; any other code returns the
            // service's message.
            try
            {
                string doc = @"<?xml version=""1.0"" encoding=""UTF-8""?><taxML comment=""纳税人申报缴款请求报文"">
  <business>
       <djxh>" + djxh + @"</djxh>
       <yzpzxh>" + yzpzxh + @"</yzpzxh>
       <sfxyh>" + sfxyh + @"</sfxyh>
       <zsuuid>" + zsxh + @"</zsuuid>
  </business></taxML>";
                string returndoc = doServiceForNew("HXZG.ZS.NSRSBKK", doc);
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.LoadXml(returndoc);
                // returnMessage is read before the code is checked, so a reply without it throws
                // even when the payment succeeded.
                string returnMessage = Convert.ToString(XmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(XmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText); // &-成功，其他失败
                if (!returnCode.Equals("100"))
                {
                    return returnMessage;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion



    }
}
