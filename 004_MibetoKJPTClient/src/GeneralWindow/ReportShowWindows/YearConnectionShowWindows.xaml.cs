/*
 * Fills a report window from data already held in dicReportData and from layout templates fetched
 * from the BLL by category. Templates of category "YearConnection" are stored in dTemplate under
 * their MBMC name. Header entities under the keys "ZBBT", "BT_002", "BT_007" and "BT_008" fill
 * labels, text boxes and checkbox-style labels. Each "M_SB_..." list is turned into a
 * ReportDataGrid by ReportHelper.GenerateForm, using the template with the same name. Every grid
 * goes into a name-keyed dictionary that ReportShow receives at the end, so dicReportData must be
 * filled before ReportFormLoading runs. Some sections are optional: when their data key is absent
 * they are skipped, and for two of them a tab is hidden.
 */
using Mibeto.KJPT.Client.Model;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.DAL.Entity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Controls.Primitives; 
namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow
    {
         /// <summary>
        /// 报表初始化
        /// </summary>
        private void ReportFormLoading()
        {
            // Any exception raised while building the window, such as a failed lookup or a null
            // entity, is caught only to be thrown again. The caller therefore sees it, and
            // controls filled before the failure keep the values they were given.
            try
            {
                // This ReportHelper collection is emptied before any grid is generated, so nothing
                // from a previous load is still in it when the GenerateForm calls below run.
                ReportHelper.dLoadingReports.Clear();
                // The entity passed in acts only as a filter on MBLB. Each result carries a
                // template name (MBMC) and template content (MBNR), which are used below.
                List<UC_SB_BBMBEntity> T_UC_SB_BBMBEntity = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity(){ MBLB="YearConnection"});
                // When the query returns null, nothing else happens: no label is filled and
                // ReportShow is never called, so the window stays empty.
                if (T_UC_SB_BBMBEntity != null)
                {
                    foreach (UC_SB_BBMBEntity obj in T_UC_SB_BBMBEntity)
                    {
                        // Each template is stored under its MBMC name. The grid code below looks a
                        // template up by the same string as its data key, for example
                        // dTemplate["M_SB_NDGLYWWL005"].MBNR. Every grid that gets built therefore
                        // needs a matching template among the results.
                        dTemplate.Add(obj.MBMC, obj);
                    }
                    // Holds every generated grid under its table name. A Dictionary rejects a
                    // repeated key, so each name is added exactly once, and the full set is handed
                    // to ReportShow at the end.
                    Dictionary<string, object> dDataGridForm = new Dictionary<string, object>();
                    // The "ZBBT" header entity supplies the cover fields. The as-cast yields null
                    // for an object of another type, and reading its properties would then throw,
                    // so this entry is required.
                    UC_SB_NDGLYWWLBTEntity UC_SB_NDGLYWWLBTEntity = dicReportData["ZBBT"] as UC_SB_NDGLYWWLBTEntity;
                    lbSSND.Content = UC_SB_NDGLYWWLBTEntity.SSND;
                    lbNSRMC.Content = UC_SB_NDGLYWWLBTEntity.QYSBMC;
                    lbNSRSBH.Content = UC_SB_NDGLYWWLBTEntity.QYSBBH;
                    lbFDDBR.Content = UC_SB_NDGLYWWLBTEntity.FDDBR;
                    lbLXDF.Content = UC_SB_NDGLYWWLBTEntity.LXDH;
                    lbSBRQ.Content = UC_SB_NDGLYWWLBTEntity.BBTBRQ;
                    // Besides being shown in lbSSND, the year value is also kept in the SSND
                    // member.
                    SSND = UC_SB_NDGLYWWLBTEntity.SSND;

                    // "BT_002" holds Y/N answers. They are drawn as text checkboxes inside label
                    // content, with ☑ for ticked and □ for empty.
                    UC_SB_NDGLYWWL002BTEntity UC_SB_NDGLYWWL002BTEntity = dicReportData["BT_002"] as UC_SB_NDGLYWWL002BTEntity;

                    // Three-state mapping for a Yes/No pair. "Y" ticks the Yes label. Any other
                    // non-null value ticks the No label, including "N", "" or a lowercase "y",
                    // because the string comparison is exact. Null leaves both boxes empty.
                    if (UC_SB_NDGLYWWL002BTEntity.SFAYQZBLTQZL != null)
                    {
                        // For example, SFAYQZBLTQZL = "N" takes the else branch, so rb_IsYQZBTQZL
                        // shows "□" and rb_NotYQZBTQZL shows "☑".
                        if (UC_SB_NDGLYWWL002BTEntity.SFAYQZBLTQZL == "Y")
                        {
                            rb_IsYQZBTQZL.Content = "☑";
                            rb_NotYQZBTQZL.Content = "□";
                        }
                        else
                        {
                            rb_IsYQZBTQZL.Content ="□";
                            rb_NotYQZBTQZL.Content = "☑";
                        } 
                    }
                    else
                    {
                        // A null value means no answer was stored, so neither option is ticked.
                        rb_IsYQZBTQZL.Content = "□";
                        rb_NotYQZBTQZL.Content = "□";
                    }

                    // This is a single box with no separate null branch. Only "Y" ticks it; null,
                    // "N" or any other value leaves it as "□".
                    if (UC_SB_NDGLYWWL002BTEntity.MCZBTQZL == "Y")
                    {
                        rb_BNDMCZBTQZL.Content = "☑";
                    }
                    else
                    {
                        rb_BNDMCZBTQZL.Content = "□";
                    }

                    // Same three-state rule as the pair above: "Y" ticks Yes, any other non-null
                    // value ticks No, and null ticks neither.
                    if (UC_SB_NDGLYWWL002BTEntity.BNDSFQDCBFTXY != null)
                    {
                        if (UC_SB_NDGLYWWL002BTEntity.BNDSFQDCBFTXY == "Y")
                        {
                            rb_IsQDCBFTXY.Content = "☑";
                            rb_NotQDCBFTXY.Content = "□";
                        }
                        else 
                        { 
                            rb_IsQDCBFTXY.Content = "□";
                            rb_NotQDCBFTXY.Content = "☑";
                        }
                    }
                    else
                    {
                        rb_IsQDCBFTXY.Content = "□";
                        rb_NotQDCBFTXY.Content = "□";
                    }

                    // "BT_007" supplies the single text value QYXTZDBL. The entity itself must not
                    // be null, because its property is read straight away.
                    UC_SB_NDGLYWWL007BTEntity UC_SB_NDGLYWWL007BTEntity = dicReportData["BT_007"] as UC_SB_NDGLYWWL007BTEntity;
                    // A null QYXTZDBL is written as an empty string. Any other value is copied as
                    // it is, with no formatting.
                    if (UC_SB_NDGLYWWL007BTEntity.QYXTZDBL != null)
                    {
                        tb_qycqgljsdzqxtzyqydqyxtzdbl.Text = UC_SB_NDGLYWWL007BTEntity.QYXTZDBL;
                    }
                    else
                    {
                        tb_qycqgljsdzqxtzyqydqyxtzdbl.Text = "";
                    }

                    // "BT_008" fields are copied into the text boxes without null checks. This
                    // entity must therefore be present and of the expected type, even when the
                    // optional 008 grids further down are absent.
                    UC_SB_NDGLYWWL008BTEntity UC_SB_NDGLYWWL008BTEntity = dicReportData["BT_008"] as UC_SB_NDGLYWWL008BTEntity;
                    tb_QYJBXX_QYMC.Text = UC_SB_NDGLYWWL008BTEntity.QYJBXXQYMC;
                    tb_QYJBXX_NSRSBH.Text = UC_SB_NDGLYWWL008BTEntity.QYJBXXNSRSBH;
                    tb_QYJBXX_ZCDZ.Text = UC_SB_NDGLYWWL008BTEntity.QYJBXXZCDZ;
                    tb_QYJBXX_FDDBR.Text = UC_SB_NDGLYWWL008BTEntity.QYJBXXFDDBR;
                    tb_BTZWGQYJBXX_QYMC.Text = UC_SB_NDGLYWWL008BTEntity.BTZWGQYQYMC;
                    tb_BTZWGQYJBXX_NSRSBH.Text = UC_SB_NDGLYWWL008BTEntity.BTZWGQYNSRSBH;
                    tb_BTZWGQYJBXX_ZCDZ.Text = UC_SB_NDGLYWWL008BTEntity.BTZWGQYZCDZ;
                    tb_BTZWGQYJBXX_FDDBR.Text = UC_SB_NDGLYWWL008BTEntity.BTZWGQYFDDBR;
                    tb_BTZWGQYJBXX_ZYJYDZ.Text = UC_SB_NDGLYWWL008BTEntity.BTZWGQYZYJYDZ;
                    tb_BTZWGQYJBXX_CLSJ.Text = UC_SB_NDGLYWWL008BTEntity.BTZWGQYCLSJ;
                    tb_BTZWGQYJBXX_FDDBRJZDZ.Text = UC_SB_NDGLYWWL008BTEntity.BTZWGQYFDDBRJZDZ;
                    tb_BTZWGQYJBXX_JZBWHB.Text = UC_SB_NDGLYWWL008BTEntity.BTZWGQYJZBWHB;
                    tb_BTZWGQYJBXX_ZYYWFW.Text = UC_SB_NDGLYWWL008BTEntity.BTZWGQYZYYWFW;
                    tb_BTZWGQYJBXX_DRMBHL.Text = UC_SB_NDGLYWWL008BTEntity.BTZWGQYRMBHL;
                    // The period is shown as start + "至" + end. String concatenation turns a null
                    // part into nothing, so a start of "A" with a null end displays "A至".
                    tb_BTZWGQYJBXX_NSNDQZ.Text = UC_SB_NDGLYWWL008BTEntity.BTZWGQYNSNDQ + "至" + UC_SB_NDGLYWWL008BTEntity.BTZWGQYNSNDZ;

                    // Unlike the BT_002 pair, both choices are drawn in one label as "是…否…" text.
                    // The same three-state rule applies: "Y" ticks 是, any other non-null value
                    // ticks 否, and null ticks neither.
                    if (UC_SB_NDGLYWWL008BTEntity.BTZWGQYSFZGJSWZJZDDDSLGJ != null)
                    {
                        if (UC_SB_NDGLYWWL008BTEntity.BTZWGQYSFZGJSWZJZDDDSLGJ == "Y")
                        {
                            tb_GJSWZJZDDFDSLGJ.Content = "是☑    否□";
                        }
                        else
                        {
                            tb_GJSWZJZDDFDSLGJ.Content = "是□    否☑";
                        }
                    }
                    else
                    {
                        tb_GJSWZJZDDFDSLGJ.Content = "是□    否□";
                    }
                    // Same combined-label rule for BTZGWGQYNDLRSFBGYWRMB; for example, "N"
                    // produces "是□    否☑".
                    if (UC_SB_NDGLYWWL008BTEntity.BTZGWGQYNDLRSFBGYWRMB != null)
                    {
                        if (UC_SB_NDGLYWWL008BTEntity.BTZGWGQYNDLRSFBGYWRMB == "Y")
                        {
                            tb_BGY500WYRMB.Content = "是☑    否□";
                        }
                        else
                        {
                            tb_BGY500WYRMB.Content = "是□    否☑";
                        }
                    }
                    else
                    {
                        tb_BGY500WYRMB.Content = "是□    否□";
                    }

                    // From here each table list is read from dicReportData with an as-cast. A list
                    // of a different type becomes null and is passed to GenerateForm as it is.
                    List<M_SB_NDGLYWWL001Entity> M_SB_NDGLYWWL001Entity = dicReportData["M_SB_NDGLYWWL001"] as List<M_SB_NDGLYWWL001Entity>;
                    // GenerateForm receives the table name twice, the template content from
                    // dTemplate, the data list and true. The DataSource of the resulting grid is
                    // what the later DataBinding calls pass back in.
                    ReportDataGrid<M_SB_NDGLYWWL001Entity> UCM_SB_NDGLYWWL001Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL001Entity>("M_SB_NDGLYWWL001", "M_SB_NDGLYWWL001", dTemplate["M_SB_NDGLYWWL001"].MBNR, M_SB_NDGLYWWL001Entity, true);
                    // The flag is changed after the grid was generated, and then DataBinding is
                    // called again with the grid's own DataSource. Grids that skip this pair, such
                    // as M_SB_NDGLYWWL002MX, keep the state GenerateForm gave them.
                    UCM_SB_NDGLYWWL001Entity.isAddAndDeleteButton = false;
                    UCM_SB_NDGLYWWL001Entity.DataBinding(UCM_SB_NDGLYWWL001Entity.DataSource);
                    dDataGridForm.Add("M_SB_NDGLYWWL001", UCM_SB_NDGLYWWL001Entity);

                    // No extra binding step here; the grid is registered as generated.
                    List<M_SB_NDGLYWWL002MXEntity> M_SB_NDGLYWWL002MXEntity = dicReportData["M_SB_NDGLYWWL002MX"] as List<M_SB_NDGLYWWL002MXEntity>;
                    ReportDataGrid<M_SB_NDGLYWWL002MXEntity> UCM_SB_NDGLYWWL002MXEntity = ReportHelper.GenerateForm<M_SB_NDGLYWWL002MXEntity>("M_SB_NDGLYWWL002MX", "M_SB_NDGLYWWL002MX", dTemplate["M_SB_NDGLYWWL002MX"].MBNR, M_SB_NDGLYWWL002MXEntity, true);
                    dDataGridForm.Add("M_SB_NDGLYWWL002MX", UCM_SB_NDGLYWWL002MXEntity);

                    List<M_SB_NDGLYWWL003MX1Entity> M_SB_NDGLYWWL003MX1Entity = dicReportData["M_SB_NDGLYWWL003MX1"] as List<M_SB_NDGLYWWL003MX1Entity>;
                    ReportDataGrid<M_SB_NDGLYWWL003MX1Entity> UCM_SB_NDGLYWWL003MX1Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX1Entity>("M_SB_NDGLYWWL003MX1", "M_SB_NDGLYWWL003MX1", dTemplate["M_SB_NDGLYWWL003MX1"].MBNR, M_SB_NDGLYWWL003MX1Entity, true);
                    dDataGridForm.Add("M_SB_NDGLYWWL003MX1", UCM_SB_NDGLYWWL003MX1Entity);

                    List<M_SB_NDGLYWWL003MX2Entity> M_SB_NDGLYWWL003MX2Entity = dicReportData["M_SB_NDGLYWWL003MX2"] as List<M_SB_NDGLYWWL003MX2Entity>;
                    ReportDataGrid<M_SB_NDGLYWWL003MX2Entity> UCM_SB_NDGLYWWL003MX2Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX2Entity>("M_SB_NDGLYWWL003MX2", "M_SB_NDGLYWWL003MX2", dTemplate["M_SB_NDGLYWWL003MX2"].MBNR, M_SB_NDGLYWWL003MX2Entity, true);
                    dDataGridForm.Add("M_SB_NDGLYWWL003MX2", UCM_SB_NDGLYWWL003MX2Entity);

                    // Tables MX3 to MX6 of section 003 are optional. When a key is missing, no
                    // grid is built and no entry is added for it, and unlike sections 008 and 009
                    // no tab is hidden.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL003MX3"))
                    {
                        List<M_SB_NDGLYWWL003MX3Entity> M_SB_NDGLYWWL003MX3Entity = dicReportData["M_SB_NDGLYWWL003MX3"] as List<M_SB_NDGLYWWL003MX3Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL003MX3Entity> UCM_SB_NDGLYWWL003MX3Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX3Entity>("M_SB_NDGLYWWL003MX3", "M_SB_NDGLYWWL003MX3", dTemplate["M_SB_NDGLYWWL003MX3"].MBNR, M_SB_NDGLYWWL003MX3Entity, true);
                        dDataGridForm.Add("M_SB_NDGLYWWL003MX3", UCM_SB_NDGLYWWL003MX3Entity);
                        UCM_SB_NDGLYWWL003MX3Entity.isAddAndDeleteButton = false; 
                        UCM_SB_NDGLYWWL003MX3Entity.DataBinding(UCM_SB_NDGLYWWL003MX3Entity.DataSource);
                    }
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL003MX4"))
                    {
                        List<M_SB_NDGLYWWL003MX4Entity> M_SB_NDGLYWWL003MX4Entity = dicReportData["M_SB_NDGLYWWL003MX4"] as List<M_SB_NDGLYWWL003MX4Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL003MX4Entity> UCM_SB_NDGLYWWL003MX4Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX4Entity>("M_SB_NDGLYWWL003MX4", "M_SB_NDGLYWWL003MX4", dTemplate["M_SB_NDGLYWWL003MX4"].MBNR, M_SB_NDGLYWWL003MX4Entity, true);
                        dDataGridForm.Add("M_SB_NDGLYWWL003MX4", UCM_SB_NDGLYWWL003MX4Entity);
                        UCM_SB_NDGLYWWL003MX4Entity.isAddAndDeleteButton = false; 
                        UCM_SB_NDGLYWWL003MX4Entity.DataBinding(UCM_SB_NDGLYWWL003MX4Entity.DataSource);
                    }
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL003MX5"))
                    {
                        List<M_SB_NDGLYWWL003MX5Entity> M_SB_NDGLYWWL003MX5Entity = dicReportData["M_SB_NDGLYWWL003MX5"] as List<M_SB_NDGLYWWL003MX5Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL003MX5Entity> UCM_SB_NDGLYWWL003MX5Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX5Entity>("M_SB_NDGLYWWL003MX5", "M_SB_NDGLYWWL003MX5", dTemplate["M_SB_NDGLYWWL003MX5"].MBNR, M_SB_NDGLYWWL003MX5Entity, true);
                        dDataGridForm.Add("M_SB_NDGLYWWL003MX5", UCM_SB_NDGLYWWL003MX5Entity);
                        UCM_SB_NDGLYWWL003MX5Entity.isAddAndDeleteButton = false; 
                        UCM_SB_NDGLYWWL003MX5Entity.DataBinding(UCM_SB_NDGLYWWL003MX5Entity.DataSource);
                    }                    
                    
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL003MX6"))
                    {
                        List<M_SB_NDGLYWWL003MX6Entity> M_SB_NDGLYWWL003MX6Entity = dicReportData["M_SB_NDGLYWWL003MX6"] as List<M_SB_NDGLYWWL003MX6Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL003MX6Entity> UCM_SB_NDGLYWWL003MX6Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX6Entity>("M_SB_NDGLYWWL003MX6", "M_SB_NDGLYWWL003MX6", dTemplate["M_SB_NDGLYWWL003MX6"].MBNR, M_SB_NDGLYWWL003MX6Entity, true);
                        dDataGridForm.Add("M_SB_NDGLYWWL003MX6", UCM_SB_NDGLYWWL003MX6Entity);
                        UCM_SB_NDGLYWWL003MX6Entity.isAddAndDeleteButton = false; 
                        UCM_SB_NDGLYWWL003MX6Entity.DataBinding(UCM_SB_NDGLYWWL003MX6Entity.DataSource);
                    }
                    // All five tables of section 004 are read without a ContainsKey guard, so they
                    // are required. The lists are read first, then all grids are generated, then
                    // all are registered.
                    List<M_SB_NDGLYWWL004MX1Entity> M_SB_NDGLYWWL004MX1Entity = dicReportData["M_SB_NDGLYWWL004MX1"] as List<M_SB_NDGLYWWL004MX1Entity>;
                    List<M_SB_NDGLYWWL004MX2Entity> M_SB_NDGLYWWL004MX2Entity = dicReportData["M_SB_NDGLYWWL004MX2"] as List<M_SB_NDGLYWWL004MX2Entity>;
                    List<M_SB_NDGLYWWL004MX3Entity> M_SB_NDGLYWWL004MX3Entity = dicReportData["M_SB_NDGLYWWL004MX3"] as List<M_SB_NDGLYWWL004MX3Entity>;
                    List<M_SB_NDGLYWWL004MX4Entity> M_SB_NDGLYWWL004MX4Entity = dicReportData["M_SB_NDGLYWWL004MX4"] as List<M_SB_NDGLYWWL004MX4Entity>;
                    List<M_SB_NDGLYWWL004MX5Entity> M_SB_NDGLYWWL004MX5Entity = dicReportData["M_SB_NDGLYWWL004MX5"] as List<M_SB_NDGLYWWL004MX5Entity>;
                    // Template lookups use the same names as the data keys. A table name not
                    // returned under category "YearConnection" makes its dTemplate lookup fail
                    // before any 004 grid is registered.
                    ReportDataGrid<M_SB_NDGLYWWL004MX1Entity> UCM_SB_NDGLYWWL004MX1Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX1Entity>("M_SB_NDGLYWWL004MX1", "M_SB_NDGLYWWL004MX1", dTemplate["M_SB_NDGLYWWL004MX1"].MBNR, M_SB_NDGLYWWL004MX1Entity, true);
                    ReportDataGrid<M_SB_NDGLYWWL004MX2Entity> UCM_SB_NDGLYWWL004MX2Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX2Entity>("M_SB_NDGLYWWL004MX2", "M_SB_NDGLYWWL004MX2", dTemplate["M_SB_NDGLYWWL004MX2"].MBNR, M_SB_NDGLYWWL004MX2Entity, true);
                    ReportDataGrid<M_SB_NDGLYWWL004MX3Entity> UCM_SB_NDGLYWWL004MX3Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX3Entity>("M_SB_NDGLYWWL004MX3", "M_SB_NDGLYWWL004MX3", dTemplate["M_SB_NDGLYWWL004MX3"].MBNR, M_SB_NDGLYWWL004MX3Entity, true);
                    ReportDataGrid<M_SB_NDGLYWWL004MX4Entity> UCM_SB_NDGLYWWL004MX4Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX4Entity>("M_SB_NDGLYWWL004MX4", "M_SB_NDGLYWWL004MX4", dTemplate["M_SB_NDGLYWWL004MX4"].MBNR, M_SB_NDGLYWWL004MX4Entity, true);
                    ReportDataGrid<M_SB_NDGLYWWL004MX5Entity> UCM_SB_NDGLYWWL004MX5Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX5Entity>("M_SB_NDGLYWWL004MX5", "M_SB_NDGLYWWL004MX5", dTemplate["M_SB_NDGLYWWL004MX5"].MBNR, M_SB_NDGLYWWL004MX5Entity, true);
                    dDataGridForm.Add("M_SB_NDGLYWWL004MX1", UCM_SB_NDGLYWWL004MX1Entity);
                    dDataGridForm.Add("M_SB_NDGLYWWL004MX2", UCM_SB_NDGLYWWL004MX2Entity);
                    dDataGridForm.Add("M_SB_NDGLYWWL004MX3", UCM_SB_NDGLYWWL004MX3Entity);
                    dDataGridForm.Add("M_SB_NDGLYWWL004MX4", UCM_SB_NDGLYWWL004MX4Entity);
                    dDataGridForm.Add("M_SB_NDGLYWWL004MX5", UCM_SB_NDGLYWWL004MX5Entity);
                    // Of section 004, only MX2 to MX5 are rebound with the add/delete flag off;
                    // MX1 keeps its generated state.
                    UCM_SB_NDGLYWWL004MX2Entity.isAddAndDeleteButton = false; 
                    UCM_SB_NDGLYWWL004MX2Entity.DataBinding(UCM_SB_NDGLYWWL004MX2Entity.DataSource);
                    UCM_SB_NDGLYWWL004MX3Entity.isAddAndDeleteButton = false; 
                    UCM_SB_NDGLYWWL004MX3Entity.DataBinding(UCM_SB_NDGLYWWL004MX3Entity.DataSource);
                    UCM_SB_NDGLYWWL004MX4Entity.isAddAndDeleteButton = false; 
                    UCM_SB_NDGLYWWL004MX4Entity.DataBinding(UCM_SB_NDGLYWWL004MX4Entity.DataSource);
                    UCM_SB_NDGLYWWL004MX5Entity.isAddAndDeleteButton = false; 
                    UCM_SB_NDGLYWWL004MX5Entity.DataBinding(UCM_SB_NDGLYWWL004MX5Entity.DataSource);

                    // Sections 005 and 006 are single required tables, registered without the
                    // extra binding step.
                    List<M_SB_NDGLYWWL005Entity> M_SB_NDGLYWWL005Entity = dicReportData["M_SB_NDGLYWWL005"] as List<M_SB_NDGLYWWL005Entity>;
                    ReportDataGrid<M_SB_NDGLYWWL005Entity> UCM_SB_NDGLYWWL005Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL005Entity>("M_SB_NDGLYWWL005", "M_SB_NDGLYWWL005", dTemplate["M_SB_NDGLYWWL005"].MBNR, M_SB_NDGLYWWL005Entity, true);
                    dDataGridForm.Add("M_SB_NDGLYWWL005", UCM_SB_NDGLYWWL005Entity);

                    List<M_SB_NDGLYWWL006Entity> M_SB_NDGLYWWL006Entity = dicReportData["M_SB_NDGLYWWL006"] as List<M_SB_NDGLYWWL006Entity>;
                    ReportDataGrid<M_SB_NDGLYWWL006Entity> UCM_SB_NDGLYWWL006Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL006Entity>("M_SB_NDGLYWWL006", "M_SB_NDGLYWWL006", dTemplate["M_SB_NDGLYWWL006"].MBNR, M_SB_NDGLYWWL006Entity, true);
                    dDataGridForm.Add("M_SB_NDGLYWWL006", UCM_SB_NDGLYWWL006Entity);

                    // Section 007 follows the same read, generate, register order as 004.
                    // Afterwards only MX1 and MX3 get the flag change and rebinding, while MX2 and
                    // MX4 keep their generated state.
                    List<M_SB_NDGLYWWL007MX1Entity> M_SB_NDGLYWWL007MX1Entity = dicReportData["M_SB_NDGLYWWL007MX1"] as List<M_SB_NDGLYWWL007MX1Entity>;
                    List<M_SB_NDGLYWWL007MX2Entity> M_SB_NDGLYWWL007MX2Entity = dicReportData["M_SB_NDGLYWWL007MX2"] as List<M_SB_NDGLYWWL007MX2Entity>;
                    List<M_SB_NDGLYWWL007MX3Entity> M_SB_NDGLYWWL007MX3Entity = dicReportData["M_SB_NDGLYWWL007MX3"] as List<M_SB_NDGLYWWL007MX3Entity>;
                    List<M_SB_NDGLYWWL007MX4Entity> M_SB_NDGLYWWL007MX4Entity = dicReportData["M_SB_NDGLYWWL007MX4"] as List<M_SB_NDGLYWWL007MX4Entity>;
                    ReportDataGrid<M_SB_NDGLYWWL007MX1Entity> UCM_SB_NDGLYWWL007MX1Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX1Entity>("M_SB_NDGLYWWL007MX1", "M_SB_NDGLYWWL007MX1", dTemplate["M_SB_NDGLYWWL007MX1"].MBNR, M_SB_NDGLYWWL007MX1Entity, true);
                    ReportDataGrid<M_SB_NDGLYWWL007MX2Entity> UCM_SB_NDGLYWWL007MX2Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX2Entity>("M_SB_NDGLYWWL007MX2", "M_SB_NDGLYWWL007MX2", dTemplate["M_SB_NDGLYWWL007MX2"].MBNR, M_SB_NDGLYWWL007MX2Entity, true);
                    ReportDataGrid<M_SB_NDGLYWWL007MX3Entity> UCM_SB_NDGLYWWL007MX3Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX3Entity>("M_SB_NDGLYWWL007MX3", "M_SB_NDGLYWWL007MX3", dTemplate["M_SB_NDGLYWWL007MX3"].MBNR, M_SB_NDGLYWWL007MX3Entity, true);
                    ReportDataGrid<M_SB_NDGLYWWL007MX4Entity> UCM_SB_NDGLYWWL007MX4Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX4Entity>("M_SB_NDGLYWWL007MX4", "M_SB_NDGLYWWL007MX4", dTemplate["M_SB_NDGLYWWL007MX4"].MBNR, M_SB_NDGLYWWL007MX4Entity, true);     
                    dDataGridForm.Add("M_SB_NDGLYWWL007MX1", UCM_SB_NDGLYWWL007MX1Entity);
                    dDataGridForm.Add("M_SB_NDGLYWWL007MX2", UCM_SB_NDGLYWWL007MX2Entity);
                    dDataGridForm.Add("M_SB_NDGLYWWL007MX3", UCM_SB_NDGLYWWL007MX3Entity);
                    dDataGridForm.Add("M_SB_NDGLYWWL007MX4", UCM_SB_NDGLYWWL007MX4Entity);
                    UCM_SB_NDGLYWWL007MX1Entity.isAddAndDeleteButton = false; 
                    UCM_SB_NDGLYWWL007MX1Entity.DataBinding(UCM_SB_NDGLYWWL007MX1Entity.DataSource);

                    UCM_SB_NDGLYWWL007MX3Entity.isAddAndDeleteButton = false; 
                    UCM_SB_NDGLYWWL007MX3Entity.DataBinding(UCM_SB_NDGLYWWL007MX3Entity.DataSource);
                    // The presence of "M_SB_NDGLYWWL008GFXX" decides the whole 008 group. Once
                    // that key exists, MX1 to MX4 are read as well without checks of their own, so
                    // they must be present too.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL008GFXX"))
                    {
                        List<M_SB_NDGLYWWL008GFXXEntity> M_SB_NDGLYWWL008GFXXEntity = dicReportData["M_SB_NDGLYWWL008GFXX"] as List<M_SB_NDGLYWWL008GFXXEntity>;
                        List<M_SB_NDGLYWWL008MX1Entity> M_SB_NDGLYWWL008MX1Entity = dicReportData["M_SB_NDGLYWWL008MX1"] as List<M_SB_NDGLYWWL008MX1Entity>;
                        List<M_SB_NDGLYWWL008MX2Entity> M_SB_NDGLYWWL008MX2Entity = dicReportData["M_SB_NDGLYWWL008MX2"] as List<M_SB_NDGLYWWL008MX2Entity>;
                        List<M_SB_NDGLYWWL008MX3Entity> M_SB_NDGLYWWL008MX3Entity = dicReportData["M_SB_NDGLYWWL008MX3"] as List<M_SB_NDGLYWWL008MX3Entity>;
                        List<M_SB_NDGLYWWL008MX4Entity> M_SB_NDGLYWWL008MX4Entity = dicReportData["M_SB_NDGLYWWL008MX4"] as List<M_SB_NDGLYWWL008MX4Entity>;
                        ReportDataGrid<M_SB_NDGLYWWL008GFXXEntity> UCM_SB_NDGLYWWL008GFXXEntity = ReportHelper.GenerateForm<M_SB_NDGLYWWL008GFXXEntity>("M_SB_NDGLYWWL008GFXX", "M_SB_NDGLYWWL008GFXX", dTemplate["M_SB_NDGLYWWL008GFXX"].MBNR, M_SB_NDGLYWWL008GFXXEntity, true);
                        ReportDataGrid<M_SB_NDGLYWWL008MX1Entity> UCM_SB_NDGLYWWL008MX1Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL008MX1Entity>("M_SB_NDGLYWWL008MX1", "M_SB_NDGLYWWL008MX1", dTemplate["M_SB_NDGLYWWL008MX1"].MBNR, M_SB_NDGLYWWL008MX1Entity, true);
                        ReportDataGrid<M_SB_NDGLYWWL008MX2Entity> UCM_SB_NDGLYWWL008MX2Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL008MX2Entity>("M_SB_NDGLYWWL008MX2", "M_SB_NDGLYWWL008MX2", dTemplate["M_SB_NDGLYWWL008MX2"].MBNR, M_SB_NDGLYWWL008MX2Entity, true);
                        ReportDataGrid<M_SB_NDGLYWWL008MX3Entity> UCM_SB_NDGLYWWL008MX3Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL008MX3Entity>("M_SB_NDGLYWWL008MX3", "M_SB_NDGLYWWL008MX3", dTemplate["M_SB_NDGLYWWL008MX3"].MBNR, M_SB_NDGLYWWL008MX3Entity, true);
                        ReportDataGrid<M_SB_NDGLYWWL008MX4Entity> UCM_SB_NDGLYWWL008MX4Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL008MX4Entity>("M_SB_NDGLYWWL008MX4", "M_SB_NDGLYWWL008MX4", dTemplate["M_SB_NDGLYWWL008MX4"].MBNR, M_SB_NDGLYWWL008MX4Entity, true);      
                        dDataGridForm.Add("M_SB_NDGLYWWL008GFXX", UCM_SB_NDGLYWWL008GFXXEntity);
                        dDataGridForm.Add("M_SB_NDGLYWWL008MX1", UCM_SB_NDGLYWWL008MX1Entity);
                        dDataGridForm.Add("M_SB_NDGLYWWL008MX2", UCM_SB_NDGLYWWL008MX2Entity);
                        dDataGridForm.Add("M_SB_NDGLYWWL008MX3", UCM_SB_NDGLYWWL008MX3Entity);
                        dDataGridForm.Add("M_SB_NDGLYWWL008MX4", UCM_SB_NDGLYWWL008MX4Entity);
                        // Only the GFXX and MX2 grids of section 008 are rebound with the flag
                        // off; MX1, MX3 and MX4 stay as generated.
                        UCM_SB_NDGLYWWL008GFXXEntity.isAddAndDeleteButton = false; 
                        UCM_SB_NDGLYWWL008GFXXEntity.DataBinding(UCM_SB_NDGLYWWL008GFXXEntity.DataSource);
                        UCM_SB_NDGLYWWL008MX2Entity.isAddAndDeleteButton = false;
                        UCM_SB_NDGLYWWL008MX2Entity.DataBinding(UCM_SB_NDGLYWWL008MX2Entity.DataSource);
                    }
                    else
                    {
                        // Without 008 data, the tab tiM_SB_NDGLYWWL008MX1 is hidden.
                        // Visibility.Hidden still reserves the tab's layout space, unlike
                        // Visibility.Collapsed.
                        tiM_SB_NDGLYWWL008MX1.Visibility = System.Windows.Visibility.Hidden;
                    }
                    // Section 009 is also optional. Its main key implies that the "HJ" and "QZ"
                    // keys exist as well, since those are read without checks.
                    if (dicReportData.ContainsKey("M_SB_NDGLYWWL009"))
                    {
                        List<M_SB_NDGLYWWL009Entity> M_SB_NDGLYWWL009Entity = dicReportData["M_SB_NDGLYWWL009"] as List<M_SB_NDGLYWWL009Entity>;
                        List<M_SB_NDGLYWWL009HJEntity> M_SB_NDGLYWWL009HJEntity = dicReportData["M_SB_NDGLYWWL009HJ"] as List<M_SB_NDGLYWWL009HJEntity>;
                        List<M_SB_NDGLYWWL009QZEntity> M_SB_NDGLYWWL009QZEntity = dicReportData["M_SB_NDGLYWWL009QZ"] as List<M_SB_NDGLYWWL009QZEntity>;
                        ReportDataGrid<M_SB_NDGLYWWL009Entity> UCM_SB_NDGLYWWL009Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL009Entity>("M_SB_NDGLYWWL009", "M_SB_NDGLYWWL009", dTemplate["M_SB_NDGLYWWL009"].MBNR, M_SB_NDGLYWWL009Entity, true);
                        ReportDataGrid<M_SB_NDGLYWWL009HJEntity> UCM_SB_NDGLYWWL009HJEntity = ReportHelper.GenerateForm<M_SB_NDGLYWWL009HJEntity>("M_SB_NDGLYWWL009HJ", "M_SB_NDGLYWWL009HJ", dTemplate["M_SB_NDGLYWWL009HJ"].MBNR, M_SB_NDGLYWWL009HJEntity, true);
                        ReportDataGrid<M_SB_NDGLYWWL009QZEntity> UCM_SB_NDGLYWWL009QZEntity = ReportHelper.GenerateForm<M_SB_NDGLYWWL009QZEntity>("M_SB_NDGLYWWL009QZ", "M_SB_NDGLYWWL009QZ", dTemplate["M_SB_NDGLYWWL009QZ"].MBNR, M_SB_NDGLYWWL009QZEntity, true);    
                        dDataGridForm.Add("M_SB_NDGLYWWL009", UCM_SB_NDGLYWWL009Entity);
                        dDataGridForm.Add("M_SB_NDGLYWWL009HJ", UCM_SB_NDGLYWWL009HJEntity);
                        dDataGridForm.Add("M_SB_NDGLYWWL009QZ", UCM_SB_NDGLYWWL009QZEntity);
                        // The QZ grid always gets the flag set, but it is rebound only when its
                        // DataSource has rows. With zero rows, the grid keeps what GenerateForm
                        // produced.
                        UCM_SB_NDGLYWWL009QZEntity.isAddAndDeleteButton = false; 
                        // Count is read directly, so DataSource must not be null here.
                        if (UCM_SB_NDGLYWWL009QZEntity.DataSource.Count != 0)
                        {
                            UCM_SB_NDGLYWWL009QZEntity.DataBinding(UCM_SB_NDGLYWWL009QZEntity.DataSource);
                        }
                    }
                    else
                    {
                        // With no 009 data, its tab is hidden the same way as the 008 tab.
                        tiM_SB_NDGLYWWL009.Visibility = System.Windows.Visibility.Hidden;
                    }
                    // Called last, once every required grid and every present optional grid is in
                    // dDataGridForm. Its keys are the same table names used throughout the method.
                    ReportShow(dDataGridForm);
                }
            }
            catch (Exception ex)
            {
                // The caught exception object is rethrown without being wrapped, so callers can
                // still handle it by its specific type.
                throw (ex);
            }
        }

    }
}
