/*
 * Runs remote queries for this control over the service client. Each public method opens a new
 * client, sends the logged-in user and a caller-supplied argument to the matching remote
 * operation, and returns the result. The screening methods share one shape: the argument entity is
 * sent as the filter, and the returned array is turned into a List. The GUID lookup returns the
 * single entity exactly as received. No fields are shared; the only common state read is
 * App.loginResultEntity.userEntity, which must be set before any call.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {

        /// <summary>
        /// 筛选相关表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_ZQL_XJLLBEntity> ScreenSB_JRQYCWBB_ZQL_XJLLB(SB_JRQYCWBB_ZQL_XJLLBEntity entity)
        {
            // Errors from creating the client, from the remote call, or from converting the list
            // all reach the catch below and are rethrown to the caller.
            try
            {
                // A new client is created for every call, and the using block disposes it on every
                // way out, including both return statements and any thrown exception.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The entity passed in is sent to the server as the filter. If
                    // App.loginResultEntity is null here, reading userEntity throws
                    // NullReferenceException, which the catch passes on.
                    SB_JRQYCWBB_ZQL_XJLLBEntity[] reval = client.ScreenSB_JRQYCWBB_ZQL_XJLLB(App.loginResultEntity.userEntity, entity);
                    // A null reply and an empty reply are handled differently: null becomes null,
                    // while an empty array becomes an empty list.
                    if (reval != null)
                    {
                        // ToList copies the array into a new list in the server's order, so a
                        // reply of three rows gives a list with Count 3.
                        return reval.ToList<SB_JRQYCWBB_ZQL_XJLLBEntity>();
                    }
                    // No empty list is substituted, so callers must check for null before
                    // iterating.
                    return null;
                }

            }
            catch (Exception ex)
            {
                // Nothing is logged or retried here; the caller receives the exception and must
                // handle a failed service call.
                throw ex;
            }
        }
        /// <summary>
        /// Works like the method above but for the ZCFZB entity under ZQL: a new client, the entity
        /// as filter, and a null reply returned as null.
        /// </summary>
        public List<SB_JRQYCWBB_ZQL_ZCFZBEntity> ScreenSB_JRQYCWBB_ZQL_ZCFZB(SB_JRQYCWBB_ZQL_ZCFZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_ZQL_ZCFZBEntity[] reval = client.ScreenSB_JRQYCWBB_ZQL_ZCFZB(App.loginResultEntity.userEntity, entity);
                    if (reval != null)
                    {
                        return reval.ToList<SB_JRQYCWBB_ZQL_ZCFZBEntity>();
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
        /// Same create, call, convert and dispose sequence, here for the CWBB2005 SYB entity type
        /// and its remote operation.
        /// </summary>
        public List<SB_JRQYCWBB_CWBB2005_SYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYB(SB_JRQYCWBB_CWBB2005_SYBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_CWBB2005_SYBEntity[] reval = client.ScreenSB_JRQYCWBB_CWBB2005_SYB(App.loginResultEntity.userEntity, entity);
                    if (reval != null)
                    {
                        return reval.ToList<SB_JRQYCWBB_CWBB2005_SYBEntity>();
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
        /// Same pattern for CWBB2005 XJLLB; only the entity type and the remote operation it calls
        /// differ from the neighbouring methods.
        /// </summary>
        public List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> ScreenSB_JRQYCWBB_CWBB2005_XJLLB(SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_CWBB2005_XJLLBEntity[] reval = client.ScreenSB_JRQYCWBB_CWBB2005_XJLLB(App.loginResultEntity.userEntity, entity);
                    if (reval != null)
                    {
                        return reval.ToList<SB_JRQYCWBB_CWBB2005_XJLLBEntity>();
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
        /// Same pattern for CWBB2005 ZCFZB. A change to the null handling or error handling here
        /// should be matched in the sibling methods so callers see the same behaviour.
        /// </summary>
        public List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_CWBB2005_ZCFZBEntity[] reval = client.ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(App.loginResultEntity.userEntity, entity);
                    if (reval != null)
                    {
                        return reval.ToList<SB_JRQYCWBB_CWBB2005_ZCFZBEntity>();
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
        /// Same pattern for XQY LRB NB, which opens the XQY group of screening methods.
        /// </summary>
        public List<SB_JRQYCWBB_XQY_LRB_NBEntity> ScreenSB_JRQYCWBB_XQY_LRB_NB(SB_JRQYCWBB_XQY_LRB_NBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_XQY_LRB_NBEntity[] reval = client.ScreenSB_JRQYCWBB_XQY_LRB_NB(App.loginResultEntity.userEntity, entity);
                    if (reval != null)
                    {
                        return reval.ToList<SB_JRQYCWBB_XQY_LRB_NBEntity>();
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
        /// Same pattern for XQY LRB YB; it returns null on a null reply and a list otherwise.
        /// </summary>
        public List<SB_JRQYCWBB_XQY_LRB_YBEntity> ScreenSB_JRQYCWBB_XQY_LRB_YB(SB_JRQYCWBB_XQY_LRB_YBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_XQY_LRB_YBEntity[] reval = client.ScreenSB_JRQYCWBB_XQY_LRB_YB(App.loginResultEntity.userEntity, entity);
                    if (reval != null)
                    {
                        return reval.ToList<SB_JRQYCWBB_XQY_LRB_YBEntity>();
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
        /// Same pattern for XQY XJLLB NB.
        /// </summary>
        public List<SB_JRQYCWBB_XQY_XJLLB_NBEntity> ScreenSB_JRQYCWBB_XQY_XJLLB_NB(SB_JRQYCWBB_XQY_XJLLB_NBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_XQY_XJLLB_NBEntity[] reval = client.ScreenSB_JRQYCWBB_XQY_XJLLB_NB(App.loginResultEntity.userEntity, entity);
                    if (reval != null)
                    {
                        return reval.ToList<SB_JRQYCWBB_XQY_XJLLB_NBEntity>();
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
        /// Same pattern for XQY XJLLB YB.
        /// </summary>
        public List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> ScreenSB_JRQYCWBB_XQY_XJLLB_YB(SB_JRQYCWBB_XQY_XJLLB_YBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_XQY_XJLLB_YBEntity[] reval = client.ScreenSB_JRQYCWBB_XQY_XJLLB_YB(App.loginResultEntity.userEntity, entity);
                    if (reval != null)
                    {
                        return reval.ToList<SB_JRQYCWBB_XQY_XJLLB_YBEntity>();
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
        /// Same pattern for XQY ZCFZB, the last of the XQY group.
        /// </summary>
        public List<SB_JRQYCWBB_XQY_ZCFZBEntity> ScreenSB_JRQYCWBB_XQY_ZCFZB(SB_JRQYCWBB_XQY_ZCFZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_XQY_ZCFZBEntity[] reval = client.ScreenSB_JRQYCWBB_XQY_ZCFZB(App.loginResultEntity.userEntity, entity);
                    if (reval != null)
                    {
                        return reval.ToList<SB_JRQYCWBB_XQY_ZCFZBEntity>();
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
        /// Same pattern for YBQY LRB, which opens the YBQY group of screening methods.
        /// </summary>
        public List<SB_JRQYCWBB_YBQY_LRBEntity> ScreenSB_JRQYCWBB_YBQY_LRB(SB_JRQYCWBB_YBQY_LRBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_YBQY_LRBEntity[] reval = client.ScreenSB_JRQYCWBB_YBQY_LRB(App.loginResultEntity.userEntity, entity);
                    if (reval != null)
                    {
                        return reval.ToList<SB_JRQYCWBB_YBQY_LRBEntity>();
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
        /// Same pattern for YBQY SYZQYBDB; as elsewhere, the user entity comes from
        /// App.loginResultEntity, not from a parameter.
        /// </summary>
        public List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_YBQY_SYZQYBDBEntity[] reval = client.ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(App.loginResultEntity.userEntity, entity);
                    if (reval != null)
                    {
                        return reval.ToList<SB_JRQYCWBB_YBQY_SYZQYBDBEntity>();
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
        /// Same pattern for YBQY XJLLB.
        /// </summary>
        public List<SB_JRQYCWBB_YBQY_XJLLBEntity> ScreenSB_JRQYCWBB_YBQY_XJLLB(SB_JRQYCWBB_YBQY_XJLLBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_YBQY_XJLLBEntity[] reval = client.ScreenSB_JRQYCWBB_YBQY_XJLLB(App.loginResultEntity.userEntity, entity);
                    if (reval != null)
                    {
                        return reval.ToList<SB_JRQYCWBB_YBQY_XJLLBEntity>();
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
        /// Same pattern for YBQY ZCFZB, the last screening method before the single-record lookup.
        /// </summary>
        public List<SB_JRQYCWBB_YBQY_ZCFZBEntity> ScreenSB_JRQYCWBB_YBQY_ZCFZB(SB_JRQYCWBB_YBQY_ZCFZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_YBQY_ZCFZBEntity[] reval = client.ScreenSB_JRQYCWBB_YBQY_ZCFZB(App.loginResultEntity.userEntity, entity);
                    if (reval != null)
                    {
                        return reval.ToList<SB_JRQYCWBB_YBQY_ZCFZBEntity>();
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
        /// 查询金融企业财务报表
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns> 
        public SB_JRQYCWBBBTEntity QuerySB_JRQYCWBBBTByGUID(string queryGUID)
        {

            // Unlike the screening methods, this one does no conversion or null check: whatever
            // the service returns, null included, goes back unchanged.
            try
            {
                // As with the other methods, the client lasts only for this one call and is
                // disposed before the result reaches the caller.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The GUID is sent as given; a null or empty value is not checked before the
                    // remote call.
                    return client.QuerySB_JRQYCWBBBTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }

            }
            catch (Exception ex)
            {
                // Errors reach the caller the same way as in the screening methods, so a failed
                // lookup shows up as an exception, not as a null result.
                throw ex;
            }
        }
    }
}
