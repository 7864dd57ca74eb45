/*
 * Wraps remote service calls for this user control, one method for each service operation of the
 * same name. Every method takes the same path: it builds a new service client, passes the
 * logged-in user from App.loginResultEntity.userEntity together with the caller's filter entity or
 * key, and returns the reply to the caller. List-returning methods copy an enumerable reply into a
 * new List and return null when the reply is null. The login entity is the only state the methods
 * share, so it must be set before any of them is called. Failures reach the caller as exceptions.
 */
using Mibeto.KJPT.Client.MibetoService;
using Microsoft.Win32;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ReportViewer = Microsoft.Reporting.WinForms.ReportViewer;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {
        /// <summary>
        /// ScreenSB_SDSNBA_CZ_GQSG_GQZC
        /// </summary>
        public List<SB_SDSNBA_CZ_GQSG_GQZCEntity> ScreenSB_SDSNBA_CZ_GQSG_GQZC(SB_SDSNBA_CZ_GQSG_GQZCEntity entity)
        {
            // Client creation, the service call, the list conversion and the client's disposal all
            // run inside this try, so a failure in any of them reaches the catch below.
            try
            {
                // A new client is created for this call only and disposed when the block exits,
                // whether through either return or through an exception. No client is kept on the
                // control between calls.
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The user entity is read from the application-wide login result at the moment
                    // of the call, so a later login is picked up without extra work. If that login
                    // result is null, reading it throws inside the try.
                    var returnData = client.ScreenSB_SDSNBA_CZ_GQSG_GQZC(App.loginResultEntity.userEntity, entity);
                    // This check keeps a missing reply apart from an empty one. An empty reply
                    // still reaches the conversion and becomes a list with Count 0.
                    if (returnData != null)
                    {
                        // ToList copies the rows into a new List in the order the service returned
                        // them. For example, three returned rows give a list with Count 3 that the
                        // caller may change without touching returnData.
                        return returnData.ToList<SB_SDSNBA_CZ_GQSG_GQZCEntity>();
                    }
                    // Callers must check for null before iterating or reading Count, because this
                    // path returns null and not an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The caught exception object is rethrown, so callers see the original exception
                // type and message. Its stack trace starts again at this line.
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA_CZ_GQSG_GQSG
        /// </summary>
        public List<SB_SDSNBA_CZ_GQSG_GQSGEntity> ScreenSB_SDSNBA_CZ_GQSG_GQSG(SB_SDSNBA_CZ_GQSG_GQSGEntity entity)
        {
            // Same shape as the method above. Only the entity type and the service operation
            // differ.
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The filter entity is passed to the service as the caller supplied it. This
                    // method neither checks nor changes it, so a null entity is passed on as well.
                    var returnData = client.ScreenSB_SDSNBA_CZ_GQSG_GQSG(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        // The explicit type argument makes the list's element type the same entity
                        // type that the caller used as the filter.
                        return returnData.ToList<SB_SDSNBA_CZ_GQSG_GQSGEntity>();
                    }
                    // Null here means the service sent no reply at all, which callers must handle
                    // apart from an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Nothing is logged or shown here. The caller is in charge of reporting the error.
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA_CZ_GQSG_BT
        /// </summary>
        public List<SB_SDSNBA_CZ_GQSG_BTEntity> ScreenSB_SDSNBA_CZ_GQSG_BT(SB_SDSNBA_CZ_GQSG_BTEntity entity)
        {
            try
            {
                // The client is disposed only after the return expression has been evaluated, so
                // the list is fully built before disposal.
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // Each call makes one service round trip. Nothing is cached, so repeating the
                    // same filter queries the service again.
                    var returnData = client.ScreenSB_SDSNBA_CZ_GQSG_BT(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        // The new list does not depend on returnData, so a caller can edit or
                        // clear it freely.
                        return returnData.ToList<SB_SDSNBA_CZ_GQSG_BTEntity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Errors from disposing the client also arrive here and are rethrown the same way.
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA_CZ_CLBG
        /// </summary>
        public List<SB_SDSNBA_CZ_CLBGEntity> ScreenSB_SDSNBA_CZ_CLBG(SB_SDSNBA_CZ_CLBGEntity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // Both arguments are evaluated just before the call. Changing the filter
                    // entity after this method returns therefore has no effect on this query.
                    var returnData = client.ScreenSB_SDSNBA_CZ_CLBG(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        // An empty reply yields an empty list, not null.
                        return returnData.ToList<SB_SDSNBA_CZ_CLBGEntity>();
                    }
                    // A null reply reaches the caller unchanged as null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA_CZ_TZMXB
        /// </summary>
        public List<SB_SDSNBA_CZ_TZMXBEntity> ScreenSB_SDSNBA_CZ_TZMXB(SB_SDSNBA_CZ_TZMXBEntity entity)
        {
            try
            {
                // As in the other query wrappers, the client lives only as long as this single
                // call.
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The user entity always comes first, followed by the caller's entity. This
                    // argument order is the same in every method here.
                    var returnData = client.ScreenSB_SDSNBA_CZ_TZMXB(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA_CZ_TZMXBEntity>();
                    }
                    // A caller that binds the result straight to a view must replace null with an
                    // empty list first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions pass through unchanged in type.
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA_CZ_ZCHZ_BT
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_BTEntity> ScreenSB_SDSNBA_CZ_ZCHZ_BT(SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The filter entity goes to the service untouched. Any filter values the
                    // caller leaves unset are sent as they are.
                    var returnData = client.ScreenSB_SDSNBA_CZ_ZCHZ_BT(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        // The rows are copied in reply order. For example, a reply of two rows
                        // gives a list with Count 2 in that order.
                        return returnData.ToList<SB_SDSNBA_CZ_ZCHZ_BTEntity>();
                    }
                    // Null reply, null result.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA_CZ_ZCHZ_GX
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_GXEntity> ScreenSB_SDSNBA_CZ_ZCHZ_GX(SB_SDSNBA_CZ_ZCHZ_GXEntity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The login entity is read again on this call, never from a stored copy.
                    var returnData = client.ScreenSB_SDSNBA_CZ_ZCHZ_GX(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        // The conversion runs while the client is still open, inside the using
                        // block.
                        return returnData.ToList<SB_SDSNBA_CZ_ZCHZ_GXEntity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The caller receives the same exception object that the call raised.
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA_CZ_ZCHZ_KJCL
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity> ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // If client creation itself fails, this line is never reached and the failure
                    // goes straight to the catch.
                    var returnData = client.ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA_CZ_ZCHZ_KJCLEntity>();
                    }
                    // Callers must check for null here, as with every query method in this class.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DeleteAnnualIncomeTaxReport
        /// </summary>
        public bool DeleteAnnualIncomeTaxReport(string SBZBZJ)
        {
            try
            {
                // As with the queries, a new client is built for this one call and disposed after
                // its result has been taken.
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The key string is passed through with no check for null or empty text. The
                    // boolean the service returns is passed straight back, and no null test is
                    // needed because a bool cannot be null.
                    return client.DeleteAnnualIncomeTaxReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                // A failed delete call reaches the caller as an exception rather than as false.
                // Callers therefore need both a result check and exception handling.
                throw ex;
            }
        }

        /// <summary>
        /// SaveAnnualIncomeTaxReport
        /// </summary>
        public string SaveAnnualIncomeTaxReport(SaveAnnualIncomeTaxReportEntity entity, bool isFirstSave)
        {
            try
            {
                // The client is disposed after the service's reply has been read into the return
                // value.
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The save entity and the isFirstSave flag are forwarded unchanged. The
                    // service's string reply is returned without being read here, so it is null
                    // whenever the service returns null.
                    return client.SaveAnnualIncomeTaxReport(App.loginResultEntity.userEntity, entity, isFirstSave);
                }
            }
            catch (Exception ex)
            {
                // A failed save surfaces as an exception, never as a special string value from
                // this method.
                throw ex;
            }
        }


        /// <summary>
        /// ScreenSB_SDSNBA100000
        /// </summary>
        public List<SB_SDSNBA100000Entity> ScreenSB_SDSNBA100000(SB_SDSNBA100000Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The same pattern covers this query: the current login user plus the caller's
                    // filter entity.
                    var returnData = client.ScreenSB_SDSNBA100000(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        // The reply is copied into a new list of the same entity type.
                        return returnData.ToList<SB_SDSNBA100000Entity>();
                    }
                    // Null is passed back when the service sends nothing.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA000000MX1
        /// </summary>
        public List<SB_SDSNBA000000MX1Entity> ScreenSB_SDSNBA000000MX1(SB_SDSNBA000000MX1Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The filter entity is forwarded with no checks.
                    var returnData = client.ScreenSB_SDSNBA000000MX1(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA000000MX1Entity>();
                    }
                    // Callers must handle null before using the result.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA000000MX2
        /// </summary>
        public List<SB_SDSNBA000000MX2Entity> ScreenSB_SDSNBA000000MX2(SB_SDSNBA000000MX2Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // Each call opens its own client, so two calls made one after another share
                    // nothing but the login entity.
                    var returnData = client.ScreenSB_SDSNBA000000MX2(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA000000MX2Entity>();
                    }
                    // Null here, an empty list when the reply is empty.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA101010
        /// </summary>
        public List<SB_SDSNBA101010Entity> ScreenSB_SDSNBA101010(SB_SDSNBA101010Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The query runs synchronously, so the calling thread waits for the service
                    // reply.
                    var returnData = client.ScreenSB_SDSNBA101010(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        // Row order follows the service reply.
                        return returnData.ToList<SB_SDSNBA101010Entity>();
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
        /// ScreenSB_SDSNBA101020
        /// </summary>
        public List<SB_SDSNBA101020Entity> ScreenSB_SDSNBA101020(SB_SDSNBA101020Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The login user is read again here on every call.
                    var returnData = client.ScreenSB_SDSNBA101020(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA101020Entity>();
                    }
                    // Null reply gives null, not an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA102010
        /// </summary>
        public List<SB_SDSNBA102010Entity> ScreenSB_SDSNBA102010(SB_SDSNBA102010Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // Any exception from the call moves straight to the catch, and the client is
                    // still disposed on the way out.
                    var returnData = client.ScreenSB_SDSNBA102010(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA102010Entity>();
                    }
                    // Callers must check for null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA102020
        /// </summary>
        public List<SB_SDSNBA102020Entity> ScreenSB_SDSNBA102020(SB_SDSNBA102020Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The caller's entity is passed to the service unchanged.
                    var returnData = client.ScreenSB_SDSNBA102020(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA102020Entity>();
                    }
                    // Null when the service sends no reply.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA103000
        /// </summary>
        public List<SB_SDSNBA103000Entity> ScreenSB_SDSNBA103000(SB_SDSNBA103000Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // One round trip to the service for each call, with no caching.
                    var returnData = client.ScreenSB_SDSNBA103000(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA103000Entity>();
                    }
                    // Null reply returned as null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA104000
        /// </summary>
        public List<SB_SDSNBA104000Entity> ScreenSB_SDSNBA104000(SB_SDSNBA104000Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The user entity comes first in the argument list, as in every method here.
                    var returnData = client.ScreenSB_SDSNBA104000(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA104000Entity>();
                    }
                    // Callers must test for null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA105000
        /// </summary>
        public List<SB_SDSNBA105000Entity> ScreenSB_SDSNBA105000(SB_SDSNBA105000Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The login user and the filter are read at the moment of the call.
                    var returnData = client.ScreenSB_SDSNBA105000(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        // The result is a new list that the caller owns.
                        return returnData.ToList<SB_SDSNBA105000Entity>();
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
        /// ScreenSB_SDSNBA105010
        /// </summary>
        public List<SB_SDSNBA105010Entity> ScreenSB_SDSNBA105010(SB_SDSNBA105010Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // Same wrapper as the neighbouring queries. Only the entity type changes.
                    var returnData = client.ScreenSB_SDSNBA105010(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA105010Entity>();
                    }
                    // Null is passed back unchanged.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA105020
        /// </summary>
        public List<SB_SDSNBA105020Entity> ScreenSB_SDSNBA105020(SB_SDSNBA105020Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The filter entity is passed through without checks.
                    var returnData = client.ScreenSB_SDSNBA105020(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA105020Entity>();
                    }
                    // Null is kept apart from an empty reply.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA105030
        /// </summary>
        public List<SB_SDSNBA105030Entity> ScreenSB_SDSNBA105030(SB_SDSNBA105030Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The client is disposed after the list has been built.
                    var returnData = client.ScreenSB_SDSNBA105030(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA105030Entity>();
                    }
                    // Callers must check for null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA105040
        /// </summary>
        public List<SB_SDSNBA105040Entity> ScreenSB_SDSNBA105040(SB_SDSNBA105040Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // One service call with the current login user.
                    var returnData = client.ScreenSB_SDSNBA105040(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA105040Entity>();
                    }
                    // Null reply gives null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA105050
        /// </summary>
        public List<SB_SDSNBA105050Entity> ScreenSB_SDSNBA105050(SB_SDSNBA105050Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The filter entity is forwarded unchanged.
                    var returnData = client.ScreenSB_SDSNBA105050(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA105050Entity>();
                    }
                    // Callers must check for null before iterating.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA105060
        /// </summary>
        public List<SB_SDSNBA105060Entity> ScreenSB_SDSNBA105060(SB_SDSNBA105060Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // A new client is used for this call only.
                    var returnData = client.ScreenSB_SDSNBA105060(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA105060Entity>();
                    }
                    // Null is passed back as null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA105070
        /// </summary>
        public List<SB_SDSNBA105070Entity> ScreenSB_SDSNBA105070(SB_SDSNBA105070Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The login user is read at call time.
                    var returnData = client.ScreenSB_SDSNBA105070(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA105070Entity>();
                    }
                    // Null reply gives null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA105070MX
        /// </summary>
        public List<SB_SDSNBA105070MXEntity> ScreenSB_SDSNBA105070MX(SB_SDSNBA105070MXEntity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // This detail query follows the same pattern as the query above it, with its
                    // own entity type.
                    var returnData = client.ScreenSB_SDSNBA105070MX(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA105070MXEntity>();
                    }
                    // Callers must test for null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA105080
        /// </summary>
        public List<SB_SDSNBA105080Entity> ScreenSB_SDSNBA105080(SB_SDSNBA105080Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The filter entity goes to the service as given.
                    var returnData = client.ScreenSB_SDSNBA105080(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA105080Entity>();
                    }
                    // Null when there is no reply.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_2016SDSNBA105081
        /// </summary>
        public List<SB_2016SDSNBA105081Entity> ScreenSB_2016SDSNBA105081(SB_2016SDSNBA105081Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The service operation and the entity type share the same name.
                    var returnData = client.ScreenSB_2016SDSNBA105081(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_2016SDSNBA105081Entity>();
                    }
                    // Null reply returned as null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA105090
        /// </summary>
        public List<SB_SDSNBA105090Entity> ScreenSB_SDSNBA105090(SB_SDSNBA105090Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The client is disposed on both the return path and the exception path.
                    var returnData = client.ScreenSB_SDSNBA105090(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA105090Entity>();
                    }
                    // Callers must check for null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA105091MX1
        /// </summary>
        public List<SB_SDSNBA105091MX1Entity> ScreenSB_SDSNBA105091MX1(SB_SDSNBA105091MX1Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // Same pattern, with the first of two detail entity types for this query.
                    var returnData = client.ScreenSB_SDSNBA105091MX1(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA105091MX1Entity>();
                    }
                    // Null reply gives null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenSB_SDSNBA105091MX2
        /// </summary>
        public List<SB_SDSNBA105091MX2Entity> ScreenSB_SDSNBA105091MX2(SB_SDSNBA105091MX2Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The second detail query is built the same way as the one above it.
                    var returnData = client.ScreenSB_SDSNBA105091MX2(App.loginResultEntity.userEntity, entity);
                    if (returnData != null)
                    {
                        return returnData.ToList<SB_SDSNBA105091MX2Entity>();
                    }
                    // Null is passed back when the service sends no reply.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // As in every method here, the same exception object is rethrown to the caller.
                throw ex;
            }
        }
    }
}
