/*
 * Runs the certificate checks that must pass before a request is submitted, then sends the request
 * to the service. Two COM controls are involved: _iTrusPTA lists the user's certificates, filters
 * them by an issuer list and key usage read from zsglcs.ini, and signs or verifies with
 * _certsinger; CryptoAgent selects a signing certificate on a USB key, reads its fields and makes
 * PKCS#7 signatures. Each signature is posted to the server, and its reply is judged in two
 * levels: first the envelope message, then the body's success flag. CASingData picks the check
 * from the static loginway value and returns null on success or error XML on failure.
 * doServiceForNew runs that check when server configuration lists the SID, then logs the request,
 * encrypts it with a key derived from an MD5 string and sends it through one of two service
 * clients.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.IO.Compression;
using System.ServiceModel.Channels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Xml.Serialization;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.Server.MibetoService;
using CryptoKitLib;
using PTALib;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace Mibeto.KJPT.Client.Commons
{
	/// <summary>
	/// 客户端公用类
	/// </summary>
	public static partial class Common
	{
        /// <summary>
        /// 四川CA过滤证书
        /// </summary>
        public static ArrayList FilterCerts()
        {
            // Any exception is shown to the user and turns into a null return, so callers must
            // handle null (failure) as well as an empty list (no matching certificate).
            try
            {
                // The automation object is created once and kept in a static field, so later calls
                // reuse it.
                if (_iTrusPTA == null)
                {
                    _iTrusPTA = new iTrusPTAExtClass(); // 建立Automation物件
                }

                // This object is replaced by the store's collection in both branches below;
                // creating it here only ensures the field is not null.
                if (_icerts == null)
                {
                    _icerts = new CertificatesClass(); // 建立Automation物件    
                }

                // _m_certs is the shared static list that is returned, so each call empties and
                // refills the same object a caller may still hold from an earlier call.
                _m_certs.Clear();

                // Settings come from section "0" of an INI file in the application's startup
                // folder.
                ReadINI test = new ReadINI(System.Windows.Forms.Application.StartupPath + "\\zsglcs.ini");

                // arrayIssuerDN holds issuer names separated by '|'; when it is empty, SCCAAddcert
                // adds nothing, so the result is an empty list.
                string arrayIssuerDN = test.IniReadValue("0", "arrayIssuerDN");
                string serialNumber = test.IniReadValue("0", "serialNumber");
                string dateFlag = test.IniReadValue("0", "dateFlag");
                // The serial number is padded to whole bytes and given a leading zero byte when
                // its top bit would otherwise be set, then lower-cased.
                if (serialNumber != "")
                {
                    // 序列号前面添零
                    // 如果序列号是奇数个，则在前面增加零。
                    if (serialNumber.Length%2 == 1)
                    {
                        // Odd length gets one leading zero, e.g. "ABC" becomes "0ABC".
                        serialNumber = "0" + serialNumber;
                    }
                    //如果序列号第1位大于等于8，则在前面增加两个零。
                    if (Convert.ToUInt32(serialNumber.Substring(0, 1), 16) > 7)
                    {
                        // A first hex digit of 8 to F adds "00", e.g. "8F12" becomes "008F12", and
                        // then "008f12" after lower-casing; "0ABC" starts with 0 and is left
                        // alone.
                        serialNumber = "00" + serialNumber;
                    }
                    //将序列号的英文大写，转为小写
                    serialNumber = serialNumber.ToLower();
                }

                // Only the value "1" turns on the validity-date check; any other value, including
                // a missing key, lists every certificate.
                if (dateFlag == "1")
                {
                    _icerts = (CertificatesClass)_iTrusPTA.MyCertificates;
                    // The comparison uses the server's time rather than the local clock.
                    DateTime now = GetServerDataTime();
                    //一级                    
                    for (int i = 0; i < _icerts.Count; i++)
                    {
                        // The COM collection is 1-based, so loop index 0..Count-1 maps to items
                        // 1..Count.
                        ICertificate _cert = (ICertificate)_icerts[i + 1];
                        // Both bounds are strict, so a certificate is skipped at the exact instant
                        // it becomes valid or expires.
                        if (now > _cert.ValidFrom && now < _cert.ValidTo)
                        {
                            SCCAAddcert(_cert, arrayIssuerDN);
                        }
                    }
                }
                else
                {
                    // Without the date flag, expired and not-yet-valid certificates still pass to
                    // the issuer and key-usage filter.
                    _icerts = (CertificatesClass)_iTrusPTA.MyCertificates;
                    //一级                    
                    for (int i = 1; i <= _icerts.Count; i++)
                    {
                        ICertificate _cert = (ICertificate)_icerts[i];
                        SCCAAddcert(_cert, arrayIssuerDN);
                    }
                }                
                // The caller receives the static list itself, not a copy.
                return _m_certs;
            }
            catch (Exception ex)
            {
                // This error path returns null, which CheckSCCA and CASingData treat as "no
                // device".
                ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 四川CA判断证书并添加
        /// </summary>
        private static void SCCAAddcert(ICertificate certTest, string arrayIssuerDN)
        {
            // Exceptions are rethrown unchanged, so they reach FilterCerts' handler and end that
            // whole enumeration.
            try
            {
                if (certTest == null)
                {
                    return;
                }

                // A certificate is skipped, not rejected with an error, when the issuer list or
                // its issuer is empty.
                if (!string.IsNullOrEmpty(arrayIssuerDN) && certTest.Issuer != null)
                {
                    // Both the issuer match and the signing key usage must hold before the
                    // certificate is added to the shared list.
                    if (SscAIsUser(arrayIssuerDN, certTest.Issuer) && SscAIsDigitalSignature(certTest.KeyUsage))  // 是否使用者证书
                    {
                        _m_certs.Add(certTest);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 判断是否四川省CA颁发者
        /// </summary>
        private static bool SscAIsUser(string strarrayIssuerDN, string Issuer)
        {
            // Empty input on either side means no match.
            if (string.IsNullOrEmpty(strarrayIssuerDN) || string.IsNullOrEmpty(Issuer))
            {
                return false;
            }

            // "CN=A|CN=B" splits into "CN=A" and "CN=B"; an entry must equal the whole issuer
            // string.
            string[] arrayIssuerDN = strarrayIssuerDN.Split('|');
            // Trailing NUL characters in the issuer from the COM control are trimmed before an
            // exact, case-sensitive comparison.
            foreach (string Subj in arrayIssuerDN)
            {
                //比对发证机关
                if (Subj == Issuer.TrimEnd('\0'))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 四川CA是否签名
        /// </summary>
        private static bool SscAIsDigitalSignature(KEY_USAGE_TYPE keyuage)
        {
            //0xA0 签名验证 + keyencipherment
            //0xC0	签名验证+非否认性+不可否认		  
            if (keyuage == KEY_USAGE_TYPE.itkuUseKeyDigitalSignature ||
                keyuage == KEY_USAGE_TYPE.itkuNONREPUDIAATION)
            {
                return true;
            }

            // The test is equality, not a bit test, so a key usage value that combines either flag
            // with other bits is rejected.
            return false;
        }

        /// <summary>
        /// 检查四川CA设备及证书
        /// </summary>
        public static bool CheckSCCA(bool IsShowWindow)
        {
            // Any exception, including one from the login window, makes the check report false.
            try
            {
                NotifyIconshowMessage("正在检查四川CA设备,请稍后...", 2000);
                // 判断四川CA是否正确安装
                if (!CheckSCCADriver())
                {
                    // No driver means no device, and the certificate list is not read.
                    return false;
                }

                // FilterCerts refreshes the shared certificate list; null means enumeration
                // failed.
                ArrayList m_certs = FilterCerts();
                if (m_certs != null && m_certs.Count > 0)
                {
                    // With the window shown, the result depends on whether the user confirms
                    // successfully in the modal dialog.
                    if (IsShowWindow)
                    {
                        // The dialog opens in submit mode with a confirm button label.
                        SCCALoginWindow sccalw = new SCCALoginWindow(UsingPlace.Sumbit, "确认");
                        sccalw.ShowDialog();

                        if (sccalw.isLoginSussces)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }

                // Reached when no certificate matched or the dialog closed without a successful
                // login.
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 提取四川CA中的本单位纳税人识别代码
        /// </summary>
        public static string ReCASN(ICertificate ICertificate)
        {
            // A null certificate gives null; a subject with no match gives an empty string.
            try
            {
                if (ICertificate != null)
                {
                    // The lazy pattern takes text up to the first comma after "SN=", e.g. subject
                    // "CN=X,SN=123456,O=Y" yields "123456"; an SN that is last with no trailing
                    // comma does not match. The value is also stored in sccaqysh.
                    sccaqysh = Regex.Match(ICertificate.Subject, @"SN=(.+?),").Groups[1].Value;
                    return sccaqysh;
                }
                return null;

            }
            catch (Exception ex)
            {
                ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        public static string ReCASN()
        {
            try
            {
                if (_certsinger != null)
                {
                    // Reads from the current signing certificate each time and does not update
                    // sccaqysh.
                    return Regex.Match(_certsinger.Subject, @"SN=(.+?),").Groups[1].Value;
                }
                return null;
            }
            catch (Exception ex)
            {
                ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 签名方法
        /// </summary>
        /// <param name="certsinger">数字证书</param>
        /// <param name="strXMLDL">要传输的明文</param>
        public static string SignMessage(ICertificate certsinger, string strXMLDL)
        {
            try
            {
                // Signs with the given certificate using the Base64 PKCS#7 option without
                // attributes; on error the message is shown and null returned.
                return certsinger.SignMessage(strXMLDL, OPTION.itpkcs7NoAttributeB64);
            }
            catch (Exception ex)
            {
                ShowErrorMesssgeBoxMibeto(ex.Message);
                return null;
            }
        }
        
        /// <summary>
        /// 四川CA签名方法
        /// </summary>
        public static string SignMessage(string strXMLDL)
        {
            try
            {
                // Uses the static _certsinger; any failure, including a null certificate, gives
                // null, which SCCA treats as "password not entered".
                return _certsinger.SignMessage(strXMLDL, OPTION.itpkcs7NoAttributeB64);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 签名验证方法
        /// </summary>
        /// <param name="strXMLDL">要传输的明文</param>
        /// <param name="code">签名后的密文</param>
        public static string VerifySignature(string strXMLDL, string code)
        {
            try
            {
                // The control returns the signer's certificate on success; its common name is the
                // result, and any failure gives null, which SCCA reads as a failed check.
                CertificateClass cert = (CertificateClass)_iTrusPTA.VerifySignature(strXMLDL, code, OPTION.itpkcs7B64);
                return cert.CommonName;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 四川CA签名
        /// </summary>
        /// <param name="strXMLDL">要传输的明文</param>
        /// <param name="dzbzdszldm">大征版本</param>
        /// <param name="Temp">送往服务器 验证是否使用许可书</param>
        public static UsingCAEntity VerifySignature(string strXMLDL, string dzbzdszldm, string Temp)
        {
            // The entity starts as failed, so every path that does not reach a successful body
            // leaves IsSussces false.
            UsingCAEntity usingCAEntity = new UsingCAEntity();
            usingCAEntity.IsSussces = false;
            try
            {
                // The text is Base64-encoded first; the same encoded data is signed, verified
                // locally and sent to the server.
                string data = StrToBase64(strXMLDL);
                // An empty or null signature skips verification and produces the "wrong or missing
                // CA" message below.
                string codeValue = SignMessage(data);
                if (!string.IsNullOrEmpty(codeValue))
                {
                    // Local verification runs before the server call; if it throws, the catch
                    // returns the exception message as the error.
                    CertificateClass _cert = (CertificateClass)_iTrusPTA.VerifySignature(data, codeValue, OPTION.itpkcs7B64);
                    // The server receives the signature, the signed data and dzbzdszldm, and
                    // answers with XML.
                    string stringTaxJkjc = SCCASignDataing(codeValue, data, dzbzdszldm);
                    UsingSCCAEntity usingSCCAEntity = Deserialize<UsingSCCAEntity>(stringTaxJkjc);

                    // The reply is judged in two levels: the envelope message must be "SUCCESS",
                    // then the body's own success flag decides.
                    if (usingSCCAEntity.message == "SUCCESS")
                    {
                        bodyEntity bodyEntity = Deserialize<bodyEntity>(usingSCCAEntity.body);

                        usingCAEntity.IsSussces = bodyEntity.success;
                        if (!bodyEntity.success)
                        {
                            // A body that reports failure supplies its own message as the error
                            // text.
                            usingCAEntity.StrErrorMessgae = bodyEntity.message;
                        }
                    }
                    else
                    {
                        // When the envelope is not "SUCCESS", the raw response text becomes the
                        // error message.
                        usingCAEntity.StrErrorMessgae = stringTaxJkjc;
                    }
                }
                else
                {
                    usingCAEntity.StrErrorMessgae = "尊敬的纳税人：" + Environment.NewLine +
                                                    "　　 您的CA签名验证失败，产生的原因可能有当前CA不是本企业CA或CA未正确插入，请确认CA正确插入后进行申报。";
                }
                return usingCAEntity;
            }
            catch (Exception ex)
            {
                // Deserialization or control errors are reported through the message, with
                // IsSussces still false.
                usingCAEntity.StrErrorMessgae = ex.Message;
                return usingCAEntity;
            }
        }

        /// <summary>
        /// 检查客户端登录账号是否与服务器登录账号一致
        /// </summary>
        /// <param name="SID"></param>
        /// <returns>匹配的参数配置，没有则为null</returns>
        public static US_CSGLEntity CheckSID(string SID)
        {
            // Looks up enabled entries (QYBZ = 1) under a fixed configuration key whose SCBM
            // equals the SID; doServiceForNew runs CA checks only when this returns an entry.
            try
            {
                US_CSGLEntity csglQuery = new US_CSGLEntity();
                csglQuery.ZJ_CSLJGL = "CSLX0000000000000000000SID100000";
                csglQuery.QYBZ = 1;
                csglQuery.SCBM = SID;
                List<US_CSGLEntity> csglList = ServerConfigManager.ScreenUS_CSGLNotLogin(csglQuery);

                if (csglList != null && csglList.Count > 0)
                {
                    // With several matches, the first entry in the returned order is used.
                    return csglList[0];
                }
                return null;
            }
            catch (Exception)
            {
                // Server errors propagate to the caller.
                throw;
            }
        }

        /// <summary>
        /// 判断当前SID是否转化SID
        /// </summary>
        /// <param name="SID"></param>
        /// <returns>True：是转化SID，False：不是转化SID</returns>
        public static bool CheckSIDIsTurned(string SID)
        {
            // Same lookup shape under a different key; only whether any entry exists matters, and
            // it selects the service client in doServiceForNew.
            try
            {
                US_CSGLEntity csglQuery = new US_CSGLEntity();
                csglQuery.ZJ_CSLJGL = "CSLX0000000000000000000SID118823";
                csglQuery.QYBZ = 1;
                csglQuery.SCBM = SID;
                List<US_CSGLEntity> csglList = ServerConfigManager.ScreenUS_CSGLNotLogin(csglQuery);

                if (csglList != null && csglList.Count > 0)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 检查客户端登录账号对应的传输物理名称是否在服务器上配置
        /// </summary>
        /// <returns>匹配的参数配置，没有则为null</returns>
        public static US_CSGLEntity CheckSCMC(string SID)
        {
            // Kept outside the try block.
            string strTempSID = null;

            try
            {
                US_CSGLEntity csglQuery = new US_CSGLEntity();
                US_CSGLEntity csglTemp = null;

                // No SCBM filter is set, so all enabled entries under this key come back and are
                // matched locally.
                csglQuery.ZJ_CSLJGL = "579E414981B45D0ABD0977123451234z"; // 传输物理通道
                csglQuery.QYBZ = 1;
                List<US_CSGLEntity> csglList = ServerConfigManager.ScreenUS_CSGLNotLogin(csglQuery);
                if (csglList != null && csglList.Count > 0)
                {
                    for (int i = 0; i < csglList.Count; i++)
                    {
                        // Entries with an empty SCBM are ignored.
                        if (!string.IsNullOrEmpty(csglList[i].SCBM))
                        {
                            // Compares the part of the SID that starts at its second character
                            // with the entry's code, e.g. SID "S1234..." and SCBM "1234" match. A
                            // SID shorter than 1 + code length throws ArgumentOutOfRangeException,
                            // which is rethrown.
                            strTempSID = SID.Substring(1, csglList[i].SCBM.Length);

                            if (strTempSID == csglList[i].SCBM || strTempSID.Length != csglList[i].SCBM.Length)
                            {
                                // The loop does not stop at a match, so the last matching entry
                                // wins.
                                csglTemp = csglList[i];
                            }
                        }
                    }
                    // Returns null when the list is non-empty but nothing matched.
                    return csglTemp;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 判断单位是否启用
        /// </summary>
        /// <param name="QYXX">企业信息</param>
        /// <returns></returns>
        public static US_CSGLEntity CheckQYSH(US_QYXXEntity QYXX)
        {
            // A null QYXX throws when QYSH is read, and the exception is rethrown.
            try
            {
                US_CSGLEntity csglQuery = new US_CSGLEntity();
                csglQuery.ZJ_CSLJGL = "579E414981B46D0ABD0977123451234z"; // 传输物理通道
                csglQuery.QYBZ = 1;
                // The entry is matched on the company's taxpayer ID instead of the SID.
                csglQuery.SCBM = QYXX.QYSH;
                List<US_CSGLEntity> csglList = ServerConfigManager.ScreenUS_CSGLNotLogin(csglQuery);

                if (csglList != null && csglList.Count > 0)
                {
                    return csglList[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 检查客户端登录账号对应的数据级别是否在服务器上配置
        /// </summary>
        /// <returns>匹配的参数配置，没有则为null</returns>
        public static US_CSGLEntity CheckSJQY(string SID)
        {
            string strTempSID = null;

            try
            {
                US_CSGLEntity csglQuery = new US_CSGLEntity();
                US_CSGLEntity csglTemp = null;

                // Same prefix-matching scan as CheckSCMC, but under a different configuration key.
                csglQuery.ZJ_CSLJGL = "579E414981B47D0ABD0977123451234z"; // 传输物理通道
                csglQuery.QYBZ = 1;
                List<US_CSGLEntity> csglList = ServerConfigManager.ScreenUS_CSGLNotLogin(csglQuery);
                if (csglList != null && csglList.Count > 0)
                {
                    for (int i = 0; i < csglList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(csglList[i].SCBM))
                        {
                            // As in CheckSCMC, the code is compared with the SID text starting at
                            // index 1, and a SID that is too short throws.
                            strTempSID = SID.Substring(1, csglList[i].SCBM.Length);

                            if (strTempSID.Length != csglList[i].SCBM.Length || strTempSID == csglList[i].SCBM)
                            {
                                // The last matching entry wins.
                                csglTemp = csglList[i];
                            }
                        }
                    }
                    return csglTemp;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 检查客户端登录账号对应的数据消息提示是否在服务器上配置
        /// </summary>
        /// <returns>匹配的参数配置，没有则为null</returns>
        public static US_CSGLEntity CheckSIDMessage(string SID)
        {
            // Uses the same key and SID filter as CheckSID; SumbitCheckCA reads the prompt text
            // (SCSJ), button labels (BY1, BY2) and error text (BZ) from the entry.
            try
            {
                US_CSGLEntity csglQuery = new US_CSGLEntity();
                csglQuery.ZJ_CSLJGL = "CSLX0000000000000000000SID100000";
                csglQuery.QYBZ = 1;
                csglQuery.SCBM = SID;
                List<US_CSGLEntity> csglList = ServerConfigManager.ScreenUS_CSGLNotLogin(csglQuery);

                if (csglList != null && csglList.Count > 0)
                {
                    return csglList[0];
                }

                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 登录，入库操作提价CA校验
        /// </summary>
        /// <param name="strXML">输入参数报文（OutPut）</param>
        /// <param name="sid">服务编码</param>
        /// <returns>null</returns>
        private static string SumbitAndCheckCA(string strXML, string sid)
        {
            return null;
        }

        /// <summary>
        /// 四川CA提交检查
        /// </summary>
        private static string SCCA(string strXML, string dzbzdszldm)
        {
            // Returns null when the signature, the certificate's taxpayer ID, local verification
            // and the server check all pass; otherwise it returns error XML.
            try
            {
                // A null result, for example when the certificate password was not entered, stops
                // the check before any comparison.
                string strSignMessage = SignMessage(strXML);

                if (string.IsNullOrEmpty(strSignMessage))
                {
                    return GetCAErrorXML("尊敬的纳税人：" + Environment.NewLine + "　　请输入证书密码，再进行提交。");
                }

                // The taxpayer ID in the signing certificate's subject must equal the selected
                // company's QYSH or its BZZD_7 value.
                string sccaSsh = ReCASN(_certsinger);
                if (App.SelectedQYXX.QYSH == sccaSsh || App.SelectedQYXX.BZZD_7 == sccaSsh)
                {
                    // Local verification signs and checks the raw XML; the server check below
                    // signs again over the Base64 form.
                    if (string.IsNullOrEmpty(VerifySignature(strXML, strSignMessage)))
                    {
                        return GetCAErrorXML("尊敬的纳税人：" + Environment.NewLine +
                                             "　　 您的CA签名验证失败，产生的原因可能有当前CA不是本企业CA或CA未正确插入，请确认CA正确插入后进行申报。");
                    }

                    // The server-side check decides the final result.
                    UsingCAEntity cAEntity = VerifySignature(strXML, dzbzdszldm, null);
                    if (!cAEntity.IsSussces)
                    {
                        return GetCAErrorXML(cAEntity.StrErrorMessgae);
                    }

                    return null;
                }

                // A certificate belonging to another taxpayer gets the same message as a failed
                // verification.
                return GetCAErrorXML("尊敬的纳税人：" + Environment.NewLine +
                                     "　　 您的CA签名验证失败，产生的原因可能有当前CA不是本企业CA或CA未正确插入，请确认CA正确插入后进行申报。");
            }
            catch (Exception ex)
            {
                return GetCAErrorXML(ex.Message);
            }
        }

        /// <summary>
        /// 中金CA提交检查
        /// </summary>
        private static string ZjCA(string strXML, string dzbzdszldm)
        {
            try
            {
                // Signing and the server check run before the taxpayer ID comparison, so a
                // mismatched key is still used to sign first.
                UsingCAEntity cAEntity = SignMsgPKCS7(strXML, dzbzdszldm);
                if (!cAEntity.IsSussces)
                {
                    return GetCAErrorXML(cAEntity.StrErrorMessgae);
                }
                
                // The taxpayer ID comes from the selected USB-key certificate.
                string sn = SN();

                if (App.SelectedQYXX.QYSH == sn)
                {
                    // A successful server result with empty signature content is treated as
                    // "password not entered".
                    if (string.IsNullOrEmpty(cAEntity.Content) && cAEntity.IsSussces)
                    {
                        return GetCAErrorXML("尊敬的纳税人：" + Environment.NewLine + "　　请输入证书密码，再进行提交。");
                    }

                    return null;
                }

                return GetCAErrorXML("尊敬的纳税人：" + Environment.NewLine +
                                     "　　 您的CA签名验证失败，产生的原因可能有当前CA不是本企业CA或CA未正确插入，请确认CA正确插入后进行申报。");
            }
            catch (Exception ex)
            {
                return GetCAErrorXML(ex.Message);
            }
        }

        /// <summary>
        /// 中金KEY提交检查
        /// </summary>
        private static string ZJCA(string strXML, string dzbzdszldm)
        {
            try
            {
                // The outcome rests entirely on CheckKey's result for this XML and dzbzdszldm.
                UsingCAEntity U_CheckKeyEntity = CheckKey(strXML, dzbzdszldm);

                if (!U_CheckKeyEntity.IsSussces)
                {
                    return GetCAErrorXML(U_CheckKeyEntity.StrErrorMessgae);
                }

                return null;
            }
            catch (Exception ex)
            {
                return GetCAErrorXML(ex.Message);
            }
        }

        /// <summary>
        /// 各省提交检查CA
        /// </summary>
        private static string SumbitCheckCA(string strXML, string sid, string dzbzdszldm)
        {
            // Checks run only when SingeDataDev(sid) returns "Y"; any other value lets the
            // submission through with null.
            try
            {
                if (SingeDataDev(sid) == "Y")
                {
                    // 主入口的提交CA共用方法已经判断了使用多个CA插入，不用在此判断
                    if (CheckSCCA(true))
                    {
                        // Submission is refused here only when both the taxpayer ID and the
                        // company name are blacklisted.
                        if (!IsSCCABlackList(App.SelectedQYXX.QYSH) || !IsSCCABlackList(App.SelectedQYXX.QYMC))
                        {
                            // If the SCCA check fails, the other two device types are tried in
                            // order: ZjCA, then ZJCA.
                            string isuserca = SCCA(strXML, dzbzdszldm);
                            if (!string.IsNullOrEmpty(isuserca))
                            {
                                if (SelectCertificate())
                                {
                                    string iscfca = ZjCA(strXML, dzbzdszldm);
                                    if (!string.IsNullOrEmpty(iscfca))
                                    {
                                        // If ZjCA also fails and ZJCA succeeds, the submission
                                        // passes; otherwise control falls through and the SCCA
                                        // error is returned.
                                        if (CheckKey())
                                        {
                                            string ischinaCA = ZJCA(strXML, dzbzdszldm);
                                            if (string.IsNullOrEmpty(ischinaCA))
                                            {
                                                return null;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // ZjCA succeeded, so the SCCA failure is ignored.
                                        return null;
                                    }
                                }
                                else
                                {
                                    // No ZjCA device: ZJCA is the last fallback.
                                    if (CheckKey())
                                    {
                                        string ischinaCA = ZJCA(strXML, dzbzdszldm);
                                        if (string.IsNullOrEmpty(ischinaCA))
                                        {
                                            return null;
                                        }
                                    }
                                }
                            }
                            // When every fallback fails, the first (SCCA) error message is
                            // reported.
                            return isuserca;
                        }
                        else
                        {
                            return GetCAErrorXML("尊敬的纳税人：" + Environment.NewLine +
                            "　　未签署数字证书使用许可书，不能使用此CA登录，请到主管税务机关签署后再使用！");
                        }
                    }
                    else if (SelectCertificate())
                    {
                        // No SCCA device: ZjCA is tried first, with ZJCA as fallback.
                        string iscfca = ZjCA(strXML, dzbzdszldm);
                        if (!string.IsNullOrEmpty(iscfca))
                        {
                            if (CheckKey())
                            {
                                string ischinaCA = ZJCA(strXML, dzbzdszldm);
                                if (string.IsNullOrEmpty(ischinaCA))
                                {
                                    return null;
                                }
                                else
                                {
                                    // When both fail, the ZjCA error is returned, not the ZJCA
                                    // one.
                                    return iscfca;
                                }
                            }
                            else
                            {
                                return iscfca;
                            }
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else if (CheckKey())
                    {
                        // Only a ZJCA device is present, so its result is returned as is.
                        return ZJCA(strXML, dzbzdszldm);
                    }
                    else
                    {
                        // No device at all: the behavior depends on a configured prompt for this
                        // SID; without one the submission passes.
                        US_CSGLEntity usersidmessage = CheckSIDMessage(sid);
                        if (usersidmessage != null)
                        {
                            // Button labels default to "是" and "否" unless the entry's BY1 or BY2
                            // overrides them.
                            string ysbz = "是";
                            if (!string.IsNullOrEmpty(usersidmessage.BY1))
                            {
                                ysbz = usersidmessage.BY1;
                            }
                            // 是
                            string ung = "否";
                            if (!string.IsNullOrEmpty(usersidmessage.BY2))
                            {
                                ung = usersidmessage.BY2;
                            }
                            // 否
                            if (ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, usersidmessage.SCSJ, "提示",
                                MibetoMessageButtonType.YesAndNO, new ButtonMessage { yesMessage = ysbz, noMessage = ung }) !=
                                MibetoMessageResult.NO)
                            {
                                // Any answer other than NO blocks submission with the entry's BZ
                                // text; answering NO lets it continue without CA.
                                return GetCAErrorXML(usersidmessage.BZ);
                            }
                        }
                        return null;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // Exceptions become error XML rather than propagating.
                return GetCAErrorXML(ex.Message);
            }
        }

        /// <summary>
        /// 检查四川CA控件是否正确安装
        /// </summary>
        /// <returns>是否正确安装</returns>
        /// 
        public static bool CheckSCCADriver()
        {
            try
            {
                // The control counts as installed only if an instance can be created from this
                // CLSID; the instance is discarded.
                var iHelpType = Type.GetTypeFromCLSID(new Guid("60215F6A-5A60-48B0-8394-85C3F254EA11"));
                Activator.CreateInstance(iHelpType);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 检查中金CA控件是否正确安装
        /// </summary>
        /// <returns>是否正确安装</returns>
        /// 
        public static bool CheckZjCADriver()
        {
            try
            {
                // Same probe for the control that ZjCAOCX creates, using the same CLSID.
                var iHelpType = Type.GetTypeFromCLSID(new Guid("6186B886-D454-4770-92D4-176434860BD4"));
                Activator.CreateInstance(iHelpType);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 打开数字证书
        /// </summary>
        public static bool SelectCertificate()
        {
            try
            {
                NotifyIconshowMessage("正在检查中金CA设备,请稍后...", 2000);
                if (!CheckZjCADriver())
                {
                    return false;
                }
                // CryptoAgent is created lazily and kept for later calls.
                if (CryptoAgent == null)
                {
                    ZjCAOCX();
                }
                // Empty filter arguments plus a provider name; the control's own result says
                // whether a signing certificate was selected.
                bool result = CryptoAgent.SelectSignCert("", "", "", "USBKey SKF CSP For CFCA Provider");
                return result;
            }
            catch (Exception)
            {
                CryptoAgent.GetLastErrorDesc();
                return false;
            }
        }

        /// <summary>
        /// 检查证书是否在有效期内
        /// </summary>
        /// <returns>False：不在有效期内；True：在有效期内</returns>
        public static bool CertTime()
        {
            try
            {
                // Both dates are read from the selected certificate as strings.
                string from = CertTimeFrom();
                string to = CertTimeOut();

                if (!string.IsNullOrEmpty(from) && !string.IsNullOrEmpty(to))
                {
                    DateTime now = GetServerDataTime();
                    // Parsed with the current culture; both bounds are inclusive, unlike the
                    // strict check in FilterCerts. A parse failure is rethrown.
                    if (now >= DateTime.Parse(from) && now <= DateTime.Parse(to))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 创建中金CA控件对象
        /// </summary>
        public static void ZjCAOCX()
        {
            // There is no try block, so a creation failure propagates to the caller, such as
            // SelectCertificate, whose catch then returns false.
            Type iHelpType = Type.GetTypeFromCLSID(new Guid("6186B886-D454-4770-92D4-176434860BD4"));
            if (null != iHelpType)
            {
                object loginObject = Activator.CreateInstance(iHelpType);
                // If the created object does not support the interface, the as cast leaves
                // CryptoAgent null.
                CryptoAgent = loginObject as CryptoKitLib.CryptoAgent;
            }
            else
            {
                ShowMesssgeBoxMibeto("请正确安装CA驱动！");
            }
        }

        /// <summary>
        /// 提取OU中的发证机关
        /// </summary>
        public static string ReOU()
        {
            try
            {
                // RightToLeft finds the last "OU=" followed by a comma, e.g. "OU=A,OU=B,CN=C"
                // gives "B". A null DN throws, and the catch shows an error and returns null.
                Match m = Regex.Match(SubjectDN(), @"OU=(.+?),", RegexOptions.RightToLeft);
                return m.Groups[1].Value;
            }
            catch (Exception ex)
            {
                ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }

        }


        /// <summary>
        /// 获取证书主题中的CN值
        /// </summary>
        public static string SubjectCN()
        {
            try
            {
                // Each getter asks the selected certificate for one named field and returns null
                // on any failure, including a null CryptoAgent.
                string SubjectCN = CryptoAgent.GetSignCertInfo("SubjectCN");
                return SubjectCN;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取网上认证纳税人识别号
        /// </summary>
        /// <returns>网上认证纳税人识别号</returns>
        public static string SN()
        {
            try
            {
                // This value is compared with the company's QYSH in ZjCA and CASingData.
                string sn = CryptoAgent.GetSignCertInfo("SN");
                return sn;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取证书主题中的SerialNumber值
        /// </summary>
        public static string SerialNumber()
        {
            try
            {
                string SerialNumber = CryptoAgent.GetSignCertInfo("SerialNumber");
                return SerialNumber;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 检查证书主题中的SubjectCN值，判断是否为税务单位
        /// </summary>
        /// <returns>False：不是  True：是</returns>
        public static bool CheckSubjectCN()
        {
            try
            {
                // The search runs over the full subject DN from SubjectDN, not only the CN field.
                string SubjectCN = SubjectDN();
                // Any occurrence of "税务局" anywhere in the DN counts; a null DN gives false.
                if (!string.IsNullOrEmpty(SubjectCN) && SubjectCN.IndexOf("税务局") != -1)
                {
                    // 是税务局
                    return true;
                }

                // 不是税务局
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 获取证书有效期开始
        /// </summary>
        public static string CertTimeFrom()
        {
            try
            {
                // Returned as text; CertTime parses it.
                string SerialNumber = CryptoAgent.GetSignCertInfo("CertTimeFrom");
                return SerialNumber;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取证书有效期结束
        /// </summary>
        public static string CertTimeOut()
        {
            try
            {
                string SerialNumber = CryptoAgent.GetSignCertInfo("CertTimeOut");
                return SerialNumber;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the selected certificate's full subject DN, or null on failure; ReOU and
        /// CheckSubjectCN read it.
        /// </summary>
        public static string SubjectDN()
        {
            try
            {
                string SubjectDN = CryptoAgent.GetSignCertInfo("SubjectDN");
                return SubjectDN;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 使用电子签名数据
        /// </summary>
        /// <param name="Source">原文</param>
        /// <param name="dzbzdszldm">s资源代码</param>
        /// <returns>签名后密文</returns>
        public static UsingCAEntity SignMsgPKCS7(string Source, string dzbzdszldm)
        {
            UsingCAEntity U_SignMsgPKCS7Entity = new UsingCAEntity();
            try
            {
                // As in the SCCA path, the Base64 form is both signed and sent to the server.
                string data = StrToBase64(Source);
                U_SignMsgPKCS7Entity.Content = CryptoAgent.SignMsgPKCS7(data, "", false);

                // The signature, data and dzbzdszldm go to the server, and the reply follows the
                // same two-level format as VerifySignature.
                string stringTaxJkjc = CFCASignDataing(U_SignMsgPKCS7Entity.Content, data, dzbzdszldm);
                UsingZjCAEntity UsingZjCAEntity = Deserialize<UsingZjCAEntity>(stringTaxJkjc);

                if (UsingZjCAEntity.message == "SUCCESS")
                {
                    bodyEntity bodyEntity = Deserialize<bodyEntity>(UsingZjCAEntity.body);

                    U_SignMsgPKCS7Entity.IsSussces = bodyEntity.success;
                    if (!bodyEntity.success)
                    {
                        U_SignMsgPKCS7Entity.StrErrorMessgae = bodyEntity.message;
                    }
                }
                else
                {
                    // A reply whose envelope is not "SUCCESS" is returned as the raw error text.
                    U_SignMsgPKCS7Entity.StrErrorMessgae = stringTaxJkjc;
                }

                return U_SignMsgPKCS7Entity;
            }
            catch (Exception)
            {
                U_SignMsgPKCS7Entity.IsSussces = false;
                // On an exception the control's last error description becomes the message.
                U_SignMsgPKCS7Entity.StrErrorMessgae = CryptoAgent.GetLastErrorDesc();
                return U_SignMsgPKCS7Entity;
            }
        }

        /// <summary>
        /// UKEY使用电子签名数据登录
        /// </summary>
        /// <param name="Source">原文</param>
        /// <returns>签名后密文</returns>
        public static string SignMsgPKCS7Login(string Source)
        {
            UsingCAEntity U_SignMsgPKCS7Entity = new UsingCAEntity();
            try
            {
                // Unlike SignMsgPKCS7, the source is signed as given, without Base64 encoding, and
                // no server check is made.
                return CryptoAgent.SignMsgPKCS7(Source, "", false);
            }
            catch (Exception ex)
            {
                ShowErrorMesssgeBoxMibeto(ex.Message+"，请联系CA公司！");
                return null;
            }
        }

        /// <summary>
        /// 获取版本号
        /// </summary>
        /// <returns>版本号</returns>
        public static string GetVersion()
        {
            try
            {
                string Version = CryptoAgent.GetVersion();
                return Version;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 提价时的CA验证
        /// </summary>
        /// <param name="strXML">报文</param>
        /// <param name="sid">当前登录用户sid</param>
        /// <param name="dzbzdszldm">当CA登录时的资质代码（申报时回写或者连接登录）</param>
        /// <returns>成功：null；失败：错误报文</returns>
        public static string CASingData(string strXML,string sid,string dzbzdszldm)
        {
            // Returns null to let submission proceed, or error XML; exceptions are rethrown to
            // doServiceForNew.
            try
            {
                string strReturnXML_SumbitAndCheckCA = "";
                string usercasn = "";
                // 提交入库，服务系，统一调用方法
                switch (loginway)
                {
                    // SHDL and the default case both run the multi-device fallback in
                    // SumbitCheckCA.
                    case LoginWay.SHDL:
                        strReturnXML_SumbitAndCheckCA = SumbitCheckCA(strXML, sid, dzbzdszldm);
                        if (!string.IsNullOrEmpty(strReturnXML_SumbitAndCheckCA))
                        {
                            return strReturnXML_SumbitAndCheckCA;
                        }
                        break;
                    case LoginWay.ZJCA:
                        // A missing key is reported before any signing is attempted.
                        if (!CheckKey())
                        {
                            return GetCAErrorXML("请插入总局CA设备！");
                        }
                        // 检查USB-Key中电子证书主题中的纳税人识别号是否与当前登录税务机关是否一致
                        UsingCAEntity U_CheckKeyEntity = CheckKey(strXML, dzbzdszldm);
                        if (!U_CheckKeyEntity.IsSussces)
                        {
                            return GetCAErrorXML(U_CheckKeyEntity.StrErrorMessgae);
                        }
                        break;                  
                    case LoginWay.SCCA:
                        // FilterCerts only confirms that a matching certificate exists; the
                        // taxpayer ID is then read from _certsinger, not from this list.
                        ArrayList arr= Common.FilterCerts();
                        if (arr == null || arr.Count==0)
                        { 
                            return GetCAErrorXML("请插入四川CA设备！");
                        }
                        else
                        {
                            usercasn = ReCASN();
                            // Either the company's QYSH or Zzjgdm is accepted as a match.
                            if (usercasn == App.SelectedQYXX.QYSH || usercasn == Common.Zzjgdm)
                            {
                                UsingCAEntity _VerifySignature = VerifySignature(strXML, dzbzdszldm, null);
                                if (!_VerifySignature.IsSussces)
                                {
                                    return GetCAErrorXML(_VerifySignature.StrErrorMessgae);
                                }                                
                            }
                            else
                            {
                                return GetCAErrorXML("尊敬的纳税人：" + Environment.NewLine +
                                                     "　　 您的CA签名验证失败，产生的原因可能有当前CA不是本企业CA或CA未正确插入，请确认CA正确插入后进行申报。1.插入CA必须与登录账号一致2.不得同时插入多个CA。");
                            }
                           
                        }
                        break;
                    case LoginWay.ZjCA:
                        // Selecting a certificate also creates the control if needed.
                        if (!SelectCertificate())
                        {
                            return GetCAErrorXML("请插入中金/重庆CA设备！");
                        }
                        usercasn = SN();
                        if (usercasn == App.SelectedQYXX.QYSH)
                        {
                            UsingCAEntity U_SignMsgPKCS7Entity = SignMsgPKCS7(strXML, dzbzdszldm);
                            if (!U_SignMsgPKCS7Entity.IsSussces)
                            {                      
                                return GetCAErrorXML(U_SignMsgPKCS7Entity.StrErrorMessgae);
                            }
                        }
                        else
                        {
                            return GetCAErrorXML("尊敬的纳税人：" + Environment.NewLine +
                                                 "　　 您的CA签名验证失败，产生的原因可能有当前CA不是本企业CA或CA未正确插入，请确认CA正确插入后进行申报。1.插入CA必须与登录账号一致2.不得同时插入多个CA。");
                        }

                        break;
                    default:
                        strReturnXML_SumbitAndCheckCA = SumbitCheckCA(strXML, sid, dzbzdszldm);
                        if (!string.IsNullOrEmpty(strReturnXML_SumbitAndCheckCA))
                        {
                            return strReturnXML_SumbitAndCheckCA;
                        }
                        break;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 服务调用统一方法
        /// </summary>
        /// <param name="sid">SID</param>
        /// <param name="strXML">入参</param>
        /// <returns>出参</returns>
        public static string doServiceForNew(string sid, string strXML)
        {
            // Forwards to the three-argument overload with an empty conversion value.
            string Ret = doServiceForNew(sid, strXML, "");
            return Ret;
        }

        /// <summary>
        /// 服务调用统一方法
        /// </summary>
        /// <param name="sid">SID</param>
        /// <param name="strXML">入参</param>
        /// <param name="strConvert">服务转换值</param>
        /// <param name="dzbzdszldm">当CA登录时的资质代码（申报时回写或者连接登录）</param>
        /// <returns>出参</returns>
        public static string doServiceForNew(string sid, string strXML, string strConvert, string dzbzdszldm)
        {
            // The process name is logged, and in the catch it decides whether a busy server is
            // retried.
            Process currentProcess = Process.GetCurrentProcess();
            try
            {
                bool isTurnSID = false;

                WriteXMLLog(sid, currentProcess.ProcessName);    //保存调用日志
                // strProcessCA picks the service name and soft key for the request; only the first
                // case checks whether the SID is a converted one.
                switch (strProcessCA)
                {
                    case "S87669e7b8acf44a3a5111111111KHD":
                        DoServiceName = "deskClientNew";
                        JsSoftKey = "JS_SOFT_KEY_PLACEHOLDER";  // 前置Key
                        isTurnSID = CheckSIDIsTurned(sid);
                        break;
                    case "S87669e7b8acf44a3a511111111SCJZ":
                        DoServiceName = "orange_sc";   // 掌税家园服务名称
                        JsSoftKey = "JS_SOFT_KEY_PLACEHOLDER";   // 掌税家园前置Key
                        break;
                    case "S87669e7b8acf44a3a511111111HXJZ":
                        DoServiceName = "orange_sc_hx";   // 掌税家园服务名称
                        JsSoftKey = "JS_SOFT_KEY_HX_PLACEHOLDER";   // 掌税家园前置Key
                        break;
                    case "S87669e7b8acf44a3a5111111SCJZDZ":
                        DoServiceName = "orange_sc_dz";   // 掌税家园服务名称
                        JsSoftKey = "JS_SOFT_KEY_DZ_PLACEHOLDER";   // 掌税家园前置Key
                        break;
                    case "S87669e7b8acf44a3a51111SCJZZDSB":
                        DoServiceName = "orange_sc_htzdsb";   // 掌税家园服务名称
                        JsSoftKey = "JS_SOFT_KEY_ZDSB_PLACEHOLDER";   // 掌税家园前置Key
                        break;
                    default:
                        DoServiceName = "deskClientNew";
                        JsSoftKey = "JS_SOFT_KEY_PLACEHOLDER";  // 前置Key
                        break;
                }

                // 判断客户端登录账号是否与服务器服务级别需求的账号相匹配
                US_CSGLEntity csglList = CheckSID(sid);
                // CA checks run only when CheckSID finds configuration for this SID; an explicit
                // dzbzdszldm takes priority over the entry's SCBYSJ.
                if (csglList != null)
                {
                    if (!string.IsNullOrEmpty(dzbzdszldm))
                    {
                        string strReturnXML = CASingData(strXML, sid,dzbzdszldm);
                        if (!string.IsNullOrEmpty(strReturnXML))
                        {
                            return strReturnXML;
                        }
                    }
                    else
                    {
                        string strReturnXML = CASingData(strXML, sid, csglList.SCBYSJ);
                        if (!string.IsNullOrEmpty(strReturnXML))
                        {
                            return strReturnXML;
                        }
                    }
                }

                // One GUID links the request log entry to its response entry.
                string strGuid = Guid.NewGuid().ToString();
                WriteXMLLog(sid + "_" + strGuid, strXML);    //再次保存请求信息

                // The MD5 text is computed over the request followed by the soft key, and is also
                // passed in the extra data.
                string md5JsSoftKey = GetMD5String(Encoding.UTF8, strXML + JsSoftKey);
                // The key is the 10 characters at index 8 of the MD5 text plus the first 6
                // characters of the soft key, e.g. "00112233445566778899aabbccddeeff" with a key
                // starting "KEYABC" gives "4455667788KEYABC", 16 characters. Shorter strings make
                // Substring throw, and the catch returns error XML.
                string key = md5JsSoftKey.Substring(8, 10) + JsSoftKey.Substring(0, 6);

                string base64AES = AESEncryption(strXML, key);
                string extra = getExtralForDoService(strConvert, DoServiceName, md5JsSoftKey, strGuid);
                // Converted SIDs use the second service client; all others use the first.
                if (!isTurnSID)
                {
                    // The client is disposed after one call, so each request opens a new one.
                    using (Server.WSSBJSService.MibetoServiceClient client = GeneratewssbHttpPortClientForJS())
                    {
                        string tempRet = client.doService(sid, base64AES, extra);
                        WriteXMLLog("Ret_" + sid + "_" + strGuid, tempRet);
                        return tempRet;
                    }
                }
                else
                {
                    using (Server.MibetoServerImpIService.MibetoServiceClient client = GenerateImpIServiceHttpPortClient())
                    {
                        string tempRet = client.doService(sid, base64AES, extra); ;
                        WriteXMLLog("Ret_" + sid + "_" + strGuid, tempRet);
                        return tempRet;
                    }
                }

            }
            catch (Exception ex)
            {
                // Only processes whose name contains "OSSP" or "Orange" retry or notify; all
                // others just get error XML.
                if (currentProcess.ProcessName.Contains("OSSP") || currentProcess.ProcessName.Contains("Orange"))
                {
                    if (ex.Message.Contains("服务太忙"))
                    {
                        // A "服务太忙" error waits 500 ms and retries through the three-argument
                        // overload, which receives no dzbzdszldm, with no limit on repeats.
                        Thread.Sleep(500);
                        return doServiceForNew(sid, strXML, strConvert);
                    }
                    // Other errors are also sent as a pop-up message before the error XML is
                    // returned.
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.MSG_PopMSgBox, ex.Message, "提示");
                }
                // The exception message is wrapped as error XML instead of being thrown.
                return GetErrorXML(ex.Message);
            }
        }
    }
}
