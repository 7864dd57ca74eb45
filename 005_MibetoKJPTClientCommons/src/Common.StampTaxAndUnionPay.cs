/*
 * Gets access tokens, builds query-string login links for three service identifiers, opens payment
 * chargeback pages, and drives a stamp-tax web service with a session id obtained from an XML
 * service call. GetLoginUrlZZKT reads static login state (loginway, UserPassWord, m_RoleType,
 * m_Mobile, m_DJXH, ZZKT_address) and App.SelectedQYXX, so these must be filled before it is
 * called. Its access-token argument normally comes from GetAccess_tokenRespond. The stamp-tax
 * methods share the static sessionId: StampTaxDataBase fills it through StampTaxSubordinatePeriod
 * when it is empty. When the service answers with a "cookie为空" message, StampTaxDataBase clears
 * sessionId, opens a new session and retries once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Data;
using System.Security.Cryptography;
using System.Diagnostics;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Xml;
using System.ServiceModel;
using System.Web;
using System.Web.Script.Serialization;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 共通的操作方法的类
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 获取access_token
        /// </summary>
        public static WebAccess_tokenRespondEntity GetAccess_tokenRespond(US_CSGLEntity scsgl)
        {
            // The catch only rethrows, so callers see the same exception they would see without
            // the try block.
            try
            {


                // The callback is set on the process-wide ServicePointManager, so it applies to
                // every later HTTPS request in the application, not only the token request. It
                // accepts a certificate only when no SSL policy error is reported.
                System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate (object a, System.Security.Cryptography.X509Certificates.X509Certificate b, System.Security.Cryptography.X509Certificates.X509Chain c, System.Net.Security.SslPolicyErrors d)
                {
                    return d == System.Net.Security.SslPolicyErrors.None;
                };
                // The config row is mapped field by field: SCBYSJ is the app id, SCSJ the secret
                // key and BY1 the address. These three values are all that reach GetAccess_token.
                WebAccess_tokenRequestEntity mysbr = new WebAccess_tokenRequestEntity();
                mysbr.app_id = scsgl.SCBYSJ;
                mysbr.secret_key = scsgl.SCSJ;
                mysbr.address = scsgl.BY1;
                // The data field of the returned entity is what GetLoginUrlZZKT later sends as
                // access_token.
                return GetAccess_token(mysbr.address, mysbr.app_id, mysbr.secret_key);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 点击申报地址
        /// </summary>
        /// <param name="Access_tokenRespond">access_token</param>
        /// <param name="SID">服务标识</param>
        /// <param name="QYSH">企业税号</param>
        public static string GetLoginUrlZZKT(WebAccess_tokenRespondEntity Access_tokenRespond, string SID, string QYSH)
        {
            try
            {
                // Basewebaccess stays empty for an SID that matches no case, and in the zzkt case
                // when no config row is found. The result is then only the parameter string.
                var Basewebaccess = string.Empty;
                WebwtWapLoginEntity wtWapLogin = new WebwtWapLoginEntity();
                // The SID decides both the base address and which fields of wtWapLogin are filled;
                // the later sorting and serialization work on whatever was set here.
                switch (SID)
                {
                    case ("wtWapLogin"):
                        // The wtWapLogin case sets no app_id, access_token, timestamp or version,
                        // and it is the only SID that gets no sign below.
                        Basewebaccess = ZZKT_address.BY2;
                        // Mailbox login sends an encrypted password and name with loingType "00"
                        // and leaves the case at its own break. The nsrsbh, roleType, mobile and
                        // djxh fields below are therefore only filled for the other login way.
                        if(Common.loginway == LoginWay.邮箱)
                        {
                            // Each sensitive value goes through WebEncrypt with the fixed key and
                            // IV strings and then through StrToBase64. This two-step pair recurs
                            // for every protected field in the wtWapLogin and quickZzkt cases.
                            wtWapLogin.pwd = WebEncrypt(UserPassWord, "PLACEHOLDER_KEY1", "PLACEHOLDER_IV01");
                            wtWapLogin.pwd = StrToBase64(wtWapLogin.pwd);
                            wtWapLogin.loingType = "00";
                            // The company tax number comes from App.SelectedQYXX when one is
                            // selected and falls back to the QYSH argument. When neither is
                            // available, name stays unset.
                            if (App.SelectedQYXX != null)
                            {
                                wtWapLogin.name = WebEncrypt(App.SelectedQYXX.QYSH, "PLACEHOLDER_KEY1", "PLACEHOLDER_IV01");
                                wtWapLogin.name = StrToBase64(wtWapLogin.name);
                            }
                            else if (!string.IsNullOrEmpty(QYSH))
                            {
                                wtWapLogin.name = WebEncrypt(QYSH, "PLACEHOLDER_KEY1", "PLACEHOLDER_IV01");
                                wtWapLogin.name = StrToBase64(wtWapLogin.name);
                            }
                            break;
                        }
                        // Non-mailbox login: loingType "01" plus the taxpayer number, role, mobile
                        // and registration number.
                        wtWapLogin.loingType = "01";
                        if (App.SelectedQYXX != null)
                        {
                            wtWapLogin.nsrsbh = App.SelectedQYXX.QYSH;
                        }
                        else if (!string.IsNullOrEmpty(QYSH))
                        {
                            wtWapLogin.nsrsbh = QYSH;
                        }
                        // nsrsbh is encrypted after the source is chosen, so WebEncrypt gets
                        // whatever value the two branches left, including an unset one.
                        wtWapLogin.nsrsbh = WebEncrypt(wtWapLogin.nsrsbh, "PLACEHOLDER_KEY1", "PLACEHOLDER_IV01");
                        wtWapLogin.nsrsbh = StrToBase64(wtWapLogin.nsrsbh);
                        wtWapLogin.roleType = m_RoleType;
                        wtWapLogin.mobile = WebEncrypt(m_Mobile, "PLACEHOLDER_KEY1", "PLACEHOLDER_IV01");
                        wtWapLogin.mobile = StrToBase64(wtWapLogin.mobile);
                        wtWapLogin.djxh = WebEncrypt(m_DJXH, "PLACEHOLDER_KEY1", "PLACEHOLDER_IV01");
                        wtWapLogin.djxh = StrToBase64(wtWapLogin.djxh);
                        break;
                    case ("quickZzkt"):

                    {
                        // quickZzkt takes its base from ZZKT_address.BZ. It fills the API envelope
                        // (app_id, access_token, format, method, sign_method, timestamp, version),
                        // and these fields are signed after the switch.
                        Basewebaccess = ZZKT_address.BZ;
                        wtWapLogin.app_id = ZZKT_address.SCBYSJ;
                        // quickZzkt and zzkt read Access_tokenRespond.data, so a null token
                        // response throws here. The wtWapLogin case never touches the argument.
                        wtWapLogin.access_token = Access_tokenRespond.data;
                        wtWapLogin.format = "JSON";
                        wtWapLogin.method = SID;
                        wtWapLogin.sign_method = "MD5";
                        // The timestamp comes from GetServerDataTime rather than the local clock.
                        wtWapLogin.timestamp = GetTimesTamp(GetServerDataTime());
                        // For mailbox login, quickZzkt sends username, password and nsrsbh, each
                        // encrypted and Base64-encoded, and no role, mobile or djxh. The else
                        // branch matches the non-mailbox fields of wtWapLogin.
                        if(loginway == LoginWay.邮箱)
                        {
                            wtWapLogin.loingType = "00";
                            if (App.SelectedQYXX != null)
                            {
                                wtWapLogin.username = App.SelectedQYXX.QYSH;
                            }
                            else if (!string.IsNullOrEmpty(QYSH))
                            {
                                wtWapLogin.username = QYSH;
                            }
                            wtWapLogin.username = WebEncrypt(wtWapLogin.username, "PLACEHOLDER_KEY1", "PLACEHOLDER_IV01");
                            wtWapLogin.username = StrToBase64(wtWapLogin.username);
                            wtWapLogin.password = WebEncrypt(UserPassWord, "PLACEHOLDER_KEY1", "PLACEHOLDER_IV01");
                            wtWapLogin.password = StrToBase64(wtWapLogin.password);
                            if (App.SelectedQYXX != null)
                            {
                                wtWapLogin.nsrsbh = App.SelectedQYXX.QYSH;
                            }
                            else if (!string.IsNullOrEmpty(QYSH))
                            {
                                wtWapLogin.nsrsbh = QYSH;
                            }
                            wtWapLogin.nsrsbh = WebEncrypt(wtWapLogin.nsrsbh, "PLACEHOLDER_KEY1", "PLACEHOLDER_IV01");
                            wtWapLogin.nsrsbh = StrToBase64(wtWapLogin.nsrsbh);
                        }
                        else
                        {
                            wtWapLogin.loingType = "01";
                            if (App.SelectedQYXX != null)
                            {
                                wtWapLogin.nsrsbh = App.SelectedQYXX.QYSH;
                            }
                            else if(!string.IsNullOrEmpty(QYSH))
                            {
                                wtWapLogin.nsrsbh = QYSH;
                            }
                            wtWapLogin.nsrsbh = WebEncrypt(wtWapLogin.nsrsbh, "PLACEHOLDER_KEY1", "PLACEHOLDER_IV01");
                            wtWapLogin.nsrsbh = StrToBase64(wtWapLogin.nsrsbh);
                            wtWapLogin.roleType = m_RoleType;
                            wtWapLogin.mobile = WebEncrypt(m_Mobile, "PLACEHOLDER_KEY1", "PLACEHOLDER_IV01");
                            wtWapLogin.mobile = StrToBase64(wtWapLogin.mobile);
                            wtWapLogin.djxh = WebEncrypt(m_DJXH, "PLACEHOLDER_KEY1", "PLACEHOLDER_IV01");
                            wtWapLogin.djxh = StrToBase64(wtWapLogin.djxh);
                        }
                        
                        wtWapLogin.version = "1.0";
                    }

                    break;

                    case ("zzkt"):
                    {

                        // The zzkt base address is the BZ of the first enabled config row (QYBZ =
                        // 1) under the fixed key. With no row, the URL has no base.
                        List<US_CSGLEntity> melist1 = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
                        {
                            ZJ_CSLJGL = "CSLX0000000000000000000SBBD0zzkt",
                            QYBZ = 1
                        });
                        if (melist1 != null && melist1.Count > 0)
                        {
                            Basewebaccess = melist1[0].BZ;
                        }
                        // zzkt alone sets step to "7".
                        wtWapLogin.step = "7";
                        wtWapLogin.app_id =ZZKT_address.SCBYSJ;
                        wtWapLogin.access_token = Access_tokenRespond.data;
                        wtWapLogin.format = "JSON";
                        wtWapLogin.method = SID;
                        wtWapLogin.sign_method = "MD5";
                        wtWapLogin.timestamp = GetTimesTamp(GetServerDataTime());
                        // In zzkt, username and nsrsbh are sent as plain tax numbers. Only the
                        // password is encrypted, with the second fixed string used as both key and
                        // IV, and it is not Base64-encoded.
                        if (App.SelectedQYXX != null)
                        {
                            wtWapLogin.username = App.SelectedQYXX.QYSH;
                        }
                        else if (!string.IsNullOrEmpty(QYSH))
                        {
                            wtWapLogin.username = QYSH;
                        }
                        wtWapLogin.password = WebEncrypt(UserPassWord, "PLACEHOLDER_KEY2", "PLACEHOLDER_KEY2");
                        if (App.SelectedQYXX != null)
                        {
                            wtWapLogin.nsrsbh = App.SelectedQYXX.QYSH;
                        }
                        else if (!string.IsNullOrEmpty(QYSH))
                        {
                            wtWapLogin.nsrsbh = QYSH;
                        }

                        wtWapLogin.version = "1.0";
                    }
                        break;
                }



                // First pass: the fields are sorted and serialized into the parameter string. sign
                // has not been assigned yet, so it is left out of the text that gets signed.
                var ee = DictionarySort<WebwtWapLoginEntity>(wtWapLogin);
                var strJson = GetLoginUrlParam(ee);
                // Every SID except wtWapLogin, including an unknown one, gets an MD5 sign of the
                // parameter string computed with ZZKT_address.SCSJ.
                if (SID != "wtWapLogin")
                {
                    wtWapLogin.sign = GetLoginUrlParamMD5(strJson, ZZKT_address.SCSJ);
                }
                // The entity is sorted and serialized again so that the final string also carries
                // the sign set just above.
                ee = DictionarySort(wtWapLogin);
                strJson = GetLoginUrlParam(ee);
                // The base address and parameter string are joined with nothing between them, so
                // any "?" or "&" must come from the configured base or from GetLoginUrlParam.
                var aaa = Basewebaccess + strJson;
                return aaa;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 点击联合入库地址
        /// </summary>
        /// <param name="UC_YKPXX"></param>
        public static void UnionPaychargeback(UC_YKPXXEntity UC_YKPXX)
        {
            if (UC_YKPXX != null)
            {
                // The fixed key selects one config row. Its SCSJ is used as a format template and
                // its BZ as a suffix.
                var UnionPaychargebackSet = GetUnionPaychargebackAddres("5CA2BC51FDA456D285E5B39112245312");
                if (UnionPaychargebackSet != null)
                {
                    // Template slot {0} receives App.SelectedQYXX.QYBZZD_1 and {1} receives
                    // YZPZXH, so a company must be selected before this overload runs.
                    object[] args = new object[] { App.SelectedQYXX.QYBZZD_1, UC_YKPXX.YZPZXH };
                    string loginStr = string.Format(UnionPaychargebackSet.SCSJ, args);
                    // yzpzmxxh must be non-null, or Split throws a NullReferenceException.
                    string[] ssss = UC_YKPXX.yzpzmxxh.Split(',');
                    {
                        string liknjijj = "";
                        if (ssss != null)
                        {
                            // The URL is the formatted template, then BZ, then the whole
                            // comma-separated yzpzmxxh string unchanged. For example, template
                            // "a{0}b{1}", QYBZZD_1 "X", YZPZXH "Y", BZ "&m=" and yzpzmxxh "1,2"
                            // give "aXbY&m=1,2".
                            liknjijj = liknjijj + loginStr + UnionPaychargebackSet.BZ + UC_YKPXX.yzpzmxxh;

                        }
                        if (!string.IsNullOrEmpty(liknjijj))
                        {
                            // This overload opens the link through OpenUrlbyexplorerPath, while
                            // the PaymentEntity overload uses Process.Start.
                            OpenUrlbyexplorerPath(liknjijj);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 点击联合入库地址
        /// </summary>
        /// <param name="Payment"></param>
        public static void UnionPaychargeback(PaymentEntity Payment)
        {
            if (Payment != null)
            {
                var UnionPaychargebackSet = GetUnionPaychargebackAddres("5CA2BC51FDA456D285E5B39112245312");
                if (UnionPaychargebackSet != null)
                {
                    // Here {0} is the payment's djxh and {1} its yzpzxh. The string array is
                    // passed as object[] through array covariance, so string.Format receives two
                    // separate arguments.
                    object[] args = new string[2] { Payment.djxh, Payment.yzpzxh };
                    string loginStr = string.Format(UnionPaychargebackSet.SCSJ, args);
                    // Payment.yzpzmxxh must be non-null, or Split throws.
                    string[] ssss = Payment.yzpzmxxh.Split(',');
                    {

                        string liknjijj = "";
                        if (ssss != null)
                        {
                            liknjijj = liknjijj + loginStr + UnionPaychargebackSet.BZ + Payment.yzpzmxxh;

                        }
                        if (!string.IsNullOrEmpty(liknjijj))
                        {
                            // On .NET Framework, Process.Start with a single string uses the
                            // shell, so the URL opens in whatever program handles it.
                            Process.Start(liknjijj);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取联合入库地址
        /// </summary>
        /// <returns></returns>
        public static US_CSGLEntity GetUnionPaychargebackAddres( string CSLXZJ)
        {
            // Only enabled rows (QYBZ = 1) with the given key match.
            var melist1 = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
            {
                ZJ_CSLJGL = CSLXZJ,
                QYBZ = 1
            });
            if (melist1 != null && melist1.Count > 0)
            {
                // Only the first match is used. A null or empty result gives null, and both
                // UnionPaychargeback overloads then do nothing.
                return melist1[0];
            }
            return null;


        }

        /// <summary>
        /// 印花税服务登录，初始化会话
        /// </summary>
        /// <param name="ds_djxh">地税登记序号</param>
        /// <param name="gs_djxh">国税登记序号</param>
        /// <param name="Url">初始控件加载Url</param>
        public static EnterpriseReportStatusEntity StampTaxSubordinatePeriod(string ds_djxh, string gs_djxh,string Url= null)
        {
            try
            {
                // When no URL is passed, the YhsSSSQ1 service address is used.
                Url = Url ?? StampTaxServiceUrl("YhsSSSQ1");
                //1.获取Sessionid
                if (string.IsNullOrEmpty(sessionId) || sessionId == "")
                {
                    // The session id is fetched only when the static cache is empty. GetSessionID
                    // returns null after showing an error, so the cache stays empty and the next
                    // call tries again.
                    sessionId = GetSessionID(gs_djxh);
                }
                //2.获取比对信息
                EnterpriseReportStatusEntity value = new EnterpriseReportStatusEntity();
                // Without a session no request is sent, and an empty entity is returned.
                if (!string.IsNullOrWhiteSpace(sessionId))
                {
                    // The session id is sent both in a Cookie header value (as sessionId and
                    // DZSWJ_TGC) and as UserId.
                    string startPrice = "{\"Cookie\" : \"sessionId=" + sessionId + "; DZSWJ_TGC=" + sessionId + "\",\"UserId\" : \"" + sessionId + "\"}";
                    // The response is not read; the call's only lasting effect here is on the
                    // server side.
                    CSharpDevelopmentTool.PostBase.PostUrlT<CSharpDevelopmentTool.ResultEntity>(startPrice, Url, null, "application/json", true);
                }

                // The returned entity is always freshly constructed with no fields set by this
                // method.
                return value;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取印花税申报数据
        /// </summary>
        /// <param name="ds_djxh">地税登记序号</param>
        /// <param name="gs_djxh">国税登记序号</param>
        /// <param name="Url">初始控件加载Url</param>
        public static object StampTaxDataBase(string ds_djxh, string gs_djxh, string nsrqxdm, string Url= null,bool IsLoadAgain=true)
        {
            try
            {
                // When no URL is passed, the YhsSave2 service address is used. An empty address
                // makes the method return null before any request is sent.
                Url = Url ?? StampTaxServiceUrl("YhsSave2");
                Dictionary<string, List<object[]>> dic = new Dictionary<string, List<object[]>>();
                if (string.IsNullOrWhiteSpace(Url))
                {
                    return null;
                }
                //1.获取Sessionid
                if (string.IsNullOrEmpty(sessionId) || sessionId == "")
                {
                    // When there is no cached session, the initializing call runs first against
                    // YhsSSSQ1, which also fills sessionId.
                    StampTaxSubordinatePeriod(ds_djxh, gs_djxh, StampTaxServiceUrl("YhsSSSQ1"));
                }
                // If sessionId is still null, string concatenation turns it into an empty UserId.
                // The period bounds sssqZ and sssqQ are always sent empty, and only nsrqxdm
                // varies.
                string startPrice = "{ \"UserId\": \"" + sessionId + "\",\"Parameter\": { \"initData\": {\"sssqZ\": \"\", \"sssqQ\": \"\", \"nsrqxdm\": \""+nsrqxdm+"\"  }}}";
                CSharpDevelopmentTool.ResultEntity httpResult = CSharpDevelopmentTool.PostBase.PostUrlT<CSharpDevelopmentTool.ResultEntity>(startPrice, Url, null, "application/json", true);
                // Code "0" marks success. A null httpResult skips this branch and throws when msg
                // is read below; the outer catch turns that into null.
                if (httpResult != null && httpResult.code == "0")
                {
                    // The header object sits at yyssbbdxxVO/yhssb/sbbhead.
                    object values = CSharpDevelopmentTool.PostBase.GetValue(httpResult.rows, "yyssbbdxxVO/yhssb/sbbhead");
                    List<object[]> qyxxlist = new List<object[]>();
                    // If the header is not a dictionary, entity is null and the foreach throws.
                    // The catch then makes the whole method return null.
                    var entity = values as Dictionary<string, object>;
                    // Each known header key goes to a fixed slot of a 22-slot row, for example
                    // sbrq1 to 0, nsrsbh to 12 and djxh to 15. Unknown keys are ignored, and keys
                    // missing from the response leave their slot null.
                    object[] objqyxx = new object[22];
                    foreach (var item in entity)
                    {
                        switch (item.Key)
                        {
                            case ("sbrq1"):
                                // A null value makes ToString throw, which also ends in the catch
                                // returning null.
                                objqyxx[0] = item.Value.ToString();
                                break;
                            case ("xzqhszDm"):
                                objqyxx[1] = item.Value.ToString();
                                break;
                            case ("sfzjlxDm"):
                                objqyxx[2] = item.Value.ToString();
                                break;
                            case ("lxdh"):
                                objqyxx[3] = item.Value.ToString();
                                break;
                            case ("sblxMc"):
                                objqyxx[4] = item.Value.ToString();
                                break;
                            case ("nsrmc"):
                                objqyxx[5] = item.Value.ToString();
                                break;
                            case ("hyDm"):
                                objqyxx[6] = item.Value.ToString();
                                break;
                            case ("nsrlxMc"):
                                objqyxx[7] = item.Value.ToString();
                                break;
                            case ("sblx"):
                                objqyxx[8] = item.Value.ToString();
                                break;
                            case ("djzclxMc"):
                                objqyxx[9] = item.Value.ToString();
                                break;
                            case ("skssqq"):
                                objqyxx[10] = item.Value.ToString();
                                break;
                            case ("zgswskfjDm"):
                                objqyxx[11] = item.Value.ToString();
                                break;
                            case ("nsrsbh"):
                                objqyxx[12] = item.Value.ToString();
                                break;
                            case ("skssqz"):
                                objqyxx[13] = item.Value.ToString();
                                break;
                            case ("hyMc"):
                                objqyxx[14] = item.Value.ToString();
                                break;
                            case ("djxh"):
                                objqyxx[15] = item.Value.ToString();
                                break;
                            case ("djzclxDm"):
                                objqyxx[16] = item.Value.ToString();
                                break;
                            case ("sfzjhm"):
                                objqyxx[17] = item.Value.ToString();
                                break;
                            case ("nsrlx"):
                                objqyxx[18] = item.Value.ToString();
                                break;
                            case ("jdxzDm"):
                                objqyxx[19] = item.Value.ToString();
                                break;
                            case ("dwlsgxDm"):
                                objqyxx[20] = item.Value.ToString();
                                break;
                            case ("sfzjlxmc"):
                                objqyxx[21] = item.Value.ToString();
                                break;
                        }
                    }
                    qyxxlist.Add(objqyxx);
                    // "qyxx" always holds exactly one row, the header.
                    dic.Add("qyxx", qyxxlist);

                    // The detail rows are read from yyssbbdxxVO/yhssb/yhssbGrid/yhssbGridlb and
                    // are expected to be an array of dictionaries.
                    var values1 = CSharpDevelopmentTool.PostBase.GetValue(httpResult.rows, "yyssbbdxxVO/yhssb/yhssbGrid/yhssbGridlb");
                    if (values1 != null)
                    {
                        List<object[]> mxlist = new List<object[]>();
                        object[] objjjj = values1 as object[];
                        foreach (var item in objjjj)
                        {
                            // Each detail row is a 21-slot array, and twenty known keys fill slots
                            // 0 to 19 in the order of the cases below.
                            object[] objsksd = new object[21];
                            var entity1 = item as Dictionary<string, object>;
                            foreach (var item1 in entity1)
                            {
                                switch (item1.Key.ToString())
                                {
                                    case ("ssjmxzDm"):
                                        objsksd[0] = item1.Value.ToString();
                                        break;
                                    case ("bqybtse"):
                                        objsksd[1] = item1.Value.ToString();
                                        break;
                                    case ("jmse"):
                                        objsksd[2] = item1.Value.ToString();
                                        break;
                                    case ("zspmDm"):
                                        objsksd[3] = item1.Value.ToString();
                                        break;
                                    case ("sysl"):
                                        objsksd[4] = item1.Value.ToString();
                                        break;
                                    case ("jmsl"):
                                        objsksd[5] = item1.Value.ToString();
                                        break;
                                    case ("bqyjse1"):
                                        objsksd[6] = item1.Value.ToString();
                                        break;
                                    case ("jmfd"):
                                        objsksd[7] = item1.Value.ToString();
                                        break;
                                    case ("jmzlxDm"):
                                        objsksd[8] = item1.Value.ToString();
                                        break;
                                    case ("jmed"):
                                        objsksd[9] = item1.Value.ToString();
                                        break;
                                    case ("hdzsHdbl"):
                                        objsksd[10] = item1.Value.ToString();
                                        break;
                                    case ("zspmMc"):
                                        objsksd[11] = item1.Value.ToString();
                                        break;
                                    case ("jsje"):
                                        objsksd[12] = item1.Value.ToString();
                                        break;
                                    case ("rdpzuuid"):
                                        objsksd[13] = item1.Value.ToString();
                                        break;
                                    case ("ssjmxzPjMc"):
                                        objsksd[14] = item1.Value.ToString();
                                        break;
                                    case ("yhpzuuid"):
                                        objsksd[15] = item1.Value.ToString();
                                        break;
                                    case ("hdlx"):
                                        objsksd[16] = item1.Value.ToString();
                                        break;
                                    case ("sdBz"):
                                        objsksd[17] = item1.Value.ToString();
                                        break;
                                    case ("hdzsHdde"):
                                        objsksd[18] = item1.Value.ToString();
                                        break;
                                    case ("bqynse"):
                                        objsksd[19] = item1.Value.ToString();
                                        break;
                                    default:
                                        break;
                                }
                            }
                            if (objsksd != null && objsksd.Count() > 0)
                            {
                                mxlist.Add(objsksd);
                            }
                        }
                        // "mxsj" is added only when the detail path returned something, so callers
                        // must check that the key exists.
                        dic.Add("mxsj", mxlist);
                    }
                    
                    // A successful call returns a Dictionary<string, List<object[]>>, while the
                    // other paths return a string message or null. Callers therefore have to test
                    // the runtime type.
                    return dic;
                }
                else if (IsLoadAgain && httpResult.msg != null && httpResult.msg.Contains("cookie为空"))
                {
                    // The cached session is cleared so the next step fetches a new one.
                    sessionId = string.Empty;
                    StampTaxSubordinatePeriod(ds_djxh, gs_djxh, StampTaxServiceUrl("YhsSSSQ1"));
                    // The retry passes IsLoadAgain = false, which allows at most one retry. If the
                    // second attempt also fails, its msg is returned.
                    return StampTaxDataBase(ds_djxh, gs_djxh, nsrqxdm, Url, false);
                }
                else {
                    // On any other failure, the service's message text is returned in place of
                    // data.
                    return httpResult.msg;
                }
            }
            catch
            {
                // Every exception in this method, including null-path lookups, ends up as a null
                // result.
                return null;
            }
        }
        /// <summary>
        /// 使用会话Cookie打开电子税务局页面
        /// </summary>
        public static void RentLogin(string ds_djxh, string gs_djxh, string domain = "portal.example", string url = "http://portal.example/etax/sso/sbzs.do")
        {
            //1.获取Sessionid
            string sessionIdd = GetSessionID(gs_djxh);
            // RentLogin always asks GetSessionID for a fresh id and never reads or updates the
            // cached sessionId. The cookie pair string, the domain and the URL are passed to
            // CookieHelp.StartIEandSetCookie.
            if (!string.IsNullOrWhiteSpace(sessionIdd))
            {
                //参数: - cookie设置  cookieUrl网页地址
                CookieHelp.StartIEandSetCookie("sessionId=" + sessionIdd + ";DZSWJ_TGC=" + sessionIdd, domain, url);
            }


        }

        /// <summary>
        /// 获取单点登录的SessionID
        /// </summary>
        /// <param name="djxh">登记序号</param>
        /// <returns></returns>
        public static string GetSessionID(string djxh)
        {
            // The request document carries the service id DS.NSRXX.DDDLJR and the registration
            // number inserted directly into the djxh element.
            string xmlstr = "<taxML xsi:type=\"HXZGDJ00004Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" " +
                           "xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/TaxMLBw_HXZG_DJ_00004_Request_V1.0.xsd\" "+
                           "xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">"+
						   "<business comment = \"单点登录接入\" sid=\"DS.NSRXX.DDDLJR\">"+
						   "<djxh>"+djxh+"</djxh>"+
                           "</business>"+
                           "</taxML>";

            // The same service id is passed to doServiceForNew along with the built document and
            // the "Y" flag.
            string str = doServiceForNew("DS.NSRXX.DDDLJR",
                xmlstr, "Y");

            XmlDocument result = new XmlDocument();
            // With XmlResolver set to null, XmlDocument does not fetch external DTDs or entities
            // while loading.
            result.XmlResolver = null;
            result.LoadXml(str);
            // There is no try block here, so a response without these nodes throws a
            // NullReferenceException to the caller.
            string returnMessage = result.SelectSingleNode("taxML/business/returnMessage").InnerText;
            string returnCode = result.SelectSingleNode("taxML/business/returnCode").InnerText.ToString();
            // Return code "100" means success. returnData holds another XML document as text,
            // which is loaded into the same XmlDocument in place of the response.
            if (returnCode.Equals("100"))
            {
                result.LoadXml(result.SelectSingleNode("taxML/business/returnData").InnerText);
                // The session id is the text of the inner document's root sessionid element.
                return result.SelectSingleNode("sessionid").InnerText;
            }
            else
            {
                // Any other code shows the service's message to the user and returns null. The
                // stamp-tax callers treat a null or empty id as "no session".
                ShowErrorMesssgeBoxMibeto(returnMessage);
                return null;
            }
        }
    }

}
