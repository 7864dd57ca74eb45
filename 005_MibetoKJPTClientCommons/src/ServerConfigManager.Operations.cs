/*
 * Exposes operations of four service proxies (Mibeto, GLYWWLNB, CWBB and the update service) as
 * static methods. Every method except ScreenUS_CSGLJMMX, which delegates, creates its proxy from
 * the matching Common factory inside a using block, so the proxy is disposed whether the call
 * returns or throws. Many methods read App.loginResultEntity.userEntity at call time, so they work
 * only after login has set App.loginResultEntity. Methods that take no user or a caller-supplied
 * user never touch it, and QueryByDLID guards against its absence. Nothing is cached between
 * calls, and service exceptions reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// The service calls that callers across the client make through ServerConfigManager, each in the
    /// form of the members in ServerConfigManager.cs: a new proxy per call, the session user first
    /// where the operation takes one, arrays handed back as lists (null for no reply).
    /// </summary>
    public partial class ServerConfigManager
    {
        /// <summary>
        /// Sends the session user ahead of the filter entity, whereas ScreenUS_QYJSGXGL sends the
        /// filter alone. A null reply array becomes null, and an empty one becomes an empty list.
        /// </summary>
        public static List<Server.MibetoService.US_QYJSGXGLEntity> Admin_ScreenUS_QYJSGXGL(Server.MibetoService.US_QYJSGXGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_QYJSGXGLEntity[] result = client.Admin_ScreenUS_QYJSGXGL(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// The bool is the service's own answer for SBZBZJ, and no local check is made. Any failure
        /// other than false arrives as an exception, after the proxy has been disposed.
        /// </summary>
        public static bool DeleteConsumptionTaxReportForSmoke(string SBZBZJ)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteConsumptionTaxReportForSmoke(App.loginResultEntity.userEntity, SBZBZJ);
            }
        }

        /// <summary>
        /// Same shape as DeleteConsumptionTaxReportForSmoke but against
        /// DeleteCorporateIncomeTaxBReport. The bool is returned untouched, so callers decide what
        /// false means.
        /// </summary>
        public static bool DeleteCorporateIncomeTaxBReport(string SBZBZJ)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteCorporateIncomeTaxBReport(App.loginResultEntity.userEntity, SBZBZJ);
            }
        }

        /// <summary>
        /// The int is passed through with whatever meaning the service's DeleteSB_FORMULA gives it.
        /// deleteGUID goes out as given, null included, with no local check.
        /// </summary>
        public static int DeleteSB_FORMULA(string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteSB_FORMULA(App.loginResultEntity.userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// App.loginResultEntity is dereferenced before the call, so with no login this throws
        /// NullReferenceException inside the using block, and the proxy is still disposed.
        /// </summary>
        public static int DeleteSB_MERGECELLS(string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteSB_MERGECELLS(App.loginResultEntity.userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// deleteGUID is forwarded alongside the session user. The returned int is not inspected
        /// here, so any caller that depends on the outcome must test it.
        /// </summary>
        public static int DeleteSB_SBGNGL(string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteSB_SBGNGL(App.loginResultEntity.userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// One of a pair with DeleteSB_SDSNBA000000MX2. Each is a separate service operation, so
        /// removing rows from both needs two calls and two proxies, with no shared transaction in
        /// this code.
        /// </summary>
        public static int DeleteSB_SDSNBA000000MX1(string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteSB_SDSNBA000000MX1(App.loginResultEntity.userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// Counterpart of the MX1 delete just above. The key is sent as given, and the service's
        /// int comes back unchanged.
        /// </summary>
        public static int DeleteSB_SDSNBA000000MX2(string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteSB_SDSNBA000000MX2(App.loginResultEntity.userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// Forwards the key with the session user to the MX1 variant of this operation. Its MX2
        /// twin below must be called separately for the other table.
        /// </summary>
        public static int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(App.loginResultEntity.userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// Twin of the MX1 method above. The argument order is the session user first, then the
        /// key, matching every other session-user delete here.
        /// </summary>
        public static int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(App.loginResultEntity.userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// Same pattern as its neighbours: the session user, then deleteGUID. The int result is not
        /// interpreted on the client.
        /// </summary>
        public static int DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(App.loginResultEntity.userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// The int from DeleteSB_TABLEITEM is returned as is, and a login is required because the
        /// session user is read here.
        /// </summary>
        public static int DeleteSB_TABLEITEM(string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteSB_TABLEITEM(App.loginResultEntity.userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// The whole array goes to the service in a single request and is not filtered or checked
        /// for null or emptiness here.
        /// </summary>
        public static int DeleteSB_XXGLByList(Server.MibetoService.SB_XXGLEntity[] delList)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteSB_XXGLByList(App.loginResultEntity.userEntity, delList);
            }
        }

        /// <summary>
        /// Sends the session user and the key. Any service exception propagates after disposal,
        /// because nothing here catches it.
        /// </summary>
        public static int DeleteUS_CSGL(string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteUS_CSGL(App.loginResultEntity.userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// Deletes through DeleteUS_CSGLLX. The matching insert and update methods take a
        /// US_CSLXGLEntity, not a US_CSGLEntity.
        /// </summary>
        public static int DeleteUS_CSGLLX(string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteUS_CSGLLX(App.loginResultEntity.userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// The user comes from the caller instead of the session, so this never reads
        /// App.loginResultEntity. The array is forwarded in one request.
        /// </summary>
        public static int DeleteUS_GNGL(Server.MibetoService.UserManagementEntity userEntity, Server.MibetoService.US_GNGLEntity[] delList)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteUS_GNGL(userEntity, delList);
            }
        }

        /// <summary>
        /// Caller-supplied user again: whoever calls decides which identity the service sees, and a
        /// null userEntity is sent as is.
        /// </summary>
        public static int DeleteUS_JSGL(Server.MibetoService.UserManagementEntity userEntity, string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteUS_JSGL(userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// Like the other caller-user deletes, this does not depend on a login in this code. Only
        /// the int from the service comes back.
        /// </summary>
        public static int DeleteUS_QYJSGXGL(Server.MibetoService.UserManagementEntity userEntity, string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteUS_QYJSGXGL(userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// The two keys go out in the order delZJ_YHGNGL, then delZJ_QYJSGX. Swapping the arguments
        /// would send each key in the other's place without any error here.
        /// </summary>
        public static int DeleteUS_YHGNGL(string delZJ_YHGNGL, string delZJ_QYJSGX)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteUS_YHGNGL(App.loginResultEntity.userEntity, delZJ_YHGNGL, delZJ_QYJSGX);
            }
        }

        /// <summary>
        /// Takes the acting user as a parameter rather than reading the session, and returns the
        /// service's int unchanged.
        /// </summary>
        public static int DeleteUserManagement(Server.MibetoService.UserManagementEntity userEntity, string deleteGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.DeleteUserManagement(userEntity, deleteGUID);
            }
        }

        /// <summary>
        /// Btime and Etime are strings sent without parsing, so their format is whatever the
        /// service expects. A null reply yields null rather than an empty list.
        /// </summary>
        public static List<Server.MibetoService.US_YHDLJLGLEntity> GetYhdljlglListByTime(string Btime, string Etime)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_YHDLJLGLEntity[] result = client.GetYhdljlglListByTime(App.loginResultEntity.userEntity, Btime, Etime);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// The array travels in one request with the session user, and the service's int is handed
        /// back untouched.
        /// </summary>
        public static int InsertListUS_YHQY(Server.MibetoService.US_YHQYEntity[] insrtList)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertListUS_YHQY(App.loginResultEntity.userEntity, insrtList);
            }
        }

        /// <summary>
        /// Sends one SB_BDEntity with the session user. The entity is not validated or altered on
        /// the client.
        /// </summary>
        public static int InsertSB_BD(Server.MibetoService.SB_BDEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertSB_BD(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// The proxy takes an array, so the list is copied with ToArray. That copy runs after the
        /// proxy is created, so a null ListSB_formual throws NullReferenceException inside the
        /// using block.
        /// </summary>
        public static int InsertSB_FORMULAAndFORMULACell(Server.MibetoService.SB_FORMULAEntity SbFormual, List<Server.MibetoService.SB_FORMULACELLEntity> ListSB_formual)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertSB_FORMULAAndFORMULACell(App.loginResultEntity.userEntity, SbFormual, ListSB_formual.ToArray());
            }
        }

        /// <summary>
        /// One entity plus the session user. Like every insert in this file that returns int, it
        /// returns the service's value unchanged.
        /// </summary>
        public static int InsertSB_JYGZB(Server.MibetoService.SB_JYGZBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertSB_JYGZB(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Forwards the entity to InsertSB_JYXXB. Needs a login, since
        /// App.loginResultEntity.userEntity is read here.
        /// </summary>
        public static int InsertSB_JYXXB(Server.MibetoService.SB_JYXXBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertSB_JYXXB(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Sends the merge-cell entity with the session user. UpdateSB_MERGECELLS and
        /// DeleteSB_MERGECELLS follow the same user-first order.
        /// </summary>
        public static int InsertSB_MERGECELLS(Server.MibetoService.SB_MERGECELLSEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertSB_MERGECELLS(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Session user first, then the entity. The int result is passed through without checks.
        /// </summary>
        public static int InsertSB_SBGNGL(Server.MibetoService.SB_SBGNGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertSB_SBGNGL(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Forwards the entity to the service's InsertSB_SBJLB. No local defaults are filled into
        /// the entity.
        /// </summary>
        public static int InsertSB_SBJLB(Server.MibetoService.SB_SBJLBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertSB_SBJLB(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// One entity per call, so each inserted table item costs one proxy and one round trip.
        /// </summary>
        public static int InsertSB_TABLEITEM(Server.MibetoService.SB_TABLEITEMEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertSB_TABLEITEM(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// No user is sent, and App.loginResultEntity is never read, so this can run before anyone
        /// has logged in.
        /// </summary>
        public static int InsertSB_USERPASSWORDWRONG(Server.MibetoService.SB_USERPASSWORDWRONGEntity Entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertSB_USERPASSWORDWRONG(Entity);
            }
        }

        /// <summary>
        /// Session user plus entity. A service exception is not caught and reaches the caller after
        /// the proxy is disposed.
        /// </summary>
        public static int InsertSB_XXGL(Server.MibetoService.SB_XXGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertSB_XXGL(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Sends the entity to InsertUS_CSGL with the session user, and returns the int as
        /// received.
        /// </summary>
        public static int InsertUS_CSGL(Server.MibetoService.US_CSGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertUS_CSGL(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// The parameter is a US_CSLXGLEntity, even though the operation name ends in CSGLLX. That
        /// type is what the service signature requires.
        /// </summary>
        public static int InsertUS_CSGLLX(Server.MibetoService.US_CSLXGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertUS_CSGLLX(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Forwards one US_GNGLEntity with the session user. Unlike DeleteUS_GNGL and
        /// UpdateUS_GNGL, this insert does not accept a caller-supplied user.
        /// </summary>
        public static int InsertUS_GNGL(Server.MibetoService.US_GNGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertUS_GNGL(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// The caller supplies the user, so this does not depend on App.loginResultEntity being
        /// set.
        /// </summary>
        public static int InsertUS_JSGL(Server.MibetoService.UserManagementEntity userEntity, Server.MibetoService.US_JSGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertUS_JSGL(userEntity, entity);
            }
        }

        /// <summary>
        /// Unlike the other caller-user methods, the user is the last argument here, after the
        /// insert array and the delete array, which the service receives together in one request.
        /// </summary>
        public static int InsertUS_JSGNGX(Server.MibetoService.US_JSGNGXEntity[] insList, Server.MibetoService.US_JSGNGXEntity[] delList, Server.MibetoService.UserManagementEntity userEntity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertUS_JSGNGX(insList, delList, userEntity);
            }
        }

        /// <summary>
        /// Reads the session user, in contrast to InsertUS_JSGNGX, which takes one from the caller.
        /// </summary>
        public static int InsertUS_JSGNGXForManager(Server.MibetoService.US_JSGNGXEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertUS_JSGNGXForManager(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Caller-supplied user, one entity, and an int returned as is.
        /// </summary>
        public static int InsertUS_QYJSGXGL(Server.MibetoService.UserManagementEntity userEntity, Server.MibetoService.US_QYJSGXGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertUS_QYJSGXGL(userEntity, entity);
            }
        }

        /// <summary>
        /// Sends the enterprise entity with the session user, with no client-side checks.
        /// </summary>
        public static int InsertUS_QYXX(Server.MibetoService.US_QYXXEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertUS_QYXX(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Forwards to InsertUS_YHGNGL. A login is needed because the session user is read at call
        /// time.
        /// </summary>
        public static int InsertUS_YHGNGL(Server.MibetoService.US_YHGNGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertUS_YHGNGL(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Two UserManagementEntity arguments: the first is the acting user sent as identity, the
        /// second is the entity passed to the service.
        /// </summary>
        public static int InsertUserManagement(Server.MibetoService.UserManagementEntity userEntity, Server.MibetoService.UserManagementEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.InsertUserManagement(userEntity, entity);
            }
        }

        /// <summary>
        /// Returns a list of SB_SBJLBEntity built from the reply array, or null when the service
        /// replies null.
        /// </summary>
        public static List<Server.MibetoService.SB_SBJLBEntity> QuerySBJLCount(Server.MibetoService.SB_SBJLBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_SBJLBEntity[] result = client.QuerySBJLCount(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Same filter type as QuerySBJLCount but a different service operation. The array is
        /// turned into a new list, or null.
        /// </summary>
        public static List<Server.MibetoService.SB_SBJLBEntity> QuerySBJLStory(Server.MibetoService.SB_SBJLBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_SBJLBEntity[] result = client.QuerySBJLStory(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Returns the single entity as received, so a null from the service reaches the caller as
        /// null.
        /// </summary>
        public static Server.MibetoService.SB_BDEntity QuerySB_BDByGUID(string queryGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QuerySB_BDByGUID(App.loginResultEntity.userEntity, queryGUID);
            }
        }

        /// <summary>
        /// The GLYWWLNB proxy takes its own UserManagementEntity type, not the MibetoService one.
        /// So a fresh instance is filled from the session user with Common.CopyToAll before the
        /// call.
        /// </summary>
        public static Server.GLYWWLNBService.SB_GN2016BTEntity QuerySB_GN2016BTByGUID(string queryGUID)
        {
            using (Server.GLYWWLNBService.GLYWWLNBServiceClient client = Common.GenerateGLYWWLNBServiceClient())
            {
                Server.GLYWWLNBService.UserManagementEntity user = new Server.GLYWWLNBService.UserManagementEntity();
                Common.CopyToAll(App.loginResultEntity.userEntity, user);
                return client.QuerySB_GN2016BTByGUID(user, queryGUID);
            }
        }

        /// <summary>
        /// Single-entity lookup with the session user, whose reply is not wrapped in a list.
        /// </summary>
        public static Server.MibetoService.SB_NDGLYWWLBTEntity QuerySB_NDGLYWWLBTByGUID(string queryGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QuerySB_NDGLYWWLBTByGUID(App.loginResultEntity.userEntity, queryGUID);
            }
        }

        /// <summary>
        /// Reply passed back directly, with null left as null and no conversion.
        /// </summary>
        public static Server.MibetoService.SB_QYSDSBLBTEntity QuerySB_QYSDSBLBTByGUID(string queryGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QuerySB_QYSDSBLBTByGUID(App.loginResultEntity.userEntity, queryGUID);
            }
        }

        /// <summary>
        /// Looks up by GUID with the session user, and returns the service's entity unchanged.
        /// </summary>
        public static Server.MibetoService.SB_SBZBEntity QuerySB_SBZBByGUID(string queryGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QuerySB_SBZBByGUID(App.loginResultEntity.userEntity, queryGUID);
            }
        }

        /// <summary>
        /// Same pattern as the other ByGUID lookups: the session user, the key, and the reply as
        /// is.
        /// </summary>
        public static Server.MibetoService.SB_SDSNBABTEntity QuerySB_SDSNBABTByGUID(string queryGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QuerySB_SDSNBABTByGUID(App.loginResultEntity.userEntity, queryGUID);
            }
        }

        /// <summary>
        /// Returns one SB_XFS_BTEntity. A login is required because App.loginResultEntity is
        /// dereferenced.
        /// </summary>
        public static Server.MibetoService.SB_XFS_BTEntity QuerySB_XFS_BTByGUID(string queryGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QuerySB_XFS_BTByGUID(App.loginResultEntity.userEntity, queryGUID);
            }
        }

        /// <summary>
        /// Single-entity reply, with no list conversion and no null replacement.
        /// </summary>
        public static Server.MibetoService.SB_XFS_TLBTEntity QuerySB_XFS_TLBTByGUID(string queryGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QuerySB_XFS_TLBTByGUID(App.loginResultEntity.userEntity, queryGUID);
            }
        }

        /// <summary>
        /// The key here is XXBM rather than a GUID. It goes out unchanged with the session user.
        /// </summary>
        public static Server.MibetoService.SB_XXGLEntity QuerySB_XXGLByXXBM(string XXBM)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QuerySB_XXGLByXXBM(App.loginResultEntity.userEntity, XXBM);
            }
        }

        /// <summary>
        /// Takes no filter, only the session user. A null reply gives null, and an empty array
        /// gives an empty list.
        /// </summary>
        public static List<Server.MibetoService.US_CSLXGLEntity> QueryUS_CSLXGLAll()
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_CSLXGLEntity[] result = client.QueryUS_CSLXGLAll(App.loginResultEntity.userEntity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Returns the role entity as the service sends it, null included.
        /// </summary>
        public static Server.MibetoService.US_JSGLEntity QueryUS_JSGLByGUID(string queryGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QueryUS_JSGLByGUID(App.loginResultEntity.userEntity, queryGUID);
            }
        }

        /// <summary>
        /// Unfiltered query with the session user. The array is copied into a new List by ToList.
        /// </summary>
        public static List<Server.MibetoService.US_QYGLEntity> QueryUS_QYGLAll()
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_QYGLEntity[] result = client.QueryUS_QYGLAll(App.loginResultEntity.userEntity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Sends DLID with the session user. The caller must check for null, since a null reply is
        /// not replaced.
        /// </summary>
        public static List<Server.MibetoService.US_QYXXEntity> QueryUS_QYXXByDLID(string DLID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_QYXXEntity[] result = client.QueryUS_QYXXByDLID(App.loginResultEntity.userEntity, DLID);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Single enterprise entity returned directly from the service.
        /// </summary>
        public static Server.MibetoService.US_QYXXEntity QueryUS_QYXXByGUID(string queryGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QueryUS_QYXXByGUID(App.loginResultEntity.userEntity, queryGUID);
            }
        }

        /// <summary>
        /// Requires a login, unlike QueryByDLID, which guards against a missing session and calls
        /// the same service operation.
        /// </summary>
        public static List<Server.MibetoService.UserManagementEntity> QueryUserManagementByDLID(string DLID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.UserManagementEntity[] result = client.QueryUserManagementByDLID(App.loginResultEntity.userEntity, DLID);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Returns the user entity as received. Any service exception is not caught here.
        /// </summary>
        public static Server.MibetoService.UserManagementEntity QueryUserManagementByGUID(string queryGUID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QueryUserManagementByGUID(App.loginResultEntity.userEntity, queryGUID);
            }
        }

        /// <summary>
        /// Returns nothing and sends no user, so the only sign of failure is an exception from the
        /// proxy.
        /// </summary>
        public static void ReleaseMessage(Server.MibetoService.ReleaseMessageEntity ReleaseMessage1)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                client.ReleaseMessage(ReleaseMessage1);
            }
        }

        /// <summary>
        /// IsFirstSave is forwarded untouched, and the string result comes straight from the
        /// service.
        /// </summary>
        public static string SaveConsumptionTaxReportForLittleCar(Server.MibetoService.SaveConsumptionTaxLittleCarEntity listReport, bool IsFirstSave)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.SaveConsumptionTaxReportForLittleCar(App.loginResultEntity.userEntity, listReport, IsFirstSave);
            }
        }

        /// <summary>
        /// Same shape as the little-car save. The string reply is not parsed or checked on the
        /// client.
        /// </summary>
        public static string SaveConsumptionTaxReportForSmoke(Server.MibetoService.SaveConsumptionTaxSmokeEntity listReport, bool IsFirstSave)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.SaveConsumptionTaxReportForSmoke(App.loginResultEntity.userEntity, listReport, IsFirstSave);
            }
        }

        /// <summary>
        /// Forwards listReport and IsFirstSave with the session user, and returns the service's
        /// string.
        /// </summary>
        public static string SaveCorporateIncomeTaxBReport(Server.MibetoService.SaveCorporateIncomeTaxBReportEntity listReport, bool IsFirstSave)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.SaveCorporateIncomeTaxBReport(App.loginResultEntity.userEntity, listReport, IsFirstSave);
            }
        }

        /// <summary>
        /// Filter entity plus session user. A null reply becomes null, and otherwise the result is
        /// a new list.
        /// </summary>
        public static List<Server.MibetoService.CWBBSCEntity> ScreenCWBBSC(Server.MibetoService.CWBBSCEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.CWBBSCEntity[] result = client.ScreenCWBBSC(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// The caller supplies the user, so the result depends on whichever identity is passed, not
        /// on the session.
        /// </summary>
        public static List<Server.MibetoService.TableControlEntity> ScreenMode(Server.MibetoService.UserManagementEntity userEntity, Server.MibetoService.SB_SBGNGLEntity sbgngl)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.TableControlEntity[] result = client.ScreenMode(userEntity, sbgngl);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Sends only strjszj, with no user, so App.loginResultEntity is not needed.
        /// </summary>
        public static List<Server.MibetoService.US_GNGLEntity> ScreenReleaseMessageFuntion(string strjszj)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_GNGLEntity[] result = client.ScreenReleaseMessageFuntion(strjszj);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Also user-free. The array reply becomes a list, or null when the service sends none.
        /// </summary>
        public static List<Server.MibetoService.UserManagementEntity> ScreenReleaseMessageUser(string strjszj)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.UserManagementEntity[] result = client.ScreenReleaseMessageUser(strjszj);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Session-user screen over SB_BBMBEntity. Its reply handling is the same as the other list
        /// screens.
        /// </summary>
        public static List<Server.MibetoService.SB_BBMBEntity> ScreenSB_BBMB(Server.MibetoService.SB_BBMBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_BBMBEntity[] result = client.ScreenSB_BBMB(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// CWBB proxy calls take a CWBBService.UserManagementEntity. The caller must supply one,
        /// because the MibetoService session user is a different type and is not converted here.
        /// </summary>
        public static List<Server.CWBBService.SB_CWBB_GY_23LEntity> ScreenSB_CWBB_GY_23L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_23LEntity entity)
        {
            using (Server.CWBBService.CWBBServiceClient client = Common.GenerateCWBBServiceClient())
            {
                Server.CWBBService.SB_CWBB_GY_23LEntity[] result = client.ScreenSB_CWBB_GY_23L(userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Same CWBB pattern for 24L: a caller-built CWBB user and the filter. A null array becomes
        /// null.
        /// </summary>
        public static List<Server.CWBBService.SB_CWBB_GY_24LEntity> ScreenSB_CWBB_GY_24L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_24LEntity entity)
        {
            using (Server.CWBBService.CWBBServiceClient client = Common.GenerateCWBBServiceClient())
            {
                Server.CWBBService.SB_CWBB_GY_24LEntity[] result = client.ScreenSB_CWBB_GY_24L(userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// The 25L screen goes through the CWBB service client with a caller-supplied user.
        /// </summary>
        public static List<Server.CWBBService.SB_CWBB_GY_25LEntity> ScreenSB_CWBB_GY_25L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_25LEntity entity)
        {
            using (Server.CWBBService.CWBBServiceClient client = Common.GenerateCWBBServiceClient())
            {
                Server.CWBBService.SB_CWBB_GY_25LEntity[] result = client.ScreenSB_CWBB_GY_25L(userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// For 26L, nothing is read from the session. The reply array is converted to a list when
        /// present.
        /// </summary>
        public static List<Server.CWBBService.SB_CWBB_GY_26LEntity> ScreenSB_CWBB_GY_26L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_26LEntity entity)
        {
            using (Server.CWBBService.CWBBServiceClient client = Common.GenerateCWBBServiceClient())
            {
                Server.CWBBService.SB_CWBB_GY_26LEntity[] result = client.ScreenSB_CWBB_GY_26L(userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// 27L variant of the CWBB screens, with the user type from the CWBBService namespace.
        /// </summary>
        public static List<Server.CWBBService.SB_CWBB_GY_27LEntity> ScreenSB_CWBB_GY_27L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_27LEntity entity)
        {
            using (Server.CWBBService.CWBBServiceClient client = Common.GenerateCWBBServiceClient())
            {
                Server.CWBBService.SB_CWBB_GY_27LEntity[] result = client.ScreenSB_CWBB_GY_27L(userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// 28L through the CWBB proxy. A null reply stays null.
        /// </summary>
        public static List<Server.CWBBService.SB_CWBB_GY_28LEntity> ScreenSB_CWBB_GY_28L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_28LEntity entity)
        {
            using (Server.CWBBService.CWBBServiceClient client = Common.GenerateCWBBServiceClient())
            {
                Server.CWBBService.SB_CWBB_GY_28LEntity[] result = client.ScreenSB_CWBB_GY_28L(userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// 29L, same shape as the other CWBB screens, with one proxy per call.
        /// </summary>
        public static List<Server.CWBBService.SB_CWBB_GY_29LEntity> ScreenSB_CWBB_GY_29L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_29LEntity entity)
        {
            using (Server.CWBBService.CWBBServiceClient client = Common.GenerateCWBBServiceClient())
            {
                Server.CWBBService.SB_CWBB_GY_29LEntity[] result = client.ScreenSB_CWBB_GY_29L(userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// 30L, the last of the CWBB screens. A caller-supplied CWBB user is needed because no
        /// session user is read.
        /// </summary>
        public static List<Server.CWBBService.SB_CWBB_GY_30LEntity> ScreenSB_CWBB_GY_30L(Server.CWBBService.UserManagementEntity userEntity, Server.CWBBService.SB_CWBB_GY_30LEntity entity)
        {
            using (Server.CWBBService.CWBBServiceClient client = Common.GenerateCWBBServiceClient())
            {
                Server.CWBBService.SB_CWBB_GY_30LEntity[] result = client.ScreenSB_CWBB_GY_30L(userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Session-user screen on formulas. ScreenSB_FORMULAAndCell fetches a single combined
        /// entity instead.
        /// </summary>
        public static List<Server.MibetoService.SB_FORMULAEntity> ScreenSB_FORMULA(Server.MibetoService.SB_FORMULAEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_FORMULAEntity[] result = client.ScreenSB_FORMULA(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Returns one FormualAndCellEntity as received, with no array-to-list step.
        /// </summary>
        public static Server.MibetoService.FormualAndCellEntity ScreenSB_FORMULAAndCell(string SBFormualZJ)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.ScreenSB_FORMULAAndCell(App.loginResultEntity.userEntity, SBFormualZJ);
            }
        }

        /// <summary>
        /// Filter plus session user. The list result is null when the service returns no array.
        /// </summary>
        public static List<Server.MibetoService.SB_GY_JYEntity> ScreenSB_GY_JY(Server.MibetoService.SB_GY_JYEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_GY_JYEntity[] result = client.ScreenSB_GY_JY(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Needs a login. Returns a new list built from the reply array.
        /// </summary>
        public static List<Server.MibetoService.SB_JYGZBEntity> ScreenSB_JYGZB(Server.MibetoService.SB_JYGZBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_JYGZBEntity[] result = client.ScreenSB_JYGZB(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Filters by entity, whereas ScreenSB_JYXXBByGNZJ below filters by the single GNZJ key.
        /// </summary>
        public static List<Server.MibetoService.SB_JYXXBEntity> ScreenSB_JYXXB(Server.MibetoService.SB_JYXXBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_JYXXBEntity[] result = client.ScreenSB_JYXXB(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// GNZJ is sent as a plain string with the session user. The reply handling matches the
        /// entity-filter version.
        /// </summary>
        public static List<Server.MibetoService.SB_JYXXBEntity> ScreenSB_JYXXBByGNZJ(string GNZJ)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_JYXXBEntity[] result = client.ScreenSB_JYXXBByGNZJ(App.loginResultEntity.userEntity, GNZJ);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Screens merge cells with the session user. A null reply gives null.
        /// </summary>
        public static List<Server.MibetoService.SB_MERGECELLSEntity> ScreenSB_MERGECELLS(Server.MibetoService.SB_MERGECELLSEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_MERGECELLSEntity[] result = client.ScreenSB_MERGECELLS(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Sends the filter with the session user and copies the reply array into a list.
        /// </summary>
        public static List<Server.MibetoService.SB_QYSDSBLMXEntity> ScreenSB_QYSDSBLMX(Server.MibetoService.SB_QYSDSBLMXEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_QYSDSBLMXEntity[] result = client.ScreenSB_QYSDSBLMX(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Session user plus filter. The list is null only when the service's array is null.
        /// </summary>
        public static List<Server.MibetoService.SB_SBJLBEntity> ScreenSB_QuestionSBJLB(Server.MibetoService.SB_SBJLBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_SBJLBEntity[] result = client.ScreenSB_QuestionSBJLB(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Filter by SB_SBGNGLEntity with the session user, and reply converted to a list.
        /// </summary>
        public static List<Server.MibetoService.SB_SBGNGLEntity> ScreenSB_SBGNGL(Server.MibetoService.SB_SBGNGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_SBGNGLEntity[] result = client.ScreenSB_SBGNGL(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Same entity type as the QuerySBJL methods but the ScreenSB_SBJLB operation. The result
        /// is converted the same way.
        /// </summary>
        public static List<Server.MibetoService.SB_SBJLBEntity> ScreenSB_SBJLB(Server.MibetoService.SB_SBJLBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_SBJLBEntity[] result = client.ScreenSB_SBJLB(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Screens table items with the session user. An empty reply array yields an empty list.
        /// </summary>
        public static List<Server.MibetoService.SB_TABLEITEMEntity> ScreenSB_TABLEITEM(Server.MibetoService.SB_TABLEITEMEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_TABLEITEMEntity[] result = client.ScreenSB_TABLEITEM(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Session-user screen over style rows, with the usual null-or-list result.
        /// </summary>
        public static List<Server.MibetoService.SB_TBODY_STYLEEntity> ScreenSB_TBODY_STYLE(Server.MibetoService.SB_TBODY_STYLEEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_TBODY_STYLEEntity[] result = client.ScreenSB_TBODY_STYLE(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Screens with the session user, and returns the array as a list or null.
        /// </summary>
        public static List<Server.MibetoService.SB_XFS_XQCFB1Entity> ScreenSB_XFS_XQCFB1(Server.MibetoService.SB_XFS_XQCFB1Entity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_XFS_XQCFB1Entity[] result = client.ScreenSB_XFS_XQCFB1(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Sibling of XQCFB1, calling a separate service operation.
        /// </summary>
        public static List<Server.MibetoService.SB_XFS_XQCFB2Entity> ScreenSB_XFS_XQCFB2(Server.MibetoService.SB_XFS_XQCFB2Entity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_XFS_XQCFB2Entity[] result = client.ScreenSB_XFS_XQCFB2(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Same session-user pattern for XQCZB, with the reply array converted to a list.
        /// </summary>
        public static List<Server.MibetoService.SB_XFS_XQCZBEntity> ScreenSB_XFS_XQCZB(Server.MibetoService.SB_XFS_XQCZBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_XFS_XQCZBEntity[] result = client.ScreenSB_XFS_XQCZB(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// First of three YLFB screens. Each is its own service operation and proxy.
        /// </summary>
        public static List<Server.MibetoService.SB_XFS_YLFB1Entity> ScreenSB_XFS_YLFB1(Server.MibetoService.SB_XFS_YLFB1Entity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_XFS_YLFB1Entity[] result = client.ScreenSB_XFS_YLFB1(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Second YLFB screen, identical in handling to YLFB1.
        /// </summary>
        public static List<Server.MibetoService.SB_XFS_YLFB2Entity> ScreenSB_XFS_YLFB2(Server.MibetoService.SB_XFS_YLFB2Entity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_XFS_YLFB2Entity[] result = client.ScreenSB_XFS_YLFB2(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Third YLFB screen. A null reply yields null.
        /// </summary>
        public static List<Server.MibetoService.SB_XFS_YLFB3Entity> ScreenSB_XFS_YLFB3(Server.MibetoService.SB_XFS_YLFB3Entity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_XFS_YLFB3Entity[] result = client.ScreenSB_XFS_YLFB3(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Session-user screen for YLZB. The result is a fresh list copied from the reply array.
        /// </summary>
        public static List<Server.MibetoService.SB_XFS_YLZBEntity> ScreenSB_XFS_YLZB(Server.MibetoService.SB_XFS_YLZBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_XFS_YLZBEntity[] result = client.ScreenSB_XFS_YLZB(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Sends the session user, unlike ScreenSB_XXGLForNotLogin, which calls a user-free
        /// operation on the same entity type.
        /// </summary>
        public static List<Server.MibetoService.SB_XXGLEntity> ScreenSB_XXGL(Server.MibetoService.SB_XXGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_XXGLEntity[] result = client.ScreenSB_XXGL(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// No user is sent and App.loginResultEntity is not read, so this works before login.
        /// </summary>
        public static List<Server.MibetoService.SB_XXGLEntity> ScreenSB_XXGLForNotLogin(Server.MibetoService.SB_XXGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_XXGLEntity[] result = client.ScreenSB_XXGLForNotLogin(entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Filter plus session user, with the reply converted to a list or null.
        /// </summary>
        public static List<Server.MibetoService.SB_YBNSR_ZZSGJBEntity> ScreenSB_YBNSR_ZZSGJB(Server.MibetoService.SB_YBNSR_ZZSGJBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_YBNSR_ZZSGJBEntity[] result = client.ScreenSB_YBNSR_ZZSGJB(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// This overload reads the session user. The next overload takes the user from the caller
        /// for the same service operation.
        /// </summary>
        public static List<Server.MibetoService.TableControlEntity> ScreenTableSubmitable(Server.MibetoService.SB_SBGNGLEntity sbgngl)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.TableControlEntity[] result = client.ScreenTableSubmitable(App.loginResultEntity.userEntity, sbgngl);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Caller-supplied user for the same operation as the session overload above, so it needs
        /// no login in this code.
        /// </summary>
        public static List<Server.MibetoService.TableControlEntity> ScreenTableSubmitable(Server.MibetoService.UserManagementEntity userEntity, Server.MibetoService.SB_SBGNGLEntity sbgngl)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.TableControlEntity[] result = client.ScreenTableSubmitable(userEntity, sbgngl);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// The session-user overload, which ScreenUS_CSGLJMMX also goes through.
        /// </summary>
        public static List<Server.MibetoService.US_CSGLEntity> ScreenUS_CSGL(Server.MibetoService.US_CSGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_CSGLEntity[] result = client.ScreenUS_CSGL(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// The user comes from the caller, so App.loginResultEntity is not touched.
        /// </summary>
        public static List<Server.MibetoService.US_CSGLEntity> ScreenUS_CSGL(Server.MibetoService.UserManagementEntity userEntity, Server.MibetoService.US_CSGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_CSGLEntity[] result = client.ScreenUS_CSGL(userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// 参数（如减免明细）查询：服务端没有单独的操作，按条件调用 ScreenUS_CSGL
        /// </summary>
        public static List<Server.MibetoService.US_CSGLEntity> ScreenUS_CSGLJMMX(Server.MibetoService.US_CSGLEntity entity)
        {
            // Because it calls the session-user overload, this needs a login and yields null for a
            // null reply, just as that overload does.
            return ScreenUS_CSGL(entity);
        }

        /// <summary>
        /// 软件版本文件明细：调用更新服务的 ScreenUS_GXRJBBMX2
        /// </summary>
        public static List<Server.MibetoUpdateService.US_RJBBMX2Entity> ScreenUS_RJBBMX2(Server.MibetoUpdateService.US_RJBBMX2Entity entity)
        {
            // Uses the update service proxy and sends no user, so a login is not required here.
            using (Server.MibetoUpdateService.UpdateServiceClient client = Common.GenerateUpdateServiceClient())
            {
                Server.MibetoUpdateService.US_RJBBMX2Entity[] result = client.ScreenUS_GXRJBBMX2(entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Sends the type code stCSLXGLBM with the session user. A null reply array gives null.
        /// </summary>
        public static List<Server.MibetoService.US_CSGLEntity> ScreenUS_CSGLByLXBM(string stCSLXBM)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_CSGLEntity[] result = client.ScreenUS_CSGLByLXBM(App.loginResultEntity.userEntity, stCSLXBM);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Filter by US_CSLXGLEntity with the session user. The reply is converted to a list.
        /// </summary>
        public static List<Server.MibetoService.US_CSLXGLEntity> ScreenUS_CSGLLXS(Server.MibetoService.US_CSLXGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_CSLXGLEntity[] result = client.ScreenUS_CSGLLXS(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// User-free counterpart of ScreenUS_CSGL, usable before login.
        /// </summary>
        public static List<Server.MibetoService.US_CSGLEntity> ScreenUS_CSGLNotLogin(Server.MibetoService.US_CSGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_CSGLEntity[] result = client.ScreenUS_CSGLNotLogin(entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Session-user screen, while ScreenUS_GNGLForManager calls a different operation with the
        /// same arguments.
        /// </summary>
        public static List<Server.MibetoService.US_GNGLEntity> ScreenUS_GNGL(Server.MibetoService.US_GNGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_GNGLEntity[] result = client.ScreenUS_GNGL(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Same arguments as ScreenUS_GNGL but the ForManager service operation.
        /// </summary>
        public static List<Server.MibetoService.US_GNGLEntity> ScreenUS_GNGLForManager(Server.MibetoService.US_GNGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_GNGLEntity[] result = client.ScreenUS_GNGLForManager(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Screens roles with the session user. A null reply gives null.
        /// </summary>
        public static List<Server.MibetoService.US_JSGLEntity> ScreenUS_JSGL(Server.MibetoService.US_JSGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_JSGLEntity[] result = client.ScreenUS_JSGL(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Session user plus filter, with the reply copied into a list.
        /// </summary>
        public static List<Server.MibetoService.US_JSGNGXEntity> ScreenUS_JSGNGX(Server.MibetoService.US_JSGNGXEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_JSGNGXEntity[] result = client.ScreenUS_JSGNGX(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Filter by US_QYDLJLB_HZEntity with the session user, and the usual null-or-list result.
        /// </summary>
        public static List<Server.MibetoService.US_QYDLJLB_HZEntity> ScreenUS_QYDLJLB_HZ(Server.MibetoService.US_QYDLJLB_HZEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_QYDLJLB_HZEntity[] result = client.ScreenUS_QYDLJLB_HZ(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Session-user screen, with reply conversion identical to QueryUS_QYGLAll.
        /// </summary>
        public static List<Server.MibetoService.US_QYGLEntity> ScreenUS_QYGL(Server.MibetoService.US_QYGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_QYGLEntity[] result = client.ScreenUS_QYGL(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Sends only the filter, so unlike Admin_ScreenUS_QYJSGXGL no identity reaches the
        /// service.
        /// </summary>
        public static List<Server.MibetoService.US_QYJSGXGLEntity> ScreenUS_QYJSGXGL(Server.MibetoService.US_QYJSGXGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_QYJSGXGLEntity[] result = client.ScreenUS_QYJSGXGL(entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Session user plus enterprise filter. The array reply becomes a list.
        /// </summary>
        public static List<Server.MibetoService.US_QYXXEntity> ScreenUS_QYXX(Server.MibetoService.US_QYXXEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_QYXXEntity[] result = client.ScreenUS_QYXX(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Same argument types as ScreenUS_QYXX but a separate operation, with the same reply
        /// handling.
        /// </summary>
        public static List<Server.MibetoService.US_QYXXEntity> ScreenUS_QYXXYHGL(Server.MibetoService.US_QYXXEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_QYXXEntity[] result = client.ScreenUS_QYXXYHGL(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Takes a US_CSGLEntity filter with the session user. A null reply yields null.
        /// </summary>
        public static List<Server.MibetoService.US_CSGLEntity> ScreenUS_SYXXWH(Server.MibetoService.US_CSGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_CSGLEntity[] result = client.ScreenUS_SYXXWH(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// No user is sent, so this runs without a login.
        /// </summary>
        public static List<Server.MibetoService.US_XXFBGLEntity> ScreenUS_XXFBGL(Server.MibetoService.US_XXFBGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_XXFBGLEntity[] result = client.ScreenUS_XXFBGL(entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Also user-free, with the reply array turned into a list or null.
        /// </summary>
        public static List<Server.MibetoService.US_XXJSGLEntity> ScreenUS_XXJSGL(Server.MibetoService.US_XXJSGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_XXJSGLEntity[] result = client.ScreenUS_XXJSGL(entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Session user plus filter over US_YHGNGLEntity.
        /// </summary>
        public static List<Server.MibetoService.US_YHGNGLEntity> ScreenUS_YHGNGL(Server.MibetoService.US_YHGNGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_YHGNGLEntity[] result = client.ScreenUS_YHGNGL(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Filter by US_YHQYEntity with the session user, and result converted to a list.
        /// </summary>
        public static List<Server.MibetoService.US_YHQYEntity> ScreenUS_YHQY(Server.MibetoService.US_YHQYEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_YHQYEntity[] result = client.ScreenUS_YHQY(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Same entity type as ScreenUS_YHGNGL but the ScreenUS_YHZHGL operation.
        /// </summary>
        public static List<Server.MibetoService.US_YHGNGLEntity> ScreenUS_YHZHGL(Server.MibetoService.US_YHGNGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.US_YHGNGLEntity[] result = client.ScreenUS_YHZHGL(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Sends only strqysh and returns a single entity as received, null included.
        /// </summary>
        public static Server.MibetoService.UserAcceptMessageEntity ScreenUserAcceptMessageByQysh(string strqysh)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.ScreenUserAcceptMessageByQysh(strqysh);
            }
        }

        /// <summary>
        /// Session user plus filter entity, both of type UserManagementEntity.
        /// </summary>
        public static List<Server.MibetoService.UserManagementEntity> ScreenUserManageYHQY(Server.MibetoService.UserManagementEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.UserManagementEntity[] result = client.ScreenUserManageYHQY(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Also takes two UserManagementEntity values: the session user as identity and the filter.
        /// </summary>
        public static List<Server.MibetoService.UserManagementEntity> ScreenUserManagement(Server.MibetoService.UserManagementEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.UserManagementEntity[] result = client.ScreenUserManagement(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Screens with the session user. The reply is copied to a new list, or null.
        /// </summary>
        public static List<Server.MibetoService.ZH_SXJBXXEntity> ScreenZH_SXJBXX(Server.MibetoService.ZH_SXJBXXEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.ZH_SXJBXXEntity[] result = client.ScreenZH_SXJBXX(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Returns nothing. The caller supplies the user, and failure shows only as an exception.
        /// </summary>
        public static void TableControlAddTable(Server.MibetoService.UserManagementEntity userEntity, Server.MibetoService.TableControlEntity ListTable)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                client.TableControlAddTable(userEntity, ListTable);
            }
        }

        /// <summary>
        /// Passing null for BBH sends the same request as the caller-user overload below, apart
        /// from which user is used.
        /// </summary>
        public static void TableControlDeleteTable(string strPZZLDM, string MODENAME, string BBH)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                client.TableControlDeleteTable(App.loginResultEntity.userEntity, strPZZLDM, MODENAME, BBH);
            }
        }

        /// <summary>
        /// 按所属税种和报表名（MODENAME）删除报表，不限报表号
        /// </summary>
        public static void TableControlDeleteTable(Server.MibetoService.UserManagementEntity userEntity, string strPZZLDM, string MODENAME)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                // The fourth argument is fixed at null, so this overload cannot narrow by BBH. The
                // session-user overload accepts one.
                client.TableControlDeleteTable(userEntity, strPZZLDM, MODENAME, null);
            }
        }

        /// <summary>
        /// The insert array and the delete array go to the service together in one request, in that
        /// order.
        /// </summary>
        public static int UpdateListUS_YHQY(Server.MibetoService.US_YHQYEntity[] insrtList, Server.MibetoService.US_YHQYEntity[] deleteList)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateListUS_YHQY(App.loginResultEntity.userEntity, insrtList, deleteList);
            }
        }

        /// <summary>
        /// Forwards one entity with the session user, and returns the int unchanged.
        /// </summary>
        public static int UpdateSB_BBMB(Server.MibetoService.SB_BBMBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateSB_BBMB(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Session user plus entity, in the same order as InsertSB_MERGECELLS.
        /// </summary>
        public static int UpdateSB_MERGECELLS(Server.MibetoService.SB_MERGECELLSEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateSB_MERGECELLS(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Sends the entity to UpdateSB_SBGNGL, with no client-side merge or check.
        /// </summary>
        public static int UpdateSB_SBGNGL(Server.MibetoService.SB_SBGNGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateSB_SBGNGL(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Session-user update. The int result is not interpreted here.
        /// </summary>
        public static int UpdateSB_SBJLB(Server.MibetoService.SB_SBJLBEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateSB_SBJLB(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// One table item per call, with the result returned as is.
        /// </summary>
        public static int UpdateSB_TABLEITEM(Server.MibetoService.SB_TABLEITEMEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateSB_TABLEITEM(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// No user is sent, so this works without a login.
        /// </summary>
        public static int UpdateSB_USERPASSWORDWRONGByNSRSBH(Server.MibetoService.SB_USERPASSWORDWRONGEntity Entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateSB_USERPASSWORDWRONGByNSRSBH(Entity);
            }
        }

        /// <summary>
        /// Updates through UpdateSB_XXGL. UpdateSB_XXGLByZJ below takes the same entity type but
        /// calls a different operation.
        /// </summary>
        public static int UpdateSB_XXGL(Server.MibetoService.SB_XXGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateSB_XXGL(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Same arguments as UpdateSB_XXGL. The service decides how ByZJ differs.
        /// </summary>
        public static int UpdateSB_XXGLByZJ(Server.MibetoService.SB_XXGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateSB_XXGLByZJ(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Session user plus entity, with the int passed through.
        /// </summary>
        public static int UpdateUS_CSGL(Server.MibetoService.US_CSGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateUS_CSGL(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Takes a US_CSLXGLEntity, matching InsertUS_CSGLLX.
        /// </summary>
        public static int UpdateUS_CSGLLX(Server.MibetoService.US_CSLXGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateUS_CSGLLX(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Caller-supplied user, so it needs no session in this code.
        /// </summary>
        public static int UpdateUS_GNGL(Server.MibetoService.UserManagementEntity userEntity, Server.MibetoService.US_GNGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateUS_GNGL(userEntity, entity);
            }
        }

        /// <summary>
        /// The user comes from the caller. The service's int is returned unchanged.
        /// </summary>
        public static int UpdateUS_JSGL(Server.MibetoService.UserManagementEntity userEntity, Server.MibetoService.US_JSGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateUS_JSGL(userEntity, entity);
            }
        }

        /// <summary>
        /// Caller-user update, the counterpart of InsertUS_QYJSGXGL.
        /// </summary>
        public static int UpdateUS_QYJSGXGL(Server.MibetoService.UserManagementEntity userEntity, Server.MibetoService.US_QYJSGXGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateUS_QYJSGXGL(userEntity, entity);
            }
        }

        /// <summary>
        /// Session-user update of the enterprise entity.
        /// </summary>
        public static int UpdateUS_QYXX(Server.MibetoService.US_QYXXEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateUS_QYXX(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// Session user plus entity, with no local check of the result.
        /// </summary>
        public static int UpdateUS_YHGNGL(Server.MibetoService.US_YHGNGLEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateUS_YHGNGL(App.loginResultEntity.userEntity, entity);
            }
        }

        /// <summary>
        /// The first UserManagementEntity is the acting user and the second is the one sent for
        /// update.
        /// </summary>
        public static int UpdateUserManagement(Server.MibetoService.UserManagementEntity userEntity, Server.MibetoService.UserManagementEntity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateUserManagement(userEntity, entity);
            }
        }

        /// <summary>
        /// Sends only the password entity, so App.loginResultEntity is never read.
        /// </summary>
        public static int UpdateUserPasswordByUser(Server.MibetoService.UserPasswordEntity Entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UpdateUserPasswordByUser(Entity);
            }
        }

        /// <summary>
        /// The service takes the print settings as XML, so the entity is serialized here.
        /// </summary>
        public static void WriteUserCustomPrintData(Server.MibetoService.UserManagementEntity userEntity, string yhglGUID, string reportName, Server.MibetoService.UserCustomPrintDataEntity userCustomPrintData)
        {
            // Serialization runs before the proxy is created, so a serialization failure creates
            // no proxy. Writing through a StringWriter makes the XML declaration say utf-16.
            System.IO.StringWriter xml = new System.IO.StringWriter();
            new System.Xml.Serialization.XmlSerializer(typeof(Server.MibetoService.UserCustomPrintDataEntity)).Serialize(xml, userCustomPrintData);
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                client.WriteUserCustomPrintData(userEntity, yhglGUID, reportName, xml.ToString());
            }
        }

        /// <summary>
        /// Callers name these by the query they make; the service calls them ScreenSB_SDSNBA000000MX1/2.
        /// </summary>
        public static List<Server.MibetoService.SB_SDSNBA000000MX1Entity> QueryScreenSB_SDSNBA000000MX1(Server.MibetoService.SB_SDSNBA000000MX1Entity entity)
        {
            // Session user plus filter. A null reply array becomes null.
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_SDSNBA000000MX1Entity[] result = client.ScreenSB_SDSNBA000000MX1(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Same handling as the MX1 query. It calls the service's MX2 screen.
        /// </summary>
        public static List<Server.MibetoService.SB_SDSNBA000000MX2Entity> QueryScreenSB_SDSNBA000000MX2(Server.MibetoService.SB_SDSNBA000000MX2Entity entity)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                Server.MibetoService.SB_SDSNBA000000MX2Entity[] result = client.ScreenSB_SDSNBA000000MX2(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// The wrong-password record of a taxpayer number (the service's QuerySB_USERPASSWORDWRONGByNSRSBH).
        /// </summary>
        public static Server.MibetoService.SB_USERPASSWORDWRONGEntity QuerySB_USERPASSWORDWRONGByHSRSBH(string NSRSBH)
        {
            // No user is sent, so this works before login. The reply entity, null included, is
            // returned as received.
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.QuerySB_USERPASSWORDWRONGByNSRSBH(NSRSBH);
            }
        }

        /// <summary>
        /// The users with login id DLID; the login asks before anyone is logged in, so the user
        /// passed is then null.
        /// </summary>
        public static List<Server.MibetoService.UserManagementEntity> QueryByDLID(string DLID)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                // Only App.loginResultEntity itself is null-checked. If it is set but its
                // userEntity is null, null is sent in the same way.
                Server.MibetoService.UserManagementEntity[] result = client.QueryUserManagementByDLID(App.loginResultEntity == null ? null : App.loginResultEntity.userEntity, DLID);
                // A null reply becomes an empty list, unlike QueryUserManagementByDLID, so callers
                // can read Count without a null check.
                return result != null ? result.ToList() : new List<Server.MibetoService.UserManagementEntity>();
            }
        }

        /// <summary>
        /// BBH defaults to null when omitted, which gives the same request shape as the null-BBH
        /// delete overload.
        /// </summary>
        public static Server.MibetoService.TableControlEntity TableControlScreenTable(string strPZZLDM, string MODENAME, string BBH = null)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.TableControlScreenTable(App.loginResultEntity.userEntity, strPZZLDM, MODENAME, BBH);
            }
        }
    }
}
