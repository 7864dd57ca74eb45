/*
 * Fetches row lists from the remote MibetoService for this user control, with one method per row
 * type. Every method follows the same path: it builds a fresh service client, sends the logged-in
 * user from App.loginResultEntity along with a filter entity, and turns the returned array into a
 * list. No state is kept between calls, but each call needs login to have filled
 * App.loginResultEntity first. A null reply comes back as null, while an empty reply comes back as
 * an empty list.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Expression.Drawing;
namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// Returns the MX1 rows that match the filter entity. Callers must check for null as well
        /// as for an empty list, because the two replies are kept apart.
        /// </summary>
        public List<SB_NDGLYWWL008MX1Entity> ScreenSB_NDGLYWWL008MX1(SB_NDGLYWWL008MX1Entity entity)
        {
            try
            {
                // A new client is made and disposed on every call, so no connection stays open
                // between queries, and the using block closes it even when the call throws.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The user entity goes with every request. If App.loginResultEntity is still
                    // null, this line throws before the service is reached.
                    var result = client.ScreenSB_NDGLYWWL008MX1(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        // ToList copies the array into a new list, so callers may add or remove
                        // rows freely. For example, a zero-length array yields a list whose Count
                        // is 0, not null.
                        return result.ToList();
                    }
                    else
                    {
                        // Only a null array from the service leads here.
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in creating the client or in the remote call reaches the caller,
                // since nothing is handled at this level.
                throw ex;
            }
        }

        /// <summary>
        /// Same steps as the MX1 query, run against the MX2 entity type and service method.
        /// </summary>
        public List<SB_NDGLYWWL008MX2Entity> ScreenSB_NDGLYWWL008MX2(SB_NDGLYWWL008MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var result = client.ScreenSB_NDGLYWWL008MX2(App.loginResultEntity.userEntity, entity);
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
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same steps as the MX1 query, for MX3 rows.
        /// </summary>
        public List<SB_NDGLYWWL008MX3Entity> ScreenSB_NDGLYWWL008MX3(SB_NDGLYWWL008MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var result = client.ScreenSB_NDGLYWWL008MX3(App.loginResultEntity.userEntity, entity);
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
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same steps as the MX1 query, for MX4 rows.
        /// </summary>
        public List<SB_NDGLYWWL008MX4Entity> ScreenSB_NDGLYWWL008MX4(SB_NDGLYWWL008MX4Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var result = client.ScreenSB_NDGLYWWL008MX4(App.loginResultEntity.userEntity, entity);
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
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same steps as the MX1 query, for 009 rows. The reply type matches the filter type.
        /// </summary>
        public List<SB_NDGLYWWL009Entity> ScreenSB_NDGLYWWL009(SB_NDGLYWWL009Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var result = client.ScreenSB_NDGLYWWL009(App.loginResultEntity.userEntity, entity);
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
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same steps as the MX1 query, for 009QZ rows.
        /// </summary>
        public List<SB_NDGLYWWL009QZEntity> ScreenSB_NDGLYWWL009QZ(SB_NDGLYWWL009QZEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var result = client.ScreenSB_NDGLYWWL009QZ(App.loginResultEntity.userEntity, entity);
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
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same steps as the MX1 query, for BT rows.
        /// </summary>
        public List<SB_NDGLYWWLBTEntity> ScreenSB_NDGLYWWLBT(SB_NDGLYWWLBTEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var result = client.ScreenSB_NDGLYWWLBT(App.loginResultEntity.userEntity, entity);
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
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same steps as the MX1 query, for 009HJ rows.
        /// </summary>
        public List<SB_NDGLYWWL009HJEntity> ScreenSB_NDGLYWWL009HJ(SB_NDGLYWWL009HJEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // As in every wrapper here, the filter entity is passed to the service
                    // unchanged, so any filtering happens on the service side.
                    var result = client.ScreenSB_NDGLYWWL009HJ(App.loginResultEntity.userEntity, entity);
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
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
