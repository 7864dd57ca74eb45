/*
 * Builds the print-preview inputs for two attachments of the general-taxpayer VAT return and wraps
 * a series of query calls to the service. Each Fill method reads the rows bound to one of the
 * control's grids and copies them into a typed DataTable. It packs that table and any report
 * parameters into CellEntity items, then adds a PrintPreviewEntity keyed by the report title to
 * the caller's dictionary and returns that same dictionary. The DAL region methods each open a
 * fresh service client in a using block, pass a user entity along with the query entity, and turn
 * the returned array into a List.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using ClientGeneralComp.UI.DataGrid;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;


namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// 一般纳税企业财税（原增值税）申报表（2016年4月起）
    /// </summary> 
    public partial class VATReportForGeneralTaxpayer_201604_
    {
        /// <summary>
        /// 打印海关完税凭证抵扣清单
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportHgwspzdkqd(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Collects every report parameter and dataset for this report; it ends up as the
            // CellEntities of the PrintPreviewEntity added below.
            List<CellEntity> cellEntities = new List<CellEntity>();
            // DataSource is read without a null check, so the customs-duty grid must already have
            // a data source bound before printing.
            List<VATTheCustomsDutyOnEntity> sourceCollection = rdgVATTheCustomsDutyOn.DataSource;
            try
            {
                dsPrintVAT.DT_HgwspzdkqdbDataTable dT_HgwspzdkqdbDataTable = new dsPrintVAT.DT_HgwspzdkqdbDataTable();
                // With no source rows, the table stays empty and gets no total row, but it is
                // still handed to the report below.
                if (sourceCollection.Count > 0)
                {
                    // The sequence number only advances for rows that are printed. For example,
                    // with three items where the second is Deleted, the printed numbers are 1 and
                    // 2, not 1 and 3.
                    int xuhao = 1;
                    foreach (VATTheCustomsDutyOnEntity item in sourceCollection)
                    {
                        // Rows the grid has marked Deleted stay in DataSource until saved, so they
                        // are filtered here to keep them off the printout and out of the total.
                        if (item.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            DataRow dataRow = dT_HgwspzdkqdbDataTable.NewRow();
                            dataRow["JKSHM"] = item.PaymentNumber;
                            dataRow["KAHM"] = item.ImportPortNo;
                            dataRow["KAMC"] = item.ImportPortName;
                            // A non-empty IssuedDate is parsed and shown in Chinese year-month-day
                            // form; "2016-05-03" becomes "2016年05月03日". An empty value prints as
                            // blank, and an unparseable one throws a FormatException, which the
                            // catch below rethrows.
                            dataRow["TFRQ"] = string.IsNullOrEmpty(item.IssuedDate) ? "" : Convert.ToDateTime(item.IssuedDate).ToString("yyyy年MM月dd日");
                            dataRow["SKJE"] = item.TaxAmount;
                            dataRow["BZ"] = item.Remark;
                            dataRow["XH"] = xuhao.ToString();
                            dT_HgwspzdkqdbDataTable.Rows.Add(dataRow);
                            xuhao++;
                        }
                    }
                    // The total row is created with NewRow but not yet added. That means the Count
                    // and Sum below see only the data rows and do not include the total in itself.
                    DataRow zhihang = dT_HgwspzdkqdbDataTable.NewRow();
                    zhihang["XH"] = "合计";
                    // Count runs over the data rows added so far. With three printed items this
                    // reads "份数：3".
                    zhihang["JKSHM"] = "份数：" + dT_HgwspzdkqdbDataTable.Count();
                    zhihang["KAHM"] = "--";
                    zhihang["KAMC"] = "--";
                    zhihang["TFRQ"] = "--";
                    // Sums the tax amount of every data row, with an empty value counted as 0, and
                    // formats the result with two decimals and group separators. For example,
                    // "1000" and "250.5" give "1,250.50" under a culture that groups with commas.
                    zhihang["SKJE"] = dT_HgwspzdkqdbDataTable.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.SKJE) ? 0 : Convert.ToDouble(p.SKJE))).ToString("N2");
                    // JZJTBJ is never set on data rows; only the total row fills it, with "--".
                    zhihang["JZJTBJ"] = "--";
                    zhihang["BZ"] = "--";
                    dT_HgwspzdkqdbDataTable.Rows.Add(zhihang);
                }

                // The stream is never written, so DataEWM receives a zero-length byte array. The
                // report still gets a one-row DataEWM dataset.
                MemoryStream ms = new MemoryStream();
                dsEWM.EWMDataTable dt = new dsEWM.EWMDataTable();
                DataRow dr = dt.NewRow();
                dr["DataEWM"] = ms.ToArray();
                dt.Rows.Add(dr);
                cellEntities.Add(new CellEntity { CellValue = dt, CellDataType = DataType.DataSet, ParameterName = "DataEWM" });

                // The customs table is registered under "DT_Hgwspzdkqd" whether or not it holds
                // rows.
                cellEntities.Add(new CellEntity { CellValue = dT_HgwspzdkqdbDataTable, CellDataType = DataType.DataSet, ParameterName = "DT_Hgwspzdkqdb" });
                // Dictionary.Add throws ArgumentException if the title key is already present, so
                // each report can be filled only once per dictionary. The key is the same text as
                // ReportName.
                listReport.Add("海关完税凭证抵扣清单", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportHgwspzdkqd.rdlc", CellEntities = cellEntities, ReportName = "海关完税凭证抵扣清单" });
                // Returns the caller's own dictionary, now holding one more entry, not a copy.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 打印部分产品销售统计表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportBfcpxstjb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            List<CellEntity> cellEntities = new List<CellEntity>();
            try
            {
                // The tax-period parameter joins the start and end dates with "至". For example,
                // "2016-04-01" and "2016-04-30" give "2016年04月01日至2016年04月30日".
                CellEntity ce_shijian = new CellEntity();
                ce_shijian.ParameterName = "rpSKSSQ";
                ce_shijian.CellDataType = DataType.String;
                // Only the start box is checked. If it has a value while tbSSJSSJ is empty or
                // unparseable, Convert.ToDateTime throws and the catch rethrows, so both boxes
                // must be filled together.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    ce_shijian.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyy年MM月dd日");
                }
                else
                {
                    // With no start date, a single space is passed rather than an empty string.
                    ce_shijian.CellValue = " ";
                }

                CellEntity ce_nsrmc = new CellEntity();
                ce_nsrmc.ParameterName = "rpNSRMC";
                ce_nsrmc.CellDataType = DataType.String;
                // Taxpayer name and tax ID come from App.SelectedQYXX, so a company must be
                // selected before this report is built.
                ce_nsrmc.CellValue = App.SelectedQYXX.QYMC;

                CellEntity ce_nsrsbh = new CellEntity();
                ce_nsrsbh.ParameterName = "rpNSRSBH";
                ce_nsrsbh.CellDataType = DataType.String;
                ce_nsrsbh.CellValue = App.SelectedQYXX.QYSH;

                CellEntity ce_tbrq = new CellEntity();
                ce_tbrq.ParameterName = "rpTBRQ";
                ce_tbrq.CellDataType = DataType.String;
                // The fill date is the local date at the moment of printing, not a stored date.
                ce_tbrq.CellValue = DateTime.Now.ToString("yyyy年MM月dd日");

                // These four string parameters are added before any dataset entries, so they lead
                // the CellEntities list.
                cellEntities.Add(ce_shijian);
                cellEntities.Add(ce_nsrmc);
                cellEntities.Add(ce_nsrsbh);
                cellEntities.Add(ce_tbrq);

                // This grid's rows are copied without a Deleted-state filter, unlike the customs
                // list above. Every item in DataSource is printed.
                List<VATProductSalesStatisticsEntity> sourceCollection = rdgVATProductSalesStatistics.DataSource;
                dsPrintVAT.DT_BFCPXSTJBDataTable dT_BFCPXSTJBDataTable = new dsPrintVAT.DT_BFCPXSTJBDataTable();
                // When the grid is empty, no DataSetBFCPXSTJB entry is added at all, which differs
                // from the customs list where the empty table is still passed.
                if (sourceCollection.Count > 0)
                {
                    int xuhao = 1;
                    foreach (VATProductSalesStatisticsEntity item in sourceCollection)
                    {
                        // Each item maps to one row of project, column number, sales amount and
                        // sales quantity; no total row is appended to this table.
                        DataRow dataRow = dT_BFCPXSTJBDataTable.NewRow();
                        dataRow["XM"] = item.Project;
                        dataRow["HC"] = item.ColumnNumber;
                        dataRow["XSE"] = item.XSE;
                        dataRow["XSSL"] = item.XSSL;
                        dT_BFCPXSTJBDataTable.Rows.Add(dataRow);
                        xuhao++;
                    }
                    cellEntities.Add(new CellEntity { CellValue = dT_BFCPXSTJBDataTable, CellDataType = DataType.DataSet, ParameterName = "DataSetBFCPXSTJB" });
                }

                // Same empty DataEWM dataset as the customs list: one row holding a zero-length
                // byte array.
                MemoryStream ms = new MemoryStream();
                dsEWM.EWMDataTable dt = new dsEWM.EWMDataTable();
                DataRow dr2 = dt.NewRow();
                dr2["DataEWM"] = ms.ToArray();
                dt.Rows.Add(dr2);
                cellEntities.Add(new CellEntity { CellValue = dt, CellDataType = DataType.DataSet, ParameterName = "DataEWM" });

                // Keyed by the report title as well, so a second call with the same dictionary
                // throws on Add.
                listReport.Add("部分产品销售统计表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportBFCPXSTJB.rdlc", CellEntities = cellEntities, ReportName = "部分产品销售统计表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region DAL

        /// <summary>
        /// 根据查询条件获得“SB_BBTXXD”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_BBTXXDEntity></returns>
        public List<SB_BBTXXDEntity> ScreenSB_BBTXXD(SB_BBTXXDEntity entity)
        {
            try
            {
                // A new client is created for every query and disposed when the using block ends,
                // so no client is shared between calls.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The logged-in user from App.loginResultEntity goes with every public query;
                    // it must be set before any of these methods run.
                    SB_BBTXXDEntity[] array = client.ScreenSB_BBTXXD(App.loginResultEntity.userEntity, entity);
                    // A null array from the service is passed on as null, not as an empty list, so
                    // callers must check for null before using the result.
                    if (array != null)
                    {
                        return array.ToList<SB_BBTXXDEntity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Every catch in this file rethrows the caught exception, so failures from the
                // service or parsing reach the caller unchanged in type.
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件获得“SB_KKCGHZ”表实体
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_KKCGHZEntity></returns>
        private List<SB_KKCGHZEntity> ScreenSB_KKCGHZ(UserManagementEntity userEntity, SB_KKCGHZEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Unlike the public queries, this one takes the user entity from the caller
                    // and calls ToList with no null check. A null array from the service makes
                    // Enumerable.ToList throw ArgumentNullException, which is rethrown.
                    return client.ScreenSB_KKCGHZ(userEntity, entity).ToList<SB_KKCGHZEntity>();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件获得“SB_SBCLCGHZ”表实体
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_SBCLCGHZEntity></returns>
        private List<SB_SBCLCGHZEntity> ScreenSB_SBCLCGHZ(UserManagementEntity userEntity, SB_SBCLCGHZEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same shape as ScreenSB_KKCGHZ: caller-supplied user, no null check before
                    // ToList.
                    return client.ScreenSB_SBCLCGHZ(userEntity, entity).ToList<SB_SBCLCGHZEntity>();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件获得“SB_SBZFCGHZ”表实体
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_SBZFCGHZEntity></returns>
        private List<SB_SBZFCGHZEntity> ScreenSB_SBZFCGHZ(UserManagementEntity userEntity, SB_SBZFCGHZEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same shape as ScreenSB_KKCGHZ: a null array ends in an ArgumentNullException
                    // rather than a null result.
                    return client.ScreenSB_SBZFCGHZ(userEntity, entity).ToList<SB_SBZFCGHZEntity>();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件获得“SB_SLCGHZ”表实体
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_SLCGHZEntity></returns>
        private List<SB_SLCGHZEntity> ScreenSB_SLCGHZ(UserManagementEntity userEntity, SB_SLCGHZEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The last of the four private queries; like the other three, it never returns
                    // null, since it either returns a list or throws.
                    return client.ScreenSB_SLCGHZ(userEntity, entity).ToList<SB_SLCGHZEntity>();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件获得“SB_YBNSR_ZZSCPYGXCQKMXB”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSCPYGXCQKMXBEntity></returns>
        public List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> ScreenSB_YBNSR_ZZSCPYGXCQKMXB(SB_YBNSR_ZZSCPYGXCQKMXBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Follows the public pattern: the logged-in user is used, and null from the
                    // service gives a null list.
                    SB_YBNSR_ZZSCPYGXCQKMXBEntity[] array = client.ScreenSB_YBNSR_ZZSCPYGXCQKMXB(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSCPYGXCQKMXBEntity>();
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
        /// 根据查询条件获得“SB_YBNSR_ZZSHGWSPZDKQD”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSHGWSPZDKQDEntity></returns>
        public List<SB_YBNSR_ZZSHGWSPZDKQDEntity> ScreenSB_YBNSR_ZZSHGWSPZDKQD(SB_YBNSR_ZZSHGWSPZDKQDEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Reads the customs-duty deduction list rows; a null array from the service
                    // gives null, not an empty list.
                    SB_YBNSR_ZZSHGWSPZDKQDEntity[] array = client.ScreenSB_YBNSR_ZZSHGWSPZDKQD(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSHGWSPZDKQDEntity>();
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
        /// 获得指定GUID的“SB_YBNSR_ZZSSBBT”表实体
        /// </summary>
        /// <param name="queryGUID">指定GUID</param>
        /// <returns>SB_YBNSR_ZZSSBBTEntity</returns>
        public SB_YBNSR_ZZSSBBTEntity QuerySB_YBNSR_ZZSSBBTByGUID(string queryGUID)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Returns the service result as it is, with no conversion and no null
                    // handling; a missing GUID yields whatever the service returns.
                    return client.QuerySB_YBNSR_ZZSSBBTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件获得“SB_YBNSR_ZZSSBFB1”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSSBFB1Entity></returns>
        public List<SB_YBNSR_ZZSSBFB1Entity> ScreenSB_YBNSR_ZZSSBFB1(SB_YBNSR_ZZSSBFB1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same null-preserving pattern as ScreenSB_BBTXXD.
                    SB_YBNSR_ZZSSBFB1Entity[] array = client.ScreenSB_YBNSR_ZZSSBFB1(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSSBFB1Entity>();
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
        /// 根据查询条件获得“SB_YBNSR_ZZSSBFB3”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSSBFB3Entity></returns>
        public List<SB_YBNSR_ZZSSBFB3Entity> ScreenSB_YBNSR_ZZSSBFB3(SB_YBNSR_ZZSSBFB3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same null-preserving pattern; callers must handle a null list.
                    SB_YBNSR_ZZSSBFB3Entity[] array = client.ScreenSB_YBNSR_ZZSSBFB3(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSSBFB3Entity>();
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
        /// 根据查询条件获得“SB_YBNSR_ZZSSBFB4”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSSBFB4Entity></returns>
        public List<SB_YBNSR_ZZSSBFB4Entity> ScreenSB_YBNSR_ZZSSBFB4(SB_YBNSR_ZZSSBFB4Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same null-preserving pattern; callers must handle a null list.
                    SB_YBNSR_ZZSSBFB4Entity[] array = client.ScreenSB_YBNSR_ZZSSBFB4(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSSBFB4Entity>();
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
        /// 根据查询条件获得“SB_YBNSR_ZZSSBFB201”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSSBFB201Entity></returns>
        public List<SB_YBNSR_ZZSSBFB201Entity> ScreenSB_YBNSR_ZZSSBFB201(SB_YBNSR_ZZSSBFB201Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // One of four consecutive queries (201 to 204) with identical structure that
                    // differ only in entity type and service operation.
                    SB_YBNSR_ZZSSBFB201Entity[] array = client.ScreenSB_YBNSR_ZZSSBFB201(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSSBFB201Entity>();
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
        /// 根据查询条件获得“SB_YBNSR_ZZSSBFB202”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSSBFB202Entity></returns>
        public List<SB_YBNSR_ZZSSBFB202Entity> ScreenSB_YBNSR_ZZSSBFB202(SB_YBNSR_ZZSSBFB202Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same as the 201 query: logged-in user, null array becomes null.
                    SB_YBNSR_ZZSSBFB202Entity[] array = client.ScreenSB_YBNSR_ZZSSBFB202(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSSBFB202Entity>();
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
        /// 根据查询条件获得“SB_YBNSR_ZZSSBFB203”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSSBFB203Entity></returns>
        public List<SB_YBNSR_ZZSSBFB203Entity> ScreenSB_YBNSR_ZZSSBFB203(SB_YBNSR_ZZSSBFB203Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same as the 201 query: logged-in user, null array becomes null.
                    SB_YBNSR_ZZSSBFB203Entity[] array = client.ScreenSB_YBNSR_ZZSSBFB203(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSSBFB203Entity>();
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
        /// 根据查询条件获得“SB_YBNSR_ZZSSBFB204”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSSBFB204Entity></returns>
        public List<SB_YBNSR_ZZSSBFB204Entity> ScreenSB_YBNSR_ZZSSBFB204(SB_YBNSR_ZZSSBFB204Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Last of the 201 to 204 group; same null-preserving conversion.
                    SB_YBNSR_ZZSSBFB204Entity[] array = client.ScreenSB_YBNSR_ZZSSBFB204(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSSBFB204Entity>();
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
        /// 根据查询条件获得“SB_YBNSR_ZZSSBGDZC”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSSBGDZCEntity></returns>
        public List<SB_YBNSR_ZZSSBGDZCEntity> ScreenSB_YBNSR_ZZSSBGDZC(SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same null-preserving pattern as the other public queries.
                    SB_YBNSR_ZZSSBGDZCEntity[] array = client.ScreenSB_YBNSR_ZZSSBGDZC(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSSBGDZCEntity>();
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
        /// 根据查询条件获得“SB_YBNSR_ZZSSBZB”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSSBZBEntity></returns>
        public List<SB_YBNSR_ZZSSBZBEntity> ScreenSB_YBNSR_ZZSSBZB(SB_YBNSR_ZZSSBZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same null-preserving pattern as the other public queries.
                    SB_YBNSR_ZZSSBZBEntity[] array = client.ScreenSB_YBNSR_ZZSSBZB(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSSBZBEntity>();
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
        /// 根据查询条件获得“SB_YBNSR_ZZSYNSEDJQD01”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSYNSEDJQD01Entity></returns>
        public List<SB_YBNSR_ZZSYNSEDJQD01Entity> ScreenSB_YBNSR_ZZSYNSEDJQD01(SB_YBNSR_ZZSYNSEDJQD01Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The 01 and 02 queries that follow are structurally identical apart from
                    // entity type.
                    SB_YBNSR_ZZSYNSEDJQD01Entity[] array = client.ScreenSB_YBNSR_ZZSYNSEDJQD01(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSYNSEDJQD01Entity>();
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
        /// 根据查询条件获得“SB_YBNSR_ZZSYNSEDJQD02”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSYNSEDJQD02Entity></returns>
        public List<SB_YBNSR_ZZSYNSEDJQD02Entity> ScreenSB_YBNSR_ZZSYNSEDJQD02(SB_YBNSR_ZZSYNSEDJQD02Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same as the 01 query: null array becomes null, otherwise a new list.
                    SB_YBNSR_ZZSYNSEDJQD02Entity[] array = client.ScreenSB_YBNSR_ZZSYNSEDJQD02(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSYNSEDJQD02Entity>();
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
        /// 根据查询条件获得“SB_YBNSR_ZZSYSFPDKQD”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSYSFPDKQDEntity></returns>
        public List<SB_YBNSR_ZZSYSFPDKQDEntity> ScreenSB_YBNSR_ZZSYSFPDKQD(SB_YBNSR_ZZSYSFPDKQDEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same null-preserving pattern as the other public queries.
                    SB_YBNSR_ZZSYSFPDKQDEntity[] array = client.ScreenSB_YBNSR_ZZSYSFPDKQD(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSYSFPDKQDEntity>();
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
        /// 根据查询条件获得“SB_YBNSR_BFCPXSTJB”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_BFCPXSTJBEntity></returns>
        public List<SB_YBNSR_BFCPXSTJBEntity> ScreenSB_YBNSR_BFCPXSTJB(SB_YBNSR_BFCPXSTJBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Queries the stored rows whose entity name matches the product sales
                    // statistics report; a null array becomes null.
                    SB_YBNSR_BFCPXSTJBEntity[] array = client.ScreenSB_YBNSR_BFCPXSTJB(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_BFCPXSTJBEntity>();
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
        /// 根据查询条件获得“SB_YBNSR_ZZSJMSSBMXB_MX1”表实体
        /// </summary>
        /// <param name="entity">待查询的实体</param>
        /// <returns>List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity></returns>
        public List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Last query in the region; like the other public ones, it returns null for a
                    // null array and rethrows any failure.
                    SB_YBNSR_ZZSJMSSBMXB_MX1Entity[] array = client.ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(App.loginResultEntity.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList<SB_YBNSR_ZZSJMSSBMXB_MX1Entity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
