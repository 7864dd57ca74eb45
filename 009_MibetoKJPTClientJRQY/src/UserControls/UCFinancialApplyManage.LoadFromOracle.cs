/*
 * Builds the statement grids for one filing: the reporting category code picks which statements to
 * show, each statement's saved rows are fetched with a filter that holds only the filing number
 * _CZWDBH, and those rows are laid over the template rows parsed from dTemplate before
 * ReportHelper turns the filled list into a ReportDataGrid. Every statement goes through the same
 * steps in the same order: query, GetTemplate, overlay by position, GenerateForm, then Add to the
 * result. The method reads the control's fields CWBBLB_DM, _CZWDBH and IsUpdateReport and the
 * static ReportHelper.dLoadingReports, which it clears first. Those fields must be set before the
 * call, because nothing here assigns them.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
using Microsoft.Expression.Drawing.Core;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// Builds one statement grid per report for the reporting category in CWBB_LB_DM and
        /// returns them keyed by template name. Each key is also the key read from dTemplate, so
        /// dTemplate must hold an entry for every report of the chosen category or the lookup
        /// throws KeyNotFoundException. An unknown category code returns an empty dictionary.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // A single try block covers the whole method. The first failure, whether a missing
            // dTemplate key, a stored list longer than its template or a failing query, stops
            // every later statement, and the caller gets no dictionary at all.
            try
            {
                // Clears the helper's shared record of loaded reports before any grid is built, so
                // only the grids of this category are listed there afterwards. This relies on
                // GenerateForm or GetTemplate filling that record, so the clear must stay ahead of
                // the first call.
                ReportHelper.dLoadingReports.Clear();
                // Keys added below are the template names, and Dictionary.Add throws on a
                // duplicate, so each report may be added only once per call.
                Dictionary<string, object> ret = new Dictionary<string, object>();
                // Each case loads the stored rows for the filing identified by _CZWDBH, overlays
                // them on the template rows by position and builds a grid. The switch value is
                // compared by exact string match.
                switch (CWBBLB_DM)
                {
                    // This small-enterprise code is the only case that reads IsUpdateReport. It
                    // needs dTemplate entries named SmallEnterprisesZCFZB, SmallEnterprisesLRBYB
                    // and SmallEnterprisesXJLLBYB, and it adds result keys with the same three
                    // names.
                    case "ZL1001003":
                        #region 小企业会计准则报表

                        // The filter entity is created fresh for each statement and has only
                        // CZWDBH set, taken from the control's _CZWDBH field, so the filing number
                        // must be assigned before this method runs. Every statement below builds
                        // its filter the same way, each with its own entity type.
                        SB_JRQYCWBB_XQY_ZCFZBEntity screen_entity_020 = new SB_JRQYCWBB_XQY_ZCFZBEntity() { CZWDBH = _CZWDBH };
                        // The result is tested for null below, and when it is present its Count
                        // sets how many template rows are overwritten. The query runs before
                        // GetTemplate, so if the query fails, no template for this statement is
                        // parsed.
                        List<SB_JRQYCWBB_XQY_ZCFZBEntity> list_screen_020 = this.ScreenSB_JRQYCWBB_XQY_ZCFZB(screen_entity_020);
                        // The template content MBNR drives both the blank row list here and the
                        // grid layout in GenerateForm, so the same entry must be passed to both
                        // calls.
                        List<SmallEnterprisesZCFZBEntity> list_020 = ReportHelper.GetTemplate<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR);
                        // A null result means nothing was stored for this filing, and the grid
                        // then shows the bare template. An empty list has the same effect.
                        if (list_screen_020 != null)
                        {
                            // Stored rows are matched to template rows by index, not by key. Row i
                            // of the stored list fills template row i, so the stored list must be
                            // in template order and no longer than the template, or list_020[i]
                            // throws ArgumentOutOfRangeException.
                            for (int i = 0; i < list_screen_020.Count; i++)
                            {
                                // The stored key is copied only when present, so a template row
                                // with no saved counterpart keeps the key it came with.
                                if (!(string.IsNullOrEmpty(list_screen_020[i].ZJ)))
                                    list_020[i].ZJ = list_screen_020[i].ZJ;
                                // Null amounts are skipped, which leaves the template's own value
                                // in that cell rather than blanking it. The grid columns hold
                                // strings, so each stored amount is turned into text with
                                // ToString.
                                if (list_screen_020[i].NCYE1 != null)
                                    list_020[i].NCYE1 = list_screen_020[i].NCYE1.ToString();
                                // Each amount is checked on its own, so one row can mix stored
                                // values and template values. For example, a stored NCYE1 can sit
                                // beside the template's QMYE1 when QMYE1 was saved as null.
                                if (list_screen_020[i].QMYE1 != null)
                                    list_020[i].QMYE1 = list_screen_020[i].QMYE1.ToString();
                                // The second pair of columns, NCYE2 and QMYE2, goes through the
                                // same null test as the first pair and keeps the same field names
                                // on both sides.
                                if (list_screen_020[i].NCYE2 != null)
                                    list_020[i].NCYE2 = list_screen_020[i].NCYE2.ToString();
                                // In this balance sheet every stored amount field has a template
                                // field of the same name, so this loop renames nothing.
                                if (list_screen_020[i].QMYE2 != null)
                                    list_020[i].QMYE2 = list_screen_020[i].QMYE2.ToString();
                                // Every row that had a stored counterpart is marked as loaded from
                                // the database, even when all its amounts were null. Template rows
                                // past the end of the stored list keep the state GetTemplate gave
                                // them.
                                list_020[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }
                        // The first name selects the template and the second selects the form
                        // layout. For this report both are the same.
                        ReportDataGrid<SmallEnterprisesZCFZBEntity> UCSmallEnterprisesZCFZB = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, list_020, IsReadOnly);
                        // The grid is stored under the template name, which is also the first
                        // argument GenerateForm received. A caller can therefore pair each grid
                        // with the dTemplate entry that shaped it.
                        ret.Add("SmallEnterprisesZCFZB", UCSmallEnterprisesZCFZB);

                        // The income statement starts here with its own filter entity and query.
                        // The balance sheet grid is already in ret, but if anything from here on
                        // throws, it is lost along with ret.
                        SB_JRQYCWBB_XQY_LRB_YBEntity screen_entity_021 = new SB_JRQYCWBB_XQY_LRB_YBEntity() { CZWDBH = _CZWDBH };
                        // These rows belong to the same filing as the balance sheet above, because
                        // both filters take CZWDBH from the same field.
                        List<SB_JRQYCWBB_XQY_LRB_YBEntity> list_screen_021 = this.ScreenSB_JRQYCWBB_XQY_LRB_YB(screen_entity_021);
                        // GetTemplate and both GenerateForm branches below read
                        // dTemplate["SmallEnterprisesLRBYB"], so one entry serves whichever layout
                        // IsUpdateReport selects.
                        List<SmallEnterprisesLRBYBEntity> list_021 = ReportHelper.GetTemplate<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR);
                        // When no rows were stored, the template list goes to GenerateForm
                        // unchanged, and every row keeps the state GetTemplate gave it.
                        if (list_screen_021 != null)
                        {
                            // Worked case: three stored rows and a ten-row template overwrite rows
                            // 0 to 2 and leave rows 3 to 9 as the template made them. Eleven
                            // stored rows would throw when i reaches 10, and the method would
                            // return nothing.
                            for (int i = 0; i < list_screen_021.Count; i++)
                            {
                                // The key check is made per row, so a stored row with an empty ZJ
                                // still has its amounts copied and is still marked.
                                if (!(string.IsNullOrEmpty(list_screen_021[i].ZJ)))
                                    list_021[i].ZJ = list_screen_021[i].ZJ;
                                // BNLJJE and BYJE are the only amount columns read from the stored
                                // income statement rows. No other field of the stored row reaches
                                // the grid apart from ZJ.
                                if (list_screen_021[i].BNLJJE != null)
                                    list_021[i].BNLJJE = list_screen_021[i].BNLJJE.ToString();
                                if (list_screen_021[i].BYJE != null)
                                    list_021[i].BYJE = list_screen_021[i].BYJE.ToString();
                                // Only the loop index decides which rows receive this state. A
                                // row's position in the stored list, not its content, sets which
                                // template row is marked.
                                list_021[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }
                        // When the report is being updated, the income statement is built with a
                        // different form layout name while keeping the same template and the same
                        // dictionary key. Callers therefore always find it under
                        // "SmallEnterprisesLRBYB", whichever layout is used.
                        if (IsUpdateReport)
                        {
                            // The update layout differs from the normal one only in the second
                            // name passed to GenerateForm. The data list and the read-only flag
                            // are the same.
                            ReportDataGrid<SmallEnterprisesLRBYBEntity> UCSmallEnterprisesLRBYB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYJBSBGZ", dTemplate["SmallEnterprisesLRBYB"].MBNR, list_021, IsReadOnly);
                            // The update and normal branches each declare a variable of the same
                            // name inside their own block. Each branch's own Add is what puts the
                            // grid into ret.
                            ret.Add("SmallEnterprisesLRBYB", UCSmallEnterprisesLRBYB);
                        }
                        else
                        {
                            // In the normal branch the layout name equals the template name, which
                            // is the pattern most statements in this method follow.
                            ReportDataGrid<SmallEnterprisesLRBYBEntity> UCSmallEnterprisesLRBYB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR, list_021, IsReadOnly);
                            // Exactly one of the two Adds runs, so this key enters ret once
                            // whichever branch is taken.
                            ret.Add("SmallEnterprisesLRBYB", UCSmallEnterprisesLRBYB);
                        }

                        // The cash flow statement repeats the income statement's pattern and reads
                        // the same two column names, BNLJJE and BYJE.
                        SB_JRQYCWBB_XQY_XJLLB_YBEntity screen_entity_022 = new SB_JRQYCWBB_XQY_XJLLB_YBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> list_screen_022 = this.ScreenSB_JRQYCWBB_XQY_XJLLB_YB(screen_entity_022);
                        // The cash flow entry is read here and read again by whichever
                        // GenerateForm branch runs, so both reads see the same MBNR.
                        List<SmallEnterprisesXJLLBYBEntity> list_022 = ReportHelper.GetTemplate<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR);
                        if (list_screen_022 != null)
                        {
                            for (int i = 0; i < list_screen_022.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_022[i].ZJ)))
                                    list_022[i].ZJ = list_screen_022[i].ZJ;
                                // Cash flow amounts keep their names on both sides: stored BNLJJE
                                // fills template BNLJJE, and stored BYJE fills BYJE.
                                if (list_screen_022[i].BNLJJE != null)
                                    list_022[i].BNLJJE = list_screen_022[i].BNLJJE.ToString();
                                if (list_screen_022[i].BYJE != null)
                                    list_022[i].BYJE = list_screen_022[i].BYJE.ToString();
                                list_022[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }
                        // Same switch as for the income statement. The cash flow statement gets
                        // the update layout when IsUpdateReport is set.
                        if (IsUpdateReport)
                        {
                            // Only the layout name SmallEnterprisesXJLLBYJBSBGZ differs from the
                            // normal branch. The template entry and the row list passed in are the
                            // same objects.
                            ReportDataGrid<SmallEnterprisesXJLLBYBEntity> UCSmallEnterprisesXJLLBYB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYJBSBGZ", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, list_022, IsReadOnly);
                            // Both branches add under SmallEnterprisesXJLLBYB, so a layout name
                            // never becomes a result key.
                            ret.Add("SmallEnterprisesXJLLBYB", UCSmallEnterprisesXJLLBYB);
                        }
                        else
                        {
                            ReportDataGrid<SmallEnterprisesXJLLBYBEntity> UCSmallEnterprisesXJLLBYB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, list_022, IsReadOnly);
                            ret.Add("SmallEnterprisesXJLLBYB", UCSmallEnterprisesXJLLBYB);
                        }

                        #endregion
                        // Ends the small-enterprise category after its three statements: the
                        // balance sheet, the income statement and the cash flow statement.
                        break;
                    // The general-enterprise code needs four dTemplate entries:
                    // GeneralCorporateZCFZB_NEW, GeneralCorporateLRB_NEW, GeneralCorporateXJLLB
                    // and GeneralCorporateSYZQYBDB_NB. If one is missing, the first lookup of that
                    // key throws and ends the method.
                    case "ZL1001001":
                        #region 企业会计准则一般企业资产负债表

                        // Variables declared in one case section share the switch block's scope
                        // with every other section. That is why each statement's locals carry a
                        // distinct number suffix, and reusing a name from another case would not
                        // compile.
                        SB_JRQYCWBB_YBQY_ZCFZBEntity screen_entity_001 = new SB_JRQYCWBB_YBQY_ZCFZBEntity() { CZWDBH = _CZWDBH };
                        // This query uses the general-enterprise balance sheet entity, which is
                        // separate from the small-enterprise one, but it filters by the same
                        // filing number.
                        List<SB_JRQYCWBB_YBQY_ZCFZBEntity> list_screen_001 = this.ScreenSB_JRQYCWBB_YBQY_ZCFZB(screen_entity_001);
                        // This category reads the templates whose names carry the _NEW suffix, so
                        // dTemplate must be loaded with those names and not the plain ones.
                        List<GeneralCorporateZCFZBEntity> list_001 = ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR);

                        if (list_screen_001 != null)
                        {
                            // The index pairs stored rows with _NEW template rows. Stored rows
                            // that follow a different line order would land on the wrong template
                            // lines without any error, as long as the stored count does not exceed
                            // the template count.
                            for (int i = 0; i < list_screen_001.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_001[i].ZJ)))
                                    list_001[i].ZJ = list_screen_001[i].ZJ;
                                // Here QMYE1 is copied before NCYE1, the reverse of the
                                // small-enterprise loop. The two assignments touch different
                                // fields, so the order does not change the filled row.
                                if (list_screen_001[i].QMYE1 != null)
                                    list_001[i].QMYE1 = list_screen_001[i].QMYE1.ToString();
                                if (list_screen_001[i].NCYE1 != null)
                                    list_001[i].NCYE1 = list_screen_001[i].NCYE1.ToString();
                                if (list_screen_001[i].QMYE2 != null)
                                    list_001[i].QMYE2 = list_screen_001[i].QMYE2.ToString();
                                if (list_screen_001[i].NCYE2 != null)
                                    list_001[i].NCYE2 = list_screen_001[i].NCYE2.ToString();
                                list_001[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;

                            }
                        }
                        // The template name has the suffix and the layout name does not. The
                        // returned key keeps the suffixed template name.
                        ReportDataGrid<GeneralCorporateZCFZBEntity> UCGeneralCorporateZCFZB = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR, list_001, IsReadOnly);
                        // The key is the suffixed name, so a lookup of GeneralCorporateZCFZB
                        // without the suffix finds nothing from this category.
                        ret.Add("GeneralCorporateZCFZB_NEW", UCGeneralCorporateZCFZB);

                        // The general income statement copies BQJE and SQJE. Its second column is
                        // named SQJE, while the cash flow statement below uses SNJE, so the two
                        // loops cannot be swapped.
                        SB_JRQYCWBB_YBQY_LRBEntity screen_entity_002 = new SB_JRQYCWBB_YBQY_LRBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_YBQY_LRBEntity> list_screen_002 = this.ScreenSB_JRQYCWBB_YBQY_LRB(screen_entity_002);
                        // This GetTemplate call and the GenerateForm call below both read the
                        // GeneralCorporateLRB_NEW entry. Changing one key without the other would
                        // pair rows parsed from one template with a grid built from another
                        // template's MBNR.
                        List<GeneralCorporateLRBEntity> list_002 = ReportHelper.GetTemplate<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR);
                        if (list_screen_002 != null)
                        {
                            // Worked case: two stored rows where the second has SQJE null leave
                            // that row's SQJE cell as the template parsed it, while its BQJE is
                            // still replaced.
                            for (int i = 0; i < list_screen_002.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_002[i].ZJ)))
                                    list_002[i].ZJ = list_screen_002[i].ZJ;
                                if (list_screen_002[i].BQJE != null)
                                    list_002[i].BQJE = list_screen_002[i].BQJE.ToString();
                                if (list_screen_002[i].SQJE != null)
                                    list_002[i].SQJE = list_screen_002[i].SQJE.ToString();
                                list_002[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }
                        // The layout name here is written without the underscore, unlike the
                        // template name and the key.
                        ReportDataGrid<GeneralCorporateLRBEntity> UCGeneralCorporateLRB = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", "GeneralCorporateLRBNEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR, list_002, IsReadOnly);
                        // The key keeps the underscore of the template name, so callers look up
                        // GeneralCorporateLRB_NEW and never the layout name
                        // GeneralCorporateLRBNEW.
                        ret.Add("GeneralCorporateLRB_NEW", UCGeneralCorporateLRB);
                       

                        // The general cash flow statement follows the same steps and copies BQJE
                        // and SNJE as its two amount columns.
                        SB_JRQYCWBB_YBQY_XJLLBEntity screen_entity_003 = new SB_JRQYCWBB_YBQY_XJLLBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_YBQY_XJLLBEntity> list_screen_003 = this.ScreenSB_JRQYCWBB_YBQY_XJLLB(screen_entity_003);
                        // Unlike the balance sheet and the income statement of this category, the
                        // cash flow template is read under its plain name without _NEW. dTemplate
                        // must therefore hold GeneralCorporateXJLLB for this code.
                        List<GeneralCorporateXJLLBEntity> list_003 = ReportHelper.GetTemplate<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR);
                        if (list_screen_003 != null)
                        {
                            for (int i = 0; i < list_screen_003.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_003[i].ZJ)))
                                    list_003[i].ZJ = list_screen_003[i].ZJ;
                                if (list_screen_003[i].BQJE != null)
                                    list_003[i].BQJE = list_screen_003[i].BQJE.ToString();
                                if (list_screen_003[i].SNJE != null)
                                    list_003[i].SNJE = list_screen_003[i].SNJE.ToString();
                                list_003[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }
                        // GenerateForm returns the typed ReportDataGrid, and it is kept in a typed
                        // local so the cell formatting calls below can reach it before it is
                        // stored as object.
                        ReportDataGrid<GeneralCorporateXJLLBEntity> UCGeneralCorporateXJLLB = ReportHelper.GenerateForm<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR, list_003, IsReadOnly);
                        // After the grid is built, a few cells in row "38" of the cash flow grid
                        // are centred and given a transparent background. This must come after
                        // GenerateForm, because the cells exist only once the form is generated.
                        // The arguments are passed as strings to the grid's own cell lookup.
                        UCGeneralCorporateXJLLB.SetCellAlignment("1", "38", TextAlignment.Center);
                        // Column "2" is never passed, so of the cells named in row "38" only "1",
                        // "3" and "4" are centred, and "2" keeps the alignment GenerateForm gave
                        // it.
                        UCGeneralCorporateXJLLB.SetCellAlignment("3", "38", TextAlignment.Center);
                        UCGeneralCorporateXJLLB.SetCellAlignment("4", "38", TextAlignment.Center);
                        // Only columns "3" and "4" of that row lose their background. Column "1"
                        // is centred but keeps its default background.
                        UCGeneralCorporateXJLLB.SetCellBackground("3", "38", Colors.Transparent);
                        UCGeneralCorporateXJLLB.SetCellBackground("4", "38", Colors.Transparent);
                        // The key is added only after all five formatting calls, so the grid in
                        // the result already carries them.
                        ret.Add("GeneralCorporateXJLLB", UCGeneralCorporateXJLLB);


                        // The equity-change statement is the fourth statement of this category and
                        // the only one here with more than four amount columns. It has fourteen:
                        // six current-year, six prior-year and the two QTZHSY columns.
                        SB_JRQYCWBB_YBQY_SYZQYBDBEntity screen_entity_004 = new SB_JRQYCWBB_YBQY_SYZQYBDBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> list_screen_004 = this.ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(screen_entity_004);
                        // The equity-change template for this category is the one with the _NB
                        // name, and it shares its name with the layout and the key.
                        List<GeneralCorporateSYZQYBDB_NBEntity> list_004 = ReportHelper.GetTemplate<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR);
                        if (list_screen_004 != null)
                        {
                            // Worked case: a stored row with only BNJE_SSZB and SNJE_SSZB set
                            // changes two cells, keeps the other twelve from the template, and is
                            // still marked ModifiedByDB.
                            for (int i = 0; i < list_screen_004.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_004[i].ZJ)))
                                    list_004[i].ZJ = list_screen_004[i].ZJ;
                                // Each equity component has a current-year column (BNJE_) and a
                                // prior-year column (SNJE_), and the field names match on both
                                // sides. A null in either one leaves that template cell unchanged.
                                if (list_screen_004[i].BNJE_SSZB != null)
                                    list_004[i].BNJE_SSZB = list_screen_004[i].BNJE_SSZB.ToString();
                                if (list_screen_004[i].BNJE_ZBGJ != null)
                                    list_004[i].BNJE_ZBGJ = list_screen_004[i].BNJE_ZBGJ.ToString();
                                if (list_screen_004[i].BNJE_JKCG != null)
                                    list_004[i].BNJE_JKCG = list_screen_004[i].BNJE_JKCG.ToString();
                                if (list_screen_004[i].BNJE_YYGJ != null)
                                    list_004[i].BNJE_YYGJ = list_screen_004[i].BNJE_YYGJ.ToString();
                                if (list_screen_004[i].BNJE_WFPLR != null)
                                    list_004[i].BNJE_WFPLR = list_screen_004[i].BNJE_WFPLR.ToString();
                                // The total columns BNJE_SYZQYHJ and SNJE_SYZQYHJ are copied as
                                // stored. Nothing here recomputes them from the component columns
                                // in the same row.
                                if (list_screen_004[i].BNJE_SYZQYHJ != null)
                                    list_004[i].BNJE_SYZQYHJ = list_screen_004[i].BNJE_SYZQYHJ.ToString();
                                if (list_screen_004[i].SNJE_SSZB != null)
                                    list_004[i].SNJE_SSZB = list_screen_004[i].SNJE_SSZB.ToString();
                                if (list_screen_004[i].SNJE_ZBGJ != null)
                                    list_004[i].SNJE_ZBGJ = list_screen_004[i].SNJE_ZBGJ.ToString();
                                if (list_screen_004[i].SNJE_JKCG != null)
                                    list_004[i].SNJE_JKCG = list_screen_004[i].SNJE_JKCG.ToString();
                                if (list_screen_004[i].SNJE_YYGJ != null)
                                    list_004[i].SNJE_YYGJ = list_screen_004[i].SNJE_YYGJ.ToString();
                                if (list_screen_004[i].SNJE_WFPLR != null)
                                    list_004[i].SNJE_WFPLR = list_screen_004[i].SNJE_WFPLR.ToString();
                                if (list_screen_004[i].SNJE_SYZQYHJ != null)
                                {
                                    list_004[i].SNJE_SYZQYHJ = list_screen_004[i].SNJE_SYZQYHJ.ToString();
                                }
                                // The other comprehensive income pair is copied last. Row order is
                                // not affected by the order of these assignments.
                                if (list_screen_004[i].BNJE_QTZHSY != null)
                                {
                                    list_004[i].BNJE_QTZHSY = list_screen_004[i].BNJE_QTZHSY.ToString();
                                }
                                if (list_screen_004[i].SNJE_QTZHSY != null)
                                {
                                    list_004[i].SNJE_QTZHSY = list_screen_004[i].SNJE_QTZHSY.ToString();
                                }
                                list_004[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }
                        // The local name drops the _NB suffix, but the template name, the layout
                        // name and the key passed here all keep it.
                        ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity> UCGeneralCorporateSYZQYBDB = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR, list_004, IsReadOnly);
                        ret.Add("GeneralCorporateSYZQYBDB_NB", UCGeneralCorporateSYZQYBDB);

                        #endregion
                        // Ends the general-enterprise category after four statements, with the
                        // equity-change statement as the extra one.
                        break;
                    // The bank code needs BankLRB, BankSYZQYBDB, BankXJLLB and BankZCFZB in
                    // dTemplate. In this case the template name, the layout name and the key are
                    // identical for each statement, so a rename has a single name to keep
                    // consistent.
                    case "ZL1001036":
                        #region 银行利润表

                        // Bank locals are numbered 005 to 008, and each uses its own bank entity
                        // type for both the filter and the stored rows.
                        SB_JRQYCWBB_YHL_LRBEntity screen_entity_005 = new SB_JRQYCWBB_YHL_LRBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_YHL_LRBEntity> list_screen_005 = this.ScreenSB_JRQYCWBB_YHL_LRB(screen_entity_005);
                        // The bank category loads four statements in this order: the income
                        // statement, the equity-change statement, the cash flow statement and the
                        // balance sheet. The dictionary keys, not this order, identify each grid
                        // to callers.
                        List<BankLRBEntity> list_005 = ReportHelper.GetTemplate<BankLRBEntity>("BankLRB", dTemplate["BankLRB"].MBNR);
                        if (list_screen_005 != null)
                        {
                            // Worked case: a row stored with BQJE set and the other three amounts
                            // null changes only the BQJE cell, and BQJE1, SNJE and SNJE1 keep
                            // their template values.
                            for (int i = 0; i < list_screen_005.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_005[i].ZJ)))
                                    list_005[i].ZJ = list_screen_005[i].ZJ;
                                // The braces used from here on do not change what runs. Each if
                                // still guards exactly one assignment.
                                if (list_screen_005[i].BQJE != null)
                                {
                                    list_005[i].BQJE = list_screen_005[i].BQJE.ToString();
                                }
                                if (list_screen_005[i].SNJE != null)
                                {
                                    list_005[i].SNJE = list_screen_005[i].SNJE.ToString();
                                }

                                // The income statement rows carry a second pair of amounts (BQJE1,
                                // SNJE1) alongside the first. Both pairs are copied with the same
                                // rule and skipped when null.
                                if (list_screen_005[i].BQJE1 != null)
                                {
                                    list_005[i].BQJE1 = list_screen_005[i].BQJE1.ToString();
                                }
                                if (list_screen_005[i].SNJE1 != null)
                                {
                                    list_005[i].SNJE1 = list_screen_005[i].SNJE1.ToString();
                                }

                                list_005[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<BankLRBEntity> UCBankLRB = ReportHelper.GenerateForm<BankLRBEntity>("BankLRB", "BankLRB", dTemplate["BankLRB"].MBNR, list_005, IsReadOnly);
                        // Once this Add runs the bank income grid is in ret, but it reaches the
                        // caller only if the three statements after it also load without an
                        // exception.
                        ret.Add("BankLRB", UCBankLRB);

                        // In the bank equity-change statement every amount column has a different
                        // name on the stored side than on the template side, so this loop is the
                        // one to check first when a column is renamed.
                        SB_JRQYCWBB_YHL_SYZQYBDBEntity screen_entity_006 = new SB_JRQYCWBB_YHL_SYZQYBDBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> list_screen_006 = this.ScreenSB_JRQYCWBB_YHL_SYZQYBDB(screen_entity_006);
                        List<BankSYZQYBDBEntity> list_006 = ReportHelper.GetTemplate<BankSYZQYBDBEntity>("BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR);
                        if (list_screen_006 != null)
                        {
                            for (int i = 0; i < list_screen_006.Count; i++)
                            {
                                // ZJ is still copied under its own name here, even though every
                                // amount field in this loop is renamed.
                                if (!(string.IsNullOrEmpty(list_screen_006[i].ZJ)))
                                    list_006[i].ZJ = list_screen_006[i].ZJ;
                                // Field names differ on the two sides here. A stored column named
                                // component_BNJE fills the template column BNJE_MGS_component, and
                                // the totals SSGDQY and SSZQYHJ fill BNJE_SSGDQY and BNJE_SYZQYHJ.
                                // Renaming a column on either side must keep this pairing.
                                if (list_screen_006[i].SSZB_BNJE != null)
                                {
                                    // Seven components follow the component_BNJE to
                                    // BNJE_MGS_component pattern: SSZB, ZBGJ, JKCG, YYGJ, YBFXZB,
                                    // WFPLR and QT.
                                    list_006[i].BNJE_MGS_SSZB = list_screen_006[i].SSZB_BNJE.ToString();
                                }
                                if (list_screen_006[i].ZBGJ_BNJE != null)
                                {
                                    list_006[i].BNJE_MGS_ZBGJ = list_screen_006[i].ZBGJ_BNJE.ToString();
                                }
                                if (list_screen_006[i].JKCG_BNJE != null)
                                {
                                    list_006[i].BNJE_MGS_JKCG = list_screen_006[i].JKCG_BNJE.ToString();
                                }
                                if (list_screen_006[i].YYGJ_BNJE != null)
                                {
                                    list_006[i].BNJE_MGS_YYGJ = list_screen_006[i].YYGJ_BNJE.ToString();
                                }
                                if (list_screen_006[i].YBFXZB_BNJE != null)
                                {
                                    // YBFXZB appears in the bank, insurance and securities
                                    // equity-change statements but not in the general-enterprise
                                    // one, so its template must have a BNJE_MGS_YBFXZB field for
                                    // this copy to compile.
                                    list_006[i].BNJE_MGS_YBFXZB = list_screen_006[i].YBFXZB_BNJE.ToString();
                                }
                                if (list_screen_006[i].WFPLR_BNJE != null)
                                {
                                    list_006[i].BNJE_MGS_WFPLR = list_screen_006[i].WFPLR_BNJE.ToString();
                                }
                                if (list_screen_006[i].QT_BNJE != null)
                                {
                                    list_006[i].BNJE_MGS_QT = list_screen_006[i].QT_BNJE.ToString();
                                }
                                if (list_screen_006[i].SSGDQY_BNJE != null)
                                {
                                    list_006[i].BNJE_SSGDQY = list_screen_006[i].SSGDQY_BNJE.ToString();
                                }
                                // The stored total SSZQYHJ is written to the template field
                                // SYZQYHJ. The spellings differ, but this is the intended target.
                                if (list_screen_006[i].SSZQYHJ_BNJE != null)
                                {
                                    list_006[i].BNJE_SYZQYHJ = list_screen_006[i].SSZQYHJ_BNJE.ToString();
                                }
                                // Prior-year columns follow the same mapping with SNJE in place of
                                // BNJE. For example, SSZB_SNJE goes to SNJE_MGS_SSZB.
                                if (list_screen_006[i].SSZB_SNJE != null)
                                {
                                    list_006[i].SNJE_MGS_SSZB = list_screen_006[i].SSZB_SNJE.ToString();
                                }
                                if (list_screen_006[i].ZBGJ_SNJE != null)
                                {
                                    list_006[i].SNJE_MGS_ZBGJ = list_screen_006[i].ZBGJ_SNJE.ToString();
                                }
                                if (list_screen_006[i].JKCG_SNJE != null)
                                {
                                    list_006[i].SNJE_MGS_JKCG = list_screen_006[i].JKCG_SNJE.ToString();
                                }
                                if (list_screen_006[i].YYGJ_SNJE != null)
                                {
                                    list_006[i].SNJE_MGS_YYGJ = list_screen_006[i].YYGJ_SNJE.ToString();
                                }
                                if (list_screen_006[i].YBFXZB_SNJE != null)
                                {
                                    list_006[i].SNJE_MGS_YBFXZB = list_screen_006[i].YBFXZB_SNJE.ToString();
                                }
                                if (list_screen_006[i].WFPLR_SNJE != null)
                                {
                                    list_006[i].SNJE_MGS_WFPLR = list_screen_006[i].WFPLR_SNJE.ToString();
                                }
                                if (list_screen_006[i].QT_SNJE != null)
                                {
                                    list_006[i].SNJE_MGS_QT = list_screen_006[i].QT_SNJE.ToString();
                                }
                                if (list_screen_006[i].SSGDQY_SNJE != null)
                                {
                                    list_006[i].SNJE_SSGDQY = list_screen_006[i].SSGDQY_SNJE.ToString();
                                }
                                if (list_screen_006[i].SSZQYHJ_SNJE != null)
                                {
                                    list_006[i].SNJE_SYZQYHJ = list_screen_006[i].SSZQYHJ_SNJE.ToString();
                                }
                                // After all eighteen guarded copies the row is marked. A stored
                                // row with all eighteen amounts set ends in the same state as one
                                // with none set.
                                list_006[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<BankSYZQYBDBEntity> UCBankSYZQYBDB = ReportHelper.GenerateForm<BankSYZQYBDBEntity>("BankSYZQYBDB", "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR, list_006, IsReadOnly);
                        ret.Add("BankSYZQYBDB", UCBankSYZQYBDB);

                        // The bank cash flow statement has the same four columns, with the same
                        // names on both sides, as the bank income statement: BQJE, SNJE, BQJE1 and
                        // SNJE1.
                        SB_JRQYCWBB_YHL_XJLLBEntity screen_entity_007 = new SB_JRQYCWBB_YHL_XJLLBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_YHL_XJLLBEntity> list_screen_007 = this.ScreenSB_JRQYCWBB_YHL_XJLLB(screen_entity_007);
                        List<BankXJLLBEntity> list_007 = ReportHelper.GetTemplate<BankXJLLBEntity>("BankXJLLB", dTemplate["BankXJLLB"].MBNR);
                        if (list_screen_007 != null)
                        {
                            for (int i = 0; i < list_screen_007.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_007[i].ZJ)))
                                    list_007[i].ZJ = list_screen_007[i].ZJ;
                                if (list_screen_007[i].BQJE != null)
                                {
                                    list_007[i].BQJE = list_screen_007[i].BQJE.ToString();
                                }
                                if (list_screen_007[i].SNJE != null)
                                {
                                    list_007[i].SNJE = list_screen_007[i].SNJE.ToString();
                                }

                                if (list_screen_007[i].BQJE1 != null)
                                {
                                    list_007[i].BQJE1 = list_screen_007[i].BQJE1.ToString();
                                }
                                if (list_screen_007[i].SNJE1 != null)
                                {
                                    list_007[i].SNJE1 = list_screen_007[i].SNJE1.ToString();
                                }


                                list_007[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<BankXJLLBEntity> UCBankXJLLB = ReportHelper.GenerateForm<BankXJLLBEntity>("BankXJLLB", "BankXJLLB", dTemplate["BankXJLLB"].MBNR, list_007, IsReadOnly);
                        ret.Add("BankXJLLB", UCBankXJLLB);

                        SB_JRQYCWBB_YHL_ZCFZBEntity screen_entity_008 = new SB_JRQYCWBB_YHL_ZCFZBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_YHL_ZCFZBEntity> list_screen_008 = this.ScreenSB_JRQYCWBB_YHL_ZCFZB(screen_entity_008);
                        List<BankZCFZBEntity> list_008 = ReportHelper.GetTemplate<BankZCFZBEntity>("BankZCFZB", dTemplate["BankZCFZB"].MBNR);
                        if (list_screen_008 != null)
                        {
                            for (int i = 0; i < list_screen_008.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_008[i].ZJ)))
                                    list_008[i].ZJ = list_screen_008[i].ZJ;
                                // In the balance sheet the names change between the sides: stored
                                // NCYE goes to template NCS and stored QMYE goes to template NMS,
                                // with the trailing 1 or 2 kept. For example, QMYE2 becomes NMS2.
                                if (list_screen_008[i].NCYE1 != null)
                                {
                                    list_008[i].NCS1 = list_screen_008[i].NCYE1.ToString();
                                }
                                if (list_screen_008[i].QMYE1 != null)
                                {
                                    list_008[i].NMS1 = list_screen_008[i].QMYE1.ToString();
                                }
                                if (list_screen_008[i].NCYE2 != null)
                                {
                                    list_008[i].NCS2 = list_screen_008[i].NCYE2.ToString();
                                }
                                if (list_screen_008[i].QMYE2 != null)
                                {
                                    list_008[i].NMS2 = list_screen_008[i].QMYE2.ToString();
                                }


                                list_008[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<BankZCFZBEntity> UCBankZCFZB = ReportHelper.GenerateForm<BankZCFZBEntity>("BankZCFZB", "BankZCFZB", dTemplate["BankZCFZB"].MBNR, list_008, IsReadOnly);
                        ret.Add("BankZCFZB", UCBankZCFZB);
                        #endregion

                        // Ends the bank category after four statements.
                        break;
                    // The insurance code needs InsuranceLRB, InsuranceSYZQYBDB, InsuranceXJLLB and
                    // InsuranceZCFZB in dTemplate. Each name is also used as the layout name and
                    // the result key.
                    case "ZL1001038":
                        #region 保险业利润表

                        // Insurance locals are numbered 009 to 012. The statement order matches
                        // the bank case: income, equity change, cash flow, balance sheet.
                        SB_JRQYCWBB_BXL_LRBEntity screen_entity_009 = new SB_JRQYCWBB_BXL_LRBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_BXL_LRBEntity> list_screen_009 = this.ScreenSB_JRQYCWBB_BXL_LRB(screen_entity_009);
                        // The insurance category follows the same four statements and the same
                        // field mapping as the bank category.
                        List<InsuranceLRBEntity> list_009 = ReportHelper.GetTemplate<InsuranceLRBEntity>("InsuranceLRB", dTemplate["InsuranceLRB"].MBNR);
                        if (list_screen_009 != null)
                        {
                            for (int i = 0; i < list_screen_009.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_009[i].ZJ)))
                                    list_009[i].ZJ = list_screen_009[i].ZJ;
                                if (list_screen_009[i].BQJE != null)
                                {
                                    list_009[i].BQJE = list_screen_009[i].BQJE.ToString();
                                }
                                if (list_screen_009[i].SNJE != null)
                                {
                                    list_009[i].SNJE = list_screen_009[i].SNJE.ToString();
                                }

                                if (list_screen_009[i].BQJE1 != null)
                                {
                                    list_009[i].BQJE1 = list_screen_009[i].BQJE1.ToString();
                                }
                                if (list_screen_009[i].SNJE1 != null)
                                {
                                    list_009[i].SNJE1 = list_screen_009[i].SNJE1.ToString();
                                }

                                list_009[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<InsuranceLRBEntity> UCInsuranceLRB = ReportHelper.GenerateForm<InsuranceLRBEntity>("InsuranceLRB", "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR, list_009, IsReadOnly);
                        ret.Add("InsuranceLRB", UCInsuranceLRB);

                        SB_JRQYCWBB_BXL_SYZQYBDBEntity screen_entity_010 = new SB_JRQYCWBB_BXL_SYZQYBDBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> list_screen_010 = this.ScreenSB_JRQYCWBB_BXL_SYZQYBDB(screen_entity_010);
                        List<InsuranceSYZQYBDBEntity> list_010 = ReportHelper.GetTemplate<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR);
                        if (list_screen_010 != null)
                        {
                            for (int i = 0; i < list_screen_010.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_010[i].ZJ)))
                                    list_010[i].ZJ = list_screen_010[i].ZJ;
                                if (list_screen_010[i].SSZB_BNJE != null)
                                {
                                    list_010[i].BNJE_MGS_SSZB = list_screen_010[i].SSZB_BNJE.ToString();
                                }
                                if (list_screen_010[i].ZBGJ_BNJE != null)
                                {
                                    list_010[i].BNJE_MGS_ZBGJ = list_screen_010[i].ZBGJ_BNJE.ToString();
                                }
                                if (list_screen_010[i].JKCG_BNJE != null)
                                {
                                    list_010[i].BNJE_MGS_JKCG = list_screen_010[i].JKCG_BNJE.ToString();
                                }
                                if (list_screen_010[i].YYGJ_BNJE != null)
                                {
                                    list_010[i].BNJE_MGS_YYGJ = list_screen_010[i].YYGJ_BNJE.ToString();
                                }
                                if (list_screen_010[i].YBFXZB_BNJE != null)
                                {
                                    list_010[i].BNJE_MGS_YBFXZB = list_screen_010[i].YBFXZB_BNJE.ToString();
                                }
                                if (list_screen_010[i].WFPLR_BNJE != null)
                                {
                                    list_010[i].BNJE_MGS_WFPLR = list_screen_010[i].WFPLR_BNJE.ToString();
                                }
                                if (list_screen_010[i].QT_BNJE != null)
                                {
                                    list_010[i].BNJE_MGS_QT = list_screen_010[i].QT_BNJE.ToString();
                                }
                                if (list_screen_010[i].SSGDQY_BNJE != null)
                                {
                                    list_010[i].BNJE_SSGDQY = list_screen_010[i].SSGDQY_BNJE.ToString();
                                }
                                if (list_screen_010[i].SSZQYHJ_BNJE != null)
                                {
                                    list_010[i].BNJE_SYZQYHJ = list_screen_010[i].SSZQYHJ_BNJE.ToString();
                                }
                                if (list_screen_010[i].SSZB_SNJE != null)
                                {
                                    list_010[i].SNJE_MGS_SSZB = list_screen_010[i].SSZB_SNJE.ToString();
                                }
                                if (list_screen_010[i].ZBGJ_SNJE != null)
                                {
                                    list_010[i].SNJE_MGS_ZBGJ = list_screen_010[i].ZBGJ_SNJE.ToString();
                                }
                                if (list_screen_010[i].JKCG_SNJE != null)
                                {
                                    list_010[i].SNJE_MGS_JKCG = list_screen_010[i].JKCG_SNJE.ToString();
                                }
                                if (list_screen_010[i].YYGJ_SNJE != null)
                                {
                                    list_010[i].SNJE_MGS_YYGJ = list_screen_010[i].YYGJ_SNJE.ToString();
                                }
                                if (list_screen_010[i].YBFXZB_SNJE != null)
                                {
                                    list_010[i].SNJE_MGS_YBFXZB = list_screen_010[i].YBFXZB_SNJE.ToString();
                                }
                                if (list_screen_010[i].WFPLR_SNJE != null)
                                {
                                    list_010[i].SNJE_MGS_WFPLR = list_screen_010[i].WFPLR_SNJE.ToString();
                                }
                                if (list_screen_010[i].QT_SNJE != null)
                                {
                                    list_010[i].SNJE_MGS_QT = list_screen_010[i].QT_SNJE.ToString();
                                }
                                if (list_screen_010[i].SSGDQY_SNJE != null)
                                {
                                    list_010[i].SNJE_SSGDQY = list_screen_010[i].SSGDQY_SNJE.ToString();
                                }
                                if (list_screen_010[i].SSZQYHJ_SNJE != null)
                                {
                                    list_010[i].SNJE_SYZQYHJ = list_screen_010[i].SSZQYHJ_SNJE.ToString();
                                }
                                // Worked case: a row whose stored WFPLR_SNJE is set and all else
                                // is null changes only SNJE_MGS_WFPLR, and it still receives the
                                // ModifiedByDB state.
                                list_010[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<InsuranceSYZQYBDBEntity> UCInsuranceSYZQYBDB = ReportHelper.GenerateForm<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR, list_010, IsReadOnly);
                        ret.Add("InsuranceSYZQYBDB", UCInsuranceSYZQYBDB);

                        SB_JRQYCWBB_BXL_XJLLBEntity screen_entity_011 = new SB_JRQYCWBB_BXL_XJLLBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_BXL_XJLLBEntity> list_screen_011 = this.ScreenSB_JRQYCWBB_BXL_XJLLB(screen_entity_011);
                        List<InsuranceXJLLBEntity> list_011 = ReportHelper.GetTemplate<InsuranceXJLLBEntity>("InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR);
                        if (list_screen_011 != null)
                        {
                            for (int i = 0; i < list_screen_011.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_011[i].ZJ)))
                                    list_011[i].ZJ = list_screen_011[i].ZJ;
                                if (list_screen_011[i].BQJE != null)
                                {
                                    list_011[i].BQJE = list_screen_011[i].BQJE.ToString();
                                }
                                if (list_screen_011[i].SNJE != null)
                                {
                                    list_011[i].SNJE = list_screen_011[i].SNJE.ToString();
                                }

                                if (list_screen_011[i].BQJE1 != null)
                                {
                                    list_011[i].BQJE1 = list_screen_011[i].BQJE1.ToString();
                                }
                                if (list_screen_011[i].SNJE1 != null)
                                {
                                    list_011[i].SNJE1 = list_screen_011[i].SNJE1.ToString();
                                }


                                list_011[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<InsuranceXJLLBEntity> UCInsuranceXJLLB = ReportHelper.GenerateForm<InsuranceXJLLBEntity>("InsuranceXJLLB", "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR, list_011, IsReadOnly);
                        ret.Add("InsuranceXJLLB", UCInsuranceXJLLB);

                        SB_JRQYCWBB_BXL_ZCFZBEntity screen_entity_012 = new SB_JRQYCWBB_BXL_ZCFZBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_BXL_ZCFZBEntity> list_screen_012 = this.ScreenSB_JRQYCWBB_BXL_ZCFZB(screen_entity_012);
                        List<InsuranceZCFZBEntity> list_012 = ReportHelper.GetTemplate<InsuranceZCFZBEntity>("InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR);
                        if (list_screen_012 != null)
                        {
                            for (int i = 0; i < list_screen_012.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_012[i].ZJ)))
                                    list_012[i].ZJ = list_screen_012[i].ZJ;
                                // Same balance sheet mapping as for banks: NCYE goes to NCS and
                                // QMYE goes to NMS.
                                if (list_screen_012[i].NCYE1 != null)
                                {
                                    list_012[i].NCS1 = list_screen_012[i].NCYE1.ToString();
                                }
                                if (list_screen_012[i].QMYE1 != null)
                                {
                                    list_012[i].NMS1 = list_screen_012[i].QMYE1.ToString();
                                }
                                if (list_screen_012[i].NCYE2 != null)
                                {
                                    list_012[i].NCS2 = list_screen_012[i].NCYE2.ToString();
                                }
                                if (list_screen_012[i].QMYE2 != null)
                                {
                                    list_012[i].NMS2 = list_screen_012[i].QMYE2.ToString();
                                }


                                list_012[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<InsuranceZCFZBEntity> UCInsuranceZCFZB = ReportHelper.GenerateForm<InsuranceZCFZBEntity>("InsuranceZCFZB", "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR, list_012, IsReadOnly);
                        ret.Add("InsuranceZCFZB", UCInsuranceZCFZB);

                        #endregion
                        // Ends the insurance category after four statements.
                        break;
                    // The securities code needs SecurityLRB, SecuritySYZQYBDB, SecurityXJLLB and
                    // SecurityZCFZB in dTemplate, and it adds its grids under those same names.
                    case "ZL1001037":
                        #region 证券业利润表

                        SB_JRQYCWBB_ZQL_LRBEntity screen_entity_013 = new SB_JRQYCWBB_ZQL_LRBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_ZQL_LRBEntity> list_screen_013 = this.ScreenSB_JRQYCWBB_ZQL_LRB(screen_entity_013);
                        // The securities category loads the same four statement kinds and uses the
                        // same column pairing as the bank category.
                        List<SecurityLRBEntity> list_013 = ReportHelper.GetTemplate<SecurityLRBEntity>("SecurityLRB", dTemplate["SecurityLRB"].MBNR);
                        if (list_screen_013 != null)
                        {
                            for (int i = 0; i < list_screen_013.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_013[i].ZJ)))
                                    list_013[i].ZJ = list_screen_013[i].ZJ;
                                if (list_screen_013[i].BQJE != null)
                                {
                                    list_013[i].BQJE = list_screen_013[i].BQJE.ToString();
                                }
                                if (list_screen_013[i].SNJE != null)
                                {
                                    list_013[i].SNJE = list_screen_013[i].SNJE.ToString();
                                }

                                if (list_screen_013[i].BQJE1 != null)
                                {
                                    list_013[i].BQJE1 = list_screen_013[i].BQJE1.ToString();
                                }
                                if (list_screen_013[i].SNJE1 != null)
                                {
                                    list_013[i].SNJE1 = list_screen_013[i].SNJE1.ToString();
                                }

                                list_013[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<SecurityLRBEntity> UCSecurityLRB = ReportHelper.GenerateForm<SecurityLRBEntity>("SecurityLRB", "SecurityLRB", dTemplate["SecurityLRB"].MBNR, list_013, IsReadOnly);
                        ret.Add("SecurityLRB", UCSecurityLRB);

                        // The securities equity-change loop checks eighteen fields, the same set
                        // and pairing as the bank and insurance loops.
                        SB_JRQYCWBB_ZQL_SYZQYBDBEntity screen_entity_014 = new SB_JRQYCWBB_ZQL_SYZQYBDBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> list_screen_014 = this.ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(screen_entity_014);
                        List<SecuritySYZQYBDBEntity> list_014 = ReportHelper.GetTemplate<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR);
                        if (list_screen_014 != null)
                        {
                            for (int i = 0; i < list_screen_014.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_014[i].ZJ)))
                                    list_014[i].ZJ = list_screen_014[i].ZJ;
                                if (list_screen_014[i].SSZB_BNJE != null)
                                {
                                    list_014[i].BNJE_MGS_SSZB = list_screen_014[i].SSZB_BNJE.ToString();
                                }
                                if (list_screen_014[i].ZBGJ_BNJE != null)
                                {
                                    list_014[i].BNJE_MGS_ZBGJ = list_screen_014[i].ZBGJ_BNJE.ToString();
                                }
                                if (list_screen_014[i].JKCG_BNJE != null)
                                {
                                    list_014[i].BNJE_MGS_JKCG = list_screen_014[i].JKCG_BNJE.ToString();
                                }
                                if (list_screen_014[i].YYGJ_BNJE != null)
                                {
                                    list_014[i].BNJE_MGS_YYGJ = list_screen_014[i].YYGJ_BNJE.ToString();
                                }
                                if (list_screen_014[i].YBFXZB_BNJE != null)
                                {
                                    list_014[i].BNJE_MGS_YBFXZB = list_screen_014[i].YBFXZB_BNJE.ToString();
                                }
                                if (list_screen_014[i].WFPLR_BNJE != null)
                                {
                                    // Unlike the insurance statement, the current-year
                                    // undistributed profit here is copied whenever it is not null.
                                    list_014[i].BNJE_MGS_WFPLR = list_screen_014[i].WFPLR_BNJE.ToString();
                                }
                                if (list_screen_014[i].QT_BNJE != null)
                                {
                                    list_014[i].BNJE_MGS_QT = list_screen_014[i].QT_BNJE.ToString();
                                }
                                if (list_screen_014[i].SSGDQY_BNJE != null)
                                {
                                    list_014[i].BNJE_SSGDQY = list_screen_014[i].SSGDQY_BNJE.ToString();
                                }
                                if (list_screen_014[i].SSZQYHJ_BNJE != null)
                                {
                                    list_014[i].BNJE_SYZQYHJ = list_screen_014[i].SSZQYHJ_BNJE.ToString();
                                }
                                if (list_screen_014[i].SSZB_SNJE != null)
                                {
                                    list_014[i].SNJE_MGS_SSZB = list_screen_014[i].SSZB_SNJE.ToString();
                                }
                                if (list_screen_014[i].ZBGJ_SNJE != null)
                                {
                                    list_014[i].SNJE_MGS_ZBGJ = list_screen_014[i].ZBGJ_SNJE.ToString();
                                }
                                if (list_screen_014[i].JKCG_SNJE != null)
                                {
                                    list_014[i].SNJE_MGS_JKCG = list_screen_014[i].JKCG_SNJE.ToString();
                                }
                                if (list_screen_014[i].YYGJ_SNJE != null)
                                {
                                    list_014[i].SNJE_MGS_YYGJ = list_screen_014[i].YYGJ_SNJE.ToString();
                                }
                                if (list_screen_014[i].YBFXZB_SNJE != null)
                                {
                                    list_014[i].SNJE_MGS_YBFXZB = list_screen_014[i].YBFXZB_SNJE.ToString();
                                }
                                if (list_screen_014[i].WFPLR_SNJE != null)
                                {
                                    list_014[i].SNJE_MGS_WFPLR = list_screen_014[i].WFPLR_SNJE.ToString();
                                }
                                if (list_screen_014[i].QT_SNJE != null)
                                {
                                    list_014[i].SNJE_MGS_QT = list_screen_014[i].QT_SNJE.ToString();
                                }
                                if (list_screen_014[i].SSGDQY_SNJE != null)
                                {
                                    list_014[i].SNJE_SSGDQY = list_screen_014[i].SSGDQY_SNJE.ToString();
                                }
                                if (list_screen_014[i].SSZQYHJ_SNJE != null)
                                {
                                    list_014[i].SNJE_SYZQYHJ = list_screen_014[i].SSZQYHJ_SNJE.ToString();
                                }
                                list_014[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }
                        ReportDataGrid<SecuritySYZQYBDBEntity> UCSecuritySYZQYBDB = ReportHelper.GenerateForm<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR, list_014, IsReadOnly);
                        ret.Add("SecuritySYZQYBDB", UCSecuritySYZQYBDB);

                        SB_JRQYCWBB_ZQL_XJLLBEntity screen_entity_015 = new SB_JRQYCWBB_ZQL_XJLLBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_ZQL_XJLLBEntity> list_screen_015 = this.ScreenSB_JRQYCWBB_ZQL_XJLLB(screen_entity_015);
                        List<SecurityXJLLBEntity> list_015 = ReportHelper.GetTemplate<SecurityXJLLBEntity>("SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR);
                        if (list_screen_015 != null)
                        {
                            for (int i = 0; i < list_screen_015.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_015[i].ZJ)))
                                    list_015[i].ZJ = list_screen_015[i].ZJ;
                                if (list_screen_015[i].BQJE != null)
                                {
                                    list_015[i].BQJE = list_screen_015[i].BQJE.ToString();
                                }
                                if (list_screen_015[i].SNJE != null)
                                {
                                    list_015[i].SNJE = list_screen_015[i].SNJE.ToString();
                                }

                                if (list_screen_015[i].BQJE1 != null)
                                {
                                    list_015[i].BQJE1 = list_screen_015[i].BQJE1.ToString();
                                }
                                if (list_screen_015[i].SNJE1 != null)
                                {
                                    list_015[i].SNJE1 = list_screen_015[i].SNJE1.ToString();
                                }


                                list_015[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<SecurityXJLLBEntity> UCSecurityXJLLB = ReportHelper.GenerateForm<SecurityXJLLBEntity>("SecurityXJLLB", "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR, list_015, IsReadOnly);
                        ret.Add("SecurityXJLLB", UCSecurityXJLLB);

                        SB_JRQYCWBB_ZQL_ZCFZBEntity screen_entity_016 = new SB_JRQYCWBB_ZQL_ZCFZBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_ZQL_ZCFZBEntity> list_screen_016 = this.ScreenSB_JRQYCWBB_ZQL_ZCFZB(screen_entity_016);
                        List<SecurityZCFZBEntity> list_016 = ReportHelper.GetTemplate<SecurityZCFZBEntity>("SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR);
                        if (list_screen_016 != null)
                        {
                            for (int i = 0; i < list_screen_016.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_016[i].ZJ)))
                                    list_016[i].ZJ = list_screen_016[i].ZJ;
                                // The securities balance sheet keeps the stored names QMYE and
                                // NCYE on the template side, rather than the NCS and NMS names
                                // used for banks and insurers.
                                if (list_screen_016[i].QMYE1 != null)
                                {
                                    list_016[i].QMYE1 = list_screen_016[i].QMYE1.ToString();
                                }
                                if (list_screen_016[i].NCYE1 != null)
                                {
                                    list_016[i].NCYE1 = list_screen_016[i].NCYE1.ToString();
                                }
                                if (list_screen_016[i].QMYE2 != null)
                                {
                                    list_016[i].QMYE2 = list_screen_016[i].QMYE2.ToString();
                                }
                                if (list_screen_016[i].NCYE2 != null)
                                {
                                    list_016[i].NCYE2 = list_screen_016[i].NCYE2.ToString();
                                }


                                list_016[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<SecurityZCFZBEntity> UCSecurityZCFZB = ReportHelper.GenerateForm<SecurityZCFZBEntity>("SecurityZCFZB", "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR, list_016, IsReadOnly);
                        // When this Add is reached, the result holds exactly four grids for the
                        // securities code, because the four keys in this case all differ.
                        ret.Add("SecurityZCFZB", UCSecurityZCFZB);

                        #endregion
                        // Ends the securities category after four statements.
                        break;
                    // The guarantee code needs GuaranteeLRJLRFPB, GuaranteeSYZQYZJBDB and
                    // GuaranteeZCFZB in dTemplate. On success the result holds three grids.
                    case "ZL1001039":
                        #region 担保业利润分配表

                        // Guarantee locals are numbered 017 to 019. Numbers 020 to 022 belong to
                        // the small-enterprise case earlier in the switch.
                        SB_JRQYCWBB_DBL_LRJLRFPBEntity screen_entity_017 = new SB_JRQYCWBB_DBL_LRJLRFPBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> list_screen_017 = this.ScreenSB_JRQYCWBB_DBL_LRJLRFPB(screen_entity_017);
                        // The guarantee category loads three statements: profit and its
                        // distribution, the equity change statement and the balance sheet. It has
                        // no separate cash flow grid.
                        List<GuaranteeLRJLRFPBEntity> list_017 = ReportHelper.GetTemplate<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR);
                        if (list_screen_017 != null)
                        {
                            for (int i = 0; i < list_screen_017.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_017[i].ZJ)))
                                    list_017[i].ZJ = list_screen_017[i].ZJ;
                                // Prior-year (SNS) and current-year (BNS) amounts come in two
                                // pairs, and the field names match on both sides.
                                if (list_screen_017[i].SNS1 != null)
                                {
                                    list_017[i].SNS1 = list_screen_017[i].SNS1.ToString();
                                }
                                if (list_screen_017[i].BNS1 != null)
                                {
                                    list_017[i].BNS1 = list_screen_017[i].BNS1.ToString();
                                }
                                if (list_screen_017[i].SNS2 != null)
                                {
                                    list_017[i].SNS2 = list_screen_017[i].SNS2.ToString();
                                }

                                if (list_screen_017[i].BNS2 != null)
                                {
                                    list_017[i].BNS2 = list_screen_017[i].BNS2.ToString();
                                }

                                list_017[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<GuaranteeLRJLRFPBEntity> UCGuaranteeLRJLRFPB = ReportHelper.GenerateForm<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR, list_017, IsReadOnly);
                        ret.Add("GuaranteeLRJLRFPB", UCGuaranteeLRJLRFPB);

                        // This equity statement uses the SYZQYZJBDB entity types, which are
                        // distinct from the SYZQYBDB types of the other categories, and it copies
                        // none of their component columns.
                        SB_JRQYCWBB_DBL_SYZQYZJBDBEntity screen_entity_018 = new SB_JRQYCWBB_DBL_SYZQYZJBDBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> list_screen_018 = this.ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(screen_entity_018);
                        List<GuaranteeSYZQYZJBDBEntity> list_018 = ReportHelper.GetTemplate<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR);
                        if (list_screen_018 != null)
                        {
                            for (int i = 0; i < list_screen_018.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_018[i].ZJ)))
                                    list_018[i].ZJ = list_screen_018[i].ZJ;
                                // This statement stores only two amount columns per row, JE1 and
                                // JE2.
                                if (list_screen_018[i].JE1 != null)
                                {
                                    list_018[i].JE1 = list_screen_018[i].JE1.ToString();
                                }
                                if (list_screen_018[i].JE2 != null)
                                {

                                    list_018[i].JE2 = list_screen_018[i].JE2.ToString();
                                }


                                // Worked case: a row with JE1 stored and JE2 null changes one cell
                                // and is still marked ModifiedByDB.
                                list_018[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<GuaranteeSYZQYZJBDBEntity> UCGuaranteeSYZQYZJBDB = ReportHelper.GenerateForm<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR, list_018, IsReadOnly);
                        ret.Add("GuaranteeSYZQYZJBDB", UCGuaranteeSYZQYZJBDB);

                        // The guarantee balance sheet is the last statement in this case, and it
                        // is the last grid the switch can add for any code.
                        SB_JRQYCWBB_DBL_ZCFZBEntity screen_entity_019 = new SB_JRQYCWBB_DBL_ZCFZBEntity() { CZWDBH = _CZWDBH };
                        List<SB_JRQYCWBB_DBL_ZCFZBEntity> list_screen_019 = this.ScreenSB_JRQYCWBB_DBL_ZCFZB(screen_entity_019);
                        List<GuaranteeZCFZBEntity> list_019 = ReportHelper.GetTemplate<GuaranteeZCFZBEntity>("GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR);
                        if (list_screen_019 != null)
                        {
                            for (int i = 0; i < list_screen_019.Count; i++)
                            {
                                if (!(string.IsNullOrEmpty(list_screen_019[i].ZJ)))
                                    list_019[i].ZJ = list_screen_019[i].ZJ;
                                // For this balance sheet the stored side already uses the NCS and
                                // NMS names, so the copy needs no renaming.
                                if (list_screen_019[i].NCS1 != null)
                                {
                                    list_019[i].NCS1 = list_screen_019[i].NCS1.ToString();
                                }
                                if (list_screen_019[i].NMS1 != null)
                                {

                                    list_019[i].NMS1 = list_screen_019[i].NMS1.ToString();
                                }
                                if (list_screen_019[i].NCS2 != null)
                                {

                                    list_019[i].NCS2 = list_screen_019[i].NCS2.ToString();
                                }
                                if (list_screen_019[i].NMS2 != null)
                                {

                                    list_019[i].NMS2 = list_screen_019[i].NMS2.ToString();
                                }

                                list_019[i].BES = BaseEntity.BaseEntityState.ModifiedByDB;
                            }
                        }

                        ReportDataGrid<GuaranteeZCFZBEntity> UCGuaranteeZCFZB = ReportHelper.GenerateForm<GuaranteeZCFZBEntity>("GuaranteeZCFZB", "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR, list_019, IsReadOnly);
                        // After this Add the guarantee result holds three keys. Each Add in this
                        // case uses a different name, so no duplicate key can occur here.
                        ret.Add("GuaranteeZCFZB", UCGuaranteeZCFZB);


                        #endregion
                        // Ends the guarantee category after three statements.
                        break;
                    // Unrecognised category codes build nothing, and the caller receives an empty
                    // dictionary.
                    default:
                        // ReportHelper.dLoadingReports was cleared before the switch, so falling
                        // through here leaves it as cleared. The entries of an earlier category
                        // are gone, and this path adds nothing back.
                        break;
                }
                // The values are ReportDataGrid instances of different entity types, returned as
                // object. Callers must cast each one back to the type that matches its key.
                return ret;
            }
            catch (Exception ex)
            {
                // Any failure while loading or building a grid is passed up to the caller, and the
                // grids built before the failure are discarded with ret.
                throw ex;
            }
        }
    }
}
