/*
 * Shows a set of yearly related-party transaction grids in one window and turns their contents
 * into print definitions. ReportShow takes already-built ReportDataGrid objects from a dictionary
 * keyed by table name, stores each in a field, applies cell merges or empties lists whose first
 * row lacks a key value, and places every grid in a numbered row of a container Grid declared in
 * the XAML part of the class. PrintLoading then runs a fixed sequence of NDGLYWWL_ builders that
 * share one dictionary of PrintPreviewEntity objects, passed in and returned by each. The shown
 * builders copy the cover data or a stored grid's DataSource into typed DataTables, so ReportShow
 * must run before PrintLoading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using fo = Microsoft.Reporting.WinForms;
using ClientBLL = Mibeto.KJPT.ClientBLL;
using ClientEntity = Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.GeneralWindow.ReportGenerateWindows;
using GeneralEntity = Mibeto.KJPT.ClientEntity.GeneralReportEntity;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow
    {
        /// <summary>
        /// One field per report table, each set by ReportShow from the incoming dictionary; a field
        /// for an optional table stays null when its key is absent, and the shown print builders
        /// read rdgM_SB_NDGLYWWL001 and rdgM_SB_NDGLYWWL002MX.
        /// </summary>
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL001Entity> rdgM_SB_NDGLYWWL001;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL002MXEntity> rdgM_SB_NDGLYWWL002MX;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL003MX1Entity> rdgM_SB_NDGLYWWL003MX1;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL003MX2Entity> rdgM_SB_NDGLYWWL003MX2;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL003MX3Entity> rdgM_SB_NDGLYWWL003MX3;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL003MX4Entity> rdgM_SB_NDGLYWWL003MX4;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL003MX5Entity> rdgM_SB_NDGLYWWL003MX5;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL003MX6Entity> rdgM_SB_NDGLYWWL003MX6;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL004MX1Entity> rdgM_SB_NDGLYWWL004MX1;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL004MX2Entity> rdgM_SB_NDGLYWWL004MX2;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL004MX3Entity> rdgM_SB_NDGLYWWL004MX3;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL004MX4Entity> rdgM_SB_NDGLYWWL004MX4;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL004MX5Entity> rdgM_SB_NDGLYWWL004MX5;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL005Entity> rdgM_SB_NDGLYWWL005;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL006Entity> rdgM_SB_NDGLYWWL006;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL007MX1Entity> rdgM_SB_NDGLYWWL007MX1;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL007MX2Entity> rdgM_SB_NDGLYWWL007MX2;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL007MX3Entity> rdgM_SB_NDGLYWWL007MX3;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL007MX4Entity> rdgM_SB_NDGLYWWL007MX4;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL008GFXXEntity> rdgM_SB_NDGLYWWL008GFXX;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL008MX1Entity> rdgM_SB_NDGLYWWL008MX1;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL008MX2Entity> rdgM_SB_NDGLYWWL008MX2;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL008MX3Entity> rdgM_SB_NDGLYWWL008MX3;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL008MX4Entity> rdgM_SB_NDGLYWWL008MX4;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL009Entity> rdgM_SB_NDGLYWWL009;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL009QZEntity> rdgM_SB_NDGLYWWL009QZ;
        private ReportDataGrid<ClientEntity.M_SB_NDGLYWWL009HJEntity> rdgM_SB_NDGLYWWL009HJ;


        /// <summary>
        /// 申报表展示
        /// </summary>
        /// <param name="reportDictionary"></param>
        private void ReportShow(Dictionary<String, Object> reportDictionary)
        {
            // The entries 001, 002MX, 003MX1, 004MX1 to 004MX5, 005, 006 and 007MX1 to 007MX4 are
            // read without a ContainsKey check, so each must be present. An absent key makes the
            // indexer throw KeyNotFoundException, and a value of another grid type makes the cast
            // throw InvalidCastException; both reach the caller through the catch.
            try
            {
                // 托单年度关联业务往来报告表
                rdgM_SB_NDGLYWWL001 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL001Entity>)reportDictionary["M_SB_NDGLYWWL001"];

                // A non-empty list whose first entry has a null GJDQ is treated as holding no rows
                // and is emptied. The Count test runs first so an empty list is never indexed.
                // Only entry 0 is checked, so a later entry with null GJDQ is kept. NDGLYWWL_001
                // reads this same DataSource, so clearing it here also leaves the printed table
                // with no rows.
                if (this.rdgM_SB_NDGLYWWL001.DataSource.Count != 0 && this.rdgM_SB_NDGLYWWL001.DataSource[0].GJDQ == null)
                {
                    this.rdgM_SB_NDGLYWWL001.DataSource.Clear();
                    this.rdgM_SB_NDGLYWWL001.Refresh();
                }
           
                // The grid goes into row 1 of gM_SB_NDGLYWWL001 and becomes that panel's child, so
                // calling ReportShow again with the same grid instances would try to give them a
                // second parent.
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL001Entity>(this.gM_SB_NDGLYWWL001, 1, this.rdgM_SB_NDGLYWWL001);

                // 托单年度关联交易汇总表
                rdgM_SB_NDGLYWWL002MX = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL002MXEntity>)reportDictionary["M_SB_NDGLYWWL002MX"];
                // The 002MX grid gets no merges and no empty-row check and fills row 1 of its own
                // panel.
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL002MXEntity>(this.gM_SB_NDGLYWWL002MX, 1, this.rdgM_SB_NDGLYWWL002MX);

                // 托单年度关联交易资料同期准备报告附表一：有形资产使用费(受让)情况
                rdgM_SB_NDGLYWWL003MX1 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL003MX1Entity>)reportDictionary["M_SB_NDGLYWWL003MX1"];
                //合并单元格
                this.rdgM_SB_NDGLYWWL003MX1.MergeCells(new ClientEntity.GridPointEntity { ColumnPoint = 1, RowPoint = 1 }, new ClientEntity.GridPointEntity { ColumnPoint = 3, RowPoint = 1 }, false);
                // Together with the call above, this merges row 1 of the grid in two spans,
                // columns 1 to 3 and columns 5 to 7, leaving column 4 outside both; merges are
                // applied before the grid is placed in the panel.
                this.rdgM_SB_NDGLYWWL003MX1.MergeCells(new ClientEntity.GridPointEntity { ColumnPoint = 5, RowPoint = 1 }, new ClientEntity.GridPointEntity { ColumnPoint = 7, RowPoint = 1 }, false);
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL003MX1Entity>(this.gM_SB_NDGLYWWL003MX1, 1, this.rdgM_SB_NDGLYWWL003MX1);

                // Tables 003MX2 to 003MX6 are each optional. A present one shares the
                // gM_SB_NDGLYWWL003MX1 panel with 003MX1 and takes row 2, 3, 4, 5 or 6 in turn. An
                // absent one leaves its row empty and its field null.
                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL003MX2"))
                {
                    // 托单年度关联交易资料同期准备报告附表二：无形资产使用费(受让)情况
                    rdgM_SB_NDGLYWWL003MX2 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL003MX2Entity>)reportDictionary["M_SB_NDGLYWWL003MX2"];
                    SetReportPanel<ClientEntity.M_SB_NDGLYWWL003MX2Entity>(this.gM_SB_NDGLYWWL003MX1, 2, this.rdgM_SB_NDGLYWWL003MX2);
                }

                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL003MX3"))
                {
                    // 托单年度关联交易资料同期准备报告附表三：融通资金(有息、接收)情况
                    rdgM_SB_NDGLYWWL003MX3 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL003MX3Entity>)reportDictionary["M_SB_NDGLYWWL003MX3"];
                    SetReportPanel<ClientEntity.M_SB_NDGLYWWL003MX3Entity>(this.gM_SB_NDGLYWWL003MX1, 3, this.rdgM_SB_NDGLYWWL003MX3);
                }

                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL003MX4"))
                {
                    // 托单年度关联交易资料同期准备报告附表四：融通资金(有息、提供)情况
                    rdgM_SB_NDGLYWWL003MX4 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL003MX4Entity>)reportDictionary["M_SB_NDGLYWWL003MX4"];
                    SetReportPanel<ClientEntity.M_SB_NDGLYWWL003MX4Entity>(this.gM_SB_NDGLYWWL003MX1, 4, this.rdgM_SB_NDGLYWWL003MX4);
                }

                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL003MX5"))
                {
                    // 托单年度关联交易资料同期准备报告附表五：融通资金(接收方)情况
                    rdgM_SB_NDGLYWWL003MX5 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL003MX5Entity>)reportDictionary["M_SB_NDGLYWWL003MX5"];
                    SetReportPanel<ClientEntity.M_SB_NDGLYWWL003MX5Entity>(this.gM_SB_NDGLYWWL003MX1, 5, this.rdgM_SB_NDGLYWWL003MX5);
                }

                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL003MX6"))
                {
                    // 托单年度关联交易资料同期准备报告附表六：融通资金(提供方)情况
                    rdgM_SB_NDGLYWWL003MX6 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL003MX6Entity>)reportDictionary["M_SB_NDGLYWWL003MX6"];
                    SetReportPanel<ClientEntity.M_SB_NDGLYWWL003MX6Entity>(this.gM_SB_NDGLYWWL003MX1, 6, this.rdgM_SB_NDGLYWWL003MX6);
                }

                // 托单年度关联交易资料同期准备报告主表：关联交易表(购销类)情况
                rdgM_SB_NDGLYWWL004MX1 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL004MX1Entity>)reportDictionary["M_SB_NDGLYWWL004MX1"];
                //合并单元格
                this.rdgM_SB_NDGLYWWL004MX1.MergeCells(new ClientEntity.GridPointEntity { ColumnPoint = 1, RowPoint = 1 }, new ClientEntity.GridPointEntity { ColumnPoint = 3, RowPoint = 1 }, false);
                // The same two row-1 spans as for 003MX1, columns 1 to 3 and 5 to 7, applied to
                // the 004MX1 grid.
                this.rdgM_SB_NDGLYWWL004MX1.MergeCells(new ClientEntity.GridPointEntity { ColumnPoint = 5, RowPoint = 1 }, new ClientEntity.GridPointEntity { ColumnPoint = 7, RowPoint = 1 }, false);
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL004MX1Entity>(this.gM_SB_NDGLYWWL004MX1, 1, this.rdgM_SB_NDGLYWWL004MX1);

                // 托单年度关联交易资料同期准备报告附表一：受让方关联购销情况(按交易对象分析)
                rdgM_SB_NDGLYWWL004MX2 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL004MX2Entity>)reportDictionary["M_SB_NDGLYWWL004MX2"];
                // 004MX2 to 004MX5 are required, unlike the 003 group, and fill rows 2 to 5 of the
                // panel that holds 004MX1 in row 1.
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL004MX2Entity>(this.gM_SB_NDGLYWWL004MX1, 2, this.rdgM_SB_NDGLYWWL004MX2);

                // 托单年度关联交易资料同期准备报告附表三：受让方关联购销情况（按SKU别分析，第一大SKU类）
                rdgM_SB_NDGLYWWL004MX3 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL004MX3Entity>)reportDictionary["M_SB_NDGLYWWL004MX3"];
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL004MX3Entity>(this.gM_SB_NDGLYWWL004MX1, 3, this.rdgM_SB_NDGLYWWL004MX3);

                // 托单年度关联交易资料同期准备报告附表四：受让方关联购销情况（按SKU别分析，第二大 SKU类）
                rdgM_SB_NDGLYWWL004MX4 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL004MX4Entity>)reportDictionary["M_SB_NDGLYWWL004MX4"];
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL004MX4Entity>(this.gM_SB_NDGLYWWL004MX1, 4, this.rdgM_SB_NDGLYWWL004MX4);

                // 托单年度关联交易资料同期准备报告附表五：受让方关联购销情况（按SKU别分析，小SKU类）
                rdgM_SB_NDGLYWWL004MX5 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL004MX5Entity>)reportDictionary["M_SB_NDGLYWWL004MX5"];
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL004MX5Entity>(this.gM_SB_NDGLYWWL004MX1, 5, this.rdgM_SB_NDGLYWWL004MX5);

                // 托单年度关联交易资料同期准备报告：股权交易及经营业务重组明细表
                rdgM_SB_NDGLYWWL005 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL005Entity>)reportDictionary["M_SB_NDGLYWWL005"];
                //合并单元格
                this.rdgM_SB_NDGLYWWL005.MergeCells(new ClientEntity.GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new ClientEntity.GridPointEntity { ColumnPoint = 3, RowPoint = 3 }, false);
                // This merge is given corners column 1, row 0 and column 3, row 3, a block that
                // starts at row 0, unlike the row-1 spans used above.
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL005Entity>(this.gM_SB_NDGLYWWL005, 1, this.rdgM_SB_NDGLYWWL005);

                // 托单年度关联交易资料同期准备报告：无形资产权属变动及重组明细表
                rdgM_SB_NDGLYWWL006 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL006Entity>)reportDictionary["M_SB_NDGLYWWL006"];
                //合并单元格
                this.rdgM_SB_NDGLYWWL006.MergeCells(new ClientEntity.GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new ClientEntity.GridPointEntity { ColumnPoint = 2, RowPoint = 3 }, false);
                // Same shape as the 005 merge but ending at column 2: corners column 1, row 0 and
                // column 2, row 3.
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL006Entity>(this.gM_SB_NDGLYWWL006, 1, this.rdgM_SB_NDGLYWWL006);

                // 托单年度关联交易资料同期准备报告：转让定价可比性分析-可比性因素1财务状况
                rdgM_SB_NDGLYWWL007MX1 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL007MX1Entity>)reportDictionary["M_SB_NDGLYWWL007MX1"];
                // 007MX1 to 007MX4 are all required and share gM_SB_NDGLYWWL007MX1 in rows 1 to 4.
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL007MX1Entity>(this.gM_SB_NDGLYWWL007MX1, 1, this.rdgM_SB_NDGLYWWL007MX1);

                // 托单年度关联交易资料同期准备报告：转让定价可比性分析-可比性因素2-交易状况
                rdgM_SB_NDGLYWWL007MX2 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL007MX2Entity>)reportDictionary["M_SB_NDGLYWWL007MX2"];
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL007MX2Entity>(this.gM_SB_NDGLYWWL007MX1, 2, this.rdgM_SB_NDGLYWWL007MX2);

                // 托单年度关联交易资料同期准备报告：转让定价可比性分析-可比性因素3-经济条件
                rdgM_SB_NDGLYWWL007MX3 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL007MX3Entity>)reportDictionary["M_SB_NDGLYWWL007MX3"];
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL007MX3Entity>(this.gM_SB_NDGLYWWL007MX1, 3, this.rdgM_SB_NDGLYWWL007MX3);

                // 托单年度关联交易资料同期准备报告：转让定价可比性分析-可比性因素4-可比价格影响因素
                rdgM_SB_NDGLYWWL007MX4 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL007MX4Entity>)reportDictionary["M_SB_NDGLYWWL007MX4"];
                SetReportPanel<ClientEntity.M_SB_NDGLYWWL007MX4Entity>(this.gM_SB_NDGLYWWL007MX1, 4, this.rdgM_SB_NDGLYWWL007MX4);

                // The 008GFXX key alone decides the whole 008 group. Once it is found, 008MX1 to
                // 008MX4 are read without their own checks, so they must exist too. All five go
                // into gM_SB_NDGLYWWL008MX1 at rows 2, 5, 6, 7 and 8, and this method puts nothing
                // in rows 1, 3 or 4 of that panel.
                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL008GFXX"))
                {
                    // 托单年度关联交易资料同期准备报告  转让定价方法及可比性分析-股份ROCE
                    rdgM_SB_NDGLYWWL008GFXX = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL008GFXXEntity>)reportDictionary["M_SB_NDGLYWWL008GFXX"];
                    // Same empty-first-row rule as for 001, keyed on OwnerShipTypesValue: a
                    // non-empty list whose entry 0 has it null is cleared and refreshed before the
                    // grid is placed.
                    if (this.rdgM_SB_NDGLYWWL008GFXX.DataSource.Count != 0 && this.rdgM_SB_NDGLYWWL008GFXX.DataSource[0].OwnerShipTypesValue == null)
                    {
                        this.rdgM_SB_NDGLYWWL008GFXX.DataSource.Clear();
                        this.rdgM_SB_NDGLYWWL008GFXX.Refresh();
                    }
               
                    SetReportPanel<ClientEntity.M_SB_NDGLYWWL008GFXXEntity>(this.gM_SB_NDGLYWWL008MX1, 2, this.rdgM_SB_NDGLYWWL008GFXX);

                    //拓单年度关联交易资料同期准备报告：转让定价方法及可比性分析-ROA-附表1
                    rdgM_SB_NDGLYWWL008MX1 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL008MX1Entity>)reportDictionary["M_SB_NDGLYWWL008MX1"];
                    SetReportPanel<ClientEntity.M_SB_NDGLYWWL008MX1Entity>(this.gM_SB_NDGLYWWL008MX1, 5, this.rdgM_SB_NDGLYWWL008MX1);

                    // 托单年度关联交易资料同期准备报告：转让定价方法及可比性分析-ROA-附表3
                    rdgM_SB_NDGLYWWL008MX2 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL008MX2Entity>)reportDictionary["M_SB_NDGLYWWL008MX2"];
                    // The same OwnerShipTypesValue rule is applied to 008MX2. 008MX1, 008MX3 and
                    // 008MX4 get no such check and are placed as they arrive.
                    if (this.rdgM_SB_NDGLYWWL008MX2.DataSource.Count != 0 && this.rdgM_SB_NDGLYWWL008MX2.DataSource[0].OwnerShipTypesValue == null)
                    {
                        this.rdgM_SB_NDGLYWWL008MX2.DataSource.Clear();
                        this.rdgM_SB_NDGLYWWL008MX2.Refresh();
                    }
                    SetReportPanel<ClientEntity.M_SB_NDGLYWWL008MX2Entity>(this.gM_SB_NDGLYWWL008MX1, 6, this.rdgM_SB_NDGLYWWL008MX2);

                    //托单年度关联交易资料同期准备报告：转让定价方法及可比性分析-ROA-附表2
                    rdgM_SB_NDGLYWWL008MX3 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL008MX3Entity>)reportDictionary["M_SB_NDGLYWWL008MX3"];
                    SetReportPanel<ClientEntity.M_SB_NDGLYWWL008MX3Entity>(this.gM_SB_NDGLYWWL008MX1, 7, this.rdgM_SB_NDGLYWWL008MX3);

                    //托单年度关联交易资料同期准备报告：转让定价方法及可比性分析-ROA-附表4
                    rdgM_SB_NDGLYWWL008MX4 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL008MX4Entity>)reportDictionary["M_SB_NDGLYWWL008MX4"];
                    SetReportPanel<ClientEntity.M_SB_NDGLYWWL008MX4Entity>(this.gM_SB_NDGLYWWL008MX1, 8, this.rdgM_SB_NDGLYWWL008MX4);

                }

                // The three 009 tables are each optional on their own and share gM_SB_NDGLYWWL009
                // in rows 1, 2 and 3, so any mix of them may appear.
                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL009"))
                {
                    //托单年度关联交易资料同期准备报告：账簿索引表
                    rdgM_SB_NDGLYWWL009 = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL009Entity>)reportDictionary["M_SB_NDGLYWWL009"];
                    SetReportPanel<ClientEntity.M_SB_NDGLYWWL009Entity>(this.gM_SB_NDGLYWWL009, 1, this.rdgM_SB_NDGLYWWL009);
                }

                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL009QZ"))
                {
                    //托单年度关联交易资料同期准备报告：账簿索引表 签章
                    rdgM_SB_NDGLYWWL009QZ = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL009QZEntity>)reportDictionary["M_SB_NDGLYWWL009QZ"];
                    SetReportPanel<ClientEntity.M_SB_NDGLYWWL009QZEntity>(this.gM_SB_NDGLYWWL009, 2, this.rdgM_SB_NDGLYWWL009QZ);
                }

                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL009HJ"))
                {
                    //托单年度关联交易资料同期准备报告：账簿索引表 合计
                    rdgM_SB_NDGLYWWL009HJ = (ReportDataGrid<ClientEntity.M_SB_NDGLYWWL009HJEntity>)reportDictionary["M_SB_NDGLYWWL009HJ"];
                    SetReportPanel<ClientEntity.M_SB_NDGLYWWL009HJEntity>(this.gM_SB_NDGLYWWL009, 3, this.rdgM_SB_NDGLYWWL009HJ);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置报表打印界面
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            // Generic only so it accepts any ReportDataGrid<T>; T plays no part in the placement.
            try
            {
                // Grid.SetRow only records the attached row index on the child. It applies once
                // the child is in panel.Children, and an index beyond the panel's row definitions
                // makes WPF lay the child out in the last row.
                Grid.SetRow(reportDataGrid, rowNumber);
                // The add fails if the grid already has another parent, so each grid instance can
                // be placed only once.
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        public void PrintLoading()
        {
            try
            {
                // Relies on ReportShow having set the grid fields the builders read. The shown
                // builders each add one entry and return the dictionary they received, so the
                // reassignments keep a single instance. Keys are report titles, and Dictionary.Add
                // throws ArgumentException on a repeated title, so no builder may run twice
                // against the same dictionary.
                Dictionary<String, ClientEntity.PrintPreviewEntity> listReport = new Dictionary<string, ClientEntity.PrintPreviewEntity>();
                // 年度多国关联业务往来套表 封面
                listReport = this.NDGLYWWL_000(listReport);

                // 托单年度关联业务往来报告表
                listReport = this.NDGLYWWL_001(listReport);

                // 托单年度关联交易汇总表
                listReport = this.NDGLYWWL_002(listReport);

                // 托单年度关联交易资料同期准备报告 主表及附表一
                listReport = this.NDGLYWWL_003(listReport);

                //托单年度关联交易资料同期准备报告
                listReport = this.NDGLYWWL_004(listReport);

                //托单年度关联交易资料同期准备报告 经营业务重组
                listReport = this.NDGLYWWL_005(listReport);

                //托单年度关联交易资料同期准备报告 无形资产权属下变动及重组
                listReport = this.NDGLYWWL_006(listReport);

                //托单年度关联交易资料同期准备报告  转让定价可比性分析
                listReport = this.NDGLYWWL_007(listReport);


                // The 009 report is built only while tiM_SB_NDGLYWWL009 is visible. This gate is
                // separate from whether ReportShow found any 009 keys.
                if (this.tiM_SB_NDGLYWWL009.Visibility == System.Windows.Visibility.Visible)
                {
                    // 托单年度关联交易资料同期准备报告 账簿索引表
                    listReport = this.NDGLYWWL_009(listReport);
                }

                // The dictionary is handed over as built. ShowDialog blocks until the print window
                // closes, so PrintLoading returns only after that.
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ReportPrintWindow printPreviewWindow = new PrintWindow.ReportPrintWindow(listReport);
                printPreviewWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 年度多国关联业务往来套表 封面
        /// </summary>
        /// <returns></returns>
        private Dictionary<String, ClientEntity.PrintPreviewEntity> NDGLYWWL_000(Dictionary<String, ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                // The cover is built from the ZBBT entry of dicReportData, not from a grid. A
                // missing key throws KeyNotFoundException. The as cast yields null for an entry of
                // another type, and the first property read below then throws
                // NullReferenceException.
                List<ClientEntity.CellEntity> CellEntities = new List<ClientEntity.CellEntity>();
                ClientEntity.UC_SB_NDGLYWWLBTEntity tempEntity = dicReportData["ZBBT"] as ClientEntity.UC_SB_NDGLYWWLBTEntity;
                // The typed table supplies the column schema. Each string indexer below must match
                // one of its column names, or the assignment throws ArgumentException.
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.ZhuBiaoDataTableDataTable tempDataTable = new PrintWindow.YearConnection.ZhuBiaoDataTableDataTable();
                DataRow tempRow = tempDataTable.NewRow();
                // SSND gets the year character appended, so an SSND of N prints as N followed by
                // 年, and a null SSND prints as 年 alone. The other columns copy values as they are,
                // with QYSBMC, QYSBBH and BBTBRQ landing in columns of other names.
                tempRow["SSND"] = tempEntity.SSND + "年"; 
                tempRow["NSRMC"] = tempEntity.QYSBMC;
                tempRow["NSRSBH"] = tempEntity.QYSBBH;
                tempRow["FDDBR"] = tempEntity.FDDBR;
                tempRow["LXDH"] = tempEntity.LXDH;
                tempRow["SBRQ"] = tempEntity.BBTBRQ; // 设置数据

                // NewRow only creates a row with the table's schema; Rows.Add attaches it, and
                // since only one row is added, the cover table holds exactly one row.
                tempDataTable.Rows.Add(tempRow);
                // The DataSet is only a holder: Tables[0] returns the same DataTable object just
                // added, so CellValue refers to tempDataTable itself.
                DataSet tempDataSet = new DataSet();
                tempDataSet.Tables.Add(tempDataTable);
                CellEntities.Add(new ClientEntity.CellEntity
                {
                    CellDataType = ClientEntity.DataType.Table,
                    CellValue = tempDataSet.Tables[0],
                    ParameterName = "ZhuBiaoDataTable"
                });

                // ReportPath is the dotted resource-style name of the cover's .rdlc definition.
                // The key and ReportName carry the same title, which must not already be in
                // listReport.
                listReport.Add("企业年度关联业务往来报告表", new ClientEntity.PrintPreviewEntity
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_ZhuBiao.rdlc",
                    CellEntities = CellEntities,
                    ReportName = "企业年度关联业务往来报告表"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成托单年度关联业务往来报告表
        /// </summary>
        /// <returns></returns>
        private Dictionary<String, ClientEntity.PrintPreviewEntity> NDGLYWWL_001(Dictionary<String, ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                List<ClientEntity.CellEntity> CellEntities = new List<ClientEntity.CellEntity>();
                // Reads the grid's DataSource list directly, so any clearing done in ReportShow
                // carries through. An empty list still yields an entry, with a table of no rows.
                // If ReportShow has not set rdgM_SB_NDGLYWWL001, this line throws
                // NullReferenceException.
                List<ClientEntity.M_SB_NDGLYWWL001Entity> GridPointEntities = this.rdgM_SB_NDGLYWWL001.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.List_1DataTableDataTable tempDataTable = new PrintWindow.YearConnection.List_1DataTableDataTable();
                for (int i = 0; i < GridPointEntities.Count; i++)
                {
                    // One table row per entity, in list order. The six fields are copied
                    // unchanged, including a null GJDQ on any entry after the first.
                    DataRow tempRow = tempDataTable.NewRow();// 定义行
                    tempRow["GLFMC"] = GridPointEntities[i].GLFMC;
                    tempRow["NSRSBH"] = GridPointEntities[i].NSRSBH;
                    tempRow["GJDQ"] = GridPointEntities[i].GJDQ;
                    tempRow["DZ"] = GridPointEntities[i].DZ;
                    tempRow["FDDBR"] = GridPointEntities[i].FDDBR;
                    tempRow["GLGXLX"] = GridPointEntities[i].GLGXLX; // 设置数据

                    tempDataTable.Rows.Add(tempRow);
                }

                DataSet tempDataSet = new DataSet();
                tempDataSet.Tables.Add(tempDataTable);
                CellEntities.Add(new ClientEntity.CellEntity
                {
                    CellDataType = ClientEntity.DataType.Table,
                    CellValue = tempDataSet.Tables[0],
                    ParameterName = "List_1DataTable"
                });

                // Registered under its title, with the key and ReportName equal as in the cover
                // builder.
                listReport.Add("关联关系表(表一)", new ClientEntity.PrintPreviewEntity
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_1.rdlc",
                    CellEntities = CellEntities,
                    ReportName = "关联关系表(表一)"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成托单年度关联交易汇总表
        /// </summary>
        /// <returns></returns>
        private Dictionary<String, ClientEntity.PrintPreviewEntity> NDGLYWWL_002(Dictionary<String, ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                List<ClientEntity.CellEntity> CellEntities = new List<ClientEntity.CellEntity>();
                // Same pattern as NDGLYWWL_001 over the 002MX grid, copying ten fields per entity
                // into List_2DataTable in list order.
                List<ClientEntity.M_SB_NDGLYWWL002MXEntity> GridPointEntities = this.rdgM_SB_NDGLYWWL002MX.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.List_2DataTableDataTable tempDataTable = new PrintWindow.YearConnection.List_2DataTableDataTable();

                for (int i = 0; i < GridPointEntities.Count; i++)
                {
                    DataRow tempRow = tempDataTable.NewRow();
                    tempRow["JYLX"] = GridPointEntities[i].JYLX;
                    tempRow["JYZJE"] = GridPointEntities[i].JYZJE;
                    tempRow["GLJYJE"] = GridPointEntities[i].GLJYJE;
                    tempRow["GLJYBL"] = GridPointEntities[i].GLJYBL;
                    tempRow["JWGLJYJE"] = GridPointEntities[i].JWGLJYJE;
                    tempRow["JWGLJYBL"] = GridPointEntities[i].JWGLJYBL;
                    tempRow["JWGLJYBL2"] = GridPointEntities[i].JWGLJYBL2;
                    tempRow["JNGLJYJE"] = GridPointEntities[i].JNGLJYJE;
                    tempRow["JNGLJYBL"] = GridPointEntities[i].JNGLJYBL;
                    tempRow["JNGLJYBL2"] = GridPointEntities[i].JNGLJYBL2;

                    tempDataTable.Rows.Add(tempRow);
                }

                // A second table with exactly one row holds the Content of five controls, stored
                // in ZBTQZL_1, ZBTQZL_2, MCZBTQZL, FTXY_1 and FTXY_2, whatever the rows of the
                // first table are.
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.List_2MXDataTableDataTable t2 = new PrintWindow.YearConnection.List_2MXDataTableDataTable();
                DataRow t1 = t2.NewRow();
                t1["ZBTQZL_1"] = rb_IsYQZBTQZL.Content;
                t1["ZBTQZL_2"] = rb_NotYQZBTQZL.Content;
                t1["MCZBTQZL"] = rb_BNDMCZBTQZL.Content;
                t1["FTXY_1"] = rb_IsQDCBFTXY.Content;
                t1["FTXY_2"] = rb_NotQDCBFTXY.Content;
                t2.Rows.Add(t1);

                DataSet tempDataSet = new DataSet();
                // Each table goes into its own DataSet, since a DataTable can belong to only one
                // DataSet at a time. Tables[0] on each returns the table that was just added.
                DataSet tempDataSet2 = new DataSet();
                tempDataSet.Tables.Add(tempDataTable);
                tempDataSet2.Tables.Add(t2);
                CellEntities.Add(new ClientEntity.CellEntity
                {
                    CellDataType = ClientEntity.DataType.Table,
                    CellValue = tempDataSet.Tables[0],
                    ParameterName = "List_2DataTable"
                });

                // Both cells go into one PrintPreviewEntity, told apart by ParameterName:
                // List_2DataTable for the per-type rows and List_2MXDataTable for the single
                // control row.
                CellEntities.Add(new ClientEntity.CellEntity
                {
                    CellDataType = ClientEntity.DataType.Table,
                    CellValue = tempDataSet2.Tables[0],
                    ParameterName = "List_2MXDataTable"
                });


                // One report entry carries both tables. A title already present in listReport
                // would make Add throw ArgumentException, which the catch passes on.
                listReport.Add("关联交易汇总表(表二)", new ClientEntity.PrintPreviewEntity
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_2.rdlc",
                    CellEntities = CellEntities,
                    ReportName = "关联交易汇总表(表二)"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
