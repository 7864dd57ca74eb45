/*
 * Fetches lists of records for the entity types SB_SDSNBA105091MX1 through SB_SDSNBA109000, plus
 * the two SB_SDSNBAHZNSYBAYHXXQD types, by calling the service method of the same name. Every
 * method here follows the same steps: it creates a fresh client through
 * Common.GenerateMibetoServiceClient, sends the logged-in user entity from App.loginResultEntity
 * together with the caller's entity, and turns the returned array into a List. No state is kept
 * between calls, and the only shared input is the login result, which must be set before any of
 * these methods runs. A null array from the service is returned as null rather than as an empty
 * list, so callers must check for both cases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 公共

        /// <summary>
        /// A105091MX1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA105091MX1Entity> ScreenSB_SDSNBA105091MX1(SB_SDSNBA105091MX1Entity entity)
        {
            // The try covers the whole exchange. A failure while creating the client, during the
            // remote call, or while disposing the client reaches the same catch.
            try
            {
                // A new client is created for every call and is disposed when the using block
                // ends. That happens on either return below and also when an exception escapes, so
                // no client outlives this method.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The user entity is read from the login result held on App. If
                    // App.loginResultEntity has not been set yet, reading userEntity throws
                    // NullReferenceException before any remote call is made. The caller's entity
                    // is passed as the second argument, after the user entity.
                    SB_SDSNBA105091MX1Entity[] entities = client.ScreenSB_SDSNBA105091MX1(App.loginResultEntity.userEntity, entity);
                    // Only a null array is handled separately here. An empty array passes this
                    // check and becomes an empty list.
                    if (entities != null)
                    {
                        // ToList builds a new List with the array's elements in the same order.
                        // For example, an array of three rows gives a list with Count 3, and an
                        // array of zero rows gives an empty list that is not null.
                        return entities.ToList();
                    }
                    // This return is reached only when the service sends no array, so callers have
                    // to tell null apart from an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Nothing is handled here. The caught exception goes on to the caller, and by then
                // the using block has already disposed the client.
                throw ex;
            }
        }

        /// <summary>
        /// A105091MX2
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA105091MX2Entity> ScreenSB_SDSNBA105091MX2(SB_SDSNBA105091MX2Entity entity)
        {
            try
            {
                // Each query method builds its own client instead of sharing one, so two calls
                // made one after the other never use the same client object.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_SDSNBA105091MX2Entity[] entities = client.ScreenSB_SDSNBA105091MX2(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // A caller that loops over this result must check for null first, because this
                    // path returns null rather than an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A105091MX3
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA105091MX3Entity> ScreenSB_SDSNBA105091MX3(SB_SDSNBA105091MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_SDSNBA105091MX3Entity[] entities = client.ScreenSB_SDSNBA105091MX3(App.loginResultEntity.userEntity, entity);
                    // For example, a response of five MX3 rows gives a list of five. A null
                    // response skips the conversion and falls through to the null return.
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the MX3 call are not turned into a null or empty result. They
                // reach the caller.
                throw ex;
            }
        }

        /// <summary>
        /// A105091MX4
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA105091MX4Entity> ScreenSB_SDSNBA105091MX4(SB_SDSNBA105091MX4Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The login user entity is read at the moment of the call. If
                    // App.loginResultEntity is replaced, only calls made afterwards see the new
                    // value.
                    SB_SDSNBA105091MX4Entity[] entities = client.ScreenSB_SDSNBA105091MX4(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // The null return here is shared with every other query in this file, so one
                    // null check on the caller's side covers them all.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A105091MX5
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA105091MX5Entity> ScreenSB_SDSNBA105091MX5(SB_SDSNBA105091MX5Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The MX5 request has the same shape as the other MX queries: user entity
                    // first, then the caller's entity, then the MX5 array back.
                    SB_SDSNBA105091MX5Entity[] entities = client.ScreenSB_SDSNBA105091MX5(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // Null here means the service sent no array at all. Zero matching rows would
                    // instead come back as an empty list from the conversion above.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A105100
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA105100Entity> ScreenSB_SDSNBA105100(SB_SDSNBA105100Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // A105100 uses the same call shape. Only the entity type and the service
                    // method name differ from the A105091 group.
                    SB_SDSNBA105100Entity[] entities = client.ScreenSB_SDSNBA105100(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        // The conversion keeps the service's row order, so any ordering the
                        // service applies survives into the list.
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
        /// A105110
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA105110Entity> ScreenSB_SDSNBA105110(SB_SDSNBA105110Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // To add a query like this one, the same method name and argument order must
                    // exist on the service client, because the call binds to it directly.
                    SB_SDSNBA105110Entity[] entities = client.ScreenSB_SDSNBA105110(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // When the service sends no array this returns null, and the client is still
                    // disposed as the using block exits.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A105120
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA105120Entity> ScreenSB_SDSNBA105120(SB_SDSNBA105120Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The A105120 entity passed in goes to the service next to the user entity,
                    // and this method does not inspect or change it.
                    SB_SDSNBA105120Entity[] entities = client.ScreenSB_SDSNBA105120(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // Callers receive null here, not an exception, when the service answers
                    // without an array.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A106000
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA106000Entity> ScreenSB_SDSNBA106000(SB_SDSNBA106000Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // If client creation fails, this line never runs, and the exception from
                    // Common.GenerateMibetoServiceClient reaches the catch below.
                    SB_SDSNBA106000Entity[] entities = client.ScreenSB_SDSNBA106000(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // As elsewhere in this file, null and an empty list mean different things for
                    // A106000: null means no array was returned, and an empty list means zero
                    // rows.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A107010
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA107010Entity> ScreenSB_SDSNBA107010(SB_SDSNBA107010Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The A107010 query depends on App.loginResultEntity being set by a completed
                    // login, like every other method here.
                    SB_SDSNBA107010Entity[] entities = client.ScreenSB_SDSNBA107010(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // The result is null only when the array itself is null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A107011
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA107011Entity> ScreenSB_SDSNBA107011(SB_SDSNBA107011Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // A107011 follows the same steps as A107010, with a different entity type and
                    // service method.
                    SB_SDSNBA107011Entity[] entities = client.ScreenSB_SDSNBA107011(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        // Each call returns a new List, so a caller changing one result does not
                        // affect lists returned by other calls.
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
        /// A107012
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA107012Entity> ScreenSB_SDSNBA107012(SB_SDSNBA107012Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The A107012 rows come back as an array, which is turned into a List only
                    // when it is present.
                    SB_SDSNBA107012Entity[] entities = client.ScreenSB_SDSNBA107012(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // An exception thrown while the client is being disposed also lands here and is
                // passed on to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// A107013
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA107013Entity> ScreenSB_SDSNBA107013(SB_SDSNBA107013Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // For A107013 the service receives the user entity and the query entity, in
                    // that order.
                    SB_SDSNBA107013Entity[] entities = client.ScreenSB_SDSNBA107013(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // Callers must treat null as a possible result here, as with every query in
                    // this file.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A107014
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA107014Entity> ScreenSB_SDSNBA107014(SB_SDSNBA107014Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The A107014 call blocks until the service replies or throws, because this
                    // method waits for the returned array before continuing.
                    SB_SDSNBA107014Entity[] entities = client.ScreenSB_SDSNBA107014(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        // For example, a two-row A107014 response gives a list of two in the same
                        // order.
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
        /// A107020
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA107020Entity> ScreenSB_SDSNBA107020(SB_SDSNBA107020Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // A107020 uses its own client instance, which is disposed before this method
                    // returns.
                    SB_SDSNBA107020Entity[] entities = client.ScreenSB_SDSNBA107020(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // Only a null response from the service reaches this return.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A107030
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA107030Entity> ScreenSB_SDSNBA107030(SB_SDSNBA107030Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The A107030 entity is sent unchanged as the second argument.
                    SB_SDSNBA107030Entity[] entities = client.ScreenSB_SDSNBA107030(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The caller handles any failure of the A107030 query, because this catch only
                // passes the exception on.
                throw ex;
            }
        }

        /// <summary>
        /// A107040
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA107040Entity> ScreenSB_SDSNBA107040(SB_SDSNBA107040Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The A107040 request needs a logged-in user entity, read here at call time
                    // from App.loginResultEntity.
                    SB_SDSNBA107040Entity[] entities = client.ScreenSB_SDSNBA107040(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        // An empty A107040 array still yields a list that is not null, so Count is
                        // 0 rather than the result being null.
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
        /// A107041BT
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA107041BTEntity> ScreenSB_SDSNBA107041BT(SB_SDSNBA107041BTEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // A107041BT and A107041MX are separate queries with separate entity types, and
                    // each has its own service method and client.
                    SB_SDSNBA107041BTEntity[] entities = client.ScreenSB_SDSNBA107041BT(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // A null BT response is passed on as null, not as an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A107041MX
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA107041MXEntity> ScreenSB_SDSNBA107041MX(SB_SDSNBA107041MXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The MX query for A107041 has the same shape as its BT counterpart above.
                    SB_SDSNBA107041MXEntity[] entities = client.ScreenSB_SDSNBA107041MX(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // Null here has the same meaning as in the BT query: the service returned no
                    // array.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A107042BT
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA107042BTEntity> ScreenSB_SDSNBA107042BT(SB_SDSNBA107042BTEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // A107042BT pairs with the A107042MX query below in the same way as the
                    // A107041 pair above.
                    SB_SDSNBA107042BTEntity[] entities = client.ScreenSB_SDSNBA107042BT(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        // The elements are copied into a new List, and their order matches the
                        // array.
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
        /// A107042MX
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA107042MXEntity> ScreenSB_SDSNBA107042MX(SB_SDSNBA107042MXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The A107042MX request sends the same user entity as the BT query, read again
                    // from App at this call.
                    SB_SDSNBA107042MXEntity[] entities = client.ScreenSB_SDSNBA107042MX(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // No rows and no response are told apart only by an empty list versus null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A107050
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA107050Entity> ScreenSB_SDSNBA107050(SB_SDSNBA107050Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // A107050 follows the same client, call and conversion steps as the queries
                    // above.
                    SB_SDSNBA107050Entity[] entities = client.ScreenSB_SDSNBA107050(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // A failed A107050 call goes on to the caller, after its client has been disposed.
                throw ex;
            }
        }

        /// <summary>
        /// A108000
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA108000Entity> ScreenSB_SDSNBA108000(SB_SDSNBA108000Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The A108000 query uses a client of its own, separate from the A108010 to
                    // A108030 queries further down.
                    SB_SDSNBA108000Entity[] entities = client.ScreenSB_SDSNBA108000(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // Null is returned when the A108000 service call gives back no array.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// AHZNSYBAYHXXQD
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBAHZNSYBAYHXXQDEntity> ScreenSB_SDSNBAHZNSYBAYHXXQD(SB_SDSNBAHZNSYBAYHXXQDEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The AHZNSYBAYHXXQD query uses the same argument order as the numbered
                    // queries: user entity first, caller's entity second.
                    SB_SDSNBAHZNSYBAYHXXQDEntity[] entities = client.ScreenSB_SDSNBAHZNSYBAYHXXQD(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // As with the numbered queries, a null response stays null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// AHZNSYBAYHXXQDBT
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBAHZNSYBAYHXXQDBTEntity> ScreenSB_SDSNBAHZNSYBAYHXXQDBT(SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The BT variant of AHZNSYBAYHXXQD has its own entity type and service method,
                    // and is queried separately from the query above.
                    SB_SDSNBAHZNSYBAYHXXQDBTEntity[] entities = client.ScreenSB_SDSNBAHZNSYBAYHXXQDBT(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        // A response of n BT rows gives a list of n in the service's order.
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
        /// A108010
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA108010Entity> ScreenSB_SDSNBA108010(SB_SDSNBA108010Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // A108010 sends the current user entity with the caller's entity, just like
                    // A108000.
                    SB_SDSNBA108010Entity[] entities = client.ScreenSB_SDSNBA108010(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // Callers must check for null before they use the A108010 list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A108020
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA108020Entity> ScreenSB_SDSNBA108020(SB_SDSNBA108020Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The A108020 query needs App.loginResultEntity to be set, or reading
                    // userEntity throws before the call.
                    SB_SDSNBA108020Entity[] entities = client.ScreenSB_SDSNBA108020(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // A null array leads here, and an empty array returns an empty list from the
                    // branch above.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A108030
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA108030Entity> ScreenSB_SDSNBA108030(SB_SDSNBA108030Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // For A108030, the service method named like this method takes the user entity
                    // and the query entity.
                    SB_SDSNBA108030Entity[] entities = client.ScreenSB_SDSNBA108030(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        // The list is built only from a non-null array, so its Count equals the
                        // array's length.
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
        /// A109000
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA109000Entity> ScreenSB_SDSNBA109000(SB_SDSNBA109000Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // A109000 is the last query in this group and repeats the same steps: new
                    // client, user entity plus caller's entity, array back.
                    SB_SDSNBA109000Entity[] entities = client.ScreenSB_SDSNBA109000(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        return entities.ToList();
                    }
                    // Like every method here, this returns null rather than an empty list when the
                    // service sends no array.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure during the A109000 query is passed on to the caller, with no result
                // returned.
                throw ex;
            }
        }

        #endregion
    }
}
