/*
 * Builds the grids of a general-taxpayer VAT return from stored rows and returns them in one
 * dictionary keyed by report name. Most sections follow the same path. A filter entity carrying
 * the field _CZWDBH goes to a ScreenSB_* query. Template rows are read from dTemplate[key].MBNR
 * through ReportHelper.GetTemplate, the stored values are laid over them, and
 * ReportHelper.GenerateForm turns the list into a ReportDataGrid. One section writes into text
 * boxes and a combo box on the control instead of building a grid. A missing template key or any
 * thrown exception ends the whole load in the single catch block.
 */
using ChnCharInfo;
using Mibeto.KJPT.Client.BLL;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.DAL;
using Mibeto.KJPT.Client.UserControls.CommonUCs;
using Mibeto.KJPT.ClientBLL.GetSBDataSourceImplementation;
using Mibeto.KJPT.ClientBLL.ResourceHandlerImplementation;
using Mibeto.KJPT.ClientEntity;
using Interop.PTALib;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Ink;
using System.Windows.Threading;
using FabTab;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.CustomControl;

namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// 增值税申报表_一般纳税人 - 201604
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_ : UserControl
    {
        /// <summary>
        /// 查询一般纳税人申报表数据
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Every section runs inside this one try block. A failure in any section therefore
            // leaves the caller with no dictionary at all, not a partial set of grids.
            try
            {
                // This shared collection on ReportHelper is emptied before the first GenerateForm
                // call, so nothing from an earlier load is in it when this one starts. It stays
                // cleared even if a later step throws.
                ReportHelper.dLoadingReports.Clear();
                // Maps each report key to its generated grid. Entries are added with Add, so each
                // key may appear only once. Every section uses a different literal key; reusing
                // one would make Add throw ArgumentException.
                Dictionary<string, object> dReports = new Dictionary<string, object>();

                #region 主表
                ReportDataGrid<VATScheduleMasterEntity> VATScheduleMasterData;

                #region 查询主表卡片数据
                // Only CZWDBH is set on this filter entity, so the value of _CZWDBH is the one
                // thing this section passes to the query. The same pattern repeats in every
                // section below.
                SB_YBNSR_ZZSSBZBEntity zzssbzb = new SB_YBNSR_ZZSSBZBEntity();
                zzssbzb.CZWDBH = _CZWDBH;
                // The result is tested for null below. On null, the template rows reach
                // GenerateForm unchanged and none of them is marked as an update.
                List<SB_YBNSR_ZZSSBZBEntity> zzssbzbData = ScreenSB_YBNSR_ZZSSBZB(zzssbzb);
                #endregion
                // The starting rows come from the template content stored under the same key. If
                // dTemplate does not contain "VATScheduleMaster", the indexer throws
                // KeyNotFoundException after the query has already run, and the whole load ends.
                List<VATScheduleMasterEntity> VATScheduleMasterList = ReportHelper.GetTemplate<VATScheduleMasterEntity>("VATScheduleMaster", dTemplate["VATScheduleMaster"].MBNR);
                // A non-null but empty list also skips the loop body, so for display purposes it
                // has the same effect as null here.
                if (zzssbzbData != null)
                {
                    // Stored row i is written over template row i purely by position. The query
                    // order must therefore match the template's row order, and the template must
                    // hold at least as many rows as were returned, or the list indexer throws
                    // ArgumentOutOfRangeException. A null ZJ or a nullable amount without a value
                    // leaves the template's value in place.
                    for (int i = 0; i < zzssbzbData.Count; i++)
                    {
                        //所属行业
                        if (!string.IsNullOrEmpty(zzssbzbData[i].ZJ))
                            VATScheduleMasterList[i].ZJ = zzssbzbData[i].ZJ;
                        //一般项目本月数
                        if (zzssbzbData[i].BYYBHW.HasValue)
                            VATScheduleMasterList[i].OrdinaryMTD = Convert.ToDecimal(zzssbzbData[i].BYYBHW).ToString();
                        //一般项目本年累计
                        if (zzssbzbData[i].LJYBHW.HasValue)
                            VATScheduleMasterList[i].OrdinaryYTD = Convert.ToDecimal(zzssbzbData[i].LJYBHW).ToString();
                        //即征即退项目本月数
                        if (zzssbzbData[i].BYJZJT.HasValue)
                            VATScheduleMasterList[i].IsTheBackMTD = Convert.ToDecimal(zzssbzbData[i].BYJZJT).ToString();
                        //即征即退项目本年累计
                        if (zzssbzbData[i].LJJZJT.HasValue)
                            VATScheduleMasterList[i].IsTheBackYTD = Convert.ToDecimal(zzssbzbData[i].LJJZJT).ToString();
                        // Set after the field copies, so a row is flagged even when every stored
                        // amount for it was null. Template rows past the returned count keep the
                        // state GetTemplate gave them. For example, 3 stored rows over a 40-row
                        // template flag only rows 0 to 2.
                        VATScheduleMasterList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // GenerateForm receives the template key, a second name that here is the same
                // text, the raw template content again, the filled list and the caller's read-only
                // flag. The cell adjustments below act on the grid it returns, so they must come
                // after this call.
                VATScheduleMasterData = ReportHelper.GenerateForm<VATScheduleMasterEntity>("VATScheduleMaster", "VATScheduleMaster", dTemplate["VATScheduleMaster"].MBNR, VATScheduleMasterList, IsReadOnly);
                // Merges the area from column 1, row 0 to column 2, row 1 of the generated grid.
                // The false argument is passed the same way in the other MergeCells calls in this
                // method.
                VATScheduleMasterData.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, false);
                // Sets font size 11 on a single cell. The column and row are passed as strings,
                // column "3" then row "17", in the same order that later GetCellValue and
                // SetCellVisibility calls use when they pass a row index second.
                VATScheduleMasterData.SetCellFontSize("3", "17", 11);
                // The grid is added only after the merge and font change, so the dictionary holds
                // the finished grid.
                dReports.Add("VATScheduleMaster", VATScheduleMasterData);
                #endregion

                #region 附表一
                ReportDataGrid<VATSchedule1Entity> VATSchedule1Data;

                #region 查询附表一卡片数据
                SB_YBNSR_ZZSSBFB1Entity zzssbfb1 = new SB_YBNSR_ZZSSBFB1Entity();
                zzssbfb1.CZWDBH = _CZWDBH;
                // The result is overlaid only when not null; unlike some later sections, a null
                // result here does not empty the grid, so the plain template rows are shown.
                List<SB_YBNSR_ZZSSBFB1Entity> zzssbfb1Data = ScreenSB_YBNSR_ZZSSBFB1(zzssbfb1);
                #endregion
                // The template key carries a suffix that the dictionary key drops. Rows come from
                // "VATSchedule1_20141001", but the grid is stored under "VATSchedule1", so any
                // code reading dReports must use the shorter key.
                List<VATSchedule1Entity> VATSchedule1List = ReportHelper.GetTemplate<VATSchedule1Entity>("VATSchedule1_20141001", dTemplate["VATSchedule1_20141001"].MBNR);
                if (zzssbfb1Data != null)
                {
                    // Uses the same positional overlay as the main table. Amounts are copied only
                    // when they have a value, and they become text through decimal ToString, which
                    // formats with the current culture's number settings. Project4 is the one text
                    // column besides ZJ and is copied only when it is non-empty.
                    for (int i = 0; i < zzssbfb1Data.Count; i++)
                    {
                        //备注
                        if (!string.IsNullOrEmpty(zzssbfb1Data[i].ZJ))
                            VATSchedule1List[i].ZJ = zzssbfb1Data[i].ZJ;
                        //应征增值税不含税销售额项目4
                        if (!string.IsNullOrEmpty(zzssbfb1Data[i].BBXMMC4))
                            VATSchedule1List[i].Project4 = zzssbfb1Data[i].BBXMMC4;
                        //应征增值税不含税销售额
                        //<!--列：SBDP.SB_YBNSR_ZZSSBFB1.KJZP_XS 金额-->
                        if (zzssbfb1Data[i].KJZP_XS.HasValue)
                            VATSchedule1List[i].VATSaleroom = Convert.ToDecimal(zzssbfb1Data[i].KJZP_XS).ToString();
                        //应征增值税不含税销售额销项(应纳)税额
                        if (zzssbfb1Data[i].KJZP_SE.HasValue)
                            VATSchedule1List[i].VATSalesTax = Convert.ToDecimal(zzssbfb1Data[i].KJZP_SE).ToString();
                        //税控器开具的其他发票销售额项目9
                        if (zzssbfb1Data[i].KJQTFP_XS.HasValue)
                            VATSchedule1List[i].OtherSaleroom = Convert.ToDecimal(zzssbfb1Data[i].KJQTFP_XS).ToString();
                        //税控器开具的其他发票销项(应纳)税额项目10
                        if (zzssbfb1Data[i].KJQTFP_SE.HasValue)
                            VATSchedule1List[i].OtherSalesTax = Convert.ToDecimal(zzssbfb1Data[i].KJQTFP_SE).ToString();
                        //未开具发票销售额项目12
                        if (zzssbfb1Data[i].WKJFP_XS.HasValue)
                            VATSchedule1List[i].NoSaleroom = Convert.ToDecimal(zzssbfb1Data[i].WKJFP_XS).ToString();
                        //未开具发票销项(应纳)税额项目13
                        if (zzssbfb1Data[i].WKJFP_SE.HasValue)
                            VATSchedule1List[i].NoSalesTax = Convert.ToDecimal(zzssbfb1Data[i].WKJFP_SE).ToString();
                        //纳税检查调整项目14
                        //列：SBDP.SB_YBNSR_ZZSSBFB1.NSJCTZ_XS 金额
                        if (zzssbfb1Data[i].NSJCTZ_XS.HasValue)
                            VATSchedule1List[i].CheckSaleroom = Convert.ToDecimal(zzssbfb1Data[i].NSJCTZ_XS).ToString();
                        //纳税检查调整项目15
                        if (zzssbfb1Data[i].NSJCTZ_SE.HasValue)
                            VATSchedule1List[i].CheckSalesTax = Convert.ToDecimal(zzssbfb1Data[i].NSJCTZ_SE).ToString();
                        //项目1～项目15列合计17
                        if (zzssbfb1Data[i].HJ_XS.HasValue)
                            VATSchedule1List[i].TotalSaleroom = Convert.ToDecimal(zzssbfb1Data[i].HJ_XS).ToString();
                        //项目1～项目15列合计19
                        if (zzssbfb1Data[i].HJ_SE.HasValue)
                            VATSchedule1List[i].TotalSalesTax = Convert.ToDecimal(zzssbfb1Data[i].HJ_SE).ToString();
                        //按简易办法依4%征收率项目16
                        if (zzssbfb1Data[i].HJ_JSHJ.HasValue)
                            VATSchedule1List[i].TotalLeviedInTotal = Convert.ToDecimal(zzssbfb1Data[i].HJ_JSHJ).ToString();
                        //扣除后含税销售额项目20（适用于差额征税的填写）列：SBDP.SB_YBNSR_ZZSSBFB1.KCJE 金额
                        if (zzssbfb1Data[i].KCJE.HasValue)
                            VATSchedule1List[i].ActualAmount = Convert.ToDecimal(zzssbfb1Data[i].KCJE).ToString();
                        //扣除后含税(免税)销售额项目21（适用于差额征税的填写）
                        if (zzssbfb1Data[i].KCH_XS.HasValue)
                            VATSchedule1List[i].AfterSaleroom = Convert.ToDecimal(zzssbfb1Data[i].KCH_XS).ToString();
                        //扣除后销项税额项目22（适用于差额征税的填写）
                        if (zzssbfb1Data[i].KCH_SE.HasValue)
                            VATSchedule1List[i].AfterSalesTax = Convert.ToDecimal(zzssbfb1Data[i].KCH_SE).ToString();
                        // Placed after all copies, so an overlaid row is flagged even if none of
                        // its amounts had a value.
                        VATSchedule1List[i].BES = BaseEntity.BaseEntityState.Update;

                    }
                }
                // GenerateForm gets the suffixed template key first and "VATSchedule1" as the
                // second name, which is the same text as the dictionary key below.
                VATSchedule1Data = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_20141001", "VATSchedule1", dTemplate["VATSchedule1_20141001"].MBNR, VATSchedule1List, IsReadOnly);
                // Merges a larger area than the main table does: columns 1 to 5 across rows 0 to
                // 2.
                VATSchedule1Data.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 5, RowPoint = 2 }, false);
                dReports.Add("VATSchedule1", VATSchedule1Data);
                #endregion

                #region 附表二

                #region  附表二－明细表（一）
                // The four parts of schedule 2 each build and store a separate grid. None of them
                // merges cells or changes cells after GenerateForm.
                ReportDataGrid<VATSchedule2_MX1Entity> VATSchedule2_MX1Data;


                #region 查询附表二－明细表（一）卡片数据
                SB_YBNSR_ZZSSBFB201Entity zzssbfb201 = new SB_YBNSR_ZZSSBFB201Entity();
                zzssbfb201.CZWDBH = _CZWDBH;
                // The query is filtered only by _CZWDBH, like every other section.
                List<SB_YBNSR_ZZSSBFB201Entity> zzssbfb201Data = ScreenSB_YBNSR_ZZSSBFB201(zzssbfb201);
                #endregion
                // As in the other overlay sections, this key must be present in dTemplate, or the
                // indexer throws before any stored value is applied.
                List<VATSchedule2_MX1Entity> VATSchedule2_MX1List = ReportHelper.GetTemplate<VATSchedule2_MX1Entity>("VATSchedule2_MX1", dTemplate["VATSchedule2_MX1"].MBNR);

                if (zzssbfb201Data != null)
                {
                    // Copies the count, amount and tax amount by position. Copies goes through the
                    // same decimal-to-text conversion as the money fields, so it is stored as text
                    // too.
                    for (int i = 0; i < zzssbfb201Data.Count; i++)
                    {
                        //备注
                        if (!string.IsNullOrEmpty(zzssbfb201Data[i].ZJ))
                            VATSchedule2_MX1List[i].ZJ = zzssbfb201Data[i].ZJ;
                        //.本期申报抵扣的防伪税控系统开具的增值税专用发票数量
                        if (zzssbfb201Data[i].SBDKFS.HasValue)
                            VATSchedule2_MX1List[i].Copies = Convert.ToDecimal(zzssbfb201Data[i].SBDKFS).ToString();
                        //本期申报抵扣的防伪税控系统开具的增值税专用发票金额
                        if (zzssbfb201Data[i].SBDKXS.HasValue)
                            VATSchedule2_MX1List[i].Money = Convert.ToDecimal(zzssbfb201Data[i].SBDKXS).ToString();
                        //本期申报抵扣的防伪税控系统开具的增值税专用发票税额
                        if (zzssbfb201Data[i].SBDKSE.HasValue)
                            VATSchedule2_MX1List[i].TaxAmount = Convert.ToDecimal(zzssbfb201Data[i].SBDKSE).ToString();
                        // Flags the row as an update whether or not any of its three values was
                        // present.
                        VATSchedule2_MX1List[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // The second name "VATSchedule2MX1" has no underscore, unlike the template key and
                // the dictionary key. All four schedule 2 parts follow this naming pattern.
                VATSchedule2_MX1Data = ReportHelper.GenerateForm<VATSchedule2_MX1Entity>("VATSchedule2_MX1", "VATSchedule2MX1", dTemplate["VATSchedule2_MX1"].MBNR, VATSchedule2_MX1List, IsReadOnly);
                dReports.Add("VATSchedule2_MX1", VATSchedule2_MX1Data);
                #endregion

                #region  附表二－明细表（二）
                ReportDataGrid<VATSchedule2_MX2Entity> VATSchedule2_MX2Data;


                #region 查询附表二－明细表（二）卡片数据
                SB_YBNSR_ZZSSBFB202Entity zzssbfb202 = new SB_YBNSR_ZZSSBFB202Entity();
                zzssbfb202.CZWDBH = _CZWDBH;
                List<SB_YBNSR_ZZSSBFB202Entity> zzssbfb202Data = ScreenSB_YBNSR_ZZSSBFB202(zzssbfb202);
                #endregion
                // No padding is done for this list. The template must already have at least as
                // many rows as the query returns.
                List<VATSchedule2_MX2Entity> VATSchedule2_MX2List = ReportHelper.GetTemplate<VATSchedule2_MX2Entity>("VATSchedule2_MX2", dTemplate["VATSchedule2_MX2"].MBNR);

                if (zzssbfb202Data != null)
                {
                    // This part copies only two things: ZJ, and JXZCSE into TaxAmount. Every other
                    // column keeps its template value.
                    for (int i = 0; i < zzssbfb202Data.Count; i++)
                    {
                        //备注
                        if (!string.IsNullOrEmpty(zzssbfb202Data[i].ZJ))
                            VATSchedule2_MX2List[i].ZJ = zzssbfb202Data[i].ZJ;
                        //农产品收购发票或者销售发票金额
                        if (zzssbfb202Data[i].JXZCSE.HasValue)
                            VATSchedule2_MX2List[i].TaxAmount = Convert.ToDecimal(zzssbfb202Data[i].JXZCSE).ToString();
                        VATSchedule2_MX2List[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // The grid is added as generated, with no cell changes and no clearing on a null
                // result.
                VATSchedule2_MX2Data = ReportHelper.GenerateForm<VATSchedule2_MX2Entity>("VATSchedule2_MX2", "VATSchedule2MX2", dTemplate["VATSchedule2_MX2"].MBNR, VATSchedule2_MX2List, IsReadOnly);
                dReports.Add("VATSchedule2_MX2", VATSchedule2_MX2Data);
                #endregion

                #region  附表二－明细表（三）
                ReportDataGrid<VATSchedule2_MX3Entity> VATSchedule2_MX3Data;

                #region 查询附表二－明细表（三）卡片数据
                SB_YBNSR_ZZSSBFB203Entity zzssbfb203 = new SB_YBNSR_ZZSSBFB203Entity();
                zzssbfb203.CZWDBH = _CZWDBH;
                // Filtered by _CZWDBH. The result is null-checked before the positional overlay.
                List<SB_YBNSR_ZZSSBFB203Entity> zzssbfb203Data = ScreenSB_YBNSR_ZZSSBFB203(zzssbfb203);
                #endregion
                List<VATSchedule2_MX3Entity> VATSchedule2_MX3List = ReportHelper.GetTemplate<VATSchedule2_MX3Entity>("VATSchedule2_MX3", dTemplate["VATSchedule2_MX3"].MBNR);
                if (zzssbfb203Data != null)
                {
                    // Maps DDDKFS, DDDKXS and DDDKSE onto the same Copies, Money and TaxAmount
                    // properties used by the first part, with the same decimal-to-text conversion.
                    for (int i = 0; i < zzssbfb203Data.Count; i++)
                    {
                        //备注
                        if (!string.IsNullOrEmpty(zzssbfb203Data[i].ZJ))
                            VATSchedule2_MX3List[i].ZJ = zzssbfb203Data[i].ZJ;
                        //本期申报抵扣的税控器开具的增值税专用发票数量
                        if (zzssbfb203Data[i].DDDKFS.HasValue)
                            VATSchedule2_MX3List[i].Copies = Convert.ToDecimal(zzssbfb203Data[i].DDDKFS).ToString();
                        //本期申报抵扣的税控器开具的增值税专用发票金额
                        if (zzssbfb203Data[i].DDDKXS.HasValue)
                            VATSchedule2_MX3List[i].Money = Convert.ToDecimal(zzssbfb203Data[i].DDDKXS).ToString();
                        //本期申报抵扣的税控器开具的增值税专用发票税额
                        if (zzssbfb203Data[i].DDDKSE.HasValue)
                            VATSchedule2_MX3List[i].TaxAmount = Convert.ToDecimal(zzssbfb203Data[i].DDDKSE).ToString();
                        VATSchedule2_MX3List[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Stored under "VATSchedule2_MX3", with "VATSchedule2MX3" as the second name
                // passed to GenerateForm.
                VATSchedule2_MX3Data = ReportHelper.GenerateForm<VATSchedule2_MX3Entity>("VATSchedule2_MX3", "VATSchedule2MX3", dTemplate["VATSchedule2_MX3"].MBNR, VATSchedule2_MX3List, IsReadOnly);
                dReports.Add("VATSchedule2_MX3", VATSchedule2_MX3Data);
                #endregion

                #region  附表二－明细表（四）
                ReportDataGrid<VATSchedule2_MX4Entity> VATSchedule2_MX4Data;

                #region 查询附表二－明细表（四）卡片数据
                SB_YBNSR_ZZSSBFB204Entity zzssbfb204 = new SB_YBNSR_ZZSSBFB204Entity();
                zzssbfb204.CZWDBH = _CZWDBH;
                // A null result leaves the template rows in the grid unchanged.
                List<SB_YBNSR_ZZSSBFB204Entity> zzssbfb204Data = ScreenSB_YBNSR_ZZSSBFB204(zzssbfb204);
                #endregion
                List<VATSchedule2_MX4Entity> VATSchedule2_MX4List = ReportHelper.GetTemplate<VATSchedule2_MX4Entity>("VATSchedule2_MX4", dTemplate["VATSchedule2_MX4"].MBNR);
                if (zzssbfb204Data != null)
                {
                    // QTJXFS, QTJXXS and QTJXSE fill Copies, Money and TaxAmount. These are the
                    // same three target properties as parts one and three, read from differently
                    // named source fields.
                    for (int i = 0; i < zzssbfb204Data.Count; i++)
                    {
                        //备注
                        if (!string.IsNullOrEmpty(zzssbfb204Data[i].ZJ))
                            VATSchedule2_MX4List[i].ZJ = zzssbfb204Data[i].ZJ;
                        //本期申报抵扣的其他税款票据号码数量
                        if (zzssbfb204Data[i].QTJXFS.HasValue)
                            VATSchedule2_MX4List[i].Copies = Convert.ToDecimal(zzssbfb204Data[i].QTJXFS).ToString();
                        //本期申报抵扣的其他税款票据号码金额
                        if (zzssbfb204Data[i].QTJXXS.HasValue)
                            VATSchedule2_MX4List[i].Money = Convert.ToDecimal(zzssbfb204Data[i].QTJXXS).ToString();
                        //本期申报抵扣的其他税款票据号码税额
                        if (zzssbfb204Data[i].QTJXSE.HasValue)
                            VATSchedule2_MX4List[i].TaxAmount = Convert.ToDecimal(zzssbfb204Data[i].QTJXSE).ToString();

                        VATSchedule2_MX4List[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // This is the last of the four schedule 2 grids. Each one is added under its own
                // key, so none of them replaces another.
                VATSchedule2_MX4Data = ReportHelper.GenerateForm<VATSchedule2_MX4Entity>("VATSchedule2_MX4", "VATSchedule2MX4", dTemplate["VATSchedule2_MX4"].MBNR, VATSchedule2_MX4List, IsReadOnly);
                dReports.Add("VATSchedule2_MX4", VATSchedule2_MX4Data);
                #endregion

                #endregion

                #region 附表三

                ReportDataGrid<VATSchedule3Entity> VATSchedule3Data;


                #region 查询附表三卡片数据
                SB_YBNSR_ZZSSBFB3Entity zzssbfb3 = new SB_YBNSR_ZZSSBFB3Entity();
                zzssbfb3.CZWDBH = _CZWDBH;
                // The schedule 3 rows are queried with the same single filter value as every other
                // section.
                List<SB_YBNSR_ZZSSBFB3Entity> zzssbfb3Data = ScreenSB_YBNSR_ZZSSBFB3(zzssbfb3);
                #endregion
                // The overlay below is positional, so the template must have at least as many rows
                // as this query returns.
                List<VATSchedule3Entity> VATSchedule3List = ReportHelper.GetTemplate<VATSchedule3Entity>("VATSchedule3", dTemplate["VATSchedule3"].MBNR);
                if (zzssbfb3Data != null)
                {
                    // Copies ZJ, the duty-free sales total and five balance columns (opening,
                    // current period, should-deduct, actually deducted, ending). Each one is
                    // converted to text only when it has a value.
                    for (int i = 0; i < zzssbfb3Data.Count; i++)
                    {
                        //备注
                        if (!string.IsNullOrEmpty(zzssbfb3Data[i].ZJ))
                            VATSchedule3List[i].ZJ = zzssbfb3Data[i].ZJ;
                        //一、免抵退办法出口货物劳务、适用零税率的应税服务免征增值税项目1
                        //本期出口货物劳务、适用零税率的应税服务免税销售额合计
                        if (zzssbfb3Data[i].BQYSFWJSHJE.HasValue)
                            VATSchedule3List[i].DutyFreeSales = Convert.ToDecimal(zzssbfb3Data[i].BQYSFWJSHJE).ToString();
                        //期初余额
                        if (zzssbfb3Data[i].QCYE.HasValue)
                            VATSchedule3List[i].InitialBalance = Convert.ToDecimal(zzssbfb3Data[i].QCYE).ToString();
                        //本期发生额
                        if (zzssbfb3Data[i].BQFSE.HasValue)
                            VATSchedule3List[i].CurrentPeriod = Convert.ToDecimal(zzssbfb3Data[i].BQFSE).ToString();
                        //本期应抵减金额
                        if (zzssbfb3Data[i].BQYDJSE.HasValue)
                            VATSchedule3List[i].ThisAmountShallBeDeducted = Convert.ToDecimal(zzssbfb3Data[i].BQYDJSE).ToString();
                        //本期实际抵减金额
                        if (zzssbfb3Data[i].BQSJDJSE.HasValue)
                            VATSchedule3List[i].TheActualAmountDeducted = Convert.ToDecimal(zzssbfb3Data[i].BQSJDJSE).ToString();
                        //期末余额
                        if (zzssbfb3Data[i].QMYE.HasValue)
                            VATSchedule3List[i].EndingBalance = Convert.ToDecimal(zzssbfb3Data[i].QMYE).ToString();

                        // Every row touched by the loop is flagged as an update, including rows
                        // where all values were null.
                        VATSchedule3List[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Unlike schedule 1 and the main table, this grid gets no merge or cell change
                // before it is stored.
                VATSchedule3Data = ReportHelper.GenerateForm<VATSchedule3Entity>("VATSchedule3", "VATSchedule3", dTemplate["VATSchedule3"].MBNR, VATSchedule3List, IsReadOnly);
                dReports.Add("VATSchedule3", VATSchedule3Data);

                #endregion

                #region 附表四

                ReportDataGrid<VATSchedule4Entity> VATSchedule4Data;


                #region 查询附表四卡片数据
                SB_YBNSR_ZZSSBFB4Entity zzssbfb4 = new SB_YBNSR_ZZSSBFB4Entity();
                zzssbfb4.CZWDBH = _CZWDBH;
                // Queries schedule 4 rows with the same filter, then overlays them by position
                // onto the template.
                List<SB_YBNSR_ZZSSBFB4Entity> zzssbfb4Data = ScreenSB_YBNSR_ZZSSBFB4(zzssbfb4);
                #endregion
                List<VATSchedule4Entity> VATSchedule4List = ReportHelper.GetTemplate<VATSchedule4Entity>("VATSchedule4", dTemplate["VATSchedule4"].MBNR);
                if (zzssbfb4Data != null)
                {
                    // Uses the same five balance target properties as schedule 3, InitialBalance
                    // through EndingBalance, but has no duty-free sales column.
                    for (int i = 0; i < zzssbfb4Data.Count; i++)
                    {
                        //备注
                        if (!string.IsNullOrEmpty(zzssbfb4Data[i].ZJ))
                            VATSchedule4List[i].ZJ = zzssbfb4Data[i].ZJ;
                        //期初余额
                        //<!--列：SBDP.SB_YBNSR_ZZSSBFB4.QCYE 金额-->
                        if (zzssbfb4Data[i].QCYE.HasValue)
                            VATSchedule4List[i].InitialBalance = Convert.ToDecimal(zzssbfb4Data[i].QCYE).ToString();
                        //本期发生额项目2
                        if (zzssbfb4Data[i].BQFSE.HasValue)
                            VATSchedule4List[i].CurrentPeriod = Convert.ToDecimal(zzssbfb4Data[i].BQFSE).ToString();
                        //本期应抵减金额项目3
                        if (zzssbfb4Data[i].BQYDJSE.HasValue)
                            VATSchedule4List[i].ThisAmountShallBeDeducted = Convert.ToDecimal(zzssbfb4Data[i].BQYDJSE).ToString();
                        //本期实际抵减金额项目4
                        if (zzssbfb4Data[i].BQSJDJSE.HasValue)
                            VATSchedule4List[i].TheActualAmountDeducted = Convert.ToDecimal(zzssbfb4Data[i].BQSJDJSE).ToString();
                        //期末余额
                        if (zzssbfb4Data[i].QMYE.HasValue)
                            VATSchedule4List[i].EndingBalance = Convert.ToDecimal(zzssbfb4Data[i].QMYE).ToString();

                        VATSchedule4List[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Generated and stored as is. A null query result leaves the template rows
                // visible.
                VATSchedule4Data = ReportHelper.GenerateForm<VATSchedule4Entity>("VATSchedule4", "VATSchedule4", dTemplate["VATSchedule4"].MBNR, VATSchedule4List, IsReadOnly);
                dReports.Add("VATSchedule4", VATSchedule4Data);

                #endregion

                #region 固定资产前期进项税额抵扣情况表

                #region 查询固定资产前期进项税额抵扣情况表数据
                SB_YBNSR_ZZSSBGDZCEntity gdzc = new SB_YBNSR_ZZSSBGDZCEntity();
                gdzc.CZWDBH = _CZWDBH;
                // Here the query runs before the grid variable and template are declared. The
                // order does not matter, because neither step uses the other's result until the
                // loop.
                List<SB_YBNSR_ZZSSBGDZCEntity> gdzcData = ScreenSB_YBNSR_ZZSSBGDZC(gdzc);
                #endregion
                ReportDataGrid<VATFixedAssetsEntity> VATFixedAssetsData;
                // Template rows for the fixed-assets grid. The positional overlay requires at
                // least as many template rows as stored rows.
                List<VATFixedAssetsEntity> VATFixedAssetsList = ReportHelper.GetTemplate<VATFixedAssetsEntity>("VATFixedAssets", dTemplate["VATFixedAssets"].MBNR);
                if (gdzcData != null)
                {
                    for (int i = 0; i < gdzcData.Count; i++)
                    {
                        // Besides ZJ, only two amounts are copied: GDZCSE into InputTax and
                        // GDZCSELJ into InputTaxTotal.
                        if (!string.IsNullOrEmpty(gdzcData[i].ZJ))
                            VATFixedAssetsList[i].ZJ = gdzcData[i].ZJ;
                        //允许抵扣的进项税额
                        if (gdzcData[i].GDZCSE.HasValue)
                            VATFixedAssetsList[i].InputTax = Convert.ToDecimal(gdzcData[i].GDZCSE).ToString();
                        //累计已抵扣的进项税额
                        if (gdzcData[i].GDZCSELJ.HasValue)
                            VATFixedAssetsList[i].InputTaxTotal = Convert.ToDecimal(gdzcData[i].GDZCSELJ).ToString();
                        VATFixedAssetsList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // The second name passed to GenerateForm and the dictionary key are both the same
                // text as the template key.
                VATFixedAssetsData = ReportHelper.GenerateForm<VATFixedAssetsEntity>("VATFixedAssets", "VATFixedAssets", dTemplate["VATFixedAssets"].MBNR, VATFixedAssetsList, IsReadOnly);
                dReports.Add("VATFixedAssets", VATFixedAssetsData);
                #endregion

                #region 增值税纳税申报抵扣凭证表₄-附表七

                #region  增值税纳税申报抵扣凭证表₁-附表七-抵扣凭证明细

                // This part makes no query. Its content comes from the template and from the
                // selected company only.
                ReportDataGrid<VATTaxableDeduction_MX1Entity> VATTaxableDeduction_MX1Data;
                // Uses the GenerateForm overload without a row list, so the grid's rows come
                // straight from the template content.
                VATTaxableDeduction_MX1Data = ReportHelper.GenerateForm<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", "VATTaxableDeductionMX1", dTemplate["VATTaxableDeduction_MX1"].MBNR, IsReadOnly);
                // Merges columns 1 to 4 across rows 0 to 1 of the generated grid.
                VATTaxableDeduction_MX1Data.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 1 }, false);

                // The company cells are filled only when App.SelectedQYXX is set. With no company
                // selected, the template's text stays in those cells.
                if (App.SelectedQYXX != null)
                {
                    // Writes straight into the grid's DataSource after generation, so the template
                    // must yield at least two rows. Row 0 receives QYMC and QYZCDZ, and row 1
                    // receives QYSH and SWJGMC, each pair split across Content1 and Content2.
                    VATTaxableDeduction_MX1Data.DataSource[0].Content1 = App.SelectedQYXX.QYMC;
                    VATTaxableDeduction_MX1Data.DataSource[0].Content2 = App.SelectedQYXX.QYZCDZ;
                    VATTaxableDeduction_MX1Data.DataSource[1].Content1 = App.SelectedQYXX.QYSH;
                    VATTaxableDeduction_MX1Data.DataSource[1].Content2 = App.SelectedQYXX.SWJGMC;
                }
                // Stored under "VATTaxableDeduction_MX1". The second name given to GenerateForm
                // was "VATTaxableDeductionMX1", without the underscore.
                dReports.Add("VATTaxableDeduction_MX1", VATTaxableDeduction_MX1Data);
                #endregion

                #region  增值税纳税申报抵扣凭证表₂-附表七-抵扣凭证明细

                ReportDataGrid<VATTaxableDeduction_MX2Entity> VATTaxableDeduction_MX2Data;

                #region 查询增值税纳税申报抵扣凭证表₂-附表七-抵扣凭证明细卡片数据
                SB_YBNSR_ZZSYNSEDJQD01Entity zzssEDJQD01 = new SB_YBNSR_ZZSYNSEDJQD01Entity();
                zzssEDJQD01.CZWDBH = _CZWDBH;
                // The invoice detail rows are queried by _CZWDBH. Their number can exceed the
                // template's row count, which the padding below handles.
                List<SB_YBNSR_ZZSYNSEDJQD01Entity> zzssEDJQD01Data = ScreenSB_YBNSR_ZZSYNSEDJQD01(zzssEDJQD01);
                #endregion

                // Starting rows for the invoice list. Their count is only a minimum, because the
                // padding loop can add more.
                List<VATTaxableDeduction_MX2Entity> VATTaxableDeduction_MX2List = ReportHelper.GetTemplate<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", dTemplate["VATTaxableDeduction_MX2"].MBNR);
                if (zzssEDJQD01Data != null)
                {
                    // Pads the template with blank entities until it has at least as many rows as
                    // the query returned, so the positional loop never indexes past the end. For
                    // example, 5 template rows and 8 stored invoices add 3 blank rows. 10 template
                    // rows and 8 invoices add none and leave rows 8 and 9 as template rows.
                    while (VATTaxableDeduction_MX2List.Count < zzssEDJQD01Data.Count)
                    {
                        VATTaxableDeduction_MX2List.Add(new VATTaxableDeduction_MX2Entity());
                    }

                    // Apart from ZJ, the string fields are copied whenever they are not null, so
                    // an empty string from storage overwrites the template value. ZJ needs a
                    // non-empty value. Dates become text in yyyy-MM-dd HH:mm:ss form with a
                    // 24-hour clock. Certification is true only when ISRZ equals "1" exactly; "0"
                    // or any other text gives false, and null keeps the template value.
                    for (int i = 0; i < zzssEDJQD01Data.Count; i++)
                    {
                        //备注
                        if (!string.IsNullOrEmpty(zzssEDJQD01Data[i].ZJ))
                            VATTaxableDeduction_MX2List[i].ZJ = zzssEDJQD01Data[i].ZJ;
                        //防伪税控类票专
                        if (zzssEDJQD01Data[i].DJPZLB != null)
                            VATTaxableDeduction_MX2List[i].InvoiceCategoryValue = zzssEDJQD01Data[i].DJPZLB;
                        //发票代码
                        if (zzssEDJQD01Data[i].FPDM != null)
                            VATTaxableDeduction_MX2List[i].InvoiceCode = zzssEDJQD01Data[i].FPDM;
                        //发票号码
                        if (zzssEDJQD01Data[i].FPHM != null)
                            VATTaxableDeduction_MX2List[i].InvoiceNumber = zzssEDJQD01Data[i].FPHM;
                        //项目内容
                        if (zzssEDJQD01Data[i].XMNR != null)
                            VATTaxableDeduction_MX2List[i].ItemDescriptionValue = zzssEDJQD01Data[i].XMNR;
                        //价税合计金额
                        if (zzssEDJQD01Data[i].JSHJJE.HasValue)
                            VATTaxableDeduction_MX2List[i].LeviedForTotalAmount = Convert.ToDecimal(zzssEDJQD01Data[i].JSHJJE).ToString();
                        //开票日期
                        if (zzssEDJQD01Data[i].RQ.HasValue)
                            VATTaxableDeduction_MX2List[i].DateOfDraft = Convert.ToDateTime(zzssEDJQD01Data[i].RQ).ToString("yyyy-MM-dd HH:mm:ss");
                        //是否认证
                        if (zzssEDJQD01Data[i].ISRZ != null)
                            VATTaxableDeduction_MX2List[i].Certification = zzssEDJQD01Data[i].ISRZ.Equals("1") ? true : false;

                        // Every stored invoice row is flagged as an update; padded or leftover
                        // template rows are not.
                        VATTaxableDeduction_MX2List[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Generated after padding, so the grid gets every stored invoice row plus any
                // template rows beyond the stored count.
                VATTaxableDeduction_MX2Data = ReportHelper.GenerateForm<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", "VATTaxableDeductionMX2", dTemplate["VATTaxableDeduction_MX2"].MBNR, VATTaxableDeduction_MX2List, IsReadOnly);
                // With a null query result the template rows are not kept. The DataSource is
                // emptied and bound again, so the grid shows no rows. A non-null but empty result
                // skips this step and keeps the template rows.
                if (zzssEDJQD01Data == null)
                {
                    VATTaxableDeduction_MX2Data.DataSource.Clear();
                    // The cleared list is bound again through DataBinding. After this,
                    // DataSource.Count is zero, so the loop below does nothing.
                    VATTaxableDeduction_MX2Data.DataBinding(VATTaxableDeduction_MX2Data.DataSource);
                }
                // Walks the grid's own rows, not the query result, so padded rows and leftover
                // template rows are checked as well.
                for (int i = 0; i < VATTaxableDeduction_MX2Data.DataSource.Count; i++)
                {
                    // Reads the text of column "1" for row i, passing the row index as a string,
                    // the same way the cell methods below are called.
                    string invoiceCategory = VATTaxableDeduction_MX2Data.GetCellValue("1", i.ToString(), false);
                    // Column "7" is collapsed for every row whose column 1 text is set and is not
                    // "0". For example, "0" or an empty cell keeps column 7 visible, while "2"
                    // hides it. Nothing here makes a collapsed cell visible again.
                    if (!string.IsNullOrEmpty(invoiceCategory) && !invoiceCategory.Equals("0"))
                    {
                        VATTaxableDeduction_MX2Data.SetCellVisibility("7", i.ToString(), Visibility.Collapsed);
                    }
                }
                // Added only after the visibility pass, so the stored grid already has its hidden
                // cells.
                dReports.Add("VATTaxableDeduction_MX2", VATTaxableDeduction_MX2Data);

                #endregion

                #region  增值税纳税申报抵扣凭证表₃-附表七-代扣代缴、代收代缴税款抵扣明细

                ReportDataGrid<VATTaxableDeduction_MX3Entity> VATTaxableDeduction_MX3Data;

                #region 查询增值税纳税申报抵扣凭证表₃-附表七-代扣代缴、代收代缴税款抵扣明细卡片数据
                SB_YBNSR_ZZSYNSEDJQD02Entity zzssEDJQD02 = new SB_YBNSR_ZZSYNSEDJQD02Entity();
                zzssEDJQD02.CZWDBH = _CZWDBH;
                // The deduction detail rows are queried with the same filter. No padding follows,
                // unlike the invoice lists around it.
                List<SB_YBNSR_ZZSYNSEDJQD02Entity> zzssEDJQD02Data = ScreenSB_YBNSR_ZZSYNSEDJQD02(zzssEDJQD02);
                #endregion
                // Because this list is not padded, the template must already have as many rows as
                // the query returns.
                List<VATTaxableDeduction_MX3Entity> VATTaxableDeduction_MX3List = ReportHelper.GetTemplate<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", dTemplate["VATTaxableDeduction_MX3"].MBNR);
                if (zzssEDJQD02Data != null)
                {
                    // Copies ZJ and five amounts: should-deduct, prior unused, subtotal, declared
                    // and current unused. Each amount is written only when it has a value.
                    for (int i = 0; i < zzssEDJQD02Data.Count; i++)
                    {
                        //备注
                        if (!string.IsNullOrEmpty(zzssEDJQD02Data[i].ZJ))
                            VATTaxableDeduction_MX3List[i].ZJ = zzssEDJQD02Data[i].ZJ;
                        //本期应抵减金额
                        if (zzssEDJQD02Data[i].BQYDJSE.HasValue)
                            VATTaxableDeduction_MX3List[i].ShouldTaxCredits = Convert.ToDecimal(zzssEDJQD02Data[i].BQYDJSE).ToString();
                        //上期预缴未抵减金额
                        if (zzssEDJQD02Data[i].SQWDJSE.HasValue)
                            VATTaxableDeduction_MX3List[i].NoTaxCredits = Convert.ToDecimal(zzssEDJQD02Data[i].SQWDJSE).ToString();
                        //小计
                        if (zzssEDJQD02Data[i].XJ.HasValue)
                            VATTaxableDeduction_MX3List[i].Subtotal = Convert.ToDecimal(zzssEDJQD02Data[i].XJ).ToString();
                        //本期申报抵减金额
                        if (zzssEDJQD02Data[i].BQSBDJSE.HasValue)
                            VATTaxableDeduction_MX3List[i].DeclareToTaxCuts = Convert.ToDecimal(zzssEDJQD02Data[i].BQSBDJSE).ToString();
                        //本期未抵减税额
                        if (zzssEDJQD02Data[i].BQWDJSE.HasValue)
                            VATTaxableDeduction_MX3List[i].CurrentPeriodNoTaxCredits = Convert.ToDecimal(zzssEDJQD02Data[i].BQWDJSE).ToString();
                        VATTaxableDeduction_MX3List[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Stored as generated. A null result leaves the template rows in the grid; the
                // DataSource is not cleared.
                VATTaxableDeduction_MX3Data = ReportHelper.GenerateForm<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", "VATTaxableDeductionMX3", dTemplate["VATTaxableDeduction_MX3"].MBNR, VATTaxableDeduction_MX3List, IsReadOnly);
                dReports.Add("VATTaxableDeduction_MX3", VATTaxableDeduction_MX3Data);
                #endregion

                #region  增值税纳税申报抵扣凭证表₄-附表七-税控机动车专用发票明细

                ReportDataGrid<VATTransportInvoiceDeductionEntity> VATTransportInvoiceDeductionData;

                #region 查询增值税纳税申报抵扣凭证表₄-附表七-税控机动车专用发票明细
                SB_YBNSR_ZZSYSFPDKQDEntity zzssYSFPDKQD = new SB_YBNSR_ZZSYSFPDKQDEntity();
                zzssYSFPDKQD.CZWDBH = _CZWDBH;
                // The transport invoice rows are queried with the same filter. The list below is
                // padded so that every returned row has a slot.
                List<SB_YBNSR_ZZSYSFPDKQDEntity> zzssYSFPDKQDData = ScreenSB_YBNSR_ZZSYSFPDKQD(zzssYSFPDKQD);
                #endregion
                List<VATTransportInvoiceDeductionEntity> VATTransportInvoiceDeductionList = ReportHelper.GetTemplate<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR);
                // Only a non-null result pads and overlays. A null result is handled after
                // GenerateForm by clearing the grid.
                if (zzssYSFPDKQDData != null)
                {
                    // Adds blank entities until the list is at least as long as the query result.
                    // Example: 2 template rows and 6 invoices give 4 added rows.
                    while (VATTransportInvoiceDeductionList.Count < zzssYSFPDKQDData.Count)
                    {
                        VATTransportInvoiceDeductionList.Add(new VATTransportInvoiceDeductionEntity());
                    }
                    // Copies the invoice type, code, number, the counterparty and tax authority
                    // text, the issue date as yyyy-MM-dd HH:mm:ss, and four nullable amounts.
                    // IsTheTag becomes true only when JZJTBJ is exactly "1".
                    for (int i = 0; i < zzssYSFPDKQDData.Count; i++)
                    {
                        //备注
                        if (!string.IsNullOrEmpty(zzssYSFPDKQDData[i].ZJ))
                            VATTransportInvoiceDeductionList[i].ZJ = zzssYSFPDKQDData[i].ZJ;
                        //运输发票种类
                        if (zzssYSFPDKQDData[i].YSFPZL != null)
                            VATTransportInvoiceDeductionList[i].InvoicesValue = zzssYSFPDKQDData[i].YSFPZL;
                        //运输发票代码
                        if (zzssYSFPDKQDData[i].YSFPDM != null)
                            VATTransportInvoiceDeductionList[i].InvoiceCode = zzssYSFPDKQDData[i].YSFPDM;
                        //运输发票号码
                        if (zzssYSFPDKQDData[i].YSFPHM != null)
                            VATTransportInvoiceDeductionList[i].InvoiceNumber = zzssYSFPDKQDData[i].YSFPHM;
                        //开票日期
                        if (zzssYSFPDKQDData[i].FPKPRQ.HasValue)
                            VATTransportInvoiceDeductionList[i].InvoiceDate = Convert.ToDateTime(zzssYSFPDKQDData[i].FPKPRQ).ToString("yyyy-MM-dd HH:mm:ss");
                        //对方纳税人名称
                        if (zzssYSFPDKQDData[i].DFSBMC != null)
                            VATTransportInvoiceDeductionList[i].TransportUnitName = zzssYSFPDKQDData[i].DFSBMC;
                        //对方纳税人识别号
                        if (zzssYSFPDKQDData[i].DFSBBH != null)
                            VATTransportInvoiceDeductionList[i].TaxpayerNumberTransportUnits = zzssYSFPDKQDData[i].DFSBBH;
                        //主管税务局名称
                        if (zzssYSFPDKQDData[i].SWJGMC != null)
                            VATTransportInvoiceDeductionList[i].NameOfLocalTaxationBureau = zzssYSFPDKQDData[i].SWJGMC;
                        //主管税务局代码
                        if (zzssYSFPDKQDData[i].SWJGBM != null)
                            VATTransportInvoiceDeductionList[i].LocalTaxationBureau = zzssYSFPDKQDData[i].SWJGBM;

                        //本期份数(原名:公路内河货物运输业增值税专用发票的份数)
                        if (zzssYSFPDKQDData[i].FPFS.HasValue)
                            VATTransportInvoiceDeductionList[i].TheInvoiceNumber = Convert.ToDecimal(zzssYSFPDKQDData[i].FPFS).ToString();
                        //运费金额
                        if (zzssYSFPDKQDData[i].YFJE.HasValue)
                            VATTransportInvoiceDeductionList[i].FreightAmount = Convert.ToDecimal(zzssYSFPDKQDData[i].YFJE).ToString();
                        //抵扣金额
                        if (zzssYSFPDKQDData[i].DKJE.HasValue)
                            VATTransportInvoiceDeductionList[i].OffsetTheFreightAmount = Convert.ToDecimal(zzssYSFPDKQDData[i].DKJE).ToString();
                        //抵扣税额
                        if (zzssYSFPDKQDData[i].DKSE.HasValue)
                            VATTransportInvoiceDeductionList[i].InputTax = Convert.ToDecimal(zzssYSFPDKQDData[i].DKSE).ToString();
                        //即征即退标记
                        if (zzssYSFPDKQDData[i].JZJTBJ != null)
                            VATTransportInvoiceDeductionList[i].IsTheTag = zzssYSFPDKQDData[i].JZJTBJ.Equals("1") ? true : false;

                        // Flags each stored row as an update after its fields are copied.
                        VATTransportInvoiceDeductionList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // The grid receives the padded list, so stored rows come first and any extra
                // template rows follow.
                VATTransportInvoiceDeductionData = ReportHelper.GenerateForm<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", "VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR, VATTransportInvoiceDeductionList, IsReadOnly);
                // On a null result the grid is emptied and bound again, so no template rows are
                // shown and the read-only loop below has no rows to visit.
                if (zzssYSFPDKQDData == null)
                {
                    VATTransportInvoiceDeductionData.DataSource.Clear();
                    VATTransportInvoiceDeductionData.DataBinding(VATTransportInvoiceDeductionData.DataSource);
                }
                // Iterates over the grid's rows after generation, including leftover template
                // rows.
                for (int i = 0; i < VATTransportInvoiceDeductionData.DataSource.Count; i++)
                {
                    // Reads the invoice type from column "1" of row i as text.
                    string invoiceType = VATTransportInvoiceDeductionData.GetCellValue("1", i.ToString(), false);
                    // Rows whose column 1 text is exactly "3" get columns 2 to 9 locked. Column 1
                    // itself and any column from 10 on stay editable. Example: a type "3" row gets
                    // 8 read-only cells, and a type "1" row gets none.
                    if (!string.IsNullOrEmpty(invoiceType) && invoiceType.Equals("3"))
                    {
                        // c starts at 2 and stops before 10, so column 10 is not included.
                        for (int c = 2; c < 10; c++)
                        {
                            // Only ever sets read-only to true. This pass does not unlock any
                            // cell.
                            VATTransportInvoiceDeductionData.SetCellIsReadOnly(c.ToString(), i.ToString(), true);
                        }
                    }
                }
                // Stored under the same name used for the template key and for the second
                // GenerateForm argument.
                dReports.Add("VATTransportInvoiceDeduction", VATTransportInvoiceDeductionData);
                #endregion

                #endregion

                #region 海关进口增值税专用缴款书抵扣清单-201604
                ReportDataGrid<VATTheCustomsDutyOnEntity> VATTheCustomsDutyOnData;

                SB_YBNSR_ZZSHGWSPZDKQDEntity zzsHGSKJQD = new SB_YBNSR_ZZSHGWSPZDKQDEntity();
                zzsHGSKJQD.CZWDBH = _CZWDBH;
                // The query runs before the template is read here. The two steps are independent
                // until the overlay.
                List<SB_YBNSR_ZZSHGWSPZDKQDEntity> zzsHGSKJQDData = ScreenSB_YBNSR_ZZSHGWSPZDKQD(zzsHGSKJQD);
                // Starting rows for the customs list; the padding below can grow this list.
                List<VATTheCustomsDutyOnEntity> VATTheCustomsDutyOnList = ReportHelper.GetTemplate<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR);
                if (zzsHGSKJQDData != null)
                {
                    // Grows the template with blank entities to at least the number of stored
                    // payment rows, so the positional overlay stays in range.
                    while (VATTheCustomsDutyOnList.Count < zzsHGSKJQDData.Count)
                        VATTheCustomsDutyOnList.Add(new VATTheCustomsDutyOnEntity());
                    // Both ZJ and BZ are copied, into ZJ and Remark. ZJ needs non-empty text,
                    // while BZ is copied whenever it is not null. IssuedDate is formatted as
                    // yyyy-MM-dd HH:mm:ss. IsTheBack is true only for a JZJTBJ of exactly "1".
                    for (int i = 0; i < zzsHGSKJQDData.Count; i++)
                    {
                        //备注
                        if (!string.IsNullOrEmpty(zzsHGSKJQDData[i].ZJ))
                            VATTheCustomsDutyOnList[i].ZJ = zzsHGSKJQDData[i].ZJ;
                        //缴款书号码
                        if (zzsHGSKJQDData[i].ZYSKSHM != null)
                            VATTheCustomsDutyOnList[i].PaymentNumber = zzsHGSKJQDData[i].ZYSKSHM;
                        //进口口岸代码
                        if (zzsHGSKJQDData[i].JKKADM != null)
                            VATTheCustomsDutyOnList[i].ImportPortNo = zzsHGSKJQDData[i].JKKADM;
                        //进口口岸名称
                        if (zzsHGSKJQDData[i].JKKAMC != null)
                            VATTheCustomsDutyOnList[i].ImportPortName = zzsHGSKJQDData[i].JKKAMC;
                        //填发日期
                        if (zzsHGSKJQDData[i].TFRQ.HasValue)
                            VATTheCustomsDutyOnList[i].IssuedDate = Convert.ToDateTime(zzsHGSKJQDData[i].TFRQ).ToString("yyyy-MM-dd HH:mm:ss");
                        //税款金额
                        if (zzsHGSKJQDData[i].SKJE.HasValue)
                            VATTheCustomsDutyOnList[i].TaxAmount = Convert.ToDecimal(zzsHGSKJQDData[i].SKJE).ToString();
                        //即征即退标记
                        if (zzsHGSKJQDData[i].JZJTBJ != null)
                            VATTheCustomsDutyOnList[i].IsTheBack = zzsHGSKJQDData[i].JZJTBJ.Equals("1") ? true : false;
                        //备注
                        if (zzsHGSKJQDData[i].BZ != null)
                            VATTheCustomsDutyOnList[i].Remark = zzsHGSKJQDData[i].BZ;
                        // Flags each overlaid row as an update.
                        VATTheCustomsDutyOnList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                VATTheCustomsDutyOnData = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, VATTheCustomsDutyOnList, IsReadOnly);
                // A null result empties and rebinds the grid, so it shows no rows instead of
                // template rows.
                if (zzsHGSKJQDData == null)
                {
                    VATTheCustomsDutyOnData.DataSource.Clear();
                    VATTheCustomsDutyOnData.DataBinding(VATTheCustomsDutyOnData.DataSource);
                }
                // Stored under "VATTheCustomsDutyOn", the same text as its template key.
                dReports.Add("VATTheCustomsDutyOn", VATTheCustomsDutyOnData);
                #endregion

                #region 成品油购销存情况明细表
                ReportDataGrid<VATRefinedOilSalesToSaveEntity> VATRefinedOilSalesToSaveData;
                SB_YBNSR_ZZSCPYGXCQKMXBEntity zzscpygxcqkmx = new SB_YBNSR_ZZSCPYGXCQKMXBEntity();
                zzscpygxcqkmx.CZWDBH = _CZWDBH;
                // Refined-oil rows are queried by _CZWDBH; their count can exceed the template's
                // rows.
                List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> zzscpygxcqkmxData = ScreenSB_YBNSR_ZZSCPYGXCQKMXB(zzscpygxcqkmx);
                // Template rows; the padding loop can append blank rows to this list.
                List<VATRefinedOilSalesToSaveEntity> VATRefinedOilSalesToSaveList = ReportHelper.GetTemplate<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR);
                if (zzscpygxcqkmxData != null)
                {
                    // Pads the list so every stored oil row has a matching index.
                    while (VATRefinedOilSalesToSaveList.Count < zzscpygxcqkmxData.Count)
                        VATRefinedOilSalesToSaveList.Add(new VATRefinedOilSalesToSaveEntity());
                    // Copies the product value and four groups of quantity and amount figures:
                    // opening, received, issued and closing. Source and target names differ in
                    // their prefix, for example QCZGSL goes to CQKCZGSL and CKYSJE goes to
                    // BQCKYSBFLE. Each pair must therefore be matched by hand.
                    for (int i = 0; i < zzscpygxcqkmxData.Count; i++)
                    {
                        //备注
                        if (!string.IsNullOrEmpty(zzscpygxcqkmxData[i].ZJ))
                            VATRefinedOilSalesToSaveList[i].ZJ = zzscpygxcqkmxData[i].ZJ;
                        //项目名称
                        if (zzscpygxcqkmxData[i].YPXH != null)
                            VATRefinedOilSalesToSaveList[i].ProductTypeValue = zzscpygxcqkmxData[i].YPXH;
                        //期初库存_增值税正数(升)_期初库存(升)l
                        if (zzscpygxcqkmxData[i].QCZGSL.HasValue)
                            VATRefinedOilSalesToSaveList[i].CQKCZGSL = Convert.ToDecimal(zzscpygxcqkmxData[i].QCZGSL).ToString();
                        //期初库存_期初库存(升)
                        if (zzscpygxcqkmxData[i].QCDCSL.HasValue)
                            VATRefinedOilSalesToSaveList[i].CQKCDCSL = Convert.ToDecimal(zzscpygxcqkmxData[i].QCDCSL).ToString();
                        //期初库存_期初库存(元)
                        if (zzscpygxcqkmxData[i].QCZGJE.HasValue)
                            VATRefinedOilSalesToSaveList[i].CQKCZGJE = Convert.ToDecimal(zzscpygxcqkmxData[i].QCZGJE).ToString();
                        //期初库存_期初库存(元)
                        if (zzscpygxcqkmxData[i].QCDCJE.HasValue)
                            VATRefinedOilSalesToSaveList[i].CQKCDCJE = Convert.ToDecimal(zzscpygxcqkmxData[i].QCDCJE).ToString();

                        //本期入库_本期入库(升)_增值税正数(升)
                        if (zzscpygxcqkmxData[i].RKZGSL.HasValue)
                            VATRefinedOilSalesToSaveList[i].BQRKZGSL = Convert.ToDecimal(zzscpygxcqkmxData[i].RKZGSL).ToString();
                        //本期入库_本期入库(升)_本期入库(升)
                        if (zzscpygxcqkmxData[i].RKDCSL.HasValue)
                            VATRefinedOilSalesToSaveList[i].BQRKDCSL = Convert.ToDecimal(zzscpygxcqkmxData[i].RKDCSL).ToString();
                        //本期入库_本期入库(元)_增值税正数(升)
                        if (zzscpygxcqkmxData[i].RKZGJE.HasValue)
                            VATRefinedOilSalesToSaveList[i].BQRKZGJE = Convert.ToDecimal(zzscpygxcqkmxData[i].RKZGJE).ToString();
                        //本期入库_本期入库(元)_本期入库(升)
                        if (zzscpygxcqkmxData[i].RKDCJE.HasValue)
                            VATRefinedOilSalesToSaveList[i].BQRKDCJE = Convert.ToDecimal(zzscpygxcqkmxData[i].RKDCJE).ToString();

                        //本期出库_本期发出油收补发量(升)_增值税正数(升)
                        if (zzscpygxcqkmxData[i].CKYSSL.HasValue)
                            VATRefinedOilSalesToSaveList[i].BQCKYSBFSL = Convert.ToDecimal(zzscpygxcqkmxData[i].CKYSSL).ToString();
                        //本期出库_本期发出油收补发量(升)
                        if (zzscpygxcqkmxData[i].CKYSJE.HasValue)
                            VATRefinedOilSalesToSaveList[i].BQCKYSBFLE = Convert.ToDecimal(zzscpygxcqkmxData[i].CKYSJE).ToString();
                        //本期出库_本期出库非油收补发量_增值税正数(升)
                        if (zzscpygxcqkmxData[i].CKZGSL.HasValue)
                            VATRefinedOilSalesToSaveList[i].BQCKFYSBFZGSL = Convert.ToDecimal(zzscpygxcqkmxData[i].CKZGSL).ToString();
                        //本期出库_本期出库非油收补发量_本期出库非油收补发量(升)
                        if (zzscpygxcqkmxData[i].CKDCSL.HasValue)
                            VATRefinedOilSalesToSaveList[i].BQCKFYSBFDCSL = Convert.ToDecimal(zzscpygxcqkmxData[i].CKDCSL).ToString();
                        //本期出库_本期出库非油收补发量(元)_增值税正数(升)
                        if (zzscpygxcqkmxData[i].CKZGJE.HasValue)
                            VATRefinedOilSalesToSaveList[i].BQCKFYSBFZGJE = Convert.ToDecimal(zzscpygxcqkmxData[i].CKZGJE).ToString();
                        //本期出库_本期出库非油收补发量(元)_本期出库非油收补发量(升)
                        if (zzscpygxcqkmxData[i].CKDCJE.HasValue)
                            VATRefinedOilSalesToSaveList[i].BQCKFYSBFDCJE = Convert.ToDecimal(zzscpygxcqkmxData[i].CKDCJE).ToString();

                        //期末库存_增值税正数(升)_期末库存(升)
                        if (zzscpygxcqkmxData[i].QMZGSL.HasValue)
                            VATRefinedOilSalesToSaveList[i].QMKCZGSL = Convert.ToDecimal(zzscpygxcqkmxData[i].QMZGSL).ToString();
                        //期末库存_期末库存(升)
                        if (zzscpygxcqkmxData[i].QMDCSL.HasValue)
                            VATRefinedOilSalesToSaveList[i].QMKCDCSL = Convert.ToDecimal(zzscpygxcqkmxData[i].QMDCSL).ToString();
                        //期末库存_期末库存(元)
                        if (zzscpygxcqkmxData[i].QMZGJE.HasValue)
                            VATRefinedOilSalesToSaveList[i].QMKCZGJE = Convert.ToDecimal(zzscpygxcqkmxData[i].QMZGJE).ToString();
                        //期末库存_期末库存(元)
                        if (zzscpygxcqkmxData[i].QMDCJE.HasValue)
                            VATRefinedOilSalesToSaveList[i].QMKCDCJE = Convert.ToDecimal(zzscpygxcqkmxData[i].QMDCJE).ToString();

                        // Flags the row only after all sixteen numeric fields and the text fields
                        // are handled.
                        VATRefinedOilSalesToSaveList[i].BES = BaseEntity.BaseEntityState.Update;

                    }
                }
                // Generated from the padded list, so all stored oil rows are included.
                VATRefinedOilSalesToSaveData = ReportHelper.GenerateForm<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", "VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR, VATRefinedOilSalesToSaveList, IsReadOnly);
                // On a null result the generated rows are removed and the empty DataSource is
                // bound again.
                if (zzscpygxcqkmxData == null)
                {
                    VATRefinedOilSalesToSaveData.DataSource.Clear();
                    VATRefinedOilSalesToSaveData.DataBinding(VATRefinedOilSalesToSaveData.DataSource);
                }
                dReports.Add("VATRefinedOilSalesToSave", VATRefinedOilSalesToSaveData);
                #endregion

                #region 部分产品销售统计表
                ReportDataGrid<VATProductSalesStatisticsEntity> VATProductSalesStatisticsData;
                SB_YBNSR_BFCPXSTJBEntity entity = new SB_YBNSR_BFCPXSTJBEntity();
                entity.CZWDBH = _CZWDBH;
                // The filter entity here is simply named entity, but it follows the same
                // single-filter pattern as every other section.
                List<SB_YBNSR_BFCPXSTJBEntity> entityData = ScreenSB_YBNSR_BFCPXSTJB(entity);
                // Template rows for product sales statistics. This list is not padded, so the
                // template must have at least as many rows as the query returns.
                List<VATProductSalesStatisticsEntity> VATProductSalesStatisticsList = ReportHelper.GetTemplate<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR);
                if (entityData != null)
                {
                    // Copies ZJ, XSSL and XSE by position. The two numbers become text through
                    // decimal ToString.
                    for (int i = 0; i < entityData.Count; i++)
                    {
                        //备注
                        if (!string.IsNullOrEmpty(entityData[i].ZJ))
                            VATProductSalesStatisticsList[i].ZJ = entityData[i].ZJ;
                        //销售数量
                        if (entityData[i].XSSL.HasValue)
                            VATProductSalesStatisticsList[i].XSSL = Convert.ToDecimal(entityData[i].XSSL).ToString();
                        //销售额
                        if (entityData[i].XSE.HasValue)
                            VATProductSalesStatisticsList[i].XSE = Convert.ToDecimal(entityData[i].XSE).ToString();
                        VATProductSalesStatisticsList[i].BES = BaseEntity.BaseEntityState.Update;

                    }
                }
                // Stored as generated, with no clearing when the result is null.
                VATProductSalesStatisticsData = ReportHelper.GenerateForm<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", "VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR, VATProductSalesStatisticsList, IsReadOnly);
                dReports.Add("VATProductSalesStatistics", VATProductSalesStatisticsData);
                #endregion

                #region 减免税申报明细表_明细表

                #region 查询减免税申报明细表_明细表数据
                SB_YBNSR_ZZSJMSSBMXB_MX1Entity jmssbmx1 = new SB_YBNSR_ZZSJMSSBMXB_MX1Entity();
                jmssbmx1.CZWDBH = _CZWDBH;
                // The reduction-detail rows are queried by _CZWDBH. Unlike the sections above, the
                // grid rows are built from these records.
                List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> jmssbmx1Data = ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(jmssbmx1);
                #endregion
                ReportDataGrid<VATJSMSSBB_MX1Entity> VATJSMSSBB_MX1Data;
                // Only the list object returned by GetTemplate is used. The dTemplate key must
                // still exist, or the indexer throws here.
                List<VATJSMSSBB_MX1Entity> VATJSMSSBB_MX1List = ReportHelper.GetTemplate<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", dTemplate["VATJSMSSBB_MX1"].MBNR);
                // Emptied straight away, so every grid row comes from a stored record and none
                // comes from the template.
                VATJSMSSBB_MX1List.Clear();
                if (jmssbmx1Data != null)
                {
                    // One new row is built for each stored record, so the row count equals the
                    // query count. Example: 4 records give exactly 4 rows.
                    foreach (SB_YBNSR_ZZSJMSSBMXB_MX1Entity item in jmssbmx1Data)
                    {
                        VATJSMSSBB_MX1Entity temp = new VATJSMSSBB_MX1Entity();
                        // Each field is tested through its ToString text. If these are nullable
                        // value types, a missing value gives an empty string and the field keeps
                        // the new entity's default. Present values are copied as that ToString
                        // text, with no decimal step.
                        if (!string.IsNullOrEmpty(item.BQFSE.ToString())) temp.BQFSE = item.BQFSE.ToString();
                        if (!string.IsNullOrEmpty(item.BQSJDJSE.ToString())) temp.BQSJDJSE = item.BQSJDJSE.ToString();
                        if (!string.IsNullOrEmpty(item.BQYDJSE.ToString())) temp.BQYDJSE = item.BQYDJSE.ToString();
                        // CZWDXH is stored in ID through Convert.ToInt32.
                        if (!string.IsNullOrEmpty(item.CZWDXH.ToString())) temp.ID = Convert.ToInt32(item.CZWDXH);
                        // The text fields are copied only when non-empty.
                        if (!string.IsNullOrEmpty(item.JSXZDM)) temp.JSXZDM = item.JSXZDM;
                        if (!string.IsNullOrEmpty(item.JSXZMC)) temp.JSXZMC = item.JSXZMC;
                        if (!string.IsNullOrEmpty(item.QCYE.ToString())) temp.QCYE = item.QCYE.ToString();
                        if (!string.IsNullOrEmpty(item.QMYE.ToString())) temp.QMYE = item.QMYE.ToString();
                        if (!string.IsNullOrEmpty(item.ZJ)) temp.ZJ = item.ZJ;
                        // Every built row is flagged as an update, whichever fields were filled.
                        temp.BES = BaseEntity.BaseEntityState.Update;
                        // Rows are appended in the order the query returned them.
                        VATJSMSSBB_MX1List.Add(temp);
                    }
                }

                // GenerateForm receives a list that is empty when there are no stored records.
                VATJSMSSBB_MX1Data = ReportHelper.GenerateForm<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", "VATJSMSSBBMX1", dTemplate["VATJSMSSBB_MX1"].MBNR, VATJSMSSBB_MX1List, IsReadOnly);
                // With a null result the list is already empty, but the DataSource is still
                // cleared and bound again after GenerateForm. The grid therefore ends with no
                // rows, whatever GenerateForm produced from the empty list.
                if (jmssbmx1Data == null)
                {
                    VATJSMSSBB_MX1Data.DataSource.Clear();
                    VATJSMSSBB_MX1Data.DataBinding(VATJSMSSBB_MX1Data.DataSource);
                }
                // Stored under "VATJSMSSBB_MX1".
                dReports.Add("VATJSMSSBB_MX1", VATJSMSSBB_MX1Data);
                #endregion

                #region 减免税申报明细表_明细表二

                #region 查询减免税申报明细表_明细表二数据
                SB_YBNSR_ZZSJMSSBMXB_MX2Entity jmssbmx2 = new SB_YBNSR_ZZSJMSSBMXB_MX2Entity();
                jmssbmx2.CZWDBH = _CZWDBH;
                // The second reduction-detail query. Its rows are also built from scratch, as in
                // the part above.
                List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> jmssbmx2Data = ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(jmssbmx2);
                #endregion
                ReportDataGrid<VATJSMSSBB_MX2Entity> VATJSMSSBB_MX2Data;
                List<VATJSMSSBB_MX2Entity> VATJSMSSBB_MX2List = ReportHelper.GetTemplate<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", dTemplate["VATJSMSSBB_MX2"].MBNR);
                // The template rows are discarded, so this grid shows only stored records.
                VATJSMSSBB_MX2List.Clear();

                if (jmssbmx2Data != null)
                {
                    // Builds one new entity for each stored record, in query order.
                    foreach (SB_YBNSR_ZZSJMSSBMXB_MX2Entity item in jmssbmx2Data)
                    {
                        VATJSMSSBB_MX2Entity temp = new VATJSMSSBB_MX2Entity();
                        // ID comes from CZWDXH through Convert.ToInt32, and only when its text is
                        // non-empty.
                        if (!string.IsNullOrEmpty(item.CZWDXH.ToString()))
                            temp.ID = Convert.ToInt32(item.CZWDXH);
                        if (!string.IsNullOrEmpty(item.JXSE.ToString()))
                            temp.JXSE = item.JXSE.ToString();
                        if (!string.IsNullOrEmpty(item.KCHMSXSE.ToString()))
                            temp.KCHMSXSE = item.KCHMSXSE.ToString();
                        if (!string.IsNullOrEmpty(item.MSE.ToString()))
                            temp.MSE = item.MSE.ToString();
                        // JSXZDM and JSXZMC from the source go into MSXZDM and MSXZMC on the grid
                        // row. The source and target names differ here.
                        if (!string.IsNullOrEmpty(item.JSXZDM))
                            temp.MSXZDM = item.JSXZDM;
                        if (!string.IsNullOrEmpty(item.JSXZMC))
                            temp.MSXZMC = item.JSXZMC;
                        if (!string.IsNullOrEmpty(item.MZXSE.ToString()))
                            temp.MZXSE = item.MZXSE.ToString();
                        if (!string.IsNullOrEmpty(item.SJKCJE.ToString()))
                            temp.SJKCJE = item.SJKCJE.ToString();
                        if (!string.IsNullOrEmpty(item.ZJ))
                            temp.ZJ = item.ZJ;
                        temp.BES = BaseEntity.BaseEntityState.Update;
                        // Flagged as an update and appended, so the list length matches the number
                        // of records.
                        VATJSMSSBB_MX2List.Add(temp);
                    }
                }
                VATJSMSSBB_MX2Data = ReportHelper.GenerateForm<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", "VATJSMSSBBMX2", dTemplate["VATJSMSSBB_MX2"].MBNR, VATJSMSSBB_MX2List, IsReadOnly);
                // A null result leads to a cleared and rebound grid with zero rows.
                if (jmssbmx2Data == null)
                {
                    VATJSMSSBB_MX2Data.DataSource.Clear();
                    VATJSMSSBB_MX2Data.DataBinding(VATJSMSSBB_MX2Data.DataSource);
                }
                dReports.Add("VATJSMSSBB_MX2", VATJSMSSBB_MX2Data);
                #endregion

                #region 减免税申报明细表_明细表三

                #region 查询减免税申报明细表_明细表三数据
                SB_YBNSR_ZZSJMSSBMXB_MX3Entity jmssbmx3 = new SB_YBNSR_ZZSJMSSBMXB_MX3Entity();
                jmssbmx3.CZWDBH = _CZWDBH;
                // The third reduction-detail query. This one is overlaid onto template rows
                // instead of replacing them.
                List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> jmssbmx3Data = ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(jmssbmx3);
                #endregion

                // The template is kept and overlaid by position. No padding is done, so the
                // template must have at least as many rows as were returned, and a null result is
                // not cleared afterwards.
                List<VATJSMSSBB_MX3Entity> VATJSMSSBB_MX3List = ReportHelper.GetTemplate<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3", dTemplate["VATJSMSSBB_MX3"].MBNR);
                if (jmssbmx3Data != null)
                {
                    // Row i of the stored result fills template row i.
                    for (int i = 0; i < jmssbmx3Data.Count; i++)
                    {
                        // ID comes from CZWDXH through Convert.ToInt32 when its text is non-empty.
                        if (!string.IsNullOrEmpty(jmssbmx3Data[i].CZWDXH.ToString()))
                            VATJSMSSBB_MX3List[i].ID = Convert.ToInt32(jmssbmx3Data[i].CZWDXH);
                        // JXSE and the other amounts are strings on this source entity and are
                        // copied as-is, with no decimal conversion. Their text therefore stays
                        // exactly as stored.
                        if (!string.IsNullOrEmpty(jmssbmx3Data[i].JXSE))
                            VATJSMSSBB_MX3List[i].JXSE = jmssbmx3Data[i].JXSE;
                        if (!string.IsNullOrEmpty(jmssbmx3Data[i].KCHMSXSE))
                            VATJSMSSBB_MX3List[i].KCHMSXSE = jmssbmx3Data[i].KCHMSXSE;
                        if (!string.IsNullOrEmpty(jmssbmx3Data[i].MSE))
                            VATJSMSSBB_MX3List[i].MSE = jmssbmx3Data[i].MSE;
                        if (!string.IsNullOrEmpty(jmssbmx3Data[i].MZXSE))
                            VATJSMSSBB_MX3List[i].MZXSE = jmssbmx3Data[i].MZXSE;
                        if (!string.IsNullOrEmpty(jmssbmx3Data[i].SJKCJE))
                            VATJSMSSBB_MX3List[i].SJKCJE = jmssbmx3Data[i].SJKCJE;
                        if (!string.IsNullOrEmpty(jmssbmx3Data[i].XM))
                            VATJSMSSBB_MX3List[i].XM = jmssbmx3Data[i].XM;
                        if (!string.IsNullOrEmpty(jmssbmx3Data[i].ZJ))
                            VATJSMSSBB_MX3List[i].ZJ = jmssbmx3Data[i].ZJ;

                        // Flags each overlaid row; template rows past the stored count keep their
                        // original state.
                        VATJSMSSBB_MX3List[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // The grid is declared with var where it is assigned, instead of in a separate
                // declaration as elsewhere.
                var VATJSMSSBB_MX3Data = ReportHelper.GenerateForm<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3", "VATJSMSSBBMX3", dTemplate["VATJSMSSBB_MX3"].MBNR, VATJSMSSBB_MX3List, IsReadOnly);
                dReports.Add("VATJSMSSBB_MX3", VATJSMSSBB_MX3Data);
                #endregion

                #region 多项区域房租分摊公共服务费

                #region 查询多项区域房租分摊公共服务费
                SB_YBNSR_ZZSDXQYFZJG_MX1Entity dxqyfzjg_mx1 = new SB_YBNSR_ZZSDXQYFZJG_MX1Entity();
                dxqyfzjg_mx1.CZWDBH = _CZWDBH;
                // Rows for the first DXQYFZJG part, queried with the same filter.
                List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> dxqyfzjg_mx1Data = ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(dxqyfzjg_mx1);
                #endregion
                ReportDataGrid<VATDXQYFZJG_MX1Entity> VATDXQYFZJG_MX1Data;
                // The template rows are kept. The positional overlay requires at least as many
                // rows as the query returns.
                List<VATDXQYFZJG_MX1Entity> VATDXQYFZJG_MX1List = ReportHelper.GetTemplate<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", dTemplate["VATDXQYFZJG_MX1"].MBNR);
                if (dxqyfzjg_mx1Data != null)
                {
                    // Copies BZ, XM and ZJ when non-empty. The numeric fields are copied as their
                    // ToString text when that text is non-empty.
                    for (int i = 0; i < dxqyfzjg_mx1Data.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx1Data[i].BZ))
                            VATDXQYFZJG_MX1List[i].BZ = dxqyfzjg_mx1Data[i].BZ;
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx1Data[i].CBSE.ToString()))
                            VATDXQYFZJG_MX1List[i].CBSE = dxqyfzjg_mx1Data[i].CBSE.ToString();
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx1Data[i].CBXSE.ToString()))
                            VATDXQYFZJG_MX1List[i].CBXSE = dxqyfzjg_mx1Data[i].CBXSE.ToString();
                        // ID is parsed from the text of CZWDXH with int.Parse, which accepts only
                        // plain integer text. "12" gives 12, while text with a decimal point makes
                        // int.Parse throw FormatException and ends the whole load.
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx1Data[i].CZWDXH.ToString()))
                            VATDXQYFZJG_MX1List[i].ID = int.Parse(dxqyfzjg_mx1Data[i].CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx1Data[i].SYSL.ToString()))
                            VATDXQYFZJG_MX1List[i].SYSL = dxqyfzjg_mx1Data[i].SYSL.ToString();
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx1Data[i].XM))
                            VATDXQYFZJG_MX1List[i].XM = dxqyfzjg_mx1Data[i].XM;
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx1Data[i].XSE.ToString()))
                            VATDXQYFZJG_MX1List[i].XSE = dxqyfzjg_mx1Data[i].XSE.ToString();
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx1Data[i].YJSE.ToString()))
                            VATDXQYFZJG_MX1List[i].YJSE = dxqyfzjg_mx1Data[i].YJSE.ToString();
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx1Data[i].YSK.ToString()))
                            VATDXQYFZJG_MX1List[i].YSK = dxqyfzjg_mx1Data[i].YSK.ToString();
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx1Data[i].YZL.ToString()))
                            VATDXQYFZJG_MX1List[i].YZL = dxqyfzjg_mx1Data[i].YZL.ToString();
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx1Data[i].ZJ))
                            VATDXQYFZJG_MX1List[i].ZJ = dxqyfzjg_mx1Data[i].ZJ;

                        // Each overlaid row is flagged as an update.
                        VATDXQYFZJG_MX1List[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Stored as generated. A null result leaves the template rows in the grid.
                VATDXQYFZJG_MX1Data = ReportHelper.GenerateForm<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", "VATDXQYFZJGMX1", dTemplate["VATDXQYFZJG_MX1"].MBNR, VATDXQYFZJG_MX1List, IsReadOnly);
                dReports.Add("VATDXQYFZJG_MX1", VATDXQYFZJG_MX1Data);
                #endregion

                #region 企业所得税汇总纳税企业分支机构情况

                #region 查询企业所得税汇总纳税企业分支机构情况
                SB_YBNSR_ZZSDXQYFZJG_MX2Entity dxqyfzjg_mx2 = new SB_YBNSR_ZZSDXQYFZJG_MX2Entity();
                dxqyfzjg_mx2.CZWDBH = _CZWDBH;
                // Rows for the second DXQYFZJG part. A non-null result replaces the template rows
                // entirely.
                List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> dxqyfzjg_mx2Data = ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(dxqyfzjg_mx2);
                #endregion
                ReportDataGrid<VATDXQYFZJG_MX2Entity> VATDXQYFZJG_MX2Data;
                List<VATDXQYFZJG_MX2Entity> VATDXQYFZJG_MX2List = ReportHelper.GetTemplate<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", dTemplate["VATDXQYFZJG_MX2"].MBNR);
                // Only a non-null result replaces the template: the list is cleared and rebuilt
                // with one new entity per record. A null result leaves the template rows in the
                // grid, with no clearing or rebinding afterwards.
                if (dxqyfzjg_mx2Data != null)
                {
                    VATDXQYFZJG_MX2List.Clear();
                    for (int i = 0; i < dxqyfzjg_mx2Data.Count; i++)
                    {
                        // The new row is added before its fields are set, so index i always refers
                        // to the row just added.
                        VATDXQYFZJG_MX2List.Add(new VATDXQYFZJG_MX2Entity());
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx2Data[i].BZ))
                            VATDXQYFZJG_MX2List[i].BZ = dxqyfzjg_mx2Data[i].BZ;
                        // ID is parsed with int.Parse from CZWDXH's text, which requires plain
                        // integer text.
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx2Data[i].CZWDXH.ToString()))
                            VATDXQYFZJG_MX2List[i].ID = int.Parse(dxqyfzjg_mx2Data[i].CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx2Data[i].JE.ToString()))
                            VATDXQYFZJG_MX2List[i].JE = dxqyfzjg_mx2Data[i].JE.ToString();
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx2Data[i].JXSE.ToString()))
                            VATDXQYFZJG_MX2List[i].JXSE = dxqyfzjg_mx2Data[i].JXSE.ToString();
                        // PZZLMC goes into PZZL. The other text fields keep the same names on both
                        // sides.
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx2Data[i].PZZLMC))
                            VATDXQYFZJG_MX2List[i].PZZL = dxqyfzjg_mx2Data[i].PZZLMC;
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx2Data[i].RZJHYF))
                            VATDXQYFZJG_MX2List[i].RZJHYF = dxqyfzjg_mx2Data[i].RZJHYF;
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx2Data[i].SKSBJSFWF.ToString()))
                            VATDXQYFZJG_MX2List[i].SKSBJSFWF = dxqyfzjg_mx2Data[i].SKSBJSFWF.ToString();
                        if (!string.IsNullOrEmpty(dxqyfzjg_mx2Data[i].ZJ))
                            VATDXQYFZJG_MX2List[i].ZJ = dxqyfzjg_mx2Data[i].ZJ;

                        // Each rebuilt row is flagged as an update.
                        VATDXQYFZJG_MX2List[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                VATDXQYFZJG_MX2Data = ReportHelper.GenerateForm<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", "VATDXQYFZJGMX2", dTemplate["VATDXQYFZJG_MX2"].MBNR, VATDXQYFZJG_MX2List, IsReadOnly);
                dReports.Add("VATDXQYFZJG_MX2", VATDXQYFZJG_MX2Data);
                #endregion

                #region 汇总纳税企业分支机构分摊税款明细(第Ⅰ部分：汇总纳税企业分支机构信息)

                #region 查询企业所得税汇总纳税企业分支机构信息
                SB_YBNSR_ZZSHZNSQY_FZJGXXEntity hznsjy_fzjgxx = new SB_YBNSR_ZZSHZNSQY_FZJGXXEntity();
                hznsjy_fzjgxx.CZWDBH = _CZWDBH;
                // Branch-information rows. A non-null result rebuilds the list; a null result
                // keeps the template.
                List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> hznsjy_fzjgxxList = ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(hznsjy_fzjgxx);
                #endregion
                ReportDataGrid<VATHZNSQY_FZJGXXEntity> VATHZNSQY_FZJGXXData;
                List<VATHZNSQY_FZJGXXEntity> VATHZNSQY_FZJGXXList = ReportHelper.GetTemplate<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR);
                // Clears the template and adds one new entity for each record, the same rebuild
                // pattern as the DXQYFZJG second part.
                if (hznsjy_fzjgxxList != null)
                {
                    VATHZNSQY_FZJGXXList.Clear();
                    for (int i = 0; i < hznsjy_fzjgxxList.Count; i++)
                    {
                        VATHZNSQY_FZJGXXList.Add(new VATHZNSQY_FZJGXXEntity());
                        // ID is parsed with int.Parse from the text of CZWDXH, so a non-integer
                        // text throws FormatException.
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].CZWDXH.ToString()))
                            VATHZNSQY_FZJGXXList[i].ID = int.Parse(hznsjy_fzjgxxList[i].CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].NSRMC))
                            VATHZNSQY_FZJGXXList[i].NSRMC = hznsjy_fzjgxxList[i].NSRMC;
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].NSRSBH))
                            VATHZNSQY_FZJGXXList[i].NSRSBH = hznsjy_fzjgxxList[i].NSRSBH;
                        // The twelve allocation figures, six for goods and labour and six for
                        // transport services, are copied as their ToString text with no decimal
                        // conversion.
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].YBHWLW_FPBL.ToString()))
                            VATHZNSQY_FZJGXXList[i].YBHWLW_FPBL = hznsjy_fzjgxxList[i].YBHWLW_FPBL.ToString();
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].YBHWLW_FPSE.ToString()))
                            VATHZNSQY_FZJGXXList[i].YBHWLW_FPSE = hznsjy_fzjgxxList[i].YBHWLW_FPSE.ToString();
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].YBHWLW_JZJTFPBL.ToString()))
                            VATHZNSQY_FZJGXXList[i].YBHWLW_JZJTFPBL = hznsjy_fzjgxxList[i].YBHWLW_JZJTFPBL.ToString();
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].YBHWLW_JZJTFPSE.ToString()))
                            VATHZNSQY_FZJGXXList[i].YBHWLW_JZJTFPSE = hznsjy_fzjgxxList[i].YBHWLW_JZJTFPSE.ToString();
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].YBHWLW_JZJTXSSR.ToString()))
                            VATHZNSQY_FZJGXXList[i].YBHWLW_JZJTXSSR = hznsjy_fzjgxxList[i].YBHWLW_JZJTXSSR.ToString();
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].YBHWLW_XSSR.ToString()))
                            VATHZNSQY_FZJGXXList[i].YBHWLW_XSSR = hznsjy_fzjgxxList[i].YBHWLW_XSSR.ToString();
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].YSFW_FPBL.ToString()))
                            VATHZNSQY_FZJGXXList[i].YSFW_FPBL = hznsjy_fzjgxxList[i].YSFW_FPBL.ToString();
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].YSFW_FPSE.ToString()))
                            VATHZNSQY_FZJGXXList[i].YSFW_FPSE = hznsjy_fzjgxxList[i].YSFW_FPSE.ToString();
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].YSFW_JXJTFPBL.ToString()))
                            VATHZNSQY_FZJGXXList[i].YSFW_JXJTFPBL = hznsjy_fzjgxxList[i].YSFW_JXJTFPBL.ToString();
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].YSFW_JXJTFPSE.ToString()))
                            VATHZNSQY_FZJGXXList[i].YSFW_JXJTFPSE = hznsjy_fzjgxxList[i].YSFW_JXJTFPSE.ToString();
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].YSFW_JXJTXSSR.ToString()))
                            VATHZNSQY_FZJGXXList[i].YSFW_JXJTXSSR = hznsjy_fzjgxxList[i].YSFW_JXJTXSSR.ToString();
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].YSFW_XSSR.ToString()))
                            VATHZNSQY_FZJGXXList[i].YSFW_XSSR = hznsjy_fzjgxxList[i].YSFW_XSSR.ToString();
                        if (!string.IsNullOrEmpty(hznsjy_fzjgxxList[i].ZJ))
                            VATHZNSQY_FZJGXXList[i].ZJ = hznsjy_fzjgxxList[i].ZJ;

                        // Each rebuilt row is flagged as an update.
                        VATHZNSQY_FZJGXXList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Stored under "VATHZNSQY_FZJGXX", with "VATHZNSQYFZJGXX" as the second name.
                VATHZNSQY_FZJGXXData = ReportHelper.GenerateForm<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", "VATHZNSQYFZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR, VATHZNSQY_FZJGXXList, IsReadOnly);
                dReports.Add("VATHZNSQY_FZJGXX", VATHZNSQY_FZJGXXData);
                #endregion

                #region 汇总纳税企业分支机构分摊税款明细(第Ⅱ部分：本期分摊税款情况)

                // This section builds no grid and adds nothing to dReports. It writes the
                // head-office record directly into controls on this user control.
                SB_YBNSR_ZZSHZNSQY_ZJGXXEntity hznsjy_zjgxx = new SB_YBNSR_ZZSHZNSQY_ZJGXXEntity();
                hznsjy_zjgxx.CZWDBH = _CZWDBH;
                List<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> hznsjy_zjgxxList = ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(hznsjy_zjgxx);
                // Only the first returned record is used; any further records are ignored. With a
                // null or empty result, the text boxes and combo box are not touched and keep
                // whatever they held before.
                if ((hznsjy_zjgxxList != null) && hznsjy_zjgxxList.Count > 0)
                {
                    SB_YBNSR_ZZSHZNSQY_ZJGXXEntity ydata = hznsjy_zjgxxList[0];
                    // These assignments change WPF controls, so the method has to run on the
                    // thread that owns them. Text fields are written as they are.
                    txtZJG_NSRMC.Text = ydata.NSRMC;
                    txtZJG_NSRSBH.Text = ydata.NSRSBH;
                    txtZJG_FDDBRMC.Text = ydata.FDDBRMC;
                    txtZJG_YYDZ.Text = ydata.YYDZ;
                    txtZJG_LXDH.Text = ydata.LXDH;

                    // A bank is selected only when YHDM is non-empty, by taking the listKHYH entry
                    // whose KHYHDM equals it. First throws InvalidOperationException when no entry
                    // matches, which ends the whole load.
                    if (!string.IsNullOrEmpty(ydata.YHDM))
                        cmbKHYH.SelectedItem = listKHYH.Where(cur => cur.KHYHDM == ydata.YHDM).First();

                    // The account number is set regardless of whether a bank was selected above.
                    txtZJG_YHZH.Text = ydata.YHZH;
                    // Numeric fields are shown through ToString. For a nullable value without a
                    // value, the box gets an empty string.
                    txtZJG_YBTSE.Text = ydata.YBTSE.ToString();
                    txtZJG_XSEHJ.Text = ydata.XSEHJ.ToString();
                    txtZJG_YBHWLW_XSSR.Text = ydata.YBHWLW_XSSR.ToString();
                    txtZJG_YBHWLW_FPBL.Text = ydata.YBHWLW_FPBL.ToString();
                    txtZJG_YBHWLW_FPSE.Text = ydata.YBHWLW_FPSE.ToString();
                    txtZJG_YBHWLW_JZJTXSSR.Text = ydata.YBHWLW_JZJTXSSR.ToString();
                    txtZJG_YBHWLW_JZJTFPBL.Text = ydata.YBHWLW_JZJTFPBL.ToString();
                    txtZJG_YBHWLW_JZJTFPSE.Text = ydata.YBHWLW_JZJTFPSE.ToString();
                    txtZJG_YSFW_XSSR.Text = ydata.YSFW_XSSR.ToString();
                    txtZJG_YSFW_FPBL.Text = ydata.YSFW_FPBL.ToString();
                    txtZJG_YSFW_FPSE.Text = ydata.YSFW_FPSE.ToString();
                    txtZJG_YSFW_JZJTXSSR.Text = ydata.YSFW_JZJTXSSR.ToString();
                    txtZJG_YSFW_JZJTFPBL.Text = ydata.YSFW_JZJTFPBL.ToString();
                    txtZJG_YSFW_JZJTFPSE.Text = ydata.YSFW_JZJTFPSE.ToString();
                }

                #endregion

                #region 增值税 本期抵扣进项税额结构明细表

                #region 查询增值税 本期抵扣进项税额结构明细表
                SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity bqxmssejgmx = new SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity();
                bqxmssejgmx.CZWDBH = _CZWDBH;
                // Rows for the input-tax structure table, queried with the same filter.
                List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> bqxmssejgmxData = ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(bqxmssejgmx);
                #endregion
                ReportDataGrid<VATBQDKJXSEJGMXBEntity> VATBQDKJXSEJGMXBData;
                List<VATBQDKJXSEJGMXBEntity> VATBQDKJXSEJGMXBList = ReportHelper.GetTemplate<VATBQDKJXSEJGMXBEntity>("VATBQDKJXSEJGMXB", dTemplate["VATBQDKJXSEJGMXB"].MBNR);
                // Here the template list is null-checked as well as the query result. If either is
                // null, the loop is skipped and the template list, or null, goes to GenerateForm
                // unchanged.
                if (VATBQDKJXSEJGMXBList != null && bqxmssejgmxData != null)
                {
                    // Positional overlay: XM and LC are copied when non-empty, and JE and SE are
                    // converted through decimal ToString when they have a value.
                    for (int i = 0; i < bqxmssejgmxData.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(bqxmssejgmxData[i].ZJ))
                            VATBQDKJXSEJGMXBList[i].ZJ = bqxmssejgmxData[i].ZJ;
                        if (!string.IsNullOrEmpty(bqxmssejgmxData[i].XM))
                            VATBQDKJXSEJGMXBList[i].XM = bqxmssejgmxData[i].XM;
                        if (!string.IsNullOrEmpty(bqxmssejgmxData[i].LC))
                            VATBQDKJXSEJGMXBList[i].LC = bqxmssejgmxData[i].LC;
                        if (bqxmssejgmxData[i].JE.HasValue)
                            VATBQDKJXSEJGMXBList[i].JE = Convert.ToDecimal(bqxmssejgmxData[i].JE).ToString();
                        if (bqxmssejgmxData[i].SE.HasValue)
                            VATBQDKJXSEJGMXBList[i].SE = Convert.ToDecimal(bqxmssejgmxData[i].SE).ToString();

                        // Each overlaid row is flagged as an update.
                        VATBQDKJXSEJGMXBList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // This is the last grid built. It is stored under the same text as its template
                // key.
                VATBQDKJXSEJGMXBData = ReportHelper.GenerateForm<VATBQDKJXSEJGMXBEntity>("VATBQDKJXSEJGMXB", "VATBQDKJXSEJGMXB", dTemplate["VATBQDKJXSEJGMXB"].MBNR, VATBQDKJXSEJGMXBList, IsReadOnly);
                dReports.Add("VATBQDKJXSEJGMXB", VATBQDKJXSEJGMXBData);

                #endregion

                // Reached only after every section succeeds. The dictionary then holds 23 grids;
                // the head-office part went into controls instead of into the dictionary.
                return dReports;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception with throw ex, which resets its stack trace to
                // this line. By this point ReportHelper.dLoadingReports has already been cleared,
                // and for the head-office section some controls may already have been changed.
                throw ex;
            }
        }
    }
}
