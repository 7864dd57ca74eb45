/*
 * Builds the editable grids for a small-scale VAT return from stored data and returns them keyed
 * by template name. ReportLoadingFromOracle runs one sequence per grid: fetch the stored rows with
 * a Screen call filtered by reportKey, get a template row list from the template content in
 * dTemplate, copy each fetched value onto the template row at the same position, then hand the
 * rows to ReportHelper.GenerateForm. The eight grids are built in a fixed order into one
 * dictionary. Any failure stops the whole load, and the caller gets the exception instead of a
 * partial result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVAT.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVAT : UserControl
    {
        #region 加载小规模纳税人增值税报表

        /// <summary>
        /// IsReadOnly goes to every GenerateForm call. dTemplate must hold an entry for each of the
        /// eight template keys used below; a missing key throws KeyNotFoundException before that
        /// grid is built.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Each grid is stored under the same string that names its template, for example
            // "M_SMALL_ZZSSBZB", so callers look up grids by template name. All eight keys differ,
            // so Add never sees a duplicate.
            Dictionary<string, object> dReturn = new Dictionary<string, object>();
            try
            {
                // The shared loading collection is emptied before any grid is built, so nothing
                // from an earlier load stays in it.
                ReportHelper.dLoadingReports.Clear();
                // Reduction detail rows for the current report, selected by reportKey. A null
                // result skips the overlay, and the grid then shows the unchanged template rows.
                var list33 = ScreenSB_SMALL_ZZSJMMXB_JMXM(new SB_SMALL_ZZSJMMXB_JMXMEntity() { CZWDBH = reportKey });
                // Template rows are parsed from the MBNR content of the matching template entry.
                // Fetched data is written onto these rows by index instead of replacing them, so
                // template values survive wherever a fetched value is missing.
                List<M_SMALL_ZZSJMMXB_JMXMEntity> tabel33 = ReportHelper.GetTemplate<M_SMALL_ZZSJMMXB_JMXMEntity>("M_SMALL_ZZSJMMXB_JMXM", dTemplate["M_SMALL_ZZSJMMXB_JMXM"].MBNR);
                if (list33 != null)
                {
                    // Rows are sorted by CZWDXH so that the fetched row at index i lands on
                    // template row i.
                    list33 = list33.OrderBy(p => p.CZWDXH).ToList();
                    // The template is padded with blank rows until it is at least as long as the
                    // fetched list. Example: 3 template rows and 5 fetched rows give 2 appended
                    // blank entities, and indexes 0 to 4 are then all valid. If the template is
                    // longer, its extra rows keep their template content.
                    while (tabel33.Count < list33.Count)
                        tabel33.Add(new M_SMALL_ZZSJMMXB_JMXMEntity());
                    for (int i = 0; i < list33.Count; i++)
                    {
                        // Numeric values are copied as strings with Convert.ToString, and a null
                        // value leaves the template's value in place.
                        if (list33[i].BQFSE != null) tabel33[i].BQFSE = Convert.ToString(list33[i].BQFSE);
                        if (list33[i].BQSJDJSE != null) tabel33[i].BQSJDJSE = Convert.ToString(list33[i].BQSJDJSE);
                        if (list33[i].BQYDJSE != null) tabel33[i].BQYDJSE = Convert.ToString(list33[i].BQYDJSE);
                        // Text fields are copied only when they are neither null nor empty, so a
                        // blank stored value never clears text the template supplies.
                        if (list33[i].JMXZDM != null && list33[i].JMXZDM != "") tabel33[i].JMXZDM = Convert.ToString(list33[i].JMXZDM);
                        if (list33[i].JMXZMC != null && list33[i].JMXZMC != "") tabel33[i].JMXZMC = Convert.ToString(list33[i].JMXZMC);
                        if (list33[i].LC != null) tabel33[i].LC = list33[i].LC;
                        if (list33[i].QCYE != null) tabel33[i].QCYE = Convert.ToString(list33[i].QCYE);
                        if (list33[i].QMYE != null) tabel33[i].QMYE = Convert.ToString(list33[i].QMYE);
                        if (list33[i].ZJ != null && list33[i].ZJ != "") tabel33[i].ZJ = Convert.ToString(list33[i].ZJ);
                        // Each row that received fetched data is set to the ADD state. Template
                        // rows past the fetched count keep whatever state the template gave them.
                        tabel33[i].BES = BaseEntity.BaseEntityState.ADD;
                    }
                }

                // The two name arguments are the template key and the same key without
                // underscores. The filled row list becomes the grid's data.
                ReportDataGrid<M_SMALL_ZZSJMMXB_JMXMEntity> report33 = ReportHelper.GenerateForm<M_SMALL_ZZSJMMXB_JMXMEntity>("M_SMALL_ZZSJMMXB_JMXM", "MSMALLZZSJMMXBJMXM", dTemplate["M_SMALL_ZZSJMMXB_JMXM"].MBNR, tabel33, IsReadOnly);
                dReturn.Add("M_SMALL_ZZSJMMXB_JMXM", report33);

                // Grid 34 and grid 35 read from the same source, split by the BY filter value.
                // This call takes only the rows whose BY equals "免税明细".
                var list34 = ScreenSB_SMALL_ZZSJMMXB_MSXM(new SB_SMALL_ZZSJMMXB_MSXMEntity() { CZWDBH = reportKey, BY = "免税明细" });
                List<M_SMALL_ZZSJMMXB_MSXMEntity> tabel34 = ReportHelper.GetTemplate<M_SMALL_ZZSJMMXB_MSXMEntity>("M_SMALL_ZZSJMMXB_MSXM", dTemplate["M_SMALL_ZZSJMMXB_MSXM"].MBNR);
                if (list34 != null)
                {
                    list34 = list34.OrderBy(p => p.CZWDXH).ToList();
                    while (tabel34.Count < list34.Count)
                        tabel34.Add(new M_SMALL_ZZSJMMXB_MSXMEntity());
                    for (int i = 0; i < list34.Count; i++)
                    {
                        // CZWDXH, the sequence value used for sorting, is also cast into the row's
                        // ID.
                        if (list34[i].CZWDXH != null) tabel34[i].ID = (int?)list34[i].CZWDXH;
                        if (list34[i].JMXZDM != null && list34[i].JMXZDM != "") tabel34[i].JMXZDM = Convert.ToString(list34[i].JMXZDM);
                        if (list34[i].JMXZMC != null && list34[i].JMXZMC != "") tabel34[i].JMXZMC = Convert.ToString(list34[i].JMXZMC);
                        if (list34[i].KCHMSXSE != null) tabel34[i].KCHMSXSE = Convert.ToString(list34[i].KCHMSXSE);
                        if (list34[i].LC != null && list34[i].LC != "") tabel34[i].LC = Convert.ToString(list34[i].LC);
                        if (list34[i].MSE != null) tabel34[i].MSE = Convert.ToString(list34[i].MSE);
                        if (list34[i].MSXSEDYDJXSE != null) tabel34[i].MSXSEDYDJXSE = Convert.ToString(list34[i].MSXSEDYDJXSE);
                        if (list34[i].MSXSEKCXMBQSJKCJE != null) tabel34[i].MSXSEKCXMBQSJKCJE = Convert.ToString(list34[i].MSXSEKCXMBQSJKCJE);
                        if (list34[i].MZZZSXMXSE != null) tabel34[i].MZZZSXMXSE = Convert.ToString(list34[i].MZZZSXMXSE);
                        if (list34[i].ZJ != null && list34[i].ZJ != "") tabel34[i].ZJ = Convert.ToString(list34[i].ZJ);
                        tabel34[i].BES = BaseEntity.BaseEntityState.ADD;
                    }
                }

                ReportDataGrid<M_SMALL_ZZSJMMXB_MSXMEntity> report34 = ReportHelper.GenerateForm<M_SMALL_ZZSJMMXB_MSXMEntity>("M_SMALL_ZZSJMMXB_MSXM", "MSMALLZZSJMMXBMSXM", dTemplate["M_SMALL_ZZSJMMXB_MSXM"].MBNR, tabel34, IsReadOnly);
                dReturn.Add("M_SMALL_ZZSJMMXB_MSXM", report34);

                // Same source as grid 34, filtered on "免税项目明细", but the rows are mapped onto a
                // different entity type and template, M_SMALL_ZZSJMMXB_MSXMMX.
                var list35 = ScreenSB_SMALL_ZZSJMMXB_MSXM(new SB_SMALL_ZZSJMMXB_MSXMEntity() { CZWDBH = reportKey, BY = "免税项目明细" });
                List<M_SMALL_ZZSJMMXB_MSXMMXEntity> tabel35 = ReportHelper.GetTemplate<M_SMALL_ZZSJMMXB_MSXMMXEntity>("M_SMALL_ZZSJMMXB_MSXMMX", dTemplate["M_SMALL_ZZSJMMXB_MSXMMX"].MBNR);
                if (list35 != null)
                {
                    list35 = list35.OrderBy(p => p.CZWDXH).ToList();
                    while (tabel35.Count < list35.Count)
                        tabel35.Add(new M_SMALL_ZZSJMMXB_MSXMMXEntity());
                    for (int i = 0; i < list35.Count; i++)
                    {
                        if (list35[i].CZWDXH != null) tabel35[i].ID = (int?)list35[i].CZWDXH;
                        // In this grid the JMXZMC name goes into the XM column, and JMXZDM is not
                        // copied.
                        if (list35[i].JMXZMC != null && list35[i].JMXZMC != "") tabel35[i].XM = list35[i].JMXZMC;
                        if (list35[i].KCHMSXSE != null) tabel35[i].KCHMSXSE = Convert.ToString(list35[i].KCHMSXSE);
                        if (list35[i].MSE != null) tabel35[i].MSE = Convert.ToString(list35[i].MSE);
                        if (list35[i].MSXSEDYDJXSE != null) tabel35[i].MSXSEDYDJXSE = Convert.ToString(list35[i].MSXSEDYDJXSE);
                        if (list35[i].MSXSEKCXMBQSJKCJE != null) tabel35[i].MSXSEKCXMBQSJKCJE = Convert.ToString(list35[i].MSXSEKCXMBQSJKCJE);
                        if (list35[i].MZZZSXMXSE != null) tabel35[i].MZZZSXMXSE = Convert.ToString(list35[i].MZZZSXMXSE);
                        if (list35[i].ZJ != null && list35[i].ZJ != "") tabel35[i].ZJ = Convert.ToString(list35[i].ZJ);
                        tabel35[i].BES = BaseEntity.BaseEntityState.ADD;
                    }
                }

                ReportDataGrid<M_SMALL_ZZSJMMXB_MSXMMXEntity> report35 = ReportHelper.GenerateForm<M_SMALL_ZZSJMMXB_MSXMMXEntity>("M_SMALL_ZZSJMMXB_MSXMMX", "MSMALLZZSJMMXBMSXMMX", dTemplate["M_SMALL_ZZSJMMXB_MSXMMX"].MBNR, tabel35, IsReadOnly);
                dReturn.Add("M_SMALL_ZZSJMMXB_MSXMMX", report35);

                // The four attachment grids (41 to 44) are neither sorted nor padded. Fetched rows
                // keep the order the Screen call returns, and each index i must already exist in
                // the template list, so the template needs at least as many rows as are fetched.
                var list41 = ScreenSB_SMALL_ZZSSBFB1(new SB_SMALL_ZZSSBFB1Entity() { CZWDBH = reportKey });
                List<M_SMALL_ZZSSBFB1Entity> tabel41 = ReportHelper.GetTemplate<M_SMALL_ZZSSBFB1Entity>("M_SMALL_ZZSSBFB1", dTemplate["M_SMALL_ZZSSBFB1"].MBNR);
                if (list41 != null)
                {
                    // A null or empty fetched list leaves tabel41 exactly as the template defined
                    // it.
                    for (int i = 0; i < list41.Count; i++)
                    {
                        if (list41[i].BQFSE != null) tabel41[i].BQFSE = Convert.ToString(list41[i].BQFSE);
                        if (list41[i].BQKCE != null) tabel41[i].BQKCE = Convert.ToString(list41[i].BQKCE);
                        if (list41[i].QCYE != null) tabel41[i].QCYE = Convert.ToString(list41[i].QCYE);
                        if (list41[i].QMYE != null) tabel41[i].QMYE = Convert.ToString(list41[i].QMYE);
                        if (list41[i].ZJ != null && list41[i].ZJ != "") tabel41[i].ZJ = Convert.ToString(list41[i].ZJ);
                        tabel41[i].BES = BaseEntity.BaseEntityState.ADD;
                    }
                }

                ReportDataGrid<M_SMALL_ZZSSBFB1Entity> report41 = ReportHelper.GenerateForm<M_SMALL_ZZSSBFB1Entity>("M_SMALL_ZZSSBFB1", "MSMALLZZSSBFB1", dTemplate["M_SMALL_ZZSSBFB1"].MBNR, tabel41, IsReadOnly);
                // The cell addressed "1,0" is set read-only even when IsReadOnly is false. Grid 43
                // applies the same lock.
                report41.SetCellIsReadOnly("1,0", true);
                dReturn.Add("M_SMALL_ZZSSBFB1", report41);

                var list42 = ScreenSB_SMALL_ZZSSBFB1MX(new SB_SMALL_ZZSSBFB1MXEntity() { CZWDBH = reportKey });
                List<M_SMALL_ZZSSBFB1MXEntity> tabel42 = ReportHelper.GetTemplate<M_SMALL_ZZSSBFB1MXEntity>("M_SMALL_ZZSSBFB1MX", dTemplate["M_SMALL_ZZSSBFB1MX"].MBNR);
                if (list42 != null)
                {
                    for (int i = 0; i < list42.Count; i++)
                    {
                        if (list42[i].BHSXSE != null) tabel42[i].BHSXSE = Convert.ToString(list42[i].BHSXSE);
                        if (list42[i].BQKCE != null) tabel42[i].BQKCE = Convert.ToString(list42[i].BQKCE);
                        if (list42[i].HSXSE != null) tabel42[i].HSXSE = Convert.ToString(list42[i].HSXSE);
                        if (list42[i].QBHSSR != null) tabel42[i].QBHSSR = Convert.ToString(list42[i].QBHSSR);
                        if (list42[i].ZJ != null && list42[i].ZJ != "") tabel42[i].ZJ = Convert.ToString(list42[i].ZJ);
                        tabel42[i].BES = BaseEntity.BaseEntityState.ADD;
                    }
                }

                ReportDataGrid<M_SMALL_ZZSSBFB1MXEntity> report42 = ReportHelper.GenerateForm<M_SMALL_ZZSSBFB1MXEntity>("M_SMALL_ZZSSBFB1MX", "MSMALLZZSSBFB1MX", dTemplate["M_SMALL_ZZSSBFB1MX"].MBNR, tabel42, IsReadOnly);
                dReturn.Add("M_SMALL_ZZSSBFB1MX", report42);

                // Same overlay pattern as grid 41, with the same BQFSE, BQKCE, QCYE, QMYE and ZJ
                // fields on the MX2 entity.
                var list43 = ScreenSB_SMALL_ZZSSBFB1MX2(new SB_SMALL_ZZSSBFB1MX2Entity() { CZWDBH = reportKey });
                List<M_SMALL_ZZSSBFB1MX2Entity> tabel43 = ReportHelper.GetTemplate<M_SMALL_ZZSSBFB1MX2Entity>("M_SMALL_ZZSSBFB1MX2", dTemplate["M_SMALL_ZZSSBFB1MX2"].MBNR);
                if (list43 != null)
                {
                    for (int i = 0; i < list43.Count; i++)
                    {
                        if (list43[i].BQFSE != null) tabel43[i].BQFSE = Convert.ToString(list43[i].BQFSE);
                        if (list43[i].BQKCE != null) tabel43[i].BQKCE = Convert.ToString(list43[i].BQKCE);
                        if (list43[i].QCYE != null) tabel43[i].QCYE = Convert.ToString(list43[i].QCYE);
                        if (list43[i].QMYE != null) tabel43[i].QMYE = Convert.ToString(list43[i].QMYE);
                        if (list43[i].ZJ != null && list43[i].ZJ != "") tabel43[i].ZJ = Convert.ToString(list43[i].ZJ);
                        tabel43[i].BES = BaseEntity.BaseEntityState.ADD;
                    }
                }

                ReportDataGrid<M_SMALL_ZZSSBFB1MX2Entity> report43 = ReportHelper.GenerateForm<M_SMALL_ZZSSBFB1MX2Entity>("M_SMALL_ZZSSBFB1MX2", "MSMALLZZSSBFB1MX2", dTemplate["M_SMALL_ZZSSBFB1MX2"].MBNR, tabel43, IsReadOnly);
                // Matches the lock on report41: cell "1,0" stays read-only whatever mode the grid
                // is opened in.
                report43.SetCellIsReadOnly("1,0", true);
                dReturn.Add("M_SMALL_ZZSSBFB1MX2", report43);

                // Same overlay pattern as grid 42, with the same BHSXSE, BQKCE, HSXSE, QBHSSR and
                // ZJ fields on the MX3 entity.
                var list44 = ScreenSB_SMALL_ZZSSBFB1MX3(new SB_SMALL_ZZSSBFB1MX3Entity() { CZWDBH = reportKey });
                List<M_SMALL_ZZSSBFB1MX3Entity> tabel44 = ReportHelper.GetTemplate<M_SMALL_ZZSSBFB1MX3Entity>("M_SMALL_ZZSSBFB1MX3", dTemplate["M_SMALL_ZZSSBFB1MX3"].MBNR);
                if (list44 != null)
                {
                    for (int i = 0; i < list44.Count; i++)
                    {
                        if (list44[i].BHSXSE != null) tabel44[i].BHSXSE = Convert.ToString(list44[i].BHSXSE);
                        if (list44[i].BQKCE != null) tabel44[i].BQKCE = Convert.ToString(list44[i].BQKCE);
                        if (list44[i].HSXSE != null) tabel44[i].HSXSE = Convert.ToString(list44[i].HSXSE);
                        if (list44[i].QBHSSR != null) tabel44[i].QBHSSR = Convert.ToString(list44[i].QBHSSR);
                        if (list44[i].ZJ != null && list44[i].ZJ != "") tabel44[i].ZJ = Convert.ToString(list44[i].ZJ);
                        tabel44[i].BES = BaseEntity.BaseEntityState.ADD;
                    }
                }

                ReportDataGrid<M_SMALL_ZZSSBFB1MX3Entity> report44 = ReportHelper.GenerateForm<M_SMALL_ZZSSBFB1MX3Entity>("M_SMALL_ZZSSBFB1MX3", "MSMALLZZSSBFB1MX3", dTemplate["M_SMALL_ZZSSBFB1MX3"].MBNR, tabel44, IsReadOnly);
                dReturn.Add("M_SMALL_ZZSSBFB1MX3", report44);

                // The main return form is built last, after all seven detail grids.
                var list55 = ScreenSB_SMALL_ZZSSBZB(new SB_SMALL_ZZSSBZBEntity() { CZWDBH = reportKey });
                List<M_SMALL_ZZSSBZBEntity> tabel55 = ReportHelper.GetTemplate<M_SMALL_ZZSSBZBEntity>("M_SMALL_ZZSSBZB", dTemplate["M_SMALL_ZZSSBZB"].MBNR);
                if (list55 != null)
                {
                    // The rows are sorted by CZWDXH but not padded, so the template must have at
                    // least as many rows as are fetched.
                    list55 = list55.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < list55.Count; i++)
                    {
                        if (list55[i].BNLJ_YSFW != null) tabel55[i].BNLJ_YSFW = Convert.ToString(list55[i].BNLJ_YSFW);
                        if (list55[i].BNLJ_YSHWJLW != null) tabel55[i].BNLJ_YSHWJLW = Convert.ToString(list55[i].BNLJ_YSHWJLW);
                        if (list55[i].BQS_YSFW != null) tabel55[i].BQS_YSFW = Convert.ToString(list55[i].BQS_YSFW);
                        if (list55[i].BQS_YSHWJLW != null) tabel55[i].BQS_YSHWJLW = Convert.ToString(list55[i].BQS_YSHWJLW);
                        // String fields here are assigned directly, without Convert.ToString. Only
                        // non-empty values replace template text.
                        if (list55[i].LC != null && list55[i].LC != "") tabel55[i].LC = list55[i].LC;
                        if (list55[i].XM1 != null && list55[i].XM1 != "") tabel55[i].XM1 = list55[i].XM1;
                        if (list55[i].XM2 != null && list55[i].XM2 != "") tabel55[i].XM2 = list55[i].XM2;
                        if (list55[i].ZJ != null && list55[i].ZJ != "") tabel55[i].ZJ = list55[i].ZJ;
                        tabel55[i].BES = BaseEntity.BaseEntityState.ADD;
                    }
                }

                // After this Add the dictionary holds eight grids.
                ReportDataGrid<M_SMALL_ZZSSBZBEntity> report55 = ReportHelper.GenerateForm<M_SMALL_ZZSSBZBEntity>("M_SMALL_ZZSSBZB", "MSMALLZZSSBZB", dTemplate["M_SMALL_ZZSSBZB"].MBNR, tabel55, IsReadOnly);
                dReturn.Add("M_SMALL_ZZSSBZB", report55);
            }

            catch (Exception ex)
            {
                // Exceptions from any Screen call, template lookup or GenerateForm are rethrown.
                // The partially filled dReturn is discarded.
                throw ex;
            }
            // This is reached only when all eight grids were built, so a returned dictionary
            // always contains every key.
            return dReturn;
        }
        #endregion

    }
}
