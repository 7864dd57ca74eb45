/*
 * Builds the set of report grids for an annual income tax filing and returns them in the caller's
 * dictionary, keyed by template name. It first fills the rows of two templates with shareholder
 * and investee data from annualIncomeTaxBaseDataEntity, using code-to-name lookups from dicGJZD
 * and ListCsgl. It then turns each template's MBNR content from dTemplate into a ReportDataGrid
 * through ReportHelper.GenerateForm and adds it to reportDictionary. Every grid other than those
 * first two is created only when reportStatus is not "-2". The grids built from branch data follow
 * the rows in ListA109010FZJGFPB, and the shareholder and profit grids, which are fields of the
 * control, are built only when EnterpriseInfoTab is visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// 申报页面数据填写
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> reportDictionary)
        {
            // Grids are added to reportDictionary one at a time. If an exception comes from a
            // template lookup, an index or an Add, the caller's dictionary still holds every grid
            // added before the failure, and the exception is rethrown to the caller.
            try
            {
                // dLoadingReports is static state shared through ReportHelper, not a field of this
                // control. It is emptied before any GetTemplate or GenerateForm call in this
                // method, so keep this line first if the steps below are reordered.
                ReportHelper.dLoadingReports.Clear();

                // GetTemplate turns the MBNR content of the named template into a list of entity
                // rows. These rows are overwritten below and later passed to GenerateForm, so the
                // grid shows the filled values. The dTemplate indexer throws KeyNotFoundException
                // if a template name is missing, and the same holds for every dTemplate lookup in
                // this method.
                List<M_SB_SDSNBA000000MX1Entity> listM_SB_SDSNBA000000MX1 = ReportHelper.GetTemplate<M_SB_SDSNBA000000MX1Entity>("M_SB_SDSNBA000000MX1", dTemplate["M_SB_SDSNBA000000MX1"].MBNR);
                List<M_SB_SDSNBA000000MX2Entity> listM_SB_SDSNBA000000MX2 = ReportHelper.GetTemplate<M_SB_SDSNBA000000MX2Entity>("M_SB_SDSNBA000000MX2", dTemplate["M_SB_SDSNBA000000MX2"].MBNR);

                // When ListA000000MX1 is null or empty, this block is skipped and the template
                // rows reach the grid exactly as GetTemplate returned them.
                if (annualIncomeTaxBaseDataEntity.ListA000000MX1 != null && annualIncomeTaxBaseDataEntity.ListA000000MX1.Count > 0)
                {
                    // This instance is created once, outside the loop, and is used only for its
                    // ZJZLList lookup from document type code to display value. No field of it is
                    // written.
                    M_SB_SDSNBA000000MX1Entity mSB_SDSNBA000000MX1Model = new M_SB_SDSNBA000000MX1Entity();
                    // The loop writes into listM_SB_SDSNBA000000MX1 at the same index i as the
                    // source row. The template must therefore supply at least as many rows as
                    // ListA000000MX1 holds, or the list indexer throws
                    // ArgumentOutOfRangeException. Extra template rows beyond the source count
                    // stay as the template defined them.
                    for (int i = 0; i < annualIncomeTaxBaseDataEntity.ListA000000MX1.Count(); i++)
                    {
                        //国家(地区)

                        string gjdqmc = "";
                        // The country name starts empty and is replaced only when dicGJZD has the
                        // row's gjdqDm code. For an unknown code, the raw code is still stored in
                        // GJZCDDM below, while the display name GJZCD stays "".
                        if (dicGJZD.ContainsKey(annualIncomeTaxBaseDataEntity.ListA000000MX1[i].gjdqDm)) gjdqmc = dicGJZD[annualIncomeTaxBaseDataEntity.ListA000000MX1[i].gjdqDm];
                        //经济性质
                        string jjxzmc = "";
                        // The economic type name comes from ListCsgl entries whose XYLB is
                        // "CY_SB_JJLXDMB", whose SCZT is "1" and whose MXDM equals the row's jjxz
                        // code. Only the first match's SCMC is used. For example, if two active
                        // entries share one code, the one earlier in ListCsgl wins. If none
                        // matches, the name stays "".
                        List<UC_CSGLEntity> jjxzbdlist = ListCsgl.Where(p => p.XYLB.Equals("CY_SB_JJLXDMB") && p.SCZT.Equals("1") && p.MXDM.Equals(annualIncomeTaxBaseDataEntity.ListA000000MX1[i].jjxz)).ToList();
                        if (jjxzbdlist.Count > 0) jjxzmc = jjxzbdlist[0].SCMC;
                        //证件证件类型
                        string zjzlvaue = "";
                        // When the row's sfzjzlDm is not a key of ZJZLList, ZJZLValue is left as
                        // an empty string rather than the code.
                        if (mSB_SDSNBA000000MX1Model.ZJZLList.ContainsKey(annualIncomeTaxBaseDataEntity.ListA000000MX1[i].sfzjzlDm))
                            zjzlvaue = mSB_SDSNBA000000MX1Model.ZJZLList[annualIncomeTaxBaseDataEntity.ListA000000MX1[i].sfzjzlDm];

                        // Each target row receives both a code and its looked-up name as separate
                        // fields: GJZCDDM/GJZCD for the country and JJXZDM/JJXZ for the economic
                        // type. This lets the grid show the name while the code is kept alongside
                        // it.
                        listM_SB_SDSNBA000000MX1[i].GDMC = annualIncomeTaxBaseDataEntity.ListA000000MX1[i].gdmc;
                        listM_SB_SDSNBA000000MX1[i].GJZCDDM = annualIncomeTaxBaseDataEntity.ListA000000MX1[i].gjdqDm;
                        listM_SB_SDSNBA000000MX1[i].GJZCD = gjdqmc;
                        listM_SB_SDSNBA000000MX1[i].TZBL = annualIncomeTaxBaseDataEntity.ListA000000MX1[i].tzbl;
                        listM_SB_SDSNBA000000MX1[i].JJXZ = jjxzmc;
                        listM_SB_SDSNBA000000MX1[i].JJXZDM = annualIncomeTaxBaseDataEntity.ListA000000MX1[i].jjxz;
                        listM_SB_SDSNBA000000MX1[i].ZJHM = annualIncomeTaxBaseDataEntity.ListA000000MX1[i].zjhm;
                        listM_SB_SDSNBA000000MX1[i].ZJZLValue = zjzlvaue;
                    }

                }

                // The second list follows the same pattern as the first. It has the same rule that
                // the template must hold at least ListA000000MX2.Count rows, but it uses only the
                // economic type lookup, with no country or document type translation.
                if (annualIncomeTaxBaseDataEntity.ListA000000MX2 != null && annualIncomeTaxBaseDataEntity.ListA000000MX2.Count > 0)
                {
                    for (int i = 0; i < annualIncomeTaxBaseDataEntity.ListA000000MX2.Count; i++)
                    {
                        //经济性质
                        string jjxzmc = "";
                        // This is the same ListCsgl query as in the first loop, run once per row.
                        // The first active match by code supplies the name, and no match leaves it
                        // empty.
                        List<UC_CSGLEntity> jjxzbdlist = ListCsgl.Where(p => p.XYLB.Equals("CY_SB_JJLXDMB") && p.SCZT.Equals("1") && p.MXDM.Equals(annualIncomeTaxBaseDataEntity.ListA000000MX2[i].jjxz)).ToList();
                        if (jjxzbdlist.Count > 0) jjxzmc = jjxzbdlist[0].SCMC;

                        // Source and target field names differ here: btznsrmc is copied to BTZZMC,
                        // and tzze is copied to TZJE. Keep this mapping in mind when adding
                        // fields.
                        listM_SB_SDSNBA000000MX2[i].NSRSBH = annualIncomeTaxBaseDataEntity.ListA000000MX2[i].nsrsbh;
                        listM_SB_SDSNBA000000MX2[i].BTZZMC = annualIncomeTaxBaseDataEntity.ListA000000MX2[i].btznsrmc;
                        listM_SB_SDSNBA000000MX2[i].JJXZ = jjxzmc;
                        listM_SB_SDSNBA000000MX2[i].JJXZDM = annualIncomeTaxBaseDataEntity.ListA000000MX2[i].jjxz;
                        listM_SB_SDSNBA000000MX2[i].TZBL = annualIncomeTaxBaseDataEntity.ListA000000MX2[i].tzbl;
                        listM_SB_SDSNBA000000MX2[i].ZCDZ = annualIncomeTaxBaseDataEntity.ListA000000MX2[i].zcdz;
                        listM_SB_SDSNBA000000MX2[i].TZJE = annualIncomeTaxBaseDataEntity.ListA000000MX2[i].tzze;
                    }

                }

                // This GenerateForm overload receives the filled row list. Most later grids use
                // the overload without a list and so start from the template's own content.
                ReportDataGrid<M_SB_SDSNBA000000MX1Entity> rdgM_SB_SDSNBA000000MX1 = ReportHelper.GenerateForm<M_SB_SDSNBA000000MX1Entity>("M_SB_SDSNBA000000MX1", "MSBSDSNBA000000MX1", dTemplate["M_SB_SDSNBA000000MX1"].MBNR, listM_SB_SDSNBA000000MX1, IsReadOnly);
                rdgM_SB_SDSNBA000000MX1.SetTitleCellAlignment("1", "1", TextAlignment.Left);
                // Each grid is stored under the same template name that was passed to
                // GenerateForm. Dictionary.Add throws ArgumentException if the caller's dictionary
                // already holds that key, so reportDictionary must not contain these names on
                // entry.
                reportDictionary.Add("M_SB_SDSNBA000000MX1", rdgM_SB_SDSNBA000000MX1);

                ReportDataGrid<M_SB_SDSNBA000000MX2Entity> rdgM_SB_SDSNBA000000MX2 = ReportHelper.GenerateForm<M_SB_SDSNBA000000MX2Entity>("M_SB_SDSNBA000000MX2", "MSBSDSNBA000000MX2", dTemplate["M_SB_SDSNBA000000MX2"].MBNR, listM_SB_SDSNBA000000MX2, IsReadOnly);
                rdgM_SB_SDSNBA000000MX2.SetTitleCellAlignment("1", "0", TextAlignment.Left);
                reportDictionary.Add("M_SB_SDSNBA000000MX2", rdgM_SB_SDSNBA000000MX2);



                // When reportStatus is "-2", everything in this block is skipped. In that case the
                // returned dictionary holds only the two grids added above.
                if (reportStatus != "-2")
                {

                    // This grid and the others like it have no post-processing. They are generated
                    // straight from their template and registered under their template name.
                    ReportDataGrid<M_SB_SDSNBA100000Entity> rdgM_SB_SDSNBA100000 = ReportHelper.GenerateForm<M_SB_SDSNBA100000Entity>("M_SB_SDSNBA100000", "MSBSDSNBA100000", dTemplate["M_SB_SDSNBA100000"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA100000", rdgM_SB_SDSNBA100000);


                    ReportDataGrid<M_SB_SDSNBA101010Entity> rdgM_SB_SDSNBA101010 = ReportHelper.GenerateForm<M_SB_SDSNBA101010Entity>("M_SB_SDSNBA101010", "MSBSDSNBA101010", dTemplate["M_SB_SDSNBA101010"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA101010", rdgM_SB_SDSNBA101010);


                    ReportDataGrid<M_SB_SDSNBA101020Entity> rdgM_SB_SDSNBA101020 = ReportHelper.GenerateForm<M_SB_SDSNBA101020Entity>("M_SB_SDSNBA101020", "MSBSDSNBA101020", dTemplate["M_SB_SDSNBA101020"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA101020", rdgM_SB_SDSNBA101020);




                    ReportDataGrid<M_SB_SDSNBA102010Entity> rdgM_SB_SDSNBA102010 = ReportHelper.GenerateForm<M_SB_SDSNBA102010Entity>("M_SB_SDSNBA102010", "MSBSDSNBA102010", dTemplate["M_SB_SDSNBA102010"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA102010", rdgM_SB_SDSNBA102010);


                    ReportDataGrid<M_SB_SDSNBA102020Entity> rdgM_SB_SDSNBA102020 = ReportHelper.GenerateForm<M_SB_SDSNBA102020Entity>("M_SB_SDSNBA102020", "MSBSDSNBA102020", dTemplate["M_SB_SDSNBA102020"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA102020", rdgM_SB_SDSNBA102020);


                    ReportDataGrid<M_SB_SDSNBA103000Entity> rdgM_SB_SDSNBA103000 = ReportHelper.GenerateForm<M_SB_SDSNBA103000Entity>("M_SB_SDSNBA103000", "MSBSDSNBA103000", dTemplate["M_SB_SDSNBA103000"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA103000", rdgM_SB_SDSNBA103000);


                    ReportDataGrid<M_SB_SDSNBA104000Entity> rdgM_SB_SDSNBA104000 = ReportHelper.GenerateForm<M_SB_SDSNBA104000Entity>("M_SB_SDSNBA104000", "MSBSDSNBA104000", dTemplate["M_SB_SDSNBA104000"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA104000", rdgM_SB_SDSNBA104000);


                    ReportDataGrid<M_SB_SDSNBA105000Entity> rdgM_SB_SDSNBA105000 = ReportHelper.GenerateForm<M_SB_SDSNBA105000Entity>("M_SB_SDSNBA105000", "MSBSDSNBA105000", dTemplate["M_SB_SDSNBA105000"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA105000", rdgM_SB_SDSNBA105000);


                    ReportDataGrid<M_SB_SDSNBA105010Entity> rdgM_SB_SDSNBA105010 = ReportHelper.GenerateForm<M_SB_SDSNBA105010Entity>("M_SB_SDSNBA105010", "MSBSDSNBA105010", dTemplate["M_SB_SDSNBA105010"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA105010", rdgM_SB_SDSNBA105010);


                    ReportDataGrid<M_SB_SDSNBA105020Entity> rdgM_SB_SDSNBA105020 = ReportHelper.GenerateForm<M_SB_SDSNBA105020Entity>("M_SB_SDSNBA105020", "MSBSDSNBA105020", dTemplate["M_SB_SDSNBA105020"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA105020", rdgM_SB_SDSNBA105020);


                    ReportDataGrid<M_SB_SDSNBA105030Entity> rdgM_SB_SDSNBA105030 = ReportHelper.GenerateForm<M_SB_SDSNBA105030Entity>("M_SB_SDSNBA105030", "MSBSDSNBA105030", dTemplate["M_SB_SDSNBA105030"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA105030", rdgM_SB_SDSNBA105030);


                    ReportDataGrid<M_SB_SDSNBA105040Entity> rdgM_SB_SDSNBA105040 = ReportHelper.GenerateForm<M_SB_SDSNBA105040Entity>("M_SB_SDSNBA105040", "MSBSDSNBA105040", dTemplate["M_SB_SDSNBA105040"].MBNR, IsReadOnly);
                    // Only one cell of this grid is right-aligned, with "3" and "6" passed in the
                    // same argument order as the other SetCellAlignment calls.
                    rdgM_SB_SDSNBA105040.SetCellAlignment("3", "6", TextAlignment.Right);

                    reportDictionary.Add("M_SB_SDSNBA105040", rdgM_SB_SDSNBA105040);


                    ReportDataGrid<M_SB_SDSNBA105050Entity> rdgM_SB_SDSNBA105050 = ReportHelper.GenerateForm<M_SB_SDSNBA105050Entity>("M_SB_SDSNBA105050", "MSBSDSNBA105050", dTemplate["M_SB_SDSNBA105050"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA105050", rdgM_SB_SDSNBA105050);


                    ReportDataGrid<M_SB_SDSNBA105060Entity> rdgM_SB_SDSNBA105060 = ReportHelper.GenerateForm<M_SB_SDSNBA105060Entity>("M_SB_SDSNBA105060", "MSBSDSNBA105060", dTemplate["M_SB_SDSNBA105060"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA105060", rdgM_SB_SDSNBA105060);


                    ReportDataGrid<M_SB_SDSNBA105070Entity> rdgM_SB_SDSNBA105070 = ReportHelper.GenerateForm<M_SB_SDSNBA105070Entity>("M_SB_SDSNBA105070", "MSBSDSNBA105070", dTemplate["M_SB_SDSNBA105070"].MBNR, IsReadOnly);
                    // The "行次" text is written into the body at ("0", "0") before the data source
                    // is cleared below. The same sequence of label, Add, Clear and Refresh is
                    // repeated for several later grids.
                    rdgM_SB_SDSNBA105070.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Body);

                    reportDictionary.Add("M_SB_SDSNBA105070", rdgM_SB_SDSNBA105070);
                    // The grid is cleared after it has been added to the dictionary. The
                    // dictionary holds a reference to the same object, so its entry also ends up
                    // with an empty DataSource, and Refresh redraws it.
                    rdgM_SB_SDSNBA105070.DataSource.Clear();
                    rdgM_SB_SDSNBA105070.Refresh();


                    ReportDataGrid<M_SB_SDSNBA105070MXEntity> rdgM_SB_SDSNBA105070MX = ReportHelper.GenerateForm<M_SB_SDSNBA105070MXEntity>("M_SB_SDSNBA105070MX", "MSBSDSNBA105070MX", dTemplate["M_SB_SDSNBA105070MX"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA105070MX", rdgM_SB_SDSNBA105070MX);


                    ReportDataGrid<M_SB_SDSNBA105080Entity> rdgM_SB_SDSNBA105080 = ReportHelper.GenerateForm<M_SB_SDSNBA105080Entity>("M_SB_SDSNBA105080", "MSBSDSNBA105080", dTemplate["M_SB_SDSNBA105080"].MBNR, IsReadOnly);
                    // Loop values 0 to 26 are used with a first argument of "12", skipping 0, 7,
                    // 10, 18 and 26. That sets a white background on 22 of the 27 cells, while the
                    // five skipped ones keep their template background.
                    for (int i = 0; i < 27; i++)
                    {
                        if (i == 0 || i == 7 || i == 10 || i == 18 || i == 26) continue;

                        rdgM_SB_SDSNBA105080.SetCellBackground("12", i.ToString(), System.Windows.Media.Colors.White);
                    }
                    reportDictionary.Add("M_SB_SDSNBA105080", rdgM_SB_SDSNBA105080);


                    ReportDataGrid<M_SB_2016SDSNBA105081Entity> rdgM_SB_2016SDSNBA105081 = ReportHelper.GenerateForm<M_SB_2016SDSNBA105081Entity>("M_SB_2016SDSNBA105081", "MSB2016SDSNBA105081", dTemplate["M_SB_2016SDSNBA105081"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_2016SDSNBA105081", rdgM_SB_2016SDSNBA105081);

                    ReportDataGrid<M_SB_SDSNBA105090Entity> rdgM_SB_SDSNBA105090 = ReportHelper.GenerateForm<M_SB_SDSNBA105090Entity>("M_SB_SDSNBA105090", "MSBSDSNBA105090", dTemplate["M_SB_SDSNBA105090"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA105090", rdgM_SB_SDSNBA105090);

                    ReportDataGrid<M_SB_SDSNBA105091MX1Entity> rdgM_SB_SDSNBA105091MX1 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX1Entity>("M_SB_SDSNBA105091MX1", "MSBSDSNBA105091MX1", dTemplate["M_SB_SDSNBA105091MX1"].MBNR, IsReadOnly);
                    // The merge joins column 1 through column 7 of row 2 into one span. The title
                    // cell at ("1", "2") is then left-aligned. The same sequence of merge, align,
                    // label and clear is repeated for MX2 to MX4, but on row 0.
                    rdgM_SB_SDSNBA105091MX1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 2 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 2 }, false);
                    rdgM_SB_SDSNBA105091MX1.SetTitleCellAlignment("1", "2", TextAlignment.Left);
                    rdgM_SB_SDSNBA105091MX1.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Body);
                    // Two labels are written: "行次" into the body and "小计" into the header, both at
                    // ("0", "0"). The data source is then cleared, so the grid holds no data rows
                    // when registered.
                    rdgM_SB_SDSNBA105091MX1.SetCellValue("小计", "0", "0", false, false, ReportHelper.Location.Header);
                    rdgM_SB_SDSNBA105091MX1.DataSource.Clear();
                    rdgM_SB_SDSNBA105091MX1.Refresh();
                    reportDictionary.Add("M_SB_SDSNBA105091MX1", rdgM_SB_SDSNBA105091MX1);


                    ReportDataGrid<M_SB_SDSNBA105091MX2Entity> rdgM_SB_SDSNBA105091MX2 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX2Entity>("M_SB_SDSNBA105091MX2", "MSBSDSNBA105091MX2", dTemplate["M_SB_SDSNBA105091MX2"].MBNR, IsReadOnly);
                    // This grid uses the same steps as MX1, except that the merge and the title
                    // alignment target row 0 instead of row 2.
                    rdgM_SB_SDSNBA105091MX2.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 0 }, false);
                    rdgM_SB_SDSNBA105091MX2.SetTitleCellAlignment("1", "0", TextAlignment.Left);
                    rdgM_SB_SDSNBA105091MX2.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Body);
                    rdgM_SB_SDSNBA105091MX2.SetCellValue("小计", "0", "0", false, false, ReportHelper.Location.Header);
                    rdgM_SB_SDSNBA105091MX2.DataSource.Clear();
                    rdgM_SB_SDSNBA105091MX2.Refresh();
                    reportDictionary.Add("M_SB_SDSNBA105091MX2", rdgM_SB_SDSNBA105091MX2);


                    ReportDataGrid<M_SB_SDSNBA105091MX3Entity> rdgM_SB_SDSNBA105091MX3 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX3Entity>("M_SB_SDSNBA105091MX3", "MSBSDSNBA105091MX3", dTemplate["M_SB_SDSNBA105091MX3"].MBNR, IsReadOnly);
                    rdgM_SB_SDSNBA105091MX3.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 0 }, false);
                    rdgM_SB_SDSNBA105091MX3.SetTitleCellAlignment("1", "0", TextAlignment.Left);
                    rdgM_SB_SDSNBA105091MX3.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Body);
                    rdgM_SB_SDSNBA105091MX3.SetCellValue("小计", "0", "0", false, false, ReportHelper.Location.Header);
                    rdgM_SB_SDSNBA105091MX3.DataSource.Clear();
                    rdgM_SB_SDSNBA105091MX3.Refresh();
                    reportDictionary.Add("M_SB_SDSNBA105091MX3", rdgM_SB_SDSNBA105091MX3);


                    ReportDataGrid<M_SB_SDSNBA105091MX4Entity> rdgM_SB_SDSNBA105091MX4 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX4Entity>("M_SB_SDSNBA105091MX4", "MSBSDSNBA105091MX4", dTemplate["M_SB_SDSNBA105091MX4"].MBNR, IsReadOnly);
                    rdgM_SB_SDSNBA105091MX4.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 0 }, false);
                    rdgM_SB_SDSNBA105091MX4.SetTitleCellAlignment("1", "0", TextAlignment.Left);
                    rdgM_SB_SDSNBA105091MX4.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Body);
                    rdgM_SB_SDSNBA105091MX4.SetCellValue("小计", "0", "0", false, false, ReportHelper.Location.Header);
                    rdgM_SB_SDSNBA105091MX4.DataSource.Clear();
                    rdgM_SB_SDSNBA105091MX4.Refresh();
                    reportDictionary.Add("M_SB_SDSNBA105091MX4", rdgM_SB_SDSNBA105091MX4);


                    // Unlike MX1 to MX4, the MX5 grid gets no merge, label or clearing. It keeps
                    // the rows produced from its template.
                    ReportDataGrid<M_SB_SDSNBA105091MX5Entity> rdgM_SB_SDSNBA105091MX5 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX5Entity>("M_SB_SDSNBA105091MX5", "MSBSDSNBA105091MX5", dTemplate["M_SB_SDSNBA105091MX5"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA105091MX5", rdgM_SB_SDSNBA105091MX5);


                    ReportDataGrid<M_SB_SDSNBA105100Entity> rdgM_SB_SDSNBA105100 = ReportHelper.GenerateForm<M_SB_SDSNBA105100Entity>("M_SB_SDSNBA105100", "MSBSDSNBA105100", dTemplate["M_SB_SDSNBA105100"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA105100", rdgM_SB_SDSNBA105100);


                    ReportDataGrid<M_SB_SDSNBA105110Entity> rdgM_SB_SDSNBA105110 = ReportHelper.GenerateForm<M_SB_SDSNBA105110Entity>("M_SB_SDSNBA105110", "MSBSDSNBA105110", dTemplate["M_SB_SDSNBA105110"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA105110", rdgM_SB_SDSNBA105110);


                    ReportDataGrid<M_SB_SDSNBA105120Entity> rdgM_SB_SDSNBA105120 = ReportHelper.GenerateForm<M_SB_SDSNBA105120Entity>("M_SB_SDSNBA105120", "MSBSDSNBA105120", dTemplate["M_SB_SDSNBA105120"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA105120", rdgM_SB_SDSNBA105120);


                    ReportDataGrid<M_SB_SDSNBA106000Entity> rdgM_SB_SDSNBA106000 = ReportHelper.GenerateForm<M_SB_SDSNBA106000Entity>("M_SB_SDSNBA106000", "MSBSDSNBA106000", dTemplate["M_SB_SDSNBA106000"].MBNR, IsReadOnly);
                    // This is a single-cell left alignment. The grid's data is otherwise
                    // untouched.
                    rdgM_SB_SDSNBA106000.SetCellAlignment("2", "6", TextAlignment.Left);
                    reportDictionary.Add("M_SB_SDSNBA106000", rdgM_SB_SDSNBA106000);

                    ReportDataGrid<M_SB_SDSNBA107010Entity> rdgM_SB_SDSNBA107010 = ReportHelper.GenerateForm<M_SB_SDSNBA107010Entity>("M_SB_SDSNBA107010", "MSBSDSNBA107010", dTemplate["M_SB_SDSNBA107010"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA107010", rdgM_SB_SDSNBA107010);


                    ReportDataGrid<M_SB_SDSNBA107011Entity> rdgM_SB_SDSNBA107011 = ReportHelper.GenerateForm<M_SB_SDSNBA107011Entity>("M_SB_SDSNBA107011", "MSBSDSNBA107011", dTemplate["M_SB_SDSNBA107011"].MBNR, IsReadOnly);
                    rdgM_SB_SDSNBA107011.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Body);
                    reportDictionary.Add("M_SB_SDSNBA107011", rdgM_SB_SDSNBA107011);
                    rdgM_SB_SDSNBA107011.DataSource.Clear();
                    rdgM_SB_SDSNBA107011.Refresh();


                    ReportDataGrid<M_SB_SDSNBA107012Entity> rdgM_SB_SDSNBA107012 = ReportHelper.GenerateForm<M_SB_SDSNBA107012Entity>("M_SB_SDSNBA107012", "MSBSDSNBA107012", dTemplate["M_SB_SDSNBA107012"].MBNR, IsReadOnly);
                    rdgM_SB_SDSNBA107012.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Body);
                    reportDictionary.Add("M_SB_SDSNBA107012", rdgM_SB_SDSNBA107012);
                    rdgM_SB_SDSNBA107012.DataSource.Clear();
                    rdgM_SB_SDSNBA107012.Refresh();

                    ReportDataGrid<M_SB_SDSNBA107013Entity> rdgM_SB_SDSNBA107013 = ReportHelper.GenerateForm<M_SB_SDSNBA107013Entity>("M_SB_SDSNBA107013", "MSBSDSNBA107013", dTemplate["M_SB_SDSNBA107013"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA107013", rdgM_SB_SDSNBA107013);


                    ReportDataGrid<M_SB_SDSNBA107014Entity> rdgM_SB_SDSNBA107014 = ReportHelper.GenerateForm<M_SB_SDSNBA107014Entity>("M_SB_SDSNBA107014", "MSBSDSNBA107014", dTemplate["M_SB_SDSNBA107014"].MBNR, IsReadOnly);

                    rdgM_SB_SDSNBA107014.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Body);

                    // The add/delete flag is turned off before DataBinding is called with the
                    // grid's own DataSource. The DataSource is cleared only after binding, and
                    // then Refresh redraws the grid.
                    rdgM_SB_SDSNBA107014.isAddAndDeleteButton = false;
                    rdgM_SB_SDSNBA107014.DataBinding(rdgM_SB_SDSNBA107014.DataSource);
                    rdgM_SB_SDSNBA107014.DataSource.Clear();
                    rdgM_SB_SDSNBA107014.Refresh();
                    reportDictionary.Add("M_SB_SDSNBA107014", rdgM_SB_SDSNBA107014);


                    ReportDataGrid<M_SB_SDSNBA107020Entity> rdgM_SB_SDSNBA107020 = ReportHelper.GenerateForm<M_SB_SDSNBA107020Entity>("M_SB_SDSNBA107020", "MSBSDSNBA107020", dTemplate["M_SB_SDSNBA107020"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA107020", rdgM_SB_SDSNBA107020);


                    ReportDataGrid<M_SB_2016SDSNBA107030Entity> rdgM_SB_2016SDSNBA107030 = ReportHelper.GenerateForm<M_SB_2016SDSNBA107030Entity>("M_SB_2016SDSNBA107030", "MSB2016SDSNBA107030", dTemplate["M_SB_2016SDSNBA107030"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_2016SDSNBA107030", rdgM_SB_2016SDSNBA107030);

                    ReportDataGrid<M_SB_2016SDSNBA107040Entity> rdgM_SB_2016SDSNBA107040 = ReportHelper.GenerateForm<M_SB_2016SDSNBA107040Entity>("M_SB_2016SDSNBA107040", "MSB2016SDSNBA107040", dTemplate["M_SB_2016SDSNBA107040"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_2016SDSNBA107040", rdgM_SB_2016SDSNBA107040);

                    ReportDataGrid<M_SB_SDSNBA107041Entity> rdgM_SB_SDSNBA107041 = ReportHelper.GenerateForm<M_SB_SDSNBA107041Entity>("M_SB_SDSNBA107041", "MSBSDSNBA107041", dTemplate["M_SB_SDSNBA107041"].MBNR, IsReadOnly);
                    // Only cell ("2", "25") is left-aligned in this grid, and ("2", "36") in the
                    // next.
                    rdgM_SB_SDSNBA107041.SetCellAlignment("2", "25", TextAlignment.Left);
                    reportDictionary.Add("M_SB_SDSNBA107041", rdgM_SB_SDSNBA107041);


                    ReportDataGrid<M_SB_SDSNBA107042Entity> rdgM_SB_SDSNBA107042 = ReportHelper.GenerateForm<M_SB_SDSNBA107042Entity>("M_SB_SDSNBA107042", "MSBSDSNBA107042", dTemplate["M_SB_SDSNBA107042"].MBNR, IsReadOnly);
                    rdgM_SB_SDSNBA107042.SetCellAlignment("2", "36", TextAlignment.Left);

                    reportDictionary.Add("M_SB_SDSNBA107042", rdgM_SB_SDSNBA107042);


                    ReportDataGrid<M_SB_SDSNBA107050Entity> rdgM_SB_SDSNBA107050 = ReportHelper.GenerateForm<M_SB_SDSNBA107050Entity>("M_SB_SDSNBA107050", "MSBSDSNBA107050", dTemplate["M_SB_SDSNBA107050"].MBNR, IsReadOnly);
                    // Five cells are left-aligned here. The three cells in group "3" (8, 9 and 10)
                    // also get a transparent background, overriding whatever background the
                    // template gave them.
                    rdgM_SB_SDSNBA107050.SetCellAlignment("2", "6", TextAlignment.Left);
                    rdgM_SB_SDSNBA107050.SetCellAlignment("2", "7", TextAlignment.Left);
                    rdgM_SB_SDSNBA107050.SetCellAlignment("3", "8", TextAlignment.Left);
                    rdgM_SB_SDSNBA107050.SetCellAlignment("3", "9", TextAlignment.Left);
                    rdgM_SB_SDSNBA107050.SetCellAlignment("3", "10", TextAlignment.Left);
                    rdgM_SB_SDSNBA107050.SetCellBackground("3", "8", Colors.Transparent);
                    rdgM_SB_SDSNBA107050.SetCellBackground("3", "9", Colors.Transparent);
                    rdgM_SB_SDSNBA107050.SetCellBackground("3", "10", Colors.Transparent);

                    reportDictionary.Add("M_SB_SDSNBA107050", rdgM_SB_SDSNBA107050);


                    ReportDataGrid<M_SB_SDSNBA108010Entity> rdgM_SB_SDSNBA108010 = ReportHelper.GenerateForm<M_SB_SDSNBA108010Entity>("M_SB_SDSNBA108010", "MSBSDSNBA108010", dTemplate["M_SB_SDSNBA108010"].MBNR, IsReadOnly);
                    rdgM_SB_SDSNBA108010.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Body);
                    reportDictionary.Add("M_SB_SDSNBA108010", rdgM_SB_SDSNBA108010);
                    rdgM_SB_SDSNBA108010.DataSource.Clear();
                    rdgM_SB_SDSNBA108010.Refresh();

                    ReportDataGrid<M_SB_SDSNBA108020Entity> rdgM_SB_SDSNBA108020 = ReportHelper.GenerateForm<M_SB_SDSNBA108020Entity>("M_SB_SDSNBA108020", "MSBSDSNBA108020", dTemplate["M_SB_SDSNBA108020"].MBNR, IsReadOnly);
                    rdgM_SB_SDSNBA108020.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Body);
                    reportDictionary.Add("M_SB_SDSNBA108020", rdgM_SB_SDSNBA108020);
                    rdgM_SB_SDSNBA108020.DataSource.Clear();
                    rdgM_SB_SDSNBA108020.Refresh();

                    // Unlike its neighbours 108010, 108020 and 108000, this grid gets no "行次"
                    // label before its DataSource is cleared.
                    ReportDataGrid<M_SB_SDSNBA108030Entity> rdgM_SB_SDSNBA108030 = ReportHelper.GenerateForm<M_SB_SDSNBA108030Entity>("M_SB_SDSNBA108030", "MSBSDSNBA108030", dTemplate["M_SB_SDSNBA108030"].MBNR, IsReadOnly);

                    reportDictionary.Add("M_SB_SDSNBA108030", rdgM_SB_SDSNBA108030);
                    rdgM_SB_SDSNBA108030.DataSource.Clear();
                    rdgM_SB_SDSNBA108030.Refresh();

                    ReportDataGrid<M_SB_SDSNBA108000Entity> rdgM_SB_SDSNBA108000 = ReportHelper.GenerateForm<M_SB_SDSNBA108000Entity>("M_SB_SDSNBA108000", "MSBSDSNBA108000", dTemplate["M_SB_SDSNBA108000"].MBNR, IsReadOnly);
                    rdgM_SB_SDSNBA108000.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Body);
                    reportDictionary.Add("M_SB_SDSNBA108000", rdgM_SB_SDSNBA108000);
                    rdgM_SB_SDSNBA108000.DataSource.Clear();
                    rdgM_SB_SDSNBA108000.Refresh();

                    ReportDataGrid<M_SB_SDSNBA109000Entity> rdgM_SB_SDSNBA109000 = ReportHelper.GenerateForm<M_SB_SDSNBA109000Entity>("M_SB_SDSNBA109000", "MSBSDSNBA109000", dTemplate["M_SB_SDSNBA109000"].MBNR, IsReadOnly);
                    reportDictionary.Add("M_SB_SDSNBA109000", rdgM_SB_SDSNBA109000);

                    ReportDataGrid<M_SB_SDSNBA109010MX1Entity> rdgM_SB_SDSNBA109010MX1 = ReportHelper.GenerateForm<M_SB_SDSNBA109010MX1Entity>("M_SB_SDSNBA109010MX1", "MSBSDSNBA109010MX1", dTemplate["M_SB_SDSNBA109010MX1"].MBNR, IsReadOnly);
                    reportDictionary.Add("M_SB_SDSNBA109010MX1", rdgM_SB_SDSNBA109010MX1);

                    // Rows for the branch allocation grid are built from ListA109010FZJGFPB, with
                    // one entity per branch item in list order.
                    List<M_SB_SDSNBA109010MX2Entity> entityList = new List<M_SB_SDSNBA109010MX2Entity>();
                    // The branch list decides which GenerateForm overload is used. With items, the
                    // grid is bound to the built rows. With a null or empty list, the template
                    // grid is generated and then cleared.
                    if (annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB != null && annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB.Count > 0)
                    {
                        foreach (var item in annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB)
                        {
                            // ZJ is a new GUID in "N" format, which is 32 hexadecimal digits with
                            // no hyphens, converted to upper case. It therefore differs on every
                            // load, even for the same branch. The fields map as follows: fzjgzcze
                            // to ZCZE, fzjggzze to ZGXC and fzjgsrze to YYSR.
                            entityList.Add(new M_SB_SDSNBA109010MX2Entity()
                            {
                                ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                                FZJGNSRSBH = item.fzjgnsrsbh,
                                FZJGMC = item.fzjgmc,
                                ID = item.ID,
                                ZCZE = item.fzjgzcze,
                                ZGXC = item.fzjggzze,
                                YYSR = item.fzjgsrze
                            });
                        }

                        // With add/delete disabled, this grid has no add or delete row buttons and
                        // holds exactly one row per item of ListA109010FZJGFPB. The flag is set
                        // before DataBinding, as with grid 107014.
                        ReportDataGrid<M_SB_SDSNBA109010MX2Entity> rdgM_SB_SDSNBA109010MX2 = ReportHelper.GenerateForm<M_SB_SDSNBA109010MX2Entity>("M_SB_SDSNBA109010MX2", "MSBSDSNBA109010MX2", dTemplate["M_SB_SDSNBA109010MX2"].MBNR, entityList, IsReadOnly);
                        rdgM_SB_SDSNBA109010MX2.isAddAndDeleteButton = false;
                        rdgM_SB_SDSNBA109010MX2.DataBinding(rdgM_SB_SDSNBA109010MX2.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA109010MX2", rdgM_SB_SDSNBA109010MX2);
                    }
                    else
                    {
                        // In the empty-list case the grid is registered first and cleared
                        // afterwards. Because the dictionary holds the same object, its entry ends
                        // up with no data rows.
                        ReportDataGrid<M_SB_SDSNBA109010MX2Entity> rdgM_SB_SDSNBA109010MX2 = ReportHelper.GenerateForm<M_SB_SDSNBA109010MX2Entity>("M_SB_SDSNBA109010MX2", "MSBSDSNBA109010MX2", dTemplate["M_SB_SDSNBA109010MX2"].MBNR, IsReadOnly);
                        reportDictionary.Add("M_SB_SDSNBA109010MX2", rdgM_SB_SDSNBA109010MX2);
                        rdgM_SB_SDSNBA109010MX2.DataSource.Clear();
                        rdgM_SB_SDSNBA109010MX2.Refresh();
                    }


                    //投资方收回转让所持被投资方股权情况表TZMXB
                    ReportDataGrid<M_SB_SDSNBA_CZ_TZMXBEntity> rdgM_SB_SDSNBA_CZ_TZMXB = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_TZMXBEntity>("M_SB_SDSNBA_CZ_TZMXB", "M_SB_SDSNBA_CZ_TZMXB", dTemplate["M_SB_SDSNBA_CZ_TZMXB"].MBNR, IsReadOnly);
                    // These four grids pass the template name unchanged as the second GenerateForm
                    // argument, whereas the other grids pass a form of the name with the
                    // underscores removed. Each is cleared before it is registered.
                    rdgM_SB_SDSNBA_CZ_TZMXB.DataSource.Clear();
                    rdgM_SB_SDSNBA_CZ_TZMXB.Refresh();
                    reportDictionary.Add("M_SB_SDSNBA_CZ_TZMXB", rdgM_SB_SDSNBA_CZ_TZMXB);

                    ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_GXEntity> rdgM_SB_SDSNBA_CZ_ZCHZ_GX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCHZ_GXEntity>("M_SB_SDSNBA_CZ_ZCHZ_GX", "M_SB_SDSNBA_CZ_ZCHZ_GX", dTemplate["M_SB_SDSNBA_CZ_ZCHZ_GX"].MBNR, IsReadOnly);
                    rdgM_SB_SDSNBA_CZ_ZCHZ_GX.DataSource.Clear();
                    rdgM_SB_SDSNBA_CZ_ZCHZ_GX.Refresh();
                    reportDictionary.Add("M_SB_SDSNBA_CZ_ZCHZ_GX", rdgM_SB_SDSNBA_CZ_ZCHZ_GX);

                    //被投资方股权变更情况及分配情况明细表ZCHZ_HCF
                    ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HCFEntity> rdgM_SB_SDSNBA_CZ_ZCHZ_HCF = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCHZ_HCFEntity>("M_SB_SDSNBA_CZ_ZCHZ_HCF", "M_SB_SDSNBA_CZ_ZCHZ_HCF", dTemplate["M_SB_SDSNBA_CZ_ZCHZ_HCF"].MBNR, IsReadOnly);
                    rdgM_SB_SDSNBA_CZ_ZCHZ_HCF.DataSource.Clear();
                    rdgM_SB_SDSNBA_CZ_ZCHZ_HCF.Refresh();
                    reportDictionary.Add("M_SB_SDSNBA_CZ_ZCHZ_HCF", rdgM_SB_SDSNBA_CZ_ZCHZ_HCF);

                    //企业合并、分立情况说明 ZCHZ_HRF
                    ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HRFEntity> rdgM_SB_SDSNBA_CZ_ZCHZ_HRF = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCHZ_HRFEntity>("M_SB_SDSNBA_CZ_ZCHZ_HRF", "M_SB_SDSNBA_CZ_ZCHZ_HRF", dTemplate["M_SB_SDSNBA_CZ_ZCHZ_HRF"].MBNR, IsReadOnly);
                    rdgM_SB_SDSNBA_CZ_ZCHZ_HRF.DataSource.Clear();
                    rdgM_SB_SDSNBA_CZ_ZCHZ_HRF.Refresh();
                    reportDictionary.Add("M_SB_SDSNBA_CZ_ZCHZ_HRF", rdgM_SB_SDSNBA_CZ_ZCHZ_HRF);

                    // The merge spans from column 2, row 0 to column 3, row 1, which is a block of
                    // two columns by two rows. Both this grid and the next are typed as
                    // AnnualIncomeEntity rather than a template-specific entity.
                    ReportDataGrid<AnnualIncomeEntity> rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB = ReportHelper.GenerateForm<AnnualIncomeEntity>("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB", "MSBSDSNBAYFXMKJKCYJKFFYQKGJB", dTemplate["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB"].MBNR, IsReadOnly);
                    rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 1 }, false);
                    reportDictionary.Add("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB", rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB);
                    // The second grid of this pair gets no merge and is cleared before it is
                    // added.
                    ReportDataGrid<AnnualIncomeEntity> rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2 = ReportHelper.GenerateForm<AnnualIncomeEntity>("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2", "MSBSDSNBAYFXMKJKCYJKFFYQKGJB2", dTemplate["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2"].MBNR, IsReadOnly);
                    rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2.DataSource.Clear();
                    rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2.Refresh();
                    reportDictionary.Add("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2", rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2);

                    //汇总纳税企业年度纳税申报主体信息确认表
                    List<M_SB_SDSNBAHZNSYBAYHXXQDEntity> entityList1 = new List<M_SB_SDSNBAHZNSYBAYHXXQDEntity>();
                    // The condition is the same as the branch allocation check above, so the two
                    // grids show the same number of branch rows. When there are no branches, both
                    // fall back to the cleared template grid.
                    if (annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB != null && annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB.Count > 0)
                    {
                        foreach (var item in annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB)
                        {
                            entityList1.Add(new M_SB_SDSNBAHZNSYBAYHXXQDEntity()
                            {
                                ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                                NSRSBH = item.fzjgnsrsbh,
                                NSRMC = item.fzjgmc,
                                ID = item.ID,
                            });
                        }

                        ReportDataGrid<M_SB_SDSNBAHZNSYBAYHXXQDEntity> rdgM_SB_SDSNBAHZNSYBAYHXXQD = ReportHelper.GenerateForm<M_SB_SDSNBAHZNSYBAYHXXQDEntity>("M_SB_SDSNBAHZNSYBAYHXXQD", "MSBSDSNBAHZNSYBAYHXXQD", dTemplate["M_SB_SDSNBAHZNSYBAYHXXQD"].MBNR, entityList1, IsReadOnly);
                        rdgM_SB_SDSNBAHZNSYBAYHXXQD.isAddAndDeleteButton = false;
                        rdgM_SB_SDSNBAHZNSYBAYHXXQD.DataBinding(rdgM_SB_SDSNBAHZNSYBAYHXXQD.DataSource);
                        reportDictionary.Add("M_SB_SDSNBAHZNSYBAYHXXQD", rdgM_SB_SDSNBAHZNSYBAYHXXQD);
                    }
                    else
                    {
                        ReportDataGrid<M_SB_SDSNBAHZNSYBAYHXXQDEntity> rdgM_SB_SDSNBAHZNSYBAYHXXQD = ReportHelper.GenerateForm<M_SB_SDSNBAHZNSYBAYHXXQDEntity>("M_SB_SDSNBAHZNSYBAYHXXQD", "MSBSDSNBAHZNSYBAYHXXQD", dTemplate["M_SB_SDSNBAHZNSYBAYHXXQD"].MBNR, IsReadOnly);
                        rdgM_SB_SDSNBAHZNSYBAYHXXQD.DataSource.Clear();
                        rdgM_SB_SDSNBAHZNSYBAYHXXQD.Refresh();
                        reportDictionary.Add("M_SB_SDSNBAHZNSYBAYHXXQD", rdgM_SB_SDSNBAHZNSYBAYHXXQD);
                    }

                    // The enterprise information grids are built only while EnterpriseInfoTab is
                    // visible. Their results go into the control's fields shareholderGrid and
                    // profitGrid as well as into the dictionary.
                    if (EnterpriseInfoTab.Visibility == Visibility.Visible)
                    {
                        // The report header object SKWGQYXXBGBBT takes the taxpayer number and
                        // name of the enterprise currently selected in App.SelectedQYXX, so a
                        // company must be selected before this runs.
                        SKWGQYXXBGBBT.BGRNSRSBH = App.SelectedQYXX.QYSH;
                        SKWGQYXXBGBBT.BGRQYMC = App.SelectedQYXX.QYMC;
                        shareholderGrid = ReportHelper.GenerateForm<M_CYSKWGQYDZGJMGDCGXXEntity>("M_CYSKWGQYDZGJMGDCGXX", "MCYSKWGQYDZGJMGDCGXX", dTemplate["M_CYSKWGQYDZGJMGDCGXX"].MBNR, IsReadOnly);
                        reportDictionary.Add("M_CYSKWGQYDZGJMGDCGXX", shareholderGrid);
                        // The shareholder grid's data source is cleared before it is bound, so the
                        // grid is bound to an empty collection.
                        shareholderGrid.DataSource.Clear();
                        shareholderGrid.DataBinding(shareholderGrid.DataSource);

                        profitGrid = ReportHelper.GenerateForm<M_SKWGLRFPEntity>("M_SKWGLRFP", "MSKWGLRFP", dTemplate["M_SKWGLRFP"].MBNR, IsReadOnly);
                        reportDictionary.Add("M_SKWGLRFP", profitGrid);
                    }
                    // Binds profitGrid, a field of the control, to its own DataSource. When the
                    // tab is visible, this is the grid created just above, which was not cleared
                    // and so keeps its template rows.
                    profitGrid.DataBinding(profitGrid.DataSource);
                }

                // The returned dictionary is the same instance the caller passed in, now extended
                // with the generated grids.
                return reportDictionary;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
