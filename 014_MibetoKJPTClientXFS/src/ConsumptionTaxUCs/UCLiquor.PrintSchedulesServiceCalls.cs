/*
 * Builds print-preview entries for the liquor consumption tax schedules, and wraps the service
 * calls that query and save the liquor return. Each FillJL_FB method reads the taxpayer header
 * labels and one schedule grid, and copies the grid rows into a typed DataTable. It then registers
 * the report template through AddRdlcToMemoryStream and adds one PrintPreviewEntity to the
 * dictionary it was given. It returns that same dictionary, so calls can be chained. The Screen
 * methods and SaveConsumptionTaxReport each open a new service client, send the logged-in user
 * from App.loginResultEntity with the request, and dispose the client when the using block ends.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using Mibeto.KJPT.Client.XFS.PrintWindow;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCLiquor.xaml 的交互逻辑
    /// </summary>
    public partial class UCLiquor : UserControl
    {
        // 填充酒类附表2
        private Dictionary<string, PrintPreviewEntity> FillJL_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The four header cells are built the same way in every FillJL_FB method.
                // Identifier and name go through ToString, so a null label Content throws here.
                // Period and fill date pass the Content object through unchanged.
                List<CellEntity> list = new List<CellEntity>();
                CellEntity cNSRSBH = new CellEntity { ParameterName = "NSRSBH", CellDataType = DataType.STR, CellValue = lbLiquor_ZB_NSRSBH.Content.ToString() };
                CellEntity cNSRMC = new CellEntity { ParameterName = "NSRMC", CellDataType = DataType.STR, CellValue = lbLiquor_ZB_NSRMC.Content.ToString() };
                CellEntity cSKSSQ = new CellEntity { ParameterName = "SKSSQ", CellDataType = DataType.STR, CellValue = lbLiquor_ZB_SKSSQ.Content };
                CellEntity cTBRQ = new CellEntity { ParameterName = "TBRQ", CellDataType = DataType.STR, CellValue = lbLiquor_ZB_TBRQ.Content };
                list.Add(cNSRSBH);
                list.Add(cNSRMC);
                list.Add(cSKSSQ);
                list.Add(cTBRQ);

                // Every grid row is copied, with no filter on entity state, unlike FillJL_FB4. A
                // null DataSource throws at the foreach.
                List<LiquorFB2Entity> dataSource = rdgLiquorFB2.DataSource;
                dsConsumption.DrinkDataTableB2DataTable dt = new dsConsumption.DrinkDataTableB2DataTable();
                foreach (LiquorFB2Entity item in dataSource)
                {
                    DataRow dr = dt.NewRow();
                    // Grid properties and table columns do not share names: Project1 goes to
                    // Program, PJ220 and PJ250 to PJ1 and PJ2, HJ to FJ and HEJI to HJ. A rename
                    // on either side must keep this mapping.
                    dr["Program"] = item.Project1;
                    dr["LSBJ"] = item.LSBJ;
                    dr["SLBJ"] = item.SLBJ;
                    dr["PJ1"] = item.PJ220;
                    dr["PJ2"] = item.PJ250;
                    dr["FJ"] = item.HJ;
                    dr["QTJ"] = item.QTJ;
                    dr["HJ"] = item.HEJI;
                    dt.Rows.Add(dr);
                }
                // The whole table travels as one cell of type XMLS, under the parameter name
                // DrinkDataTableB2, next to the four string header cells.
                list.Add(new CellEntity { CellValue = dt, CellDataType = DataType.XMLS, ParameterName = "DrinkDataTableB2" });
                // The template path is built by plain concatenation onto the application base
                // directory. For a base of C:\App\ this gives
                // C:\App\PrintWindow\XFS_JL\PR_JL_B22015.rdlc.
                string appStartupPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_JL\\PR_JL_B22015.rdlc";
                // The same path is then stored in ReportPath, so the template registered here and
                // the one named by the preview entry are identical.
                AddRdlcToMemoryStream(appStartupPath);
                // The title is both the dictionary key and ReportName. Dictionary.Add throws
                // ArgumentException when the key is already present, so each Fill method can add
                // its entry only once per dictionary.
                listReport.Add("酒类附表2:本期代收代缴税款计算表", new PrintPreviewEntity { ReportPath = appStartupPath, CellEntities = list, ReportName = "酒类附表2:本期代收代缴税款计算表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // 填充酒类附表3
        private Dictionary<string, PrintPreviewEntity> FillJL_FB3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> list = new List<CellEntity>();
                CellEntity cNSRSBH = new CellEntity { ParameterName = "NSRSBH", CellDataType = DataType.STR, CellValue = lbLiquor_ZB_NSRSBH.Content.ToString() };
                CellEntity cNSRMC = new CellEntity { ParameterName = "NSRMC", CellDataType = DataType.STR, CellValue = lbLiquor_ZB_NSRMC.Content.ToString() };
                CellEntity cSKSSQ = new CellEntity { ParameterName = "SKSSQ", CellDataType = DataType.STR, CellValue = lbLiquor_ZB_SKSSQ.Content };
                CellEntity cTBRQ = new CellEntity { ParameterName = "TBRQ", CellDataType = DataType.STR, CellValue = lbLiquor_ZB_TBRQ.Content };
                list.Add(cNSRSBH);
                list.Add(cNSRMC);
                list.Add(cSKSSQ);
                list.Add(cTBRQ);

                // Schedule 3 is copied like schedule 2 but from rdgLiquorFB3. It uses Project
                // instead of Project1 and writes HJ to the HJ column; there is no FJ column here.
                List<LiquorFB3Entity> dataSource = rdgLiquorFB3.DataSource;
                dsConsumption.DrinkDataTableB3DataTable dt = new dsConsumption.DrinkDataTableB3DataTable();
                foreach (LiquorFB3Entity item in dataSource)
                {
                    DataRow dr = dt.NewRow();
                    dr["Program"] = item.Project;
                    dr["LSBJ"] = item.LSBJ;
                    dr["SLBJ"] = item.SLBJ;
                    dr["PJ1"] = item.PJ220;
                    dr["PJ2"] = item.PJ250;
                    dr["HJ"] = item.HJ;
                    dr["QTJ"] = item.QTJ;
                    dt.Rows.Add(dr);
                }
                // The parameter name DrinkDataTableB3 keeps this table apart from the schedule 2
                // table when several previews are built.
                list.Add(new CellEntity { CellValue = dt, CellDataType = DataType.XMLS, ParameterName = "DrinkDataTableB3" });
                string appStartupPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_JL\\PR_JL_B32015.rdlc";
                AddRdlcToMemoryStream(appStartupPath);
                listReport.Add("酒类附表3:生产经营情况表", new PrintPreviewEntity { ReportPath = appStartupPath, CellEntities = list, ReportName = "酒类附表3:生产经营情况表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // 填充酒类附表4
        private Dictionary<string, PrintPreviewEntity> FillJL_FB4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> list = new List<CellEntity>();
                CellEntity cNSRSBH = new CellEntity { ParameterName = "NSRSBH", CellDataType = DataType.STR, CellValue = lbLiquor_ZB_NSRSBH.Content.ToString() };
                CellEntity cNSRMC = new CellEntity { ParameterName = "NSRMC", CellDataType = DataType.STR, CellValue = lbLiquor_ZB_NSRMC.Content.ToString() };
                CellEntity cSKSSQ = new CellEntity { ParameterName = "SKSSQ", CellDataType = DataType.STR, CellValue = lbLiquor_ZB_SKSSQ.Content };
                CellEntity cTBRQ = new CellEntity { ParameterName = "TBRQ", CellDataType = DataType.STR, CellValue = lbLiquor_ZB_TBRQ.Content };
                list.Add(cNSRSBH);
                list.Add(cNSRMC);
                list.Add(cSKSSQ);
                list.Add(cTBRQ);

                // Rows whose BES state is Delete are skipped before printing; every other state is
                // kept.
                List<LiquorFB4Entity> lists = rdgLiquorFB4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                dsConsumption.DrinkDataTableB4DataTable dt = new dsConsumption.DrinkDataTableB4DataTable();
                for (int i = 0; i < lists.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // Row numbers count positions in the filtered list, so they stay consecutive.
                    // With grid rows A, B (Delete) and C, the printed rows are A as 1 and C as 2.
                    dr["Row"] = i + 1;
                    dr["PM"] = lists[i].PM;
                    dr["GG"] = lists[i].GG;
                    dr["CCJG"] = lists[i].CCJG;
                    // The entity property HDXFSZDJSJG fills the differently spelled column
                    // HDXFJSZDJSJG.
                    dr["HDXFJSZDJSJG"] = lists[i].HDXFSZDJSJG;
                    dr["BZ"] = lists[i].BZ;
                    dt.Rows.Add(dr);
                }
                // This table is passed as DrinkDataTable4, without the B used by schedules 2 and
                // 3.
                list.Add(new CellEntity { CellValue = dt, CellDataType = DataType.XMLS, ParameterName = "DrinkDataTable4" });
                string appStartupPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_JL\\PR_JL_FB4.rdlc";
                AddRdlcToMemoryStream(appStartupPath);
                // Unlike schedules 2 and 3, this entry's key and name are the list title rather
                // than a schedule number.
                listReport.Add("已核定最低计税价格白酒清单", new PrintPreviewEntity { ReportPath = appStartupPath, CellEntities = list, ReportName = "已核定最低计税价格白酒清单" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<SB_XFS_JLFB4Entity> ScreenSB_XFS_JLFB4(SB_XFS_JLFB4Entity entity)
        {
            try
            {
                // A new client is created for each query and disposed when the using block ends;
                // no client is kept between calls.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The user entity from the login result goes along with the given query entity
                    // on every request.
                    SB_XFS_JLFB4Entity[] result = client.ScreenSB_XFS_JLFB4(App.loginResultEntity.userEntity, entity);
                    // A null reply from the service is returned as null, while an empty array
                    // becomes an empty list. Callers must therefore check for null before
                    // iterating.
                    if (result != null)
                    {
                        return result.ToList();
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
        /// Same client, user and null-handling pattern as ScreenSB_XFS_JLFB4, for the first detail
        /// set of schedule 1.
        /// </summary>
        public List<SB_XFS_JLFB1MX1Entity> ScreenSB_XFS_JLFB1MX1(SB_XFS_JLFB1MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_XFS_JLFB1MX1Entity[] result = client.ScreenSB_XFS_JLFB1MX1(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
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
        /// Same pattern, for the second detail set of schedule 1.
        /// </summary>
        public List<SB_XFS_JLFB1MX2Entity> ScreenSB_XFS_JLFB1MX2(SB_XFS_JLFB1MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_XFS_JLFB1MX2Entity[] result = client.ScreenSB_XFS_JLFB1MX2(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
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
        /// Same pattern, for the third detail set of schedule 1.
        /// </summary>
        public List<SB_XFS_JLFB1MX3Entity> ScreenSB_XFS_JLFB1MX3(SB_XFS_JLFB1MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_XFS_JLFB1MX3Entity[] result = client.ScreenSB_XFS_JLFB1MX3(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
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
        /// Same pattern, returning schedule 2 records.
        /// </summary>
        public List<SB_XFS_JLFB2Entity> ScreenSB_XFS_JLFB2(SB_XFS_JLFB2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_XFS_JLFB2Entity[] result = client.ScreenSB_XFS_JLFB2(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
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
        /// Same pattern, returning schedule 3 records.
        /// </summary>
        public List<SB_XFS_JLFB3Entity> ScreenSB_XFS_JLFB3(SB_XFS_JLFB3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_XFS_JLFB3Entity[] result = client.ScreenSB_XFS_JLFB3(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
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
        /// Same pattern, returning main-form records.
        /// </summary>
        public List<SB_XFS_JLZBEntity> ScreenSB_XFS_JLZB(SB_XFS_JLZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_XFS_JLZBEntity[] result = client.ScreenSB_XFS_JLZB(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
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
        /// The whole report entity is sent in one call rather than one call per schedule.
        /// </summary>
        public string SaveConsumptionTaxReport(SaveConsumptionTaxReportEntity listReport, Boolean IsFirstSave, string KSBXFSFLDM)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // IsFirstSave and KSBXFSFLDM are forwarded as given, and the service's string
                    // reply is returned unchanged.
                    return client.SaveConsumptionTaxReport(App.loginResultEntity.userEntity, listReport, IsFirstSave, KSBXFSFLDM);
                }
            }
            catch (Exception ex)
            {
                // Service and client errors reach the caller; nothing is handled or logged here.
                throw ex;
            }
        }
    }
}
