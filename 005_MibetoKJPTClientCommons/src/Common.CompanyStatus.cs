/*
 * Queries a taxpayer's filing status from the tax service, adds entries built on the client, and
 * writes each status into the display names of the logged-in user's function list; it also builds
 * unpaid surtax and stamp-duty rows and records stamp-duty entries by filing period. The full
 * GetCompanyStatus sends a taxML request through doServiceForNew, turns each returnData child into
 * an EnterpriseReportStatusEntity via getEnterPriseStatusDetail, keys them by PZZL_DM, and
 * collects matching configuration rows from Common.listCSGLForBusFun. Those rows link status codes
 * (SCBM) to function entries (SCSJ) in App.loginResultEntity.functionList, whose JDMC text is
 * rewritten in place, so that shared list must be loaded before the call. The two-argument
 * overload runs the same query silently and leaves the function list alone. ISNeedAddStatus fills
 * the shared DSYHSZJL dictionary as a side effect, and PaymentQueryRent filters the unpaid-tax
 * list from its lower-level overload into PaymentEntity rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using System.Collections;
using Mibeto.KJPT.ClientBLL;
using System.Net.Sockets;
using System.Xml;
using System.Windows.Threading;
using System.Resources;
using System.IO.Compression;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using NPOI.HSSF.UserModel;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 公用接口类
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 获取企业申报状态，并将状态更新到功能列表的显示名称中
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static Dictionary<string, EnterpriseReportStatusEntity> GetCompanyStatus(US_QYXXEntity entity)
        {
            Dictionary<string, EnterpriseReportStatusEntity> reportStatus = new Dictionary<string, EnterpriseReportStatusEntity>();
            try
            {
                EnterpriseReportStatusEntity tempEntity = new EnterpriseReportStatusEntity();
                // The enterprise fields are concatenated into the request text as they stand; the
                // two-argument overload builds the same request body.
                string strQuery = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                    "<taxML comment=\"单户纳税人申报状态查询请求报文\">" +
                    "   <business>" +
                    "       <nsrsbh>" + entity.QYSH + "</nsrsbh>" +
                    "       <djxh>" + entity.QYBZZD_1 + "</djxh>" +
                    "       <kjzdzz_dm>" + entity.SYKJZDDM + "</kjzdzz_dm>" +
                    "       <hy_dm>" + entity.HYLXBM + "</hy_dm>" +
                    "   </business>" +
                    "</taxML>";

                // doServiceForNew takes the service identifier and the request text and returns
                // the response as a string for LoadXml; an empty or malformed response throws here
                // and reaches the catch below.
                string strReturnVal = doServiceForNew("WSSB.NSRXX.NSRSBZT_", strQuery);
                XmlDocument xmldocument = new XmlDocument();
                // With XmlResolver set to null, LoadXml does not resolve external resources such
                // as DTDs referenced by the response.
                xmldocument.XmlResolver = null;
                xmldocument.LoadXml(strReturnVal);
                // SelectSingleNode returns null for a missing node, so a response without
                // returnMessage or returnCode throws NullReferenceException on InnerText.
                string strMessage = xmldocument.SelectSingleNode("taxML/business/returnMessage").InnerText;
                string strCode = xmldocument.SelectSingleNode("taxML/business/returnCode").InnerText;

                // Only returnCode "100" counts as success; any other code shows the server's
                // message to the user and returns null before the function list is touched.
                if (!strCode.Equals("100"))
                {
                    ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, strMessage);
                    return null;
                }

                // mapProp is passed to getEnterPriseStatusDetail for every node, so one dictionary
                // is shared across the whole loop.
                Dictionary<string, string> mapProp = new Dictionary<string, string>();

                XmlNode xmlNodeMsg = xmldocument.SelectSingleNode("taxML/business/returnData");
                // listCSGLTemp gathers configuration rows for every status code kept, including
                // the entries added on the client below; it drives the relabelling at the end.
                List<UC_CSGLEntity> listCSGLTemp = new List<UC_CSGLEntity>();
                foreach (XmlNode node in xmlNodeMsg.ChildNodes)
                {
                    // Nodes for which getEnterPriseStatusDetail returns null are skipped.
                    EnterpriseReportStatusEntity curEntity = getEnterPriseStatusDetail(node, mapProp);
                    if (curEntity == null)
                    {
                        continue;
                    }
                    // For these two form codes, an entry whose period spans eleven months from
                    // start month to end month is re-keyed with an "N" prefix. This gives annual
                    // periods their own key, separate from shorter ones.
                    if (curEntity.PZZL_DM == "BDA0610776" || curEntity.PZZL_DM == "BDA0611038")
                    {
                        if (!string.IsNullOrEmpty(curEntity.SBSSQQ) && !string.IsNullOrEmpty(curEntity.SBSSQZ))
                        {
                            // startTime holds the period end (SBSSQZ) and endTime the period start
                            // (SBSSQQ). Example: start month 1 and end month 12 give 12 − 1 = 11,
                            // so "BDA0610776" becomes "NBDA0610776"; months 4 to 6 give 2 and keep
                            // the code. DateTime.Parse throws on text it cannot read.
                            DateTime startTime = DateTime.Parse(curEntity.SBSSQZ);
                            DateTime endTime = DateTime.Parse(curEntity.SBSSQQ);
                            int diff = startTime.Month - endTime.Month;
                            if (diff == 11)
                            {
                                curEntity.PZZL_DM = "N" + curEntity.PZZL_DM;
                            }
                        }
                    }
                    // When the service returns the same code twice, the first entry is kept, and
                    // only the first configuration row whose SCBM matches is taken.
                    if (!reportStatus.ContainsKey(curEntity.PZZL_DM))
                    {
                        reportStatus.Add(curEntity.PZZL_DM, curEntity);

                        List<UC_CSGLEntity> listTemp = Common.listCSGLForBusFun.Where(p => p.SCBM == curEntity.PZZL_DM).ToList();
                        if (listTemp != null && listTemp.Count > 0)
                        {
                            listCSGLTemp.Add(listTemp.First());
                        }
                    }
                }
                reportStatus.ContainsKey("BDA0610084");
                //海关完税情况放在这里
                EnterpriseReportStatusEntity TempSDSNBBA = new EnterpriseReportStatusEntity();
                // A fixed customs-payment entry under code "1122" is always added, with fixed
                // period bounds and status code "01". Add throws if the service already returned
                // that code, and the catch rethrows it.
                TempSDSNBBA.PZZL_DM = "1122";
                TempSDSNBBA.PZZL_MC = "海关完税";
                TempSDSNBBA.ZSXM_DM = "04";
                TempSDSNBBA.ZSXM_MC = "增值税";
                TempSDSNBBA.NSQX_DM = "40";
                TempSDSNBBA.NSQX_MC = "年";
                TempSDSNBBA.SBSSQQ = "2014-01-01";
                TempSDSNBBA.SBSSQZ = "2014-12-31";
                TempSDSNBBA.SBZT_DM = "01";
                TempSDSNBBA.SBZT_MC = "";
                reportStatus.Add(TempSDSNBBA.PZZL_DM, TempSDSNBBA);

                List<UC_CSGLEntity> width = Common.listCSGLForBusFun.Where(p => p.SCBM == TempSDSNBBA.PZZL_DM).ToList();
                if (width != null && width.Count > 0)
                {
                    listCSGLTemp.Add(width.First());
                }

                EnterpriseReportStatusEntity curEntity1 = null;
                // Finds the entry stored for "BDA0610606". The derived "BDA0610606X" entry copies
                // its levy item, period type and status, but no period bounds.
                foreach (EnterpriseReportStatusEntity curEntityTemp in reportStatus.Values)
                {
                    if ("BDA0610606".Equals(curEntityTemp.PZZL_DM))
                    {
                        curEntity1 = curEntityTemp;
                        break;
                    }
                }
                if (curEntity1 != null)
                {
                    EnterpriseReportStatusEntity TempVATYBJB = new EnterpriseReportStatusEntity();
                    TempVATYBJB.PZZL_DM = "BDA0610606X";
                    TempVATYBJB.PZZL_MC = "增值税申报表(一表集成)";
                    TempVATYBJB.ZSXM_DM = curEntity1.ZSXM_DM;
                    TempVATYBJB.ZSXM_MC = curEntity1.ZSXM_MC;
                    TempVATYBJB.NSQX_DM = curEntity1.NSQX_DM;
                    TempVATYBJB.NSQX_MC = curEntity1.NSQX_MC;
                    TempVATYBJB.SBZT_DM = curEntity1.SBZT_DM;
                    TempVATYBJB.SBZT_MC = curEntity1.SBZT_MC;
                    reportStatus.Add(TempVATYBJB.PZZL_DM, TempVATYBJB);

                    List<UC_CSGLEntity> list = Common.listCSGLForBusFun.Where(p => p.SCBM == TempVATYBJB.PZZL_DM).ToList();
                    if (list != null && list.Count > 0)
                    {
                        listCSGLTemp.Add(list.First());
                    }
                }

                //增加千户集团的状态操作, 该品目由客户端生成，所以不需判断
                List<CWBBSCEntity> cwbbsc = ServerConfigManager.ScreenCWBBSC(new CWBBSCEntity() { DJXH = entity.QYBZZD_1 });
                // ScreenCWBBSC is queried with the enterprise's QYBZZD_1 as DJXH. Any returned row
                // adds the "FJSC" entry, which sets only a code, a name and a levy-item name and
                // no status fields.
                if (cwbbsc != null && cwbbsc.Count > 0)
                {
                    EnterpriseReportStatusEntity fjsc = new EnterpriseReportStatusEntity();
                    fjsc.PZZL_DM = "FJSC";
                    fjsc.PZZL_MC = "千户集团财务报表(会计报表附注)报送";
                    fjsc.ZSXM_MC = "财务报表";
                    reportStatus.Add(fjsc.PZZL_DM, fjsc);

                    List<UC_CSGLEntity> list = Common.listCSGLForBusFun.Where(p => p.SCBM == fjsc.PZZL_DM).ToList();
                    if (list != null && list.Count > 0)
                    {
                        listCSGLTemp.Add(list.First());
                    }
                }

                //判断是否为小规模纳税人状态
                if (reportStatus.ContainsKey("BDA0610611"))
                {
                    // The status part "(…)" of an earlier query is replaced, as SetTreeNodeTextByID does.
                    List<US_GNGLEntity> listUS_GNG = App.loginResultEntity.functionList.Where(p => p.ZJ == "F71AFE80700F1D68E040012121003022").ToList();
                    // Example: a JDMC of "Name(old)" has '(' at index 4, so it becomes "Name"
                    // followed by the new status in parentheses; with no '(' IndexOf gives -1 and
                    // the whole name is kept before the new status. The entry is found by its
                    // fixed ZJ across the whole function list, not only this enterprise's
                    // functions.
                    if (listUS_GNG != null && listUS_GNG.Count > 0)
                    {
                        int status = listUS_GNG[0].JDMC.IndexOf('(');
                        listUS_GNG[0].JDMC = (status > 0 ? listUS_GNG[0].JDMC.Substring(0, status) : listUS_GNG[0].JDMC) + "(" + reportStatus["BDA0610611"].SBZT_MC + ")";
                    }
                }

                //增加小规模纳税人状态操作, 该品目由客户端生成，品目中需新加BDA0610611X
                curEntity1 = null;
                // BDA0610611X mirrors the BDA0610611 entry, including its period bounds. Unlike
                // the other derived entries, it is added only when absent. All of its matching
                // configuration rows are collected, skipping any already in listCSGLTemp.
                if (reportStatus.ContainsKey("BDA0610611"))
                {
                    foreach (EnterpriseReportStatusEntity curEntityTemp in reportStatus.Values)
                    {
                        if ("BDA0610611".Equals(curEntityTemp.PZZL_DM))
                        {
                            curEntity1 = curEntityTemp;
                            break;
                        }
                    }
                    if (curEntity1 != null)
                    {
                        EnterpriseReportStatusEntity TempZNSB = new EnterpriseReportStatusEntity();
                        TempZNSB.PZZL_DM = "BDA0610611X";
                        TempZNSB.PZZL_MC = "增值税小规模智能申报";
                        TempZNSB.ZSXM_DM = curEntity1.ZSXM_DM;
                        TempZNSB.ZSXM_MC = curEntity1.ZSXM_MC;
                        TempZNSB.NSQX_DM = curEntity1.NSQX_DM;
                        TempZNSB.NSQX_MC = curEntity1.NSQX_MC;
                        TempZNSB.SBSSQQ = curEntity1.SBSSQQ;
                        TempZNSB.SBSSQZ = curEntity1.SBSSQZ;
                        TempZNSB.SBZT_DM = curEntity1.SBZT_DM;
                        TempZNSB.SBZT_MC = curEntity1.SBZT_MC;
                        if (!reportStatus.ContainsKey(TempZNSB.PZZL_DM))
                        {
                            reportStatus.Add(TempZNSB.PZZL_DM, TempZNSB);

                            List<UC_CSGLEntity> listUC_CSG = Common.listCSGLForBusFun.Where(p => p.SCBM == TempZNSB.PZZL_DM).ToList();
                            if (listUC_CSG != null && listUC_CSG.Count > 0)
                            {
                                foreach (UC_CSGLEntity curUCCSGLEntity in listUC_CSG)
                                {
                                    if (!listCSGLTemp.Contains(curUCCSGLEntity))
                                    {
                                        listCSGLTemp.Add(curUCCSGLEntity);
                                    }
                                }
                            }
                        }
                    }
                }

                //增加企业所得税智能申报A类操作, 该品目由客户端生成，品目中需新加BDA0610994H

                curEntity1 = null;
                // BDA0610994H copies the BDA0610994 entry's levy-item name, period type, period
                // bounds and status, but not its levy-item code. Add throws if that key already
                // exists.
                if (reportStatus.ContainsKey("BDA0610994"))
                {
                    foreach (EnterpriseReportStatusEntity curEntityTemp in reportStatus.Values)
                    {
                        if ("BDA0610994".Equals(curEntityTemp.PZZL_DM))
                        {
                            curEntity1 = curEntityTemp;
                            break;
                        }
                    }
                    if (curEntity1 != null)
                    {
                        EnterpriseReportStatusEntity TempZNSBANB = new EnterpriseReportStatusEntity();
                        TempZNSBANB.PZZL_DM = "BDA0610994H";
                        TempZNSBANB.PZZL_MC = "智税助手（企业所得税年报A类）";
                        TempZNSBANB.ZSXM_MC = curEntity1.ZSXM_MC;
                        TempZNSBANB.NSQX_DM = curEntity1.NSQX_DM;
                        TempZNSBANB.NSQX_MC = curEntity1.NSQX_MC;
                        TempZNSBANB.SBSSQQ = curEntity1.SBSSQQ;
                        TempZNSBANB.SBSSQZ = curEntity1.SBSSQZ;
                        TempZNSBANB.SBZT_DM = curEntity1.SBZT_DM;
                        TempZNSBANB.SBZT_MC = curEntity1.SBZT_MC;
                        reportStatus.Add(TempZNSBANB.PZZL_DM, TempZNSBANB);

                        List<UC_CSGLEntity> list = Common.listCSGLForBusFun.Where(p => p.SCBM == TempZNSBANB.PZZL_DM).ToList();
                        if (list != null && list.Count > 0)
                        {
                            listCSGLTemp.Add(list.First());
                        }
                    }
                }

                // A second search for BDA0610606 derives "BDA0610096" from the same source entry,
                // copying the same fields as BDA0610606X, so both derived entries show one status.
                curEntity1 = null;
                foreach (EnterpriseReportStatusEntity curEntityTemp in reportStatus.Values)
                {
                    if ("BDA0610606".Equals(curEntityTemp.PZZL_DM))
                    {
                        curEntity1 = curEntityTemp;
                        break;
                    }
                }
                if (curEntity1 != null)
                {
                    EnterpriseReportStatusEntity TempVATYBJB = new EnterpriseReportStatusEntity();
                    TempVATYBJB.PZZL_DM = "BDA0610096";
                    TempVATYBJB.PZZL_MC = "值税申报表9表一报(适用于一般纳税人)";
                    TempVATYBJB.ZSXM_DM = curEntity1.ZSXM_DM;
                    TempVATYBJB.ZSXM_MC = curEntity1.ZSXM_MC;
                    TempVATYBJB.NSQX_DM = curEntity1.NSQX_DM;
                    TempVATYBJB.NSQX_MC = curEntity1.NSQX_MC;
                    TempVATYBJB.SBZT_DM = curEntity1.SBZT_DM;
                    TempVATYBJB.SBZT_MC = curEntity1.SBZT_MC;
                    reportStatus.Add(TempVATYBJB.PZZL_DM, TempVATYBJB);

                    List<UC_CSGLEntity> list = Common.listCSGLForBusFun.Where(p => p.SCBM == TempVATYBJB.PZZL_DM).ToList();
                    if (list != null && list.Count > 0)
                    {
                        listCSGLTemp.Add(list.First());
                    }
                }

                //map数据转换为功能菜单中使用的集合
                List<US_GNGLEntity> listFuns = App.loginResultEntity.functionList.Where(p => p.ZJ_QYXX == entity.ZJ).ToList();
                // Only functions whose ZJ_QYXX equals entity.ZJ are relabelled. The dictionary is
                // returned only when at least one such function exists; otherwise the method
                // returns null even though the statuses were built.
                if (listFuns != null && listFuns.Count() > 0)
                {
                    foreach (US_GNGLEntity curFun in listFuns)
                    {
                        //功能列表的子菜单文字增加状态，要求与客户端界面一致
                        IEnumerable<UC_CSGLEntity> temp = listCSGLTemp.Where(p => p.SCSJ == curFun.ZJ);
                        // Rows are matched to a function by SCSJ. The first row whose SCBM has a
                        // status decides the label and the loop stops, so the order of
                        // listCSGLTemp sets precedence when several rows point at one function.
                        if (temp != null && temp.Count() > 0)
                        {
                            foreach (UC_CSGLEntity itemTemp in temp)
                            {
                                if (reportStatus.ContainsKey(itemTemp.SCBM))
                                {
                                    string tempA = itemTemp.SCMC;
                                    // Customs payment, the group financial-statement item and VAT
                                    // prepayment always show their bare configured name, whatever
                                    // the status.
                                    if (tempA == "海关完税" || tempA == "千户集团财务报表(会计报表附注)报送")
                                    {
                                        curFun.JDMC = tempA;
                                        break;
                                    }
                                    if (tempA == "增值税预缴纳税申报表")
                                    {
                                        curFun.JDMC = tempA;
                                        break;
                                    }
                                    // A status of "无状态", or an empty status on the stamp-duty
                                    // form, also shows the bare name. Any other status is appended
                                    // in parentheses: name N with status S becomes "N(S)".
                                    if ((reportStatus[itemTemp.SCBM].SBZT_MC == "无状态")
                                        || (reportStatus[itemTemp.SCBM].SBZT_MC == "" && tempA == "印花税纳税申报(报告)表"))
                                    {
                                        curFun.JDMC = tempA;
                                        break;
                                    }

                                    curFun.JDMC = tempA + "(" + reportStatus[itemTemp.SCBM].SBZT_MC + ")";
                                    break;
                                }
                            }
                        }
                    }
                    return reportStatus;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Always returns true; the real work is the side effect on DSYHSZJL for form "BDA0610794",
        /// keyed by period type code. The first entity per period type is kept.
        /// </summary>
        public static bool ISNeedAddStatus(EnterpriseReportStatusEntity curEntity)
        {
            // Only form "BDA0610794" is handled; any other entity is returned unchanged with true.
            try
            {
                if (curEntity.PZZL_DM == "BDA0610794")
                {
                    // NSQX_DM is mapped to a readable period label written back onto the entity;
                    // codes not listed keep their existing NSQX_MC.
                    switch (curEntity.NSQX_DM)
                    {
                        case "06": curEntity.NSQX_MC = "按月申报"; break;
                        case "08": curEntity.NSQX_MC = "按季申报"; break;
                        case "09": curEntity.NSQX_MC = "按半年申报"; break;
                        case "10": curEntity.NSQX_MC = "按年申报"; break;
                        case CONS_GDZCZJFFDM_PJNXF: curEntity.NSQX_MC = "按次申报"; break;
                    }
                    // DSYHSZJL is shared across calls and keyed by period code. The entity object
                    // itself is stored, so later changes to it show through the dictionary. A
                    // later entity with a code already present is not stored.
                    if (!DSYHSZJL.ContainsKey(curEntity.NSQX_DM))
                    {
                        DSYHSZJL.Add(curEntity.NSQX_DM, curEntity);
                    }
                    // When the only stored period is the one under CONS_GDZCZJFFDM_PJNXF, its
                    // status code and name are blanked. Once a second period code is stored this
                    // no longer runs, but the earlier blanking stays on that entity.
                    if (DSYHSZJL != null && DSYHSZJL.Count > 0 && DSYHSZJL.Count == 1 && DSYHSZJL.ContainsKey(CONS_GDZCZJFFDM_PJNXF))
                    {
                        DSYHSZJL[CONS_GDZCZJFFDM_PJNXF].SBZT_DM = "";
                        DSYHSZJL[CONS_GDZCZJFFDM_PJNXF].SBZT_MC = "";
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
        /// 获取附加税及印花税的未缴款信息
        /// </summary>
        /// <param name="qyxx"></param>
        /// <returns></returns>
        public static List<PaymentEntity> PaymentQueryRent(US_QYXXEntity qyxx)
        {
            try
            {
                List<PaymentEntity> list = new List<PaymentEntity>();
                // A null enterprise, a null result from the lower-level overload or an empty
                // record list all give an empty list, never null.
                if (qyxx == null)
                {
                    return list;
                }
                // The overload taking QYBZZD_1 and SWJGBM supplies the unpaid records. The
                // returned object's listNSRWQJ is then overwritten with the filtered list.
                DSNSRWQJEntity dsnsrwqj = PaymentQueryRent(qyxx.QYBZZD_1, qyxx.SWJGBM);
                if (dsnsrwqj == null || dsnsrwqj.listNSRWQJ.Count == 0)
                {
                    return list;
                }
                // Keeps records on form BDA0610678 or BDA0610794 whose levy item is 10109, 30203,
                // 30216 or 10111. Form and levy item are checked separately, so a 10111 record on
                // BDA0610678 also passes.
                dsnsrwqj.listNSRWQJ = dsnsrwqj.listNSRWQJ.Where(p => (p.yzpzzlDm == "BDA0610678" || p.yzpzzlDm == "BDA0610794") && (p.zsxmDm == "10109" || p.zsxmDm == "30203" || p.zsxmDm == "30216" || p.zsxmDm == "10111")).ToList();

                if (dsnsrwqj.listNSRWQJ.Count() > 0)
                {
                    foreach (NSRWQJEntity entity in dsnsrwqj.listNSRWQJ)
                    {
                        if (entity.yzpzzlDm == "BDA0610678" || entity.yzpzzlDm == "BDA0610794")
                        {
                            PaymentEntity curEntity = new PaymentEntity();
                            curEntity.yzpzxh = entity.yzpzxh;
                            curEntity.yzpzmxxh = entity.yzpzmxxh;

                            curEntity.zsxm_dm = entity.zsxmDm;
                            // The output form code and names come from the levy item, not the
                            // record's own form code: the three surtax items map to BDA0610678,
                            // and 10111 maps to BDA0610794.
                            switch (entity.zsxmDm)
                            {
                                case "10109":
                                    curEntity.zsxm_mc = "城市维护建设税";
                                    curEntity.pzzl_dm = "BDA0610678";
                                    curEntity.PZZLMC = "附加税"; break;
                                case "30203":
                                    curEntity.zsxm_mc = "教育费附加";
                                    curEntity.pzzl_dm = "BDA0610678";
                                    curEntity.PZZLMC = "附加税"; break;
                                case "30216":
                                    curEntity.zsxm_mc = "地方教育附加";
                                    curEntity.pzzl_dm = "BDA0610678";
                                    curEntity.PZZLMC = "附加税"; break;
                                case "10111":
                                    curEntity.zsxm_mc = "印花税";
                                    curEntity.pzzl_dm = "BDA0610794";
                                    curEntity.PZZLMC = "印花税"; break;
                                default:
                                    break;
                            }

                            // Period bounds are reformatted as yyyy-MM-dd. Convert.ToDateTime
                            // throws FormatException on unreadable text, which the catch rethrows.
                            curEntity.sssq_q = Convert.ToDateTime(entity.skssqq).ToString("yyyy-MM-dd");
                            curEntity.sssq_z = Convert.ToDateTime(entity.skssqz).ToString("yyyy-MM-dd");
                            curEntity.se = entity.ybtse;
                            // Every row is marked unpaid with an empty deduction status code, and
                            // zsxh receives the same zsuuid value as zsuuid.
                            curEntity.kkzt_dm = "";
                            curEntity.iskk = "未缴款";
                            curEntity.jkqx = entity.jkqx;
                            curEntity.zsuuid = entity.zsuuid;
                            curEntity.zsxh = entity.zsuuid;
                            list.Add(curEntity);
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取企业申报状态
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Dictionary<string, EnterpriseReportStatusEntity> GetCompanyStatus(US_QYXXEntity entity, bool value)
        {
            // Same request and parsing as the one-argument overload, but silent: no message box,
            // no client-built entries, no annual re-keying and no function-list update. A
            // returnCode other than "100" returns null, and any exception, including a missing
            // returnData node, is caught and also returns null.
            try
            {
                Dictionary<string, EnterpriseReportStatusEntity> reportStatus = new Dictionary<string, EnterpriseReportStatusEntity>();
                EnterpriseReportStatusEntity tempEntity = new EnterpriseReportStatusEntity();

                string strQuery =
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                    "<taxML comment=\"单户纳税人申报状态查询请求报文\">" +
                    "   <business>" +
                    "       <nsrsbh>" + entity.QYSH + "</nsrsbh>" +
                    "       <djxh>" + entity.QYBZZD_1 + "</djxh>" +
                    "       <kjzdzz_dm>" + entity.SYKJZDDM + "</kjzdzz_dm>" +
                    "       <hy_dm>" + entity.HYLXBM + "</hy_dm>" +
                    "   </business>" +
                    "</taxML>";

                string strReturnVal = doServiceForNew("WSSB.NSRXX.NSRSBZT_", strQuery);
                XmlDocument xmldocument = new XmlDocument();
                xmldocument.XmlResolver = null;
                xmldocument.LoadXml(strReturnVal);
                string strMessage = xmldocument.SelectSingleNode("taxML/business/returnMessage").InnerText;
                string strCode = xmldocument.SelectSingleNode("taxML/business/returnCode").InnerText;

                if (!strCode.Equals("100"))
                {
                    return null;
                }

                Dictionary<string, string> mapProp = new Dictionary<string, string>();
                XmlNode xmlNodeMsg = xmldocument.SelectSingleNode("taxML/business/returnData");
                List<UC_CSGLEntity> listCSGLTemp = new List<UC_CSGLEntity>();
                foreach (XmlNode node in xmlNodeMsg.ChildNodes)
                {
                    // Duplicate codes keep the first entry, and listCSGLTemp is filled the same
                    // way as in the other overload.
                    EnterpriseReportStatusEntity curEntity = getEnterPriseStatusDetail(node, mapProp);
                    if (curEntity != null && !reportStatus.ContainsKey(curEntity.PZZL_DM))
                    {
                        reportStatus.Add(curEntity.PZZL_DM, curEntity);
                        List<UC_CSGLEntity> list = Common.listCSGLForBusFun.Where(p => p.SCBM == curEntity.PZZL_DM).ToList();
                        if (list != null && list.Count > 0)
                        {
                            listCSGLTemp.Add(list.First());
                        }
                    }
                }
                // On success the dictionary holds only server entries and is empty when returnData
                // has no children.
                return reportStatus;
            }
            catch
            {
                return null;
            }
        }
    }
}
