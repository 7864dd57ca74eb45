/*
 * Switches the client between stored network connection profiles kept in the local database
 * reached through accessConnection. SetNetworkConnection reads one profile's address rows, probes
 * any update-service address with a short WCF call, and writes each named address into application
 * config. It then marks that profile enabled and every other listed profile disabled, inside one
 * transaction. UpdateNetworkConnection performs only that enable/disable step. The SetNetworkSwich
 * overloads load profiles through GetNetworkList, try the ones not yet active in random order via
 * SetNetworkConnection, and otherwise reapply the profile already marked active; GetPublicIP
 * scrapes an address from a web page and falls back to GetLocalIp.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Resources;
using System.IO.Compression;
using System.Net;
using Mibeto.KJPT.Client.Server.MibetoUpdateService;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Controls;
using System.Web.Script.Serialization;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 设置网络连接
        /// </summary>
        public static bool SetNetworkConnection( string ZJ_CSLXGL,List<UC_CSLXGLEntity> ListNetWork)
        {
            try
            {
                OleDbConnection con = new OleDbConnection(accessConnection);
                string sql = "select * from [UC_CSGL] where [ZJ_CSLJGL] = ?";
                con.Open();
                // The transaction is opened before the read and attached to the single reused
                // command, so the flag updates later in the method commit or roll back together.
                OleDbTransaction sqlTransaction = con.BeginTransaction();
                OleDbCommand cmd = new OleDbCommand(sql, con);
                cmd.Parameters.AddWithValue("@ZJ_CSLJGL", ZJ_CSLXGL);
                cmd.Transaction = sqlTransaction;
                try
                {
                    //依次根据ZJ_CSLXGL查出网络路径
                    var dataReader = cmd.ExecuteReader();
                    while (dataReader.Read())
                    {
                        var serviceAddress = dataReader["SCSJ"].ToString();
                        try
                        {
                            if (serviceAddress.IndexOf("UpdateService") > 0)
                            {
                                WSHttpBinding binding = new WSHttpBinding();
                                // Receive, close and send timeouts of 3 seconds make an
                                // unreachable update endpoint fail quickly instead of stalling the
                                // switch.
                                binding.ReceiveTimeout = new TimeSpan(0, 0, 0, 3, 0);
                                binding.CloseTimeout = new TimeSpan(0, 0, 0, 3, 0);
                                binding.SendTimeout = new TimeSpan(0, 0, 0, 3, 0);
                                binding.Security.Mode = SecurityMode.None;
                                EndpointAddress endpoint = new EndpointAddress(serviceAddress.Trim());
                                using (UpdateServiceClient updateClient = new UpdateServiceClient(binding, endpoint))
                                {
                                    // The returned time is discarded; the call only proves the
                                    // endpoint answers. Any exception in this probe returns false,
                                    // so no flags are changed and the finally block closes the
                                    // connection without committing.
                                    updateClient.GetServerDataTime();
                                }
                            }
                        }
                        catch
                        {
                            return false;
                        }

                        // SCBYSJ names which configured endpoint receives the SCSJ address of this
                        // row; names not matched by a case below are skipped without error.
                        var NetName = dataReader["SCBYSJ"].ToString();


                        switch (NetName)
                        {
                            case "ISSOService":
                                SetWCFAddressToAppConfig(dataReader["SCSJ"].ToString(), NetName);
                                break;

                            case "IMibetoService":
                                SetWCFAddressToAppConfig(dataReader["SCSJ"].ToString(), NetName);
                                break;
                            case "IUpdateService":
                                SetWCFAddressToAppConfig(dataReader["SCSJ"].ToString(), NetName);
                                // The update-service address is written both to the main config
                                // and to the updater's own config.
                                SetWCFAddressToUpdateAppConfig(dataReader["SCSJ"].ToString(), NetName);
                                break;
                            case "wssbHttpPort":
                                SetWCFAddressToAppConfig(dataReader["SCSJ"].ToString(), NetName);
                                break;
                            case "mibetoServicePort":
                                SetWCFAddressToAppConfig(dataReader["SCSJ"].ToString(), NetName);
                                break;
                            case "wssbJSHttpPort":
                                SetWCFAddressToAppConfig(dataReader["SCSJ"].ToString(), NetName);
                                break;

                        }
                    }

                    // The reader is closed before the same connection and command run the update
                    // statements below.
                    dataReader.Close();
                    //开启这个连接
                    foreach (UC_CSLXGLEntity item in ListNetWork)
                    {
                        // Equals is an exact, case-sensitive comparison. For a list [A, B, C] and
                        // ZJ_CSLXGL = B, B is set to '1' and A and C to '0'; profiles absent from
                        // ListNetWork keep their stored flags.
                        if (item.ZJ_CSLJGL.Equals(ZJ_CSLXGL))
                        {
                            cmd.CommandText = "update [UC_CSLXGL] set [QYBZ] = '1' where [ZJ_CSLJGL] = ?";
                        }
                        else
                        {
                            cmd.CommandText = "update [UC_CSLXGL] set [QYBZ] = '0' where [ZJ_CSLJGL] = ?";
                        }
                        // The positional ? parameter must be cleared and re-added on each pass
                        // because the same command object is reused for every row.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ZJ_CSLJGL", item.ZJ_CSLJGL);
                        cmd.ExecuteNonQuery();
                    }
                    // Commit happens only after every update succeeds; any failure in the read,
                    // config writes or updates rolls back the flag changes and rethrows to the
                    // caller.
                    sqlTransaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    sqlTransaction.Rollback();
                    throw ex;
                }
                finally
                {
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 网络连接更改数据
        /// </summary>
        public static bool UpdateNetworkConnection(string ZJ_CSLXGL,List<UC_CSLXGLEntity> ListNetWork)
        {
            try
            {
                OleDbConnection con = new OleDbConnection(accessConnection);
                string sql = "select * from [UC_CSGL] where [ZJ_CSLJGL] = ?";
                con.Open();
                OleDbTransaction sqlTransaction = con.BeginTransaction();
                OleDbCommand cmd = new OleDbCommand(sql, con);
                cmd.Parameters.AddWithValue("@ZJ_CSLJGL", ZJ_CSLXGL);
                cmd.Transaction = sqlTransaction;
                try
                {
                    //开启这个连接
                    foreach (UC_CSLXGLEntity item in ListNetWork)
                    {
                        // Same enable/disable pass as in SetNetworkConnection, but with no address
                        // probe or config writes, so the chosen profile is marked '1' even if it
                        // is unreachable.
                        if (item.ZJ_CSLJGL.Equals(ZJ_CSLXGL))
                        {
                            cmd.CommandText = "update [UC_CSLXGL] set [QYBZ] = '1' where [ZJ_CSLJGL] = ?";
                        }
                        else
                        {
                            cmd.CommandText = "update [UC_CSLXGL] set [QYBZ] = '0' where [ZJ_CSLJGL] = ?";
                        }
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ZJ_CSLJGL", item.ZJ_CSLJGL);
                        cmd.ExecuteNonQuery();
                    }
                    // All flag updates are committed together; a failure on any row rolls back the
                    // whole set.
                    sqlTransaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    sqlTransaction.Rollback();
                    throw ex;
                }
                finally
                {
                    con.Close();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tries to open a different profile than the active one, choosing candidates at random,
        /// and shows any thrown error in a message box instead of propagating it.
        /// </summary>
        public static void SetNetworkSwich()
        {
            try
            {
                bool IsOpenSuccess = false;
                List<UC_CSLXGLEntity> ListNetWork = GetNetworkList();
                // Entries are keyed by their list index, so a tried entry can be removed while the
                // remaining ones keep their original keys.
                Dictionary<int, UC_CSLXGLEntity> dicNetWork = new Dictionary<int, UC_CSLXGLEntity>();
                if (ListNetWork != null && ListNetWork.Count > 0)
                {
                    for (int i = 0; i < ListNetWork.Count; i++)
                    {
                        dicNetWork.Add(i, ListNetWork[i]);
                    }
                    // Runs while any entry remains; each draw picks one of the keys still left.
                    while (dicNetWork != null && dicNetWork.Count != 0)
                    {
                        Random r = new Random();

                        //返回指定范围内的随机数
                        int indexNum = dicNetWork.Keys.ElementAt(r.Next(dicNetWork.Count));

                        if (dicNetWork.ContainsKey(indexNum))
                        {
                            UC_CSLXGLEntity dicTempNetWork = dicNetWork[indexNum];
                            // An entry already marked active ("1") is not tried, only removed.
                            if (!dicTempNetWork.QYBZ.Equals("1"))
                            {
                                // SetNetworkConnection returns false only when the probe fails; a
                                // database error throws instead, which ends the loop and reaches
                                // the message-box catch below.
                                IsOpenSuccess = SetNetworkConnection(dicTempNetWork.ZJ_CSLJGL, ListNetWork);
                                if (IsOpenSuccess) break;
                            }
                            // A failed or active candidate is dropped from the pool so it is not
                            // drawn again.
                            dicNetWork.Remove(indexNum);
                        }
                    }
                }
                // Reached when no candidate opened, including when the list is empty or every
                // entry is already active.
                if (!IsOpenSuccess)
                {
                    try
                    {
                        if (ListNetWork != null && ListNetWork.Count > 0)
                        {
                            // The first entry still marked '1' is reapplied to restore its
                            // addresses and flags. ToList never returns null; if no entry is
                            // marked '1', indexing cslj throws and the empty catch swallows it,
                            // leaving the current state unchanged.
                            var cslj = ListNetWork.Where(p => p.QYBZ == "1").ToList();
                            if (cslj != null)
                                SetNetworkConnection(cslj[0].ZJ_CSLJGL, ListNetWork);
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// Same random switching as the overload above, but returns the profile that was opened, or
        /// null when no new profile opened or an error was shown.
        /// </summary>
        public static UC_CSLXGLEntity SetNetworkSwich(ref string NetWorkZJ)
        {
            try
            {
                bool IsOpenSuccess = false;
                List<UC_CSLXGLEntity> ListNetWork = GetNetworkList();

                Dictionary<int, UC_CSLXGLEntity> dicNetWork = new Dictionary<int, UC_CSLXGLEntity>();
                if (ListNetWork != null && ListNetWork.Count > 0)
                {

                    for (int i = 0; i < ListNetWork.Count; i++)
                    {
                        dicNetWork.Add(i, ListNetWork[i]);
                    }

                    while (dicNetWork != null && dicNetWork.Count != 0)
                    {
                        Random r = new Random();

                        //返回指定范围内的随机数
                        int indexNum = dicNetWork.Keys.ElementAt(r.Next(dicNetWork.Count));

                        if (dicNetWork.ContainsKey(indexNum))
                        {
                            UC_CSLXGLEntity dicTempNetWork = dicNetWork[indexNum];
                            if (!dicTempNetWork.QYBZ.Equals("1"))
                            {
                                IsOpenSuccess = SetNetworkConnection(dicTempNetWork.ZJ_CSLJGL, ListNetWork);
                                if (IsOpenSuccess)
                                {
                                    // Returning here skips the removal, so the successful profile
                                    // is handed back to the caller directly.
                                    return dicTempNetWork;
                                }
                            }
                            dicNetWork.Remove(indexNum);
                        }
                    }
                }
                if (!IsOpenSuccess)
                {
                    try
                    {
                        if (ListNetWork != null && ListNetWork.Count > 0)
                        {
                            var cslj = ListNetWork.Where(p => p.QYBZ == "1").ToList();
                            if (cslj != null)
                            {
                                SetNetworkConnection(cslj[0].ZJ_CSLJGL, ListNetWork);
                                // Null is returned even when the fallback reapplies the active
                                // profile, so callers see the same result as a complete failure.
                                return null;
                            }
                        }
                    }
                    catch { }
                }
                return null;
            }
            catch (Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Uses csgl.SCSJ as the page to fetch, BY3 to choose the text encoding, and BY1 and BY2 as
        /// the text surrounding the address on that page.
        /// </summary>
        public static ClientEntity.GeneralEntity.MyClasses.getIPaddrees GetPublicIP(Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity csgl)
        {
            ClientEntity.GeneralEntity.MyClasses.getIPaddrees ip;
            try
            {
                try
                {
                    Uri Uri = new Uri(csgl.SCSJ);//IP地址获取地址
                    WebRequest wr = WebRequest.Create(Uri);
                    System.IO.Stream s = wr.GetResponse().GetResponseStream();

                    System.IO.StreamReader sr;
                    // 1 selects UTF-8, 2 UTF-32, 3 ASCII; any other value uses the system default
                    // encoding.
                    switch (csgl.BY3)
                    {
                        case 1:
                            sr = new System.IO.StreamReader(s, Encoding.UTF8);
                            break;
                        case 2:
                            sr = new System.IO.StreamReader(s, Encoding.UTF32);
                            break;
                        case 3:
                            sr = new System.IO.StreamReader(s, Encoding.ASCII);
                            break;
                        default:
                            sr = new System.IO.StreamReader(s, Encoding.Default);
                            break;
                    }
                    var all = sr.ReadToEnd();

                    int start = all.IndexOf(csgl.BY1) + csgl.BY1.Length;
                    int end = all.IndexOf(csgl.BY2, start);

                    string ippp = all.Substring(start, end - start);

                    System.Net.IPAddress address;
                    // Extracted text that is not a valid IPv4 or IPv6 address falls back to the
                    // local address, labelled with city "局域网".
                    if (System.Net.IPAddress.TryParse(ippp, out address))
                    {
                        ip = new ClientEntity.GeneralEntity.MyClasses.getIPaddrees();
                        ip.IP = ippp;
                        return ip;
                    }
                    else
                    {
                        try
                        {
                            ip = new ClientEntity.GeneralEntity.MyClasses.getIPaddrees();
                            ip.IP = GetLocalIp();
                            ip.city = "局域网";
                            return ip;
                        }
                        catch (Exception)
                        {
                            ip = new ClientEntity.GeneralEntity.MyClasses.getIPaddrees();
                            ip.IP = "0.0.0.0";
                            ip.city = "获取失败";
                            return ip;
                        }
                    }
                }
                catch
                {
                    try
                    {
                        ip = new ClientEntity.GeneralEntity.MyClasses.getIPaddrees();
                        ip.IP = GetLocalIp();
                        ip.city = "局域网";
                        return ip;
                    }
                    catch (Exception)
                    {
                        ip = new ClientEntity.GeneralEntity.MyClasses.getIPaddrees();
                        ip.IP = "0.0.0.0";
                        ip.city = "获取失败";
                        return ip;
                    }
                }
            }
           
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取本地的IP地址
        /// </summary>
        public static string GetLocalIp()
        {
            try
            {
                string name = System.Net.Dns.GetHostName();
                // Resolves the machine's own host name and returns the first address in the list,
                // which may be IPv4 or IPv6 depending on resolution order.
                System.Net.IPHostEntry hostEntry = System.Net.Dns.GetHostByName(name);
                if (hostEntry != null && hostEntry.AddressList.Length > 0)
                {
                    System.Net.IPAddress inet = hostEntry.AddressList[0];
                    return inet.ToString();
                }
                else
                {
                    // Null is returned rather than an exception when resolution yields no
                    // addresses.
                    return null;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
