/*
 * Forwards report queries, saves and deletes to two remote services and turns their array replies
 * into lists. Methods for the first service take the user from App.loginResultEntity, so they need
 * the login to have run first. Methods for the second service take the user entity from the caller
 * instead. Each method that reaches a service builds a new client, makes one call and disposes the
 * client when its using block ends, so no client is shared between calls. No exception is handled
 * here: any failure from building a client, calling a service or deleting locally goes on to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Windows;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ServerConfigManager
    {


        private static int? LockTimes=0;

        /// <summary>
        /// Starts out non-null, so readers can call string members on it before anything has been
        /// assigned.
        /// </summary>
        public static string ReportSummaryInforErrorMessage = "";

        /// <summary>
        /// The local address, set by UserLogin_2017 at the login; null before it, so readers must allow for null.
        /// </summary>
        public static string loginIP = null;


        /// <summary>
        /// A process-wide dictionary from string keys to lists of table control entities. It is
        /// created once with the class and lives as long as the process, so every caller sees the
        /// entries that any caller added.
        /// </summary>
        public static Dictionary<string, List<Server.MibetoService.TableControlEntity>> dicMode = new Dictionary<string, List<Server.MibetoService.TableControlEntity>>();

        /// <summary>
        /// The computer's system version, set by UserLogin_2017 at the login; null before it.
        /// </summary>
        public static string CZXT;
        /// <summary>
        /// Starts as null, like CZXT, and stays null until other code assigns it.
        /// </summary>
        public static string SerialNumber;
        /// <summary>
        /// A process-wide dictionary from string to string, shared the same way as dicMode. Entries
        /// stay until some code removes them.
        /// </summary>
        public static Dictionary<string, string> DicMD5 = new Dictionary<string, string>();

        /// <summary>
        /// Runs a filtered query on the first service, with the entity as the filter and the
        /// logged-in user as the caller. Unlike the other Screen methods, it returns null both for
        /// a null reply and for an empty array. A non-null result therefore always holds at least
        /// one row.
        /// </summary>
        public static List<Server.MibetoService.SB_XFS_JMSBMXEntity> ScreenSB_XFS_JMSBMX(Server.MibetoService.SB_XFS_JMSBMXEntity entity)
        {
            try
            {
                // The factory returns a new client for this one call. Leaving the using block
                // disposes it, even when the call throws.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // App.loginResultEntity must already be set by the login. Its userEntity is
                    // read here, and a null login result would raise a NullReferenceException
                    // before any request is sent.
                    Server.MibetoService.SB_XFS_JMSBMXEntity[] result = client.ScreenSB_XFS_JMSBMX(
                        App.loginResultEntity.userEntity,
                        entity);
                    // Worked example: a reply of 3 rows becomes a list of 3. A reply of 0 rows
                    // takes the else branch and returns null, the same as a null reply.
                    if (result != null && result.Count() > 0)
                    {
                        return result.ToList();
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception err)
            {
                // The caught exception goes on to the caller. Nothing is logged or retried here.
                throw err;
            }
        }

        /// <summary>
        /// Saves a financial statement through the first service for the logged-in user. The
        /// service's string reply is returned unchanged. IsFirstSave is passed through as given;
        /// the service decides what it changes.
        /// </summary>
        public static string GYSaveFinancialStatementReport(Server.MibetoService.CommonSaveFinancialStatementEntity listReport, bool IsFirstSave)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.GYSaveFinancialStatementReport(App.loginResultEntity.userEntity, listReport, IsFirstSave);

                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Deletes reports through the first service, selected by CZWDBH and the keys in List, and
        /// returns the service's true or false answer.
        /// </summary>
        public static bool CommonDeleteReportByCZWDBHAndMBZJ(string CZWDBH, List<string> List)
        {
            try
            {
                // With a null or empty key list, the method returns false at once: no client is
                // built and no request is sent. Callers cannot tell this case apart from a false
                // reply from the service.
                if (List == null || List.Count == 0)
                {
                    return false;
                }
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The key list is copied into an array because the proxy takes an array. Later
                    // changes to the caller's list do not reach this request.
                    return client.CommonDeleteReportByCZWDBHAndMBZJ(App.loginResultEntity.userEntity,CZWDBH, List.ToArray());
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据GUID查询表头信息
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public static Server.MibetoService.SB_CWBB_GY_BTEntity QuerySB_CWBB_GY_BTByGUID(string queryGUID)
        {
            // This overload uses the first service and the logged-in user, and returns the first
            // service's header type. The overload that takes a user entity reads a header of the
            // same name from the second service; the two return types come from different
            // namespaces and cannot be swapped.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.QuerySB_CWBB_GY_BTByGUID(App.loginResultEntity.userEntity,queryGUID);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
       /// <summary>
       /// Returns the first service's 3L rows. It has one parameter, while the second-service
       /// overload has two, so the argument list decides at compile time which service is called.
       /// </summary>
       public static List<Server.MibetoService.SB_CWBB_GY_3LEntity> ScreenSB_CWBB_GY_3L(Server.MibetoService.SB_CWBB_GY_3LEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    Server.MibetoService.SB_CWBB_GY_3LEntity[] result = client.ScreenSB_CWBB_GY_3L(App.loginResultEntity.userEntity, entity);
                    // Only a null reply becomes null. An empty array gives an empty list, so
                    // callers must handle null and empty as separate cases.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
       /// <summary>
       /// Uses the same pattern as the first-service 3L query: logged-in user, a new list when
       /// there is a reply, and null only when the reply is null.
       /// </summary>
       public static List<Server.MibetoService.SB_CWBB_GY_6LEntity> ScreenSB_CWBB_GY_6L(Server.MibetoService.SB_CWBB_GY_6LEntity entity)
       {
           try
           {
               using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
               {
                   Server.MibetoService.SB_CWBB_GY_6LEntity[] result = client.ScreenSB_CWBB_GY_6L(App.loginResultEntity.userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }
       /// <summary>
       /// This overload uses the second service and never reads App.loginResultEntity. The caller
       /// supplies the user entity, so it can be any user, not only the logged-in one.
       /// </summary>
       public static Server.CWBBService.SB_CWBB_GY_BTEntity QuerySB_CWBB_GY_BTByGUID(Server.CWBBService.UserManagementEntity userEntity,string queryGUID)
       {
           try
           {
               // This client comes from a separate factory from the first service's client. No
               // method here mixes the two clients.
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   return client.QuerySB_CWBB_GY_BTByGUID(userEntity,queryGUID);
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// Saves through the second service. The parameters are in the order report, then user, but
       /// the service call takes user first, so the two are swapped when passed on.
       /// </summary>
       public static string GYSaveFinancialStatementReport(Server.CWBBService.CommonSaveFinancialStatementEntity listReport, Server.CWBBService.UserManagementEntity userEntity, bool IsFirstSave)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   // The string reply from the service is returned unchanged, with no check on its
                   // content.
                   return client.GYSaveFinancialStatementReport(userEntity, listReport,IsFirstSave);

               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// Deletes a report in two steps, both keyed by the same CZWDBH: first on the second
       /// service, then locally through UC_CWBBDeleteReportBLL.
       /// </summary>
       public static void GYDeleteFinancialStatementReport(Server.CWBBService.UserManagementEntity userEntity, string CZWDBH)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   // The remote delete runs first. If it throws, the local delete below is skipped
                   // and the report stays in both places.
                   client.GYDeleteFinancialStatementReport(userEntity, CZWDBH);
                   // This line runs only after the remote delete has returned. If it throws, the
                   // remote delete is not undone, and the exception still reaches the caller. A
                   // new BLL object is created for each call.
                   new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(CZWDBH);

               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       //以下是ScreenSB_CWBB_GY_1L----22L
       public static List<Server.CWBBService.SB_CWBB_GY_1LEntity> ScreenSB_CWBB_GY_1L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_1LEntity entity)
       {
           // The second-service queries 1L to 22L all work the same way: the caller's user entity,
           // one call on a new client, the array copied into a new list, and null only for a null
           // reply.
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_1LEntity[] result = client.ScreenSB_CWBB_GY_1L(userEntity, entity);
                   // Worked example: a reply of 5 rows gives a list of 5, a reply of 0 rows gives
                   // an empty list, and a null reply gives null.
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               // The exception goes to the caller as it is, as in every method here.
               throw err;
           }
       }

       /// <summary>
       /// Runs the 2L query for the caller-supplied user. The result is a new list, so callers can
       /// change it without affecting anything else.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_2LEntity> ScreenSB_CWBB_GY_2L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_2LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_2LEntity[] result = client.ScreenSB_CWBB_GY_2L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// Second-service 3L query. It shares its name with the first-service method; the two differ
       /// in parameter count and in the namespaces of their types, so each call site is tied to one
       /// service when it compiles.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_3LEntity> ScreenSB_CWBB_GY_3L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_3LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_3LEntity[] result = client.ScreenSB_CWBB_GY_3L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 4L query. The entity serves as the filter sent to the service, and the same entity type
       /// is used for the returned rows.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_4LEntity> ScreenSB_CWBB_GY_4L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_4LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_4LEntity[] result = client.ScreenSB_CWBB_GY_4L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 5L query. Nothing is cached, so each call sends a new request even when the entity is the
       /// same.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_5LEntity> ScreenSB_CWBB_GY_5L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_5LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_5LEntity[] result = client.ScreenSB_CWBB_GY_5L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 6L query on the second service, matching the first-service ScreenSB_CWBB_GY_6L. The two
       /// differ only in where the user comes from and in their entity types.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_6LEntity> ScreenSB_CWBB_GY_6L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_6LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_6LEntity[] result = client.ScreenSB_CWBB_GY_6L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 7L query. A null userEntity or entity is not checked here; it goes straight into the
       /// service call.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_7LEntity> ScreenSB_CWBB_GY_7L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_7LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_7LEntity[] result = client.ScreenSB_CWBB_GY_7L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 8L query. The endpoint and binding settings come from Common.GenerateCWBBServiceClient,
       /// not from this method.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_8LEntity> ScreenSB_CWBB_GY_8L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_8LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_8LEntity[] result = client.ScreenSB_CWBB_GY_8L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 9L query. The rows are copied into the list inside the using block, so the returned list
       /// does not depend on the client, which is disposed before the caller gets the result.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_9LEntity> ScreenSB_CWBB_GY_9L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_9LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_9LEntity[] result = client.ScreenSB_CWBB_GY_9L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 10L query. Like the others, it is static and keeps no state of its own between calls.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_10LEntity> ScreenSB_CWBB_GY_10L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_10LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_10LEntity[] result = client.ScreenSB_CWBB_GY_10L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 11L query. The rows stay in the order of the array the service returned, because ToList
       /// keeps that order.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_11LEntity> ScreenSB_CWBB_GY_11L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_11LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_11LEntity[] result = client.ScreenSB_CWBB_GY_11L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 12L query. A failure leaves no partial result: the caller gets either the whole list,
       /// null, or the exception.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_12LEntity> ScreenSB_CWBB_GY_12L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_12LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_12LEntity[] result = client.ScreenSB_CWBB_GY_12L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 13L query. The proxy method is called synchronously, so the calling thread waits for the
       /// reply; if called on the UI thread, the window does not respond until the reply arrives.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_13LEntity> ScreenSB_CWBB_GY_13L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_13LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_13LEntity[] result = client.ScreenSB_CWBB_GY_13L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 14L query. Input and output use the same entity type, but the returned rows are new
       /// objects built from the reply, not the filter entity that was passed in.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_14LEntity> ScreenSB_CWBB_GY_14L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_14LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_14LEntity[] result = client.ScreenSB_CWBB_GY_14L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 15L query. As with 1L, check the result for null before reading its Count.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_15LEntity> ScreenSB_CWBB_GY_15L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_15LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_15LEntity[] result = client.ScreenSB_CWBB_GY_15L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 16L query. Each call creates its own client, so two calls in a row use two separate
       /// clients.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_16LEntity> ScreenSB_CWBB_GY_16L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_16LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_16LEntity[] result = client.ScreenSB_CWBB_GY_16L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 17L query, run for the caller-supplied user rather than App.loginResultEntity.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_17LEntity> ScreenSB_CWBB_GY_17L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_17LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_17LEntity[] result = client.ScreenSB_CWBB_GY_17L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 18L query. The filter entity is passed to the service as given and is not changed here.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_18LEntity> ScreenSB_CWBB_GY_18L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_18LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_18LEntity[] result = client.ScreenSB_CWBB_GY_18L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 19L query, with the same null-versus-empty rule as the other second-service queries.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_19LEntity> ScreenSB_CWBB_GY_19L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_19LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_19LEntity[] result = client.ScreenSB_CWBB_GY_19L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 20L query. Any exception from client creation or from the call reaches the caller
       /// unchanged.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_20LEntity> ScreenSB_CWBB_GY_20L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_20LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_20LEntity[] result = client.ScreenSB_CWBB_GY_20L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 21L query. A new list is returned for each non-null reply, including an empty one.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_21LEntity> ScreenSB_CWBB_GY_21L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_21LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_21LEntity[] result = client.ScreenSB_CWBB_GY_21L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

       /// <summary>
       /// 22L query, the last in the 1L to 22L series, with the same contract as the others: user
       /// from the caller, a new list, and null only for a null reply.
       /// </summary>
       public static List<Server.CWBBService.SB_CWBB_GY_22LEntity> ScreenSB_CWBB_GY_22L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_22LEntity entity)
       {
           try
           {
               using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
               {
                   Server.CWBBService.SB_CWBB_GY_22LEntity[] result = client.ScreenSB_CWBB_GY_22L(userEntity, entity);
                   if (result != null)
                   {
                       return result.ToList();
                   }
                   else
                   {
                       return null;
                   }
               }
           }
           catch (Exception err)
           {
               throw err;
           }
       }

    }
}
