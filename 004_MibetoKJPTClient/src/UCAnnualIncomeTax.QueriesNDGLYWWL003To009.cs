/*
 * Fetches lists of records from a remote service, with twenty-seven methods that each handle one
 * entity type and all share the same shape. Each method creates its own service client and passes
 * it two things: the user entity of the current login, read from App.loginResultEntity, and the
 * caller's filter entity. It then turns the returned array into a List. The client lives only
 * inside a using block, so it is disposed before the method returns, and the list is built while
 * the client is still open. A null array from the service comes back as null, while an empty array
 * comes back as an empty list. Every exception is rethrown to the caller, so callers own all error
 * handling.
 */
using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.Client.MibetoService;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Utils;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Linq;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL003MX2Entity> ScreenSB_NDGLYWWL003MX2(SB_NDGLYWWL003MX2Entity entity)
        {
            // The try covers client creation, the remote call, the list copy and disposal, so a
            // failure in any of these steps reaches the catch below.
            try
            {
                // A new client is built for this call alone and is not shared with the other
                // methods; the using block disposes it when control leaves, whether through either
                // return or through an exception.
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // App.loginResultEntity is read at call time, so it must be set before this
                    // runs; if it is null, the dereference throws NullReferenceException before
                    // any request is sent, and the catch rethrows it.
                    SB_NDGLYWWL003MX2Entity[] results = client.ScreenSB_NDGLYWWL003MX2(App.loginResultEntity.userEntity, entity);
                    // ToList copies the array into a new List before the client is disposed. For
                    // example, an array of 3 records gives a list with Count 3, and an array of
                    // length 0 gives an empty list, not null.
                    if (results != null) return results.ToList();
                    // A null array is passed through as null, so callers must test for null as
                    // well as for Count 0.
                    return null;
                }
            }
            catch (Exception e)
            {
                // Hands the caught exception back to the caller unchanged in type; nothing is
                // logged or shown to the user here.
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL003MX3Entity> ScreenSB_NDGLYWWL003MX3(SB_NDGLYWWL003MX3Entity entity)
        {
            try
            {
                // Like the method above, this opens its own client, so calling several of these
                // methods in a row opens and disposes one client per call.
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL003MX3Entity[] results = client.ScreenSB_NDGLYWWL003MX3(App.loginResultEntity.userEntity, entity);
                    // Null and empty stay distinct here too: null when the service returns no
                    // array, an empty list for a zero-length array.
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL003MX4Entity> ScreenSB_NDGLYWWL003MX4(SB_NDGLYWWL003MX4Entity entity)
        {
            try
            {
                // The client is disposed after the return value is computed but before it reaches
                // the caller, which is why the list copy has to happen inside the using block.
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL003MX4Entity[] results = client.ScreenSB_NDGLYWWL003MX4(App.loginResultEntity.userEntity, entity);
                    // With 5 returned records the caller gets a 5-element List that it can add to
                    // or remove from without affecting anything held by the client.
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL003MX5Entity> ScreenSB_NDGLYWWL003MX5(SB_NDGLYWWL003MX5Entity entity)
        {
            try
            {
                // The filter entity is forwarded as given together with the logged-in user's
                // entity; no field of it is checked or filled in on the client side.
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL003MX5Entity[] results = client.ScreenSB_NDGLYWWL003MX5(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    // Returns null rather than an empty list when the service sends no array.
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL003MX6Entity> ScreenSB_NDGLYWWL003MX6(SB_NDGLYWWL003MX6Entity entity)
        {
            try
            {
                // Every call goes out with App.loginResultEntity.userEntity, so a change to that
                // shared value between calls changes which user the next request is made for.
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL003MX6Entity[] results = client.ScreenSB_NDGLYWWL003MX6(App.loginResultEntity.userEntity, entity);
                    // For example, a 2-record array becomes a List with Count 2, and a zero-length
                    // array becomes a List with Count 0.
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL004MX1Entity> ScreenSB_NDGLYWWL004MX1(SB_NDGLYWWL004MX1Entity entity)
        {
            try
            {
                // This method and the four after it use the 004 entity types but keep the same
                // per-call client lifetime.
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL004MX1Entity[] results = client.ScreenSB_NDGLYWWL004MX1(App.loginResultEntity.userEntity, entity);
                    // The copy is made before disposal, so the caller gets a list that stays
                    // usable after the client is gone.
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                // Any failure, including one raised while the client is being created, is passed
                // on; callers have to catch it to keep the control working.
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL004MX2Entity> ScreenSB_NDGLYWWL004MX2(SB_NDGLYWWL004MX2Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The call blocks the calling thread until the service answers or throws, so
                    // calling it on the UI thread holds the UI for that long.
                    SB_NDGLYWWL004MX2Entity[] results = client.ScreenSB_NDGLYWWL004MX2(App.loginResultEntity.userEntity, entity);
                    // Null from the service stays null; only a real array is turned into a list.
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL004MX3Entity> ScreenSB_NDGLYWWL004MX3(SB_NDGLYWWL004MX3Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The user entity travels with the filter on every request; this client keeps
                    // no session state of its own between calls.
                    SB_NDGLYWWL004MX3Entity[] results = client.ScreenSB_NDGLYWWL004MX3(App.loginResultEntity.userEntity, entity);
                    // If the array holds 4 records, the list holds the same 4 in the same order,
                    // since ToList keeps the array order.
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL004MX4Entity> ScreenSB_NDGLYWWL004MX4(SB_NDGLYWWL004MX4Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same pattern: one client per call, and the client is disposed before the
                    // result is handed back.
                    SB_NDGLYWWL004MX4Entity[] results = client.ScreenSB_NDGLYWWL004MX4(App.loginResultEntity.userEntity, entity);
                    // Callers that bind the result should handle null, which comes from the next
                    // line, separately from an empty list.
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL004MX5Entity> ScreenSB_NDGLYWWL004MX5(SB_NDGLYWWL004MX5Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The entity passed in decides what the service filters on; this method adds
                    // only the user entity.
                    SB_NDGLYWWL004MX5Entity[] results = client.ScreenSB_NDGLYWWL004MX5(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL005Entity> ScreenSB_NDGLYWWL005(SB_NDGLYWWL005Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // This query uses one entity type with no suffix, but it is built exactly like
                    // the ones with suffixes above.
                    SB_NDGLYWWL005Entity[] results = client.ScreenSB_NDGLYWWL005(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    // A null array from the service means this returns null, not an empty list.
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL006Entity> ScreenSB_NDGLYWWL006(SB_NDGLYWWL006Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The current user's entity is read fresh on each call, not cached by this
                    // method.
                    SB_NDGLYWWL006Entity[] results = client.ScreenSB_NDGLYWWL006(App.loginResultEntity.userEntity, entity);
                    // A 0-length array gives an empty list that callers can iterate without a null
                    // check; null does not.
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007BTEntity> ScreenSB_NDGLYWWL007BT(SB_NDGLYWWL007BTEntity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The 007 group starts here, with this method and the four MX variants below
                    // following the same shape.
                    SB_NDGLYWWL007BTEntity[] results = client.ScreenSB_NDGLYWWL007BT(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    // The null is passed through so the caller can tell "no array returned" apart
                    // from "no matching records".
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX1Entity> ScreenSB_NDGLYWWL007MX1(SB_NDGLYWWL007MX1Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The using block makes sure disposal runs even if the remote call throws,
                    // before the exception reaches the catch.
                    SB_NDGLYWWL007MX1Entity[] results = client.ScreenSB_NDGLYWWL007MX1(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX2Entity> ScreenSB_NDGLYWWL007MX2(SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The request pairs the shared login user with this filter entity, and the
                    // result is converted before disposal.
                    SB_NDGLYWWL007MX2Entity[] results = client.ScreenSB_NDGLYWWL007MX2(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX3Entity> ScreenSB_NDGLYWWL007MX3(SB_NDGLYWWL007MX3Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // For example, 10 returned records give a List with Count 10 that is
                    // independent of the disposed client.
                    SB_NDGLYWWL007MX3Entity[] results = client.ScreenSB_NDGLYWWL007MX3(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX4Entity> ScreenSB_NDGLYWWL007MX4(SB_NDGLYWWL007MX4Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // If creating the client itself fails, the using body never runs and the
                    // exception goes straight to the catch.
                    SB_NDGLYWWL007MX4Entity[] results = client.ScreenSB_NDGLYWWL007MX4(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008BTEntity> ScreenSB_NDGLYWWL008BT(SB_NDGLYWWL008BTEntity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The 008 group begins with this method; it and the five that follow share the
                    // same client lifetime and null handling.
                    SB_NDGLYWWL008BTEntity[] results = client.ScreenSB_NDGLYWWL008BT(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008GFXXEntity> ScreenSB_NDGLYWWL008GFXX(SB_NDGLYWWL008GFXXEntity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The filter entity is sent as given, alongside the logged-in user's entity,
                    // to the matching remote operation.
                    SB_NDGLYWWL008GFXXEntity[] results = client.ScreenSB_NDGLYWWL008GFXX(App.loginResultEntity.userEntity, entity);
                    // The array is copied into a List before the client closes, and order is kept.
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008MX1Entity> ScreenSB_NDGLYWWL008MX1(SB_NDGLYWWL008MX1Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Each call builds a new client, so making many calls in a row means the same
                    // number of create and dispose cycles.
                    SB_NDGLYWWL008MX1Entity[] results = client.ScreenSB_NDGLYWWL008MX1(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008MX2Entity> ScreenSB_NDGLYWWL008MX2(SB_NDGLYWWL008MX2Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // If App.loginResultEntity has no userEntity set, whatever the service does
                    // with a null user decides the outcome.
                    SB_NDGLYWWL008MX2Entity[] results = client.ScreenSB_NDGLYWWL008MX2(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008MX3Entity> ScreenSB_NDGLYWWL008MX3(SB_NDGLYWWL008MX3Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The result array is converted to a List inside the using block so that
                    // disposal cannot affect it.
                    SB_NDGLYWWL008MX3Entity[] results = client.ScreenSB_NDGLYWWL008MX3(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008MX4Entity> ScreenSB_NDGLYWWL008MX4(SB_NDGLYWWL008MX4Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Null from the service stays null here, while a zero-length array becomes an
                    // empty list.
                    SB_NDGLYWWL008MX4Entity[] results = client.ScreenSB_NDGLYWWL008MX4(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL009Entity> ScreenSB_NDGLYWWL009(SB_NDGLYWWL009Entity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // This query and its QZ and HJ variants below follow the same per-call
                    // pattern.
                    SB_NDGLYWWL009Entity[] results = client.ScreenSB_NDGLYWWL009(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    // Callers get null back when the service returns no array, so they need a null
                    // check before using Count.
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL009QZEntity> ScreenSB_NDGLYWWL009QZ(SB_NDGLYWWL009QZEntity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The request sends the current user's entity together with the caller's
                    // filter; nothing else is added.
                    SB_NDGLYWWL009QZEntity[] results = client.ScreenSB_NDGLYWWL009QZ(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWLBTEntity> ScreenSB_NDGLYWWLBT(SB_NDGLYWWLBTEntity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // This is the only method here whose entity type has no number before its
                    // suffix, but it still uses the shared pattern.
                    SB_NDGLYWWLBTEntity[] results = client.ScreenSB_NDGLYWWLBT(App.loginResultEntity.userEntity, entity);
                    // A 1-record array becomes a single-element List, and an empty array becomes
                    // an empty List.
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据服务端实体获取集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL009HJEntity> ScreenSB_NDGLYWWL009HJ(SB_NDGLYWWL009HJEntity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // As in every method here, a new client is disposed after the list is built
                    // and before the result leaves the method.
                    SB_NDGLYWWL009HJEntity[] results = client.ScreenSB_NDGLYWWL009HJ(App.loginResultEntity.userEntity, entity);
                    if (results != null) return results.ToList();
                    return null;
                }
            }
            catch (Exception e)
            {
                // The exception goes back to the caller, which must decide how to report the
                // failure.
                throw e;
            }
        }

    }
}
