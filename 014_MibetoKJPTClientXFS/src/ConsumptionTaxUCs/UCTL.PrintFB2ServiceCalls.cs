/*
 * Turns the rows of a grid into the two data tables behind one print-preview report, and adds that
 * report to a caller's dictionary. It also wraps a set of service calls that save, delete and
 * screen report records. Each service wrapper opens its own client, passes the logged-in user
 * entity along with its arguments, and disposes the client when the call returns.
 */
using System.Data;
using static Mibeto.KJPT.Client.XFS.PrintWindow.dsConsumption;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.MultiLanguage;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using NPOI.HSSF.UserModel;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCTL.xaml 的交互逻辑
    /// </summary>
    public partial class UCTL : UserControl
    {
        /// <summary>
        /// Returns the same dictionary it was given, with one more entry whose key and ReportName
        /// are the same title string. Calling it twice on one dictionary makes Dictionary.Add throw
        /// an ArgumentException for the duplicate key.
        /// </summary>
        Dictionary<string, PrintPreviewEntity> Paint_FB2(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            List<CellEntity> CellEntitylist = new List<CellEntity>();
            // The period label joins the two bounds around "至". With SSQQ "A" and SSQZ "B" it
            // becomes "A至B".
            string yyyy = SSQQ + "至" + SSQZ;
            // If the grid's DataSource is null, FB2.Count throws. The catch below rethrows that
            // exception.
            List<M_SB_XFS_TLFB2Entity> FB2 = rdgM_SB_XFS_TLFB2.DataSource;
            DataSet dsSuishou = new DataSet();
            DataSet dsJichu = new DataSet();
            TL_BQDSDJSEDataTable dtsuishou;
            var dtjichu = new DCTL_XFS_JBXX_1DataTable();

            try
            {
                dtsuishou = new TL_BQDSDJSEDataTable();
                // When the grid is empty, both tables stay empty. They are still added to their
                // data sets, and the report is still registered.
                if (FB2.Count > 0)
                {
                    // Starts at index 0, so every grid row is copied into the schedule.
                    for (int i = 0; i < FB2.Count; i++)
                    {
                        // Each row copies only three values from one grid entity into the schedule
                        // table: XM, FJMSTL and JMSTL.
                        DataRow dr1 = dtsuishou.NewRow();

                        dr1["XM"] = FB2.ElementAt(i).XM;
                        dr1["FJMSTL"] = FB2.ElementAt(i).FJMSTL;
                        dr1["JMSTL"] = FB2.ElementAt(i).JMSTL;
                        dtsuishou.Rows.Add(dr1);
                    }

                    // The basic-information table gets a single row. Its values are the period
                    // label and the name and tax ID of the selected company, App.SelectedQYXX.
                    DataRow dr = dtjichu.NewRow();
                    dr["SKSSQ"] = yyyy;
                    dr["NSRMC"] = App.SelectedQYXX.QYMC;
                    dr["NSRSBH"] = App.SelectedQYXX.QYSH;
                    // The server time comes back as text. Convert.ToDateTime parses it and throws
                    // a FormatException if it cannot, and the date is then written as year, month
                    // and day with Chinese unit characters.
                    dr["TBRQ"] = Convert.ToDateTime(Common.GetServerDataTime()).ToString("yyyy年MM月dd日");
                    dtjichu.Rows.Add(dr);
                }

                // Each DataSet holds exactly one table, so Tables[0] below is always the table
                // added here.
                dsSuishou.Tables.Add(dtsuishou);
                dsJichu.Tables.Add(dtjichu);

                // Each table is passed as a DataTable cell under a fixed parameter name, which is
                // the same as its typed table's name.
                CellEntitylist.Add(new CellEntity
                {
                    CellDataType = ClientEntity.DataType.DataTable,
                    CellValue = dsSuishou.Tables[0],
                    ParameterName = "TL_BQDSDJSE"
                });
                CellEntitylist.Add(new CellEntity
                {
                    CellDataType = ClientEntity.DataType.DataTable,
                    CellValue = dsJichu.Tables[0],
                    ParameterName = "DCTL_XFS_JBXX_1"
                });

                // The same path constant is later stored as the entry's ReportPath.
                AddRdlcToMemoryStream(CommonInfowithChina.CONS_UC_RDLC_XFSTL_FB2_PATH);
                listReport.Add("涂料附表2：本期代收代缴税额计算表",
                new PrintPreviewEntity
                {
                    ReportPath = CommonInfowithChina.CONS_UC_RDLC_XFSTL_FB2_PATH,
                    CellEntities = CellEntitylist,
                    ReportName = "涂料附表2：本期代收代缴税额计算表"
                });

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listReport;
        }

        /// <summary>
        /// The isFirstSave flag is sent to the service unchanged. Whatever string the service
        /// returns is passed straight back to the caller.
        /// </summary>
        public string SaveTLReport(SaveTLReportEntity listReport, bool isFirstSave)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.SaveTLReport(App.loginResultEntity.userEntity, listReport, isFirstSave);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// SBZBZJ is forwarded as the key of the record to delete. The service's boolean result is
        /// returned as-is.
        /// </summary>
        public bool DeleteTLReport(string SBZBZJ)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.DeleteTLReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This method and the four other Screen methods below share one pattern. Each turns the
        /// service's result into a List, and returns null when the service returns null, because of
        /// the ?. operator.
        /// </summary>
        public List<SB_XFS_TLBTEntity> ScreenSB_XFS_TLBT(SB_XFS_TLBTEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.ScreenSB_XFS_TLBT(App.loginResultEntity.userEntity, entity)?.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SB_XFS_TLFB1Entity> ScreenSB_XFS_TLFB1(SB_XFS_TLFB1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.ScreenSB_XFS_TLFB1(App.loginResultEntity.userEntity, entity)?.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SB_XFS_TLFB2Entity> ScreenSB_XFS_TLFB2(SB_XFS_TLFB2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.ScreenSB_XFS_TLFB2(App.loginResultEntity.userEntity, entity)?.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works the same way as the methods above, here for SB_XFS_TLZBMX1 entities.
        /// </summary>
        public List<SB_XFS_TLZBMX1Entity> ScreenSB_XFS_TLZBMX1(SB_XFS_TLZBMX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.ScreenSB_XFS_TLZBMX1(App.loginResultEntity.userEntity, entity)?.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works the same way as the methods above, here for SB_XFS_TLZBMX2 entities.
        /// </summary>
        public List<SB_XFS_TLZBMX2Entity> ScreenSB_XFS_TLZBMX2(SB_XFS_TLZBMX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.ScreenSB_XFS_TLZBMX2(App.loginResultEntity.userEntity, entity)?.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
