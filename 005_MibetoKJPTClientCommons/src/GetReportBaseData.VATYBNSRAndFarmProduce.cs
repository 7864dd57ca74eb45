/*
 * Queries two tax-service endpoints for one taxpayer and period, and maps the XML replies into
 * report entities. Each method builds a taxML request that holds the djxh value and the
 * sssq_q/sssq_z period bounds, formatted by Common.ConvertToStringForJS. It sends the request
 * through Common.doServiceForNew under a service code, loads the reply into an XmlDocument and
 * reads returnCode and returnMessage under taxML/business. Only when returnCode is "100" is
 * returnData mapped. GetNSRGJNCPDKZZSJXSESDFW_YBNSR fills a list on a VATReportBaseDataEntity that
 * the caller supplies and returns that same instance. GetVATReportBaseData creates a new
 * VATReportBaseDataEntity and also writes amounts and true-only flags into the VATBasicDataEntity
 * it is given, with several tables mapped by reflection from row numbers read inside each row.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class GetReportBaseData
    {
        /// <summary>
        /// 纳入购进农产品抵扣增值税进项税额试点范围的一般纳税人信息-查询
        /// </summary>
        /// <param name="dutyParagraph"></param>
        /// <param name="beginTaxReportingPeriod"></param>
        /// <param name="endTaxReportingPeriod"></param>
        /// <returns></returns>
        public static VATReportBaseDataEntity GetNSRGJNCPDKZZSJXSESDFW_YBNSR(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod, VATReportBaseDataEntity VATReportBaseData)
        {

            // The try/catch only rethrows with throw;, so a failure in the service call, in XML
            // parsing or in reading the status nodes reaches the caller as the original exception.
            try
            {
                //初始化XML
                string str = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<taxML><business comment=\"查询纳税人为纳入购进农产品抵扣增值税进项税额试点范围的增值税一般纳税人信息请求报文\">" +
                   "   <djxh>" + dutyParagraph + "</djxh>" +
                   "   <sssq_q>" + Common.ConvertToStringForJS
(beginTaxReportingPeriod)
                  + "</sssq_q>" +
                   "   <sssq_z>" + Common.ConvertToStringForJS
(endTaxReportingPeriod)
                  + "</sssq_z>" +
                "</business></taxML>";


                //调用接口  获取数据
                string str2 = Common.doServiceForNew("HXZG.ZZS.YBNSRNCPDKZZSJXSESDFW", str);

                //解析接口  
                XmlDocument xd = new XmlDocument();
                // LoadXml throws XmlException when the reply is not well-formed. The two status
                // reads that follow expect returnCode and returnMessage to exist, because
                // SelectSingleNode returns null for a missing path and reading InnerText on null
                // throws.
                xd.LoadXml(str2);

                //返回代码
                string returnCode = xd.SelectSingleNode("taxML/business/returnCode").InnerText;
                //返回信息
                string returnMessage = xd.SelectSingleNode("taxML/business/returnMessage").InnerText;

                //判断返回数据
                if ("100" == returnCode)
                {
                    // Only the first cxvo under returnData is read, and each element child of it
                    // is one record. When returnCode is anything but "100", nothing on
                    // VATReportBaseData changes and returnMessage is discarded, so the caller gets
                    // its own object back as it was.
                    XmlNode xn = xd.SelectSingleNode("taxML/business/returnData/cxvo");
                    // When cxvo is absent, AgriProductDeductionServices keeps whatever value the
                    // caller had already set.
                    if (xn != null)
                    {
                        // A new list is assigned for every reply that has cxvo, so records from an
                        // earlier call on the same entity are dropped, not appended to.
                        VATReportBaseData.AgriProductDeductionServices = new List<AgriculturalDeductionEntity>();
                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            // Whitespace, comments and other non-element children of cxvo are
                            // skipped, so formatting in the reply does not add empty records.
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                // One entity is created per record element, and each field keeps
                                // its default unless a matching child element appears.
                                AgriculturalDeductionEntity tionSuQing = new AgriculturalDeductionEntity();

                                // Child elements are matched by exact, case-sensitive tag name. If
                                // a tag appears twice in one record, the later value overwrites
                                // the earlier one.
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {

                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        // Every value is copied as raw InnerText, with no trimming
                                        // or parsing, so each field keeps the service's exact
                                        // text, surrounding whitespace included.
                                        switch (xn2.Name)
                                        {
                                            // For example, <kcbzhduuid>abc</kcbzhduuid> sets
                                            // kcbzhduuid to "abc". Each case pairs one tag with
                                            // the property of the same name.
                                            case "kcbzhduuid":
                                                tionSuQing.kcbzhduuid = xn2.InnerText;
                                                break;
                                            case "lcslid":
                                                tionSuQing.lcslid = xn2.InnerText;
                                                break;
                                            // This djxh is the value in the reply record; it is
                                            // stored as given and not compared with the
                                            // dutyParagraph that was sent.
                                            case "djxh":
                                                tionSuQing.djxh = xn2.InnerText;
                                                break;
                                            case "hdqxq":
                                                tionSuQing.hdqxq = xn2.InnerText;
                                                break;
                                            case "hdqxz":
                                                tionSuQing.hdqxz = xn2.InnerText;
                                                break;
                                            case "cpmc1":
                                                tionSuQing.cpmc1 = xn2.InnerText;
                                                break;
                                            case "cplxDm":
                                                tionSuQing.cplxDm = xn2.InnerText;
                                                break;
                                            case "gjncpytDm":
                                                tionSuQing.gjncpytDm = xn2.InnerText;
                                                break;
                                            case "hdff_dm":
                                                tionSuQing.hdff_dm = xn2.InnerText;
                                                break;
                                            case "ncpdhsl":
                                                tionSuQing.ncpdhsl = xn2.InnerText;
                                                break;
                                            case "sntrscdncpwgje":
                                                tionSuQing.sntrscdncpwgje = xn2.InnerText;
                                                break;
                                            case "snsccb":
                                                tionSuQing.snsccb = xn2.InnerText;
                                                break;
                                            case "ccphyl":
                                                tionSuQing.ccphyl = xn2.InnerText;
                                                break;
                                            case "czncpdhsl":
                                                tionSuQing.czncpdhsl = xn2.InnerText;
                                                break;
                                            case "czncphyl":
                                                tionSuQing.czncphyl = xn2.InnerText;
                                                break;
                                            case "sqr":
                                                tionSuQing.sqr = xn2.InnerText;
                                                break;
                                            case "sqrq":
                                                tionSuQing.sqrq = xn2.InnerText;
                                                break;
                                            case "fddbr":
                                                tionSuQing.fddbr = xn2.InnerText;
                                                break;
                                            case "hdrDm":
                                                tionSuQing.hdrDm = xn2.InnerText;
                                                break;
                                            case "hdswjgDm":
                                                tionSuQing.hdswjgDm = xn2.InnerText;
                                                break;
                                            case "hdrq":
                                                tionSuQing.hdrq = xn2.InnerText;
                                                break;
                                            case "zfbz1":
                                                tionSuQing.zfbz1 = xn2.InnerText;
                                                break;
                                            case "zfrDm":
                                                tionSuQing.zfrDm = xn2.InnerText;
                                                break;
                                            case "zfrq1":
                                                tionSuQing.zfrq1 = xn2.InnerText;
                                                break;
                                            case "lrrDm":
                                                tionSuQing.lrrDm = xn2.InnerText;
                                                break;
                                            case "lrrq":
                                                tionSuQing.lrrq = xn2.InnerText;
                                                break;
                                            case "xgrDm":
                                                tionSuQing.xgrDm = xn2.InnerText;
                                                break;
                                            case "xgrq":
                                                tionSuQing.xgrq = xn2.InnerText;
                                                break;
                                            case "sjgsdq":
                                                tionSuQing.sjgsdq = xn2.InnerText;
                                                break;
                                            case "ncphyl":
                                                tionSuQing.ncphyl = xn2.InnerText;
                                                break;
                                            case "dnydkzzsjxse":
                                                tionSuQing.dnydkzzsjxse = xn2.InnerText;
                                                break;
                                            case "hyncpmc":
                                                tionSuQing.hyncpmc = xn2.InnerText;
                                                break;

                                            // Tags not listed here are ignored, so fields the
                                            // service adds are dropped until a case is written for
                                            // them.
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // The record is added even if none of its children matched, which
                                // gives an entity with every field at its default.
                                VATReportBaseData.AgriProductDeductionServices.Add(tionSuQing);
                            }
                        }
                    }
                }

                // Returns the same instance the caller passed in. If that argument is null and a
                // cxvo node is present, the list assignment above throws NullReferenceException.
                return VATReportBaseData;

            }
            catch (Exception)
            {

                // throw; keeps the original stack trace; the catch adds no handling of its own.
                throw;
            }

        }

        /// <summary>
        /// 新增值税（适用于一般纳税人）申报表-基础数据查询接口
        /// </summary>
        /// <param name="dutyParagraph">纳税人识别号</param>
        /// <param name="beginTaxReportingPeriod"></param>
        /// <param name="endTaxReportingPeriod"></param>
        /// <param name="vatBasicDataEntity"></param>
        /// <returns></returns>
        public static VATReportBaseDataEntity GetVATReportBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod, VATBasicDataEntity vatBasicDataEntity)
        {
            // This method allocates its own result entity and stores the service's returnCode and
            // returnMessage on it, so a caller can see a non-"100" reply instead of getting back
            // an unchanged object.
            try
            {
                // Properties whose elements are missing from the reply keep whatever the
                // VATReportBaseDataEntity constructor gives them. listYHXX, listhznsfzjg and
                // zzscpgxcmxb are always assigned on success, while the other lists are assigned
                // only when their section exists.
                VATReportBaseDataEntity vatReportBaseData = new VATReportBaseDataEntity();

                //初始化XML
                string str = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<taxML><business comment=\"增值税（适用于一般纳税人）申报基础数据请求报文\">" +
                   "   <djxh>" + dutyParagraph + "</djxh>" +
                   "   <sssq_q>" + Common.ConvertToStringForJS
(beginTaxReportingPeriod)
                  + "</sssq_q>" +
                   "   <sssq_z>" + Common.ConvertToStringForJS
(endTaxReportingPeriod)
                  + "</sssq_z>" +
                "</business></taxML>";


                //调用接口  获取数据
                string str2 = Common.doServiceForNew("HXZG.ZZS.YBNSRJCSJ", str);

                //解析接口  
                XmlDocument xd = new XmlDocument();
                // The status text is stored verbatim and compared to "100" with an exact Equals,
                // so a code with padding spaces counts as not successful and returnData is not
                // read.
                xd.LoadXml(str2);

                //返回代码
                vatReportBaseData.returnCode = xd.SelectSingleNode("taxML/business/returnCode").InnerText;
                //返回信息
                vatReportBaseData.returnMessage = xd.SelectSingleNode("taxML/business/returnMessage").InnerText;

                //判断返回数据
                if (vatReportBaseData.returnCode.Equals("100"))
                {
                    #region MyRegion
                    //行业类型代码
                    XmlNode hylxDm = xd.SelectSingleNode("taxML/business/returnData/hylxDm");
                    // Most lookups below follow one pattern: fetch a fixed absolute path and act
                    // only if the node exists. An absent element leaves the target unchanged; it
                    // does not clear it.
                    if (hylxDm != null)
                    {
                        // HYLXDM is written to the caller's VATBasicDataEntity, not to the
                        // returned entity, so that argument must be non-null once hylxDm is
                        // present.
                        vatBasicDataEntity.HYLXDM = hylxDm.InnerText;
                    }

                    //大型企业标志
                    XmlNode node_dxqybz = xd.SelectSingleNode("taxML/business/returnData/dxqybz");
                    // dxqybz is written to two places: the trimmed text goes into
                    // vatReportBaseData.dxqybz, and an exact "Y" sets IsDXQYBZ on the basic
                    // entity.
                    if (node_dxqybz != null)
                    {
                        vatReportBaseData.dxqybz = node_dxqybz.InnerText.Trim();
                        // This comparison uses the untrimmed InnerText, so a value such as " Y" is
                        // stored as "Y" above but does not set IsDXQYBZ.
                        if (node_dxqybz.InnerText.Equals("Y"))
                        {
                            // Flags on vatBasicDataEntity are only ever set to true in this
                            // method, never reset. A flag the caller had set true stays true even
                            // when the reply says "N" or leaves the element out.
                            vatBasicDataEntity.IsDXQYBZ = true;
                        }
                    }

                    //国家税务总局辖行集中管理企业标志
                    XmlNode hznsqybz = xd.SelectSingleNode("taxML/business/returnData/hznsqybz");
                    // The null check and the exact "Y" match are combined; any other value,
                    // including a lowercase "y", leaves IsHZNSQYBZ as it was.
                    if (hznsqybz != null && hznsqybz.InnerText.Equals("Y"))
                    {
                        vatBasicDataEntity.IsHZNSQYBZ = true;
                    }
                    //总机构非跨地区标志（1:总机构非跨地区）
                    XmlNode zfjgBz = xd.SelectSingleNode("taxML/business/returnData/zfjgBz");
                    // Only the text "Y" sets IsHZNSQYCDDBZ; any other value, such as "1", leaves
                    // it unchanged.
                    if (zfjgBz != null && zfjgBz.InnerText.Equals("Y"))
                    {
                        vatBasicDataEntity.IsHZNSQYCDDBZ = true;
                    }

                    //跨辖企业标志
                    XmlNode node_isCktsQy = xd.SelectSingleNode("taxML/business/returnData/isCktsQy");
                    // The element isCktsQy drives IsCKTSQY on the basic entity, again only on an
                    // exact "Y".
                    if (node_isCktsQy != null && node_isCktsQy.InnerText.Equals("Y"))
                    {
                        vatBasicDataEntity.IsCKTSQY = true;
                    }

                    //年度是否有减免税相关文书
                    XmlNode hasJmsWs = xd.SelectSingleNode("taxML/business/returnData/hasJmsWs");
                    // hasJmsWs and hasJyzsWs are read independently, and each sets only its own
                    // flag, IsJMSWS or IsJYZSWS.
                    if (hasJmsWs != null && hasJmsWs.InnerText.Equals("Y"))
                    {
                        vatBasicDataEntity.IsJMSWS = true;
                    }
                    //年度是否有减免税相关文书
                    XmlNode hasJyzsWs = xd.SelectSingleNode("taxML/business/returnData/hasJyzsWs");
                    if (hasJyzsWs != null && hasJyzsWs.InnerText.Equals("Y"))
                    {
                        vatBasicDataEntity.IsJYZSWS = true;
                    }


                    //农产品标识信息必录标志
                    XmlNode node_ncpbaxxbz = xd.SelectSingleNode("taxML/business/returnData/ncpbaxxbz");
                    // ncpbaxxbz sets IsNcpbaxxbz only on an exact "Y".
                    if (node_ncpbaxxbz != null && node_ncpbaxxbz.InnerText.Equals("Y"))
                    {
                        vatBasicDataEntity.IsNcpbaxxbz = true;
                    }

                    //增值税专用发票领用信息-增值税专用发票领用-金额

                    XmlNode node_zyfpRzxx_zzszyfp_je = xd.SelectSingleNode("taxML/business/returnData/zyfpRzxx/zzszyfp/je");
                    if (node_zyfpRzxx_zzszyfp_je != null)
                    {
                        vatBasicDataEntity.ZZSZYFP_JE = Convert.ToDouble(node_zyfpRzxx_zzszyfp_je.InnerText);
                    }
                    //增值税专用发票领用信息-增值税专用发票领用-税额

                    XmlNode node_zyfpRzxx_zzszyfp_se = xd.SelectSingleNode("taxML/business/returnData/zyfpRzxx/zzszyfp/se");
                    // Each je/se value is read by its own absolute path, so a missing amount
                    // leaves its basic-entity field as it was while its partner may still be set.
                    if (node_zyfpRzxx_zzszyfp_se != null)
                    {
                        vatBasicDataEntity.ZZSZYFP_SE = Convert.ToDouble(node_zyfpRzxx_zzszyfp_se.InnerText);
                    }
                    //增值税专用发票领用信息-机动车销售统一发票领用-金额

                    XmlNode node_zyfpRzxx_jdczyfp_je = xd.SelectSingleNode("taxML/business/returnData/zyfpRzxx/jdczyfp/je");
                    // The jdczyfp pair fills JDCZYFP_JE and JDCZYFP_SE, following the same parse
                    // rules as the zzszyfp pair.
                    if (node_zyfpRzxx_jdczyfp_je != null)
                    {
                        vatBasicDataEntity.JDCZYFP_JE = Convert.ToDouble(node_zyfpRzxx_jdczyfp_je.InnerText);
                    }
                    //增值税专用发票领用信息-机动车销售统一发票领用-税额

                    XmlNode node_zyfpRzxx_jdczyfp_se = xd.SelectSingleNode("taxML/business/returnData/zyfpRzxx/jdczyfp/se");
                    if (node_zyfpRzxx_jdczyfp_se != null)
                    {
                        vatBasicDataEntity.JDCZYFP_SE = Convert.ToDouble(node_zyfpRzxx_jdczyfp_se.InnerText);
                    }

                    //增值税专用发票领用信息-货物运输业增值税专用发票领用-金额

                    XmlNode node_zyfpRzxx_hyzyfp_je = xd.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hyzyfp/je");
                    // The hyzyfp pair fills HYZYFP_JE and HYZYFP_SE.
                    if (node_zyfpRzxx_hyzyfp_je != null)
                    {
                        vatBasicDataEntity.HYZYFP_JE = Convert.ToDouble(node_zyfpRzxx_hyzyfp_je.InnerText);
                    }
                    //增值税专用发票领用信息-货物运输业增值税专用发票领用-税额

                    XmlNode node_zyfpRzxx_hyzyfp_se = xd.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hyzyfp/se");
                    if (node_zyfpRzxx_hyzyfp_se != null)
                    {
                        vatBasicDataEntity.HYZYFP_SE = Convert.ToDouble(node_zyfpRzxx_hyzyfp_se.InnerText);
                    }

                    //增值税专用发票领用信息-过路费内容-金额

                    XmlNode node_zyfpRzxx_glnhrz_je = xd.SelectSingleNode("taxML/business/returnData/zyfpRzxx/glnhrz/je");
                    // The glnhrz amounts go into the FB2_Row8_Je and FB2_Row8_Se fields, not into
                    // fields named after glnhrz.
                    if (node_zyfpRzxx_glnhrz_je != null)
                    {
                        vatBasicDataEntity.FB2_Row8_Je = Convert.ToDouble(node_zyfpRzxx_glnhrz_je.InnerText);
                    }
                    //增值税专用发票领用信息-过路费内容-税额

                    XmlNode node_zyfpRzxx_glnhrz_se = xd.SelectSingleNode("taxML/business/returnData/zyfpRzxx/glnhrz/se");
                    if (node_zyfpRzxx_glnhrz_se != null)
                    {
                        vatBasicDataEntity.FB2_Row8_Se = Convert.ToDouble(node_zyfpRzxx_glnhrz_se.InnerText);
                    }

                    //增值税专用发票领用信息-航天运输服务扣除额-税额

                    XmlNode node_zyfpRzxx_hzfptrz_se = xd.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hzfptrz/se");
                    // Only the se value is read for hzfptrz, and it goes to FB2_Row20_Se; no je
                    // counterpart is read.
                    if (node_zyfpRzxx_hzfptrz_se != null)
                    {
                        vatBasicDataEntity.FB2_Row20_Se = Convert.ToDouble(node_zyfpRzxx_hzfptrz_se.InnerText);
                    }

                    //纳税人分支机构标志（政府分割单标志）
                    XmlNode node_ZJGNSRFPBLZ = xd.SelectSingleNode("taxML/business/returnData/zjggdfpbz");
                    // zjggdfpbz is kept as raw text in ZJGNSRFPBLZ, not turned into a boolean like
                    // the flags above. The flags stored on vatReportBaseData from here on all
                    // follow this raw-text pattern.
                    if (node_ZJGNSRFPBLZ != null)
                    {
                        vatReportBaseData.ZJGNSRFPBLZ = node_ZJGNSRFPBLZ.InnerText;
                    }

                    //减征减免标志
                    XmlNode node_IsJzjtbz = xd.SelectSingleNode("taxML/business/returnData/jzjtbz");
                    if (node_IsJzjtbz != null)
                    {
                        vatReportBaseData.IsJzjtbz = node_IsJzjtbz.InnerText;
                    }
                    //统一适用增值税小规模纳税人减征政策纳税人标识
                    XmlNode node_TljsjjBz = xd.SelectSingleNode("taxML/business/returnData/bstljsjj");
                    if (node_TljsjjBz != null)
                    {
                        vatReportBaseData.TljsjjBz = node_TljsjjBz.InnerText;
                    }

                    //大型企业标志
                    XmlNode node_dxqybz2 = xd.SelectSingleNode("taxML/business/returnData/dxqybz");
                    // dxqybz is read a second time. This assignment replaces the trimmed value
                    // stored earlier with the untrimmed text, so the returned dxqybz keeps any
                    // surrounding whitespace from the reply.
                    if (node_dxqybz2 != null)
                    {
                        vatReportBaseData.dxqybz = node_dxqybz2.InnerText;
                    }

                    //海020客运实名制企业标志(特定企业标志)
                    XmlNode node_hkysqybz = xd.SelectSingleNode("taxML/business/returnData/hkysqybz");
                    // hkysqybz, yzqybz, fgdqybz and tlysqybz are each copied into the property of
                    // the same name, and each keeps its prior value when its element is absent.
                    if (node_hkysqybz != null)
                    {
                        vatReportBaseData.hkysqybz = node_hkysqybz.InnerText;
                    }

                    //一照一码
                    XmlNode node_yzqybz = xd.SelectSingleNode("taxML/business/returnData/yzqybz");
                    if (node_yzqybz != null)
                    {
                        vatReportBaseData.yzqybz = node_yzqybz.InnerText;
                    }

                    //封关地区企业标志
                    XmlNode node_fgdqybz = xd.SelectSingleNode("taxML/business/returnData/fgdqybz");
                    if (node_fgdqybz != null)
                    {
                        vatReportBaseData.fgdqybz = node_fgdqybz.InnerText;
                    }

                    //铁路运输企业标志
                    XmlNode node_tlysqybz = xd.SelectSingleNode("taxML/business/returnData/tlysqybz");
                    if (node_tlysqybz != null)
                    {
                        vatReportBaseData.tlysqybz = node_tlysqybz.InnerText;
                    }

                    //&一般纳税人购货物、劳务、服务、无形资产适用一般计税方法的增值税扣除额明细表
                    XmlNode node_ygzsfqybz = xd.SelectSingleNode("taxML/business/returnData/ygzsfqybz");
                    // ygzsfqybz and ygzsfqybbbz are separate elements mapped to separate
                    // properties, and their names differ only in the repeated letters, so keep
                    // both paths exact when editing.
                    if (node_ygzsfqybz != null)
                    {
                        vatReportBaseData.ygzsfqybz = node_ygzsfqybz.InnerText;
                    }

                    //小规模纳税人支持增值税扣除额明细表
                    XmlNode node_ygzsfqybbbz = xd.SelectSingleNode("taxML/business/returnData/ygzsfqybbbz");
                    if (node_ygzsfqybbbz != null)
                    {
                        vatReportBaseData.ygzsfqybbbz = node_ygzsfqybbbz.InnerText;
                    }
                    //&减按比例影响的金额标志
                    XmlNode node_jybfzsbz = xd.SelectSingleNode("taxML/business/returnData/jybfzsbz");
                    // Some element names differ from their property names: jybfzsbz goes to
                    // JYBFZSBZ, szlbDm to SZLBDM, isfwskqy to ISFWSKQY and ybnsrHzjnzg to HZJNZG.
                    if (node_jybfzsbz != null)
                    {
                        vatReportBaseData.JYBFZSBZ = node_jybfzsbz.InnerText;
                    }
                    //&适用政策类别
                    XmlNode node_SZLBDM = xd.SelectSingleNode("taxML/business/returnData/szlbDm");
                    if (node_SZLBDM != null)
                    {
                        vatReportBaseData.SZLBDM = node_SZLBDM.InnerText;
                    }
                    //是否服务缴款企业标识
                    XmlNode node_ISFWSKQY = xd.SelectSingleNode("taxML/business/returnData/isfwskqy");
                    if (node_ISFWSKQY != null)
                    {
                        vatReportBaseData.ISFWSKQY = node_ISFWSKQY.InnerText;
                    }
                    //高新技术企业标识
                    XmlNode node_HZJNZG = xd.SelectSingleNode("taxML/business/returnData/ybnsrHzjnzg");
                    if (node_HZJNZG != null)
                    {
                        vatReportBaseData.HZJNZG = node_HZJNZG.InnerText;
                    }
                    //一照一码户-主表（附列资料一-文化事业建设费）
                    XmlNode ybnsrYzskdfpbz = xd.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrYzskdfpbz");
                    // These three values sit under Fb1Jcxx and are read by absolute path. The
                    // Fb1Jcxx loop further down maps only ybnsrFzjgyzl, so neither pass touches
                    // the other's elements.
                    if (ybnsrYzskdfpbz != null)
                    {
                        vatReportBaseData.YZSKDFPBZ = ybnsrYzskdfpbz.InnerText;//一照一码文化事业建设费--标识
                    }
                    //一照一码户-主表（附列资料一-文化事业建设费）
                    XmlNode ybnsrFzjgDfpyzl = xd.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrFzjgDfpyzl");
                    if (ybnsrFzjgDfpyzl != null)
                    {
                        vatReportBaseData.FZFGDFPYZL = ybnsrFzjgDfpyzl.InnerText;//一照一码文化事业建设费--分支机构代分配由总机构计算的金额
                    }
                    //一照一码户-主表（附列资料一-文化事业建设费）
                    XmlNode ybnsrZcdtlzg = xd.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrZcdtlzg");
                    if (ybnsrZcdtlzg != null)
                    {
                        vatReportBaseData.ZCDTLZG = ybnsrZcdtlzg.InnerText;//一照一码文化事业建设费--注册地登记注册类型是否港澳台资企业
                    }

                    //-主表（基础信息--本月数、本年累计）
                    XmlNode node_ZbJcxx = xd.SelectSingleNode("taxML/business/returnData/ZbJcxx");
                    // ZbJcxx holds one element per row of the main table. Each row gives its row
                    // number in lcxx and up to four amounts, which are stored by reflection into
                    // properties whose names contain that number.
                    if (node_ZbJcxx != null)
                    {
                        foreach (XmlNode xn1 in node_ZbJcxx.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                // lineNo is reset for every row, so each value is tied to the lcxx
                                // of its own row. lcxx must come before the amount elements: with
                                // lineNo still empty, the name becomes, for example, ZBLCYBBYS,
                                // GetProperty returns null and SetValue throws
                                // NullReferenceException.
                                var lineNo = "";
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        // An empty element is rewritten to "0.0" inside the
                                        // XmlDocument itself, before the switch, so an empty
                                        // amount is stored as "0.0" rather than as an empty
                                        // string. The rewrite runs for every child element, lcxx
                                        // included.
                                        if (string.IsNullOrEmpty(xn2.InnerText))
                                        {
                                            xn2.InnerText = "0.0";
                                        }
                                        switch (xn2.Name)
                                        {
                                            case "lcxx":
                                                //行次
                                                lineNo = xn2.InnerText;
                                                break;
                                            // Example: a row with
                                            // <lcxx>1</lcxx><ybhwlw_bys>500</ybhwlw_bys> sets
                                            // ZBLC1YBBYS to "500". The value passed is a string,
                                            // so each target property must accept a string or
                                            // SetValue throws ArgumentException.
                                            case "ybhwlw_bys":
                                                //一般货物及劳务和服务 -- 本月数
                                                vatReportBaseData.GetType().GetProperty("ZBLC" + lineNo + "YBBYS").SetValue
                        (vatReportBaseData, xn2.InnerText, null);
                                                break;
                                            // The same scheme with the suffix YBBNLJ: row 19, for
                                            // instance, targets ZBLC19YBBNLJ. Every row number
                                            // that arrives with this element needs a matching
                                            // property on VATReportBaseDataEntity.
                                            case "ybhwlw_bnlj":
                                                //一般货物及劳务和服务 -- 本年累计
                                                vatReportBaseData.GetType().GetProperty("ZBLC" + lineNo + "YBBNLJ").SetValue
                        (vatReportBaseData, xn2.InnerText, null);
                                                break;
                                            // The jzjt pair uses the suffixes JZJTBNLJ and
                                            // JZJTBYS. The order of the cases in the switch does
                                            // not matter; only the order of the elements in the
                                            // reply does.
                                            case "jzjthwlw_bnlj":
                                                //即征即退货物及劳务和服务 -- 本年累计
                                                vatReportBaseData.GetType().GetProperty("ZBLC" + lineNo + "JZJTBNLJ").SetValue
                        (vatReportBaseData, xn2.InnerText, null);
                                                break;
                                            case "jzjthwlw_bys":
                                                //即征即退货物及劳务和服务 -- 本月数
                                                vatReportBaseData.GetType().GetProperty("ZBLC" + lineNo + "JZJTBYS").SetValue
                        (vatReportBaseData, xn2.InnerText, null);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //附加资料一（表内基础数据）
                    XmlNode node_Fb1Jcxx = xd.SelectSingleNode("taxML/business/returnData/Fb1Jcxx");
                    if (node_Fb1Jcxx != null)
                    {

                        //一照一码户分支机构预征率
                        foreach (XmlNode xn1 in node_Fb1Jcxx.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                // Of the children of Fb1Jcxx, only ybnsrFzjgyzl is mapped here. If
                                // it appears more than once, the last occurrence wins.
                                switch (xn1.Name)
                                {
                                    case "ybnsrFzjgyzl":
                                        // A value of exactly "0" is stored as "0.00"; any other
                                        // text, for example "0.03", goes into FB1LC13YZL
                                        // unchanged.
                                        if (xn1.InnerText == "0" || xn1.InnerText == null)
                                        {
                                            vatReportBaseData.FB1LC13YZL = "0.00";
                                        }
                                        else
                                        {
                                            vatReportBaseData.FB1LC13YZL = xn1.InnerText;
                                        }

                                        break;

                                    default:
                                        break;
                                }
                            }
                        }



                    }

                    //附加资料二（表内基础数据）
                    XmlNode node_Fb2Jcxx = xd.SelectSingleNode("taxML/business/returnData/Fb2Jcxx");
                    if (node_Fb2Jcxx != null)
                    {
                        // Fb2Jcxx children are mapped by element name into fixed FB2 properties,
                        // with no row-number lookup.
                        foreach (XmlNode xn1 in node_Fb2Jcxx.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                switch (xn1.Name)
                                {
                                    //税控器具开票金额抵减期初
                                    case "sqldseTs":
                                        // sqldseTs, hgjkzzsjks and hgjkzzsse are copied as raw
                                        // text into the FB2LC22 and FB2LC5 properties named in
                                        // these cases.
                                        vatReportBaseData.FB2LC22SQLDSETS = xn1.InnerText;
                                        break;
                                    //代开的减免税发票份数
                                    case "hgjkzzsjks":
                                        vatReportBaseData.FB2LC5HGJKZZSZYJKSFS = xn1.InnerText;
                                        break;
                                    //代开的减免税额
                                    case "hgjkzzsse":
                                        vatReportBaseData.FB2LC5HGJKZZSZYJKSSE = xn1.InnerText;
                                        break;
                                    // The element sqldsedjqs is stored in the property sqldqjse.
                                    case "sqldsedjqs":
                                        vatReportBaseData.sqldqjse = xn1.InnerText;
                                        break;
                                    case "ybdsj":
                                        //系统抵减额  --金额
                                        XmlNode node_ybdsj_lc_6_je = xd.SelectSingleNode("taxML/business/returnData/Fb2Jcxx/ybdsj/lc_6/je");
                                        if (node_ybdsj_lc_6_je.InnerText != null && node_ybdsj_lc_6_je.InnerText != "")
                                        {
                                            vatBasicDataEntity.FB2_Row6_Je = Convert.ToDouble(node_ybdsj_lc_6_je.InnerText);
                                        }

                                        //系统抵减额  --税额
                                        XmlNode node_ybdsj_lc_6_se = xd.SelectSingleNode("taxML/business/returnData/Fb2Jcxx/ybdsj/lc_6/se");
                                        // The se value is checked and parsed independently of je,
                                        // so one can be set while the other keeps its earlier
                                        // value on the basic entity.
                                        if (node_ybdsj_lc_6_se.InnerText != null && node_ybdsj_lc_6_se.InnerText != "")
                                        {
                                            vatBasicDataEntity.FB2_Row6_Se = Convert.ToDouble(node_ybdsj_lc_6_se.InnerText);
                                        }

                                        break;
                                    default:
                                        break;
                                }
                            }
                        }

                    }

                    //附加资料三（表内基础数据）
                    XmlNode node_Fb3Jcxx = xd.SelectSingleNode("taxML/business/returnData/Fb3Jcxx");
                    // Fb3Jcxx rows give the row number in lc and the opening balance in je, stored
                    // into FB3D{lc}HQCYE. For example, lc 4 with je 120.00 sets FB3D4HQCYE to
                    // "120.00". Unlike ZbJcxx, empty text is not replaced with "0.0" here.
                    if (node_Fb3Jcxx != null)
                    {
                        foreach (XmlNode xn1 in node_Fb3Jcxx.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                // lineNo is reset for each row, and lc must come before je in the
                                // row; otherwise the property name has no number and the
                                // reflection lookup returns null.
                                var lineNo = "";
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "lc":
                                                //行次
                                                lineNo = xn2.InnerText;
                                                break;
                                            case "je":
                                                //3=1+2行期初余额
                                                vatReportBaseData.GetType().GetProperty("FB3D" + lineNo + "HQCYE").SetValue
                        (vatReportBaseData, xn2.InnerText, null);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                        }

                    }

                    //附加资料四（表内基础数据）
                    XmlNode node_Fb4Jcxx = xd.SelectSingleNode("taxML/business/returnData/Fb4Jcxx");
                    // Fb4Jcxx uses lcxx and qcye instead of lc and je, with the prefix FB4D. For
                    // example, lcxx 2 with qcye 0 sets FB4D2HQCYE to "0".
                    if (node_Fb4Jcxx != null)
                    {
                        foreach (XmlNode xn1 in node_Fb4Jcxx.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                var lineNo = "";
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "lcxx":
                                                //行次
                                                lineNo = xn2.InnerText;
                                                break;
                                            case "qcye":
                                                //期初余额
                                                vatReportBaseData.GetType().GetProperty("FB4D" + lineNo + "HQCYE").SetValue
                        (vatReportBaseData, xn2.InnerText, null);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                        }

                    }

                    //附加资料五（表内基础数据）
                    XmlNode node_Fb5jcxx = xd.SelectSingleNode("taxML/business/returnData/Fb5jcxx/JcMx/qcye");
                    // Only the qcye of the first JcMx under Fb5jcxx is read; any further JcMx
                    // entries are ignored.
                    if (node_Fb5jcxx != null)
                    {
                        vatReportBaseData.FB5JCSJ = (node_Fb5jcxx.InnerText);
                    }

                    //农产品购销明细表
                    vatReportBaseData.zzscpgxcmxb = new CPYGXCMXBEntity();
                    // The four opening-stock values are read without null checks, so a successful
                    // reply needs qckczgsl, qckcdcsl, qckcdcje and qckczgje directly under
                    // returnData. If one is missing, reading InnerText throws and the whole call
                    // fails.
                    XmlNode node_qckczgsl = xd.SelectSingleNode("taxML/business/returnData/qckczgsl");
                    vatReportBaseData.zzscpgxcmxb.qckczgsl = (node_qckczgsl.InnerText);
                    XmlNode node_qckcdcsl = xd.SelectSingleNode("taxML/business/returnData/qckcdcsl");
                    vatReportBaseData.zzscpgxcmxb.qckcdcsl = (node_qckcdcsl.InnerText);
                    XmlNode node_qckcdcje = xd.SelectSingleNode("taxML/business/returnData/qckcdcje");
                    vatReportBaseData.zzscpgxcmxb.qckcdcje = (node_qckcdcje.InnerText); ;
                    XmlNode node_qckczgje = xd.SelectSingleNode("taxML/business/returnData/qckczgje");
                    vatReportBaseData.zzscpgxcmxb.qckczgje = (node_qckczgje.InnerText);
                    //银行账户
                    XmlNode node_yhzhxx = xd.SelectSingleNode("taxML/business/returnData/yhzhxx");
                    // listYHXX is created before the null check, so callers get an empty list,
                    // never null, when the reply has no yhzhxx.
                    vatReportBaseData.listYHXX = new List<KHYHXXEntity>();
                    if (node_yhzhxx != null)
                    {
                        foreach (XmlNode xn1 in node_yhzhxx.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                // One KHYHXXEntity is built per account element: yhwdDm, yhwdMc,
                                // yhzh and zhmc become KHYHDM, KHYHMC, KHYHZH and KHYHZHMC. The
                                // entity is added even when none of them match.
                                KHYHXXEntity khyhxx = new KHYHXXEntity();
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "yhwdDm":
                                                khyhxx.KHYHDM = xn2.InnerText;
                                                break;
                                            case "yhwdMc":
                                                khyhxx.KHYHMC = xn2.InnerText;
                                                break;
                                            case "yhzh":
                                                khyhxx.KHYHZH = xn2.InnerText;
                                                break;
                                            case "zhmc":
                                                khyhxx.KHYHZHMC = xn2.InnerText;
                                                break;

                                            default:
                                                break;
                                        }
                                    }
                                }
                                vatReportBaseData.listYHXX.Add(khyhxx);
                            }
                        }

                    }

                    XmlNode node_fzjgxx = xd.SelectSingleNode("taxML/business/returnData/fzjgxx");
                    // The branch list follows the same always-created pattern, so it is empty when
                    // fzjgxx is absent.
                    vatReportBaseData.listhznsfzjg = new List<SummaryTaxBranchEntity>();
                    if (node_fzjgxx != null)
                    {
                        foreach (XmlNode xn1 in node_fzjgxx.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                // Each branch element gives one SummaryTaxBranchEntity holding
                                // fzjgNsrsbh, fzjgMc and fzjgDjxh as raw text.
                                SummaryTaxBranchEntity hzns = new SummaryTaxBranchEntity();
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "fzjgNsrsbh":
                                                hzns.fzjgNsrsbh = xn2.InnerText;
                                                break;
                                            case "fzjgMc":
                                                hzns.fzjgMc = xn2.InnerText;
                                                break;
                                            case "fzjgDjxh":
                                                hzns.fzjgDjxh = xn2.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                vatReportBaseData.listhznsfzjg.Add(hzns);
                            }
                        }
                    }

                    //固定资产进项税额抵扣情况表
                    XmlNode node_Gdzcjxsedkqkb = xd.SelectSingleNode("taxML/business/returnData/Gdzcjxsedkqkb");
                    // Every row of Gdzcjxsedkqkb writes into the same two scalar properties, so
                    // when there are several rows, the last row's values are the ones returned.
                    if (node_Gdzcjxsedkqkb != null)
                    {
                        foreach (XmlNode info1 in node_Gdzcjxsedkqkb.ChildNodes)
                        {
                            if (info1.NodeType == XmlNodeType.Element)
                            {
                                // This inner loop does not filter by node type; text nodes have
                                // the name "#text" and fall through to default.
                                foreach (XmlNode info2 in info1.ChildNodes)
                                {
                                    switch (info2.Name)
                                    {
                                        //增值税专用发票禁销累计
                                        case "zzszyfpJxselj":
                                            // Empty text is stored as "" explicitly, so a later
                                            // row with an empty value clears a value set by an
                                            // earlier row.
                                            if (String.IsNullOrEmpty(info2.InnerText))
                                            {

                                                vatReportBaseData.ZZSZYFJXSELJ = "";
                                            }
                                            else
                                            {
                                                vatReportBaseData.ZZSZYFJXSELJ = info2.InnerText;

                                            }
                                            break;

                                        //海关缴款书禁销累计
                                        case "hgjkzzszyjksJxselj":
                                            if (String.IsNullOrEmpty(info2.InnerText))
                                            {
                                                vatReportBaseData.HGJKZZSZYJKSJXSELJ = "";
                                            }
                                            else
                                            {
                                                vatReportBaseData.HGJKZZSZYJKSJXSELJ = info2.InnerText;

                                            }
                                            break;

                                        default:
                                            break;
                                    }
                                }

                            }
                        }

                    }

                    // 客户适用优惠政策标志（本期是否适用减按税率优惠政策）
                    XmlNode node_zspmxxs = xd.SelectSingleNode("taxML/business/returnData/zspmxxs");
                    // listYGJMXB is created only when zspmxxs exists and keeps the entity's
                    // initial value otherwise. Each item element gives one VATYGJMXB, with zspmmc
                    // stored as zspm_mc.
                    if (node_zspmxxs != null)
                    {
                        vatReportBaseData.listYGJMXB = new List<VATYGJMXB>();
                        foreach (XmlNode xn1 in node_zspmxxs.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                VATYGJMXB vatygjmx = new VATYGJMXB();
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    switch (xn2.Name)
                                    {
                                        case "zspm_dm":
                                            vatygjmx.zspm_dm = xn2.InnerText;
                                            break;
                                        case "zspmmc":
                                            vatygjmx.zspm_mc = xn2.InnerText;
                                            break;
                                        case "sl1":
                                            vatygjmx.sl1 = xn2.InnerText;
                                            break;
                                        case "zsl":
                                            vatygjmx.zsl = xn2.InnerText;
                                            break;
                                        case "sfygzzspmbz":
                                            vatygjmx.sfygzzspmbz = xn2.InnerText;
                                            break;
                                        case "sf2016ygzbz":
                                            vatygjmx.sf2016ygzbz = xn2.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                vatReportBaseData.listYGJMXB.Add(vatygjmx);
                            }
                        }
                    }

                    // tljsjjnssbb rows pair a row key, ewbhxh, with a yearly total, bnlj. Only the
                    // keys "1" and "2" are stored, into TLJSJJHC1BNLJ and TLJSJJHC2BNLJ.
                    XmlNode tljsjjnssb = xd.SelectSingleNode("taxML/business/returnData/tljsjjnssbb");
                    if (tljsjjnssb != null)
                    {
                        // ewbhxh is declared outside the row loop, so it carries over between
                        // rows: a row with bnlj but no ewbhxh uses the key from the previous row,
                        // and a bnlj seen before any key is skipped.
                        string ewbhxh = null;
                        foreach (XmlNode xn1 in tljsjjnssb.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    switch (xn2.Name)
                                    {
                                        case "ewbhxh":
                                            ewbhxh = xn2.InnerText;
                                            break;
                                        case "bnlj":
                                            // This break leaves only the switch, skipping this
                                            // bnlj while the loop goes on to the next child.
                                            // Example: ewbhxh 2 followed by bnlj 300 sets
                                            // TLJSJJHC2BNLJ to "300", while ewbhxh 3 stores
                                            // nothing.
                                            if (string.IsNullOrEmpty(ewbhxh)) { break; }
                                            if (ewbhxh == "1")
                                            {
                                                vatReportBaseData.TLJSJJHC1BNLJ = xn2.InnerText;
                                            }
                                            else if (ewbhxh == "2")
                                            {
                                                vatReportBaseData.TLJSJJHC2BNLJ = xn2.InnerText;
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // Only the yzl under the first YzqyJcxx is read, into YZQYYZL.
                    XmlNode yzqyJcxx = xd.SelectSingleNode("taxML/business/returnData/YzqyJcxx/yzl");
                    if (yzqyJcxx != null)
                    {
                        vatReportBaseData.YZQYYZL = yzqyJcxx.InnerText;
                    }

                    // 一般纳税人缴纳教育费附加计算 减免税明细
                    XmlNode node_ZzsJmsMx = xd.SelectSingleNode("taxML/business/returnData/ZzsJmsMx");
                    XmlNode node_EMSZZSJMS_JDSPXX = xd.SelectSingleNode("taxML/business/returnData/ZzsJmsMx");
                    // The block runs when ZzsJmsMx exists and its full InnerText, which joins the
                    // text of all its descendants, is not exactly "Y".
                    if (node_ZzsJmsMx != null && node_EMSZZSJMS_JDSPXX != null && node_EMSZZSJMS_JDSPXX.InnerText != "Y")
                    {
                        vatReportBaseData.listVATZZSJMMXB = new List<VATZZSJMMXB>();
                        foreach (XmlNode xn1 in node_ZzsJmsMx.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                VATZZSJMMXB vatJmldzls = new VATZZSJMMXB();

                                // Only children named JmsMx produce entries. An entity is created
                                // for every element child, but it is added to listVATZZSJMMXB only
                                // in this branch.
                                if (xn1.Name == "JmsMx")
                                {
                                    foreach (XmlNode xn2 in xn1.ChildNodes)
                                    {
                                        if (xn2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xn2.Name)
                                            {
                                                // jsxzdm, jsxzmc and qcye are copied as raw text;
                                                // other tags inside JmsMx are ignored.
                                                case "jsxzdm":
                                                    vatJmldzls.jsxzdm = xn2.InnerText;



                                                    break;
                                                case "jsxzmc":
                                                    vatJmldzls.jsxzmc = xn2.InnerText;
                                                    break;
                                                case "qcye":
                                                    vatJmldzls.qcye = xn2.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    vatReportBaseData.listVATZZSJMMXB.Add(vatJmldzls);
                                }


                            }
                        }
                    }

                    //增值税小规模纳税人支持增值税扣除额明细表
                    XmlNode node_yysxx = xd.SelectSingleNode("taxML/business/returnData/Yysxx");
                    // Yysxx items become VATYGZSFMXB entries, created only when the section
                    // exists. Some names change on the way: ysxmdmjmc is stored as zspm_dm and
                    // zzsslhzsl as zzssl.
                    if (node_yysxx != null)
                    {
                        vatReportBaseData.listVATYGZSFMXB = new List<VATYGZSFMXB>();
                        foreach (XmlNode xn1 in node_yysxx.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                VATYGZSFMXB vatygz = new VATYGZSFMXB();
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    // This loop does not filter by node type either; non-element
                                    // children reach default and are ignored.
                                    switch (xn2.Name)
                                    {
                                        case "ysxmdmjmc":
                                            vatygz.zspm_dm = xn2.InnerText;
                                            break;
                                        case "qcye":
                                            vatygz.qcye = xn2.InnerText;
                                            break;
                                        case "zzsslhzsl":
                                            vatygz.zzssl = xn2.InnerText;
                                            break;
                                        case "yyssl":
                                            vatygz.yyssl = xn2.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                vatReportBaseData.listVATYGZSFMXB.Add(vatygz);

                            }
                        }
                    }


                    #endregion


                }
                // For a reply other than "100", the returned entity carries only returnCode and
                // returnMessage, and the caller's vatBasicDataEntity is left unchanged.
                return vatReportBaseData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
