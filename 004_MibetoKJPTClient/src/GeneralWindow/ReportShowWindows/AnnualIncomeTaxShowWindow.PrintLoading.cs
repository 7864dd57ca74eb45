/*
 * Builds the annual income tax print package from this window's current data and opens it in a
 * modal print window. PrintLoading creates one dictionary keyed by report name and passes it
 * through a chain of FillSDSNBA methods. Four fillers always run. Each remaining table is added
 * only when its property on the SDSNBA_BZ object stored in dicReportData is non-null. Every filler
 * copies window state (grid data sources, control text, the shared dicReportData and
 * App.SelectedQYXX) into typed DataTables, wraps them as CellEntity parameters and adds one
 * PrintPreviewEntity that points at an embedded RDLC report. The file also holds space-shrinking
 * string helpers and a helper that places a report grid into a Grid row.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows {
    public partial class AnnualIncomeTaxShowWindow : BaseWindow, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// Places a report grid into a given row of a layout Grid. The row is set through the
        /// Grid.Row attached property, so the grid takes effect once it is a child of panel. In WPF
        /// a row index beyond the panel's RowDefinitions is clamped to the last row. Adding an
        /// element that already has a parent throws, so each ReportDataGrid can be placed in only
        /// one panel.
        /// </summary>
        private void SetReportPanel<T>(System.Windows.Controls.Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                System.Windows.Controls.Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
            }
            catch (System.Exception ex)
            {
                // Rethrows so that any failure from SetRow or Children.Add reaches the caller.
                throw ex;
            }
        }
        /// <summary>
        /// Collects every printable report into mapRpts and then shows them all in one
        /// ReportPrintWindow. Each filler adds under its own fixed key, and Dictionary.Add throws
        /// ArgumentException on a duplicate key. Each filler must therefore run at most once per
        /// call, and mapRpts must start empty, as it does here.
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> mapRpts = new System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity>();
                // Every filler receives the period start and end from _SSKSRQ and _SSJSRQ,
                // formatted with the year-month-day pattern that carries the literal 年/月/日
                // markers. The cover page builds its own spaced variant of these dates instead.
                mapRpts = FillSDSNBA0000(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                mapRpts = FillSDSNBA00000(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                mapRpts = FillSDSNBA000000(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                mapRpts = FillSDSNBA100000(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                // dicReportData must contain the "SDSNBA_BZ" key, or the indexer throws
                // KeyNotFoundException. If the stored value is not an SDSNBA_BZ, the as-cast
                // yields null, and the first property check below throws NullReferenceException.
                Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.SDSNBA_BZ A100000BZ = dicReportData["SDSNBA_BZ"] as Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.SDSNBA_BZ;
                // From here on, each optional table is printed only when its matching property on
                // A100000BZ is non-null. A null property means that table is skipped, and no empty
                // page is added for it.
                if (A100000BZ.A101010 != null)
                {
                    mapRpts = FillSDSNBA101010(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A101020 != null)
                {
                    mapRpts = FillSDSNBA101020(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A102010 != null)
                {
                    mapRpts = FillSDSNBA102010(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A102020 != null)
                {
                    mapRpts = FillSDSNBA102020(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A103000 != null)
                {
                    mapRpts = FillSDSNBA103000(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A104000 != null)
                {
                    mapRpts = FillSDSNBA104000(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105000 != null)
                {
                    mapRpts = FillSDSNBA105000(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105010 != null)
                {
                    mapRpts = FillSDSNBA105010(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105020 != null)
                {
                    mapRpts = FillSDSNBA105020(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105030 != null)
                {
                    mapRpts = FillSDSNBA105030(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105040 != null)
                {
                    mapRpts = FillSDSNBA105040(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105050 != null)
                {
                    mapRpts = FillSDSNBA105050(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105060 != null)
                {
                    mapRpts = FillSDSNBA105060(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105070 != null)
                {
                    mapRpts = FillSDSNBA105070(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105080 != null)
                {
                    mapRpts = FillSDSNBA105080(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105081 != null)
                {
                    // Two report layouts exist for this table. The _2016 filler is used when the
                    // period end _SSJSRQ is strictly later than dt_2014_SSSQZ; an equal date still
                    // takes the older filler.
                    if (_SSJSRQ > dt_2014_SSSQZ)
                    {
                        mapRpts = FillSDSNBA105081_2016(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                    }
                    else
                    {
                        mapRpts = FillSDSNBA105081(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                    }
                }
                if (A100000BZ.A105090 != null)
                {
                    mapRpts = FillSDSNBA105090(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105091 != null)
                {
                    mapRpts = FillSDSNBA105091(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105100 != null)
                {
                    mapRpts = FillSDSNBA105100(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105110 != null)
                {
                    mapRpts = FillSDSNBA105110(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A105120 != null)
                {
                    mapRpts = FillSDSNBA105120(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A106000 != null)
                {
                    mapRpts = FillSDSNBA106000(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A107010 != null)
                {
                    mapRpts = FillSDSNBA107010(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A107011 != null)
                {
                    mapRpts = FillSDSNBA107011(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A107012 != null)
                {
                    mapRpts = FillSDSNBA107012(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A107013 != null)
                {
                    mapRpts = FillSDSNBA107013(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A107014 != null)
                {
                    mapRpts = FillSDSNBA107014(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A107020 != null)
                {
                    mapRpts = FillSDSNBA107020(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A107030 != null)
                {
                    // Same date split as A105081: a period end strictly after dt_2014_SSSQZ
                    // selects the _2016 filler.
                    if (_SSJSRQ > dt_2014_SSSQZ)
                    {
                        mapRpts = FillSDSNBA107030_2016(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                    }
                    else
                    {
                        mapRpts = FillSDSNBA107030(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                    }
                }
                // Unlike A105081 and A107030, this table has no date check and always goes through
                // the _2016 filler, whatever _SSJSRQ is.
                if (A100000BZ.A107040 != null)
                {
                    mapRpts = FillSDSNBA107040_2016(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A107041 != null)
                {
                    mapRpts = FillSDSNBA107041(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A107042 != null)
                {
                    mapRpts = FillSDSNBA107042(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A107050 != null)
                {
                    mapRpts = FillSDSNBA107050(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A108000 != null)
                {
                    mapRpts = FillSDSNBA108000(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A108010 != null)
                {
                    mapRpts = FillSDSNBA108010(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A108020 != null)
                {
                    mapRpts = FillSDSNBA108020(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A108030 != null)
                {
                    mapRpts = FillSDSNBA108030(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A109000 != null)
                {
                    mapRpts = FillSDSNBA109000(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                if (A100000BZ.A109010 != null)
                {
                    mapRpts = FillSDSNBA109010(mapRpts, _SSKSRQ.ToString("yyyy年MM月dd日"), _SSJSRQ.ToString("yyyy年MM月dd日"));
                }
                // The print window receives the whole dictionary at once. ShowDialog blocks until
                // the user closes it, so PrintLoading returns only after printing or preview is
                // finished.
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ReportPrintWindow printWindow = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ReportPrintWindow(mapRpts);
                printWindow.ShowDialog();
            }
            catch (System.Exception ex)
            {
                // Any failure while filling or showing the reports propagates to whoever called
                // PrintLoading. No partial print window is shown, because the window is created
                // only after every filler has succeeded.
                throw ex;
            }
        }
        /// <summary>
        /// Shortens runs of spaces in a text item, for example an indented line name. The else-if
        /// chain tests patterns from the longest run to the shortest, and only the first pattern
        /// found is applied. String.Replace then swaps every non-overlapping occurrence of that one
        /// pattern, scanning left to right. Any spaces left over after a match stay in place. A
        /// null _XM throws NullReferenceException at the first IndexOf.
        /// </summary>
        private string Replace(string _XM)
        {
            if (_XM.IndexOf("                         ") >= 0)
            {
                _XM = _XM.Replace("                         ", "              ");
            }
            else if (_XM.IndexOf("                        ") >= 0)
            {
                _XM = _XM.Replace("                        ", "              ");
            }
            else if (_XM.IndexOf("                  ") >= 0)
            {
                _XM = _XM.Replace("                  ", "            ");
            }
            else if (_XM.IndexOf("                 ") >= 0)
            {
                _XM = _XM.Replace("                 ", "          ");
            }
            else if (_XM.IndexOf("                ") >= 0)
            {
                _XM = _XM.Replace("                ", "          ");
            }
            else if (_XM.IndexOf("               ") >= 0)
            {
                _XM = _XM.Replace("               ", "         ");
            }
            else if (_XM.IndexOf("              ") >= 0)
            {
                _XM = _XM.Replace("              ", "        ");
            }
            else if (_XM.IndexOf("             ") >= 0)
            {
                _XM = _XM.Replace("             ", "       ");
            }
            else if (_XM.IndexOf("            ") >= 0)
            {
                _XM = _XM.Replace("            ", "       ");
            }
            else if (_XM.IndexOf("       ") >= 0)
            {
                // Example for the last two tiers: a string whose longest run is six spaces fails
                // every longer pattern, including this seven-space one. It then matches the
                // five-space pattern below, which becomes three spaces plus the one leftover
                // space, giving four.
                _XM = _XM.Replace("       ", "    ");
            }
            else if (_XM.IndexOf("     ") >= 0)
            {
                // A run of exactly five spaces becomes three. Runs shorter than five match no
                // branch, so the string is returned unchanged.
                _XM = _XM.Replace("     ", "   ");
            }
            return _XM;
        }
        /// <summary>
        /// A shorter variant of Replace with fewer tiers. The longest pattern found wins, and only
        /// that pattern is replaced throughout the string. Traced as in Replace, a six-space run
        /// falls through to the last branch and comes out as four spaces. Strings with no run of at
        /// least five spaces are returned unchanged.
        /// </summary>
        private string Replace_1(string _XM)
        {
            if (_XM.IndexOf("             ") >= 0)
            {
                _XM = _XM.Replace("             ", "        ");
            }
            else if (_XM.IndexOf("            ") >= 0)
            {
                _XM = _XM.Replace("            ", "       ");
            }
            else if (_XM.IndexOf("         ") >= 0)
            {
                _XM = _XM.Replace("         ", "        ");
            }
            else if (_XM.IndexOf("       ") >= 0)
            {
                _XM = _XM.Replace("       ", "       ");
            }
            else if (_XM.IndexOf("     ") >= 0)
            {
                _XM = _XM.Replace("     ", "   ");
            }
            return _XM;
        }
        /// <summary>
        /// A two-tier variant. If the longer run is present anywhere, only that pattern is
        /// shortened, and five-space runs elsewhere in the string are left alone. Otherwise every
        /// five-space run becomes three spaces, so a six-space run again ends up as four.
        /// </summary>
        private string Replace_7(string _XM)
        {
            if (_XM.IndexOf("             ") >= 0)
            {
                _XM = _XM.Replace("             ", "       ");
            }
            else if (_XM.IndexOf("     ") >= 0)
            {
                _XM = _XM.Replace("     ", "   ");
            }
            return _XM;
        }
        /// <summary>
        /// Builds the cover page as a one-row FengMian table holding the period, taxpayer number
        /// and taxpayer name, and adds it under the key 封面. It reads _SSKSRQ and _SSJSRQ directly
        /// rather than the passed strings, because the cover needs a spaced date layout.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillSDSNBA0000(System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // This format puts spaces around the year, month and day numbers and a leading
                // space before the year, unlike the compact strings PrintLoading builds.
                string SSSQQ = _SSKSRQ.ToString(" yyyy 年 MM 月 dd 日");
                string SSSQZ = _SSJSRQ.ToString(" yyyy 年 MM 月 dd 日");
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity> dataGridDataSources = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity>();
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.FengMianDataTableDataTable dt = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.FengMianDataTableDataTable();
                System.Data.DataRow dr = dt.NewRow();
                // The period is one cell: the start text, the literal 至, then the end text.
                dr["SSSJ"] = SSSQQ.ToString() + "至" + SSSQZ.ToString();
                // Taxpayer identity comes from the globally selected company in App.SelectedQYXX.
                // That selection must be set before printing, or this line fails.
                dr["NSRSBH"] = App.SelectedQYXX.QYSH;
                dr["NSRMC"] = App.SelectedQYXX.QYMC;
                dt.Rows.Add(dr);
                System.Data.DataSet ds = new System.Data.DataSet();
                // The table is put into a DataSet and then read back as Tables[0]. Both refer to
                // the same DataTable object. A DataTable can belong to only one DataSet, so each
                // table here gets a fresh one.
                ds.Tables.Add(dt);
                dataGridDataSources.Add(new Mibeto.KJPT.ClientEntity.CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.datatable, CellValue = ds.Tables[0], ParameterName = "FengMianDataTable" });
                // ReportPath is the embedded-resource name of the RDLC layout. The report's
                // dataset name must match ParameterName "FengMianDataTable" for the data to bind.
                listReport.Add("封面", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_FengMian.rdlc", CellEntities = dataGridDataSources, ReportName = "封面" });
                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the form-selection page. It lists each form code from dicReportData["listTBBD"]
        /// with its display name, and marks each code as selected or not selected.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillSDSNBA00000(System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity> dataGridDataSources = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity>();
                string yes = "☑";
                string no = "□";
                // Maps each form code to the name printed on the page. The leading spaces in a
                // name set its indentation level in the printed list. Every BDBH that reaches the
                // loop must be a key here, or the lookup throws KeyNotFoundException.
                System.Collections.Generic.Dictionary<string, string> dicBiaoDan = new System.Collections.Generic.Dictionary<string, string> { { "A000000", "企业基础信息表" }, { "A100000", "中华人民共和国企业所得税年度纳税申报表（A类）" }, { "A101010", "    一般企业收入明细表" }, { "A101020", "    金融企业收入明细表" }, { "A102010", "    一般企业成本支出明细表" }, { "A102020", "    金融企业支出明细表" }, { "A103000", "    事业单位、民间非营利组织收入、支出明细表" }, { "A104000", "    期间费用明细表" }, { "A105000", "    纳税调整项目明细表" }, { "A105010", "        视同销售和房地产开发企业特定业务纳税调整明细表" }, { "A105020", "        未按权责发生制确认收入纳税调整明细表" }, { "A105030", "        投资收益纳税调整明细表" }, { "A105040", "        专项用途财政性资金纳税调整明细表" }, { "A105050", "        职工薪酬纳税调整明细表" }, { "A105060", "        广告费和业务宣传费跨年度纳税调整明细表" }, { "A105070", "        捐赠支出纳税调整明细表" }, { "A105080", "        资产折旧、摊销情况及纳税调整明细表" }, { "A105081", "            固定资产加速折旧、扣除明细表" }, { "A105090", "        资产损失税前扣除及纳税调整明细表" }, { "A105091", "            资产损失（专项申报）税前扣除及纳税调整明细表" }, { "A105100", "        企业重组纳税调整明细表" }, { "A105110", "        政策性搬迁纳税调整明细表" }, { "A105120", "        特殊行业准备金纳税调整明细表" }, { "A106000", "    企业所得税弥补亏损明细表" }, { "A107010", "    免税、减计收入及加计扣除优惠明细表" }, { "A107011", "        符合条件的居民企业之间的股息、红利等权益性投资收益优惠明细表" }, { "A107012", "        综合利用资源生产产品取得的收入优惠明细表" }, { "A107013", "        金融、保险等机构取得的涉农利息、保费收入优惠明细表" }, { "A107014", "        研发费用加计扣除优惠明细表" }, { "A107020", "    所得减免优惠明细表" }, { "A107030", "    抵扣应纳税所得额明细表" }, { "A107040", "    减免所得税优惠明细表" }, { "A107041", "        高新技术企业优惠情况及明细表" }, { "A107042", "        软件、集成电路企业优惠情况及明细表" }, { "A107050", "    税额抵免优惠明细表" }, { "A108000", "    境外所得税收抵免明细表" }, { "A108010", "        境外所得纳税调整后所得明细表" }, { "A108020", "        境外分支机构弥补亏损明细表" }, { "A108030", "        跨年度结转抵免境外所得税明细表" }, { "A109000", "    跨地区经营汇总纳税企业年度分摊企业所得税明细表" }, { "A109010", "        企业所得税汇总纳税分支机构所得税分配表" }, { "FHBZC", "   非货币性资产投资递延纳税调整明细表" }, { "JMZC", "   居民企业资产（股权）划转特殊性税务处理申报表" }, { "YWCZ", "   企业重组所得税特殊性税务处理报告表_主表" } };
                // Expects a List of SDSNBASBTBBD under "listTBBD". A missing key throws, and a
                // value of another type becomes null and fails at Count below.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.SDSNBASBTBBD> dataGridDataSourcesB000000 = dicReportData["listTBBD"] as System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.SDSNBASBTBBD>;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.BiaoDanDataTableDataTable dt = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.BiaoDanDataTableDataTable();
                // The last three entries of the list are left out of the printed page. With fewer
                // than three entries, Count - 3 is zero or negative, so no rows are written and
                // the page prints empty. For example, 45 entries give rows 0 to 41.
                for (int i = 0; i < dataGridDataSourcesB000000.Count - 3; i++)
                {
                    System.Data.DataRow dr = dt.NewRow();
                    dr["BDBH"] = dataGridDataSourcesB000000[i].BDBH;
                    dr["BDMC"] = dicBiaoDan[dataGridDataSourcesB000000[i].BDBH];
                    // Exactly one of the YES and NO cells gets the checked box. The comparison
                    // with "Y" is ordinal and case-sensitive, so "y", null or any other value
                    // prints as not selected.
                    if (dataGridDataSourcesB000000[i].SFXZ == "Y")
                    {
                        dr["YES"] = yes;
                        dr["NO"] = no;
                    }
                    else
                    {
                        dr["YES"] = no;
                        dr["NO"] = yes;
                    }
                    dt.Rows.Add(dr);
                }
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(dt);
                dataGridDataSources.Add(new Mibeto.KJPT.ClientEntity.CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.datatable, CellValue = ds.Tables[0], ParameterName = "BiaoDanDataTable" });
                // Added under the fixed key 表单. PrintLoading calls this filler exactly once, so
                // the Add cannot collide.
                listReport.Add("表单", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_BiaoDan.rdlc", CellEntities = dataGridDataSources, ReportName = "表单" });
                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the basic-information page from four tables. Two are detail tables copied from
        /// the on-screen grids. The third is a single row of the form's control values. The fourth
        /// is a single row of declaration-type marks and signer fields. The RDLC layout is chosen
        /// by the same period-end date test used in PrintLoading.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillSDSNBA000000(System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity> dataGridDataSources = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity>();
                string no = "□";
                // The rows come straight from the bound data sources of the two detail grids.
                // Edits already committed to those lists are printed; a null DataSource throws at
                // Count below.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA000000MX1Entity> ListMX1 = mdgM_SB_SDSNBA000000MX1.DataSource;
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA000000MX2Entity> ListMX2 = mdgM_SB_SDSNBA000000MX2.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A000000MX1DataTableDataTable dtA000000MX1 = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A000000MX1DataTableDataTable();
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A000000MX2DataTableDataTable dtA000000MX2 = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A000000MX2DataTableDataTable();
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A000000DataTableMX3DataTable dt = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A000000DataTableMX3DataTable();
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A000000DataTableMX4DataTable dtMX4 = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A000000DataTableMX4DataTable();
                // One printed row per grid row, in the grid's list order. An empty list yields an
                // empty table, not a missing one.
                for (int i = 0; i < ListMX1.Count; i++)
                {
                    System.Data.DataRow dr = dtA000000MX1.NewRow();
                    dr["GDMC"] = ListMX1[i].GDMC;
                    // The ZJZL column is filled from ZJZLValue rather than from a property named
                    // ZJZL.
                    dr["ZJZL"] = ListMX1[i].ZJZLValue;
                    dr["ZJHM"] = ListMX1[i].ZJHM;
                    dr["JJXZ"] = ListMX1[i].JJXZ;
                    dr["TZBL"] = ListMX1[i].TZBL;
                    dr["GJZCD"] = ListMX1[i].GJZCD;
                    dtA000000MX1.Rows.Add(dr);
                }
                for (int i = 0; i < ListMX2.Count; i++)
                {
                    System.Data.DataRow drMX2 = dtA000000MX2.NewRow();
                    drMX2["BTZZMC"] = ListMX2[i].BTZZMC;
                    drMX2["NSRSBH"] = ListMX2[i].NSRSBH;
                    drMX2["JJXZ"] = ListMX2[i].JJXZ;
                    drMX2["TZBL"] = ListMX2[i].TZBL;
                    drMX2["TZJE"] = ListMX2[i].TZJE;
                    drMX2["ZCDZ"] = ListMX2[i].ZCDZ;
                    dtA000000MX2.Rows.Add(drMX2);
                }
                // This single row mirrors the form's controls one for one. Columns named XM_n_k
                // take the Text of the k-th control for item n. Free-entry text boxes are trimmed,
                // while the other controls' Text is copied as is.
                System.Data.DataRow drwA000000DataTable = dt.NewRow();
                drwA000000DataTable["XM_101_1"] = A000000_101_ISZJG.Text;
                drwA000000DataTable["XM_101_2"] = A000000_101_ISABLJNZJG.Text;
                drwA000000DataTable["XM_101_3"] = A000000_101_NOT.Text;
                drwA000000DataTable["XM_102"] = txtA000000_102_ZCZB.Text.Trim().ToString();
                drwA000000DataTable["XM_103"] = txtA000000_103_SSHYMXDM.Text.Trim().ToString();
                drwA000000DataTable["XM_104"] = txtA000000_104_CYRS.Text.Trim().ToString();
                drwA000000DataTable["XM_105"] = txtA000000_105_ZCZE.Text.Trim().ToString();
                drwA000000DataTable["XM_106_1"] = A000000_106_ISJWZZKGJMQY.Text;
                drwA000000DataTable["XM_106_2"] = A000000_106_NOTJWZZKGJMQY.Text;
                drwA000000DataTable["XM_107_1"] = A000000_107_ISCSGJFXZHJZHY.Text;
                drwA000000DataTable["XM_107_2"] = A000000_107_NOCSGJFXZHJZHY.Text;
                drwA000000DataTable["XM_108_1"] = A000000_108_ISCZJWGLJY.Text;
                drwA000000DataTable["XM_108_2"] = A000000_108_NOTCZJWGLJY.Text;
                drwA000000DataTable["XM_109_1"] = A000000_109_ISSSGSJN.Text;
                drwA000000DataTable["XM_109_2"] = A000000_109_ISSSGSJW.Text;
                drwA000000DataTable["XM_109_3"] = A000000_109_NOTSSGS.Text;
                drwA000000DataTable["XM_201_1"] = A000000_201_ISYBQY.Text;
                drwA000000DataTable["XM_201_2"] = A000000_201_ISYH.Text;
                drwA000000DataTable["XM_201_3"] = A000000_201_ISZJ.Text;
                drwA000000DataTable["XM_201_4"] = A000000_201_ISBX.Text;
                drwA000000DataTable["XM_201_5"] = A000000_201_ISDB.Text;
                drwA000000DataTable["XM_201_6"] = A000000_201_ISXQYKJZZ.Text;
                drwA000000DataTable["XM_201_7"] = A000000_201_ISQYKJZD.Text;
                drwA000000DataTable["XM_201_8"] = A000000_201_ISSYDWKJZD.Text;
                drwA000000DataTable["XM_201_9"] = A000000_201_ISKXSYDWKJZD.Text;
                drwA000000DataTable["XM_201_10"] = A000000_201_ISYYKJZD.Text;
                drwA000000DataTable["XM_201_11"] = A000000_201_ISGDXXKJZD.Text;
                drwA000000DataTable["XM_201_12"] = A000000_201_ISZXXKJZD.Text;
                drwA000000DataTable["XM_201_13"] = A000000_201_ISCPJGKJZD.Text;
                drwA000000DataTable["XM_201_14"] = A000000_201_ISMJFYLZZKJZD.Text;
                drwA000000DataTable["XM_201_15"] = A000000_201_ISCJTJJZZKJZD.Text;
                drwA000000DataTable["XM_201_16"] = A000000_201_ISLCZYHZSCWKJZD.Text;
                drwA000000DataTable["XM_201_17"] = A000000_201_ISQT.Text;
                drwA000000DataTable["XM_202"] = txtA000000_202_KJDACFD.Text.Trim().ToString();
                drwA000000DataTable["XM_203"] = txtA000000_203_KJHSRJ.Text.Trim().ToString();
                drwA000000DataTable["XM_204_1"] = A000000_204_ISRMB.Text;
                drwA000000DataTable["XM_204_2"] = A000000_204_NORMB.Text;
                drwA000000DataTable["XM_205_1"] = A000000_205_ISKJZCHGJFSBF.Text;
                drwA000000DataTable["XM_205_2"] = A000000_205_NOTKJZCHGJFSBF.Text;
                drwA000000DataTable["XM_206_1"] = A000000_206_NXPJF.Text;
                drwA000000DataTable["XM_206_2"] = A000000_206_GZLF.Text;
                drwA000000DataTable["XM_206_3"] = A000000_206_SBYEDJF.Text;
                drwA000000DataTable["XM_206_4"] = A000000_206_NSZHF.Text;
                drwA000000DataTable["XM_206_5"] = A000000_206_QT.Text;
                drwA000000DataTable["XM_207_1"] = A000000_207_XJXCF.Text;
                drwA000000DataTable["XM_207_2"] = A000000_207_YDJQPJF.Text;
                drwA000000DataTable["XM_207_3"] = A000000_207_YMYCJQPJF.Text;
                drwA000000DataTable["XM_207_4"] = A000000_207_GBJJF.Text;
                drwA000000DataTable["XM_207_5"] = A000000_207_MLLF.Text;
                drwA000000DataTable["XM_207_6"] = A000000_207_LSJF.Text;
                drwA000000DataTable["XM_207_7"] = A000000_207_JFCBF.Text;
                drwA000000DataTable["XM_207_8"] = A000000_207_QT.Text;
                drwA000000DataTable["XM_208_1"] = A000000_208_BDF.Text;
                drwA000000DataTable["XM_208_2"] = A000000_208_ZJHXF.Text;
                drwA000000DataTable["XM_209_1"] = A000000_209_YFSKF.Text;
                drwA000000DataTable["XM_209_2"] = A000000_209_ZCFZBZWF.Text;
                drwA000000DataTable["XM_209_3"] = A000000_209_QT.Text;
                dt.Rows.Add(drwA000000DataTable);
                // Both branches write the same ZCSB, GZSB, BCSB and KJZGMC values. Only a period
                // end strictly after dt_2014_SSSQZ also fills FDDBR, which the _2016 layout chosen
                // below prints.
                if (_SSJSRQ > dt_2014_SSSQZ)
                {
                    System.Data.DataRow drA000000DataTableMX4 = dtMX4.NewRow();
                    drA000000DataTableMX4["ZCSB"] = A000000ZCSB.Text;
                    // GZSB and BCSB are always printed as empty boxes. Only ZCSB takes its mark
                    // from the form control A000000ZCSB.
                    drA000000DataTableMX4["GZSB"] = no;
                    drA000000DataTableMX4["BCSB"] = no;
                    drA000000DataTableMX4["KJZGMC"] = tbkjzgmc.Text;
                    drA000000DataTableMX4["FDDBR"] = FDDBR;
                    dtMX4.Rows.Add(drA000000DataTableMX4);
                }
                else
                {
                    System.Data.DataRow drA000000DataTableMX4 = dtMX4.NewRow();
                    drA000000DataTableMX4["ZCSB"] = A000000ZCSB.Text;
                    drA000000DataTableMX4["GZSB"] = no;
                    drA000000DataTableMX4["BCSB"] = no;
                    drA000000DataTableMX4["KJZGMC"] = tbkjzgmc.Text;
                    dtMX4.Rows.Add(drA000000DataTableMX4);
                }
                // Each DataTable gets its own DataSet, because a table can belong to only one
                // DataSet at a time.
                System.Data.DataSet dsA000000MX1 = new System.Data.DataSet();
                System.Data.DataSet dsA000000MX2 = new System.Data.DataSet();
                System.Data.DataSet ds = new System.Data.DataSet();
                System.Data.DataSet dsA000000MX4 = new System.Data.DataSet();
                dsA000000MX1.Tables.Add(dtA000000MX1);
                dsA000000MX2.Tables.Add(dtA000000MX2);
                ds.Tables.Add(dt);
                dsA000000MX4.Tables.Add(dtMX4);
                // The four ParameterName values must match the dataset names inside the selected
                // RDLC file. Both layouts receive the same four tables, so a new column has to be
                // handled in each layout.
                dataGridDataSources.Add(new Mibeto.KJPT.ClientEntity.CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.datatable, CellValue = dsA000000MX1.Tables[0], ParameterName = "A000000MX1DataTable" });
                dataGridDataSources.Add(new Mibeto.KJPT.ClientEntity.CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.datatable, CellValue = dsA000000MX2.Tables[0], ParameterName = "A000000MX2DataTable" });
                dataGridDataSources.Add(new Mibeto.KJPT.ClientEntity.CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.datatable, CellValue = ds.Tables[0], ParameterName = "A000000DataTableMX3" });
                dataGridDataSources.Add(new Mibeto.KJPT.ClientEntity.CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.datatable, CellValue = dsA000000MX4.Tables[0], ParameterName = "A000000DataTableMX4" });
                string biaodan = "";
                // Uses the same strict date comparison as the MX4 row above. The layout that
                // prints FDDBR is therefore always the one that receives a filled FDDBR column.
                if (_SSJSRQ > dt_2014_SSSQZ)
                {
                    biaodan = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A000000_2016.rdlc";
                }
                else
                {
                    biaodan = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A000000.rdlc";
                }
                // The key 企业基础信息表 also serves as the report name shown in the print window.
                listReport.Add("企业基础信息表", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity { ReportPath = biaodan, CellEntities = dataGridDataSources, ReportName = "企业基础信息表" });
                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
