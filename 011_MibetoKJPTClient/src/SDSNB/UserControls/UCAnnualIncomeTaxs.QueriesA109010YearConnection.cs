/*
 * Holds the query, save and delete calls this user control makes to the remote service for the
 * annual income tax tables and the annual related-party report tables. Every method follows one
 * pattern: create a new service client, pass the logged-in user's entity from
 * App.loginResultEntity together with the caller's argument, and return the service's answer. The
 * query methods turn the returned array into a List, or return null when the service returns null.
 * No state is kept between calls, and any exception propagates to the caller.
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
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;

    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : System.Windows.Controls.UserControl
    {
        #region 数据层
        /// <summary>
        /// 企业所得税汇总纳税分支机构所得税分配表 表头
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA109010BTEntity> ScreenSB_SDSNBA109010BT(SB_SDSNBA109010BTEntity entity)
        {
            // The catch only rethrows, so callers see every failure from creating the client,
            // calling the service or disposing the client; nothing is logged or swallowed here.
            try
            {
                // Each call creates its own client, and the using block disposes it when the block
                // ends, whether by return or by exception.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // App.loginResultEntity must be set before this is called; if it is null,
                    // reading userEntity throws and that exception reaches the caller.
                    SB_SDSNBA109010BTEntity[] arr = client.ScreenSB_SDSNBA109010BT(App.loginResultEntity.userEntity, entity);
                    // A null array maps to null, not to an empty list, so callers must check for
                    // null. An empty array with zero rows becomes a List whose Count is 0.
                    if (arr != null)
                        return arr.ToList<SB_SDSNBA109010BTEntity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 企业所得税汇总纳税分支机构所得税分配表 明细行
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA109010MXEntity> ScreenSB_SDSNBA109010MX(SB_SDSNBA109010MXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The caller's entity is passed to the service unchanged; this method adds
                    // only the current user's entity.
                    SB_SDSNBA109010MXEntity[] arr = client.ScreenSB_SDSNBA109010MX(App.loginResultEntity.userEntity, entity);
                    // Null and empty stay distinct here too: null means the service sent no array,
                    // while Count 0 means it sent an empty one.
                    if (arr != null)
                        return arr.ToList<SB_SDSNBA109010MXEntity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 研发项目可加计扣除研究开发费用情况归集表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The entity argument is forwarded as is, with no checks on its fields before
                    // the call.
                    SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity[] arr = client.ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 年度纳税申报表（A类）表头
        /// </summary>
        /// <returns></returns>
        public List<SB_SDSNBABTEntity> ScreenSB_SDSNBABT(SB_SDSNBABTEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Callers that need the header row must handle three outcomes: null, an empty
                    // list, or one or more rows.
                    SB_SDSNBABTEntity[] arr = client.ScreenSB_SDSNBABT(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_SDSNBABTEntity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 保存年关联申报纳税记录表数据
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        public string SaveYearConnectionTaxReport(SaveYearConnectionTaxReportEntity listReport, bool isFirstSave)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The service's string is returned unchanged. isFirstSave is only forwarded,
                    // so any difference between a first save and a later one is decided by the
                    // service.
                    return client.SaveYearConnectionTaxReport(App.loginResultEntity.userEntity, listReport, isFirstSave);
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 删除年关联申报纳税记录表数据
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteYearConnectionTaxReport(string SBZBZJ)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The bool comes straight from the service. SBZBZJ is forwarded unchecked, so
                    // a null or empty value reaches the service as given.
                    return client.DeleteYearConnectionTaxReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 年度关联业务往来报告表-汇总表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL001Entity> ScreenSB_NDGLYWWL001(SB_NDGLYWWL001Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The same null-versus-empty rule applies: a null array from the service gives
                    // null to the caller.
                    SB_NDGLYWWL001Entity[] arr = client.ScreenSB_NDGLYWWL001(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL001Entity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 年度关联业务往来报告表（国内）-关联交易
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL002BTEntity> ScreenSB_NDGLYWWL002BT(SB_NDGLYWWL002BTEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The header entity is sent as is, and the resulting array is copied into a
                    // new List only when it is non-null.
                    SB_NDGLYWWL002BTEntity[] arr = client.ScreenSB_NDGLYWWL002BT(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL002BTEntity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        
        /// <summary>
        /// 年度关联业务往来报告表（国内）-关联交易 明细
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL002MXEntity> ScreenSB_NDGLYWWL002MX(SB_NDGLYWWL002MXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The detail query uses the same pattern as the header query above, including
                    // the null result when the service returns no array.
                    SB_NDGLYWWL002MXEntity[] arr = client.ScreenSB_NDGLYWWL002MX(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL002MXEntity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 年度关联业务往来报告表（国内）-交易统计 表头
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL003MX1Entity> ScreenSB_NDGLYWWL003MX1(SB_NDGLYWWL003MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // ToList copies the array into a new List, so the caller can add or remove
                    // items without changing the array the service returned.
                    SB_NDGLYWWL003MX1Entity[] arr = client.ScreenSB_NDGLYWWL003MX1(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL003MX1Entity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion 数据层
    }
}
