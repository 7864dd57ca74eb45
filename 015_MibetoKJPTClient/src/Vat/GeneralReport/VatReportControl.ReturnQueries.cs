/*
 * Fetches value-added tax return report rows from the remote Mibeto service and hands them to the
 * report control as lists. Each method obtains a service client through
 * Common.GenerateMibetoServiceClient, makes one service call, copies any returned array into a
 * List and lets the using block dispose the client. Apart from the private ScreenSB_SLCGHZ, which
 * takes the user explicitly, and QuerySB_YBNSR_ZZSSBBTByGUID, which returns a single record, every
 * method sends the logged-in user from App.loginResultEntity along with a criteria entity. No
 * state is shared between the methods, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    public partial class VatReportControl
    {
        /// <summary>
        ///     查询报表
        /// </summary>
        private List<SB_SLCGHZEntity> ScreenSB_SLCGHZ(UserManagementEntity userEntity, SB_SLCGHZEntity entity)
        {
            // The try covers creating the client, the remote call and the array conversion, so a
            // failure in any of these reaches the catch below.
            try
            {
                // The client lives only for this one call. The using block disposes it on every
                // exit path: the return of a list, the return of null and an exception thrown by
                // the call.
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    // Like the lookups in the region below, this returns null when the service
                    // sends back no array.
                    SB_SLCGHZEntity[] entities = mibetoServiceClient.ScreenSB_SLCGHZ(userEntity, entity);
                    // An empty array is not null, so it produces an empty list. Callers therefore
                    // see three outcomes: null, a list with Count 0, or rows.
                    if (entities != null)
                    {
                        // ToList copies the array's references into a new List in the same order.
                        // For example, an array holding three rows becomes a three-element list
                        // with the service's first row at index 0.
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The exception is passed back up to the caller, so any error-reporting UI has to
                // sit in the calling code rather than here.
                throw ex;
            }
        }

        #region 增值税纳税申报

        /// <summary>
        /// Unlike ScreenSB_SLCGHZ, this method does not take a user. It reads
        /// App.loginResultEntity.userEntity, so it is only usable after a login result has been
        /// stored on App.
        /// </summary>
        public List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> ScreenSB_YBNSR_ZZSCPYGXCQKMXB(SB_YBNSR_ZZSCPYGXCQKMXBEntity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    // If App.loginResultEntity is null, reading userEntity throws
                    // NullReferenceException inside the using block. The client is still disposed,
                    // and the exception is rethrown by the catch like a service failure.
                    SB_YBNSR_ZZSCPYGXCQKMXBEntity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSCPYGXCQKMXB(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same call-and-convert sequence as the method above, for SB_YBNSR_ZZSHGWSPZDKQDEntity
        /// rows. Here the client is released only through the using block's disposal, with no
        /// explicit Abort.
        /// </summary>
        public List<SB_YBNSR_ZZSHGWSPZDKQDEntity> ScreenSB_YBNSR_ZZSHGWSPZDKQD(SB_YBNSR_ZZSHGWSPZDKQDEntity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSHGWSPZDKQDEntity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSHGWSPZDKQD(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike the Screen methods, this returns one SB_YBNSR_ZZSSBBTEntity, looked up by the
        /// GUID string for the logged-in user. The GUID is passed through without any check, so
        /// null or empty strings go to the service as they are.
        /// </summary>
        public SB_YBNSR_ZZSSBBTEntity QuerySB_YBNSR_ZZSSBBTByGUID(string queryGUID)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    // The service result is returned exactly as received, with no null check or
                    // conversion. A GUID with no match therefore yields whatever the service
                    // sends, and the client is disposed after the value has been obtained.
                    return mibetoServiceClient.QuerySB_YBNSR_ZZSSBBTByGUID(App.loginResultEntity.userEntity,queryGUID);
                }
            }
            catch (Exception ex)
            {

                // Rethrown to the caller, as in the other methods.
                throw ex;
            }
        }

        /// <summary>
        /// From here to the end of the region, each method calls Abort on the client right after
        /// the service call returns and before it looks at the result.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB1Entity> ScreenSB_YBNSR_ZZSSBFB1(SB_YBNSR_ZZSSBFB1Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBFB1Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSSBFB1(App.loginResultEntity.userEntity, entity);
                    // The returned array is already held in the local variable when Abort runs, so
                    // the null check and ToList below work on local data only. The using block
                    // still disposes the aborted client afterwards.
                    mibetoServiceClient.Abort();
                    // A null array becomes a null return, and an empty array becomes an empty
                    // list. Callers that bind the result directly must handle both.
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Follows the ScreenSB_YBNSR_ZZSSBFB1 sequence (call, abort, convert) for
        /// SB_YBNSR_ZZSSBFB3Entity rows.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB3Entity> ScreenSB_YBNSR_ZZSSBFB3(SB_YBNSR_ZZSSBFB3Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBFB3Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSSBFB3(App.loginResultEntity.userEntity, entity);
                    // Abort comes after the call so that the result is not lost. Moving it above
                    // the call would leave the call working on an aborted client.
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {

                // Rethrows any failure from the call, the abort or the conversion.
                throw ex;
            }
        }

        /// <summary>
        /// Same call, abort and convert sequence, for SB_YBNSR_ZZSSBFB4Entity rows, with the
        /// criteria entity passed through unchanged.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB4Entity> ScreenSB_YBNSR_ZZSSBFB4(SB_YBNSR_ZZSSBFB4Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBFB4Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSSBFB4(App.loginResultEntity.userEntity, entity);
                    // As above, Abort runs only when the service call has returned normally. If
                    // the call throws, control jumps straight to the catch, and the using block
                    // alone disposes the client.
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same sequence for SB_YBNSR_ZZSSBFB201Entity rows. The 202, 203 and 204 methods below
        /// differ only in the entity type and the service operation they call.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB201Entity> ScreenSB_YBNSR_ZZSSBFB201(SB_YBNSR_ZZSSBFB201Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBFB201Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSSBFB201(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        // The list is a new object, so adding rows to it or removing rows from it
                        // does not touch the array the client returned.
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSSBFB202Entity rows through the same call, abort and convert steps.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB202Entity> ScreenSB_YBNSR_ZZSSBFB202(SB_YBNSR_ZZSSBFB202Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBFB202Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSSBFB202(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSSBFB203Entity rows through the same call, abort and convert steps.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB203Entity> ScreenSB_YBNSR_ZZSSBFB203(SB_YBNSR_ZZSSBFB203Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBFB203Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSSBFB203(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSSBFB204Entity rows through the same call, abort and convert steps.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB204Entity> ScreenSB_YBNSR_ZZSSBFB204(SB_YBNSR_ZZSSBFB204Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBFB204Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSSBFB204(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSSBGDZCEntity rows for the logged-in user. The criteria entity is
        /// forwarded without being read or altered here.
        /// </summary>
        public List<SB_YBNSR_ZZSSBGDZCEntity> ScreenSB_YBNSR_ZZSSBGDZC(SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBGDZCEntity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSSBGDZC(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSSBZBEntity rows with the same call, abort and convert sequence. A null
        /// or empty result is handled as in ScreenSB_YBNSR_ZZSSBFB1.
        /// </summary>
        public List<SB_YBNSR_ZZSSBZBEntity> ScreenSB_YBNSR_ZZSSBZB(SB_YBNSR_ZZSSBZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBZBEntity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSSBZB(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSYNSEDJQD01Entity rows. Its 02 counterpart below is identical apart from
        /// the entity type and the service operation.
        /// </summary>
        public List<SB_YBNSR_ZZSYNSEDJQD01Entity> ScreenSB_YBNSR_ZZSYNSEDJQD01(SB_YBNSR_ZZSYNSEDJQD01Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSYNSEDJQD01Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSYNSEDJQD01(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSYNSEDJQD02Entity rows with the same call, abort and convert steps.
        /// </summary>
        public List<SB_YBNSR_ZZSYNSEDJQD02Entity> ScreenSB_YBNSR_ZZSYNSEDJQD02(SB_YBNSR_ZZSYNSEDJQD02Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSYNSEDJQD02Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSYNSEDJQD02(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSYSFPDKQDEntity rows. Like every Screen method here, it returns null,
        /// not an empty list, when the service sends no array.
        /// </summary>
        public List<SB_YBNSR_ZZSYSFPDKQDEntity> ScreenSB_YBNSR_ZZSYSFPDKQD(SB_YBNSR_ZZSYSFPDKQDEntity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSYSFPDKQDEntity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSYSFPDKQD(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_BFCPXSTJBEntity rows through the same call, abort and convert steps.
        /// </summary>
        public List<SB_YBNSR_BFCPXSTJBEntity> ScreenSB_YBNSR_BFCPXSTJB(SB_YBNSR_BFCPXSTJBEntity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_BFCPXSTJBEntity[] entities = mibetoServiceClient.ScreenSB_YBNSR_BFCPXSTJB(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSJMSSBMXB_MX1Entity rows. The MX2 and MX3 methods that follow differ
        /// only in the entity type and the service operation.
        /// </summary>
        public List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX1Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSJMSSBMXB_MX2Entity rows with the same call, abort and convert steps.
        /// </summary>
        public List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX2Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSJMSSBMXB_MX3Entity rows with the same call, abort and convert steps.
        /// </summary>
        public List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX3Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSDXQYFZJG_MX1Entity rows. The MX2 variant below follows the same call,
        /// abort and convert pattern.
        /// </summary>
        public List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSDXQYFZJG_MX1Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSDXQYFZJG_MX2Entity rows. As everywhere in this region, the user comes
        /// from App.loginResultEntity and not from a parameter.
        /// </summary>
        public List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSDXQYFZJG_MX2Entity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSHZNSQY_FZJGXXEntity rows. It pairs with ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX
        /// below, which uses the same steps for its own entity type.
        /// </summary>
        public List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSHZNSQY_FZJGXXEntity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets SB_YBNSR_ZZSHZNSQY_ZJGXXEntity rows, the last lookup in the region, with the same
        /// call, abort and convert sequence.
        /// </summary>
        public List<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSHZNSQY_ZJGXXEntity[] entities = mibetoServiceClient.ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(App.loginResultEntity.userEntity, entity);
                    mibetoServiceClient.Abort();
                    if (entities != null)
                    {
                        // An array of n rows becomes a list of n rows in the same order. For
                        // example, two returned rows give Count 2.
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Rethrows any failure to the caller, like every method in this class part.
                throw ex;
            }
        }

        #endregion
    }
}
