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
            // Any failure in creating the client, calling the service or disposing the client is
            // thrown again to the caller. This method never swallows an error or turns it into a
            // null result.
            try
            {
                // Each call opens its own service client, and the using block disposes it when the
                // call ends. No channel is shared between the screening methods, so each one can
                // be called on its own, in any order.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The signed-in user from App.loginResultEntity goes with every request, so
                    // the service receives the user whose data is being read. If no login result
                    // is set, this line throws before the service is contacted.
                    SB_SDSNBA109010BTEntity[] arr = client.ScreenSB_SDSNBA109010BT(App.loginResultEntity.userEntity, entity);
                    // A null array from the service comes back as null, not as an empty list, so
                    // callers must check for null before counting or binding rows.
                    if (arr != null)
                        return arr.ToList<SB_SDSNBA109010BTEntity>();
                    // This is reached only when the service returned null. An empty array still
                    // becomes an empty list, so null and "no rows" are two separate outcomes.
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
                    // Detail rows come back as a separate list from the header rows in
                    // ScreenSB_SDSNBA109010BT. The two are fetched by separate calls and are never
                    // joined here.
                    SB_SDSNBA109010MXEntity[] arr = client.ScreenSB_SDSNBA109010MX(App.loginResultEntity.userEntity, entity);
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
                    // The R&D expense collection table is fetched with the user and filter entity
                    // like the rest. A null reply gives a null list here as well.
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
                    // The header of the annual return (class A) is fetched with the same pattern
                    // as every other screening call: the user, then the filter entity, then null
                    // kept as null.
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
            // A failed save is thrown again, not turned into a string, so callers have to handle
            // both an exception and whatever string the service reports.
            try
            {
                // The client is disposed only after the save call returns, so the reply string is
                // already in hand when the channel closes.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The service's string reply is returned unchanged, and this method reads
                    // nothing from it. isFirstSave is passed straight through, so any difference
                    // between a first save and a later save is handled by the service.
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
            // A failed delete is thrown again, not turned into false, so false only ever comes
            // from the service's own reply.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The row is identified only by the SBZBZJ key, together with the signed-in
                    // user. The bool from the service is returned as is, so the caller must check
                    // it to learn whether anything was deleted.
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
                    // The summary table of the related-party report. Its header and detail rows
                    // are loaded by the 002 to 008 methods below, each with its own call.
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
                    // This returns header rows only. The matching detail rows come from
                    // ScreenSB_NDGLYWWL002MX.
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
                    // The 003 statistics are split into six lists, MX1 to MX6, and each list has
                    // its own service call. A screen that shows all of them makes six separate
                    // round trips.
                    SB_NDGLYWWL003MX1Entity[] arr = client.ScreenSB_NDGLYWWL003MX1(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL003MX1Entity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
    }

    public partial class UCYearConnectionTax
    {
        /// <summary>
        /// 年度关联业务往来报告表（国内）-交易统计 关联方-销售(营业)收入
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL003MX2Entity> ScreenSB_NDGLYWWL003MX2(SB_NDGLYWWL003MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL003MX2Entity[] arr = client.ScreenSB_NDGLYWWL003MX2(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL003MX2Entity>();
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
                    SB_NDGLYWWL003MX3Entity[] arr = client.ScreenSB_NDGLYWWL003MX3(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL003MX3Entity>();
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
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL003MX5Entity[] arr = client.ScreenSB_NDGLYWWL003MX5(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL003MX5Entity>();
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
                    // The 004 statistics follow the same split, with MX1 to MX5 each fetched
                    // separately.
                    SB_NDGLYWWL004MX1Entity[] arr = client.ScreenSB_NDGLYWWL004MX1(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL004MX1Entity>();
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
                    SB_NDGLYWWL004MX3Entity[] arr = client.ScreenSB_NDGLYWWL004MX3(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL004MX3Entity>();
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
                    SB_NDGLYWWL005Entity[] arr = client.ScreenSB_NDGLYWWL005(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL005Entity>();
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
                    SB_NDGLYWWL006Entity[] arr = client.ScreenSB_NDGLYWWL006(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL006Entity>();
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
                    // The header for the cross-border transactions. Its four detail lists, 007MX1
                    // to 007MX4, are fetched by the methods that follow.
                    SB_NDGLYWWL007BTEntity[] arr = client.ScreenSB_NDGLYWWL007BT(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL007BTEntity>();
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
                    SB_NDGLYWWL007MX3Entity[] arr = client.ScreenSB_NDGLYWWL007MX3(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL007MX3Entity>();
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
                    // The header for the annual tax adjustment. The related detail rows come from
                    // ScreenSB_NDGLYWWL008GFXX.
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
                    SB_NDGLYWWL008GFXXEntity[] arr = client.ScreenSB_NDGLYWWL008GFXX(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                        return arr.ToList<SB_NDGLYWWL008GFXXEntity>();
                    return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion 数据层
    }
}
