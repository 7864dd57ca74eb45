/*
 * Builds the three branch-office annual income tax grids for this control and packs the edited
 * grids back into one save request. Both loaders fetch stored rows filtered by the current
 * branchCode, one from this class's Screen methods and one from the UC_ business-logic classes.
 * They copy each stored row onto the template rows that ReportHelper.GetTemplate parses, then hand
 * the filled list to ReportHelper.GenerateForm and return the grids keyed by table name.
 * SaveReportToOracle derives one key from the taxpayer number, report code and period end, and
 * uses it for the main, header and record entities. It adds the row lists from
 * ReportTemplateToReportOracleEntity and passes everything to SaveAnnualIncomeTaxFZJGReport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxFZJG.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxFZJG : UserControl
    {
        #region 报表数据获取及生成
        /// <summary>
        /// 生成报表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Returns three grids keyed "QYSDSNB_FZJG_2014_01", "QYSDSNB_FZJG_2014_02" and
            // "QYSDSNB_FZJG_2014_ZB". Each one is built from its template in dTemplate and
            // overlaid with the rows stored for branchCode. IsReadOnly is passed unchanged to
            // every GenerateForm call. Any exception is rethrown to the caller.
            try
            {
                // The static ReportHelper.dLoadingReports collection is emptied first, so it holds
                // nothing from an earlier load when the grids below are generated.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dReports = new Dictionary<string, object>();    //需要返回的表格集合，Report类型
                //QYSDSNBFZJG201401
                List<SB_QYSDSNB_FZJG_2014_01Entity> ds_QYSDSNB_FZJG_2014_01 = ScreenSB_QYSDSNB_FZJG_2014_01(
                    new SB_QYSDSNB_FZJG_2014_01Entity() { CZWDBH = branchCode });
                // The template rows come from the MBNR content stored under this key. If dTemplate
                // has no such key, the indexer throws KeyNotFoundException before any grid is
                // built.
                List<QYSDSNB_FZJG_2014_01Entity> list_QYSDSNB_FZJG_2014_01 = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_01Entity>("QYSDSNB_FZJG_2014_01", dTemplate["QYSDSNB_FZJG_2014_01"].MBNR);
                // If the query returns null, the grid is built from the unmodified template rows.
                if (ds_QYSDSNB_FZJG_2014_01 != null)
                {

                    // Unlike the second table, this list is not padded. The template must already
                    // have at least as many rows as there are stored records, or list indexing
                    // throws ArgumentOutOfRangeException. Record i is written onto template row i,
                    // so the order of the stored rows decides where each one lands.
                    for (int i = 0; i < ds_QYSDSNB_FZJG_2014_01.Count; i++)
                    {
                        // A stored value replaces the template value only when it is non-null, and
                        // numeric values are turned into text with ToString. For example, a null
                        // YNSDSE leaves whatever text the template row already holds.
                        if (ds_QYSDSNB_FZJG_2014_01[i].FZJGFTSDSE != null)
                        {
                            list_QYSDSNB_FZJG_2014_01[i].FZJGFTSDSE = ds_QYSDSNB_FZJG_2014_01[i].FZJGFTSDSE.ToString();
                        }
                        if (ds_QYSDSNB_FZJG_2014_01[i].CZWDXH != null)
                        {
                            // ID is taken from CZWDXH only when one is present. Otherwise the
                            // template row keeps its own ID.
                            list_QYSDSNB_FZJG_2014_01[i].ID = (int?)ds_QYSDSNB_FZJG_2014_01[i].CZWDXH;
                        }
                        if (ds_QYSDSNB_FZJG_2014_01[i].YNSDSE != null)
                        {
                            list_QYSDSNB_FZJG_2014_01[i].YNSDSE = ds_QYSDSNB_FZJG_2014_01[i].YNSDSE.ToString();
                        }
                        if (ds_QYSDSNB_FZJG_2014_01[i].ZJGCZJZFPSDSE != null)
                        {
                            list_QYSDSNB_FZJG_2014_01[i].ZJGCZJZFPSDSE = ds_QYSDSNB_FZJG_2014_01[i].ZJGCZJZFPSDSE.ToString();
                        }
                        if (ds_QYSDSNB_FZJG_2014_01[i].ZJGFTSDSE != null)
                        {
                            list_QYSDSNB_FZJG_2014_01[i].ZJGFTSDSE = ds_QYSDSNB_FZJG_2014_01[i].ZJGFTSDSE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ds_QYSDSNB_FZJG_2014_01[i].ZJGNSRSBH))
                        {
                            list_QYSDSNB_FZJG_2014_01[i].ZJGNSRSBH = ds_QYSDSNB_FZJG_2014_01[i].ZJGNSRSBH;
                        }
                        if (!string.IsNullOrEmpty(ds_QYSDSNB_FZJG_2014_01[i].ZJ))
                        {
                            list_QYSDSNB_FZJG_2014_01[i].ZJ = ds_QYSDSNB_FZJG_2014_01[i].ZJ;
                        }
                        // The row is set to UnChanged after all the copies, so it ends in that
                        // state however the assignments above left it.
                        list_QYSDSNB_FZJG_2014_01[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }


                }
                // The first name selects the template and the second is passed alongside it. The
                // filled list becomes the grid's rows.
                ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> dgQYSDSNB_FZJG_2014_01 = ReportHelper.GenerateForm<QYSDSNB_FZJG_2014_01Entity>("QYSDSNB_FZJG_2014_01", "QYSDSNBFZJG201401", dTemplate["QYSDSNB_FZJG_2014_01"].MBNR, list_QYSDSNB_FZJG_2014_01, IsReadOnly);
                dReports.Add("QYSDSNB_FZJG_2014_01", dgQYSDSNB_FZJG_2014_01);

                //QYSDSNBFZJG201803
                List<SB_QYSDSNB_FZJG_2014_02Entity> ds_QYSDSNB_FZJG_2014_02 = ScreenSB_QYSDSNB_FZJG_2014_02(
                new SB_QYSDSNB_FZJG_2014_02Entity() { CZWDBH = branchCode });
                // The template is looked up under the "2018_02" key, but the finished grid is
                // stored under "QYSDSNB_FZJG_2014_02".
                List<QYSDSNB_FZJG_2014_02Entity> list_QYSDSNB_FZJG_2014_02 = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_02Entity>("QYSDSNB_FZJG_2018_02", dTemplate["QYSDSNB_FZJG_2018_02"].MBNR);
                if (ds_QYSDSNB_FZJG_2014_02 != null)
                {
                    // This table can have more stored rows than template rows, so blank entities
                    // are appended first. For example, a 2-row template with 5 stored records gets
                    // 3 new rows, making 5, and the loop below can index every record.
                    while (list_QYSDSNB_FZJG_2014_02.Count < ds_QYSDSNB_FZJG_2014_02.Count)
                    {
                        list_QYSDSNB_FZJG_2014_02.Add(new QYSDSNB_FZJG_2014_02Entity());
                    }
                    for (int i = 0; i < ds_QYSDSNB_FZJG_2014_02.Count; i++)
                    {
                        if (ds_QYSDSNB_FZJG_2014_02[i].FPBL != null)
                        {
                            list_QYSDSNB_FZJG_2014_02[i].FPBL = ds_QYSDSNB_FZJG_2014_02[i].FPBL.ToString();
                        }
                        if (ds_QYSDSNB_FZJG_2014_02[i].FPSDSE != null)
                        {
                            list_QYSDSNB_FZJG_2014_02[i].FPSDSE = ds_QYSDSNB_FZJG_2014_02[i].FPSDSE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ds_QYSDSNB_FZJG_2014_02[i].FZJGMC))
                        {
                            list_QYSDSNB_FZJG_2014_02[i].FZJGMC = ds_QYSDSNB_FZJG_2014_02[i].FZJGMC;
                        }
                        if (!string.IsNullOrEmpty(ds_QYSDSNB_FZJG_2014_02[i].FZJGNSRSBH))
                        {
                            list_QYSDSNB_FZJG_2014_02[i].FZJGNSRSBH = ds_QYSDSNB_FZJG_2014_02[i].FZJGNSRSBH;
                        }
                        if (ds_QYSDSNB_FZJG_2014_02[i].CZWDXH != null)
                        {
                            list_QYSDSNB_FZJG_2014_02[i].ID = (int?)ds_QYSDSNB_FZJG_2014_02[i].CZWDXH;
                        }
                        if (ds_QYSDSNB_FZJG_2014_02[i].YYSR != null)
                        {
                            list_QYSDSNB_FZJG_2014_02[i].YYSR = ds_QYSDSNB_FZJG_2014_02[i].YYSR.ToString();
                        }
                        if (ds_QYSDSNB_FZJG_2014_02[i].ZCZE != null)
                        {
                            list_QYSDSNB_FZJG_2014_02[i].ZCZE = ds_QYSDSNB_FZJG_2014_02[i].ZCZE.ToString();
                        }
                        if (ds_QYSDSNB_FZJG_2014_02[i].ZGXQ != null)
                        {
                            list_QYSDSNB_FZJG_2014_02[i].ZGXQ = ds_QYSDSNB_FZJG_2014_02[i].ZGXQ.ToString();
                        }
                        if (!string.IsNullOrEmpty(ds_QYSDSNB_FZJG_2014_02[i].ZJ))
                        {
                            list_QYSDSNB_FZJG_2014_02[i].ZJ = ds_QYSDSNB_FZJG_2014_02[i].ZJ;
                        }
                        list_QYSDSNB_FZJG_2014_02[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }

                // The grid's row count follows the padded list, so all stored records appear even
                // when there are more than the template held.
                ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> dgQYSDSNB_FZJG_2014_02 = ReportHelper.GenerateForm<QYSDSNB_FZJG_2014_02Entity>("QYSDSNB_FZJG_2018_02", "QYSDSNBFZJG201803", dTemplate["QYSDSNB_FZJG_2018_02"].MBNR, list_QYSDSNB_FZJG_2014_02, IsReadOnly);
                dReports.Add("QYSDSNB_FZJG_2014_02", dgQYSDSNB_FZJG_2014_02);

                //QYSDSNBFZJG2018ZB
                List<SB_QYSDSNB_FZJG_2014_ZBEntity> ds_QYSDSNB_FZJG_2018_ZB = ScreenSB_QYSDSNB_FZJG_2014_ZB(
                   new SB_QYSDSNB_FZJG_2014_ZBEntity() { CZWDBH = branchCode });
                List<QYSDSNB_FZJG_2014_ZBEntity> list_QYSDSNB_FZJG_2018_ZB = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_ZBEntity>("QYSDSNB_FZJG_2018_ZB", dTemplate["QYSDSNB_FZJG_2018_ZB"].MBNR);
                if (ds_QYSDSNB_FZJG_2018_ZB != null)
                {

                    // As with the first table, the template must already have at least as many
                    // rows as there are stored records.
                    for (int i = 0; i < ds_QYSDSNB_FZJG_2018_ZB.Count; i++)
                    {
                        // The stored BQJE amount goes into the row's BNJE property, not a property
                        // of the same name.
                        if (ds_QYSDSNB_FZJG_2018_ZB[i].BQJE != null)
                        {
                            list_QYSDSNB_FZJG_2018_ZB[i].BNJE = ds_QYSDSNB_FZJG_2018_ZB[i].BQJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ds_QYSDSNB_FZJG_2018_ZB[i].BBXMBM))
                        {
                            // BBXMBM fills Field, and BBXMMC1 and BBXMMC2 fill Project1 and
                            // Project2 below. Empty codes or names keep the template's text.
                            list_QYSDSNB_FZJG_2018_ZB[i].Field = ds_QYSDSNB_FZJG_2018_ZB[i].BBXMBM;
                        }
                        if (ds_QYSDSNB_FZJG_2018_ZB[i].CZWDXH != null)
                        {
                            list_QYSDSNB_FZJG_2018_ZB[i].ID = (int?)ds_QYSDSNB_FZJG_2018_ZB[i].CZWDXH;
                        }
                        if (ds_QYSDSNB_FZJG_2018_ZB[i].LJJE != null)
                        {
                            list_QYSDSNB_FZJG_2018_ZB[i].LJJE = ds_QYSDSNB_FZJG_2018_ZB[i].LJJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ds_QYSDSNB_FZJG_2018_ZB[i].BBXMMC1))
                        {
                            list_QYSDSNB_FZJG_2018_ZB[i].Project1 = ds_QYSDSNB_FZJG_2018_ZB[i].BBXMMC1;
                        }
                        if (!string.IsNullOrEmpty(ds_QYSDSNB_FZJG_2018_ZB[i].BBXMMC2))
                        {
                            list_QYSDSNB_FZJG_2018_ZB[i].Project2 = ds_QYSDSNB_FZJG_2018_ZB[i].BBXMMC2;
                        }
                        if (!string.IsNullOrEmpty(ds_QYSDSNB_FZJG_2018_ZB[i].ZJ))
                        {
                            list_QYSDSNB_FZJG_2018_ZB[i].ZJ = ds_QYSDSNB_FZJG_2018_ZB[i].ZJ;
                        }
                        list_QYSDSNB_FZJG_2018_ZB[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }


                }
                ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> dgQYSDSNB_FZJG_2018_ZB = ReportHelper.GenerateForm<QYSDSNB_FZJG_2014_ZBEntity>("QYSDSNB_FZJG_2018_ZB", "QYSDSNBFZJG2018ZB", dTemplate["QYSDSNB_FZJG_2018_ZB"].MBNR, list_QYSDSNB_FZJG_2018_ZB, IsReadOnly);
                // Columns 2 and 3 of row 0 are merged into one cell. The calls that follow centre
                // and bold fixed cells identified by string column and row arguments, and they
                // must run after GenerateForm has created the grid.
                dgQYSDSNB_FZJG_2018_ZB.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 });
                //居中
                dgQYSDSNB_FZJG_2018_ZB.SetCellAlignment("2", "26", TextAlignment.Center);
                dgQYSDSNB_FZJG_2018_ZB.SetCellAlignment("2", "27", TextAlignment.Center);
                dgQYSDSNB_FZJG_2018_ZB.SetCellAlignment("2", "31", TextAlignment.Center);
                //加粗
                dgQYSDSNB_FZJG_2018_ZB.SetCellFontWeight("2", "0", FontWeights.Bold);
                dgQYSDSNB_FZJG_2018_ZB.SetCellFontWeight("2", "17", FontWeights.Bold);
                dgQYSDSNB_FZJG_2018_ZB.SetCellFontWeight("2", "24", FontWeights.Bold);
                dgQYSDSNB_FZJG_2018_ZB.SetCellFontWeight("2", "26", FontWeights.Bold);
                //标题赋值
                dgQYSDSNB_FZJG_2014_01.SetTitleValue("纳税人识别号", 1, 0);
                // The two titles, taxpayer identification number and income tax amount apportioned
                // to the branch, are written onto the first grid, not the summary grid. This
                // happens only after all three grids exist.
                dgQYSDSNB_FZJG_2014_01.SetTitleValue("分支机构分摊的所得税额", 5, 0);
                // The summary grid is stored under the "2014_ZB" key even though its template was
                // looked up as "2018_ZB".
                dReports.Add("QYSDSNB_FZJG_2014_ZB", dgQYSDSNB_FZJG_2018_ZB);

                // The returned dictionary holds the ReportDataGrid instances as object values, so
                // callers must cast them back by key.
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成报表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Produces the same three grids, keys, merges and formatting as
            // ReportLoadingFromOracle. The rows come from new instances of the UC_ business-logic
            // classes, filtered by branchCode. Any exception is rethrown.
            try
            {
                // The shared loading collection is cleared here too, so whichever loader runs last
                // decides what it holds.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dReports = new Dictionary<string, object>();    //需要返回的表格集合，Report类型
                //QYSDSNBFZJG201401
                List<UC_SB_QYSDSNB_FZJG_2014_01Entity> uc_QYSDSNB_FZJG_2014_01 = new UC_SB_QYSDSNB_FZJG_2014_01BLL().ScreenUC_SB_QYSDSNB_FZJG_2014_01(
                new UC_SB_QYSDSNB_FZJG_2014_01Entity() { CZWDBH = branchCode });
                // A missing template key throws KeyNotFoundException, as in the other loader.
                List<QYSDSNB_FZJG_2014_01Entity> list_QYSDSNB_FZJG_2014_01 = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_01Entity>("QYSDSNB_FZJG_2014_01", dTemplate["QYSDSNB_FZJG_2014_01"].MBNR);
                if (uc_QYSDSNB_FZJG_2014_01 != null)
                {
                    // Record i overwrites template row i with no padding, so the template needs at
                    // least as many rows as there are records.
                    for (int i = 0; i < uc_QYSDSNB_FZJG_2014_01.Count; i++)
                    {
                        // The source fields are already text, so they are copied directly. A value
                        // replaces the template's only when it is not null or empty.
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_01[i].FZJGFTSDSE))
                        {
                            list_QYSDSNB_FZJG_2014_01[i].FZJGFTSDSE = uc_QYSDSNB_FZJG_2014_01[i].FZJGFTSDSE;
                        }
                        if (uc_QYSDSNB_FZJG_2014_01[i].CZWDXH != null)
                        {
                            // CZWDXH is converted with Convert.ToInt32, which throws if the value
                            // cannot be converted to an int.
                            list_QYSDSNB_FZJG_2014_01[i].ID = Convert.ToInt32(uc_QYSDSNB_FZJG_2014_01[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_01[i].YNSDSE))
                        {
                            list_QYSDSNB_FZJG_2014_01[i].YNSDSE = uc_QYSDSNB_FZJG_2014_01[i].YNSDSE;
                        }
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_01[i].ZJGCZJZFPSDSE))
                        {
                            list_QYSDSNB_FZJG_2014_01[i].ZJGCZJZFPSDSE = uc_QYSDSNB_FZJG_2014_01[i].ZJGCZJZFPSDSE;
                        }

                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_01[i].ZJGFTSDSE))
                        {
                            list_QYSDSNB_FZJG_2014_01[i].ZJGFTSDSE = uc_QYSDSNB_FZJG_2014_01[i].ZJGFTSDSE;
                        }
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_01[i].ZJGNSRSBH))
                        {
                            list_QYSDSNB_FZJG_2014_01[i].ZJGNSRSBH = uc_QYSDSNB_FZJG_2014_01[i].ZJGNSRSBH;
                        }

                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_01[i].ZJ))
                        {
                            list_QYSDSNB_FZJG_2014_01[i].ZJ = uc_QYSDSNB_FZJG_2014_01[i].ZJ;
                        }
                        // The state is reset after copying, so the loaded row is UnChanged.
                        list_QYSDSNB_FZJG_2014_01[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                // The grid is built from the same template and names as in the other loader, so
                // both produce the same layout.
                ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> dgQYSDSNB_FZJG_2014_01 = ReportHelper.GenerateForm<QYSDSNB_FZJG_2014_01Entity>("QYSDSNB_FZJG_2014_01", "QYSDSNBFZJG201401", dTemplate["QYSDSNB_FZJG_2014_01"].MBNR, list_QYSDSNB_FZJG_2014_01, IsReadOnly);
                dReports.Add("QYSDSNB_FZJG_2014_01", dgQYSDSNB_FZJG_2014_01);
                //QYSDSNBFZJG201803
                List<UC_SB_QYSDSNB_FZJG_2014_02Entity> uc_QYSDSNB_FZJG_2014_02 = new UC_SB_QYSDSNB_FZJG_2014_02BLL().ScreenUC_SB_QYSDSNB_FZJG_2014_02(
                new UC_SB_QYSDSNB_FZJG_2014_02Entity() { CZWDBH = branchCode });
                List<QYSDSNB_FZJG_2014_02Entity> list_QYSDSNB_FZJG_2014_02 = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_02Entity>("QYSDSNB_FZJG_2018_02", dTemplate["QYSDSNB_FZJG_2018_02"].MBNR);
                if (uc_QYSDSNB_FZJG_2014_02 != null)
                {
                    // Padding works the same as in the other loader. For example, 3 stored rows
                    // against 1 template row adds 2 blank entities.
                    while (list_QYSDSNB_FZJG_2014_02.Count < uc_QYSDSNB_FZJG_2014_02.Count)
                    {
                        list_QYSDSNB_FZJG_2014_02.Add(new QYSDSNB_FZJG_2014_02Entity());
                    }
                    for (int i = 0; i < uc_QYSDSNB_FZJG_2014_02.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_02[i].FPBL))
                        {
                            list_QYSDSNB_FZJG_2014_02[i].FPBL = uc_QYSDSNB_FZJG_2014_02[i].FPBL;
                        }
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_02[i].FPSDSE))
                        {
                            list_QYSDSNB_FZJG_2014_02[i].FPSDSE = uc_QYSDSNB_FZJG_2014_02[i].FPSDSE;
                        }
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_02[i].FZJGMC))
                        {
                            list_QYSDSNB_FZJG_2014_02[i].FZJGMC = uc_QYSDSNB_FZJG_2014_02[i].FZJGMC;
                        }

                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_02[i].FZJGNSRSBH))
                        {
                            list_QYSDSNB_FZJG_2014_02[i].FZJGNSRSBH = uc_QYSDSNB_FZJG_2014_02[i].FZJGNSRSBH;
                        }
                        if (uc_QYSDSNB_FZJG_2014_02[i].CZWDXH != null)
                        {
                            list_QYSDSNB_FZJG_2014_02[i].ID = Convert.ToInt32(uc_QYSDSNB_FZJG_2014_02[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_02[i].YYSR))
                        {
                            list_QYSDSNB_FZJG_2014_02[i].YYSR = uc_QYSDSNB_FZJG_2014_02[i].YYSR;
                        }
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_02[i].ZCZE))
                        {
                            list_QYSDSNB_FZJG_2014_02[i].ZCZE = uc_QYSDSNB_FZJG_2014_02[i].ZCZE;
                        }
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_02[i].ZGXQ))
                        {
                            list_QYSDSNB_FZJG_2014_02[i].ZGXQ = uc_QYSDSNB_FZJG_2014_02[i].ZGXQ;
                        }

                        // XXDFJMJE and XXDFJMFD are copied only in this loader.
                        // ReportLoadingFromOracle leaves those two template values as they are.
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_02[i].XXDFJMJE))
                        {
                            list_QYSDSNB_FZJG_2014_02[i].XXDFJMJE = uc_QYSDSNB_FZJG_2014_02[i].XXDFJMJE;
                        }
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_02[i].XXDFJMFD))
                        {
                            list_QYSDSNB_FZJG_2014_02[i].XXDFJMFD = uc_QYSDSNB_FZJG_2014_02[i].XXDFJMFD;
                        }
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2014_02[i].ZJ))
                        {
                            list_QYSDSNB_FZJG_2014_02[i].ZJ = uc_QYSDSNB_FZJG_2014_02[i].ZJ;
                        }
                        list_QYSDSNB_FZJG_2014_02[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }

                // The template key is "2018_02", but the grid is returned under
                // "QYSDSNB_FZJG_2014_02", the same key the other loader uses.
                ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> dgQYSDSNB_FZJG_2014_02 = ReportHelper.GenerateForm<QYSDSNB_FZJG_2014_02Entity>("QYSDSNB_FZJG_2018_02", "QYSDSNBFZJG201803", dTemplate["QYSDSNB_FZJG_2018_02"].MBNR, list_QYSDSNB_FZJG_2014_02, IsReadOnly);
                dReports.Add("QYSDSNB_FZJG_2014_02", dgQYSDSNB_FZJG_2014_02);
                //QYSDSNBFZJG2018ZB
                List<UC_SB_QYSDSNB_FZJG_2014_ZBEntity> uc_QYSDSNB_FZJG_2018_ZB = new UC_SB_QYSDSNB_FZJG_2014_ZBBLL().ScreenUC_SB_QYSDSNB_FZJG_2014_ZB(
             new UC_SB_QYSDSNB_FZJG_2014_ZBEntity() { CZWDBH = branchCode });
                List<QYSDSNB_FZJG_2014_ZBEntity> list_QYSDSNB_FZJG_2018_ZB = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_ZBEntity>("QYSDSNB_FZJG_2018_ZB", dTemplate["QYSDSNB_FZJG_2018_ZB"].MBNR);
                if (uc_QYSDSNB_FZJG_2018_ZB != null)
                {
                    // Row i of the summary template receives record i, so the template needs at
                    // least as many rows as there are records.
                    for (int i = 0; i < uc_QYSDSNB_FZJG_2018_ZB.Count; i++)
                    {
                        // BQJE is copied into BNJE, matching the mapping in the other loader.
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2018_ZB[i].BQJE))
                        {
                            list_QYSDSNB_FZJG_2018_ZB[i].BNJE = uc_QYSDSNB_FZJG_2018_ZB[i].BQJE;
                        }

                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2018_ZB[i].BBXMBM))
                        {
                            list_QYSDSNB_FZJG_2018_ZB[i].Field = uc_QYSDSNB_FZJG_2018_ZB[i].BBXMBM;
                        }
                        if (uc_QYSDSNB_FZJG_2018_ZB[i].CZWDXH != null)
                        {
                            list_QYSDSNB_FZJG_2018_ZB[i].ID = Convert.ToInt32(uc_QYSDSNB_FZJG_2018_ZB[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2018_ZB[i].LJJE))
                        {
                            list_QYSDSNB_FZJG_2018_ZB[i].LJJE = uc_QYSDSNB_FZJG_2018_ZB[i].LJJE;
                        }

                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2018_ZB[i].BBXMMC1))
                        {
                            list_QYSDSNB_FZJG_2018_ZB[i].Project1 = uc_QYSDSNB_FZJG_2018_ZB[i].BBXMMC1;
                        }
                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2018_ZB[i].BBXMMC2))
                        {
                            list_QYSDSNB_FZJG_2018_ZB[i].Project2 = uc_QYSDSNB_FZJG_2018_ZB[i].BBXMMC2;
                        }

                        if (!string.IsNullOrEmpty(uc_QYSDSNB_FZJG_2018_ZB[i].ZJ))
                        {
                            list_QYSDSNB_FZJG_2018_ZB[i].ZJ = uc_QYSDSNB_FZJG_2018_ZB[i].ZJ;
                        }
                        list_QYSDSNB_FZJG_2018_ZB[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> dgQYSDSNB_FZJG_2018_ZB = ReportHelper.GenerateForm<QYSDSNB_FZJG_2014_ZBEntity>("QYSDSNB_FZJG_2018_ZB", "QYSDSNBFZJG2018ZB", dTemplate["QYSDSNB_FZJG_2018_ZB"].MBNR, list_QYSDSNB_FZJG_2018_ZB, IsReadOnly);
                // The merge and the fixed-cell formatting repeat the other loader exactly, so a
                // layout change has to be made in both methods.
                dgQYSDSNB_FZJG_2018_ZB.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 });
                //居中
                dgQYSDSNB_FZJG_2018_ZB.SetCellAlignment("2", "26", TextAlignment.Center);
                dgQYSDSNB_FZJG_2018_ZB.SetCellAlignment("2", "27", TextAlignment.Center);
                dgQYSDSNB_FZJG_2018_ZB.SetCellAlignment("2", "31", TextAlignment.Center);
                //加粗
                dgQYSDSNB_FZJG_2018_ZB.SetCellFontWeight("2", "0", FontWeights.Bold);
                dgQYSDSNB_FZJG_2018_ZB.SetCellFontWeight("2", "17", FontWeights.Bold);
                dgQYSDSNB_FZJG_2018_ZB.SetCellFontWeight("2", "24", FontWeights.Bold);
                dgQYSDSNB_FZJG_2018_ZB.SetCellFontWeight("2", "26", FontWeights.Bold);
                //标题赋值
                dgQYSDSNB_FZJG_2014_01.SetTitleValue("纳税人识别号", 1, 0);
                // The titles go onto the first grid, after every grid has been generated.
                dgQYSDSNB_FZJG_2014_01.SetTitleValue("分支机构分摊的所得税额", 5, 0);
                dReports.Add("QYSDSNB_FZJG_2014_ZB", dgQYSDSNB_FZJG_2018_ZB);



                // Callers get the same three keys as from the other loader, so they can use either
                // source without changing how they read the result.
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存和更新
        /// </summary>
        /// <returns></returns>
        private string SaveReportToOracle()
        {
            // Builds the main, header and record entities plus the three row arrays, then returns
            // whatever string SaveAnnualIncomeTaxFZJGReport returns. Any exception is rethrown.
            try
            {
                #region SaveParam
                //【申报主表】
                SB_SBZBEntity sb_sbzbEntity = new SB_SBZBEntity();
                // The main key is derived from the selected taxpayer's QYSH, reportCode and
                // TaxPeriodEnd. Every entity below reuses it, so all of them share a single key.
                sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, reportCode, TaxPeriodEnd);
                sb_sbzbEntity.SBBLB = reportCode;

                //【企业所得税申报表－年度－分支机构基本情况表】
                SB_QYSDSNB_FZJG_2014_BTEntity sb_qysdsnb_fzjg_2014_btEntity = new SB_QYSDSNB_FZJG_2014_BTEntity();
                // Both CZWDBH and F_SQZB_ZJ of the header get the main key, and
                // ReportTemplateToReportOracleEntity receives that same value below.
                sb_qysdsnb_fzjg_2014_btEntity.CZWDBH = sb_sbzbEntity.ZJ;
                sb_qysdsnb_fzjg_2014_btEntity.F_SQZB_ZJ = sb_sbzbEntity.ZJ;
                // The header name is read straight from branchNameTextBox, so whatever text the
                // user typed there is saved.
                sb_qysdsnb_fzjg_2014_btEntity.ZJGMC = branchNameTextBox.Text;

                sb_qysdsnb_fzjg_2014_btEntity.QYSH = App.SelectedQYXX.QYSH;
                sb_qysdsnb_fzjg_2014_btEntity.QYMC = App.SelectedQYXX.QYMC;

                // The tax period, fill date and reportStatus come from this control's current
                // fields at the moment of saving.
                sb_qysdsnb_fzjg_2014_btEntity.SSKSRQ = TaxPeriodStart;
                sb_qysdsnb_fzjg_2014_btEntity.SSJSRQ = TaxPeriodEnd;
                sb_qysdsnb_fzjg_2014_btEntity.TBRQ = FillDate;
                // GXR takes userEntity.Guid, while BCR below takes YHGLGUID. These are two
                // different user identifiers from the login result.
                sb_qysdsnb_fzjg_2014_btEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // GetServerDataTime is called separately here and again for BCSJ, so the two
                // timestamps may differ slightly.
                sb_qysdsnb_fzjg_2014_btEntity.GXSJ = Common.GetServerDataTime();
                sb_qysdsnb_fzjg_2014_btEntity.TBZT = reportStatus;

                //【申报记录表】
                SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                // The record's ZJ, CZWDBH and F_SBZB_ZJ all equal the main key, because the
                // header's fields were copied from it.
                sb_sbjlbEntity.ZJ = sb_qysdsnb_fzjg_2014_btEntity.F_SQZB_ZJ;
                sb_sbjlbEntity.CZWDBH = sb_qysdsnb_fzjg_2014_btEntity.CZWDBH;
                sb_sbjlbEntity.F_SBZB_ZJ = sb_sbzbEntity.ZJ;

                // NSRDZDAH is filled from the selected company's QYBZZD_1.
                sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;

                // PZZLDM and SBLBDM both receive reportCode.
                sb_sbjlbEntity.PZZLDM = reportCode;
                sb_sbjlbEntity.SBLBDM = reportCode;
                sb_sbjlbEntity.SSSQQ = TaxPeriodStart;
                sb_sbjlbEntity.SSSQZ = TaxPeriodEnd;

                // SBZT is always set to 1 on save.
                sb_sbjlbEntity.SBZT = 1;
                sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();

                // Converts the grids into entity lists under the row key. The lists are read back
                // by name below.
                Dictionary<string, object> ReportParams = ReportTemplateToReportOracleEntity(sb_qysdsnb_fzjg_2014_btEntity.CZWDBH);
                #endregion

                #region SaveReport
                // The request carries the three single entities and up to three row arrays.
                SaveAnnualIncomeTaxFZJGReportEntity param = new SaveAnnualIncomeTaxFZJGReportEntity();

                param.sb_sbzbEntity = sb_sbzbEntity;
                param.sb_qysdsnb_fzjg_2014_btEntity = sb_qysdsnb_fzjg_2014_btEntity;
                param.sb_sbjlbEntity = sb_sbjlbEntity;

                // An array is set only when its key is present and the value is the expected list
                // type. Otherwise that request field keeps its default. The as cast cannot yield
                // null after the is check.
                if (ReportParams.ContainsKey("QYSDSNB_FZJG_2014_01")
                   && ReportParams["QYSDSNB_FZJG_2014_01"] is List<SB_QYSDSNB_FZJG_2014_01Entity>)
                {
                    param.listSB_QYSDSNB_FZJG_2014_01 = (ReportParams["QYSDSNB_FZJG_2014_01"] as List<SB_QYSDSNB_FZJG_2014_01Entity>).ToArray();
                }
                // The second table's rows are sent under the same "2014_02" key that the loaders
                // use.
                if (ReportParams.ContainsKey("QYSDSNB_FZJG_2014_02")
                  && ReportParams["QYSDSNB_FZJG_2014_02"] is List<SB_QYSDSNB_FZJG_2014_02Entity>)
                {
                    param.listSB_QYSDSNB_FZJG_2014_02 = (ReportParams["QYSDSNB_FZJG_2014_02"] as List<SB_QYSDSNB_FZJG_2014_02Entity>).ToArray();
                }
                // The summary rows are sent under "QYSDSNB_FZJG_2014_ZB", matching the key the
                // loaders return.
                if (ReportParams.ContainsKey("QYSDSNB_FZJG_2014_ZB")
                  && ReportParams["QYSDSNB_FZJG_2014_ZB"] is List<SB_QYSDSNB_FZJG_2014_ZBEntity>)
                {
                    param.listSB_QYSDSNB_FZJG_2014_ZB = (ReportParams["QYSDSNB_FZJG_2014_ZB"] as List<SB_QYSDSNB_FZJG_2014_ZBEntity>).ToArray();
                }
                #endregion

                // The second argument is true when branchCode is null or empty, meaning no branch
                // code is set on this control, and false otherwise.
                if (string.IsNullOrEmpty(branchCode))
                {
                    return SaveAnnualIncomeTaxFZJGReport(param, true);

                }
                else
                {
                    return SaveAnnualIncomeTaxFZJGReport(param, false);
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
