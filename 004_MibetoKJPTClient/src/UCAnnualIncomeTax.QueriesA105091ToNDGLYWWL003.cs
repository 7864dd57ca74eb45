/*
 * Wraps remote service queries and two write calls for the annual income tax control. Each method
 * builds its own service client through Common.GenerateMibetoServiceClient and sends the caller's
 * entity together with the user entity, which is read from App.loginResultEntity at call time. The
 * client is disposed when its using block ends. Query methods turn the returned array into a List
 * and keep the service's null apart from an empty result, while the save and delete methods pass
 * back the service's string or bool unchanged. No client or result is kept between calls, so the
 * methods can run in any order, but the login result must already be set. Failures from building
 * the client, the remote call or disposal are rethrown to the caller.
 */
using Mibeto.KJPT.Client.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.ServiceModel;
using System.Windows;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;
using System.Windows.Documents;
using System.IO.Compression;
using Mibeto.KJPT.ClientEntity;
using System.Linq.Expressions;
using Mibeto.KJGL.Client;
using System.Windows.Threading;
using Mibeto.KJPT.Client;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// Interaction logic for UCAnnualIncomeTax.xaml
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        #region 查询纳税申报表
        /// <summary>
        /// The entity argument goes to the service exactly as given. Any filtering it implies
        /// happens remotely, because the rows that come back are not filtered or sorted here.
        /// </summary>
        public List<SB_SDSNBA105091MX3Entity> ScreenSB_SDSNBA105091MX3(SB_SDSNBA105091MX3Entity entity)
        {
            try
            {
                // A new client is created per call and disposed when this block exits, including
                // on either return below, so no connection outlives the query.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The user entity is read from App.loginResultEntity on every call, so the
                    // request carries whoever is logged in at that moment rather than a value
                    // captured earlier.
                    SB_SDSNBA105091MX3Entity[] array = client.ScreenSB_SDSNBA105091MX3(App.loginResultEntity.userEntity, entity);
                    // Null and empty stay distinct. A null array returns null, while an empty
                    // array passes to ToList and returns a list with Count 0, so callers must test
                    // for null before reading Count.
                    if (array != null)
                    {
                        // ToList runs before the using block disposes the client, so the list is
                        // complete when returned. Three rows from the service give a three-element
                        // list in the same order.
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure from creating the client, the remote call or disposing the client
                // reaches the caller here. Nothing is logged or swallowed, and no partial list is
                // returned.
                throw ex;
            }
        }
        #endregion
        #region SB_SDSNBA105091MX4Entity
        /// <summary>
        /// Same request and result shape as ScreenSB_SDSNBA105091MX3, but bound to
        /// SB_SDSNBA105091MX4Entity and its matching service operation.
        /// </summary>
        public List<SB_SDSNBA105091MX4Entity> ScreenSB_SDSNBA105091MX4(SB_SDSNBA105091MX4Entity entity)
        {
            try
            {


                // Client creation sits inside the try, so a failure to build the client is
                // rethrown the same way as a failure of the query.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    SB_SDSNBA105091MX4Entity[] array = client.ScreenSB_SDSNBA105091MX4(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        // The list holds the same entity objects that deserialization produced for
                        // the array. Edits a caller makes to them are not sent back unless another
                        // call does so.
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // The exception goes up unchanged in type, so callers can still tell, for example,
                // a communication error from a timeout.
                throw ex;
            }
        }
        #endregion

        #region 105091MX5
        /// <summary>
        /// Each call opens its own client. Loading several tables in a row through these methods
        /// means one client per table rather than one shared connection.
        /// </summary>
        public List<SB_SDSNBA105091MX5Entity> ScreenSB_SDSNBA105091MX5(SB_SDSNBA105091MX5Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The element type of the returned array matches the argument's type, so the
                    // rows come back as the same entity type that served as the query input.
                    SB_SDSNBA105091MX5Entity[] array = client.ScreenSB_SDSNBA105091MX5(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        // Returning null lets a caller tell "no array at all" apart from "zero
                        // rows", which instead gives an empty list.
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 105100

        /// <summary>
        /// Follows the same create, call, convert and dispose sequence, for SB_SDSNBA105100Entity.
        /// </summary>
        public List<SB_SDSNBA105100Entity> ScreenSB_SDSNBA105100(SB_SDSNBA105100Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // Two SB_SDSNBA105100Entity objects in the array come back as a List with
                    // Count 2. Nothing is merged, removed or reordered.
                    SB_SDSNBA105100Entity[] array = client.ScreenSB_SDSNBA105100(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // Disposal happens before this catch runs, so the client is already released when
                // the exception reaches the caller.
                throw ex;
            }
        }
        #endregion


        #region 105110
        /// <summary>
        /// The method holds no state of its own between calls, so repeated calls with the same
        /// entity each make a fresh round trip to the service.
        /// </summary>
        public List<SB_SDSNBA105110Entity> ScreenSB_SDSNBA105110(SB_SDSNBA105110Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // If App.loginResultEntity has not been set up by a login, this line cannot
                    // supply a user, so call these methods only after login completes.
                    SB_SDSNBA105110Entity[] array = client.ScreenSB_SDSNBA105110(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        // A null result here is the service's own answer passed through, not a
                        // sign that the call failed, since failures throw instead.
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 105120
        /// <summary>
        /// Same pattern for SB_SDSNBA105120Entity. Any change to how results are converted would
        /// need the same edit in every sibling method to keep callers consistent.
        /// </summary>
        public List<SB_SDSNBA105120Entity> ScreenSB_SDSNBA105120(SB_SDSNBA105120Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The entity is passed by reference to the proxy call and is not copied or
                    // altered here first.
                    SB_SDSNBA105120Entity[] array = client.ScreenSB_SDSNBA105120(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        // Callers that go straight to foreach on the result must guard against
                        // this null path.
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region SB_SDSNBA106000Entity
        /// <summary>
        /// Returns a List of SB_SDSNBA106000Entity built from the service's array, or null when the
        /// service returns no array.
        /// </summary>
        public List<SB_SDSNBA106000Entity> ScreenSB_SDSNBA106000(SB_SDSNBA106000Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The call blocks the calling thread until the service answers, because the
                    // synchronous proxy method is used. A call from the UI thread holds the UI for
                    // that time.
                    SB_SDSNBA106000Entity[] array = client.ScreenSB_SDSNBA106000(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // The rethrow keeps failures out of the return value, so a non-null list always
                // means the call completed.
                throw ex;
            }
        }
        #endregion
        #region 107010

        /// <summary>
        /// Same request shape for SB_SDSNBA107010Entity. The list is built from whatever rows the
        /// service sends, with no length limit applied here.
        /// </summary>
        public List<SB_SDSNBA107010Entity> ScreenSB_SDSNBA107010(SB_SDSNBA107010Entity entity)
        {
            try
            {


                // Because the using block wraps the return statements, the client is released on
                // both the list and the null paths.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    SB_SDSNBA107010Entity[] array = client.ScreenSB_SDSNBA107010(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        // The null branch exits before any list is allocated.
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 107011
        /// <summary>
        /// Query for SB_SDSNBA107011Entity with the same null-versus-empty contract as the methods
        /// above.
        /// </summary>
        public List<SB_SDSNBA107011Entity> ScreenSB_SDSNBA107011(SB_SDSNBA107011Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The logged-in user's entity and the query entity are the only two inputs.
                    // Nothing else from the control's state is sent.
                    SB_SDSNBA107011Entity[] array = client.ScreenSB_SDSNBA107011(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // Exceptions are not wrapped in a new type, so the original exception object
                // reaches the caller's catch.
                throw ex;
            }
        }
        #endregion
        #region 107012
        /// <summary>
        /// Query for SB_SDSNBA107012Entity. Each call is independent, so the result does not depend
        /// on which other Screen methods ran before.
        /// </summary>
        public List<SB_SDSNBA107012Entity> ScreenSB_SDSNBA107012(SB_SDSNBA107012Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // Example: an empty array from the service gives an empty List, and the caller
                    // can bind it to a grid without any special case.
                    SB_SDSNBA107012Entity[] array = client.ScreenSB_SDSNBA107012(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // A failure from Dispose is also caught here, because the using block sits inside
                // the try.
                throw ex;
            }
        }
        #endregion

        #region 107013
        /// <summary>
        /// Query for SB_SDSNBA107013Entity, following the same per-call client lifetime.
        /// </summary>
        public List<SB_SDSNBA107013Entity> ScreenSB_SDSNBA107013(SB_SDSNBA107013Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The proxy operation is resolved by name on the generated client, so this
                    // line and the method's return type must keep the same entity type.
                    SB_SDSNBA107013Entity[] array = client.ScreenSB_SDSNBA107013(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // Rethrows so the caller decides how to report the error. This method shows no
                // message itself.
                throw ex;
            }
        }
        #endregion

        #region 107014
        /// <summary>
        /// Query for SB_SDSNBA107014Entity. The argument is the filter sent to the service, and the
        /// list holds the matching rows that come back.
        /// </summary>
        public List<SB_SDSNBA107014Entity> ScreenSB_SDSNBA107014(SB_SDSNBA107014Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The user entity is passed first and the query entity second, matching the
                    // parameter order of the proxy call.
                    SB_SDSNBA107014Entity[] array = client.ScreenSB_SDSNBA107014(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // As in the other methods, no fallback result is returned when the call fails.
                throw ex;
            }
        }
        #endregion


        #region 107020
        /// <summary>
        /// Query for SB_SDSNBA107020Entity with no local post-processing of the rows.
        /// </summary>
        public List<SB_SDSNBA107020Entity> ScreenSB_SDSNBA107020(SB_SDSNBA107020Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The array is the only thing read from the service. No paging or continuation
                    // is handled here, so one call returns everything the service sends.
                    SB_SDSNBA107020Entity[] array = client.ScreenSB_SDSNBA107020(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // Callers that need partial data after a failure get none, because the exception
                // leaves before any list is made.
                throw ex;
            }
        }
        #endregion

        #region 107030
        /// <summary>
        /// Query for SB_SDSNBA107030Entity, using the same create, call, convert and dispose
        /// sequence.
        /// </summary>
        public List<SB_SDSNBA107030Entity> ScreenSB_SDSNBA107030(SB_SDSNBA107030Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // Reading App.loginResultEntity here rather than once per control means a
                    // fresh login is picked up on the next call.
                    SB_SDSNBA107030Entity[] array = client.ScreenSB_SDSNBA107030(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // An exception from the service surfaces here after the client has been disposed.
                throw ex;
            }
        }
        #endregion

        #region 107040
        /// <summary>
        /// Query for SB_SDSNBA107040Entity. The returned list is new on every call and is not
        /// cached on the control.
        /// </summary>
        public List<SB_SDSNBA107040Entity> ScreenSB_SDSNBA107040(SB_SDSNBA107040Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // Four rows in, four elements out, in the order the array holds them.
                    SB_SDSNBA107040Entity[] array = client.ScreenSB_SDSNBA107040(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // No retry is attempted. One failed round trip ends the call with an exception.
                throw ex;
            }
        }
        #endregion

        #region 107041BT
        /// <summary>
        /// Query for the header-style SB_SDSNBA107041BTEntity, which is paired in naming with the
        /// SB_SDSNBA107041MXEntity query below. The two are separate round trips with separate
        /// clients.
        /// </summary>
        public List<SB_SDSNBA107041BTEntity> ScreenSB_SDSNBA107041BT(SB_SDSNBA107041BTEntity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The header and detail queries share nothing here, so a caller needing both
                    // must call each method and match the rows itself.
                    SB_SDSNBA107041BTEntity[] array = client.ScreenSB_SDSNBA107041BT(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 107041MX
        /// <summary>
        /// Detail query for SB_SDSNBA107041MXEntity, independent of the SB_SDSNBA107041BT call
        /// above.
        /// </summary>
        public List<SB_SDSNBA107041MXEntity> ScreenSB_SDSNBA107041MX(SB_SDSNBA107041MXEntity entity)
        {
            try
            {

                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The entity argument decides which rows the service returns. Passing the same
                    // entity as used for the header query is up to the caller.
                    SB_SDSNBA107041MXEntity[] array = client.ScreenSB_SDSNBA107041MX(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // A failure in this detail query does not undo or affect an earlier header query,
                // since each call is separate.
                throw ex;
            }
        }
        #endregion
        #region 107042BT
        /// <summary>
        /// Query for SB_SDSNBA107042BTEntity, using the same pattern as the other header-style
        /// query.
        /// </summary>
        public List<SB_SDSNBA107042BTEntity> ScreenSB_SDSNBA107042BT(SB_SDSNBA107042BTEntity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The result array lives only as long as this method. Only the list built from
                    // it leaves the method.
                    SB_SDSNBA107042BTEntity[] array = client.ScreenSB_SDSNBA107042BT(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 107042MX
        /// <summary>
        /// Query for SB_SDSNBA107042MXEntity. The method does not combine its rows with the header
        /// rows returned by ScreenSB_SDSNBA107042BT.
        /// </summary>
        public List<SB_SDSNBA107042MXEntity> ScreenSB_SDSNBA107042MX(SB_SDSNBA107042MXEntity entity)
        {
            try
            {

                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The call waits synchronously for the service. Slow service responses delay
                    // the caller by the same amount.
                    SB_SDSNBA107042MXEntity[] array = client.ScreenSB_SDSNBA107042MX(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 107050

        /// <summary>
        /// Query for SB_SDSNBA107050Entity, with null returned only when the service itself gives
        /// null.
        /// </summary>
        public List<SB_SDSNBA107050Entity> ScreenSB_SDSNBA107050(SB_SDSNBA107050Entity entity)
        {
            try
            {

                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // Dispose runs after this call and after ToList, so a long result does not cut
                    // the call short.
                    SB_SDSNBA107050Entity[] array = client.ScreenSB_SDSNBA107050(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 108000
        /// <summary>
        /// Query for SB_SDSNBA108000Entity. Its result contract is the same as every other Screen
        /// method in this class.
        /// </summary>
        public List<SB_SDSNBA108000Entity> ScreenSB_SDSNBA108000(SB_SDSNBA108000Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // Each call carries the current user's entity, so results for different
                    // logged-in users come from separate requests.
                    SB_SDSNBA108000Entity[] array = client.ScreenSB_SDSNBA108000(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 108010


        /// <summary>
        /// Query for SB_SDSNBA108010Entity, with one service client per call.
        /// </summary>
        public List<SB_SDSNBA108010Entity> ScreenSB_SDSNBA108010(SB_SDSNBA108010Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // An empty array and a null array take different branches below, giving an
                    // empty list or null respectively.
                    SB_SDSNBA108010Entity[] array = client.ScreenSB_SDSNBA108010(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 108020


        /// <summary>
        /// Query for SB_SDSNBA108020Entity. No local validation of the argument happens before it
        /// is sent.
        /// </summary>
        public List<SB_SDSNBA108020Entity> ScreenSB_SDSNBA108020(SB_SDSNBA108020Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // A null entity argument is not caught here and reaches the proxy as is.
                    SB_SDSNBA108020Entity[] array = client.ScreenSB_SDSNBA108020(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 108030
        /// <summary>
        /// Query for SB_SDSNBA108030Entity, following the shared convert-or-null rule.
        /// </summary>
        public List<SB_SDSNBA108030Entity> ScreenSB_SDSNBA108030(SB_SDSNBA108030Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The client is disposed right after this statement's result is turned into a
                    // list, so nothing stays open between queries.
                    SB_SDSNBA108030Entity[] array = client.ScreenSB_SDSNBA108030(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 109000
        /// <summary>
        /// Query for SB_SDSNBA109000Entity. The result is a new list, so a caller can add or remove
        /// items without touching any shared data.
        /// </summary>
        public List<SB_SDSNBA109000Entity> ScreenSB_SDSNBA109000(SB_SDSNBA109000Entity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // Example: the service returns one row, and the caller gets a one-element list
                    // whose single item is that row's entity.
                    SB_SDSNBA109000Entity[] array = client.ScreenSB_SDSNBA109000(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 109010BT
        /// <summary>
        /// Header-style query for SB_SDSNBA109010BTEntity, separate from the
        /// SB_SDSNBA109010MXEntity query that follows.
        /// </summary>
        public List<SB_SDSNBA109010BTEntity> ScreenSB_SDSNBA109010BT(SB_SDSNBA109010BTEntity entity)
        {
            try
            {


                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The header rows are returned as a list. Matching them to their detail rows
                    // is left to the caller.
                    SB_SDSNBA109010BTEntity[] array = client.ScreenSB_SDSNBA109010BT(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 109010MX
        /// <summary>
        /// Detail query for SB_SDSNBA109010MXEntity, with its own client and round trip.
        /// </summary>
        public List<SB_SDSNBA109010MXEntity> ScreenSB_SDSNBA109010MX(SB_SDSNBA109010MXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The proxy operation name matches this method's name, so renaming one side
                    // breaks the pairing.
                    SB_SDSNBA109010MXEntity[] array = client.ScreenSB_SDSNBA109010MX(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region SB_SDSNBABTEntity
        /// <summary>
        /// Query for SB_SDSNBABTEntity, using the same request and result shape as the numbered
        /// table queries.
        /// </summary>
        public List<SB_SDSNBABTEntity> ScreenSB_SDSNBABT(SB_SDSNBABTEntity entity)
        {
            try
            {

 

                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The returned header rows keep the service's order. No sort is applied in
                    // this method.
                    SB_SDSNBABTEntity[] array = client.ScreenSB_SDSNBABT(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 年度企业所得税报表
        /// <summary>
        /// 年度企业所得税报表
        /// </summary>
        /// <returns></returns>
        public string SaveYearConnectionTaxReport(SaveYearConnectionTaxReportEntity listReport, bool isFirstSave)
        {
            // The report entity and the isFirstSave flag are both passed through unchanged. How
            // the flag changes the save is decided by the service, not here.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The string comes straight from the service and is returned before the client
                    // is disposed, with no check or parsing on this side.
                    return client.SaveYearConnectionTaxReport(App.loginResultEntity.userEntity, listReport, isFirstSave);
                }
            }
            catch (Exception ex)
            {
                // A failed save reaches the caller as an exception rather than as a special
                // string, so callers need a try/catch in addition to any check on the returned
                // text.
                throw ex;
            }
        }
        #endregion
        #region 删除年度所得税申报表
        /// <summary>
        /// 删除年度所得税申报表
        /// </summary>
        /// <returns></returns>
        public bool DeleteYearConnectionTaxReport(string SBZBZJ)
        {
            // SBZBZJ is forwarded as the only key. A null or empty value is not rejected here and
            // reaches the service as is.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // True or false is whatever the service reports. This method adds no meaning
                    // of its own to either value.
                    return client.DeleteYearConnectionTaxReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                // Failures come back as exceptions, kept apart from a false result returned by the
                // service.
                throw ex;
            }
        }
        #endregion


        #region SB_NDGLYWWL001Entity
        /// <summary>
        /// Query for SB_NDGLYWWL001Entity, using the same per-call client and convert-or-null
        /// pattern as the SB_SDSNBA queries.
        /// </summary>
        public List<SB_NDGLYWWL001Entity> ScreenSB_NDGLYWWL001(SB_NDGLYWWL001Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The same user entity source is used here as in the SB_SDSNBA queries, so all
                    // of them depend on the login being complete.
                    SB_NDGLYWWL001Entity[] array = client.ScreenSB_NDGLYWWL001(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region SB_NDGLYWWL002BTEntity
        /// <summary>
        /// Header-style query for SB_NDGLYWWL002BTEntity. It is independent of the
        /// SB_NDGLYWWL002MXEntity query below.
        /// </summary>
        public List<SB_NDGLYWWL002BTEntity> ScreenSB_NDGLYWWL002BT(SB_NDGLYWWL002BTEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // Rows arrive as an array and leave as a list of the same objects, in the same
                    // order.
                    SB_NDGLYWWL002BTEntity[] array = client.ScreenSB_NDGLYWWL002BT(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region SB_NDGLYWWL002MXEntity
        /// <summary>
        /// Detail query for SB_NDGLYWWL002MXEntity, run as its own round trip.
        /// </summary>
        public List<SB_NDGLYWWL002MXEntity> ScreenSB_NDGLYWWL002MX(SB_NDGLYWWL002MXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // Example: a null array from the service makes this method return null, while
                    // a zero-length array makes it return an empty list.
                    SB_NDGLYWWL002MXEntity[] array = client.ScreenSB_NDGLYWWL002MX(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  SB_NDGLYWWL003MX1Entity
        /// <summary>
        /// Query for SB_NDGLYWWL003MX1Entity, following the same contract as every other Screen
        /// method here.
        /// </summary>
        public List<SB_NDGLYWWL003MX1Entity> ScreenSB_NDGLYWWL003MX1(SB_NDGLYWWL003MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // The client used here is disposed when the using block ends, whichever branch
                    // returns.
                    SB_NDGLYWWL003MX1Entity[] array = client.ScreenSB_NDGLYWWL003MX1(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // The last query rethrows like the rest, so error handling stays with the caller
                // for every method in this class.
                throw ex;
            }
        }
        #endregion
    }
}
