/*
 * Queries taxpayers' declaration status through doServiceForNew and turns the taxML replies into
 * maps of EnterpriseReportStatusEntity. The maps are keyed by form code, except in
 * GetCompanyStatusFJS, which keys by tax item name. GetCompanylistStatus sends one batch request
 * for many companies and matches each reply block back to a US_QYXXEntity. GetCompanyStatus and
 * GetCompanyStatusFJS send the same single-company request but read the reply differently.
 * GetCompanyStatus also adds derived entries and rewrites JDMC labels on
 * App.loginResultEntity.functionList through the shared listCSGLForBusFun mapping that
 * FunctionInit fills, so FunctionInit has to run before it. All three query methods treat any
 * returnCode other than "100" as failure and return null.
 */
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 客户端公用方法
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 获取企业申报状态
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static Dictionary<US_QYXXEntity, Dictionary<string, EnterpriseReportStatusEntity>> GetCompanylistStatus(List<US_QYXXEntity> list)
        {

            // Collects each company's QYBZZD_1 joined by commas; for two companies with values A
            // and B the loop leaves "A,B,".
            string djxhs = "";

            try
            {
                Dictionary<US_QYXXEntity, Dictionary<string, EnterpriseReportStatusEntity>> result = new Dictionary<US_QYXXEntity, Dictionary<string, EnterpriseReportStatusEntity>>();
                EnterpriseReportStatusEntity entiry = new EnterpriseReportStatusEntity();
                foreach (US_QYXXEntity item in list)
                {
                    djxhs += item.QYBZZD_1 + ",";
                }
                // Drops the trailing comma, so "A,B," becomes "A,B". With an empty list djxhs
                // stays "" and Substring(0, -1) throws ArgumentOutOfRangeException, which the
                // catch passes on to the caller.
                djxhs = djxhs.Substring(0, djxhs.Length - 1);

                string inputstringformat =
                            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                            + "<taxML comment=\"批量纳税人申报状态查询\">"
                            + "   <business>"
                            + "       <djxhs>" + djxhs + "</djxhs>"
                            + "   </business>"
                            + "</taxML>";
                 // Batch query service. The reply must contain taxML/business/returnMessage and
                 // returnCode: if either node is absent, SelectSingleNode returns null and reading
                 // InnerText throws NullReferenceException.
                 string outputstring =doServiceForNew("WSSB.NSRXX.PLCXNSRSBZT", inputstringformat);

                 XmlDocument doc = new XmlDocument();
                // With XmlResolver set to null, LoadXml does not resolve external DTDs or entities
                // referenced in the reply.
                doc.XmlResolver = null;
                doc.LoadXml(outputstring);
                string returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                string returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;

                // Only "100" counts as success. Any other code shows returnMessage as a tray
                // notification for 2000 ms and returns null rather than an empty dictionary, so
                // callers must check for null.
                if (!returnCode.Equals("100"))
                {
                    NotifyIconshowMessage(returnMessage, 2000);
                    return null;
                }
                else
                {
                    // One empty dictionary is handed to every getEnterPriseStatusDetail call
                    // below, so all taxpayer blocks share the same instance.
                    Dictionary<string, string> dictHedColumns = new Dictionary<string, string>();

                    XmlNode ztlbs = doc.SelectSingleNode("taxML/business/returnData/ztlbList");
                    string djxh = "";
                    string qysh = "";
                    string qymc = "";
                    // Each child of ztlbList is one taxpayer block. It holds a ztlb element with
                    // that taxpayer's status entries, plus nsrsbh, djxh and nsrmc elements that
                    // identify the taxpayer.
                    foreach (XmlNode qzzj in ztlbs.ChildNodes)
                    {
                        // A fresh map per taxpayer block, keyed by form code PZZL_DM.
                        Dictionary<string, EnterpriseReportStatusEntity> dict = new Dictionary<string, EnterpriseReportStatusEntity>();
                        EnterpriseReportStatusEntity netity;
                        foreach (XmlNode node in qzzj.ChildNodes)
                        {

                            switch (node.Name)
                            {
                                case "ztlb":
                                    foreach (XmlNode attr in node.ChildNodes)
                                    {
                                        // Each child of ztlb is parsed into one status entity; a
                                        // null result means the entry is skipped.
                                        netity = getEnterPriseStatusDetail(attr, dictHedColumns);
                                        if (netity != null)
                                        {
                                            // Form BDA0610678 is kept only when its tax item code
                                            // is 10109; every other form code passes this test.
                                            // Within one block the first entry for a PZZL_DM wins
                                            // and later duplicates are dropped.
                                            if (!netity.PZZL_DM.Equals("BDA0610678") || netity.ZSXM_DM.Equals("10109"))
                                            {
                                                if (!dict.ContainsKey(netity.PZZL_DM))
                                                dict.Add(netity.PZZL_DM, netity);
                                            }
                                        }
                                    }
                                    break;
                                case "nsrsbh":
                                    qysh = node.InnerText;
                                    break;
                                case "djxh":
                                    djxh = node.InnerText;
                                    break;
                                case "nsrmc":
                                    qymc = node.InnerText;
                                    break;
                                default:
                                    break;
                            }

                        }
                        // A block matches the first list entry whose QYBZZD_1 equals djxh, whose
                        // QYSH equals nsrsbh, or whose QYMC equals nsrmc; any one of the three is
                        // enough. Blocks that match nothing are discarded. If two blocks resolve
                        // to the same entity, only the first block's statuses are kept.
                        var entity = list.Find(p => p.QYBZZD_1 == djxh || qysh == p.QYSH || qymc == p.QYMC);
                        if (entity != null)
                        {
                            if (!result.ContainsKey(entity))
                            {
                                result.Add(entity, dict);
                            }

                        }
                        
                    }
                }
                // Companies that no reply block matched are simply absent from the result.
                return result;
                 
            }
            catch (Exception err)
            {
                throw err;
            }
             
        }

        /// <summary>
        /// Queries one company. On a returnCode other than "100" it puts returnMessage into message
        /// and returns null without showing anything. On success the map is keyed by PZZL_DM and
        /// holds the server entries plus derived ones. As a side effect it sets JDMC labels on this
        /// company's entries in App.loginResultEntity.functionList.
        /// </summary>
        public static Dictionary<string, EnterpriseReportStatusEntity> GetCompanyStatus(US_QYXXEntity entity,ref string message)
        {
            try
            {
                Dictionary<string, EnterpriseReportStatusEntity> result = new Dictionary<string, EnterpriseReportStatusEntity>();
                EnterpriseReportStatusEntity entiry = new EnterpriseReportStatusEntity();

                // Request fields: nsrsbh from QYSH, djxh from QYBZZD_1, kjzdzz_dm from SYKJZDDM
                // and hy_dm from HYLXBM.
                string inputstringformat =
                            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                            + "<taxML comment=\"单户纳税人申报状态查询请求报文\">"
                            + "   <business>"
                            + "       <nsrsbh>" + entity.QYSH + "</nsrsbh>"
                            + "       <djxh>" + entity.QYBZZD_1 + "</djxh>"
                            + "       <kjzdzz_dm>" + entity.SYKJZDDM + "</kjzdzz_dm>"
                            + "       <hy_dm>" + entity.HYLXBM + "</hy_dm>"
                            + "   </business>"
                            + "</taxML>";
                // Same service and request as GetCompanyStatusFJS; only the reading of the reply
                // differs.
                string outputstring =doServiceForNew("WSSB.NSRXX.NSRSBZT_", inputstringformat);

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(outputstring);
                string returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                string returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;

                if (!returnCode.Equals("100"))
                {
                    message = returnMessage;
                    return null;
                }
                else
                {
                    Dictionary<string, string> dictHedColumns = new Dictionary<string, string>();

                    //xml节点返回数据

                    XmlNode returnData = doc.SelectSingleNode("taxML/business/returnData");

                    //记录系统所需角标包含在内的数据
                    List<UC_CSGLEntity> listCSGL = new List<UC_CSGLEntity>();

                    // Every child of returnData goes through getEnterPriseStatusDetail. A null
                    // result is skipped, and the first entry per PZZL_DM wins.
                    foreach (XmlNode xmlNodeActList in returnData.ChildNodes)
                    {
                        EnterpriseReportStatusEntity netity = getEnterPriseStatusDetail(xmlNodeActList, dictHedColumns);

                        if (netity != null && !result.ContainsKey(netity.PZZL_DM))
                        {
                            result.Add(netity.PZZL_DM, netity);

                            //系统角标加载
                            UC_CSGLEntity curSysCSGLEntity = listCSGLForBusFun.Where(p => p.SCBM == netity.PZZL_DM).ToList().FirstOrDefault();
                            if (curSysCSGLEntity != null)
                            {
                                listCSGL.Add(curSysCSGLEntity);
                            }
                        }

                    }

                    #region 金税接口没有，假的,套用

                    //海关完税模块展示状态   
                    EnterpriseReportStatusEntity TempSDSNBB = new EnterpriseReportStatusEntity();
                    // A fixed entry with form code 1122 and fixed period values is added whatever
                    // the reply holds. Because Add is used, the key must not already be in result,
                    // or Add throws ArgumentException.
                    TempSDSNBB.PZZL_DM = "1122";
                    TempSDSNBB.PZZL_MC = "海关完税";
                    TempSDSNBB.ZSXM_DM = "04";
                    TempSDSNBB.ZSXM_MC = "增值税";
                    TempSDSNBB.NSQX_DM = "40";
                    TempSDSNBB.NSQX_MC = "年";
                    TempSDSNBB.SBSSQQ = "2014-01-01";
                    TempSDSNBB.SBSSQZ = "2014-12-31";
                    TempSDSNBB.SBZT_DM = "01";
                    TempSDSNBB.SBZT_MC = "";
                    result.Add(TempSDSNBB.PZZL_DM, TempSDSNBB);

                    // Its mapping entry is collected the same way as for the server entries, so
                    // the customs label can be set below.
                    List<UC_CSGLEntity> listCSGL7 = listCSGLForBusFun.Where(p => p.SCBM == TempSDSNBB.PZZL_DM).ToList();
                    if (listCSGL7 != null && listCSGL7.Count > 0)
                    {
                        listCSGL.Add(listCSGL7.First());
                    }

                    #endregion

                    #region 增值税一保集

                    EnterpriseReportStatusEntity TempZZSYBJ = null;

                    // Looks for the server entry with form code BDA0610606. When it is found, a
                    // derived BDA0610606X entry copies its tax item, period type and status, but
                    // not its period dates.
                    foreach (EnterpriseReportStatusEntity item in result.Values)
                    {
                        if ("BDA0610606".Equals(item.PZZL_DM))
                        {
                            TempZZSYBJ = item;
                            break;
                        }
                    }
                    if (TempZZSYBJ != null)
                    {
                        EnterpriseReportStatusEntity TempVATYBJB = new EnterpriseReportStatusEntity();
                        TempVATYBJB.PZZL_DM = "BDA0610606X";
                        TempVATYBJB.PZZL_MC = "增值税申报表(一表集成)";
                        TempVATYBJB.ZSXM_DM = TempZZSYBJ.ZSXM_DM;
                        TempVATYBJB.ZSXM_MC = TempZZSYBJ.ZSXM_MC;
                        TempVATYBJB.NSQX_DM = TempZZSYBJ.NSQX_DM;
                        TempVATYBJB.NSQX_MC = TempZZSYBJ.NSQX_MC;
                        TempVATYBJB.SBZT_DM = TempZZSYBJ.SBZT_DM;
                        TempVATYBJB.SBZT_MC = TempZZSYBJ.SBZT_MC;
                        result.Add(TempVATYBJB.PZZL_DM, TempVATYBJB);
                        // The derived form code gets its own mapping entry, if FunctionInit
                        // created one for it.
                        List<UC_CSGLEntity> listCSGLVATYBJB = listCSGLForBusFun.Where(p => p.SCBM == TempVATYBJB.PZZL_DM).ToList();
                        if (listCSGLVATYBJB != null && listCSGLVATYBJB.Count > 0)
                        {
                            listCSGL.Add(listCSGLVATYBJB.First());
                        }
                    }

                    #endregion

                    #region 千户集团财务报表附注报送

                    // Adds an FJSC entry only when ServerConfigManager.ScreenCWBBSC returns at
                    // least one record for this company's DJXH. No status fields are set on it,
                    // and its label is later shown without a status suffix.
                    List<CWBBSCEntity> listCWBBSCQYDZBB = ServerConfigManager.ScreenCWBBSC(new CWBBSCEntity() { DJXH = entity.QYBZZD_1 });
                    if (listCWBBSCQYDZBB != null && listCWBBSCQYDZBB.Count > 0)
                    {
                        EnterpriseReportStatusEntity TempCWBBFJSC = new EnterpriseReportStatusEntity();
                        TempCWBBFJSC.PZZL_DM = "FJSC";
                        TempCWBBFJSC.PZZL_MC = "千户集团财务报表(会计报表附注)报送";
                        TempCWBBFJSC.ZSXM_MC = "财务报表";
                        result.Add(TempCWBBFJSC.PZZL_DM, TempCWBBFJSC);
                        List<UC_CSGLEntity> listCSGLCWBBFJSC = listCSGLForBusFun.Where(p => p.SCBM == TempCWBBFJSC.PZZL_DM).ToList();
                        if (listCSGLCWBBFJSC != null && listCSGLCWBBFJSC.Count > 0)
                        {
                            listCSGL.Add(listCSGLCWBBFJSC.First());
                        }
                    }

                    #endregion

                    #region 车购税报送状态

                    // Only runs when the reply contained form BDA0610611.
                    if (result.ContainsKey("BDA0610611"))
                    {
                        // Looks up a single function by a fixed key; only the first match is
                        // changed.
                        List<US_GNGLEntity> funee = App.loginResultEntity.functionList.Where(p => p.ZJ == "F71AFE80700F1D68E040012121003022").ToList();
                        if (funee != null && funee.Count > 0)
                        {
                            // This sets the status on the shared function list's label in place.
                            // The "(...)" of an earlier query is replaced, as SetTreeNodeTextByID does.
                            int status = funee[0].JDMC.IndexOf('(');
                            // With JDMC "X(A)" and SBZT_MC "B", IndexOf gives 1, so the label
                            // becomes "X(B)". With no '(' present, IndexOf gives -1 and the whole
                            // label is kept before "(B)" is appended. A '(' at position 0 also
                            // keeps the whole label.
                            funee[0].JDMC = (status > 0 ? funee[0].JDMC.Substring(0, status) : funee[0].JDMC) + "(" + result["BDA0610611"].SBZT_MC + ")";
                        }
                    }

                    #endregion

                    #region 电子税务局增值税

                    EnterpriseReportStatusEntity TempZZS = null;

                    foreach (EnterpriseReportStatusEntity item in result.Values)
                    {
                        if ("BDA0610606".Equals(item.PZZL_DM))
                        {
                            TempZZS = item;
                            break;
                        }
                    }
                    // A second derived entry taken from the same BDA0610606 source, stored under
                    // form code BDA0610096, copying the same fields as BDA0610606X.
                    if (TempZZS != null)
                    {
                        EnterpriseReportStatusEntity TempVATYBJB = new EnterpriseReportStatusEntity();
                        TempVATYBJB.PZZL_DM = "BDA0610096";
                        TempVATYBJB.PZZL_MC = "值税申报表9表一报(适用于一般纳税人)";
                        TempVATYBJB.ZSXM_DM = TempZZS.ZSXM_DM;
                        TempVATYBJB.ZSXM_MC = TempZZS.ZSXM_MC;
                        TempVATYBJB.NSQX_DM = TempZZS.NSQX_DM;
                        TempVATYBJB.NSQX_MC = TempZZS.NSQX_MC;
                        TempVATYBJB.SBZT_DM = TempZZS.SBZT_DM;
                        TempVATYBJB.SBZT_MC = TempZZS.SBZT_MC;
                        result.Add(TempVATYBJB.PZZL_DM, TempVATYBJB);
                        List<UC_CSGLEntity> listCSGLVATYBJB = listCSGLForBusFun.Where(p => p.SCBM == TempVATYBJB.PZZL_DM).ToList();
                        if (listCSGLVATYBJB != null && listCSGLVATYBJB.Count > 0)
                        {
                            listCSGL.Add(listCSGLVATYBJB.First());
                        }
                    }

                    #endregion

                    //功能面板对应的功能类别
                    List<US_GNGLEntity> listGN = App.loginResultEntity.functionList.Where(p => p.ZJ_QYXX == entity.ZJ).ToList();
                    // This company's functions are those whose ZJ_QYXX equals entity.ZJ. If there
                    // are none, the method returns null and the status map it built is discarded.
                    if (listGN != null && listGN.Count > 0)
                    {
                        foreach (US_GNGLEntity curFun in listGN)
                        {
                            // Selects the collected mapping entries whose SCSJ equals this
                            // function's key. FunctionInit sets SCSJ to each function's own ZJ,
                            // which pairs the function with the form codes found above.
                            List<UC_CSGLEntity> listCSGL6 = listCSGL.Where(p => p.SCSJ == curFun.ZJ).ToList();
                            if (listCSGL6 != null && listCSGL6.Count > 0)
                            {
                                foreach (UC_CSGLEntity curItm in listCSGL6)
                                {
                                    if (result.ContainsKey(curItm.SCBM))
                                    {
                                        // Only the first collected entry whose form code is in
                                        // result sets the label, and break then ends the inner
                                        // loop. The customs, group financial-report and VAT
                                        // prepayment names get their plain name. All others get
                                        // name(status); for example, SCMC "S" with SBZT_MC "T"
                                        // yields "S(T)".
                                        string scmc = curItm.SCMC;
                                        //特殊处理
                                        if (scmc == "海关完税" || scmc == "千户集团财务报表(会计报表附注)报送")
                                        {
                                            curFun.JDMC = scmc;
                                            break;
                                        }
                                        if (scmc == "增值税预缴纳税申报表")
                                        {
                                            curFun.JDMC = scmc;
                                            break;
                                        }
                                        curFun.JDMC = scmc + "(" + result[curItm.SCBM].SBZT_MC + ")";
                                        break;
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        return null;
                    }
                    return result;
                }
            }
            catch (Exception err)
            {

                throw err;
            }


        }

        /// <summary>
        /// 配置功能面板可见性
        /// </summary>
        public static void FunctionInit()
        {
            try
            {
                // Builds listCSGLForBusFun only once. While it already holds entries the method
                // does nothing. If a run leaves it empty, the next call tries again.
                if (listCSGLForBusFun == null || listCSGLForBusFun.Count == 0)
                {
                    //总局角标类型 3 其他角标 4 角标对应的信息                 
                    List<US_GNGLEntity> listJiaobiao = ServerConfigManager.ScreenUS_GNGL(new US_GNGLEntity());
                    // Fetches all US_GNGL rows with an empty filter and keeps those with JDLX "4".
                    // When any remain, they replace App.loginResultEntity.functionList in server
                    // order, while the local list is re-sorted by JDPX, so listCSGLForBusFun ends
                    // up in JDPX order. If ScreenUS_GNGL returns null, the foreach below throws
                    // NullReferenceException, which is rethrown.
                    if (listJiaobiao != null && listJiaobiao.Count > 0)
                    {
                        listJiaobiao = listJiaobiao.Where(p => p.JDLX == "4").ToList();
                        if (listJiaobiao != null && listJiaobiao.Count > 0)
                        {
                            App.loginResultEntity.functionList = listJiaobiao.ToArray();
                            listJiaobiao = listJiaobiao.OrderBy(p => p.JDPX).ToList();
                        }
                    }
                    List<UC_CSGLEntity> listCSGL5 = new List<UC_CSGLEntity>();
                    foreach (US_GNGLEntity item in listJiaobiao)
                    {
                        // Each function row becomes one mapping entry. SCBM takes REMARK, which
                        // GetCompanyStatus compares with PZZL_DM form codes, and SCMC takes the
                        // label JDMC. SCSJ and ZJ_CSGL both take the function key ZJ.
                        UC_CSGLEntity entity = new UC_CSGLEntity();
                        entity.QYBZ = item.QYBZ.ToString();
                        entity.SCBM = item.REMARK;
                        entity.SCMC = item.JDMC;
                        entity.SCSJ = item.ZJ;
                        // SCBYSJ is set only for labels that contain 财务报表.
                        if (entity.SCMC.IndexOf("财务报表") != -1)
                        {
                            entity.SCBYSJ = "财务申报报表";
                        }
                        entity.ZJ_CSGL = item.ZJ;
                        // Every entry gets the same fixed ZJ_CSLJGL value.
                        entity.ZJ_CSLJGL = "28392839274240395039532839248400";
                        listCSGL5.Add(entity);
                    }
                    listCSGLForBusFun = listCSGL5;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// 请求电子税务局的数据指标
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static Dictionary<string, EnterpriseReportStatusEntity> GetCompanyStatusFJS(US_QYXXEntity entity)
        {
            // Sends the same request to the same service as GetCompanyStatus, but reads the Mxxx
            // children of returnData itself instead of using getEnterPriseStatusDetail. It adds no
            // derived entries and changes no function labels.
            try
            {
                Dictionary<string, EnterpriseReportStatusEntity> result = new Dictionary<string, EnterpriseReportStatusEntity>();
                EnterpriseReportStatusEntity entiry = new EnterpriseReportStatusEntity();

                string inputstringformat =
                            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                            + "<taxML comment=\"单户纳税人申报状态查询请求报文\">"
                            + "   <business>"
                            + "       <nsrsbh>" + entity.QYSH + "</nsrsbh>"
                            + "       <djxh>" + entity.QYBZZD_1 + "</djxh>"
                            + "       <kjzdzz_dm>" + entity.SYKJZDDM + "</kjzdzz_dm>"
                            + "       <hy_dm>" + entity.HYLXBM + "</hy_dm>"
                            + "   </business>"
                            + "</taxML>";
                string outputstring =doServiceForNew("WSSB.NSRXX.NSRSBZT_", inputstringformat);

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(outputstring);
                string returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                string returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;

                if (!returnCode.Equals("100"))
                {
                    // On failure it shows returnMessage in a message box instead of filling a ref
                    // message, then returns null.
                    ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, returnMessage);
                    return null;
                }
                else
                {
                    //xml节点返回数据

                    XmlNode returnData = doc.SelectSingleNode("taxML/business/returnData");

                    List<UC_CSGLEntity> listCSGL = new List<UC_CSGLEntity>();

                    foreach (XmlNode xmlNodeActList in returnData.ChildNodes)
                    {

                        // Children other than Mxxx are ignored. Each Mxxx becomes one entity built
                        // from its child elements, and unknown elements are skipped.
                        if (xmlNodeActList.Name.Equals("Mxxx"))
                        {

                            EnterpriseReportStatusEntity netity = new EnterpriseReportStatusEntity();
                            foreach (XmlNode xmlNodeAct in xmlNodeActList.ChildNodes)
                            {

                                switch (xmlNodeAct.Name)
                                {
                                    case "zsxm_dm":
                                        netity.ZSXM_DM = xmlNodeAct.InnerText;
                                        break;
                                    case "zsxm_mc":
                                        netity.ZSXM_MC = xmlNodeAct.InnerText;
                                        break;
                                    case "pzzl_dm":
                                        netity.PZZL_DM = xmlNodeAct.InnerText;
                                        break;
                                    case "pzzl_mc":
                                        netity.PZZL_MC = xmlNodeAct.InnerText;
                                        break;
                                    case "nsqx_dm":
                                        netity.NSQX_DM = xmlNodeAct.InnerText;
                                        break;
                                    case "nsqx_mc":
                                        netity.NSQX_MC = xmlNodeAct.InnerText;
                                        break;
                                    case "sbzt_dm":
                                        netity.SBZT_DM = xmlNodeAct.InnerText;

                                        // Status 02 is folded into 01 before the enable check, so
                                        // a reply of "02" ends with SBZT_DM "01" and IsEnable
                                        // true. Only "00" disables the entry. IsEnable is set only
                                        // when an sbzt_dm element is present.
                                        if (netity.SBZT_DM == "02")
                                            netity.SBZT_DM = "01";

                                        if (netity.SBZT_DM == "00")
                                        {
                                            netity.IsEnable = false;
                                        }
                                        else
                                        {
                                            netity.IsEnable = true;
                                        }
                                        break;
                                    case "sbzt_mc":
                                        netity.SBZT_MC = xmlNodeAct.InnerText;
                                        break;
                                    case "sbrq":
                                        netity.SBRQ = xmlNodeAct.InnerText;
                                        break;
                                    case "sbjzrq":
                                        netity.SBJZRQ = xmlNodeAct.InnerText;
                                        break;
                                    case "sssqq":
                                        netity.SBSSQQ = xmlNodeAct.InnerText;
                                        break;
                                    case "sssqz":
                                        netity.SBSSQZ = xmlNodeAct.InnerText;
                                        break;
                                    case "dstzurl":
                                        // The dstzurl link is required for the entry to be kept
                                        // below.
                                        netity.url = xmlNodeAct.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }

                            // Entries without a form code or without a dstzurl link are dropped.
                            // ZSXM_MC must be non-null: an Mxxx without zsxm_mc leaves it null,
                            // and ContainsKey then throws ArgumentNullException.
                            if (netity != null && !string.IsNullOrWhiteSpace(netity.PZZL_DM) && !string.IsNullOrWhiteSpace(netity.url))
                            {
                                // Entries are keyed by tax item name rather than form type. The
                                // first entry per ZSXM_MC wins, and later ones are ignored.
                                if (!result.ContainsKey(netity.ZSXM_MC))
                                    result.Add(netity.ZSXM_MC, netity);
                            }
                        }

                    }

                    // Empty when the reply holds no Mxxx entry that passes the filters.
                    return result;
                }
            }
            catch (Exception err)
            {

                throw err;
            }
        }
    }
}
