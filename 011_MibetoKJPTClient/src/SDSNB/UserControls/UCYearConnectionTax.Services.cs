/*
 * Fetches rows for the report's detail tables from the remote service, with one public method per
 * row type and the same steps in each. A method creates a new MibetoServiceClient through Common,
 * calls the service operation of the same name with the logged-in user from App.loginResultEntity
 * and the caller's entity, and copies the returned array into a List. Nothing is cached or shared
 * between calls except that login state, so once a login result is set the methods can be called
 * in any order. A null array from the service comes back as null, and any exception is passed on
 * to the caller.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCYearConnectionTax
    {
        #region 数据层
        /// <summary>
        /// 年度关联业务往来报告表（国内）-交易统计 关联方-销售(营业)收入
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL003MX2Entity> ScreenSB_NDGLYWWL003MX2(SB_NDGLYWWL003MX2Entity entity)
        {
            // Any failure in the block below is caught and thrown again: creating the client, the
            // remote call or the list copy. Callers therefore get the exception, never a null or
            // empty result standing in for the error.
            try
            {
                // A new client is created for this one call and disposed when the using block
                // ends, whether the method returns or throws; no connection is kept between calls.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The user entity is read from App.loginResultEntity at call time, so this
                    // throws a NullReferenceException when no login result is set; the entity
                    // argument is passed on unchanged and is not checked for null here.
                    SB_NDGLYWWL003MX2Entity[] arr = client.ScreenSB_NDGLYWWL003MX2(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL003MX2Entity>();
                    // A null reply and an empty reply differ: null from the service returns null,
                    // while a zero-length array takes the branch above and returns an empty list
                    // with Count 0.
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 年度关联业务往来报告表（国内）-交易统计 关联方-采购
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL003MX3Entity> ScreenSB_NDGLYWWL003MX3(SB_NDGLYWWL003MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The flow is the same as in the method above; only the entity type and the
                    // service operation differ, so a change to this shared pattern has to be
                    // repeated in each method of the class.
                    SB_NDGLYWWL003MX3Entity[] arr = client.ScreenSB_NDGLYWWL003MX3(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL003MX3Entity>();
                    // Callers must test for null before iterating, because this line returns null
                    // instead of an empty list.
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 年度关联业务往来报告表（国内）-交易统计 第三方-销售(营业)收入
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL003MX4Entity> ScreenSB_NDGLYWWL003MX4(SB_NDGLYWWL003MX4Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL003MX4Entity[] arr = client.ScreenSB_NDGLYWWL003MX4(App.loginResultEntity.userEntity, entity);
                    // ToList copies the rows in the order the service sent them; for example, an
                    // array of three entities becomes a List of three, with the first row still at
                    // index 0.
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL003MX4Entity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 年度关联业务往来报告表（国内）-交易统计 第三方-采购
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL003MX5Entity> ScreenSB_NDGLYWWL003MX5(SB_NDGLYWWL003MX5Entity entity)
        {
            try
            {
                // The client is created before the login state is read, so a failure inside
                // Common.GenerateMibetoServiceClient surfaces before any user data is touched.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL003MX5Entity[] arr = client.ScreenSB_NDGLYWWL003MX5(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL003MX5Entity>();
                    // This is reached only when the service reply is null; no rows are invented or
                    // defaulted.
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 年度关联业务往来报告表（国内）-交易统计 其他
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL003MX6Entity> ScreenSB_NDGLYWWL003MX6(SB_NDGLYWWL003MX6Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL003MX6Entity[] arr = client.ScreenSB_NDGLYWWL003MX6(App.loginResultEntity.userEntity, entity);
                    // The list is built while the client is still open, and it stays valid for the
                    // caller after the client is disposed, since it no longer depends on the
                    // client.
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL003MX6Entity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 年度关联业务往来报告表（国内）-交易统计 关联方-营业成本
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL004MX1Entity> ScreenSB_NDGLYWWL004MX1(SB_NDGLYWWL004MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The second argument is the caller's entity of the same type as the returned
                    // rows; this method sets none of its fields before sending it.
                    SB_NDGLYWWL004MX1Entity[] arr = client.ScreenSB_NDGLYWWL004MX1(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL004MX1Entity>();
                    // Returning null leaves it to the caller to tell a missing reply from a reply
                    // with no rows.
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 年度关联业务往来报告表（国内）-交易统计 关联方-员工工资、雇员福利费、劳务成本
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL004MX2Entity> ScreenSB_NDGLYWWL004MX2(SB_NDGLYWWL004MX2Entity entity)
        {
            try
            {
                // Because the client lives only inside this block, calling several of these
                // methods in a row opens and disposes one client per call.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL004MX2Entity[] arr = client.ScreenSB_NDGLYWWL004MX2(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL004MX2Entity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 年度关联业务往来报告表（国内）-交易统计 关联方-采购
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL004MX3Entity> ScreenSB_NDGLYWWL004MX3(SB_NDGLYWWL004MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The user entity goes first and the caller's entity second, the same argument
                    // order used in every service call in this class.
                    SB_NDGLYWWL004MX3Entity[] arr = client.ScreenSB_NDGLYWWL004MX3(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL004MX3Entity>();
                    // An empty array still reaches the ToList branch above, so only a null reply
                    // ends here.
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 年度关联业务往来报告表（国内）-交易统计 第三方-营业成本
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL004MX4Entity> ScreenSB_NDGLYWWL004MX4(SB_NDGLYWWL004MX4Entity entity)
        {
            try
            {
                // If the remote call throws, the using block disposes the client first, and the
                // catch below then throws the same exception object on to the caller.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL004MX4Entity[] arr = client.ScreenSB_NDGLYWWL004MX4(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL004MX4Entity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 年度关联业务往来报告表（国内）-交易统计 第三方-采购
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL004MX5Entity> ScreenSB_NDGLYWWL004MX5(SB_NDGLYWWL004MX5Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL004MX5Entity[] arr = client.ScreenSB_NDGLYWWL004MX5(App.loginResultEntity.userEntity, entity);
                    // The explicit type argument matches the array's element type, so the list
                    // holds exactly the rows that were sent, with no filtering or casting.
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL004MX5Entity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 年度关联业务往来报告表（国内）-向境外关联方支付款项
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL005Entity> ScreenSB_NDGLYWWL005(SB_NDGLYWWL005Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // This row type has no detail suffix, but the call has the same shape: the
                    // login user, then the given entity, and the result is copied into a list.
                    SB_NDGLYWWL005Entity[] arr = client.ScreenSB_NDGLYWWL005(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL005Entity>();
                    // Null is returned rather than an empty list when the service sends no array.
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 年度关联业务往来报告表（国内）-年度非货币性交易统计表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL006Entity> ScreenSB_NDGLYWWL006(SB_NDGLYWWL006Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The login user is fetched again on every call rather than stored, so a
                    // change to App.loginResultEntity takes effect on the next call.
                    SB_NDGLYWWL006Entity[] arr = client.ScreenSB_NDGLYWWL006(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL006Entity>();
                    // With a null reply, the using block still disposes the client before this
                    // null reaches the caller.
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 年度关联业务往来报告表（国内）-跨境关联交易
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007BTEntity> ScreenSB_NDGLYWWL007BT(SB_NDGLYWWL007BTEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // This header-level query is independent of the detail queries below; none of
                    // them reads its result, so callers decide the order.
                    SB_NDGLYWWL007BTEntity[] arr = client.ScreenSB_NDGLYWWL007BT(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL007BTEntity>();
                    // A caller binding the result to a list control has to handle this null case
                    // separately from an empty list.
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 年度关联业务往来报告表（国内）-跨境关联交易 1：关联方-销售(营业)收入
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX1Entity> ScreenSB_NDGLYWWL007MX1(SB_NDGLYWWL007MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // A null returned from Common.GenerateMibetoServiceClient would make this call
                    // throw a NullReferenceException, which the catch passes on like any other
                    // failure.
                    SB_NDGLYWWL007MX1Entity[] arr = client.ScreenSB_NDGLYWWL007MX1(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL007MX1Entity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 年度关联业务往来报告表（国内）-跨境关联交易 2：关联方-营业成本
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX2Entity> ScreenSB_NDGLYWWL007MX2(SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The reply array is used only for the conversion below and is not kept after
                    // the method returns.
                    SB_NDGLYWWL007MX2Entity[] arr = client.ScreenSB_NDGLYWWL007MX2(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL007MX2Entity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 年度关联业务往来报告表（国内）-跨境关联交易 3：第三方-销售(营业)收入
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX3Entity> ScreenSB_NDGLYWWL007MX3(SB_NDGLYWWL007MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The caller's entity is sent as the query argument exactly as the caller
                    // built it; this method does not check or change any of its values.
                    SB_NDGLYWWL007MX3Entity[] arr = client.ScreenSB_NDGLYWWL007MX3(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL007MX3Entity>();
                    // Null here means the service sent no array at all, not that it sent zero
                    // rows.
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 年度关联业务往来报告表（国内）-跨境关联交易 4：第三方-营业成本
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX4Entity> ScreenSB_NDGLYWWL007MX4(SB_NDGLYWWL007MX4Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // An error at any point, including inside ToList, goes through the catch
                    // below; no partial list is returned.
                    SB_NDGLYWWL007MX4Entity[] arr = client.ScreenSB_NDGLYWWL007MX4(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL007MX4Entity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 年度关联业务往来报告表（国内）-年度纳税调整情况
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008BTEntity> ScreenSB_NDGLYWWL008BT(SB_NDGLYWWL008BTEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // This is the header-level query for its group and is handled exactly like the
                    // detail queries: same client lifetime, same arguments, same null rule.
                    SB_NDGLYWWL008BTEntity[] arr = client.ScreenSB_NDGLYWWL008BT(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL008BTEntity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 年度关联业务往来报告表（国内）-年度纳税调整-国债利息收入,股息红利等权益性投资收益免税收入
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008GFXXEntity> ScreenSB_NDGLYWWL008GFXX(SB_NDGLYWWL008GFXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // This is the last query in the class, and its result is converted like all
                    // the others; an empty reply gives Count 0, a null reply gives null.
                    SB_NDGLYWWL008GFXXEntity[] arr = client.ScreenSB_NDGLYWWL008GFXX(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL008GFXXEntity>();
                    // Reached only on a null reply; the client is still disposed on the way out.
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion 数据层
    }
}
