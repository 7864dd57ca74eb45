/*
 * Fills the year-connection report window when it loads. It fetches the report templates whose
 * category is "YearConnection" and indexes them by template name in dTemplate. It copies header
 * values from dicReportData into labels, text blocks and text tick boxes. It then builds one
 * ReportDataGrid per detail table found in dicReportData, from that table's data list and the
 * content of the template with the same name, and hands all the grids to ReportShow in one
 * dictionary. Several tabs are collapsed when their data is absent; dicReportData must be filled
 * before this runs, and dTemplate is only added to here.
 */
using System;
using System.Windows;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow
    {
        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void ReportFormLoading()
        {
            // Every step runs inside one try. An exception from a lookup, cast or grid build stops
            // the load at that point: controls filled earlier keep their values, later grids are
            // never created, and the exception goes on to the caller.
            try
            {
                // The shared helper collection is emptied before any grid of this window is
                // generated, so it starts this load with no entries.
                ReportHelper.dLoadingReports.Clear();
                // Templates are fetched by passing a filter entity with only MBLB set to
                // "YearConnection". Each returned entity carries a template name in MBMC and
                // template content in MBNR, and GenerateForm needs that content below.
                List<UC_SB_BBMBEntity> reportTemplate = new UC_SB_SDSNBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity()
                {
                    MBLB = "YearConnection"
                });
                // When the fetch returns null the whole body is skipped: no header field is
                // filled, no grid is built and ReportShow is never called. An empty list still
                // enters the block, and a later dTemplate lookup for any table present in
                // dicReportData then throws KeyNotFoundException.
                if (reportTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity entity in reportTemplate)
                    {
                        // Dictionary.Add throws ArgumentException on a repeated key. So two
                        // templates with the same MBMC stop the load here, as does a second run of
                        // this method on the same window with dTemplate not emptied. Each grid
                        // below looks up its template by the same string it uses as its data key,
                        // so MBMC values must match those keys exactly.
                        this.dTemplate.Add(entity.MBMC, entity);
                    }
                    // Collects every generated grid under its table name. Insertion order follows
                    // the order of the blocks below, and this dictionary is the only thing passed
                    // to ReportShow.
                    Dictionary<string, object> _showData = new Dictionary<string, object>();

                    // dicReportData must hold "ZBBT". A missing key throws KeyNotFoundException,
                    // and a value of another type makes the as cast yield null, so the next line
                    // throws NullReferenceException. The same holds for "BT_002", "BT_007" and
                    // "BT_008" below.
                    UC_SB_NDGLYWWLBTEntity ZBBT = dicReportData["ZBBT"] as UC_SB_NDGLYWWLBTEntity;

                    this.lbSSND.Content = ZBBT.SSND;
                    this.lbNSRMC.Content = ZBBT.QYSBMC;
                    this.lbNSRSBH.Content = ZBBT.QYSBBH;
                    this.lbFDDBR.Content = ZBBT.FDDBR;
                    this.lbLXDF.Content = ZBBT.LXDH;
                    this.lbSBRQ.Content = ZBBT.BBTBRQ;
                    // The year is also kept in the window's SSND member, not only shown in the
                    // label, so other members of this partial class can read it after loading.
                    this.SSND = ZBBT.SSND;

                    // This entity's answer fields are strings shown as text tick boxes: null
                    // leaves both boxes empty, "Y" ticks the first box, and any other value, such
                    // as "N" or "", ticks the second.
                    UC_SB_NDGLYWWL002BTEntity NDGLYWWL_002 = dicReportData["BT_002"] as UC_SB_NDGLYWWL002BTEntity;
                    // Three states. For example, SFAYQZBLTQZL = "N" gives rb_IsYQZBTQZL "□" and
                    // rb_NotYQZBTQZL "☑", while null gives "□" in both, so a blank answer looks
                    // different from a negative one.
                    if (NDGLYWWL_002.SFAYQZBLTQZL != null)
                    {
                        if (NDGLYWWL_002.SFAYQZBLTQZL == "Y")
                        {
                            this.rb_IsYQZBTQZL.Content = "☑";
                            this.rb_NotYQZBTQZL.Content = "□";
                        }
                        else
                        {
                            this.rb_IsYQZBTQZL.Content = "□";
                            this.rb_NotYQZBTQZL.Content = "☑";
                        }
                    }
                    else
                    {
                        this.rb_IsYQZBTQZL.Content = "□";
                        this.rb_NotYQZBTQZL.Content = "□";
                    }
                    // This item has a single box, so null and every value other than "Y" all show
                    // "□". Unlike the pair above, it has no separate blank state.
                    if (NDGLYWWL_002.MCZBTQZL == "Y")
                    {
                        this.rb_BNDMCZBTQZL.Content = "☑";
                    }
                    else
                    {
                        this.rb_BNDMCZBTQZL.Content = "□";
                    }

                    // The same three-state rule as the first pair, applied to BNDSFQDCBFTXY and
                    // its two boxes.
                    if (NDGLYWWL_002.BNDSFQDCBFTXY != null)
                    {
                        if (NDGLYWWL_002.BNDSFQDCBFTXY == "Y")
                        {
                            this.rb_IsQDCBFTXY.Content = "☑";
                            this.rb_NotQDCBFTXY.Content = "□";
                        }
                        else
                        {
                            this.rb_IsQDCBFTXY.Content = "□";
                            this.rb_NotQDCBFTXY.Content = "☑";
                        }
                    }
                    else
                    {
                        this.rb_IsQDCBFTXY.Content = "□";
                        this.rb_NotQDCBFTXY.Content = "□";
                    }

                    UC_SB_NDGLYWWL007BTEntity BT_007 = dicReportData["BT_007"] as UC_SB_NDGLYWWL007BTEntity;
                    // A null ratio is turned into "" so the text block shows nothing instead of a
                    // null value.
                    if (BT_007.QYXTZDBL != null)
                    {
                        this.EquityRatioTextBlock.Text = BT_007.QYXTZDBL;
                    }
                    else
                    {
                        this.EquityRatioTextBlock.Text = "";
                    }

                    // Values are copied to the text boxes as they are, with no null checks or
                    // formatting.
                    UC_SB_NDGLYWWL008BTEntity BT_008 = dicReportData["BT_008"] as UC_SB_NDGLYWWL008BTEntity;
                    this.tb_QYJBXX_QYMC.Text = BT_008.QYJBXXQYMC;
                    this.tb_QYJBXX_NSRSBH.Text = BT_008.QYJBXXNSRSBH;
                    this.tb_QYJBXX_ZCDZ.Text = BT_008.QYJBXXZCDZ;
                    this.tb_QYJBXX_FDDBR.Text = BT_008.QYJBXXFDDBR;
                    this.tb_BTZWGQYJBXX_QYMC.Text = BT_008.BTZWGQYQYMC;
                    this.tb_BTZWGQYJBXX_NSRSBH.Text = BT_008.BTZWGQYNSRSBH;
                    this.tb_BTZWGQYJBXX_ZCDZ.Text = BT_008.BTZWGQYZCDZ;
                    this.tb_BTZWGQYJBXX_FDDBR.Text = BT_008.BTZWGQYFDDBR;
                    this.tb_BTZWGQYJBXX_ZYJYDZ.Text = BT_008.BTZWGQYZYJYDZ;
                    this.tb_BTZWGQYJBXX_CLSJ.Text = BT_008.BTZWGQYCLSJ;
                    this.tb_BTZWGQYJBXX_FDDBRJZDZ.Text = BT_008.BTZWGQYFDDBRJZDZ;
                    this.tb_BTZWGQYJBXX_JZBWHB.Text = BT_008.BTZWGQYJZBWHB;
                    this.tb_BTZWGQYJBXX_ZYYWFW.Text = BT_008.BTZWGQYZYYWFW;
                    this.tb_BTZWGQYJBXX_DRMBHL.Text = BT_008.BTZWGQYRMBHL;
                    // The tax year range is joined as start + "至" + end. With start "A" and end
                    // "B" the box shows "A至B". C# concatenation treats null as empty, so two null
                    // values show just "至".
                    this.tb_BTZWGQYJBXX_NSNDQZ.Text = BT_008.BTZWGQYNSNDQ + "至" + BT_008.BTZWGQYNSNDZ;
                    // Each of these two questions is rendered into one label as a single string
                    // holding both the 是 and 否 boxes. The same null / "Y" / other rule decides
                    // which box is ticked.
                    if (BT_008.BTZWGQYSFZGJSWZJZDDDSLGJ != null)
                    {
                        if (BT_008.BTZWGQYSFZGJSWZJZDDDSLGJ == "Y")
                        {
                            this.tb_GJSWZJZDDFDSLGJ.Content = "是☑    否□";
                        }
                        else
                        {
                            this.tb_GJSWZJZDDFDSLGJ.Content = "是□    否☑";
                        }
                    }
                    else
                    {
                        this.tb_GJSWZJZDDFDSLGJ.Content = "是□    否□";
                    }

                    // The same single-label rendering as above: null gives "是□    否□", "Y" gives
                    // "是☑    否□", and anything else gives "是□    否☑".
                    if (BT_008.BTZGWGQYNDLRSFBGYWRMB != null)
                    {
                        if (BT_008.BTZGWGQYNDLRSFBGYWRMB == "Y")
                        {
                            this.tb_BGY500WYRMB.Content = "是☑    否□";
                        }
                        else
                        {
                            this.tb_BGY500WYRMB.Content = "是□    否☑";
                        }
                    }
                    else
                    {
                        this.tb_BGY500WYRMB.Content = "是□    否□";
                    }

                    #region M_SB_NDGLYWWL001
                    // Detail tables are optional: each block builds a grid only when dicReportData
                    // has the table's key. Every block uses one name for the data key, both
                    // GenerateForm name arguments, the dTemplate key and the _showData key, so
                    // adding a table means keeping all five in step.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL001"))
                    {
                        List<M_SB_NDGLYWWL001Entity> m_SB_NDGLYWWL001 = dicReportData["M_SB_NDGLYWWL001"] as List<M_SB_NDGLYWWL001Entity>;
                        // GenerateForm receives the table name twice, the template content from
                        // dTemplate and the data list. If the stored value is not a list of this
                        // entity type, the as cast passes null as the data.
                        ReportDataGrid<M_SB_NDGLYWWL001Entity> DataGridM_SB_NDGLYWWL001 = ReportHelper.GenerateForm<M_SB_NDGLYWWL001Entity>("M_SB_NDGLYWWL001", "M_SB_NDGLYWWL001", dTemplate["M_SB_NDGLYWWL001"].MBNR, m_SB_NDGLYWWL001, true);

                        // This grid has its add/delete button flag set to false and is then bound
                        // again to its own DataSource. Grids that skip these two lines are left as
                        // GenerateForm returned them.
                        DataGridM_SB_NDGLYWWL001.isAddAndDeleteButton = false;
                        DataGridM_SB_NDGLYWWL001.DataBinding(DataGridM_SB_NDGLYWWL001.DataSource);
                        _showData.Add("M_SB_NDGLYWWL001", DataGridM_SB_NDGLYWWL001);
                    }
                    else
                    {
                        // With no data the tab item is collapsed, so it takes no layout space and
                        // is not shown.
                        this.tiM_SB_NDGLYWWL001.Visibility = Visibility.Collapsed;
                    }

                    #endregion

                    #region M_SB_NDGLYWWL002MX
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL002MX"))
                    {
                        // Unlike 001, this grid is neither switched off for add/delete nor
                        // rebound.
                        List<M_SB_NDGLYWWL002MXEntity> m_SB_NDGLYWWL002MX = dicReportData["M_SB_NDGLYWWL002MX"] as List<M_SB_NDGLYWWL002MXEntity>;
                        ReportDataGrid<M_SB_NDGLYWWL002MXEntity> DataGridM_SB_NDGLYWWL002MX = ReportHelper.GenerateForm<M_SB_NDGLYWWL002MXEntity>("M_SB_NDGLYWWL002MX", "M_SB_NDGLYWWL002MX", dTemplate["M_SB_NDGLYWWL002MX"].MBNR, m_SB_NDGLYWWL002MX, true);
                        _showData.Add("M_SB_NDGLYWWL002MX", DataGridM_SB_NDGLYWWL002MX);
                    }
                    else
                    {
                        this.tiM_SB_NDGLYWWL002MX.Visibility = Visibility.Collapsed;
                    }

                    #endregion

                    #region M_SB_NDGLYWWL003MX1
                    // Same pattern as 002MX: the grid is created and stored with no rebinding, and
                    // its tab is collapsed when the data is absent.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL003MX1"))
                    {
                        List<M_SB_NDGLYWWL003MX1Entity> m_SB_NDGLYWWL003MX1 = dicReportData["M_SB_NDGLYWWL003MX1"] as List<M_SB_NDGLYWWL003MX1Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL003MX1Entity> DataGridM_SB_NDGLYWWL003MX1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX1Entity>("M_SB_NDGLYWWL003MX1", "M_SB_NDGLYWWL003MX1", dTemplate["M_SB_NDGLYWWL003MX1"].MBNR, m_SB_NDGLYWWL003MX1, true);
                        _showData.Add("M_SB_NDGLYWWL003MX1", DataGridM_SB_NDGLYWWL003MX1);
                    }
                    else
                    {
                        this.tiM_SB_NDGLYWWL003MX1.Visibility = Visibility.Collapsed;
                    }

                    #endregion

                    #region M_SB_NDGLYWWL003MX2
                    // No else branch here, so when this key is absent nothing is built and no tab
                    // visibility is changed.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL003MX2"))
                    {
                        List<M_SB_NDGLYWWL003MX2Entity> m_SB_NDGLYWWL003MX2 = dicReportData["M_SB_NDGLYWWL003MX2"] as List<M_SB_NDGLYWWL003MX2Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL003MX2Entity> DataGridM_SB_NDGLYWWL003MX2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX2Entity>("M_SB_NDGLYWWL003MX2", "M_SB_NDGLYWWL003MX2", dTemplate["M_SB_NDGLYWWL003MX2"].MBNR, m_SB_NDGLYWWL003MX2, true);
                        _showData.Add("M_SB_NDGLYWWL003MX2", DataGridM_SB_NDGLYWWL003MX2);
                    }
                    #endregion

                    #region M_SB_NDGLYWWL003MX3
                    // Here the grid is added to _showData before its flag is set and it is
                    // rebound, the reverse of the order used for 001. No tab is collapsed when the
                    // key is absent.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL003MX3"))
                    {
                        List<M_SB_NDGLYWWL003MX3Entity> m_SB_NDGLYWWL003MX3 = dicReportData["M_SB_NDGLYWWL003MX3"] as List<M_SB_NDGLYWWL003MX3Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL003MX3Entity> DataGridM_SB_NDGLYWWL003MX3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX3Entity>("M_SB_NDGLYWWL003MX3", "M_SB_NDGLYWWL003MX3", dTemplate["M_SB_NDGLYWWL003MX3"].MBNR, m_SB_NDGLYWWL003MX3, true);
                        _showData.Add("M_SB_NDGLYWWL003MX3", DataGridM_SB_NDGLYWWL003MX3);
                        DataGridM_SB_NDGLYWWL003MX3.isAddAndDeleteButton = false;
                        DataGridM_SB_NDGLYWWL003MX3.DataBinding(DataGridM_SB_NDGLYWWL003MX3.DataSource);
                    }

                    #endregion

                    #region M_SB_NDGLYWWL003MX4
                    // Same handling as 003MX3: the grid is added, switched off for add/delete and
                    // rebound, and nothing is collapsed when the key is absent.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL003MX4"))
                    {
                        List<M_SB_NDGLYWWL003MX4Entity> m_SB_NDGLYWWL003MX4 = dicReportData["M_SB_NDGLYWWL003MX4"] as List<M_SB_NDGLYWWL003MX4Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL003MX4Entity> DataGridM_SB_NDGLYWWL003MX4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX4Entity>("M_SB_NDGLYWWL003MX4", "M_SB_NDGLYWWL003MX4", dTemplate["M_SB_NDGLYWWL003MX4"].MBNR, m_SB_NDGLYWWL003MX4, true);
                        _showData.Add("M_SB_NDGLYWWL003MX4", DataGridM_SB_NDGLYWWL003MX4);
                        DataGridM_SB_NDGLYWWL003MX4.isAddAndDeleteButton = false;
                        DataGridM_SB_NDGLYWWL003MX4.DataBinding(DataGridM_SB_NDGLYWWL003MX4.DataSource);
                    }

                    #endregion

                    #region M_SB_NDGLYWWL003MX5
                    // Same handling as 003MX3 and 003MX4.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL003MX5"))
                    {
                        List<M_SB_NDGLYWWL003MX5Entity> m_SB_NDGLYWWL003MX5 = dicReportData["M_SB_NDGLYWWL003MX5"] as List<M_SB_NDGLYWWL003MX5Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL003MX5Entity> DataGridM_SB_NDGLYWWL003MX5 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX5Entity>("M_SB_NDGLYWWL003MX5", "M_SB_NDGLYWWL003MX5", dTemplate["M_SB_NDGLYWWL003MX5"].MBNR, m_SB_NDGLYWWL003MX5, true);
                        _showData.Add("M_SB_NDGLYWWL003MX5", DataGridM_SB_NDGLYWWL003MX5);
                        DataGridM_SB_NDGLYWWL003MX5.isAddAndDeleteButton = false;
                        DataGridM_SB_NDGLYWWL003MX5.DataBinding(DataGridM_SB_NDGLYWWL003MX5.DataSource);
                    }

                    #endregion

                    #region M_SB_NDGLYWWL003MX6
                    // Same handling. This is the last of the 003 tables, and none of 003MX2 to
                    // 003MX6 collapses a tab when its key is missing.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL003MX6"))
                    {
                        List<M_SB_NDGLYWWL003MX6Entity> m_SB_NDGLYWWL003MX6 = dicReportData["M_SB_NDGLYWWL003MX6"] as List<M_SB_NDGLYWWL003MX6Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL003MX6Entity> DataGridM_SB_NDGLYWWL003MX6 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX6Entity>("M_SB_NDGLYWWL003MX6", "M_SB_NDGLYWWL003MX6", dTemplate["M_SB_NDGLYWWL003MX6"].MBNR, m_SB_NDGLYWWL003MX6, true);
                        _showData.Add("M_SB_NDGLYWWL003MX6", DataGridM_SB_NDGLYWWL003MX6);
                        DataGridM_SB_NDGLYWWL003MX6.isAddAndDeleteButton = false;
                        DataGridM_SB_NDGLYWWL003MX6.DataBinding(DataGridM_SB_NDGLYWWL003MX6.DataSource);
                    }

                    #endregion

                    // The 004 tables are handled as one group: all four of MX1 to MX4 must be
                    // present before any of the five grids is built. MX5 is read in the block
                    // without its own key check, so it must be present whenever the other four
                    // are.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL004MX1") && dicReportData.ContainsKey("M_SB_NDGLYWWL004MX2") && dicReportData.ContainsKey("M_SB_NDGLYWWL004MX3") && dicReportData.ContainsKey("M_SB_NDGLYWWL004MX4"))
                    {
                        List<M_SB_NDGLYWWL004MX1Entity> m_SB_NDGLYWWL004MX1 = dicReportData["M_SB_NDGLYWWL004MX1"] as List<M_SB_NDGLYWWL004MX1Entity>;
                        List<M_SB_NDGLYWWL004MX2Entity> m_SB_NDGLYWWL004MX2 = dicReportData["M_SB_NDGLYWWL004MX2"] as List<M_SB_NDGLYWWL004MX2Entity>;
                        List<M_SB_NDGLYWWL004MX3Entity> m_SB_NDGLYWWL004MX3 = dicReportData["M_SB_NDGLYWWL004MX3"] as List<M_SB_NDGLYWWL004MX3Entity>;
                        List<M_SB_NDGLYWWL004MX4Entity> m_SB_NDGLYWWL004MX4 = dicReportData["M_SB_NDGLYWWL004MX4"] as List<M_SB_NDGLYWWL004MX4Entity>;
                        // If MX5 is absent while MX1 to MX4 exist, the indexer throws
                        // KeyNotFoundException here, which ends the load before ReportShow.
                        List<M_SB_NDGLYWWL004MX5Entity> m_SB_NDGLYWWL004MX5 = dicReportData["M_SB_NDGLYWWL004MX5"] as List<M_SB_NDGLYWWL004MX5Entity>;
                        // All five grids are generated before any is stored, and each needs its
                        // own dTemplate entry under the same name.
                        ReportDataGrid<M_SB_NDGLYWWL004MX1Entity> DataGridM_SB_NDGLYWWL004MX1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX1Entity>("M_SB_NDGLYWWL004MX1", "M_SB_NDGLYWWL004MX1", dTemplate["M_SB_NDGLYWWL004MX1"].MBNR, m_SB_NDGLYWWL004MX1, true);
                        ReportDataGrid<M_SB_NDGLYWWL004MX2Entity> DataGridM_SB_NDGLYWWL004MX2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX2Entity>("M_SB_NDGLYWWL004MX2", "M_SB_NDGLYWWL004MX2", dTemplate["M_SB_NDGLYWWL004MX2"].MBNR, m_SB_NDGLYWWL004MX2, true);
                        ReportDataGrid<M_SB_NDGLYWWL004MX3Entity> DataGridM_SB_NDGLYWWL004MX3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX3Entity>("M_SB_NDGLYWWL004MX3", "M_SB_NDGLYWWL004MX3", dTemplate["M_SB_NDGLYWWL004MX3"].MBNR, m_SB_NDGLYWWL004MX3, true);
                        ReportDataGrid<M_SB_NDGLYWWL004MX4Entity> DataGridM_SB_NDGLYWWL004MX4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX4Entity>("M_SB_NDGLYWWL004MX4", "M_SB_NDGLYWWL004MX4", dTemplate["M_SB_NDGLYWWL004MX4"].MBNR, m_SB_NDGLYWWL004MX4, true);
                        ReportDataGrid<M_SB_NDGLYWWL004MX5Entity> DataGridM_SB_NDGLYWWL004MX5 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX5Entity>("M_SB_NDGLYWWL004MX5", "M_SB_NDGLYWWL004MX5", dTemplate["M_SB_NDGLYWWL004MX5"].MBNR, m_SB_NDGLYWWL004MX5, true);
                        _showData.Add("M_SB_NDGLYWWL004MX1", DataGridM_SB_NDGLYWWL004MX1);
                        _showData.Add("M_SB_NDGLYWWL004MX2", DataGridM_SB_NDGLYWWL004MX2);
                        _showData.Add("M_SB_NDGLYWWL004MX3", DataGridM_SB_NDGLYWWL004MX3);
                        _showData.Add("M_SB_NDGLYWWL004MX4", DataGridM_SB_NDGLYWWL004MX4);
                        _showData.Add("M_SB_NDGLYWWL004MX5", DataGridM_SB_NDGLYWWL004MX5);
                        // MX2 to MX5 are switched off for add/delete and rebound; MX1 is left as
                        // generated.
                        DataGridM_SB_NDGLYWWL004MX2.isAddAndDeleteButton = false;
                        DataGridM_SB_NDGLYWWL004MX2.DataBinding(DataGridM_SB_NDGLYWWL004MX2.DataSource);

                        DataGridM_SB_NDGLYWWL004MX3.isAddAndDeleteButton = false;
                        DataGridM_SB_NDGLYWWL004MX3.DataBinding(DataGridM_SB_NDGLYWWL004MX3.DataSource);

                        DataGridM_SB_NDGLYWWL004MX4.isAddAndDeleteButton = false;
                        DataGridM_SB_NDGLYWWL004MX4.DataBinding(DataGridM_SB_NDGLYWWL004MX4.DataSource);

                        DataGridM_SB_NDGLYWWL004MX5.isAddAndDeleteButton = false;
                        DataGridM_SB_NDGLYWWL004MX5.DataBinding(DataGridM_SB_NDGLYWWL004MX5.DataSource);
                    }
                    else
                    {
                        // One tab, named after MX1, stands for the whole group, so it is collapsed
                        // when any of the four checked keys is missing.
                        this.tiM_SB_NDGLYWWL004MX1.Visibility = Visibility.Collapsed;
                    }

                    #region M_SB_NDGLYWWL005
                    // Built only when present, with no rebinding; otherwise its tab is collapsed.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL005"))
                    {
                        List<M_SB_NDGLYWWL005Entity> m_SB_NDGLYWWL005 = dicReportData["M_SB_NDGLYWWL005"] as List<M_SB_NDGLYWWL005Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL005Entity> DataGridM_SB_NDGLYWWL005 = ReportHelper.GenerateForm<M_SB_NDGLYWWL005Entity>("M_SB_NDGLYWWL005", "M_SB_NDGLYWWL005", dTemplate["M_SB_NDGLYWWL005"].MBNR, m_SB_NDGLYWWL005, true);
                        _showData.Add("M_SB_NDGLYWWL005", DataGridM_SB_NDGLYWWL005);
                    }
                    else
                    {
                        this.tiM_SB_NDGLYWWL005.Visibility = Visibility.Collapsed;
                    }
                    #endregion

                    #region M_SB_NDGLYWWL006
                    // Same handling as 005.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL006"))
                    {
                        List<M_SB_NDGLYWWL006Entity> m_SB_NDGLYWWL006 = dicReportData["M_SB_NDGLYWWL006"] as List<M_SB_NDGLYWWL006Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL006Entity> DataGridM_SB_NDGLYWWL006 = ReportHelper.GenerateForm<M_SB_NDGLYWWL006Entity>("M_SB_NDGLYWWL006", "M_SB_NDGLYWWL006", dTemplate["M_SB_NDGLYWWL006"].MBNR, m_SB_NDGLYWWL006, true);
                        _showData.Add("M_SB_NDGLYWWL006", DataGridM_SB_NDGLYWWL006);
                    }
                    else
                    {
                        this.tiM_SB_NDGLYWWL006.Visibility = Visibility.Collapsed;
                    }
                    #endregion

                    // The 007 group follows the 004 pattern with four tables: all four keys must
                    // be present, and one tab named after MX1 covers them. Only MX1 and MX3 are
                    // switched off for add/delete and rebound; MX2 and MX4 are left as generated.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL007MX1") && dicReportData.ContainsKey("M_SB_NDGLYWWL007MX2") && dicReportData.ContainsKey("M_SB_NDGLYWWL007MX3") && dicReportData.ContainsKey("M_SB_NDGLYWWL007MX4"))
                    {
                        List<M_SB_NDGLYWWL007MX1Entity> m_SB_NDGLYWWL007MX1 = dicReportData["M_SB_NDGLYWWL007MX1"] as List<M_SB_NDGLYWWL007MX1Entity>;
                        List<M_SB_NDGLYWWL007MX2Entity> m_SB_NDGLYWWL007MX2 = dicReportData["M_SB_NDGLYWWL007MX2"] as List<M_SB_NDGLYWWL007MX2Entity>;
                        List<M_SB_NDGLYWWL007MX3Entity> m_SB_NDGLYWWL007MX3 = dicReportData["M_SB_NDGLYWWL007MX3"] as List<M_SB_NDGLYWWL007MX3Entity>;
                        List<M_SB_NDGLYWWL007MX4Entity> m_SB_NDGLYWWL007MX4 = dicReportData["M_SB_NDGLYWWL007MX4"] as List<M_SB_NDGLYWWL007MX4Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL007MX1Entity> DataGridM_SB_NDGLYWWL007MX1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX1Entity>("M_SB_NDGLYWWL007MX1", "M_SB_NDGLYWWL007MX1", dTemplate["M_SB_NDGLYWWL007MX1"].MBNR, m_SB_NDGLYWWL007MX1, true);
                        ReportDataGrid<M_SB_NDGLYWWL007MX2Entity> DataGridM_SB_NDGLYWWL007MX2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX2Entity>("M_SB_NDGLYWWL007MX2", "M_SB_NDGLYWWL007MX2", dTemplate["M_SB_NDGLYWWL007MX2"].MBNR, m_SB_NDGLYWWL007MX2, true);
                        ReportDataGrid<M_SB_NDGLYWWL007MX3Entity> DataGridM_SB_NDGLYWWL007MX3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX3Entity>("M_SB_NDGLYWWL007MX3", "M_SB_NDGLYWWL007MX3", dTemplate["M_SB_NDGLYWWL007MX3"].MBNR, m_SB_NDGLYWWL007MX3, true);
                        ReportDataGrid<M_SB_NDGLYWWL007MX4Entity> DataGridM_SB_NDGLYWWL007MX4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX4Entity>("M_SB_NDGLYWWL007MX4", "M_SB_NDGLYWWL007MX4", dTemplate["M_SB_NDGLYWWL007MX4"].MBNR, m_SB_NDGLYWWL007MX4, true);
                        _showData.Add("M_SB_NDGLYWWL007MX1", DataGridM_SB_NDGLYWWL007MX1);
                        _showData.Add("M_SB_NDGLYWWL007MX2", DataGridM_SB_NDGLYWWL007MX2);
                        _showData.Add("M_SB_NDGLYWWL007MX3", DataGridM_SB_NDGLYWWL007MX3);
                        _showData.Add("M_SB_NDGLYWWL007MX4", DataGridM_SB_NDGLYWWL007MX4);
                        DataGridM_SB_NDGLYWWL007MX1.isAddAndDeleteButton = false;
                        DataGridM_SB_NDGLYWWL007MX1.DataBinding(DataGridM_SB_NDGLYWWL007MX1.DataSource);

                        DataGridM_SB_NDGLYWWL007MX3.isAddAndDeleteButton = false;
                        DataGridM_SB_NDGLYWWL007MX3.DataBinding(DataGridM_SB_NDGLYWWL007MX3.DataSource);
                    }
                    else
                    {
                        this.tiM_SB_NDGLYWWL007MX1.Visibility = Visibility.Collapsed;
                    }

                    // Only the GFXX key decides whether the 008 group is built. MX1 to MX4 are
                    // then read by indexer, so they must also be present whenever GFXX is, or
                    // KeyNotFoundException ends the load.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL008GFXX"))
                    {
                        List<M_SB_NDGLYWWL008GFXXEntity> m_SB_NDGLYWWL008GFXX = dicReportData["M_SB_NDGLYWWL008GFXX"] as List<M_SB_NDGLYWWL008GFXXEntity>;
                        List<M_SB_NDGLYWWL008MX1Entity> m_SB_NDGLYWWL008MX1 = dicReportData["M_SB_NDGLYWWL008MX1"] as List<M_SB_NDGLYWWL008MX1Entity>;
                        List<M_SB_NDGLYWWL008MX2Entity> m_SB_NDGLYWWL008MX2 = dicReportData["M_SB_NDGLYWWL008MX2"] as List<M_SB_NDGLYWWL008MX2Entity>;
                        List<M_SB_NDGLYWWL008MX3Entity> m_SB_NDGLYWWL008MX3 = dicReportData["M_SB_NDGLYWWL008MX3"] as List<M_SB_NDGLYWWL008MX3Entity>;
                        List<M_SB_NDGLYWWL008MX4Entity> m_SB_NDGLYWWL008MX4 = dicReportData["M_SB_NDGLYWWL008MX4"] as List<M_SB_NDGLYWWL008MX4Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL008GFXXEntity> DataGridM_SB_NDGLYWWL008GFXX = ReportHelper.GenerateForm<M_SB_NDGLYWWL008GFXXEntity>("M_SB_NDGLYWWL008GFXX", "M_SB_NDGLYWWL008GFXX", dTemplate["M_SB_NDGLYWWL008GFXX"].MBNR, m_SB_NDGLYWWL008GFXX, true);
                        ReportDataGrid<M_SB_NDGLYWWL008MX1Entity> DataGridM_SB_NDGLYWWL008MX1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL008MX1Entity>("M_SB_NDGLYWWL008MX1", "M_SB_NDGLYWWL008MX1", dTemplate["M_SB_NDGLYWWL008MX1"].MBNR, m_SB_NDGLYWWL008MX1, true);
                        ReportDataGrid<M_SB_NDGLYWWL008MX2Entity> DataGridM_SB_NDGLYWWL008MX2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL008MX2Entity>("M_SB_NDGLYWWL008MX2", "M_SB_NDGLYWWL008MX2", dTemplate["M_SB_NDGLYWWL008MX2"].MBNR, m_SB_NDGLYWWL008MX2, true);
                        ReportDataGrid<M_SB_NDGLYWWL008MX3Entity> DataGridM_SB_NDGLYWWL008MX3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL008MX3Entity>("M_SB_NDGLYWWL008MX3", "M_SB_NDGLYWWL008MX3", dTemplate["M_SB_NDGLYWWL008MX3"].MBNR, m_SB_NDGLYWWL008MX3, true);
                        ReportDataGrid<M_SB_NDGLYWWL008MX4Entity> DataGridM_SB_NDGLYWWL008MX4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL008MX4Entity>("M_SB_NDGLYWWL008MX4", "M_SB_NDGLYWWL008MX4", dTemplate["M_SB_NDGLYWWL008MX4"].MBNR, m_SB_NDGLYWWL008MX4, true);
                        _showData.Add("M_SB_NDGLYWWL008GFXX", DataGridM_SB_NDGLYWWL008GFXX);
                        _showData.Add("M_SB_NDGLYWWL008MX1", DataGridM_SB_NDGLYWWL008MX1);
                        _showData.Add("M_SB_NDGLYWWL008MX2", DataGridM_SB_NDGLYWWL008MX2);
                        _showData.Add("M_SB_NDGLYWWL008MX3", DataGridM_SB_NDGLYWWL008MX3);
                        _showData.Add("M_SB_NDGLYWWL008MX4", DataGridM_SB_NDGLYWWL008MX4);
                        // GFXX and MX2 are switched off for add/delete and rebound; MX1, MX3 and
                        // MX4 are left as generated.
                        DataGridM_SB_NDGLYWWL008GFXX.isAddAndDeleteButton = false;
                        DataGridM_SB_NDGLYWWL008GFXX.DataBinding(DataGridM_SB_NDGLYWWL008GFXX.DataSource);

                        DataGridM_SB_NDGLYWWL008MX2.isAddAndDeleteButton = false;
                        DataGridM_SB_NDGLYWWL008MX2.DataBinding(DataGridM_SB_NDGLYWWL008MX2.DataSource);
                    }
                    else
                    {
                        // The collapsed tab is the one named after MX1, while the condition above
                        // tests GFXX.
                        this.tiM_SB_NDGLYWWL008MX1.Visibility = Visibility.Collapsed;
                    }


                    #region M_SB_NDGLYWWL009
                    // The 009 key alone decides this block. The 009HJ and 009QZ lists are read by
                    // indexer and must exist along with it.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL009"))
                    {
                        List<M_SB_NDGLYWWL009Entity> m_SB_NDGLYWWL009 = dicReportData["M_SB_NDGLYWWL009"] as List<M_SB_NDGLYWWL009Entity>;
                        List<M_SB_NDGLYWWL009HJEntity> m_SB_NDGLYWWL009HJ = dicReportData["M_SB_NDGLYWWL009HJ"] as List<M_SB_NDGLYWWL009HJEntity>;
                        List<M_SB_NDGLYWWL009QZEntity> m_SB_NDGLYWWL009QZ = dicReportData["M_SB_NDGLYWWL009QZ"] as List<M_SB_NDGLYWWL009QZEntity>;
                        ReportDataGrid<M_SB_NDGLYWWL009Entity> DataGridM_SB_NDGLYWWL009 = ReportHelper.GenerateForm<M_SB_NDGLYWWL009Entity>("M_SB_NDGLYWWL009", "M_SB_NDGLYWWL009", dTemplate["M_SB_NDGLYWWL009"].MBNR, m_SB_NDGLYWWL009, true);
                        ReportDataGrid<M_SB_NDGLYWWL009HJEntity> DataGridM_SB_NDGLYWWL009HJ = ReportHelper.GenerateForm<M_SB_NDGLYWWL009HJEntity>("M_SB_NDGLYWWL009HJ", "M_SB_NDGLYWWL009HJ", dTemplate["M_SB_NDGLYWWL009HJ"].MBNR, m_SB_NDGLYWWL009HJ, true);
                        ReportDataGrid<M_SB_NDGLYWWL009QZEntity> DataGridM_SB_NDGLYWWL009QZ = ReportHelper.GenerateForm<M_SB_NDGLYWWL009QZEntity>("M_SB_NDGLYWWL009QZ", "M_SB_NDGLYWWL009QZ", dTemplate["M_SB_NDGLYWWL009QZ"].MBNR, m_SB_NDGLYWWL009QZ, true);
                        _showData.Add("M_SB_NDGLYWWL009", DataGridM_SB_NDGLYWWL009);
                        _showData.Add("M_SB_NDGLYWWL009HJ", DataGridM_SB_NDGLYWWL009HJ);
                        _showData.Add("M_SB_NDGLYWWL009QZ", DataGridM_SB_NDGLYWWL009QZ);
                        // The flag is set for 009QZ whatever its row count, but the rebind runs
                        // only when its DataSource has at least one item.
                        DataGridM_SB_NDGLYWWL009QZ.isAddAndDeleteButton = false;
                        // For example, a DataSource with 0 entries skips DataBinding, and one with
                        // 3 entries is rebound. DataSource must be non-null here, because Count is
                        // read on it directly.
                        if (DataGridM_SB_NDGLYWWL009QZ.DataSource.Count != 0)
                        {
                            DataGridM_SB_NDGLYWWL009QZ.DataBinding(DataGridM_SB_NDGLYWWL009QZ.DataSource);
                        }
                    }
                    else
                    {
                        this.tiM_SB_NDGLYWWL009.Visibility = Visibility.Collapsed;
                    }
                    #endregion

                    // All grids gathered above are handed over in one call, after every header
                    // control is filled. Tables whose keys were absent simply have no entry in the
                    // dictionary.
                    ReportShow(_showData);
                }
            }
            catch (Exception ex)
            {
                // The catch adds no handling of its own; the exception goes on to the caller of
                // ReportFormLoading.
                throw ex;
            }
        }
        #endregion
    }
}
