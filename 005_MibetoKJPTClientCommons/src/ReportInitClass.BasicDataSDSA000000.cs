/*
 * Builds the annual enterprise income tax A2017 base data entity from XML returned by two tax
 * service ids, HXZG.SDS.NDSDSA2017INITNSRXX and HXZG.SDS.NDSDSA2017TBBDJCSJ. Each reply comes from
 * Common.doServiceForNew or, if one is held, from a previously stored response string.
 * GetBasicDataSDSA00000 creates the AnnualIncomeTaxBaseDataEntity and fills it from the taxpayer
 * initialisation reply: the NSRJBXX entries, the shareholder grid rows and the 2018 basic-info
 * form. It then passes the same entity by ref to GetBasicDataSDS_TBBD and GetBasicDataSDSANB so
 * each adds its own fields. Both shown methods read returnCode and returnMessage from
 * taxML/business first. They parse returnData only when returnCode is "100", which is also the
 * only case in which the raw reply is stored in the class-level string that later calls reuse.
 */
using System;
using Mibeto.KJPT.ClientEntity;
using System.Xml;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInitClass
    {

        /// <summary>
        /// 联通接口
        /// </summary>
        /// <param name="dutyParagraph">纳税人识别号</param>
        /// <param name="beginTaxReportingPeriod">起始申报日期</param>
        /// <param name="endTaxReportingPeriod">终止申报日期</param>
        /// <returns></returns>
        private static object GetBasicDataSDSA00000(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod)
        {
            // Any exception from the service call, XML loading or parsing below reaches the catch
            // block and is thrown again to the caller, so a failed request or malformed reply
            // returns no partial entity.
            try
            {
                // This one instance collects everything: this method's parsing, then the two
                // follow-up calls that receive it by ref. It is what the method finally returns,
                // typed as object, so callers must cast it back to AnnualIncomeTaxBaseDataEntity.
                AnnualIncomeTaxBaseDataEntity annualIncomeTaxBaseDataEntity = new AnnualIncomeTaxBaseDataEntity();
                #region 企业年度所得税A2017申报表基础数据查询初始化纳税人信息

                // Request body for the taxpayer initialisation service. djxh takes
                // App.SelectedQYXX.QYBZZD_1 rather than the dutyParagraph argument. The two period
                // bounds are formatted as yyyy-MM-dd, so 1 January 2017 becomes "2017-01-01".
                string xmlStrIn = "<?xml version=\"1.0\" encoding=\"GBK\"?>" +
               "<taxML>" +
                   "<business comment=\"年度所得税A2017初始化纳税人信息\" sid=\"HXZG.SDS.NDSDSA2017INITNSRXX\">" +
                       "<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                       "<sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q>" +//起始申报期
                       "<sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z>" +//终止申报期
                   "</business>" +
               "</taxML>";
                // Holds the raw XML reply, either fresh from the service or the copy kept in
                // GetSDSA00000LS.
                String xmlStrOut = "";
                // The service is called only when no reply has been kept yet. A null or empty
                // GetSDSA00000LS means either nothing has succeeded so far or the stored string
                // was cleared elsewhere.
                if (GetSDSA00000LS == null || GetSDSA00000LS == "")
                {
                    // The same service id appears in the sid attribute of the request body; the
                    // third argument is passed as "Y".
                    xmlStrOut = Common.doServiceForNew("HXZG.SDS.NDSDSA2017INITNSRXX", xmlStrIn, "Y");
                }
                else
                { 
                // A stored reply is reused as it is. The request built above is not sent, and the
                // dates passed in this call do not affect what is parsed.
                xmlStrOut=GetSDSA00000LS;
                }
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, LoadXml does not fetch DTDs or external entities that the
                // reply might reference; only the text itself is parsed.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xmlStrOut);
                // If the reply has no taxML/business element, SelectSingleNode returns null and
                // the loop below throws, which the catch passes on.
                XmlNode xmlNode = xmlDoc.SelectSingleNode("taxML/business");
                // The first pass only copies the status fields onto the entity. Element names are
                // matched exactly and case-sensitively; other children of business, such as
                // returnData, are ignored here.
                foreach (XmlNode xn in xmlNode.ChildNodes)
                {

                    // Skips text, whitespace and comment nodes so that only child elements reach
                    // the name switch. The same check appears at every nesting level below.
                    if (xn.NodeType == XmlNodeType.Element)
                    {
                        switch (xn.Name)
                        {
                            case "returnCode":
                                annualIncomeTaxBaseDataEntity.returnCode = xn.InnerText;
                                break;
                            case "returnMessage":
                                annualIncomeTaxBaseDataEntity.returnMessage = xn.InnerText;
                                break;
                        }

                    }
                }

                // Only a returnCode of "100" leads to parsing the payload. Any other code leaves
                // the entity holding just returnCode and returnMessage from this reply, though the
                // follow-up calls still run.
                if (annualIncomeTaxBaseDataEntity.returnCode.Equals("100"))
                {
                    // All taxpayer data sits under returnData/initnsrxx; a successful reply
                    // without that element makes the following loop throw.
                    XmlNode asgasd = xmlDoc.SelectSingleNode("taxML/business/returnData/initnsrxx");
                    // The reply is stored only after a "100" code, so a failed reply is not reused
                    // by the next call.
                    GetSDSA00000LS = xmlStrOut;
                    // Each recognised child of initnsrxx is handled separately: yqsbbz, kjzdzzDm
                    // and the a000000 block. Unknown elements fall through the switch untouched.
                    foreach (XmlNode xni in asgasd.ChildNodes)
                    {
                        if (xni.NodeType == XmlNodeType.Element)
                        {
                            switch (xni.Name)
                            {

                                // yqsbbz is recognised but deliberately not copied anywhere.
                                case "yqsbbz":
                                    break;

                                // The accounting standard code is written to two places: the
                                // entity's sykjzdzeDm and the class-level qykjzd. Other members of
                                // the partial class can therefore read it without the entity.
                                case "kjzdzzDm":
                                    annualIncomeTaxBaseDataEntity.sykjzdzeDm = xni.InnerText;

                                    // qykjzd keeps the value from the latest reply parsed with a
                                    // "100" code; it is not reset when a reply lacks kjzdzzDm.
                                    qykjzd = xni.InnerText;
                                    break;


                                // a000000 holds three sub-blocks: the main basic-info form, the
                                // shareholder grid and the 2018 basic-info form. Each is parsed
                                // into its own target below.
                                case "a000000":

                                    #region NSRJBXX
                                    // Nsrjbxx collects the qyjcxxbForm fields, and qyjcxxb2018Form
                                    // collects the qyjcxxb2018Form fields. Both are created once
                                    // per a000000 element, so repeated sub-blocks of the same kind
                                    // write into the same object.
                                    NSRJBXX Nsrjbxx = new NSRJBXX();
                                    EnterpriseBasicInfoForm2018 qyjcxxb2018Form = new EnterpriseBasicInfoForm2018();

                                    // The children of a000000 are visited in document order, and
                                    // each is routed by element name.
                                    var sb = xni.ChildNodes;
                                    
                                    foreach (XmlNode xn1 in sb)
                                    {
                                        if (xn1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xn1.Name)
                                            {
                                                // Every recognised child of qyjcxxbForm is copied as
                                                // raw InnerText into the same-named member of
                                                // Nsrjbxx; no numeric or date conversion happens
                                                // here. A missing element leaves its member at
                                                // whatever NSRJBXX initialises it to.
                                                case "qyjcxxbForm":
                                                    foreach (XmlNode xn2 in xn1.ChildNodes)
                                                    {
                                                        if (xn2.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (xn2.Name)
                                                            {
                                                                case "nsrsbh":
                                                                    Nsrjbxx.nsrsbh = xn2.InnerText;
                                                                    break;
                                                                case "nsrmc":
                                                                    Nsrjbxx.nsrmc = xn2.InnerText;
                                                                    break;
                                                                case "skssqq":
                                                                    Nsrjbxx.skssqq = xn2.InnerText;
                                                                    break;
                                                                case "skssqz":
                                                                    Nsrjbxx.skssqz  = xn2.InnerText;
                                                                    break;
                                                                case "fddbr":
                                                                    Nsrjbxx.fddbr = xn2.InnerText;
                                                                    break;
                                                                case "kjzgmc":
                                                                    Nsrjbxx.kjzgmc = xn2.InnerText;
                                                                    break;
                                                                case "sbrq1":
                                                                    Nsrjbxx.sbrq1 = xn2.InnerText;
                                                                    break;
                                                                case "tbrq":
                                                                    Nsrjbxx.tbrq = xn2.InnerText;
                                                                    break;
                                                                // The tag is matched as "SbsxDm1" with a capital S
                                                                // but stored in sbsxDm1; the switch is
                                                                // case-sensitive, so a lowercase tag would not
                                                                // match.
                                                                case "SbsxDm1":
                                                                    Nsrjbxx.sbsxDm1 = xn2.InnerText;
                                                                    break;
                                                                case "hznsqy":
                                                                    Nsrjbxx.hznsqy = xn2.InnerText;
                                                                    break;
                                                                // The industry code goes both to Nsrjbxx.sshyDm and
                                                                // to the class-level HYMXDM, the same pattern used
                                                                // for qykjzd above.
                                                                case "sshyDm":
                                                                    Nsrjbxx.sshyDm = xn2.InnerText;
                                                                    HYMXDM = xn2.InnerText;
                                                                    break;
                                                                case "zcze":
                                                                    Nsrjbxx.zcze = xn2.InnerText;
                                                                    break;
                                                                case "cyrs":
                                                                    Nsrjbxx.cyrs = xn2.InnerText;
                                                                    break;
                                                                case "csgjfxzhjzhy":
                                                                    Nsrjbxx.csgjfxzhjzhy = xn2.InnerText;
                                                                    break;
                                                                case "sffylzz":
                                                                    Nsrjbxx.sffylzz = xn2.InnerText;
                                                                    break;
                                                                case "czjwgljy":
                                                                    Nsrjbxx.czjwgljy = xn2.InnerText;
                                                                    break;
                                                                case "ssgs":
                                                                    Nsrjbxx.ssgs = xn2.InnerText;
                                                                    break;
                                                                case "zmcsgqtzyw":
                                                                    Nsrjbxx.zmcsgqtzyw = xn2.InnerText;
                                                                    break;
                                                                case "qykjzz":
                                                                    Nsrjbxx.qykjzz = xn2.InnerText;
                                                                    break;
                                                                case "xqykjzz":
                                                                    Nsrjbxx.xqykjzz = xn2.InnerText;
                                                                    break;
                                                                case "qykjzd":
                                                                    Nsrjbxx.qykjzd = xn2.InnerText;
                                                                    break;
                                                                case "sydwkjzz":
                                                                    Nsrjbxx.sydwkjzz = xn2.InnerText;
                                                                    break;
                                                                case "mjfylzzkjzd":
                                                                    Nsrjbxx.mjfylzzkjzd = xn2.InnerText;
                                                                    break;
                                                                case "cjtjjzzkjzd":
                                                                    Nsrjbxx.cjtjjzzkjzd  = xn2.InnerText;
                                                                    break;
                                                                case "nmzyhzscwkjzd":
                                                                    Nsrjbxx.nmzyhzscwkjzd = xn2.InnerText;
                                                                    break;
                                                                case "kjzdqt":
                                                                    Nsrjbxx.kjzdqt = xn2.InnerText;
                                                                    break;
                                                                case "fszcgqhztsxswclsx":
                                                                    Nsrjbxx.fszcgqhztsxswclsx = xn2.InnerText;
                                                                    break;
                                                                case "fsfhbxzctzdynssx":
                                                                    Nsrjbxx.fsfhbxzctzdynssx = xn2.InnerText;
                                                                    break;
                                                                case "fsjsrgdynssx":
                                                                    Nsrjbxx.fsjsrgdynssx = xn2.InnerText;
                                                                    break;
                                                                case "fsqyczsx":
                                                                    Nsrjbxx.fsqyczsx = xn2.InnerText;
                                                                    break;
                                                                case "czkssj":
                                                                    Nsrjbxx.czkssj = xn2.InnerText;
                                                                    break;
                                                                case "czwcsj":
                                                                    Nsrjbxx.czwcsj = xn2.InnerText;
                                                                    break;
                                                                case "flxsgb":
                                                                    Nsrjbxx.flxsgb = xn2.InnerText;
                                                                    break;
                                                                case "zwcz_zwr":
                                                                    Nsrjbxx.zwcz_zwr = xn2.InnerText;
                                                                    break;
                                                                case "zwcz_zqr":
                                                                    Nsrjbxx.zwcz_zqr = xn2.InnerText;
                                                                    break;
                                                                case "zwcz":
                                                                    Nsrjbxx.zwcz = xn2.InnerText;
                                                                    break;
                                                                case "gqsg_bsgqy":
                                                                    Nsrjbxx.gqsg_bsgqy = xn2.InnerText;
                                                                    break;
                                                                case "gqsg_zrf":
                                                                    Nsrjbxx.gqsg_zrf = xn2.InnerText;
                                                                    break;
                                                                case "gqsg_sgf":
                                                                    Nsrjbxx.gqsg_sgf = xn2.InnerText;
                                                                    break;
                                                                case "gqsg":
                                                                    Nsrjbxx.gqsg = xn2.InnerText;
                                                                    break;
                                                                case "zcsg_zrf":
                                                                    Nsrjbxx.zcsg_zrf = xn2.InnerText;
                                                                    break;
                                                                case "zcsg_sgf":
                                                                    Nsrjbxx.zcsg_sgf = xn2.InnerText;
                                                                    break;
                                                                case "zcsg":
                                                                    Nsrjbxx.zcsg = xn2.InnerText;
                                                                    break;
                                                                case "hb_bhbqygd":
                                                                    Nsrjbxx.hb_bhbqygd = xn2.InnerText;
                                                                    break;
                                                                case "hb_bhbqy":
                                                                    Nsrjbxx.hb_bhbqy = xn2.InnerText;
                                                                    break;
                                                                case "hb_hbqy":
                                                                    Nsrjbxx.hb_hbqy = xn2.InnerText;
                                                                    break;
                                                                case "hb":
                                                                    Nsrjbxx.hb = xn2.InnerText;
                                                                    break;
                                                                case "fenl_bflqygd":
                                                                    Nsrjbxx.fenl_bflqygd = xn2.InnerText;
                                                                    break;
                                                                case "fenl_bflqy":
                                                                    Nsrjbxx.fenl_bflqy = xn2.InnerText;
                                                                    break;
                                                                case "fenl_flqy":
                                                                    Nsrjbxx.fenl_flqy = xn2.InnerText;
                                                                    break;
                                                                case "fenl":
                                                                    Nsrjbxx.fenl = xn2.InnerText;
                                                                    break;
                                                                case "qysdsndsbtbb":
                                                                    Nsrjbxx.qysdsndsbtbb = xn2.InnerText;
                                                                    break;
                                                                case "dljbr":
                                                                    Nsrjbxx.dljbr = xn2.InnerText;
                                                                    break;
                                                                case "dljbrzyzjhm":
                                                                    Nsrjbxx.dljbrzyzjhm = xn2.InnerText;
                                                                    break;
                                                                case "dlsbrq":
                                                                    Nsrjbxx.dlsbrq = xn2.InnerText;
                                                                    break;
                                                                case "slrxm":
                                                                    Nsrjbxx.slrxm = xn2.InnerText;
                                                                    break;
                                                                case "slswjgDm":
                                                                    Nsrjbxx.slswjgDm = xn2.InnerText;
                                                                    break;
                                                                case "slrq":
                                                                    Nsrjbxx.slrq = xn2.InnerText;
                                                                    break;
                                                                case "tbbdqk":
                                                                    Nsrjbxx.tbbdqk = xn2.InnerText;
                                                                    break;
                                                                case "jdyjbl":
                                                                    Nsrjbxx.jdyjbl = xn2.InnerText;
                                                                    break;

                                                            }
                                                        }
                                                    }
                                                    // The same Nsrjbxx object is registered under two
                                                    // keys, qyjcxxbForm and a000000. The first key is
                                                    // added only if not yet present; the second is added
                                                    // unconditionally after this check.
                                                    if (!annualIncomeTaxBaseDataEntity.NSRJBXX.ContainsKey("qyjcxxbForm"))
                                                    {
                                                        annualIncomeTaxBaseDataEntity.NSRJBXX.Add("qyjcxxbForm", Nsrjbxx);
                                                    }
                                                    // Because both keys point to one object, a field
                                                    // later changed through either key is seen through
                                                    // the other.
                                                    annualIncomeTaxBaseDataEntity.NSRJBXX.Add("a000000", Nsrjbxx);
                                                    break;
                                                // Shareholder grid: each element child of
                                                // qyzygdjfhqkGrid is one row. Its known fields map
                                                // to columns L1 to L6 of a ReportRow in a fixed
                                                // order: name, ID type code, ID number, investment
                                                // ratio, distribution amount and country code.
                                                case "qyzygdjfhqkGrid":
                                                    foreach (XmlNode xn2 in xn1.ChildNodes)
                                                    {
                                                        if (xn2.NodeType == XmlNodeType.Element)
                                                        {
                                                            // A fresh row is created for every grid element,
                                                            // even one with no recognised children, so an empty
                                                            // entry still adds a blank row.
                                                            ReportRow gridEntity = new ReportRow();
                                                            foreach (XmlNode xn3 in xn2.ChildNodes)
                                                            {
                                                                if (xn3.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (xn3.Name)
                                                                    {
                                                                        case "gdmc":
                                                                            gridEntity.L1 = xn3.InnerText;
                                                                            break;
                                                                        case "sfzjzlDm":
                                                                            gridEntity.L2 = xn3.InnerText;
                                                                            break;
                                                                        case "zjhm":
                                                                            gridEntity.L3 = xn3.InnerText;
                                                                            break;
                                                                        case "tzbl":
                                                                            // tzbl and the distribution amount pass through
                                                                            // ScientificNotationToDecimalString before being
                                                                            // stored; all other grid columns keep the raw text.
                                                                            gridEntity.L4 = ScientificNotationToDecimalString(xn3.InnerText);
                                                                            break;
                                                                        case "dnjyrfpdgxhldqyxtzsyje":
                                                                            gridEntity.L5 = ScientificNotationToDecimalString(xn3.InnerText);
                                                                            break;
                                                                        case "gjdqDm":
                                                                            gridEntity.L6 = xn3.InnerText;
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            // Rows are appended in document order, so row order
                                                            // in ListA000000MX3 follows the order of elements in
                                                            // the reply.
                                                            annualIncomeTaxBaseDataEntity.ListA000000MX3.Add(gridEntity);

                                                        }
                                                    }
                                                    break;

                                                // The 2018 basic-info form keeps its values as raw
                                                // InnerText, unlike the grid's two numeric columns.
                                                // It overlaps the main form on sshyDm, cyrs, zcze
                                                // and jdyjbl, but stores its own copies in its own
                                                // object.
                                                case "qyjcxxb2018Form":
                                                    foreach (XmlNode xn2 in xn1.ChildNodes)
                                                    {
                                                        if (xn2.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (xn2.Name)
                                                            {
                                                                case "qygdhjtzbl":
                                                                    qyjcxxb2018Form.qygdhjtzbl = xn2.InnerText;
                                                                    break;
                                                                case "sshyDm":
                                                                    qyjcxxb2018Form.sshyDm = xn2.InnerText;
                                                                    break;
                                                                case "cyrs":
                                                                    qyjcxxb2018Form.cyrs = xn2.InnerText;
                                                                    break;
                                                                case "qygdhjqyxtzsyje":
                                                                    qyjcxxb2018Form.qygdhjqyxtzsyje = xn2.InnerText;
                                                                    break;
                                                                case "zcze":
                                                                    qyjcxxb2018Form.zcze = xn2.InnerText;
                                                                    break;
                                                                case "kdqjyqylxDm":
                                                                    qyjcxxb2018Form.kdqjyqylxDm = xn2.InnerText;
                                                                    break;
                                                                case "jdyjbl":
                                                                    qyjcxxb2018Form.jdyjbl = xn2.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // The form object is assigned whenever the
                                                    // qyjcxxb2018Form element exists, even if none of
                                                    // its children matched; otherwise qyjcxxb2018FormS
                                                    // keeps its prior value.
                                                    annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS = qyjcxxb2018Form;
                                                    break;
                                            }
                                        }
                                    }

                                    #endregion NSRJBXX

                                    // Ends handling of the a000000 element; any later initnsrxx
                                    // children continue through the outer loop.
                                    break;



                            }
                        }
                    }
                }
                #endregion 年度所得税A2017申报表基础数据查询初始化纳税人信息

                // Fills the same entity from the form base data service. Its returned object is
                // discarded because the ref argument already carries the changes. That call also
                // overwrites returnCode and returnMessage on the entity when its reply contains
                // them.
                GetBasicDataSDS_TBBD(App.SelectedQYXX.QYSH, beginTaxReportingPeriod, endTaxReportingPeriod, ref annualIncomeTaxBaseDataEntity);
                // Runs after the form base data step and receives the same entity by ref. It takes
                // App.SelectedQYXX.QYSH as its first argument, as the previous call does.
                GetBasicDataSDSANB(App.SelectedQYXX.QYSH, beginTaxReportingPeriod, endTaxReportingPeriod, ref annualIncomeTaxBaseDataEntity);

                // The returned entity reflects all three steps; its returnCode is the last one any
                // step wrote, not necessarily the one from the initialisation reply.
                return annualIncomeTaxBaseDataEntity;
            }
            catch (Exception ex)
            {
                // Rethrows whatever the service call or parsing raised, so callers see the failure
                // rather than a partially filled entity.
                throw ex;
            }

        }



        /// <summary>
        /// 联通接口
        /// </summary>
        /// <param name="dutyParagraph">纳税人识别号</param>
        /// <param name="beginTaxReportingPeriod">起始申报日期</param>
        /// <param name="endTaxReportingPeriod">终止申报日期</param>
        /// <param name="annualIncomeTaxBaseDataEntity">A2017主表实体类</param>
        /// <returns></returns>
        private static object GetBasicDataSDS_TBBD(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod, ref AnnualIncomeTaxBaseDataEntity annualIncomeTaxBaseDataEntity)
        {
            // Same flow as GetBasicDataSDSA00000: build the request, reuse or fetch the reply,
            // read the status, then parse returnData only on code "100". The results are written
            // into the caller's entity rather than into a new one.
            try
            {

                #region 年度所得税A2017报表单基础数据查询
                // Request body for the form base data service. It carries the same djxh and
                // yyyy-MM-dd period bounds as the initialisation request and does not use
                // dutyParagraph.
                string xmlStrIn = "<?xml version=\"1.0\" encoding=\"GBK\"?>" +
                "<taxML>" +
                    "<business comment=\"年度所得税A2017填报表单基础数据\" sid=\"HXZG.SDS.NDSDSA2017TBBDJCSJ\">" +
                        "<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                        "<sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q>" +//起始申报期
                        "<sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z>" +//终止申报期
                    "</business>" +
                "</taxML>";

                String xmlStrOut = "";
                // The service is called only when GetSDS_TBBDLS is null or empty; a stored reply
                // is reused regardless of the dates passed.
                if (GetSDS_TBBDLS == null || GetSDS_TBBDLS == "")
                {
                    xmlStrOut = Common.doServiceForNew("HXZG.SDS.NDSDSA2017TBBDJCSJ", xmlStrIn, "Y");
                }
                else
                {
                    // Reusing the stored reply skips the network call entirely; the request string
                    // above is then unused.
                    xmlStrOut = GetSDS_TBBDLS;
                }

                XmlDocument xmlDoc = new XmlDocument();
                // As in the initialisation step, LoadXml runs without a resolver, so no external
                // DTD or entity is fetched.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xmlStrOut);
                // A reply without taxML/business makes SelectSingleNode return null, and the loop
                // then throws into the catch block.
                XmlNode xmlNode = xmlDoc.SelectSingleNode("taxML/business");
                foreach (XmlNode xn in xmlNode.ChildNodes)
                {
                    if (xn.NodeType == XmlNodeType.Element)
                    {
                        // returnCode and returnMessage are written onto the shared entity,
                        // replacing the values set by the initialisation step. If this reply lacks
                        // either element, the earlier value stays and is what the check below
                        // tests.
                        switch (xn.Name)
                        {
                            case "returnCode":
                                annualIncomeTaxBaseDataEntity.returnCode = xn.InnerText;
                                break;
                            case "returnMessage":
                                annualIncomeTaxBaseDataEntity.returnMessage = xn.InnerText;
                                break;
                        }

                    }
                }

                // Only a "100" code leads to reading tbbdjcsj. Otherwise the entity keeps this
                // step's status values and gains no new fields.
                if (annualIncomeTaxBaseDataEntity.returnCode.Equals("100"))
                {
                    // The form base data fields are read from returnData/tbbdjcsj; a missing
                    // element makes the loop below throw.
                    XmlNode asgasd = xmlDoc.SelectSingleNode("taxML/business/returnData/tbbdjcsj");
                    // The reply is stored only after a successful code, so later calls skip the
                    // service and parse this same text again.
                    GetSDS_TBBDLS = xmlStrOut;
                    foreach (XmlNode xni in asgasd.ChildNodes)
                    {
                        if (xni.NodeType == XmlNodeType.Element)
                        {
                            switch (xni.Name)
                            {

                                // kdqssfxskBz and sfhyfzjg are copied as raw text onto the entity.
                                // Any other children of tbbdjcsj are ignored.
                                case "kdqssfxskBz":
                                    annualIncomeTaxBaseDataEntity.kdqssfxskBz = xni.InnerText;
                                    break;
                                case "sfhyfzjg":
                                    annualIncomeTaxBaseDataEntity.sfhyfzjg = xni.InnerText;
                                    break;
                            }
                        }
                    }
                }

                #endregion 年度所得税A2017报表单基础数据查询
                // Returns the same instance passed in by ref; the only caller shown ignores this
                // return value.
                return annualIncomeTaxBaseDataEntity;
            }
            catch (Exception ex)
            {
                // Passes failures from the service call or XML parsing up to
                // GetBasicDataSDSA00000, whose own catch rethrows them again.
                throw ex;
            }

        }





    }
}
