/*
 * Builds a print job from the report grids on screen and opens a print preview for it.
 * ReportPrintJob walks every grid in the nested dictionary it receives. It drops grids that are
 * collapsed or whose report id appears in NoPrintReportIds. It sends each remaining grid to a
 * Print_ helper, chosen first by the grid's column count and then by its report id. The helpers
 * fill two dictionaries that the method creates for each call: RDLC template streams and preview
 * entries, both keyed by report name. For one filing-type code, a cover page is built first from
 * _curEntity or from App.EnterpriseReportStatusList, and then both dictionaries go to a modal
 * ReportPrintWindow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Controls;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using System.IO;
namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 不在此处单独打印的报表
        /// </summary>
        private static readonly string[] NoPrintReportIds = new string[]
        {
            "04362e3bb1a04f46bd89e109723603ac", "69ac18f628b8472ba4c0be0eb5e5d4c6", "26dc594315bf4f9c8d97fa9f4c6d27e3",
            "fc9c74abd68847209ba6dca3f48c6539", "d55df7628c6640e2b79c5fb10d6bd594", "fde4a1d18ca340bcb1c9bea2ad2cef65",
            "0c990cfb5b424be29570645d93fe6e15", "fe09e4e960fc4f5f87ceec5f488acc66", "442ed22e35f4425f96528267ab10d98d",
            "e5953ef1154d464aa1b4ab50d07be1e3", "5a8b19d56a2b4abfb4296018d21f7971", "1750fdddc7be4a8fa8b6fdfa130119f2",
            "47378b2f6e7c4144bebafd6c856f68da", "16bca8093864419fac9ab3131928ea09", "a9fe58c308b04b7ca1a9d3f6d829a1c7",
            "940d9d8e18dc4618895f598570e0d069", "b2cd8bba227143c78d486fb4ec390e21", "f6f4aa68ea1942e1a3107f0ed0a369e6",
            "e471ce4c27334f76bf73f570e71dbb2c", "f9b0df2eee9844bdb7f02ee40d3ced97", "0713760b0d174251b6da62d9edaa626f",
            "9441887180bd43a08be2bb34073699d6", "dc5d7b37b8744ed8a2e255f55f5ac6ad", "16d4a28bfaad409cb53d38f644d84d16",
            "022fdbc9946f4bad9b3bdbcfc0dcef39", "afc8485e05de4118866bff5c07d67f5e", "c286419da1cf474da7f42975e508cb52",
            "254d971f82b74e41be085a89c09626db", "d341f12516774e8583f492a1a114a04b", "8b7d3cb5b1284f53b49533b4a11c1a85",
            "4891af9895914f538065a03310089fca", "a7c4de6849b34333adbca100b3fc9054", "9b820114bf6f43d494eb716c932b403f",
            "eff2856c67a04ba3ad6dba376d9ec0f1", "5e36fcc51d764d64a967a14924988b1a", "d16f395151c446d6993fa0ca7311d325",
            "8e8ff82259a6467d8657187236e60e21", "462fccf5c52c4e2488ec45b806b7013f", "92e95f2a65d84ba18f48e1eaa8ee8b94",
            "e5ea55d1cd30486cb0c5d682a5071f1b", "3b9c31956b17497399a63557ab860ad5", "9ab5457dd3c64a5a86491e2935f740dc",
            "ffd40d01f6054acca37ebb543636b2ff", "837ea7117dcf402586b4446456890374", "27f20d184e7b410c981b8bf71894a5ee",
            "9f51df6c15c64fbdbf6a5c9b395785f8", "8469a2c0b4134d058c9085fd8bfb3430", "7407a343de674909b5fd5135a98ebf16",
            "f3ac29af88154f0eb4d338dad758430a", "07d64ec250224d56ba540395747fb67a", "fe78bea5dd9242c39e57a408e2661c14",
            "1c8059dc97f3465d911dd5c75545cc0c", "7d0f5da9b0cd41e9be8f87a00db8c1a8", "4e4aaf7e3a2f4c51a17094ddde1c8b2c",
            "57e17869d11a43c3998df964d668fc37", "2af70fb752f14d02af4662f860ab6e4e", "95f6ad7500cf40bcaed059f08586a5a8",
            "befa623338674461842e7e54504ce039", "75ffc5476c5d46ceb0a8929b2998d4b1", "18c10dfa35a044cf8029742ed0548b31",
            "486e9921fadb45159e1a79cbd4416ec5", "10731601d5074facb15c4fde0f3638c1", "c4533a817f73407cac2bb977ed1d43b9",
            "8d049a7069bc487ea05f03278911e669", "d34637cdadad4959a95c54609a82f524", "55c5cd904eab4d9f91dc5a5b5a27b97c",
            "1027c4ffab4f4e05a8a0593ae6432dc0", "c617105d0a7843f083118d6a3a8a22a3", "0a0d2c8857eb4a3f8a2dce15a19214b0",
            "32855ecae9e046f6b7569dc8d3a5efad", "4020dbe7fe864280a2007e440fd4fbfa", "1eef587e18434758b992725262cf4193",
            "2c5b721fa3c9448bb9c7240697f9a00a", "d96079653ddc47c686819173ebc65d3d", "38b7967ad38240538f01de44f427dc4b",
            "7e98e5866293494299249907e411a9c3", "cdab71d610a54f1ba96ae94ab5d9aac9", "b8197bbccf7941928368e33bd4a6689a",
            "11ba9bcaeef241f180c215dc0f0be0e8", "6e2e3b3fea1b4acfa11107a3e2b56e5a", "90d3afb0919340aaa15e9b91bdc01404",
            "af1a673a266a486a9ce767bcfcaf7cc6", "539ec7703ed244d997277c5c26ed686e", "8ec785e85f9e4278a9ea753fd3033835",
            "e6429d3963974e858d7968ba620ab266", "c854e8ae234248fcae6d2d0bebd5c707", "da3f84f167974609a9be9737ce7b3501",
            "59373f553bfb427992bb0bcdf3b29182", "8a64802bdf024bf7b64f40f57360f540", "c6788ad29e314e57b3c8e55aa10e4197",
            "bbf163c018404914a949d0975d6d3aaa", "1c36f551f7e54d98b12da7470cdb23b4", "31a547c325134a388af369081df1cc91",
            "fb8e216a4d084d939c6f0cdedadf187b", "a2676706aad0471f802c3266b5df6155", "09ea2561d3fb4e3dbbc33a5aaa161650",
            "14709cb09ed9492a9534aecb23897938", "ece1de0cc5ed4b649e5f456bb73d043d", "3756a80d0b2a4f82b9e59d68f84a1748",
            "d447a148ba9c4e40b9afbfab444a43b2", "8321bfda3e8a4f1eb30462b00fded4b7", "83a6ddd46d1f43eaa80e6c90e888a7f9",
            "2404979dc223465481741c95abc386eb", "8e72cc46f9fc4adb8eddde6ae4619d27", "bcd93f86ea834e0c80d40b173bbee1ae",
            "917d0595398f43d697dfc94aca4fab35", "dbd0606bcfac473bb2c77a6d238ce6e0", "ecb3f2d1ead24953ac27d405a980bd76",
            "bb3f841265e54b74af4d11c452b5ba89", "abe3927395d042f4bd09c84612cfab58", "4ac1bae4519c45a58185c1b59510e6f5",
            "d1ab6ea799fe45849568a97a579b3165", "b7877be3b3494f15b900343e88d03227", "818db69ee8be469a90083f6ef46de28f",
            "50d65fc9cf8b459a81707246d14dca02", "c6044ed481a348f9a5d5c14ff6fbcb74", "d838c58da4644195b31ba712337a7a25",
            "33a32d7a3fe249b0bed87b6d2be77f8f"
        };

        /// <summary>
        /// 报表打印
        /// </summary>
        public static void ReportPrintJob(Dictionary<string, Dictionary<object, object>> dicReports, bool IsSummaryInformation, string PZZLDM)
        {
            // Everything from here to the dialog is inside one try block. Any exception from the
            // loop, a helper, a date parse or the window is thrown again to the caller. The
            // preview is not shown when that happens.
            try
            {
                // A null or empty outer dictionary skips all work. It shows an error box instead,
                // and no preview window is opened.
                if (dicReports != null && dicReports.Count > 0)
                {
                    // When IsSummaryInformation is true, _curEntity and PrintPZZLDM keep whatever
                    // was last stored in them. The cover section below then reads that earlier
                    // filing-type code, not the PZZLDM argument. When it is false, _curEntity is
                    // cleared, so the cover always falls back to the status list or the server
                    // date.
                    if (!IsSummaryInformation)
                    {
                        _curEntity = null;
                        // The cover's status-list lookups are keyed by PrintPZZLDM, not by the
                        // parameter. Setting it here ties those lookups to this call's filing
                        // type, but only outside summary mode.
                        PrintPZZLDM = PZZLDM;
                    }
                    // Template streams keyed by report name. The cover is stored under "封面", and
                    // the ContainsKey check on that key further down is what limits the cover to
                    // one per call.
                    Dictionary<string, MemoryStream> dicRdlc = new Dictionary<string, MemoryStream>();
                    // Preview entries keyed by report name. The cover section and the Print_
                    // helpers fill them, and they are passed to ReportPrintWindow together with
                    // dicRdlc. Dictionary.Add throws ArgumentException on a repeated key, so two
                    // entries with the same name in one call end the whole job.
                    Dictionary<string, PrintPreviewEntity> dicPrintData = new Dictionary<string, PrintPreviewEntity>();
                    // Becomes true once the A108000 table (id c4109e8a…) has passed the filters.
                    // It never resets during the call. It is read only in the 19-column branch,
                    // where it suppresses one table that comes later.
                    bool IsSDS = false;
                    //循环所有报表
                    foreach (KeyValuePair<string, Dictionary<object, object>> item in dicReports)
                    {
                        // Each outer entry can hold several grids. The inner key is the report
                        // definition, whose ZJ is its id and whose Colunms is its column count.
                        // The inner value is the grid shown on screen. The as casts yield null for
                        // any other types, and a null table throws at its first ZJ access.
                        foreach (KeyValuePair<object, object> report in item.Value)
                        {
                            SB_BBMBEntity table = report.Key as SB_BBMBEntity;
                            //2017-06-24 特殊表单获取可见方式和原来的不同
                            ReportDataGrid<SB_MBBEntity> dataGrid = report.Value as ReportDataGrid<SB_MBBEntity>;
                            // For this one filing-type code, visibility is read from the grid's
                            // enclosing TabItem instead of from ReportInitClass. PZZLDM must not
                            // be null, because Equals is called on it.
                            if (PZZLDM.Equals("BDA0610994"))
                            {
                                // Climbs exactly three parents. The grid must sit directly in a
                                // Grid, inside a ScrollViewer, inside a TabItem. Any other layout
                                // makes one of the as casts return null, and the next member
                                // access throws.
                                TabItem tabItem = (((((dataGrid.Parent as System.Windows.Controls.Grid).Parent as ScrollViewer).Parent as TabItem)));
                                // Only Collapsed removes the grid. A tab whose Visibility is
                                // Hidden still has its grid printed.
                                if (tabItem.Visibility == Visibility.Collapsed)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                // All other filing types ask ReportInitClass for the grid's
                                // visibility. As above, only the value Collapsed excludes the grid
                                // from the job.
                                if (ReportInitClass.GetTableItemVisibility(dataGrid) == Visibility.Collapsed)
                                {
                                    continue;
                                }
                            }
                            // The exclusion list is checked after visibility, so a listed table is
                            // dropped whether it is shown or not. Contains is a linear LINQ search
                            // over the array. Two listed ids, b7877be3… and d1ab6ea7…, are never
                            // printed as tables themselves. Their presence as outer dictionary
                            // keys still chooses the helper variant in the 3- and 4-column
                            // branches below.
                            if (NoPrintReportIds.Contains(table.ZJ))
                            {
                                continue;
                            }
                            // String.Equals here is ordinal and case-sensitive, the same as the
                            // string switches below. A report id that differs only in letter case
                            // would not set the flag or match a specific case.
                            if (table.ZJ.Equals("c4109e8a39ca41d096dc5d326c215317"))
                            {
                                // Stays true for the remaining iterations of both loops, including
                                // grids from later outer entries.
                                IsSDS = true;
                            }
                            //封面
                            if (PZZLDM == "BDA0610994" && !dicRdlc.ContainsKey("封面"))
                            {
                                // The cover is built when the first grid that passes every filter
                                // above is reached. This happens before that grid's own helper
                                // runs, so the cover is added to both dictionaries before any
                                // table entry. If every grid is filtered out, no cover is made and
                                // the window receives empty dictionaries.
                                string rdlcPath = "";
                                // startDate serves only to choose the cover template. It plays no
                                // part in the period text written onto the cover.
                                DateTime startDate;
                                // A _curEntity set elsewhere takes priority over the status list.
                                // Outside summary mode it was cleared above, so this branch is
                                // then always the one taken.
                                if (_curEntity == null)
                                {
                                    // With no status entry for this enterprise and filing type,
                                    // the server's current date is used, as in the cover cells below.
                                    if (App.EnterpriseReportStatusList != null && App.EnterpriseReportStatusList.ContainsKey(App.SelectedQYXX.QYSH) && App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(PrintPZZLDM))
                                    {
                                        // The status list is nested: first by the selected
                                        // enterprise's QYSH, then by PrintPZZLDM. DateTime.Parse
                                        // reads SBSSQQ in the current culture and throws
                                        // FormatException on text it cannot parse. The outer catch
                                        // rethrows that exception.
                                        startDate = DateTime.Parse(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ);
                                    }
                                    else
                                    {
                                        // Used when the list is null or either level of the lookup
                                        // misses. The template choice then follows the server's
                                        // current clock, not any filing period.
                                        startDate = Common.GetServerDataTime();
                                    }
                                }
                                else
                                {
                                    // SSSQQ is parsed here and parsed again by Convert.ToDateTime
                                    // for the period text. Both calls see the same text, so they
                                    // agree.
                                    startDate = DateTime.Parse(_curEntity.SSSQQ);
                                }
                                // The comparison includes the time of day. Example: a start of
                                // 2017-12-31 selects Report_10L_4, while any moment from
                                // 2018-01-01 00:00 onward selects Report_10L_2.
                                if (startDate >= new DateTime(2018, 1, 1))
                                {
                                    // Template paths are built from the application base directory
                                    // with Windows separators, not from the working directory. The
                                    // same rdlcPath string is later stored in the preview entry.
                                    rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\ReportRDLC\\Report_10L_2.rdlc";
                                }
                                else
                                {
                                    rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\ReportRDLC\\Report_10L_4.rdlc";
                                }
                                // Adding the stream under "封面" also marks the cover as built. The
                                // ContainsKey check then fails for every later grid in this call.
                                dicRdlc.Add("封面", PrintCommon.GetRdlc(rdlcPath));
                                // The cells feed named RDLC parameters: ReportParameter1 holds the
                                // period text, SBZT the status text, ReportParameter2 the
                                // enterprise's QYSH and ReportParameter3 its QYMC. Every branch
                                // below adds all four, plus one dataset entry.
                                List<CellEntity> cells = new List<CellEntity>();
                                // The cover shows three different states. With no entity, it shows
                                // the status name from the list. With no status entry, it shows
                                // "未申报" and blank taxpayer fields. With an entity, it shows "已申报".
                                if (_curEntity == null)
                                {
                                    // This repeats the three-part condition used for the template
                                    // choice. In this branch, the template and the cover text come
                                    // from the same status entry.
                                    if (App.EnterpriseReportStatusList != null && App.EnterpriseReportStatusList.ContainsKey(App.SelectedQYXX.QYSH) && App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(PrintPZZLDM))
                                    {
                                        // Example: SBSSQQ 2018-01-01 and SBSSQZ 2018-03-31 give
                                        // "税款所属期间：2018年01月01日 至 2018年03月31日". The yyyy年MM月dd日
                                        // pattern always pads the month and day to two digits.
                                        cells.Add(new CellEntity()
                                        {
                                            ParameterName = "ReportParameter1",
                                            CellDataType = DataType.String,
                                            CellValue = "税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日")
                                                + " 至 " + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日")
                                        });
                                        // SBZT_MC is shown exactly as stored in the status entry.
                                        // QYSH and QYMC come from App.SelectedQYXX, the same
                                        // enterprise whose QYSH keyed the lookup.
                                        cells.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                        cells.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = App.SelectedQYXX.QYSH });
                                        cells.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = App.SelectedQYXX.QYMC });
                                    }
                                    else
                                    {
                                        // With no status entry, both ends of the period are the
                                        // server's current date, fetched in two separate calls.
                                        // Near midnight, the two calls can return different days.
                                        cells.Add(new CellEntity()
                                        {
                                            ParameterName = "ReportParameter1",
                                            CellDataType = DataType.String,
                                            CellValue = "税款所属期间：" + Common.GetServerDataTime().ToString("yyyy年MM月dd日")
                                                + " 至 " + Common.GetServerDataTime().ToString("yyyy年MM月dd日")
                                        });
                                        // The fixed text 未申报 is shown whenever no status entry
                                        // exists for this enterprise and filing type.
                                        cells.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                                        // The taxpayer fields are passed as empty strings rather
                                        // than left out. The template therefore receives the same
                                        // parameter names in every branch.
                                        cells.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "" });
                                        cells.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "" });
                                    }
                                }
                                else
                                {
                                    // With _curEntity set, both ends of the period come from its
                                    // SSSQQ and SSSQZ, and the status list is not consulted.
                                    cells.Add(new CellEntity()
                                    {
                                        ParameterName = "ReportParameter1",
                                        CellDataType = DataType.String,
                                        CellValue = "税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日")
                                            + " 至 " + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日")
                                    });
                                    // The fixed text 已申报 is shown in this branch, whatever status
                                    // the list may hold for the enterprise.
                                    cells.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                                    // These are the same enterprise fields as in the status-list
                                    // branch, read from App.SelectedQYXX rather than from
                                    // _curEntity.
                                    cells.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = App.SelectedQYXX.QYSH });
                                    cells.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = App.SelectedQYXX.QYMC });
                                }
                                // A fresh typed table from the ReportDataSet, imported by the
                                // static using.
                                RDLC_10LDataTable coverTable = new RDLC_10LDataTable();
                                // Holds one new row with no values set. The cover's visible
                                // content comes from the parameters above.
                                coverTable.Rows.Add(coverTable.NewRow());
                                // The table is passed as a dataset under the name Report_10L,
                                // alongside the four string parameters in the same cell list.
                                cells.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = coverTable, ParameterName = "Report_10L" });
                                // The preview entry reuses the cover's template path and the name
                                // 封面, the same key used in dicRdlc. Add throws if dicPrintData
                                // already has a 封面 key.
                                dicPrintData.Add("封面", new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cells, ReportName = "封面" });
                            }
                            // Routing is by column count first and report id second, and each
                            // count has a default helper for its width. Counts outside 3 to 21
                            // match no case, so such a table is skipped silently, even if it has
                            // just caused the cover to be built. Helpers given dicReports read
                            // grids beyond the current one. Helpers given table and dataGrid print
                            // only this grid.
                            switch (table.Colunms)
                            {
                                //三列
                                case 3:
                                    // Only the ids listed here get a dedicated 3-column helper.
                                    // Any other 3-column table falls through to Print_3L.
                                    switch (table.ZJ)
                                    {
                                        //企业所得税年度纳税申报表（A类）—A107040费用支出明细表
                                        case "8b35f5ca7bbd4fa1a506273c708ee7b7":
                                            Print_SDSNBA_A107040(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //企业所得税年度纳税申报表A108000
                                        case "c4109e8a39ca41d096dc5d326c215317":
                                            // This is the same id that set IsSDS above, so by this
                                            // point the flag is already true for the tables that
                                            // follow.
                                            Print_SDSNBA_A108000(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "41e53a4b8d69424487dc837afbd0144f":
                                            Print_SDSNBA_YFXMKJJKCYJKFFYQKGJB(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //往来款项明细
                                        case "e4c46476ce964918aca0208c830f4133":
                                            Print_GHKJ_WLKXMX(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //企业所得税月（季）度预缴纳税申报表（B类）附表三 ---A201030季度的预缴纳税申报
                                        case "63cc3c73a9b0499caca4fbda6f600bcb":
                                            Print_SDSYJB_A201030(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //企业所得税月（季）度预缴纳税申报表（B类）- 资产减值准备税前扣除及纳税调整明细表---B100000  
                                        case "abe33a727d7d48eab68d3df89fc231a2":
                                            // Picks the variant by whether the outer dictionary
                                            // has the key b7877be3…. That id is also in
                                            // NoPrintReportIds, so its own grid never prints; it
                                            // only steers this choice.
                                            if (!dicReports.Keys.Contains("b7877be3b3494f15b900343e88d03227"))
                                            {
                                                 Print_SDSYJB_B10000(dicPrintData, dicReports, dicRdlc);
                                            }
                                            else
                                            {
                                                Print_SDSYJB_B10000XB(dicPrintData, dicReports, dicRdlc);
                                            }
                                            break;
                                        default:
                                            // The generic 3-column layout, fed only the current
                                            // table and grid.
                                            Print_3L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //四列
                                case 4:
                                    switch (table.ZJ)
                                    {
                                        case "329f8869fa8048118fba6c65fcbb431d":
                                            Print_4L_ZHRMGHGQYQSSDS(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        case "c90f7f7e9c5347c0a3d483c80fd6184b":
                                            Print_4L_SYCCJS(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //企业所得税年度纳税申报表（适用一般企业）- 研发费用加计扣除优惠明细表--A109010
                                        case "0946549390ae464ab7fdc905519a9a20":
                                            Print_SDSNBA_A109010(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "c82781344e69479da78e497eed78473e":
                                            Print_SDSNBA_A000000(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //现复生产表自表（现复生产汇总表除外）
                                        case "1b8bb5424d4a4ad889b8f8c14a16a97b":
                                            Print_XFSCPY_ZB(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        //企业所得税年度纳税申报表（适用一般企业）- 税款往期欠缴额表--A112010
                                        case "a5eaa655977c480c8b10fc89bbb56ab6":
                                            Print_SDSNBA_SKWGQYZXX(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //企业所得税年度纳税申报表（适用一般企业）- 企业重组所得税特殊性税务处理备案报告表
                                        case "a786a4a3bad14ebebb83c68438c7f1a6":
                                            Print_SDSNBA_QYCZSDSTSXSWCLBGB(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        //所得税任务表—收入、支出余额和发生额明细（收入支出表自表）
                                        case "d9b0f462f3ec4850a88dc372dd1286aa":
                                            Print_GHKJ_SRZCL(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        //所得税任务表—A级企业—企业资产损失税前扣除及纳税调整申报审批表
                                        case "df1fef6cf4e24f4392179b50d6c6c180":
                                            //A级企业需要汇总三张报表相同的数据，目前没有归类，所以过滤重复dg
                                            if (!dicReports.Keys.Contains("d1ab6ea799fe45849568a97a579b3165"))//A000000报表id
                                            {
                                                // The same pattern as the 3-column branch: the
                                                // presence of the A000000 key in dicReports selects
                                                // the XB variant. That id is also on the exclusion
                                                // list, so it is never printed as a table on its
                                                // own.
                                                Print_SDSAYJB_A2000000(dicPrintData, dicReports, dicRdlc);
                                            }
                                            else
                                            {
                                                Print_SDSAYJB_A2000000XB(dicPrintData, dicReports, dicRdlc);
                                            }
                                            break;
                                        //所得税任务表-企业所得税月（季）度预缴申报表附表二-减免所得税额表，固定死了是季报的表
                                        case "4b326f3f47574d5fb338b6a246b98439":
                                            Print_SDSAYJB_A202000(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "b300dd5a6ca04020af3b91b89592af30":
                                            Print_ZZSXGM_FBY(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        //F100—现金流水账
                                        case "4455cca1b8cd46f88dd94aebe95747e0":
                                            Print_F100(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "b8a6fe4a89084a12a5ffcb89abe86604":
                                            // This 4-column id is printed with the 3-column
                                            // layout.
                                            Print_3L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        case "be190b5421394bb2bffb1ee3ae2cf58e":
                                            Print_HDZS(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "bf468053b3644d96a5328b2f2babe889":
                                            Print_F200(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "f7e21ffd136f4649b5e728c1ef3ff8a4":
                                            Print_ZZSYBNSR_BQDKJXSEJGMXB(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        default:
                                            // The generic 4-column layout for every 4-column id
                                            // not listed above.
                                            Print_4L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //5列
                                case 5:
                                    switch (table.ZJ)
                                    {
                                        //研发项目虚拟三新费用核算表  无法再现该报表
                                        case "043a5de8dff547df88b6ad1cd85385ea":
                                            // This id adds nothing to the job, yet the cover may
                                            // already have been built for it.
                                            break;
                                        //企业所得税年度纳税申报表（适用一般企业）-- 广告费和业务宣传费跨年度纳税调整明细表--A107012
                                        case "36f0a0f7c59b4a0cb36366032dfcd143":
                                            Print_SDSNBA_A107012(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "bb115ee6387646c78b607e9bb134b191":
                                            Print_SDSNBA_A107041(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "a0bd0c95822647fb8788b1d328ba458e":
                                            // This 5-column id is printed with the 4-column
                                            // layout.
                                            Print_4L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        case "7195ffd639a54eec89821279c879c259":
                                            Print_ZZSYBNSR_FB2(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //农产品核子表
                                        case "b926d343c8d6479e9f261a6a026a809b":
                                            Print_ZZSYBNSR_NCPHZB(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "9e69adab1f784ea78d1566dcd822a792":
                                            Print_ZZSYBNSR_NCPFB2(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        case "5ed218e696f84cf6b5579c80a6df37db":
                                            Print_SDSALNB_A107072XB(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        //zzssmall年度企业基础信息表
                                        case "b250d1466be045e58c6d7e9cb23c5177":
                                            Print_ZZSsmall_QYJCXXBB(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        default:
                                            // The generic 5-column layout for every 5-column id
                                            // not listed above.
                                            Print_5L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //6列
                                case 6:
                                    switch (table.ZJ)
                                    {
                                        case "f36aef4006b14c1abc009694c5433216":
                                            Print_SDSNBA_FHBXZCTZTYNSTZMX(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "e425280ff8e8415982c15c5b23554d55":
                                            Print_SDSNBA_JMQYZCGQHZTSXSWCLSBB(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        case "e8aea41021144f658a705e8f4d9ec428":
                                            Print_SDSAYJB_JMQYCGWGQYXXBGB(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "db7e5141d5aa4676bba88a5113bf38da":
                                            Print_ZZSYBNSR_JMSSBMXB(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "6298a39946134ec79d9a77bf519d20ba":
                                            Print_YHSBB(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //增值税一般人类—代理签约增值税差额对账
                                        case "09241f54fb7348fc8333b02fd01c76dd":
                                            Print_ZZSYBNSR_DLQYZZSCDD(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "254984be20be470980308b09425d8d74":
                                            Print_ZZSYBNSR_HZNSQYTYCDD(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "a8e822438b094c4bbcd4fe1a5ff7db6c":
                                            Print_ZZSYBNSR_HKYSQYFZJGCDD(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        default:
                                            // The generic 6-column layout for every 6-column id
                                            // not listed above.
                                            Print_6L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //7列
                                case 7:
                                    switch (table.ZJ)
                                    {
                                        case "f055281089d64c9abf7468d132a51117":
                                            Print_XFSCPY_BQWTJGQKBGB(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "081de6f9578f4a6f85376f06e5c301ce":
                                            Print_ZZSXGM_ZB(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "732511fba3564b15980e7462d5445091":
                                            Print_ZZSYBNSR_ZB(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "5dc27c7060a74a1fba47e3bc2452fe2e":
                                            // This helper, like Print_FQDQDZCPCLJJSBB in the
                                            // 12-column branch, takes dicReports before
                                            // dicPrintData. The other whole-set helpers take them
                                            // in the reverse order.
                                            Print_HKYSQYNDQSB(dicReports, dicPrintData, dicRdlc);
                                            break;
                                        case "8e6b2b55473d405bbae6c7ad80027ffd":
                                            Print_ZZSXGM_JMSSBMXB(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "a4c5208892974ffc8e1433bc73e01acd":
                                            Print_SDSALNB_A107041XB(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        default:
                                            // The generic 7-column layout for every 7-column id
                                            // not listed above.
                                            Print_7L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //8列
                                case 8:
                                    switch (table.ZJ)
                                    {
                                        case "c975a55bf3c2455293efd171d320e7d7":
                                            Print_XFSCPY_BQZYKCSEJSB(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        case "803732ce29714bd7a5eeecb1274c1dbc":
                                            Print_ZZSYBNSR_TLYSCDD(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //减免税优惠统计表
                                        case "b809caa98de543e2882a85a364134164":
                                            Print_XFSCPY_BQJMMXB(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        //资管基金-往来科目明细
                                        case "493da494f0e345eca5a967761bd19df3":
                                            Print_JCYLWSKJ_WLKXMX(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //企业所得税月（季）度预缴纳税申报表（B类）附表二--A201020季度的预缴纳税申报
                                        case "b9bba027db854eb18094142054cb5a56":
                                            Print_SDSYJB_A201020(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        default:
                                            // The generic 8-column layout for every 8-column id
                                            // not listed above.
                                            Print_8L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //9列
                                case 9:
                                    switch (table.ZJ)
                                    {
                                        case "3df292af33e14feda653f5884b2e4b14":
                                            Print_SDSNBA_HZNSQYFZJGYBAYHSXQD(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "63c93bde1582426582e9a84b73d0b959":
                                            Print_ZZSYBNSR_DXQYFZJGZZSHZNSXXCDD(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "7818da012e004633aedfd7a6baeab04a":
                                            Print_ZZSYBNSR_YZQYFZJGCDD(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "21730c0b2026433d9e95bc4300de74ca":
                                            // This 9-column id is printed with the 10-column
                                            // layout.
                                            Print_10L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        default:
                                            // The generic 9-column layout for every 9-column id
                                            // not listed above.
                                            Print_9L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //10列
                                case 10:
                                    switch (table.ZJ)
                                    {
                                        //企业所得税年度纳税申报表（适用一般企业）- 以公允价值计量用于生产经营的生物资产折旧（工作）情况表--A107042
                                        case "e4e8555cb7fe46acb11d63df62d7f7fa":
                                            Print_SDSNBA_A107042(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //2-11章（附本月）（手风琴显示）
                                        case "2de000024f57457181312417979dcc74":
                                            Print_SFTYSBBold(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //增值税一般人类—ZB_资产德尔折旧抵扣清单
                                        case "158e4eb6c89d4b1bbd0d9ee5a9e66bb4":
                                            Print_ZZSYBNSR_ZZSYSFBDKQD(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "7d1f4344cb7b4deb83299a4e21865b84":
                                            Print_ZZSYBNSR_NCPFB4(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        case "fbda0335c395434fa36d3c4e56e9f083":
                                            Print_SDSALNB_A000000XB(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        default:
                                            // The generic 10-column layout for every 10-column id
                                            // not listed above.
                                            Print_10L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //11列
                                case 11:
                                    switch (table.ZJ)
                                    {
                                        case "24d2ea1e0058463694d9bc5d2c92c539":
                                            Print_11L_XZDW(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "c57062c3ceae49959a54846859886783":
                                            Print_ZZSYBNSR_NCPFB1(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        default:
                                            // The generic 11-column layout for every 11-column id
                                            // not listed above.
                                            Print_11L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //12列
                                case 12:
                                    switch (table.ZJ)
                                    {
                                        //12列报表无样本
                                        case "":
                                            // Matches only a table whose ZJ is an empty string,
                                            // and that table adds nothing to the job. The 14-,
                                            // 16-, 20- and 21-column branches follow the same
                                            // rule.
                                            break;
                                        //企业所得税年度纳税申报表（适用一般企业）-- 企业所得税不征税收入、税基减免应纳税所得额和税额调整情况统计表--A107020
                                        case "d5962961c6b24d3d89ad2532cade6b01":
                                            Print_SDSNBA_A107020(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        //房企地区差评测量计价数据对比        
                                        case "e5ce8a70b60f4ca9932c97a3a3dd3158":
                                            Print_FQDQDZCPCLJJSBB(dicReports, dicPrintData, dicRdlc);
                                            break;
                                        //ZZS_有一套人
                                        case "f6a9085672444de98de31935d1afb143":
                                            Print_ZZS_YYTRQ(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        case "82f73ef986044ab5929e1d851933720b":
                                            Print_ZZSYBNSR_NCPFB3(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        default:
                                            // The generic 12-column layout for every 12-column id
                                            // not listed above.
                                            Print_12L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //13列
                                case 13:
                                    switch (table.ZJ)
                                    {
                                        case "2c81a5b02a014fdcb841cce36330d1d0":
                                            Print_GHKJ_JFSJQK(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        default:
                                            // The generic 13-column layout for every 13-column id
                                            // except the one listed above.
                                            Print_13L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //14列
                                case 14:
                                    switch (table.ZJ)
                                    {
                                        //14列无样式
                                        case "":
                                            break;
                                        default:
                                            Print_14L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //15列
                                case 15:
                                    switch (table.ZJ)
                                    {
                                        case "f22a92dc391e4d2695fe56d0549aa013":
                                            Print_15L_CHSY_Jzcbdqkb(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        case "ae72d21ec3b449e0ab67167e1812fddc":
                                            Print_15L_CHSY_Zcmxb(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        case "944392784ba24ae4919d647a54029aee":
                                            Print_ZZSYBNSR_HZNSZZSFPB(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        default:
                                            Print_15L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //16列
                                case 16:
                                    switch (table.ZJ)
                                    {
                                        //16列无样式
                                        case "":
                                            break;
                                        default:
                                            Print_16L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //17列
                                case 17:
                                    switch (table.ZJ)
                                    {
                                        case "2a0787c9fd974908bb6871edf77f0d26":
                                            Print_17L_CPJG_Cpzjjpmxb(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        //企业所得税年度纳税申报表（适用一般企业）- 固定资产加速折旧（扣除）明细表--A107011
                                        case "824735d10774484ba901ac33b50d1e89":
                                            Print_SDSNBA_A107011(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "7c97193ea2c24988ae416d369f717f3d":
                                            Print_17L_JCYLWSKJ_JZCBDB(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        default:
                                            Print_17L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //18列
                                case 18:
                                    switch (table.ZJ)
                                    {
                                        case "fcc1179ea1d747ab97321a5b832d9897":
                                            // This 18-column id is printed with the 19-column
                                            // layout.
                                            Print_19L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        //难点是这个报表的表头是跨行 
                                        case "1fecf4a8679d47bbb6c836919916c111":
                                            Print_HSYQSCSSQZQKMXB(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        case "8d0958afe99440ccb4597f3362875277":
                                            Print_SDSNBA_HSYQSCSSQZFQK(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        default:
                                            // The generic 18-column layout for every 18-column id
                                            // not listed above.
                                            Print_18L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //19列
                                case 19:
                                    switch (table.ZJ)
                                    {
                                        case "e9064f75f4494d938267d54742df35b6":
                                            // Skips this table only when the A108000 table was
                                            // visited earlier in the same call. If that table
                                            // comes later in the walk, this one is still printed
                                            // with Print_20L.
                                            if (IsSDS)
                                            {
                                                break;
                                            }
                                            Print_20L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        case "131183922f3a47868bab53b255f0cfcf":
                                        case "f0a9af0847fb44ae8ae3e6e67fc876f9":
                                            // These two 19-column ids always use the 20-column
                                            // layout, whatever the value of IsSDS.
                                            Print_20L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                        case "0db3f2e1825841b98a59fd690a250b4a":
                                            Print_ZZSYBNSR_FB1(dicPrintData, dicReports, dicRdlc);
                                            break;
                                        default:
                                            // The generic 19-column layout for every 19-column id
                                            // not listed above.
                                            Print_19L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //20列
                                case 20:
                                    switch (table.ZJ)
                                    {
                                        //20列无样式
                                        case "":
                                            break;
                                        default:
                                            Print_20L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                                //21列
                                case 21:
                                    switch (table.ZJ)
                                    {
                                        //21列无样式
                                        case "":
                                            break;
                                        default:
                                            Print_21L(table, dataGrid, dicPrintData, dicRdlc);
                                            break;
                                    }
                                    break;
                            }
                        }
                    }
                    // The window is created even when every grid was filtered out or skipped, and
                    // it then receives two empty dictionaries. The template streams pass to the
                    // window and are not closed here.
                    ReportPrintWindow printWindow = new ReportPrintWindow(dicPrintData, dicRdlc);
                    // ShowDialog blocks until the preview is closed, so ReportPrintJob returns
                    // only after the user has finished with it.
                    printWindow.ShowDialog();
                }
                else
                {
                    // Shown only for a null or empty outer dictionary. It is not shown when grids
                    // exist but none survive the filters.
                    Common.ShowErrorMesssgeBoxMibeto("打印报表不存在！");
                }
            }
            catch (Exception ex)
            {

                // Sends any failure back to the caller. Nothing built before the failure is
                // released or shown.
                throw (ex);
            }
        }
    }
}
