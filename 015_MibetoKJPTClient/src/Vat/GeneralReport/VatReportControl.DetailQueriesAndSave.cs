/*
 * Fetches rows for the report's detail tables from the remote service and sends a filled report
 * back to be saved. Each Screen method opens a fresh service client and passes the logged-in user
 * from App.loginResultEntity along with the caller's filter entity. It returns the service's array
 * as a List, or null when the service sent null. The save method takes the user as a parameter
 * instead and returns the service's string reply as it is. No client or result is kept between
 * calls, so the only shared input is the login entity, which must be set before any Screen method
 * runs.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using FabTab;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    public partial class VatReportControl : UserControl
    {

        /// <summary>
        /// Queries NCPFB1 rows that match the given filter entity, which is forwarded unchanged to
        /// the service. Null and empty stay distinct: an empty reply array gives a list with Count
        /// 0, while a null reply gives null. A caller that reads Count without checking for null
        /// would fail on the second case.
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB1Entity> ScreenSB_YBNSR_ZZS_NCPFB1(SB_YBNSR_ZZS_NCPFB1Entity entity)
        {
            try
            {
                // A new client is created for every query, so no channel is shared between calls.
                // Leaving the using block disposes it, and here that is the only teardown because
                // this method never calls Abort.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // App.loginResultEntity is read at call time. If login has not filled it in,
                    // the dereference throws here, inside the try, and the exception reaches the
                    // caller through the catch below.
                    SB_YBNSR_ZZS_NCPFB1Entity[] list = client.ScreenSB_YBNSR_ZZS_NCPFB1(App.loginResultEntity.userEntity, entity);
                    // ToList builds a new list from the reply array. For example, a three-element
                    // reply becomes a list with Count 3 that the caller can add to or remove from
                    // without touching the array.
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_NCPFB1Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                // Every failure, whether a service fault, a timeout or a missing login, is passed
                // on to the caller. Nothing is logged or swallowed, so calling UI code has to
                // handle it.
                throw ex;
            }
        }

        /// <summary>
        /// Same request and null handling as the NCPFB1 query, differing only in the entity type
        /// sent and returned.
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB2Entity> ScreenSB_YBNSR_ZZS_NCPFB2(SB_YBNSR_ZZS_NCPFB2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The filter's field values decide which NCPFB2 rows come back. A filter with
                    // no fields set is sent to the service as it is, without any checks here.
                    SB_YBNSR_ZZS_NCPFB2Entity[] list = client.ScreenSB_YBNSR_ZZS_NCPFB2(App.loginResultEntity.userEntity, entity);
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_NCPFB2Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown by client creation, the call or the conversion ends up here
                // and is passed on.
                throw ex;
            }
        }

        /// <summary>
        /// NCPFB3 query with the same shape. Like the NCPFB1 and NCPFB2 queries, it relies on the
        /// using block alone to close the client.
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB3Entity> ScreenSB_YBNSR_ZZS_NCPFB3(SB_YBNSR_ZZS_NCPFB3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_NCPFB3Entity[] list = client.ScreenSB_YBNSR_ZZS_NCPFB3(App.loginResultEntity.userEntity, entity);
                    // A null reply is returned as null rather than an empty list, so callers that
                    // bind the result must guard against null.
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_NCPFB3Entity>();
                    else
                        return null;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// NCPFB4 query, built the same way as the NCPFB1 to NCPFB3 queries.
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB4Entity> ScreenSB_YBNSR_ZZS_NCPFB4(SB_YBNSR_ZZS_NCPFB4Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_NCPFB4Entity[] list = client.ScreenSB_YBNSR_ZZS_NCPFB4(App.loginResultEntity.userEntity, entity);
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_NCPFB4Entity>();
                    else
                        return null;

                }
            }
            catch (Exception ex)
            {
                // Failures are passed on to the caller without being changed into another
                // exception type.
                throw ex;
            }
        }

        /// <summary>
        /// NCPFB5 query. It is the last of the five NCPFB methods that end the call without Abort.
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB5Entity> ScreenSB_YBNSR_ZZS_NCPFB5(SB_YBNSR_ZZS_NCPFB5Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_NCPFB5Entity[] list = client.ScreenSB_YBNSR_ZZS_NCPFB5(App.loginResultEntity.userEntity, entity);
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_NCPFB5Entity>();
                    else
                        return null;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// First of the queries that abort the client right after the reply arrives and before the
        /// result is converted.
        /// </summary>
        public List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> ScreenSB_YBNSR_ZZS_HZNS_ZJGXX(SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_HZNS_ZJGXXEntity[] list = client.ScreenSB_YBNSR_ZZS_HZNS_ZJGXX(App.loginResultEntity.userEntity, entity);
                    // The reply array is already on the client when Abort runs, so the conversion
                    // below needs no live channel. Abort drops the connection at once instead of
                    // closing it gracefully, and the using block then disposes the already aborted
                    // client.
                    client.Abort();
                    // A null check follows the abort, so a null reply still yields null for the
                    // caller.
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_HZNS_ZJGXXEntity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves a whole report and returns the service's string reply unchanged. Unlike the
        /// queries, the user comes from the parameter, not from App.loginResultEntity, so any user
        /// entity can be passed. IsFirstSave is forwarded to the service as it is. The catch below
        /// only handles FaultException&lt;ExceptionDetail&gt;; any other exception type skips it
        /// and reaches the caller directly, with the same net effect.
        /// </summary>
        public string SaveVATGeneralTaxpayerReport(UserManagementEntity userEntity, SaveVATGeneralTaxpayerReportEntity listReport, bool IsFirstSave)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The report entity goes to the service in a single call. Nothing here splits
                    // it or checks its contents first.
                    string result = client.SaveVATGeneralTaxpayerReport(userEntity, listReport, IsFirstSave);
                    // Aborting after the string has been received ends the channel without waiting
                    // for a graceful close. The result is already held in a local, so returning it
                    // is unaffected.
                    client.Abort();
                    return result;
                }
            }
            catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> er) { throw er; }
        }

        /// <summary>
        /// Queries SBZZSYJSKB rows for the filter. Like the queries below it, it aborts the client
        /// as soon as the array is received.
        /// </summary>
        public List<SB_YBNSR_ZZSSBZZSYJSKBEntity> ScreenSB_YBNSR_ZZSSBZZSYJSKB(SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBZZSYJSKBEntity[] list = client.ScreenSB_YBNSR_ZZSSBZZSYJSKB(App.loginResultEntity.userEntity, entity);
                    // The array is read before this Abort, so the reply is complete by the time
                    // the channel is torn down.
                    client.Abort();
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZSSBZZSYJSKBEntity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                // Passed on to the caller, as in every query here.
                throw ex;
            }
        }

        /// <summary>
        /// Same abort-then-convert shape for the SBTLJSJJNSSBB detail table.
        /// </summary>
        public List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBTLJSJJNSSBBEntity[] list = client.ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(App.loginResultEntity.userEntity, entity);
                    client.Abort();
                    // A null reply gives null, and an empty reply gives an empty list.
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Query for the YGZSFFXCSMXB detail table, using the logged-in user and the given filter.
        /// </summary>
        public List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_YGZSFFXCSMXBEntity[] list = client.ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(App.loginResultEntity.userEntity, entity);
                    // The connection is dropped once the reply is in hand.
                    client.Abort();
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Query for the SBFB5 table. Note the entity type here is distinct from the NCPFB5 entity
        /// used earlier.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB5Entity> ScreenSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBFB5Entity[] list = client.ScreenSB_YBNSR_ZZSSBFB5(App.loginResultEntity.userEntity, entity);
                    // The client is aborted before the null check, the same order as in the other
                    // aborting queries.
                    client.Abort();
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZSSBFB5Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Query for the SBBQDKJXSEJGMXB detail table.
        /// </summary>
        public List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[] list = client.ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(App.loginResultEntity.userEntity, entity);
                    client.Abort();
                    // For example, a two-row reply becomes a two-element list, and a null reply is
                    // returned as null.
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The YZQY_XXCDD pair begins with MX2 here, followed by MX1 below. Each has its own entity
        /// type and service call.
        /// </summary>
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity[] list = client.ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2(App.loginResultEntity.userEntity, entity);
                    // The reply has been deserialized into the local array before this point.
                    client.Abort();
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// MX1 counterpart of the query above. Its request shape and null handling are identical.
        /// </summary>
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity[] list = client.ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1(App.loginResultEntity.userEntity, entity);
                    client.Abort();
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// First of the HZTYCDD pair, using the MX1 entity type.
        /// </summary>
        public List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> ScreenSB_YBNSR_ZZS_HZTYCDD_MX1(SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_HZTYCDD_MX1Entity[] list = client.ScreenSB_YBNSR_ZZS_HZTYCDD_MX1(App.loginResultEntity.userEntity, entity);
                    // The connection is torn down right after the call, before conversion.
                    client.Abort();
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_HZTYCDD_MX1Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// MX2 entity type of the HZTYCDD pair.
        /// </summary>
        public List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> ScreenSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_HZTYCDD_MX2Entity[] list = client.ScreenSB_YBNSR_ZZS_HZTYCDD_MX2(App.loginResultEntity.userEntity, entity);
                    client.Abort();
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_HZTYCDD_MX2Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// First of the HKQY_XXCDD pair, using the MX1 entity type.
        /// </summary>
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity[] list = client.ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1(App.loginResultEntity.userEntity, entity);
                    // The reply is complete before the connection is dropped here.
                    client.Abort();
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// MX2 half of the HKQY_XXCDD pair.
        /// </summary>
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity[] list = client.ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2(App.loginResultEntity.userEntity, entity);
                    client.Abort();
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DLQY_CDD group has three queries, MX1 to MX3, each with its own entity type.
        /// </summary>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1(SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_DLQY_CDD_MX1Entity[] list = client.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1(App.loginResultEntity.userEntity, entity);
                    // Abort runs after the array arrives, as in the sibling queries.
                    client.Abort();
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// MX2 query of the DLQY_CDD group.
        /// </summary>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_DLQY_CDD_MX2Entity[] list = client.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2(App.loginResultEntity.userEntity, entity);
                    client.Abort();
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// MX3 query, the last of the DLQY_CDD group.
        /// </summary>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_DLQY_CDD_MX3Entity[] list = client.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3(App.loginResultEntity.userEntity, entity);
                    client.Abort();
                    // A null reply gives null, and a non-null reply gives a list of the same
                    // length.
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// First of the TLQY_XXCDD pair, using the MX1 entity type.
        /// </summary>
        public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity[] list = client.ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1(App.loginResultEntity.userEntity, entity);
                    // The connection is torn down once the reply array is held locally.
                    client.Abort();
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// MX2 half of the TLQY_XXCDD pair. It is built the same way as every other aborting query
        /// in this class.
        /// </summary>
        public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity[] list = client.ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2(App.loginResultEntity.userEntity, entity);
                    client.Abort();
                    if (list != null)
                        return list.ToList<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from creating the client, the call or the abort are passed on to the
                // caller.
                throw ex;
            }
        }
    }
}
