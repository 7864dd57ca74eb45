/*
 * Builds the print-preview data for the liquor schedule of approved minimum taxable prices, and
 * wraps the service calls that fetch each liquor schedule and save the consumption tax report.
 * FillJL_FB4 reads the header labels and the schedule grid into a list of CellEntity values, then
 * adds one PrintPreviewEntity to the caller's dictionary. Each query method opens its own service
 * client and sends the logged-in user entity along with a filter entity. It returns the results as
 * a list, or null when the service returns null. The save method forwards its arguments and
 * returns the service's string.
 */
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Expression.Shapes;
using Microsoft.Reporting.WinForms;
using NPOI.SS.Formula;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client

{
    /// <summary>
    /// UCLiquor.xaml 的交互逻辑
    /// </summary>
    public partial class UCLiquor : UserControl
    {
        /// <summary>
        /// 已核定最低计税价格白酒清单
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        Dictionary<string, PrintPreviewEntity> FillJL_FB4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 表样填充
                // Each CellEntity pairs a ParameterName with a value and a DataType; these four
                // Text cells carry the header fields shown on the control's labels.
                List<CellEntity> CellEntities = new List<CellEntity>();
                CellEntity cellnsrsbh = new CellEntity();
                cellnsrsbh.ParameterName = "NSRSBH";
                cellnsrsbh.CellDataType = DataType.Text; ;
                // ToString is called on the taxpayer number and name, so a null label Content
                // throws here, while SKSSQ and TBRQ pass Content through unconverted and can be
                // null.
                cellnsrsbh.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();
                CellEntity cellnsrmc = new CellEntity();
                cellnsrmc.ParameterName = "NSRMC";
                cellnsrmc.CellDataType = DataType.Text;
                cellnsrmc.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();
                CellEntity cellskssq = new CellEntity();
                cellskssq.ParameterName = "SKSSQ";
                cellskssq.CellDataType = DataType.Text;
                cellskssq.CellValue = lbLiquor_ZB_SKSSQ.Content;
                CellEntity celltbrq = new CellEntity();
                celltbrq.ParameterName = "TBRQ";
                celltbrq.CellDataType = DataType.Text;
                celltbrq.CellValue = lbLiquor_ZB_TBRQ.Content;
                CellEntities.Add(cellnsrsbh);
                CellEntities.Add(cellnsrmc);
                CellEntities.Add(cellskssq);
                CellEntities.Add(celltbrq);
                #endregion

                #region 表B4
                // Rows whose state is Delete are left out, so rows removed in the grid but not yet
                // saved are not printed; DataSource must not be null.
                List<LiquorFB4Entity> fb4 = rdgLiquorFB4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                dsConsumption.DrinkDataTableB4DataTable dtB4 = new dsConsumption.DrinkDataTableB4DataTable();
                for (int i = 0; i < fb4.Count; i++)
                {
                    DataRow dr = dtB4.NewRow();
                    // Row numbers are 1-based and count only the filtered rows: if the grid holds
                    // three rows and the second is marked Delete, the printed rows are numbered 1
                    // and 2.
                    dr["Row"] = i + 1;
                    dr["PM"] = fb4[i].PM;
                    dr["GG"] = fb4[i].GG;
                    dr["CCJG"] = fb4[i].CCJG;
                    // The table column and the entity property are spelled differently, so this
                    // explicit assignment is the only link between them.
                    dr["HDXFJSZDJSJG"] = fb4[i].HDXFSZDJSJG;
                    dr["BZ"] = fb4[i].BZ;
                    dtB4.Rows.Add(dr);
                }
                // The whole table goes in as a single Dt-typed cell under the name
                // DrinkDataTable4, after the four header cells.
                CellEntities.Add(new CellEntity() { CellValue = dtB4, CellDataType = DataType.Dt, ParameterName = "DrinkDataTable4" });
                #endregion

                // Dictionary.Add throws ArgumentException if this key is already present, so the
                // method can be called only once per dictionary; the key matches ReportName, and
                // ReportPath names the report definition as an embedded resource.
                listReport.Add("已核定最低计税价格白酒清单", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_JL_FB4.rdlc", CellEntities = CellEntities, ReportName = "已核定最低计税价格白酒清单" });
                // The dictionary the caller passed in is returned after being changed, not a copy.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询已核定最低计税价格白酒清单数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_XFS_JLFB4Entity> ScreenSB_XFS_JLFB4(SB_XFS_JLFB4Entity entity)
        {
            try
            {
                // A new client is created for each call and disposed when the using block ends, so
                // no connection is shared between queries.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // App.loginResultEntity must already be set by login, or this line throws
                    // NullReferenceException before the service is reached.
                    SB_XFS_JLFB4Entity[] results = client.ScreenSB_XFS_JLFB4(App.loginResultEntity.userEntity, entity);
                    // A null result becomes null rather than an empty list, so callers must check
                    // for null; an empty array still yields an empty list.
                    if (results != null)
                    {
                        return results.ToList();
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
        /// 查询酒类附表1明细1数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_XFS_JLFB1MX1Entity> ScreenSB_XFS_JLFB1MX1(SB_XFS_JLFB1MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same pattern as the schedule 4 query: a fresh client, the logged-in user
                    // entity, and null passed back when the service returns null.
                    SB_XFS_JLFB1MX1Entity[] results = client.ScreenSB_XFS_JLFB1MX1(App.loginResultEntity.userEntity, entity);
                    if (results != null)
                    {
                        return results.ToList();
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
        /// 查询酒类附表1明细2数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_XFS_JLFB1MX2Entity> ScreenSB_XFS_JLFB1MX2(SB_XFS_JLFB1MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // A null result from the service is returned as null, and an empty array as an
                    // empty list.
                    SB_XFS_JLFB1MX2Entity[] results = client.ScreenSB_XFS_JLFB1MX2(App.loginResultEntity.userEntity, entity);
                    if (results != null)
                    {
                        return results.ToList();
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
        /// 查询酒类附表1明细3数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_XFS_JLFB1MX3Entity> ScreenSB_XFS_JLFB1MX3(SB_XFS_JLFB1MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Needs a completed login, because the user entity is read from
                    // App.loginResultEntity on every call.
                    SB_XFS_JLFB1MX3Entity[] results = client.ScreenSB_XFS_JLFB1MX3(App.loginResultEntity.userEntity, entity);
                    if (results != null)
                    {
                        return results.ToList();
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
        /// 查询酒类附表2数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_XFS_JLFB2Entity> ScreenSB_XFS_JLFB2(SB_XFS_JLFB2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Converts the returned array with ToList, so the caller gets a list it can
                    // change without affecting the service result.
                    SB_XFS_JLFB2Entity[] results = client.ScreenSB_XFS_JLFB2(App.loginResultEntity.userEntity, entity);
                    if (results != null)
                    {
                        return results.ToList();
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
        /// 查询酒类附表3数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_XFS_JLFB3Entity> ScreenSB_XFS_JLFB3(SB_XFS_JLFB3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The filter entity is forwarded unchanged; any filtering happens in the
                    // service.
                    SB_XFS_JLFB3Entity[] results = client.ScreenSB_XFS_JLFB3(App.loginResultEntity.userEntity, entity);
                    if (results != null)
                    {
                        return results.ToList();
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
        /// 查询酒类主表数据
        /// </summary>
        /// <returns></returns>
        public List<SB_XFS_JLZBEntity> ScreenSB_XFS_JLZB(SB_XFS_JLZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The main-table query follows the same pattern, so a null result again comes
                    // back as null, not as an empty list.
                    SB_XFS_JLZBEntity[] results = client.ScreenSB_XFS_JLZB(App.loginResultEntity.userEntity, entity);
                    if (results != null)
                    {
                        return results.ToList();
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
        /// 保存消费税申报报表
        /// </summary>
        /// <param name="listReport">报表数据</param>
        /// <param name="IsFirstSave">是否首次保存</param>
        /// <param name="KSBXFSFLDM">消费税分类代码</param>
        /// <returns></returns>
        public string SaveConsumptionTaxReport(SaveConsumptionTaxReportEntity listReport, bool IsFirstSave, string KSBXFSFLDM)
        {

            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // IsFirstSave and KSBXFSFLDM are forwarded unchanged, and the service's string
                    // is returned as is, with no checking on the client side.
                    return client.SaveConsumptionTaxReport(App.loginResultEntity.userEntity, listReport, IsFirstSave, KSBXFSFLDM);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
