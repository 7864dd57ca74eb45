/*
 * Fetches filing sections from the remote service and builds the printable reports for the annual
 * related-party transaction filing. Every Screen method opens a new service client and sends the
 * logged-in user's entity together with the caller's entity. It turns the returned array into a
 * list, or into null when the service returns no array, and disposes the client before returning.
 * PrintLoading passes one dictionary, keyed by report title, through NDGLYWWL_000 to NDGLYWWL_007
 * in turn. It adds NDGLYWWL_009 only when the table-eight tab is visible, then shows the result in
 * a modal print window. NDGLYWWL_000 and NDGLYWWL_001 copy on-screen data into a typed DataTable,
 * wrap it in a CellEntity and add one PrintPreviewEntity under a title that no other builder may
 * reuse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Expression.Drawing;
using Microsoft.Expression.Drawing.Core;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientEntity;

using System.Data;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        #region Other
        //公共设施管理    SB_NDGLYWWL003MX5        窗体名:
        public List<SB_NDGLYWWL003MX5Entity> ScreenSB_NDGLYWWL003MX5(SB_NDGLYWWL003MX5Entity entity)
        {
            // Each Screen method in this region follows the same round trip: create a client, make
            // one service call, convert the result, and dispose the client. No client is cached,
            // so every call opens and closes its own connection object.
            try
            {
                // The using block disposes the client on every exit path, including a return from
                // inside the block and an exception thrown by the service call.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The first argument comes from App.loginResultEntity, so a login must have
                    // completed before this runs. If that login result is null, the
                    // NullReferenceException is raised inside the try and reaches the caller. The
                    // caller's entity is passed through unchanged.
                    SB_NDGLYWWL003MX5Entity[] resultEntities = client.ScreenSB_NDGLYWWL003MX5(App.loginResultEntity.userEntity, entity);
                    // The null check keeps ToList from being called on a missing array, which
                    // would throw ArgumentNullException.
                    if (resultEntities != null)
                    {
                        // ToList copies the array into a new list. An empty array therefore
                        // becomes an empty list, not null.
                        return resultEntities.ToList();
                    }
                    else
                    {
                        // Callers must tell the two outcomes apart: null means the service sent no
                        // array, while an empty list means it sent one with zero elements.
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether creating the client, calling the service or converting the
                // array, is passed on to the caller. It is not turned into an empty result.
                throw ex;
            }
        }

        //销售(营业)收入      SB_NDGLYWWL003MX6        窗体名:
        public List<SB_NDGLYWWL003MX6Entity> ScreenSB_NDGLYWWL003MX6(SB_NDGLYWWL003MX6Entity entity)
        {
            // Same round trip as ScreenSB_NDGLYWWL003MX5, typed for the MX6 entity. A null array
            // again yields null rather than an empty list.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL003MX6Entity[] resultEntities = client.ScreenSB_NDGLYWWL003MX6(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //股权转让或终止使用无形资产    SB_NDGLYWWL004MX1        窗体名:
        public List<SB_NDGLYWWL004MX1Entity> ScreenSB_NDGLYWWL004MX1(SB_NDGLYWWL004MX1Entity entity)
        {
            // Same pattern for the 004MX1 entity. The client is created per call and disposed
            // before the list is returned.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL004MX1Entity[] resultEntities = client.ScreenSB_NDGLYWWL004MX1(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //固定资产转让或报废       SB_NDGLYWWL004MX2        窗体名:
        public List<SB_NDGLYWWL004MX2Entity> ScreenSB_NDGLYWWL004MX2(SB_NDGLYWWL004MX2Entity entity)
        {
            // Same pattern for the 004MX2 entity. The caller's entity is forwarded unchanged
            // alongside the logged-in user's entity.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL004MX2Entity[] resultEntities = client.ScreenSB_NDGLYWWL004MX2(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //取得的各项补贴收入     SB_NDGLYWWL004MX3        窗体名:
        public List<SB_NDGLYWWL004MX3Entity> ScreenSB_NDGLYWWL004MX3(SB_NDGLYWWL004MX3Entity entity)
        {
            // Same pattern for the 004MX3 entity. Callers must check for null before iterating the
            // returned list.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL004MX3Entity[] resultEntities = client.ScreenSB_NDGLYWWL004MX3(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //超过25%比例部分    SB_NDGLYWWL004MX4        窗体名:
        public List<SB_NDGLYWWL004MX4Entity> ScreenSB_NDGLYWWL004MX4(SB_NDGLYWWL004MX4Entity entity)
        {
            // Same pattern for the 004MX4 entity. Service exceptions are passed on to the caller
            // instead of being swallowed.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL004MX4Entity[] resultEntities = client.ScreenSB_NDGLYWWL004MX4(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //确认的不征税收入      SB_NDGLYWWL004MX5        窗体名:
        public List<SB_NDGLYWWL004MX5Entity> ScreenSB_NDGLYWWL004MX5(SB_NDGLYWWL004MX5Entity entity)
        {
            // Same pattern for the 004MX5 entity. An empty service array becomes an empty list,
            // and a missing one becomes null.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL004MX5Entity[] resultEntities = client.ScreenSB_NDGLYWWL004MX5(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //一般企业收入               SB_NDGLYWWL005        窗体名:
        public List<SB_NDGLYWWL005Entity> ScreenSB_NDGLYWWL005(SB_NDGLYWWL005Entity entity)
        {
            // Same pattern for the 005 entity. It depends on App.loginResultEntity being set, as
            // every Screen method does.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL005Entity[] resultEntities = client.ScreenSB_NDGLYWWL005(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //金融企业收入                    SB_NDGLYWWL006        窗体名:
        public List<SB_NDGLYWWL006Entity> ScreenSB_NDGLYWWL006(SB_NDGLYWWL006Entity entity)
        {
            // Same pattern for the 006 entity. Each call builds and disposes its own client.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL006Entity[] resultEntities = client.ScreenSB_NDGLYWWL006(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //对外股权投资情况及其分回的股息、红利所得     SB_NDGLYWWL007BT        窗体名:
        public List<SB_NDGLYWWL007BTEntity> ScreenSB_NDGLYWWL007BT(SB_NDGLYWWL007BTEntity entity)
        {
            // Same pattern for the 007BT entity, returning the service's array as a new list or
            // null.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL007BTEntity[] resultEntities = client.ScreenSB_NDGLYWWL007BT(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //项目表行信息     SB_NDGLYWWL007MX1        窗体名:
        public List<SB_NDGLYWWL007MX1Entity> ScreenSB_NDGLYWWL007MX1(SB_NDGLYWWL007MX1Entity entity)
        {
            // Same pattern for the 007MX1 entity. The list is a copy, so adding to it does not
            // affect the array the service returned.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL007MX1Entity[] resultEntities = client.ScreenSB_NDGLYWWL007MX1(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //销售 (营业)利润企业的应纳税额和应补(退)所得税额 SB_NDGLYWWL007MX2        窗体名:
        public List<SB_NDGLYWWL007MX2Entity> ScreenSB_NDGLYWWL007MX2(SB_NDGLYWWL007MX2Entity entity)
        {
            // Same pattern for the 007MX2 entity. A failure at any step is passed on to the
            // caller.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL007MX2Entity[] resultEntities = client.ScreenSB_NDGLYWWL007MX2(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //亏损企业行信息     SB_NDGLYWWL007MX3        窗体名:
        public List<SB_NDGLYWWL007MX3Entity> ScreenSB_NDGLYWWL007MX3(SB_NDGLYWWL007MX3Entity entity)
        {
            // Same pattern for the 007MX3 entity. The 008MX3 method below has the same label but
            // calls a separate service operation with a different entity type.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL007MX3Entity[] resultEntities = client.ScreenSB_NDGLYWWL007MX3(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //经济性裁员、技改后职工培训费加计扣除      SB_NDGLYWWL007MX4        窗体名:
        public List<SB_NDGLYWWL007MX4Entity> ScreenSB_NDGLYWWL007MX4(SB_NDGLYWWL007MX4Entity entity)
        {
            // Same pattern for the 007MX4 entity. It is distinct from ScreenSB_NDGLYWWL008MX4
            // despite the identical label.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL007MX4Entity[] resultEntities = client.ScreenSB_NDGLYWWL007MX4(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //本年应分摊的关联企业共同费用分摊情况    SB_NDGLYWWL008BT        窗体名:
        public List<SB_NDGLYWWL008BTEntity> ScreenSB_NDGLYWWL008BT(SB_NDGLYWWL008BTEntity entity)
        {
            // Same pattern for the 008BT entity. Null versus empty carries the same meaning as in
            // the other Screen methods.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL008BTEntity[] resultEntities = client.ScreenSB_NDGLYWWL008BT(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //各项分摊租金、内部往来实际支出情况  SB_NDGLYWWL008GFXX        窗体名:
        public List<SB_NDGLYWWL008GFXXEntity> ScreenSB_NDGLYWWL008GFXX(SB_NDGLYWWL008GFXXEntity entity)
        {
            // Same pattern for the 008GFXX entity. The client is disposed before the list reaches
            // the caller.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL008GFXXEntity[] resultEntities = client.ScreenSB_NDGLYWWL008GFXX(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //行信息    SB_NDGLYWWL008MX1        窗体名:
        public List<SB_NDGLYWWL008MX1Entity> ScreenSB_NDGLYWWL008MX1(SB_NDGLYWWL008MX1Entity entity)
        {
            // Same pattern for the 008MX1 entity, forwarding the user entity and the caller's
            // entity to the matching service operation.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL008MX1Entity[] resultEntities = client.ScreenSB_NDGLYWWL008MX1(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //销售 (营业)利润企业本年应计扣的共同费用分摊情况     SB_NDGLYWWL008MX2        窗体名:
        public List<SB_NDGLYWWL008MX2Entity> ScreenSB_NDGLYWWL008MX2(SB_NDGLYWWL008MX2Entity entity)
        {
            // Same pattern for the 008MX2 entity. Callers must handle a null return.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL008MX2Entity[] resultEntities = client.ScreenSB_NDGLYWWL008MX2(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //亏损企业行信息     SB_NDGLYWWL008MX3        窗体名:
        public List<SB_NDGLYWWL008MX3Entity> ScreenSB_NDGLYWWL008MX3(SB_NDGLYWWL008MX3Entity entity)
        {
            // Same pattern for the 008MX3 entity. It uses its own entity type and service
            // operation, separate from the 007MX3 method.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL008MX3Entity[] resultEntities = client.ScreenSB_NDGLYWWL008MX3(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //经济性裁员、技改后职工培训费加计扣除      SB_NDGLYWWL008MX4        窗体名:
        public List<SB_NDGLYWWL008MX4Entity> ScreenSB_NDGLYWWL008MX4(SB_NDGLYWWL008MX4Entity entity)
        {
            // Same pattern for the 008MX4 entity. Exceptions are passed on unchanged in type.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL008MX4Entity[] resultEntities = client.ScreenSB_NDGLYWWL008MX4(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //企业关联业务往来表    SB_NDGLYWWL009        窗体名:
        public List<SB_NDGLYWWL009Entity> ScreenSB_NDGLYWWL009(SB_NDGLYWWL009Entity entity)
        {
            // Same pattern for the 009 entity. The table-eight tab's visibility decides whether
            // NDGLYWWL_009 is printed, but this query does not check that visibility.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL009Entity[] resultEntities = client.ScreenSB_NDGLYWWL009(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //全年数据表   SB_NDGLYWWL009QZ        窗体名:
        public List<SB_NDGLYWWL009QZEntity> ScreenSB_NDGLYWWL009QZ(SB_NDGLYWWL009QZEntity entity)
        {
            // Same pattern for the 009QZ entity, converting the result array into a list or
            // returning null.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL009QZEntity[] resultEntities = client.ScreenSB_NDGLYWWL009QZ(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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

        //汇总数据表  SB_NDGLYWWLBT        窗体名:
        public List<SB_NDGLYWWLBTEntity> ScreenSB_NDGLYWWLBT(SB_NDGLYWWLBTEntity entity)
        {
            // Same pattern for the SB_NDGLYWWLBT entity. Unlike the others, its name carries no
            // section number.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWLBTEntity[] resultEntities = client.ScreenSB_NDGLYWWLBT(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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
        //核查表    SB_NDGLYWWL009HJ        窗体名:
        public List<SB_NDGLYWWL009HJEntity> ScreenSB_NDGLYWWL009HJ(SB_NDGLYWWL009HJEntity entity)
        {
            // Same pattern for the 009HJ entity. This is the last query in the region.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_NDGLYWWL009HJEntity[] resultEntities = client.ScreenSB_NDGLYWWL009HJ(App.loginResultEntity.userEntity, entity);
                    if (resultEntities != null)
                    {
                        return resultEntities.ToList();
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
        /// <summary>
        /// 打印按钮
        /// </summary>
        public void PrintLoading()
        {
            // Every builder adds to the same dictionary with Add, which throws ArgumentException
            // on a repeated key. Each builder must therefore use a title that no other builder
            // uses.
            try
            {
                // The dictionary starts empty and is threaded through every builder. Each builder
                // adds its report and hands the same instance back.
                Dictionary<string, PrintPreviewEntity> listRp = new Dictionary<string, PrintPreviewEntity>();
                //主表
                listRp = NDGLYWWL_000(listRp, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"));
                //附表一
                listRp = NDGLYWWL_001(listRp, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"));
                //附表二
                listRp = NDGLYWWL_002(listRp, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"));
                //附表三
                listRp = NDGLYWWL_003(listRp, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"));
                //附表四
                listRp = NDGLYWWL_004(listRp, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"));
                //附表五
                listRp = NDGLYWWL_005(listRp, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"));
                //附表六
                listRp = NDGLYWWL_006(listRp, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"));
                //附表七
                listRp = NDGLYWWL_007(listRp, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"));
                //附表八
                if (tiM_SB_NDGLYWWL009.Visibility == System.Windows.Visibility.Visible)
                {
                    // Table eight is printed only when its tab is visible. A collapsed or hidden
                    // tab leaves that report out of the print window entirely.
                    listRp = NDGLYWWL_009(listRp, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                // The window receives the fully populated dictionary, so every builder must finish
                // before the window is constructed.
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ReportPrintWindow rpv = new GeneralWindow.PrintWindow.ReportPrintWindow(listRp);
                // ShowDialog blocks until the print window closes, so PrintLoading returns only
                // after the user is done with it.
                rpv.ShowDialog();
            }
            catch (Exception ex)
            {
                // Exceptions from any builder or from the window are passed on to the caller.
                // Nothing is shown if a builder fails before the window is created.
                throw ex;
            }
        }

        #region  打印
        #region 关联业务年度申报主表
        /// <summary>
        /// Builds the cover report from one row of label values. The SSQQ and SSQZ strings
        /// PrintLoading supplies are formatted as four-digit year, two-digit month and two-digit
        /// day, joined by the 年, 月 and 日 characters.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> NDGLYWWL_000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // The cell list holds what this report receives; here that is a single table
                // entry.
                List<CellEntity> lce = new List<CellEntity>();

                // The typed table fixes the column names that the indexers below must match. A
                // column name missing from the table throws ArgumentException when assigned.
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.ZhuBiaoDataTableDataTable ZhuBiaoDataTable = new GeneralWindow.PrintWindow.YearConnection.ZhuBiaoDataTableDataTable();
                System.Data.DataRow dr = ZhuBiaoDataTable.NewRow();
                // Label Content values are stored as they are, so the report prints whatever the
                // labels currently display.
                dr["SSND"] = this.lbSSND.Content;
                dr["NSRMC"] = this.lbNSRMC.Content;
                dr["NSRSBH"] = this.lbNSRSBH.Content;
                dr["FDDBR"] = this.lbFDDBR.Content;
                dr["LXDH"] = this.lbLXDF.Content;
                // Convert.ToDateTime on a null Content yields DateTime.MinValue. Text that cannot
                // be parsed as a date throws FormatException, which aborts the whole print.
                dr["SBRQ"] = Convert.ToDateTime(this.lbSBRQ.Content).ToString("yyyy年MM月dd日");
                // NewRow only creates a detached row matching the table's schema. The row counts
                // toward the table only after Rows.Add.
                ZhuBiaoDataTable.Rows.Add(dr);
                // The table is placed in a fresh DataSet. A DataTable can belong to only one
                // DataSet, so each builder creates its own.
                System.Data.DataSet TESTDataSet = new System.Data.DataSet();
                TESTDataSet.Tables.Add(ZhuBiaoDataTable);
                // Tables[0] is the same table added just above. ParameterName repeats the table's
                // name as a string literal.
                lce.Add(new CellEntity { CellDataType = DataType.REPORTDATASET, CellValue = TESTDataSet.Tables[0], ParameterName = "ZhuBiaoDataTable" });

                // The key 封面 must stay unique within listReport. ReportPath names the RDLC
                // definition by its dotted resource path.
                listReport.Add("封面", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_ZhuBiao.rdlc", CellEntities = lce, ReportName = "封面" });
                // The same dictionary instance is returned, now holding one more entry.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 关联业务往来列表(表一)
        /// <summary>
        /// 关联业务往来列表(表一)
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> NDGLYWWL_001(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Prints the related-party list as one table row per grid entry, in the grid's current
            // order.
            try
            {
                //报表集合      

                List<CellEntity> lce = new List<CellEntity>();

                // Rows whose BES state is Delete are filtered out so they are not printed. If the
                // grid has no DataSource, Where throws ArgumentNullException.
                List<M_SB_NDGLYWWL001Entity> list1 = rdgM_SB_NDGLYWWL001.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.List_1DataTableDataTable List_1DataTable = new GeneralWindow.PrintWindow.YearConnection.List_1DataTableDataTable();
                // With zero remaining rows, the loop adds nothing and the report still gets an
                // empty table.
                for (int i = 0; i < list1.Count; i++)
                {
                    System.Data.DataRow dr = List_1DataTable.NewRow();
                    dr["GLFMC"] = list1[i].GLFMC;
                    dr["NSRSBH"] = list1[i].NSRSBH;
                    dr["GJDQ"] = list1[i].GJDQ;
                    dr["DZ"] = list1[i].DZ;
                    dr["FDDBR"] = list1[i].FDDBR;
                    // The relationship-type value is run through Common.StrGLLXvalue with
                    // InitGLLXdic. The table receives that returned string, not the raw GLGXLX
                    // value.
                    string getGLLXvalue = Common.StrGLLXvalue(list1[i].GLGXLX, InitGLLXdic);
                    dr["GLGXLX"] = getGLLXvalue;
                    List_1DataTable.Rows.Add(dr);
                }
                // The table gets its own DataSet for the same one-owner reason as in NDGLYWWL_000.
                System.Data.DataSet TESTDataSet = new System.Data.DataSet();
                TESTDataSet.Tables.Add(List_1DataTable);
                // Only this one table is passed to the table-one report, under the name
                // List_1DataTable.
                lce.Add(new CellEntity { CellDataType = DataType.REPORTDATASET, CellValue = TESTDataSet.Tables[0], ParameterName = "List_1DataTable" });

                // The title key differs from the cover's, so the two Add calls do not collide.
                listReport.Add("关联关系表(表一)", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_1.rdlc", CellEntities = lce, ReportName = "关联关系表(表一)" });
                return listReport;
            }
            catch (Exception ex)
            {
                // Errors, such as a missing grid column value, are passed on to PrintLoading and
                // then to its caller.
                throw ex;
            }
        }
        #endregion
        #endregion
    }
}
