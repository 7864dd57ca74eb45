/*
 * Answers questions about the CA device and its certificate, and sends signature checks to the tax
 * gateway. CheckKey() only asks whether a signing certificate can be selected through CryptoAgent.
 * The two-argument CheckKey signs a message first and then compares the certificate's taxpayer
 * number with the selected company. CFCASignDataing and SCCASignDataing differ only in the service
 * id they pass to CASignDataing, which builds one taxML request and hands it to doServiceForNew.
 * SingeDataDev and IsZzrqqytz are server lookups that reduce the answer to a flag.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        // The CA device is asked through the same CFCA control (CryptoAgent) that SelectCertificate,
        // SubjectCN() and SN() use; where the control is not installed or no certificate is chosen, the
        // checks answer so. The signature checks go to the tax gateway (doServiceForNew).

        /// <summary>总局CA设备是否已插入：CA控件已安装且选得签名证书（不限证书服务提供者）。</summary>
        public static bool CheckKey()
        {
            try
            {
                // The driver check comes first, so a machine without the driver answers false
                // without touching CryptoAgent.
                if (!CheckZjCADriver())
                {
                    return false;
                }
                // ZjCAOCX is called only while the shared CryptoAgent is null, and CryptoAgent is
                // tested again afterwards rather than assumed to be set.
                if (CryptoAgent == null)
                {
                    ZjCAOCX();
                }
                return CryptoAgent != null && CryptoAgent.SelectSignCert("", "", "", "");
            }
            catch (Exception)
            {
                // Any exception from the driver check, from ZjCAOCX or from the control gives
                // false instead of propagating.
                return false;
            }
        }

        /// <summary>CA证书中的企业名称（证书主题的CN）。</summary>
        public static string CAQymc()
        {
            return SubjectCN();
        }

        /// <summary>CA证书中的企业税号（网上认证纳税人识别号）。</summary>
        public static string CAQysh()
        {
            return SN();
        }

        /// <summary>
        /// 检查USB-Key中电子证书主题与当前登录是否一致：签名报文并验签（SignMsgPKCS7），再比对证书的纳税人识别号（SN）与所选企业。
        /// </summary>
        public static UsingCAEntity CheckKey(string strXML, string dzbzdszldm)
        {
            // Signing comes first; a failed signing result is returned unchanged, with its own
            // message.
            UsingCAEntity cAEntity = SignMsgPKCS7(strXML, dzbzdszldm);
            if (!cAEntity.IsSussces)
            {
                return cAEntity;
            }
            // The taxpayer-number comparison comes before the Content check, so another company's
            // certificate reports the CA mismatch message even when Content is also empty.
            if (App.SelectedQYXX.QYSH != SN())
            {
                cAEntity.IsSussces = false;
                cAEntity.StrErrorMessgae = "尊敬的纳税人：" + Environment.NewLine +
                                           "　　 您的CA签名验证失败，产生的原因可能有当前CA不是本企业CA或CA未正确插入，请确认CA正确插入后进行申报。";
            }
            else if (string.IsNullOrEmpty(cAEntity.Content))
            {
                cAEntity.IsSussces = false;
                cAEntity.StrErrorMessgae = "尊敬的纳税人：" + Environment.NewLine + "　　请输入证书密码，再进行提交。";
            }
            return cAEntity;
        }

        /// <summary>
        /// 该服务（SID）提交时是否须用CA设备签名：参数管理中按SID配置（同 CheckSID、CheckSIDIsTurned），
        /// 有启用的配置为 "Y"，否则为 "N"。
        /// </summary>
        public static string SingeDataDev(string sid)
        {
            // The filter is enabled rows (QYBZ 1) with this fixed ZJ_CSLJGL whose SCBM equals the
            // service id.
            US_CSGLEntity csglQuery = new US_CSGLEntity();
            csglQuery.ZJ_CSLJGL = "CSLX0000000000000000000SIDQMSB00";
            csglQuery.QYBZ = 1;
            csglQuery.SCBM = sid;
            List<US_CSGLEntity> csglList = ServerConfigManager.ScreenUS_CSGLNotLogin(csglQuery);
            // A null list and an empty list both give "N"; one or more matching rows give "Y".
            return csglList != null && csglList.Count > 0 ? "Y" : "N";
        }

        /// <summary>中金CA签名验签：把签名、原文（Base64）和资质代码经网关送验签服务，返回其应答（requestId、code、message、body）。</summary>
        public static string CFCASignDataing(string signData, string data, string dzbzdszldm)
        {
            return CASignDataing("WSSB.NSRXX.CFCAQMYZ", signData, data, dzbzdszldm);
        }

        /// <summary>四川CA签名验签：同 CFCASignDataing，送四川CA的验签服务。</summary>
        public static string SCCASignDataing(string signData, string data, string dzbzdszldm)
        {
            return CASignDataing("WSSB.NSRXX.SCCAQMYZ", signData, data, dzbzdszldm);
        }

        /// <summary>
        /// Both public signature-check methods end here. sid is used twice: as the sid attribute of
        /// taxML and as the service name passed to doServiceForNew.
        /// </summary>
        private static string CASignDataing(string sid, string signData, string data, string dzbzdszldm)
        {
            // The three values are placed into their elements as given, so any encoding such as
            // Base64 must already be applied by the caller.
            string request = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                             "<taxML comment=\"签名验证请求报文\" sid=\"" + sid + "\">" +
                             "   <business>" +
                             "       <signData>" + signData + "</signData>" +
                             "       <data>" + data + "</data>" +
                             "       <dzbzdszldm>" + dzbzdszldm + "</dzbzdszldm>" +
                             "   </business>" +
                             "</taxML>";
            return doServiceForNew(sid, request, "Y");
        }

        /// <summary>
        /// 企业资质特征是否有准予退税的截止日期标识：税务系统模块信息（WSSB.NSRXX.NSRXTMKXX，IsZzrq 所取的同一列表）中有模块 01。
        /// </summary>
        public static bool IsZzrqqytz(US_QYXXEntity QYXX)
        {
            // Only the company's QYSH is used, sent as nsrsbh.
            string request = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                             + "<taxML comment=\"请求报文\">"
                             + "   <business>"
                             + "        <nsrsbh>" + QYXX.QYSH + "</nsrsbh>"
                             + "   </business>"
                             + "</taxML>";
            XmlDocument document = new XmlDocument();
            // LoadXml throws when the gateway answer is not well-formed XML; nothing catches it
            // here, so the exception reaches the caller.
            document.LoadXml(doServiceForNew("WSSB.NSRXX.NSRXTMKXX", request));
            XmlNode returnCode = document.SelectSingleNode("taxML/business/returnCode");
            // Both conditions must hold: returnCode is "100", and returnData has a direct child
            // element whose mkdm child equals "01". For example,
            // <returnData><mk><mkdm>01</mkdm></mk></returnData> with code 100 gives true, and the
            // same data with code 200 gives false.
            return returnCode != null && returnCode.InnerText == "100"
                   && document.SelectSingleNode("taxML/business/returnData/*[mkdm='01']") != null;
        }
    }
}
