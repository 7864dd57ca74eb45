using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientEntity;
using System.ServiceModel;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 方法公用类
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 根据纳税人识别号查询企业登记信息
        /// </summary>
        /// <param name="dutyParagraph">纳税人识别号</param>
        /// <returns>企业登记信息</returns>
        public static US_QYXXEntity GetCompanyInformation(string dutyParagraph)
        {
            // The request carries only the taxpayer identification number, as the nsrsbh element.
            // GetCompanyInformationbyDJXH posts the same service ID but sends djxh instead.
            try
            {
                //生成 XML文档框架
                string xmlStr = new StringBuilder().Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>")
                                                     .Append("<taxML comment=\"查询企业登记信息请求报文\">")
                                                    .Append("   <business>")
                                                    .Append("       <nsrsbh>" + dutyParagraph + "</nsrsbh>")
                                                   .Append("   </business>")
                                               .Append("</taxML>")
                                               .ToString();
                // doServiceForNew takes the service ID and the request text and returns the reply
                // text. The null check below only decides whether the bracket rewrites run:
                // LoadXml is reached either way, and a null reply ends in an exception that the
                // catch passes on.
                string retStr = doServiceForNew("HXZG.DJ.CXNSRXXBYNSRSBH", xmlStr);
                XmlDocument doc = new XmlDocument();
                if (retStr != null)
                {
                    // This runs before LoadXml so that each "&lt" or "&gt" sequence in the reply
                    // becomes a CDATA section holding a literal angle bracket. The parsed
                    // InnerText then carries the bracket character itself.
                    retStr = retStr.Replace("&lt", "<![CDATA[<]]>");
                    // The replacement for "&gt" adds a trailing space after the CDATA section, so
                    // a mapped value can contain one more space than the service sent.
                    retStr = retStr.Replace("&gt", "<![CDATA[>]]> ");
                }
                // LoadXml needs a well-formed document. A reply that does not parse raises
                // XmlException, which leaves the method through the catch.
                doc.LoadXml(retStr);
                // Both returnCode and returnMessage must exist at these paths, even on failure. If
                // either is missing, SelectSingleNode yields null and reading InnerText throws.
                string Code = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                string Msg = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;

                // Only the exact text "100" leads to mapping. Any other code, including "100" with
                // surrounding spaces, shows Msg in an error box and returns null.
                // GetStateCompanyInformation treats that null as not found and does not cache it.
                if (Code.Equals("100"))
                {
                    // listhydm is replaced with a fresh list on every successful lookup here.
                    // Industry codes from a previously queried company are therefore dropped, and
                    // the list holds only hyDm values from this reply's fyhyxx element.
                    // GetCompanyInformationbyDJXH leaves the list untouched.
                    listhydm = new List<string>();
                    #region 返回企业登记信息

                    // QYBZ and GXSJ below are always set. Any other field is set only when its
                    // element appears in the reply; otherwise it keeps the value a new
                    // US_QYXXEntity starts with.
                    US_QYXXEntity entity = new US_QYXXEntity();
                    //企业标志
                    entity.QYBZ = 1; // 返回数据，不是本地数据。				
                    //更新时间
                    entity.GXSJ = GetServerDataTime();

                    // returnData must exist once the code is "100", since its ChildNodes is read
                    // without a check. Only element children are mapped, each by exact,
                    // case-sensitive name, and unknown names fall through the switch. If an
                    // element repeats, a plain field takes the text of the last one; for example,
                    // two nsrmc elements leave QYMC holding the second.
                    XmlNode stsNode = doc.SelectSingleNode("taxML/business/returnData");
                    // lstsfxyh is filled only from the sfxyVO element and is never attached to the
                    // entity. It reaches the rest of the program through dicSfyxh after the loop.
                    List<sfxyhEntity> lstsfxyh = new List<sfxyhEntity>();
                    foreach (XmlNode oneChildNode in stsNode.ChildNodes)
                    {
                        if (oneChildNode.NodeType == XmlNodeType.Element)
                        {
                            switch (oneChildNode.Name)
                            {
                                case "djxh":
                                    entity.QYBZZD_1 = oneChildNode.InnerText;
                                    break;
                                //单位税号
                                case "nsrsbh":
                                    entity.QYSH = oneChildNode.InnerText;
                                    break;
                                //单位名称
                                case "nsrmc":
                                    entity.QYMC = oneChildNode.InnerText;
                                    break;
                                //法定代表人
                                case "fddbrxm":
                                    entity.QYFRDB = oneChildNode.InnerText;
                                    break;
                                //注册地址
                                case "zcdz":
                                    entity.QYZCDZ = oneChildNode.InnerText;
                                    break;
                                //联系地址
                                case "scjydz":
                                    // An empty or missing scjydz leaves LXDZ untouched rather than
                                    // setting an empty string. Otherwise every "•" becomes ".", so
                                    // "5•2" is stored as "5.2". Text without that character is
                                    // stored as it is.
                                    if (!string.IsNullOrEmpty(oneChildNode.InnerText))
                                    {
                                        if (oneChildNode.InnerText.Contains("•"))
                                        {
                                            entity.LXDZ = oneChildNode.InnerText.Replace("•", ".");
                                        }
                                        else
                                        {
                                            entity.LXDZ = oneChildNode.InnerText;
                                        }
                                    }
                                    break;
                                //联系电话
                                case "fddbryddh":
                                    entity.LXDH = oneChildNode.InnerText;
                                    break;
                                //税务机关码
                                case "zgswjg_dm":
                                    entity.SWJGBM = oneChildNode.InnerText;
                                    break;
                                //税务机关
                                case "zgswjgmc":
                                    entity.SWJGMC = oneChildNode.InnerText;
                                    break;
                                //行业类型
                                case "hy_dm":
                                    entity.HYLXBM = oneChildNode.InnerText;
                                    break;
                                //行业类型
                                case "hymc":
                                    entity.HYLXMC = oneChildNode.InnerText;
                                    break;
                                //登记类型
                                case "djzclx_dm":
                                    entity.DJLXBM = oneChildNode.InnerText;
                                    break;
                                //登记类型
                                case "djzclxmc":
                                    entity.DJLXMC = oneChildNode.InnerText;
                                    break;
                                //会计制度
                                case "kjzdzz_dm":
                                    entity.SYKJZDDM = oneChildNode.InnerText;
                                    break;
                                //会计制度
                                case "kjzdzzmc":
                                    entity.SYKJZDMC = oneChildNode.InnerText;
                                    break;
                                //银行帐号
                                case "yhzh":
                                    entity.YHZH = oneChildNode.InnerText;
                                    break;
                                //开户银行
                                case "yhmc":
                                    entity.KHYHMC = oneChildNode.InnerText;
                                    break;
                                //纳税人状态:0030（正常户）,0031（非正常户）,0032（注销户）,0033（停业）,0036(锁户)
                                case "nsrzt_dm":
                                    entity.NSRZT = oneChildNode.InnerText;
                                    break;
                                //纳税人状态名称
                                case "nsrzt_mc":
                                    entity.NSRZTSM = oneChildNode.InnerText;
                                    break;
                                // jdxz_dm, xzqhsz_dm and the top-level sfxyh element are stored as
                                // raw text in BYZD_1, BYZD_2 and BYZD_3. This top-level sfxyh is
                                // separate from the per-entry sfxyh values parsed under sfxyVO.
                                case "jdxz_dm":
                                    entity.BYZD_1 = oneChildNode.InnerText;
                                    break;
                                case "xzqhsz_dm":
                                    entity.BYZD_2 = oneChildNode.InnerText;
                                    break;
                                case "sfxyh":
                                    entity.BYZD_3 = oneChildNode.InnerText;
                                    break;
                                // Each element child of sfxyVO becomes one sfxyhEntity, whatever
                                // its own name, so a child with no recognised fields still adds an
                                // entry whose fields were never set. This method reads the list
                                // from sfxyVO and the id from sfxydjuuid, whereas
                                // GetCompanyInformationbyDJXH expects sfxyhlb and sfxyhdjuid. A
                                // reply using the other spelling yields an empty list or an unset
                                // id.
                                case "sfxyVO":
                                    foreach (XmlNode sfxyhlbNode in oneChildNode)
                                    {
                                        if (sfxyhlbNode.NodeType == XmlNodeType.Element)
                                        {
                                            sfxyhEntity sfxyh = new sfxyhEntity();
                                            foreach (XmlNode sfxyhNode in sfxyhlbNode)
                                            {
                                                if (sfxyhNode.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (sfxyhNode.Name)
                                                    {
                                                        case "jkzh":
                                                            sfxyh.jkzh = sfxyhNode.InnerText;
                                                            break;
                                                        case "jkzhmc":
                                                            sfxyh.jkzhmc = sfxyhNode.InnerText;
                                                            break;
                                                        case "sfxyh":
                                                            sfxyh.sfxyh = sfxyhNode.InnerText;
                                                            break;
                                                        case "sfxydjuuid":
                                                            sfxyh.sfxyhdjuid = sfxyhNode.InnerText;
                                                            break;
                                                    }
                                                }
                                            }
                                            lstsfxyh.Add(sfxyh);
                                        }
                                    }
                                    break;
                                //登记日期
                                case "djrq":
                                    entity.BYZD_4 = oneChildNode.InnerText;
                                    break;
                                //是否为税控企业
                                case "isfwskqy":
                                    // isfwskqy and isbwjfkk are trimmed before storing, so " 1 "
                                    // is kept as "1". An empty element leaves the field unchanged,
                                    // unlike most other cases, which copy even empty text.
                                    if (!string.IsNullOrEmpty(oneChildNode.InnerText))
                                    {
                                        entity.ISFWSKQY = oneChildNode.InnerText.Trim();
                                    }
                                    break;
                                //是否委托扣款
                                case "isbwjfkk":
                                    if (!string.IsNullOrEmpty(oneChildNode.InnerText))
                                    {
                                        entity.QYBZZD_2 = oneChildNode.InnerText.Trim();
                                    }
                                    break;
                                //是否小规模纳税人
                                case "isfdqybnsr":
                                    entity.QYBZZD_4 = oneChildNode.InnerText;
                                    break;
                                //非居民企业标志
                                case "fjmqybz":
                                    entity.QYBZZD_3 = oneChildNode.InnerText;
                                    break;
                                //固定电话
                                case "scjydlxdh":
                                    // The fixed-line phone number is written to the static GDDH,
                                    // not to the entity, so every caller shares it. GDDH keeps the
                                    // value from the last reply that contained scjydlxdh; a reply
                                    // without that element does not clear it.
                                    GDDH = oneChildNode.InnerText;
                                    break;
                                //经营范围
                                case "jyfw":
                                    entity.QYBZZD_5 = oneChildNode.InnerText;
                                    break;
                                //办税人姓名
                                case "bsrxm":
                                    entity.QYBZZD_6 = oneChildNode.InnerText;
                                    break;
                                //申报类型
                                case "sksblx":
                                    entity.BZZD_6 = oneChildNode.InnerText;
                                    break;
                                //征收机关
                                case "zzjg_dm":
                                    entity.BZZD_7 = oneChildNode.InnerText;
                                    break;
                                //财务负责人
                                case "cwfzrxm":
                                    entity.BZZD_8 = oneChildNode.InnerText;
                                    break;
                                // ssdabh and hsfsDm are copied as raw text into BZZD_9 and
                                // BZZD_10; both lookup methods use the same targets for these two.
                                case "ssdabh":
                                    entity.BZZD_9 = oneChildNode.InnerText;
                                    break;
                                case "hsfsDm":
                                    entity.BZZD_10 = oneChildNode.InnerText;
                                    break;

                                //是否为建账企业标志
                                case "cwbbsfba":
                                    // cwbbsfba, zfjglxDm and the two fddbrsfzj elements map to
                                    // QYBZZD_7 through QYBZZD_10. GetCompanyInformationbyDJXH maps
                                    // only the last two of these, so QYBZZD_7 and QYBZZD_8 stay
                                    // unset on entities it builds.
                                    entity.QYBZZD_7 = oneChildNode.InnerText;
                                    break;
                                case "zfjglxDm":
                                    entity.QYBZZD_8 = oneChildNode.InnerText;
                                    break;
                                case "fddbrsfzjhm":
                                    entity.QYBZZD_9 = oneChildNode.InnerText;
                                    break;
                                case "fddbrsfzjlxDm":
                                    entity.QYBZZD_10 = oneChildNode.InnerText;
                                    break;
                                // fyhyxx holds two nesting levels: each element child is a record,
                                // and only hyDm elements inside records are read. A code is added
                                // when it is non-empty and not yet listed, keeping first-seen
                                // order, so records with hyDm values A, B, A give listhydm [A, B].
                                case "fyhyxx":
                                    foreach (XmlNode xxNode in oneChildNode.ChildNodes)
                                    {
                                        if (xxNode.NodeType == XmlNodeType.Element)
                                        {
                                            foreach (XmlNode childXXNode in xxNode.ChildNodes)
                                            {
                                                if (childXXNode.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (childXXNode.Name)
                                                    {
                                                        //行业代码
                                                        case "hyDm":
                                                            if (childXXNode.InnerText != null && childXXNode.InnerText != "" && !listhydm.Contains(childXXNode.InnerText))
                                                                listhydm.Add(childXXNode.InnerText);
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    // The parsed list replaces any list stored earlier for the same QYSH, so the
                    // most recent lookup wins. A reply without sfxyVO stores an empty list, which
                    // clears entries left by an earlier query. The key is the nsrsbh from the
                    // reply, not dutyParagraph.
                    if (!dicSfyxh.ContainsKey(entity.QYSH))
                    {
                        dicSfyxh.Add(entity.QYSH, lstsfxyh);
                    }
                    else
                    {
                        dicSfyxh[entity.QYSH] = lstsfxyh;
                    }
                    return entity;
                    #endregion

                }
                else
                {
                    // The service's own returnMessage is shown to the user before null is
                    // returned, so callers of this method get no text back to display.
                    ShowErrorMesssgeBoxMibeto(Msg);
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns company registration details through the dicStateCompanyInformation cache, keyed
        /// by dutyParagraph. A blank or whitespace-only dutyParagraph returns null with no service
        /// call. On a cache miss it queries by taxpayer number and caches only a non-null result,
        /// so a failed lookup is retried on the next call. Message is written only when the djxh
        /// fallback runs; otherwise it keeps the caller's value.
        /// </summary>
        public static US_QYXXEntity GetStateCompanyInformation(string dutyParagraph, ref string Message, string djxh = null)
        {
            US_QYXXEntity state = null;
            if (string.IsNullOrWhiteSpace(dutyParagraph))
            {
                return state;
            }
            // A cache hit returns the stored entity without contacting the service, so server-side
            // changes are not seen for as long as the entry stays in the dictionary.
            if (!dicStateCompanyInformation.ContainsKey(dutyParagraph))
            {
                state = GetCompanyInformation(dutyParagraph);
                if (state != null)
                {
                    dicStateCompanyInformation.Add(dutyParagraph, state);
                }
            }
            else
            {
                state = dicStateCompanyInformation[dutyParagraph];
            }

            //此处要用登记序号再查一遍
            if (state == null && !string.IsNullOrWhiteSpace(djxh))
            {
                // The fallback runs only when the taxpayer-number lookup gave null and djxh is not
                // blank. By this point GetCompanyInformation may already have shown an error box.
                // Message receives the returnMessage of the djxh query whether or not it succeeds.
                state = GetCompanyInformationbyDJXH(djxh, ref Message);
                if (state != null)
                {
                    // Add cannot meet an existing key here: this method caches only non-null
                    // entities, so a key that was already present would have given a non-null
                    // state and skipped the fallback. The entity is cached under dutyParagraph,
                    // not under the QYSH from the reply.
                    dicStateCompanyInformation.Add(dutyParagraph, state);
                }
            }

            return state;
        }

        /// <summary>
        /// 查询纳税人申报状态
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, EnterpriseReportStatusEntity> GetCompanyStatusRent(US_QYXXEntity entity, string SWJGBM = null, bool IsShowMessage = true)
        {
            try
            {
                Dictionary<string, EnterpriseReportStatusEntity> dicSBZT = new Dictionary<string, EnterpriseReportStatusEntity>();
                EnterpriseReportStatusEntity sbflag = new EnterpriseReportStatusEntity();
                // The SWJGBM argument is overwritten whenever App.SelectedQYXX is set, so the
                // value passed in only matters when no company is selected. It fills swjgDm, while
                // zgswjDm always comes from entity.SWJGBM.
                if (App.SelectedQYXX != null)
                {
                    SWJGBM = App.SelectedQYXX.SWJGBM;
                }
                //当前日期服务器日期
                DateTime currentDate = GetServerDataTime();
                #region 生成 XML文档框架

                // The request repeats djxh at business level and inside nsrxx, both taken from
                // entity.QYBZZD_1, and sends a fixed gdslxDm of 2. StringBuilder.Append of a null
                // string adds nothing, so an unset field yields an empty element such as
                // <nsrMc></nsrMc>.
                string xmlStr = new StringBuilder()
                               .Append("<?xml version=\"1.0\" encoding=\"GBK\"?>")
                               .Append("<taxML>")
                               .Append("<business comment=\"地税纳税人申报状态请求报文\" sid=\"DS.NSRXX.DSNSRSBZT\">")
                               .Append("<djxh>").Append(entity.QYBZZD_1).Append("</djxh>")
                               .Append("<gdslxDm>2</gdslxDm>")
                               .Append("<nsrxx>")
                               .Append("<djxh>").Append(entity.QYBZZD_1).Append("</djxh>")
                               .Append("<nsrsbh>").Append(entity.QYSH).Append("</nsrsbh>")
                               .Append("<nsrMc>").Append(entity.QYMC).Append("</nsrMc>")
                               .Append("<zgswjDm>").Append(entity.SWJGBM).Append("</zgswjDm>")
                               .Append("<swjgDm>").Append(SWJGBM).Append("</swjgDm>")
                               .Append("</nsrxx>")
                               .Append("</business>")
                               .Append("</taxML>").ToString();
                #endregion
                string returStr = doServiceForNew("DS.NSRXX.DSNSRSBZT", xmlStr);

                // 解析返回的XML
                XmlDocument doc = new XmlDocument();
                // Unlike GetCompanyInformation, the reply goes straight to LoadXml without a null
                // check or the bracket rewrites.
                doc.LoadXml(returStr);
                string Message = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                string Code = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                // Any code other than "100" returns null, with an information box only when
                // IsShowMessage is true. A caller can therefore tell a failure or unexpected node
                // (null) apart from a successful reply with no qualifying rows (an empty
                // dictionary).
                if (!Code.Equals("100"))
                {
                    if (IsShowMessage) { ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, Message); }
                    return null;
                }
                Dictionary<string, string> dicSBZTBZL = new Dictionary<string, string>();

                XmlNode stsNode = doc.SelectSingleNode("taxML/business/returnData");
                List<UC_CSGLEntity> LstSBZT = new List<UC_CSGLEntity>();
                // i numbers the rows whose PZZL_DM is BDA0610794, giving keys "0", "1", "2" in
                // reply order, so several rows of that kind can coexist in the result.
                int i = 0;
                // Every child of returnData must be an element. The first non-element child, such
                // as a comment or text node, makes the method return null at once and discards
                // rows already collected.
                foreach (XmlNode oneChildNode in stsNode.ChildNodes)
                {
                    if (oneChildNode.NodeType == XmlNodeType.Element)
                    {
                        //申报状态列表
                        if ("ysbzt" == oneChildNode.Name)
                        {
                            // Only children named ysbzt under returnData are read. Each child of
                            // ysbzt gets a fresh EnterpriseReportStatusEntity, but only a child
                            // named ysbztlb has its fields filled; the entity goes through the key
                            // selection below either way.
                            foreach (XmlNode sbztlb in oneChildNode.ChildNodes)
                            {
                                EnterpriseReportStatusEntity rentEntity = new EnterpriseReportStatusEntity();
                                //申报状态列表
                                if ("ysbztlb" == sbztlb.Name)
                                {
                                    foreach (XmlNode oneItem in sbztlb.ChildNodes)
                                    {
                                        // The switch runs on every child node, not only on
                                        // elements. Non-element nodes have names starting with "#"
                                        // and match no case.
                                        switch (oneItem.Name)
                                        {
                                            case "zsxmDm":
                                                rentEntity.ZSXM_DM = oneItem.InnerText;
                                                break;
                                            case "zsxmMc":
                                                rentEntity.ZSXM_MC = oneItem.InnerText;
                                                break;
                                            case "yzpzzlDm":
                                                if (dicSBZTBZL.ContainsKey(oneItem.InnerText))
                                                {
                                                    rentEntity.PZZL_DM = dicSBZTBZL[oneItem.InnerText];
                                                }
                                                else
                                                {
                                                    rentEntity.PZZL_DM = oneItem.InnerText;
                                                }
                                                break;
                                            case "yzpzzlMc":
                                                rentEntity.PZZL_MC = oneItem.InnerText;
                                                break;
                                            case "nsqxDm":
                                                rentEntity.NSQX_DM = oneItem.InnerText;
                                                break;
                                            // The service's "03" status is rewritten to "00" with
                                            // IsEnable false, so the row looks fileable but the
                                            // filing action stays disabled. Any other code is kept
                                            // and sets IsEnable true. For example, "03" ends as
                                            // SBZT_DM "00" with IsEnable false, while "00" stays
                                            // "00" with IsEnable true.
                                            case "sbztDm":
                                                rentEntity.SBZT_DM = oneItem.InnerText;
                                                if (rentEntity.SBZT_DM == "03")//03正在申报中
                                                {
                                                    rentEntity.SBZT_DM = "00";//0可申报
                                                    rentEntity.IsEnable = false;//禁用申报功能
                                                }
                                                else
                                                {
                                                    rentEntity.IsEnable = true;
                                                }
                                                break;
                                            case "sbztMc":
                                                rentEntity.SBZT_MC = oneItem.InnerText;
                                                break;
                                            case "skssqq":
                                                rentEntity.SBSSQQ = oneItem.InnerText;
                                                break;
                                            case "skssqz":
                                                rentEntity.SBSSQZ = oneItem.InnerText;
                                                break;
                                            case "dstzurl":
                                                rentEntity.url = oneItem.InnerText;
                                                break;
                                        }
                                    }
                                }
                                if (rentEntity != null)
                                {
                                    // All rows with PZZL_DM BDA0610794 are kept under the counter
                                    // keys. Any other row is kept only if its skssqz, parsed with
                                    // DateTime.Parse, falls in the calendar month before the
                                    // server date (compared as yyyy-MM text) and its ZSXM_DM is
                                    // not yet a key. For a server date in January, the match is
                                    // December of the prior year. The first qualifying row per
                                    // ZSXM_DM wins. A skssqz that does not parse throws out of the
                                    // method.
                                    if (rentEntity.PZZL_DM == "BDA0610794")
                                    {
                                        if (!dicSBZT.ContainsKey(i.ToString()))
                                        {
                                            dicSBZT.Add(i.ToString(), rentEntity);
                                        }
                                        i = i + 1;
                                    }
                                    else if (currentDate.AddMonths(-1).ToString("yyyy-MM") == DateTime.Parse(rentEntity.SBSSQZ).ToString("yyyy-MM") && !dicSBZT.ContainsKey(rentEntity.ZSXM_DM))
                                    {
                                        dicSBZT.Add(rentEntity.ZSXM_DM, rentEntity);
                                    }
                                }
                            }
                        }
                    }
                    else return null;
                }
                // Keys are either counter strings for BDA0610794 rows or ZSXM_DM codes for the
                // rest. The dictionary is empty when no row qualifies.
                return dicSBZT;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// 查询申报税种监控信息
        /// </summary>
        /// <returns></returns>

        public static bool SubmitRent_JK(string message = "")
        {
            try
            {
                // If there is no selected company, no loaded status list, or no BDA0610678 entry
                // in the selected company's status map, the method skips the service call. It
                // shows the fixed notice unless message is "100" and returns true.
                if (App.SelectedQYXX == null || App.EnterpriseReportStatusList == null || !App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey("BDA0610678"))
                {
                    // message doubles as a switch: passing "100" suppresses every message box in
                    // this method. It is a value parameter, so the texts assigned to it here and
                    // below stay inside the method.
                    if (message != "100") { message = "尊敬的纳税人：" + Environment.NewLine + "您无有效的附加税（费）种认定信息，请到主管税务机关认定。"; ShowMesssgeBoxMibeto(message); }
                    // Every path that does not throw returns true, so the result does not say
                    // whether a monitoring block was reported.
                    return true;
                }
                #region 生成 XML文档框架
                // The request needs only the selected company's djxh, taken from QYBZZD_1.
                string xmlStr = new StringBuilder()
                                .Append("<?xml version=\"1.0\" encoding=\"GBK\"?>")
                                .Append("<taxML>")
                                .Append("<business comment=\"地税申报税种监控请求报文\" sid=\"DS.NSRXX.DSSBSZJK\">")
                                .Append("<djxh>").Append(App.SelectedQYXX.QYBZZD_1).Append("</djxh>")
                                .Append("</business>")
                                .Append("</taxML>").ToString();
                #endregion
                string returStr = doServiceForNew("DS.NSRXX.DSSBSZJK", xmlStr);

                // 解析返回的XML
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(returStr);
                string Message = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                string Code = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                // A failing returnCode shows returnMessage as an information box unless message is
                // "100". No further data is read in that case.
                if (!Code.Equals("100"))
                {
                    if (message != "100") { ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, Message); }
                    message = Message;
                }
                else
                {
                    // On success, both dsJkbz and tsxx must be present under returnData, or the
                    // InnerText read throws. Only a dsJkbz of exactly "Y" shows tsxx; any other
                    // flag value, such as "N", ends without a box.
                    string dsJkbz = doc.SelectSingleNode("taxML/business/returnData/dsJkbz").InnerText;
                    string dTipMsgName = doc.SelectSingleNode("taxML/business/returnData/tsxx").InnerText;
                    if (dsJkbz.Equals("Y"))
                    {
                        if (message != "100")
                        {
                            ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, dTipMsgName);
                        }

                        message = dTipMsgName;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 按登记序号查询申报税种监控信息
        /// </summary>
        public static string BatchDeclarationSubmitRent(string gsDjxh)
        {
            try
            {
                // A djxh that is absent from dicBatchDjxh gets the fixed notice text back without
                // any service call. This matches the guard in SubmitRent_JK but returns the text
                // instead of showing it.
                if (!dicBatchDjxh.ContainsKey(gsDjxh))
                {
                    return "尊敬的纳税人：" + Environment.NewLine + "您无有效的附加税（费）种认定信息，请到主管税务机关认定。";
                }
                #region 生成 XML文档框架
                // The request is the same as in SubmitRent_JK, but the djxh comes from the caller,
                // so this method does not depend on a selected company.
                string xmlStr = new StringBuilder()
                                .Append("<?xml version=\"1.0\" encoding=\"GBK\"?>")
                                .Append("<taxML>")
                                .Append("<business comment=\"地税申报税种监控请求报文\" sid=\"DS.NSRXX.DSSBSZJK\">")
                                .Append("<djxh>").Append(gsDjxh).Append("</djxh>")
                                .Append("</business>")
                                .Append("</taxML>").ToString();
                #endregion
                string returStr = doServiceForNew("DS.NSRXX.DSSBSZJK", xmlStr);

                // 解析返回的XML
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(returStr);
                string Message = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                string Code = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                // A failing returnCode returns the service's returnMessage as the result, with no
                // message box; showing it is left to the caller.
                if (!Code.Equals("100"))
                {
                    return Message;
                }
                else
                {
                    string dsJkbz = doc.SelectSingleNode("taxML/business/returnData/dsJkbz").InnerText;
                    string dTipMsgName = doc.SelectSingleNode("taxML/business/returnData/tsxx").InnerText;
                    if (dsJkbz.Equals("Y"))
                    {
                        return dTipMsgName;
                    }
                }
                // The sentinel "100" comes back when the call succeeded and dsJkbz is not "Y".
                // Every other return value is message text: the fixed notice, returnMessage or
                // tsxx. A caller compares against "100" to tell the no-message case apart.
                return "100";
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 从接口返回值获取企业基础信息实体类
        /// </summary>
        public static US_QYXXEntity GetCompanyInformationbyDJXH(string djxh, ref string RetMessage)
        {
            try
            {
                //生成 XML文档框架
                string xmlStr = new StringBuilder().Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>")
                                                     .Append("<taxML comment=\"查询企业登记信息请求报文\">")
                                                    .Append("   <business>")
                                                    .Append("       <djxh>" + djxh + "</djxh>")
                                                   .Append("   </business>")
                                               .Append("</taxML>")
                                               .ToString();
                // Uses the same service ID as GetCompanyInformation, but the business element
                // carries djxh instead of nsrsbh. The reply goes through the same bracket rewrites
                // before parsing.
                string retStr = doServiceForNew("HXZG.DJ.CXNSRXXBYNSRSBH", xmlStr);
                XmlDocument doc = new XmlDocument();
                if (retStr != null)
                {
                    retStr = retStr.Replace("&lt", "<![CDATA[<]]>");
                    retStr = retStr.Replace("&gt", "<![CDATA[>]]> ");
                }
                doc.LoadXml(retStr);
                string Code = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                string Msg = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                // RetMessage receives returnMessage before the code is checked, so the caller gets
                // the service text on success and on failure. Unlike GetCompanyInformation, this
                // method shows no message box, does not set QYBZ or GXSJ, and leaves listhydm as
                // it was.
                RetMessage = Msg;
                if (Code.Equals("100"))
                {
                    #region 返回企业登记信息

                    // Mapping follows GetCompanyInformation for the shared element names, with
                    // these differences: the sfxyh list comes from sfxyhlb, cwfzrxm lands in
                    // BYZD_5, and bsrxm, cwbbsfba, zfjglxDm and fyhyxx are not read.
                    US_QYXXEntity entity = new US_QYXXEntity();
                    List<sfxyhEntity> lstsfxyh = new List<sfxyhEntity>();

                    //返回数据，不是本地数据。
                    XmlNode stsNode = doc.SelectSingleNode("taxML/business/returnData");

                    // As in GetCompanyInformation, only element children of returnData are mapped,
                    // by exact name, and returnData must exist once the code is "100".
                    foreach (XmlNode oneChildNode in stsNode.ChildNodes)
                    {
                        if (oneChildNode.NodeType == XmlNodeType.Element)
                        {
                            switch (oneChildNode.Name)
                            {
                                case "djxh":
                                    entity.QYBZZD_1 = oneChildNode.InnerText;
                                    break;
                                //单位税号
                                case "nsrsbh":
                                    entity.QYSH = oneChildNode.InnerText;
                                    break;
                                //单位名称
                                case "nsrmc":
                                    entity.QYMC = oneChildNode.InnerText;
                                    break;
                                //法定代表人
                                case "fddbrxm":
                                    entity.QYFRDB = oneChildNode.InnerText;
                                    break;
                                //注册地址
                                case "zcdz":
                                    entity.QYZCDZ = oneChildNode.InnerText;
                                    break;
                                //联系地址
                                case "scjydz":
                                    if (!string.IsNullOrEmpty(oneChildNode.InnerText))
                                    {
                                        if (oneChildNode.InnerText.Contains("•"))
                                        {
                                            entity.LXDZ = oneChildNode.InnerText.Replace("•", ".");
                                        }
                                        else
                                        {
                                            entity.LXDZ = oneChildNode.InnerText;
                                        }
                                    }
                                    break;
                                //联系电话
                                case "fddbryddh":
                                    entity.LXDH = oneChildNode.InnerText;
                                    break;
                                //税务机关码
                                case "zgswjg_dm":
                                    entity.SWJGBM = oneChildNode.InnerText;
                                    break;
                                //税务机关
                                case "zgswjgmc":
                                    entity.SWJGMC = oneChildNode.InnerText;
                                    break;
                                //行业类型
                                case "hy_dm":
                                    entity.HYLXBM = oneChildNode.InnerText;
                                    break;
                                //行业类型
                                case "hymc":
                                    entity.HYLXMC = oneChildNode.InnerText;
                                    break;
                                //登记类型
                                case "djzclx_dm":
                                    entity.DJLXBM = oneChildNode.InnerText;
                                    break;
                                //登记类型
                                case "djzclxmc":
                                    entity.DJLXMC = oneChildNode.InnerText;
                                    break;
                                //会计制度
                                case "kjzdzz_dm":
                                    entity.SYKJZDDM = oneChildNode.InnerText;
                                    break;
                                //会计制度
                                case "kjzdzzmc":
                                    entity.SYKJZDMC = oneChildNode.InnerText;
                                    break;
                                //银行帐号
                                case "yhzh":
                                    entity.YHZH = oneChildNode.InnerText;
                                    break;
                                //开户银行
                                case "yhmc":
                                    entity.KHYHMC = oneChildNode.InnerText;
                                    break;
                                //纳税人状态:0030（正常户）,0031（非正常户）,0032（注销户）,0033（停业）,0036(锁户)
                                case "nsrzt_dm":
                                    entity.NSRZT = oneChildNode.InnerText;
                                    break;
                                //纳税人状态名称
                                case "nsrzt_mc":
                                    entity.NSRZTSM = oneChildNode.InnerText;
                                    break;
                                case "jdxz_dm":
                                    entity.BYZD_1 = oneChildNode.InnerText;
                                    break;
                                case "xzqhsz_dm":
                                    entity.BYZD_2 = oneChildNode.InnerText;
                                    break;
                                case "sfxyh":
                                    entity.BYZD_3 = oneChildNode.InnerText;
                                    break;
                                case "sfxyhlb":
                                    // Every element child of sfxyhlb adds one sfxyhEntity, even
                                    // when none of its children are recognised. The id is read
                                    // from sfxyhdjuid here.
                                    foreach (XmlNode sfxyhlbNode in oneChildNode)
                                    {
                                        if (sfxyhlbNode.NodeType == XmlNodeType.Element)
                                        {
                                            sfxyhEntity sfxyh = new sfxyhEntity();
                                            foreach (XmlNode sfxyhNode in sfxyhlbNode)
                                            {
                                                if (sfxyhNode.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (sfxyhNode.Name)
                                                    {
                                                        case "jkzh":
                                                            sfxyh.jkzh = sfxyhNode.InnerText;
                                                            break;
                                                        case "jkzhmc":
                                                            sfxyh.jkzhmc = sfxyhNode.InnerText;
                                                            break;
                                                        case "sfxyh":
                                                            sfxyh.sfxyh = sfxyhNode.InnerText;
                                                            break;
                                                        case "sfxyhdjuid":
                                                            sfxyh.sfxyhdjuid = sfxyhNode.InnerText;
                                                            break;
                                                    }
                                                }
                                            }
                                            lstsfxyh.Add(sfxyh);
                                        }
                                    }
                                    break;
                                //登记日期
                                case "djrq":
                                    entity.BYZD_4 = oneChildNode.InnerText;
                                    break;
                                //是否为税控企业
                                case "isfwskqy":
                                    if (!string.IsNullOrEmpty(oneChildNode.InnerText))
                                    {
                                        entity.ISFWSKQY = oneChildNode.InnerText.Trim();
                                    }
                                    break;
                                //是否委托扣款
                                case "isbwjfkk":
                                    if (!string.IsNullOrEmpty(oneChildNode.InnerText))
                                    {
                                        entity.QYBZZD_2 = oneChildNode.InnerText.Trim();
                                    }
                                    break;
                                //财务负责人
                                case "cwfzrxm":
                                    // The value of cwfzrxm goes to BYZD_5 here, rather than to
                                    // BZZD_8 as in GetCompanyInformation.
                                    entity.BYZD_5 = oneChildNode.InnerText;
                                    break;
                                //是否小规模纳税人
                                case "isfdqybnsr":
                                    entity.QYBZZD_4 = oneChildNode.InnerText;
                                    break;
                                //非居民企业标志
                                case "fjmqybz":
                                    entity.QYBZZD_3 = oneChildNode.InnerText;
                                    break;
                                //固定电话
                                case "scjydlxdh":
                                    // As in GetCompanyInformation, the phone number updates the
                                    // shared static GDDH instead of the entity.
                                    GDDH = oneChildNode.InnerText;
                                    break;
                                //经营范围
                                case "jyfw":
                                    entity.QYBZZD_5 = oneChildNode.InnerText;
                                    break;
                                //申报类型
                                case "sksblx":
                                    entity.BZZD_6 = oneChildNode.InnerText;
                                    break;
                                //征收机关
                                case "zzjg_dm":
                                    entity.BZZD_7 = oneChildNode.InnerText;
                                    break;
                                case "ssdabh":
                                    entity.BZZD_9 = oneChildNode.InnerText;
                                    break;
                                case "hsfsDm":
                                    entity.BZZD_10 = oneChildNode.InnerText;
                                    break;
                                case "fddbrsfzjhm":
                                    entity.QYBZZD_9 = oneChildNode.InnerText;
                                    break;
                                case "fddbrsfzjlxDm":
                                    entity.QYBZZD_10 = oneChildNode.InnerText;
                                    break;

                            }
                        }
                    }
                    // Same rule as in GetCompanyInformation: the parsed list, possibly empty,
                    // replaces whatever dicSfyxh held for the QYSH taken from the reply.
                    if (!dicSfyxh.ContainsKey(entity.QYSH))
                    {
                        dicSfyxh.Add(entity.QYSH, lstsfxyh);
                    }
                    else
                    {
                        dicSfyxh[entity.QYSH] = lstsfxyh;
                    }
                    return entity;
                    #endregion

                }
                else
                {
                    // A failing code returns null without a message box. The failure text is
                    // already in RetMessage, and GetStateCompanyInformation passes it on through
                    // its Message parameter.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
