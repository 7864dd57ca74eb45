/*
 * Builds the report grids of one statement category for this user control from template text and
 * saved data. The category is read from CWBBLB_DM and the saved rows are selected by _CZWDBH, so
 * both members must hold their values before the call. dTemplate must carry template text for
 * every form of that category. Each form takes the same path: a Screen query,
 * ReportHelper.GetTemplate, a copy of values into the template rows, then
 * ReportHelper.GenerateForm. The six category branches build twenty-four grids in all, but only
 * one branch runs per call.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.MibetoService;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// 按财务报表类别加载已保存的报表数据
        /// </summary>
        /// <param name="IsReadOnly">是否只读标志</param>
        /// <param name="dTemplate">报表模板字典</param>
        /// <returns>填充了数据的表格控件字典</returns>
        Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Builds one report grid for each statement of the filer category in CWBBLB_DM and
            // returns them keyed by name. Every statement goes through the same steps. First the
            // service is queried with this._CZWDBH and blank rows are built from the template
            // text. The saved values are then laid over those rows by row index, the touched rows
            // are marked Search, and the grid is generated with IsReadOnly. A category code that
            // matches no case builds nothing and returns an empty dictionary, not null.
            try
            {
                #region 公共声明
                // Emptied at the start of every call, before any service query, so nothing from an
                // earlier load stays in it even if this call throws later.
                ReportHelper.dLoadingReports.Clear();
                // Keys in this dictionary are the names callers look up. They mostly equal the
                // template names, but the small-enterprise income and cash-flow grids go in under
                // underscored keys. Each key is added once per case; adding the same key twice
                // would throw ArgumentException.
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                #endregion
                // The switch compares CWBBLB_DM with six codes by exact, case-sensitive string
                // equality, and it has no default branch. A null CWBBLB_DM, a code in different
                // letter case or with stray spaces, or any other unlisted code falls through to
                // the return. In that case no Screen method is called and dTemplate is never read.
                // Adding a category means adding a whole case with its own filters, templates and
                // keys.
                switch (CWBBLB_DM)
                {
                    // Small enterprise: five forms. These are the balance sheet plus income (LRB)
                    // and cash-flow (XJLLB) forms, each in a YB and an NB variant.
                    case "ZL1001003":       //小企业(资产负债表)
                        // A fresh filter entity is made for each form. Only CZWDBH is set on it,
                        // so that value alone selects which saved rows come back.
                        SB_JRQYCWBB_XQY_ZCFZBEntity sB_JRQYCWBB_XQY_ZCFZBEntity = new SB_JRQYCWBB_XQY_ZCFZBEntity();
                        // Only this one property is set on the filter. Nothing here checks _CZWDBH
                        // first, so a null or empty value still goes to the Screen method as it
                        // is.
                        sB_JRQYCWBB_XQY_ZCFZBEntity.CZWDBH = this._CZWDBH;
                        // The forms are loaded one after another, each with its own service call.
                        // An exception from any call or lookup leaves the method, so the caller
                        // gets no dictionary and none of the grids built so far.
                        var resultSmallEnterprisesZCFZB = this.ScreenSB_JRQYCWBB_XQY_ZCFZB(sB_JRQYCWBB_XQY_ZCFZBEntity);
                        // dTemplate must hold an entry for every form of the chosen category. A
                        // missing key throws before that form's grid exists, and the whole call
                        // fails with no dictionary returned. The same MBNR text goes to both
                        // GetTemplate and GenerateForm, so the rows and the grid come from one
                        // template.
                        var DattaMPZSmallEnterprisesZCFZB = ReportHelper.GetTemplate<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR);
                        // A null result skips the overlay but not the grid. The form is still
                        // generated and added with its template rows as they are, so each form of
                        // the category always gets an entry.
                        if (resultSmallEnterprisesZCFZB != null)
                        {
                            // Rows are matched only by position: saved row i fills template row i,
                            // with no key compared. So the service must return rows in the
                            // template's row order, and never more rows than the template has. For
                            // example, 40 template rows and 40 saved rows pair one to one, but a
                            // 41st saved row has no template slot to fill.
                            for (int i = 0; i < resultSmallEnterprisesZCFZB.Count; i++)
                            {
                                //0.注记
                                if (!string.IsNullOrEmpty(resultSmallEnterprisesZCFZB[i].ZJ))
                                {
                                    // Only a non-empty saved note replaces the row's note; a null
                                    // or empty ZJ from the service keeps the template's value.
                                    DattaMPZSmallEnterprisesZCFZB[i].ZJ = resultSmallEnterprisesZCFZB[i].ZJ;
                                }
                                //1.期末余额
                                if (resultSmallEnterprisesZCFZB[i].QMYE1 != null)
                                { DattaMPZSmallEnterprisesZCFZB[i].QMYE1 = resultSmallEnterprisesZCFZB[i].QMYE1.ToString(); }
                                //1.期初余额
                                if (resultSmallEnterprisesZCFZB[i].NCYE1 != null)
                                { DattaMPZSmallEnterprisesZCFZB[i].NCYE1 = resultSmallEnterprisesZCFZB[i].NCYE1.ToString(); }
                                //2.期末余额
                                if (resultSmallEnterprisesZCFZB[i].QMYE2 != null)
                                { DattaMPZSmallEnterprisesZCFZB[i].QMYE2 = resultSmallEnterprisesZCFZB[i].QMYE2.ToString(); }
                                //2.期初余额
                                if (resultSmallEnterprisesZCFZB[i].NCYE2 != null)
                                { DattaMPZSmallEnterprisesZCFZB[i].NCYE2 = resultSmallEnterprisesZCFZB[i].NCYE2.ToString(); }
                                // Only rows covered by the service result are set to Search.
                                // Template rows past the end of the result keep the state
                                // GetTemplate gave them. For example, 30 template rows and 25
                                // saved rows leave rows 25 to 29 unmarked.
                                DattaMPZSmallEnterprisesZCFZB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }

                        // IsReadOnly is passed unchanged to every GenerateForm call, so one call
                        // builds all forms of the category either read-only or editable, never a
                        // mix.
                        var repoSmallEnterprisesZCFZB = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, DattaMPZSmallEnterprisesZCFZB, IsReadOnly);
                        // The key here equals the template key and grid name, which is not the
                        // case for the other four small-enterprise forms added below. The value is
                        // stored typed only as object, so a reader of the dictionary must cast it
                        // back to whatever type GenerateForm returned.
                        dReports.Add("SmallEnterprisesZCFZB", repoSmallEnterprisesZCFZB);

                        // Second small-enterprise form, the YB income variant. Its filter has a
                        // different entity type from the balance sheet's, so each form needs its
                        // own entity class even though only CZWDBH is filled.
                        SB_JRQYCWBB_XQY_LRB_YBEntity sB_JRQYCWBB_XQY_LRB_YBEntity = new SB_JRQYCWBB_XQY_LRB_YBEntity();
                        // This is the same _CZWDBH as the balance sheet's, so all five forms of
                        // this branch load rows for one and the same value.
                        sB_JRQYCWBB_XQY_LRB_YBEntity.CZWDBH = this._CZWDBH;
                        // This result does not depend on the balance sheet's. One form may come
                        // back null or empty while another has rows, and each grid shows only what
                        // its own query returned.
                        var resultSmallEnterprisesLRBYB = this.ScreenSB_JRQYCWBB_XQY_LRB_YB(sB_JRQYCWBB_XQY_LRB_YBEntity);
                        // The rows are typed as SmallEnterprisesLRBYBEntity, so the copy loop can
                        // only set properties that type declares. The template key LRBYB has no
                        // underscore, unlike the LRB_YB key the grid is stored under.
                        var DattaMPZSmallEnterprisesLRBYB = ReportHelper.GetTemplate<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR);
                        if (resultSmallEnterprisesLRBYB != null)
                        {
                            // BNLJJE and BYJE are copied under the same names. A null on the
                            // service side leaves the template cell untouched rather than blanking
                            // it.
                            for (int i = 0; i < resultSmallEnterprisesLRBYB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultSmallEnterprisesLRBYB[i].ZJ))
                                {
                                    // ZJ is assigned with no trimming. A note made only of spaces
                                    // passes the IsNullOrEmpty test and so replaces the template
                                    // note.
                                    DattaMPZSmallEnterprisesLRBYB[i].ZJ = resultSmallEnterprisesLRBYB[i].ZJ;
                                }

                                //1.本年累计金额
                                if (resultSmallEnterprisesLRBYB[i].BNLJJE != null)
                                { DattaMPZSmallEnterprisesLRBYB[i].BNLJJE = resultSmallEnterprisesLRBYB[i].BNLJJE.ToString(); }
                                //2.本月（季）金额
                                if (resultSmallEnterprisesLRBYB[i].BYJE != null)
                                { DattaMPZSmallEnterprisesLRBYB[i].BYJE = resultSmallEnterprisesLRBYB[i].BYJE.ToString(); }
                                // The row is marked even when every amount in the saved row was
                                // null. A row counts as loaded just because the result has an
                                // entry at its index.
                                DattaMPZSmallEnterprisesLRBYB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }

                        // The grid is built only once the loop has finished, so it starts from
                        // rows that already hold the saved values and their Search marks.
                        var repoSmallEnterprisesLRBYB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR, DattaMPZSmallEnterprisesLRBYB, IsReadOnly);
                        // Stored as "SmallEnterprisesLRB_YB", while the template key and grid name
                        // are "SmallEnterprisesLRBYB". Lookups in the returned dictionary must use
                        // the underscored key.
                        dReports.Add("SmallEnterprisesLRB_YB", repoSmallEnterprisesLRBYB);



                        // The NB income variant has its own filter type and Screen method. Its
                        // rows are kept apart from the YB variant, although both fill columns
                        // named BNLJJE and BYJE.
                        SB_JRQYCWBB_XQY_LRB_NBEntity sB_JRQYCWBB_XQY_LRB_NBEntity = new SB_JRQYCWBB_XQY_LRB_NBEntity();
                        sB_JRQYCWBB_XQY_LRB_NBEntity.CZWDBH = this._CZWDBH;
                        // A null result here affects only the NB grid. The YB grid is already in
                        // dReports by this point.
                        var resultSmallEnterprisesLRBNB = this.ScreenSB_JRQYCWBB_XQY_LRB_NB(sB_JRQYCWBB_XQY_LRB_NBEntity);
                        // These rows are parsed from the LRBNB template, so the NB grid can have a
                        // different row count and order from the YB one. The positional copy below
                        // depends on the NB service rows following this template. For example, if
                        // this template has 20 rows, saved row 7 fills the template's row 7
                        // whatever its item is.
                        var DattaMPZSmallEnterprisesLRBNB = ReportHelper.GetTemplate<SmallEnterprisesLRBNBEntity>("SmallEnterprisesLRBNB", dTemplate["SmallEnterprisesLRBNB"].MBNR);
                        if (resultSmallEnterprisesLRBNB != null)
                        {
                            // Same two columns as the YB form, BNLJJE and BYJE, copied by name.
                            for (int i = 0; i < resultSmallEnterprisesLRBNB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultSmallEnterprisesLRBNB[i].ZJ))
                                {
                                    // Only the note of row i changes. Any property of row i that
                                    // this loop does not name keeps its template value.
                                    DattaMPZSmallEnterprisesLRBNB[i].ZJ = resultSmallEnterprisesLRBNB[i].ZJ;
                                }
                                //1.本年累计金额
                                if (resultSmallEnterprisesLRBNB[i].BNLJJE != null)
                                { DattaMPZSmallEnterprisesLRBNB[i].BNLJJE = resultSmallEnterprisesLRBNB[i].BNLJJE.ToString(); }
                                //2.本月（季）金额
                                if (resultSmallEnterprisesLRBNB[i].BYJE != null)
                                { DattaMPZSmallEnterprisesLRBNB[i].BYJE = resultSmallEnterprisesLRBNB[i].BYJE.ToString(); }
                                DattaMPZSmallEnterprisesLRBNB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }

                        // The grid is generated under the name LRBNB with no underscore; only the
                        // dictionary key below has one.
                        var repoSmallEnterprisesLRBNB = ReportHelper.GenerateForm<SmallEnterprisesLRBNBEntity>("SmallEnterprisesLRBNB", "SmallEnterprisesLRBNB", dTemplate["SmallEnterprisesLRBNB"].MBNR, DattaMPZSmallEnterprisesLRBNB, IsReadOnly);
                        // Stored as "SmallEnterprisesLRB_NB", not under the template key
                        // "SmallEnterprisesLRBNB".
                        dReports.Add("SmallEnterprisesLRB_NB", repoSmallEnterprisesLRBNB);


                        // Fourth of the five small-enterprise forms, the YB cash-flow variant. It
                        // follows the same filter pattern with its own entity type.
                        SB_JRQYCWBB_XQY_XJLLB_YBEntity sB_JRQYCWBB_XQY_XJLLB_YBEntity = new SB_JRQYCWBB_XQY_XJLLB_YBEntity();
                        sB_JRQYCWBB_XQY_XJLLB_YBEntity.CZWDBH = this._CZWDBH;
                        var resultSmallEnterprisesXJLLBYB = this.ScreenSB_JRQYCWBB_XQY_XJLLB_YB(sB_JRQYCWBB_XQY_XJLLB_YBEntity);
                        // The number of template rows in the XJLLB YB form limits how many saved
                        // rows the loop can place.
                        var DattaMPZSmallEnterprisesXJLLBYB = ReportHelper.GetTemplate<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR);
                        if (resultSmallEnterprisesXJLLBYB != null)
                        {
                            // Cash-flow YB form: the same BNLJJE and BYJE columns as the income
                            // forms.
                            for (int i = 0; i < resultSmallEnterprisesXJLLBYB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultSmallEnterprisesXJLLBYB[i].ZJ))
                                {
                                    // ZJ is the only column copied without ToString(); the
                                    // service's string is assigned as it is. Every amount column
                                    // goes through ToString() with no format argument, so no
                                    // rounding or fixed number of decimals is applied here.
                                    DattaMPZSmallEnterprisesXJLLBYB[i].ZJ = resultSmallEnterprisesXJLLBYB[i].ZJ;
                                }
                                //1.本年累计金额
                                if (resultSmallEnterprisesXJLLBYB[i].BNLJJE != null)
                                { DattaMPZSmallEnterprisesXJLLBYB[i].BNLJJE = resultSmallEnterprisesXJLLBYB[i].BNLJJE.ToString(); }
                                //2.本月（季）金额
                                if (resultSmallEnterprisesXJLLBYB[i].BYJE != null)
                                { DattaMPZSmallEnterprisesXJLLBYB[i].BYJE = resultSmallEnterprisesXJLLBYB[i].BYJE.ToString(); }
                                DattaMPZSmallEnterprisesXJLLBYB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }
                        // IsReadOnly and the merged rows go in together. In every call in this
                        // method, the grid name argument is the same string as the template key.
                        var repoSmallEnterprisesXJLLBYB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, DattaMPZSmallEnterprisesXJLLBYB, IsReadOnly);
                        // Stored as "SmallEnterprisesXJLLB_YB", not under the template key
                        // "SmallEnterprisesXJLLBYB".
                        dReports.Add("SmallEnterprisesXJLLB_YB", repoSmallEnterprisesXJLLBYB);
                        // Fifth and last small-enterprise form, the NB cash-flow variant.
                        SB_JRQYCWBB_XQY_XJLLB_NBEntity sB_JRQYCWBB_XQY_XJLLB_NBEntity = new SB_JRQYCWBB_XQY_XJLLB_NBEntity();
                        sB_JRQYCWBB_XQY_XJLLB_NBEntity.CZWDBH = this._CZWDBH;
                        var resultSmallEnterprisesXJLLBNB = this.ScreenSB_JRQYCWBB_XQY_XJLLB_NB(sB_JRQYCWBB_XQY_XJLLB_NBEntity);
                        // The NB cash-flow template is looked up apart from the YB one. Both keys
                        // must be in dTemplate for this branch to reach its break.
                        var DattaMPZSmallEnterprisesXJLLBNB = ReportHelper.GetTemplate<SmallEnterprisesXJLLBNBEntity>("SmallEnterprisesXJLLBNB", dTemplate["SmallEnterprisesXJLLBNB"].MBNR);
                        if (resultSmallEnterprisesXJLLBNB != null)
                        {
                            // Cash-flow NB form: BNLJJE and BYJE again, copied by name.
                            for (int i = 0; i < resultSmallEnterprisesXJLLBNB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultSmallEnterprisesXJLLBNB[i].ZJ))
                                {
                                    // As in every loop here, the outcome of the note check does
                                    // not control the amount copies or the Search mark that
                                    // follow.
                                    DattaMPZSmallEnterprisesXJLLBNB[i].ZJ = resultSmallEnterprisesXJLLBNB[i].ZJ;
                                }
                                //1.本年累计金额
                                if (resultSmallEnterprisesXJLLBNB[i].BNLJJE != null)
                                { DattaMPZSmallEnterprisesXJLLBNB[i].BNLJJE = resultSmallEnterprisesXJLLBNB[i].BNLJJE.ToString(); }
                                //2.本月（季）金额
                                if (resultSmallEnterprisesXJLLBNB[i].BYJE != null)
                                { DattaMPZSmallEnterprisesXJLLBNB[i].BYJE = resultSmallEnterprisesXJLLBNB[i].BYJE.ToString(); }
                                DattaMPZSmallEnterprisesXJLLBNB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }

                        // This is the last grid of the branch. After its Add, dReports holds one
                        // balance-sheet key with no underscore and four underscored keys.
                        var repoSmallEnterprisesXJLLBNB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBNBEntity>("SmallEnterprisesXJLLBNB", "SmallEnterprisesXJLLBNB", dTemplate["SmallEnterprisesXJLLBNB"].MBNR, DattaMPZSmallEnterprisesXJLLBNB, IsReadOnly);
                        // Stored as "SmallEnterprisesXJLLB_NB", not under the template key
                        // "SmallEnterprisesXJLLBNB".
                        dReports.Add("SmallEnterprisesXJLLB_NB", repoSmallEnterprisesXJLLBNB);

                        // The small-enterprise branch ends here with five entries in dReports, and
                        // the later cases are never reached for this code.
                        break;
                    // General enterprise: four forms, returned as balance sheet, income, cash flow
                    // and owner's equity changes. Service and grid share column names in all four,
                    // so values copy straight across.
                    case "ZL1001001"://一般企业(资产负债表)
                        // Balance sheet for general enterprises, first of four. It has its own
                        // filter type, separate from the small-enterprise balance sheet.
                        SB_JRQYCWBB_YBQY_ZCFZBEntity sB_JRQYCWBB_YBQY_ZCFZBEntity = new SB_JRQYCWBB_YBQY_ZCFZBEntity();
                        sB_JRQYCWBB_YBQY_ZCFZBEntity.CZWDBH = this._CZWDBH;
                        // The rows come from the YBQY Screen method, which is a different query
                        // from the small-enterprise one even though the copied column names match.
                        var resultGeneralCorporateZCFZB = this.ScreenSB_JRQYCWBB_YBQY_ZCFZB(sB_JRQYCWBB_YBQY_ZCFZBEntity);
                        // dTemplate only needs the keys of the branch that runs. No
                        // small-enterprise key is read on this path, and no general-enterprise key
                        // is read on the others.
                        var DattaMPZGeneralCorporateZCFZB = ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB"].MBNR);
                        if (resultGeneralCorporateZCFZB != null)
                        {
                            // Two pairs of balance columns, QMYE1/NCYE1 and QMYE2/NCYE2, are each
                            // copied when non-null.
                            for (int i = 0; i < resultGeneralCorporateZCFZB.Count; i++)
                            {
                                //0.注记
                                if (!string.IsNullOrEmpty(resultGeneralCorporateZCFZB[i].ZJ))
                                {
                                    // A saved note that is an empty string cannot clear a note the
                                    // template already has. Only a note with at least one
                                    // character gets through.
                                    DattaMPZGeneralCorporateZCFZB[i].ZJ = resultGeneralCorporateZCFZB[i].ZJ;
                                }

                                //1.期末数
                                if (resultGeneralCorporateZCFZB[i].QMYE1 != null)
                                { DattaMPZGeneralCorporateZCFZB[i].QMYE1 = resultGeneralCorporateZCFZB[i].QMYE1.ToString(); }
                                //1.年初数
                                if (resultGeneralCorporateZCFZB[i].NCYE1 != null)
                                { DattaMPZGeneralCorporateZCFZB[i].NCYE1 = resultGeneralCorporateZCFZB[i].NCYE1.ToString(); }
                                //2.期末数
                                if (resultGeneralCorporateZCFZB[i].QMYE2 != null)
                                { DattaMPZGeneralCorporateZCFZB[i].QMYE2 = resultGeneralCorporateZCFZB[i].QMYE2.ToString(); }
                                //2.年初数
                                if (resultGeneralCorporateZCFZB[i].NCYE2 != null)
                                { DattaMPZGeneralCorporateZCFZB[i].NCYE2 = resultGeneralCorporateZCFZB[i].NCYE2.ToString(); }
                                // The mark is set after all column copies of the row, so it lands
                                // on a row that already holds its saved values.
                                DattaMPZGeneralCorporateZCFZB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }

                        var repoGeneralCorporateZCFZB = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB", "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB"].MBNR, DattaMPZGeneralCorporateZCFZB, IsReadOnly);
                        // The grid is stored under its template key, unlike the underscored
                        // small-enterprise keys.
                        dReports.Add("GeneralCorporateZCFZB", repoGeneralCorporateZCFZB);


                        // Income form for general enterprises, second of the four.
                        SB_JRQYCWBB_YBQY_LRBEntity sB_JRQYCWBB_YBQY_LRBEntity = new SB_JRQYCWBB_YBQY_LRBEntity();
                        sB_JRQYCWBB_YBQY_LRBEntity.CZWDBH = this._CZWDBH;
                        var resultGeneralCorporateLRB = this.ScreenSB_JRQYCWBB_YBQY_LRB(sB_JRQYCWBB_YBQY_LRBEntity);
                        // The GeneralCorporateLRB template gives rows with BQJE and SQJE
                        // properties, which the loop fills.
                        var DattaMPZGeneralCorporateLRB = ReportHelper.GetTemplate<GeneralCorporateLRBEntity>("GeneralCorporateLRB", dTemplate["GeneralCorporateLRB"].MBNR);
                        if (resultGeneralCorporateLRB != null)
                        {
                            // BQJE and SQJE are copied by name. A null leaves the template's cell
                            // value in place.
                            for (int i = 0; i < resultGeneralCorporateLRB.Count; i++)
                            {
                                //0.注记
                                if (!string.IsNullOrEmpty(resultGeneralCorporateLRB[i].ZJ))
                                {
                                    DattaMPZGeneralCorporateLRB[i].ZJ = resultGeneralCorporateLRB[i].ZJ;
                                }

                                //1.本期金额,
                                if (resultGeneralCorporateLRB[i].BQJE != null)
                                { DattaMPZGeneralCorporateLRB[i].BQJE = resultGeneralCorporateLRB[i].BQJE.ToString(); }
                                //1.上期金额
                                if (resultGeneralCorporateLRB[i].SQJE != null)
                                { DattaMPZGeneralCorporateLRB[i].SQJE = resultGeneralCorporateLRB[i].SQJE.ToString(); }

                                // The mark depends only on the row index being within the result.
                                // For example, a saved row with BQJE set and SQJE null gets the
                                // saved BQJE text, keeps the template's SQJE, and is still marked
                                // Search.
                                DattaMPZGeneralCorporateLRB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;

                            }
                        }
                        var repoGeneralCorporateLRB = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB", "GeneralCorporateLRB", dTemplate["GeneralCorporateLRB"].MBNR, DattaMPZGeneralCorporateLRB, IsReadOnly);
                        // Stored under its template name.
                        dReports.Add("GeneralCorporateLRB", repoGeneralCorporateLRB);


                        // Cash-flow form for general enterprises. It is the only form in the whole
                        // method that gets cell styling after it is generated.
                        SB_JRQYCWBB_YBQY_XJLLBEntity sB_JRQYCWBB_YBQY_XJLLBEntity = new SB_JRQYCWBB_YBQY_XJLLBEntity();
                        sB_JRQYCWBB_YBQY_XJLLBEntity.CZWDBH = this._CZWDBH;
                        var resultGeneralCorporateXJLLB = this.ScreenSB_JRQYCWBB_YBQY_XJLLB(sB_JRQYCWBB_YBQY_XJLLBEntity);
                        var DattaMPZGeneralCorporateXJLLB = ReportHelper.GetTemplate<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR);
                        if (resultGeneralCorporateXJLLB != null)
                        {
                            // This cash-flow form uses BQJE and SNJE. The income form above uses
                            // SQJE for its second column, not SNJE.
                            for (int i = 0; i < resultGeneralCorporateXJLLB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultGeneralCorporateXJLLB[i].ZJ))
                                {
                                    DattaMPZGeneralCorporateXJLLB[i].ZJ = resultGeneralCorporateXJLLB[i].ZJ;
                                }
                                //1.本期金额
                                if (resultGeneralCorporateXJLLB[i].BQJE != null)
                                { DattaMPZGeneralCorporateXJLLB[i].BQJE = resultGeneralCorporateXJLLB[i].BQJE.ToString(); }
                                //2.上年金额
                                if (resultGeneralCorporateXJLLB[i].SNJE != null)
                                { DattaMPZGeneralCorporateXJLLB[i].SNJE = resultGeneralCorporateXJLLB[i].SNJE.ToString(); }
                                DattaMPZGeneralCorporateXJLLB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }
                        // The styling calls that follow dereference this return value directly, so
                        // a null from GenerateForm fails here. The other forms only store the
                        // result, and Dictionary.Add accepts a null value without failing at that
                        // point.
                        var repoGeneralCorporateXJLLB = ReportHelper.GenerateForm<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR, DattaMPZGeneralCorporateXJLLB, IsReadOnly);
                        // Cell styling needs the grid object that GenerateForm returns, so it can
                        // only come after that call and before the grid is added. Only this
                        // cash-flow grid gets it. The cells are addressed by the string pairs
                        // "1"/"38", "3"/"38" and "4"/"38".
                        repoGeneralCorporateXJLLB.SetCellAlignment("1", "38", TextAlignment.Center);
                        // The styling calls take only fixed strings and a value, nothing from the
                        // loaded rows. They therefore apply the same way whether or not saved data
                        // was found.
                        repoGeneralCorporateXJLLB.SetCellAlignment("3", "38", TextAlignment.Center);
                        repoGeneralCorporateXJLLB.SetCellAlignment("4", "38", TextAlignment.Center);
                        // Of the three centred cells, only "3" and "4" get a transparent
                        // background; cell "1" keeps its own.
                        repoGeneralCorporateXJLLB.SetCellBackground("3", "38", Colors.Transparent);
                        // Both the alignment and the background calls act on the grid before it is
                        // stored. A caller reading the dictionary never gets this grid without its
                        // styling.
                        repoGeneralCorporateXJLLB.SetCellBackground("4", "38", Colors.Transparent);
                        // Stored under its template key once the styling is done.
                        dReports.Add("GeneralCorporateXJLLB", repoGeneralCorporateXJLLB);


                        // Owner's equity changes form, the last of the general-enterprise four.
                        SB_JRQYCWBB_YBQY_SYZQYBDBEntity sB_JRQYCWBB_YBQY_SYZQYBDBEntity = new SB_JRQYCWBB_YBQY_SYZQYBDBEntity();
                        sB_JRQYCWBB_YBQY_SYZQYBDBEntity.CZWDBH = this._CZWDBH;
                        var resultGeneralCorporateSYZQYBDB = this.ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(sB_JRQYCWBB_YBQY_SYZQYBDBEntity);
                        var DattaMPZGeneralCorporateSYZQYBDB = ReportHelper.GetTemplate<GeneralCorporateSYZQYBDBEntity>("GeneralCorporateSYZQYBDB", dTemplate["GeneralCorporateSYZQYBDB"].MBNR);
                        if (resultGeneralCorporateSYZQYBDB != null)
                        {
                            // Twelve amount columns are copied under identical names: six for this
                            // year with the BNJE_ prefix and six for last year with SNJE_. Each is
                            // copied only when non-null.
                            for (int i = 0; i < resultGeneralCorporateSYZQYBDB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultGeneralCorporateSYZQYBDB[i].ZJ))
                                {
                                    DattaMPZGeneralCorporateSYZQYBDB[i].ZJ = resultGeneralCorporateSYZQYBDB[i].ZJ;
                                }
                                //1.本年金额 实收资本
                                if (resultGeneralCorporateSYZQYBDB[i].BNJE_SSZB != null)
                                { DattaMPZGeneralCorporateSYZQYBDB[i].BNJE_SSZB = resultGeneralCorporateSYZQYBDB[i].BNJE_SSZB.ToString(); }
                                //2.本年金额 资本公积
                                if (resultGeneralCorporateSYZQYBDB[i].BNJE_ZBGJ != null)
                                { DattaMPZGeneralCorporateSYZQYBDB[i].BNJE_ZBGJ = resultGeneralCorporateSYZQYBDB[i].BNJE_ZBGJ.ToString(); }
                                //3.本年金额 减：库存股
                                if (resultGeneralCorporateSYZQYBDB[i].BNJE_JKCG != null)
                                { DattaMPZGeneralCorporateSYZQYBDB[i].BNJE_JKCG = resultGeneralCorporateSYZQYBDB[i].BNJE_JKCG.ToString(); }
                                //4.本年金额 盈余公积
                                if (resultGeneralCorporateSYZQYBDB[i].BNJE_YYGJ != null)
                                { DattaMPZGeneralCorporateSYZQYBDB[i].BNJE_YYGJ = resultGeneralCorporateSYZQYBDB[i].BNJE_YYGJ.ToString(); }
                                //5.本年金额 未分配利润
                                if (resultGeneralCorporateSYZQYBDB[i].BNJE_WFPLR != null)
                                { DattaMPZGeneralCorporateSYZQYBDB[i].BNJE_WFPLR = resultGeneralCorporateSYZQYBDB[i].BNJE_WFPLR.ToString(); }
                                //6.本年金额 所有者权益合计
                                if (resultGeneralCorporateSYZQYBDB[i].BNJE_SYZQYHJ != null)
                                { DattaMPZGeneralCorporateSYZQYBDB[i].BNJE_SYZQYHJ = resultGeneralCorporateSYZQYBDB[i].BNJE_SYZQYHJ.ToString(); }
                                //7.上年金额 实收资本
                                if (resultGeneralCorporateSYZQYBDB[i].SNJE_SSZB != null)
                                { DattaMPZGeneralCorporateSYZQYBDB[i].SNJE_SSZB = resultGeneralCorporateSYZQYBDB[i].SNJE_SSZB.ToString(); }
                                //8.上年金额 资本公积
                                if (resultGeneralCorporateSYZQYBDB[i].SNJE_ZBGJ != null)
                                { DattaMPZGeneralCorporateSYZQYBDB[i].SNJE_ZBGJ = resultGeneralCorporateSYZQYBDB[i].SNJE_ZBGJ.ToString(); }
                                //8.上年金额 减：库存股
                                if (resultGeneralCorporateSYZQYBDB[i].SNJE_JKCG != null)
                                { DattaMPZGeneralCorporateSYZQYBDB[i].SNJE_JKCG = resultGeneralCorporateSYZQYBDB[i].SNJE_JKCG.ToString(); }
                                //8.上年金额 盈余公积
                                if (resultGeneralCorporateSYZQYBDB[i].SNJE_YYGJ != null)
                                { DattaMPZGeneralCorporateSYZQYBDB[i].SNJE_YYGJ = resultGeneralCorporateSYZQYBDB[i].SNJE_YYGJ.ToString(); }
                                //8.上年金额 未分配利润
                                if (resultGeneralCorporateSYZQYBDB[i].SNJE_WFPLR != null)
                                { DattaMPZGeneralCorporateSYZQYBDB[i].SNJE_WFPLR = resultGeneralCorporateSYZQYBDB[i].SNJE_WFPLR.ToString(); }
                                //8.上年金额 所有者权益合计
                                if (resultGeneralCorporateSYZQYBDB[i].SNJE_SYZQYHJ != null)
                                { DattaMPZGeneralCorporateSYZQYBDB[i].SNJE_SYZQYHJ = resultGeneralCorporateSYZQYBDB[i].SNJE_SYZQYHJ.ToString(); }
                                DattaMPZGeneralCorporateSYZQYBDB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;

                            }
                        }
                        // These rows carry no MGS_ part in their column names and have no YBFXZB,
                        // QT or SSGDQY columns. The owner's equity forms of the bank, insurer and
                        // securities branches differ on both counts.
                        var repoGeneralCorporateSSZBDB = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDBEntity>("GeneralCorporateSYZQYBDB", "GeneralCorporateSYZQYBDB", dTemplate["GeneralCorporateSYZQYBDB"].MBNR, DattaMPZGeneralCorporateSYZQYBDB, IsReadOnly);
                        // Stored under GeneralCorporateSYZQYBDB, the same string used as the
                        // template key and the grid name.
                        dReports.Add("GeneralCorporateSYZQYBDB", repoGeneralCorporateSSZBDB);

                        // Ends the general-enterprise branch with four grids.
                        break;
                    // Bank: four forms, built and added in this order: income, owner's equity
                    // changes, cash flow, balance sheet.
                    case "ZL1001036":        //银行
                        // The bank branch starts with the income form, so its grids are added in a
                        // different order from the general-enterprise branch. Dictionary
                        // enumeration order is not specified in any case, so callers should look
                        // grids up by key rather than rely on order.
                        SB_JRQYCWBB_YHL_LRBEntity sB_JRQYCWBB_YHL_LRBEntity = new SB_JRQYCWBB_YHL_LRBEntity();
                        sB_JRQYCWBB_YHL_LRBEntity.CZWDBH = this._CZWDBH;
                        var resultBankLRB = this.ScreenSB_JRQYCWBB_YHL_LRB(sB_JRQYCWBB_YHL_LRBEntity);
                        var DattaMPZBankLRB = ReportHelper.GetTemplate<BankLRBEntity>("BankLRB", dTemplate["BankLRB"].MBNR);
                        if (resultBankLRB != null)
                        {
                            // A result with zero rows skips this loop entirely and leaves every
                            // template row unmarked, the same outcome as a null result.
                            for (int i = 0; i < resultBankLRB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultBankLRB[i].ZJ))
                                {
                                    DattaMPZBankLRB[i].ZJ = resultBankLRB[i].ZJ;
                                }

                                // The four amount columns BQJE, SNJE, BQJE1 and SNJE1 keep their
                                // names on both sides. A null leaves the template cell as it is.
                                if (resultBankLRB[i].BQJE != null)
                                { DattaMPZBankLRB[i].BQJE = resultBankLRB[i].BQJE.ToString(); }
                                // Each of the four columns is checked on its own. A row can end up
                                // with some columns from the service and others from the template.
                                // For example, if BQJE and SNJE1 are null, BQJE and SNJE1 keep
                                // their template text while SNJE and BQJE1 get the saved values.
                                if (resultBankLRB[i].SNJE != null)
                                { DattaMPZBankLRB[i].SNJE = resultBankLRB[i].SNJE.ToString(); }
                                if (resultBankLRB[i].BQJE1 != null)
                                { DattaMPZBankLRB[i].BQJE1 = resultBankLRB[i].BQJE1.ToString(); }
                                if (resultBankLRB[i].SNJE1 != null)
                                { DattaMPZBankLRB[i].SNJE1 = resultBankLRB[i].SNJE1.ToString(); }
                                DattaMPZBankLRB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }
                        var repoBankLRB = ReportHelper.GenerateForm<BankLRBEntity>("BankLRB", "BankLRB", dTemplate["BankLRB"].MBNR, DattaMPZBankLRB, IsReadOnly);
                        // Keyed BankLRB; no bank key has an underscore.
                        dReports.Add("BankLRB", repoBankLRB);


                        // Owner's equity changes form, second of the bank's four.
                        SB_JRQYCWBB_YHL_SYZQYBDBEntity sB_JRQYCWBB_YHL_SYZQYBDBEntity = new SB_JRQYCWBB_YHL_SYZQYBDBEntity();
                        sB_JRQYCWBB_YHL_SYZQYBDBEntity.CZWDBH = this._CZWDBH;
                        var resultBankSYZQYBDB = this.ScreenSB_JRQYCWBB_YHL_SYZQYBDB(sB_JRQYCWBB_YHL_SYZQYBDBEntity);
                        // This template defines the BNJE_MGS_, SNJE_MGS_, BNJE_ and SNJE_
                        // properties that the renamed copies below write to.
                        var DattaMPZBankSYZQYBDB = ReportHelper.GetTemplate<BankSYZQYBDBEntity>("BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR);
                        if (resultBankSYZQYBDB != null)
                        {
                            for (int i = 0; i < resultBankSYZQYBDB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultBankSYZQYBDB[i].ZJ))
                                {
                                    DattaMPZBankSYZQYBDB[i].ZJ = resultBankSYZQYBDB[i].ZJ;
                                }

                                // Column names differ between the two sides here. The service
                                // names the item first, as in SSZB_BNJE, while the grid row names
                                // the year first inside an MGS_ group, as in BNJE_MGS_SSZB.
                                // Renaming a field on either side means changing this mapping.
                                if (resultBankSYZQYBDB[i].SSZB_BNJE != null)
                                { DattaMPZBankSYZQYBDB[i].BNJE_MGS_SSZB = resultBankSYZQYBDB[i].SSZB_BNJE.ToString(); }
                                if (resultBankSYZQYBDB[i].ZBGJ_BNJE != null)
                                { DattaMPZBankSYZQYBDB[i].BNJE_MGS_ZBGJ = resultBankSYZQYBDB[i].ZBGJ_BNJE.ToString(); }
                                if (resultBankSYZQYBDB[i].JKCG_BNJE != null)
                                { DattaMPZBankSYZQYBDB[i].BNJE_MGS_JKCG = resultBankSYZQYBDB[i].JKCG_BNJE.ToString(); }
                                if (resultBankSYZQYBDB[i].YYGJ_BNJE != null)
                                { DattaMPZBankSYZQYBDB[i].BNJE_MGS_YYGJ = resultBankSYZQYBDB[i].YYGJ_BNJE.ToString(); }
                                // The YBFXZB column appears in the bank, insurer and securities
                                // owner's equity forms but not in the general-enterprise one.
                                if (resultBankSYZQYBDB[i].YBFXZB_BNJE != null)
                                { DattaMPZBankSYZQYBDB[i].BNJE_MGS_YBFXZB = resultBankSYZQYBDB[i].YBFXZB_BNJE.ToString(); }
                                if (resultBankSYZQYBDB[i].WFPLR_BNJE != null)
                                { DattaMPZBankSYZQYBDB[i].BNJE_MGS_WFPLR = resultBankSYZQYBDB[i].WFPLR_BNJE.ToString(); }
                                if (resultBankSYZQYBDB[i].QT_BNJE != null)
                                { DattaMPZBankSYZQYBDB[i].BNJE_MGS_QT = resultBankSYZQYBDB[i].QT_BNJE.ToString(); }
                                // SSGDQY and SSZQYHJ go to BNJE_SSGDQY and BNJE_SYZQYHJ, with no
                                // MGS_ part. The total is also renamed from SSZQYHJ to SYZQYHJ.
                                if (resultBankSYZQYBDB[i].SSGDQY_BNJE != null)
                                { DattaMPZBankSYZQYBDB[i].BNJE_SSGDQY = resultBankSYZQYBDB[i].SSGDQY_BNJE.ToString(); }
                                // The service's total SSZQYHJ_BNJE lands in BNJE_SYZQYHJ. A text
                                // search for either name alone finds only one side of this
                                // mapping.
                                if (resultBankSYZQYBDB[i].SSZQYHJ_BNJE != null)
                                { DattaMPZBankSYZQYBDB[i].BNJE_SYZQYHJ = resultBankSYZQYBDB[i].SSZQYHJ_BNJE.ToString(); }
                                // Previous-year columns follow the same pattern: item_SNJE on the
                                // service side maps to SNJE_MGS_item on the grid side.
                                if (resultBankSYZQYBDB[i].SSZB_SNJE != null)
                                { DattaMPZBankSYZQYBDB[i].SNJE_MGS_SSZB = resultBankSYZQYBDB[i].SSZB_SNJE.ToString(); }
                                if (resultBankSYZQYBDB[i].ZBGJ_SNJE != null)
                                { DattaMPZBankSYZQYBDB[i].SNJE_MGS_ZBGJ = resultBankSYZQYBDB[i].ZBGJ_SNJE.ToString(); }
                                if (resultBankSYZQYBDB[i].JKCG_SNJE != null)
                                { DattaMPZBankSYZQYBDB[i].SNJE_MGS_JKCG = resultBankSYZQYBDB[i].JKCG_SNJE.ToString(); }
                                if (resultBankSYZQYBDB[i].YYGJ_SNJE != null)
                                { DattaMPZBankSYZQYBDB[i].SNJE_MGS_YYGJ = resultBankSYZQYBDB[i].YYGJ_SNJE.ToString(); }
                                if (resultBankSYZQYBDB[i].YBFXZB_SNJE != null)
                                { DattaMPZBankSYZQYBDB[i].SNJE_MGS_YBFXZB = resultBankSYZQYBDB[i].YBFXZB_SNJE.ToString(); }
                                if (resultBankSYZQYBDB[i].WFPLR_SNJE != null)
                                { DattaMPZBankSYZQYBDB[i].SNJE_MGS_WFPLR = resultBankSYZQYBDB[i].WFPLR_SNJE.ToString(); }
                                if (resultBankSYZQYBDB[i].QT_SNJE != null)
                                { DattaMPZBankSYZQYBDB[i].SNJE_MGS_QT = resultBankSYZQYBDB[i].QT_SNJE.ToString(); }
                                // As with this year, SSGDQY_SNJE and SSZQYHJ_SNJE go to
                                // SNJE_SSGDQY and SNJE_SYZQYHJ, with no MGS_ part.
                                if (resultBankSYZQYBDB[i].SSGDQY_SNJE != null)
                                { DattaMPZBankSYZQYBDB[i].SNJE_SSGDQY = resultBankSYZQYBDB[i].SSGDQY_SNJE.ToString(); }
                                if (resultBankSYZQYBDB[i].SSZQYHJ_SNJE != null)
                                { DattaMPZBankSYZQYBDB[i].SNJE_SYZQYHJ = resultBankSYZQYBDB[i].SSZQYHJ_SNJE.ToString(); }
                                // The row is marked once, after all eighteen column copies, nine
                                // for each year. For example, a result of 10 rows makes up to 180
                                // column copies and exactly 10 Search marks.
                                DattaMPZBankSYZQYBDB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }

                        var repoBankSYZQYBDB = ReportHelper.GenerateForm<BankSYZQYBDBEntity>("BankSYZQYBDB", "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR, DattaMPZBankSYZQYBDB, IsReadOnly);
                        // Stored under its template key.
                        dReports.Add("BankSYZQYBDB", repoBankSYZQYBDB);


                        // Bank cash-flow form, third of four.
                        SB_JRQYCWBB_YHL_XJLLBEntity sB_JRQYCWBB_YHL_XJLLBEntity = new SB_JRQYCWBB_YHL_XJLLBEntity();
                        sB_JRQYCWBB_YHL_XJLLBEntity.CZWDBH = this._CZWDBH;
                        var resultBankXJLLB = this.ScreenSB_JRQYCWBB_YHL_XJLLB(sB_JRQYCWBB_YHL_XJLLBEntity);
                        var DattaMPZBankXJLLB = ReportHelper.GetTemplate<BankXJLLBEntity>("BankXJLLB", dTemplate["BankXJLLB"].MBNR);
                        if (resultBankXJLLB != null)
                        {
                            for (int i = 0; i < resultBankXJLLB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultBankXJLLB[i].ZJ))
                                {
                                    DattaMPZBankXJLLB[i].ZJ = resultBankXJLLB[i].ZJ;
                                }

                                // BQJE, SNJE, BQJE1 and SNJE1 keep their names, as in the bank
                                // income form.
                                if (resultBankXJLLB[i].BQJE != null)
                                { DattaMPZBankXJLLB[i].BQJE = resultBankXJLLB[i].BQJE.ToString(); }
                                if (resultBankXJLLB[i].SNJE != null)
                                { DattaMPZBankXJLLB[i].SNJE = resultBankXJLLB[i].SNJE.ToString(); }
                                if (resultBankXJLLB[i].BQJE1 != null)
                                { DattaMPZBankXJLLB[i].BQJE1 = resultBankXJLLB[i].BQJE1.ToString(); }
                                if (resultBankXJLLB[i].SNJE1 != null)
                                { DattaMPZBankXJLLB[i].SNJE1 = resultBankXJLLB[i].SNJE1.ToString(); }
                                DattaMPZBankXJLLB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }
                        var repoBankXJLLB = ReportHelper.GenerateForm<BankXJLLBEntity>("BankXJLLB", "BankXJLLB", dTemplate["BankXJLLB"].MBNR, DattaMPZBankXJLLB, IsReadOnly);
                        // Stored under its template name.
                        dReports.Add("BankXJLLB", repoBankXJLLB);


                        // Bank balance sheet, added last in this branch.
                        SB_JRQYCWBB_YHL_ZCFZBEntity sB_JRQYCWBB_YHL_ZCFZBEntity = new SB_JRQYCWBB_YHL_ZCFZBEntity();
                        sB_JRQYCWBB_YHL_ZCFZBEntity.CZWDBH = this._CZWDBH;
                        var resultBankZCFZB = this.ScreenSB_JRQYCWBB_YHL_ZCFZB(sB_JRQYCWBB_YHL_ZCFZBEntity);
                        // The BankZCFZB template rows have NCS and NMS properties, not the NCYE
                        // and QMYE names the service uses.
                        var DattaMPZBankZCFZB = ReportHelper.GetTemplate<BankZCFZBEntity>("BankZCFZB", dTemplate["BankZCFZB"].MBNR);
                        if (resultBankZCFZB != null)
                        {
                            for (int i = 0; i < resultBankZCFZB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultBankZCFZB[i].ZJ))
                                {
                                    DattaMPZBankZCFZB[i].ZJ = resultBankZCFZB[i].ZJ;
                                }

                                // Balance columns are renamed on the way in: NCYE1 to NCS1, QMYE1
                                // to NMS1, NCYE2 to NCS2, QMYE2 to NMS2.
                                if (resultBankZCFZB[i].NCYE1 != null)
                                { DattaMPZBankZCFZB[i].NCS1 = resultBankZCFZB[i].NCYE1.ToString(); }
                                // Watch the pairing. The service's QMYE1 fills NMS1, so swapping
                                // this copy with the NCYE1 one above would put each balance in the
                                // other column.
                                if (resultBankZCFZB[i].QMYE1 != null)
                                { DattaMPZBankZCFZB[i].NMS1 = resultBankZCFZB[i].QMYE1.ToString(); }
                                if (resultBankZCFZB[i].NCYE2 != null)
                                { DattaMPZBankZCFZB[i].NCS2 = resultBankZCFZB[i].NCYE2.ToString(); }
                                if (resultBankZCFZB[i].QMYE2 != null)
                                { DattaMPZBankZCFZB[i].NMS2 = resultBankZCFZB[i].QMYE2.ToString(); }
                                DattaMPZBankZCFZB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;

                            }
                        }
                        var repoBankZCFZB = ReportHelper.GenerateForm<BankZCFZBEntity>("BankZCFZB", "BankZCFZB", dTemplate["BankZCFZB"].MBNR, DattaMPZBankZCFZB, IsReadOnly);
                        dReports.Add("BankZCFZB", repoBankZCFZB);
                        // Ends the bank branch with four grids.
                        break;
                    // Insurer: the same four forms and order as the bank, with the same column
                    // mappings.
                    case "ZL1001038":        //保险
                        // Insurer income form, the first of four. It follows the bank branch step
                        // for step; only the type names and keys differ.
                        SB_JRQYCWBB_BXL_LRBEntity sB_JRQYCWBB_BXL_LRBEntity = new SB_JRQYCWBB_BXL_LRBEntity();
                        sB_JRQYCWBB_BXL_LRBEntity.CZWDBH = this._CZWDBH;
                        var resultInsuranceLRB = this.ScreenSB_JRQYCWBB_BXL_LRB(sB_JRQYCWBB_BXL_LRBEntity);
                        var DattaMPZInsuranceLRB = ReportHelper.GetTemplate<InsuranceLRBEntity>("InsuranceLRB", dTemplate["InsuranceLRB"].MBNR);
                        if (resultInsuranceLRB != null)
                        {
                            for (int i = 0; i < resultInsuranceLRB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultInsuranceLRB[i].ZJ))
                                {
                                    DattaMPZInsuranceLRB[i].ZJ = resultInsuranceLRB[i].ZJ;
                                }

                                // BQJE, SNJE, BQJE1 and SNJE1 are copied under the same names.
                                if (resultInsuranceLRB[i].BQJE != null)
                                { DattaMPZInsuranceLRB[i].BQJE = resultInsuranceLRB[i].BQJE.ToString(); }
                                if (resultInsuranceLRB[i].SNJE != null)
                                { DattaMPZInsuranceLRB[i].SNJE = resultInsuranceLRB[i].SNJE.ToString(); }
                                if (resultInsuranceLRB[i].BQJE1 != null)
                                { DattaMPZInsuranceLRB[i].BQJE1 = resultInsuranceLRB[i].BQJE1.ToString(); }
                                if (resultInsuranceLRB[i].SNJE1 != null)
                                { DattaMPZInsuranceLRB[i].SNJE1 = resultInsuranceLRB[i].SNJE1.ToString(); }
                                DattaMPZInsuranceLRB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }
                        var repoInsuranceLRB = ReportHelper.GenerateForm<InsuranceLRBEntity>("InsuranceLRB", "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR, DattaMPZInsuranceLRB, IsReadOnly);
                        // Stored as InsuranceLRB.
                        dReports.Add("InsuranceLRB", repoInsuranceLRB);


                        // Insurer owner's equity changes form.
                        SB_JRQYCWBB_BXL_SYZQYBDBEntity sB_JRQYCWBB_BXL_SYZQYBDBEntity = new SB_JRQYCWBB_BXL_SYZQYBDBEntity();
                        sB_JRQYCWBB_BXL_SYZQYBDBEntity.CZWDBH = this._CZWDBH;
                        var resultInsuranceSYZQYBDB = this.ScreenSB_JRQYCWBB_BXL_SYZQYBDB(sB_JRQYCWBB_BXL_SYZQYBDBEntity);
                        var DattaMPZInsuranceSYZQYBDB = ReportHelper.GetTemplate<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR);
                        if (resultInsuranceSYZQYBDB != null)
                        {
                            for (int i = 0; i < resultInsuranceSYZQYBDB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultInsuranceSYZQYBDB[i].ZJ))
                                {
                                    DattaMPZInsuranceSYZQYBDB[i].ZJ = resultInsuranceSYZQYBDB[i].ZJ;
                                }

                                // The service's item_BNJE columns map to the grid's BNJE_MGS_item
                                // columns, matching the bank's owner's equity mapping.
                                if (resultInsuranceSYZQYBDB[i].SSZB_BNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].BNJE_MGS_SSZB = resultInsuranceSYZQYBDB[i].SSZB_BNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].ZBGJ_BNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].BNJE_MGS_ZBGJ = resultInsuranceSYZQYBDB[i].ZBGJ_BNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].JKCG_BNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].BNJE_MGS_JKCG = resultInsuranceSYZQYBDB[i].JKCG_BNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].YYGJ_BNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].BNJE_MGS_YYGJ = resultInsuranceSYZQYBDB[i].YYGJ_BNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].YBFXZB_BNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].BNJE_MGS_YBFXZB = resultInsuranceSYZQYBDB[i].YBFXZB_BNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].WFPLR_BNJE != null)
                                {
                                    // A non-null value equal to the string "——" is not copied, so
                                    // the cell keeps its template value. Any other value is copied
                                    // as text, and the row is still marked Search below.
                                    if (!resultInsuranceSYZQYBDB[i].WFPLR_BNJE.Equals("——"))
                                    {
                                        DattaMPZInsuranceSYZQYBDB[i].BNJE_MGS_WFPLR = resultInsuranceSYZQYBDB[i].WFPLR_BNJE.ToString();
                                    }
                                }
                                if (resultInsuranceSYZQYBDB[i].QT_BNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].BNJE_MGS_QT = resultInsuranceSYZQYBDB[i].QT_BNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].SSGDQY_BNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].BNJE_SSGDQY = resultInsuranceSYZQYBDB[i].SSGDQY_BNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].SSZQYHJ_BNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].BNJE_SYZQYHJ = resultInsuranceSYZQYBDB[i].SSZQYHJ_BNJE.ToString(); }
                                // Previous-year columns map from item_SNJE to SNJE_MGS_item.
                                // SSGDQY_SNJE goes to SNJE_SSGDQY and SSZQYHJ_SNJE goes to
                                // SNJE_SYZQYHJ.
                                if (resultInsuranceSYZQYBDB[i].SSZB_SNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].SNJE_MGS_SSZB = resultInsuranceSYZQYBDB[i].SSZB_SNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].ZBGJ_SNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].SNJE_MGS_ZBGJ = resultInsuranceSYZQYBDB[i].ZBGJ_SNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].JKCG_SNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].SNJE_MGS_JKCG = resultInsuranceSYZQYBDB[i].JKCG_SNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].YYGJ_SNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].SNJE_MGS_YYGJ = resultInsuranceSYZQYBDB[i].YYGJ_SNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].YBFXZB_SNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].SNJE_MGS_YBFXZB = resultInsuranceSYZQYBDB[i].YBFXZB_SNJE.ToString(); }
                                // The previous-year WFPLR_SNJE gets no "——" check. Any non-null
                                // value, that string included, is copied.
                                if (resultInsuranceSYZQYBDB[i].WFPLR_SNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].SNJE_MGS_WFPLR = resultInsuranceSYZQYBDB[i].WFPLR_SNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].QT_SNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].SNJE_MGS_QT = resultInsuranceSYZQYBDB[i].QT_SNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].SSGDQY_SNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].SNJE_SSGDQY = resultInsuranceSYZQYBDB[i].SSGDQY_SNJE.ToString(); }
                                if (resultInsuranceSYZQYBDB[i].SSZQYHJ_SNJE != null)
                                { DattaMPZInsuranceSYZQYBDB[i].SNJE_SYZQYHJ = resultInsuranceSYZQYBDB[i].SSZQYHJ_SNJE.ToString(); }
                                DattaMPZInsuranceSYZQYBDB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;

                            }
                        }
                        var repoInsuranceSYZQYBDB = ReportHelper.GenerateForm<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR, DattaMPZInsuranceSYZQYBDB, IsReadOnly);
                        // Stored under its template key.
                        dReports.Add("InsuranceSYZQYBDB", repoInsuranceSYZQYBDB);


                        // Insurer cash-flow form, with the same four columns as its income form.
                        SB_JRQYCWBB_BXL_XJLLBEntity sB_JRQYCWBB_BXL_XJLLBEntity = new SB_JRQYCWBB_BXL_XJLLBEntity();
                        sB_JRQYCWBB_BXL_XJLLBEntity.CZWDBH = this._CZWDBH;
                        var resultInsuranceXJLLB = this.ScreenSB_JRQYCWBB_BXL_XJLLB(sB_JRQYCWBB_BXL_XJLLBEntity);
                        var DattaMPZInsuranceXJLLB = ReportHelper.GetTemplate<InsuranceXJLLBEntity>("InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR);
                        if (resultInsuranceXJLLB != null)
                        {
                            for (int i = 0; i < resultInsuranceXJLLB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultInsuranceXJLLB[i].ZJ))
                                {
                                    DattaMPZInsuranceXJLLB[i].ZJ = resultInsuranceXJLLB[i].ZJ;
                                }

                                // BQJE, SNJE, BQJE1 and SNJE1 are copied by name.
                                if (resultInsuranceXJLLB[i].BQJE != null)
                                { DattaMPZInsuranceXJLLB[i].BQJE = resultInsuranceXJLLB[i].BQJE.ToString(); }
                                if (resultInsuranceXJLLB[i].SNJE != null)
                                { DattaMPZInsuranceXJLLB[i].SNJE = resultInsuranceXJLLB[i].SNJE.ToString(); }
                                if (resultInsuranceXJLLB[i].BQJE1 != null)
                                { DattaMPZInsuranceXJLLB[i].BQJE1 = resultInsuranceXJLLB[i].BQJE1.ToString(); }
                                if (resultInsuranceXJLLB[i].SNJE1 != null)
                                { DattaMPZInsuranceXJLLB[i].SNJE1 = resultInsuranceXJLLB[i].SNJE1.ToString(); }
                                DattaMPZInsuranceXJLLB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }
                        var repoInsuranceXJLLB = ReportHelper.GenerateForm<InsuranceXJLLBEntity>("InsuranceXJLLB", "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR, DattaMPZInsuranceXJLLB, IsReadOnly);
                        dReports.Add("InsuranceXJLLB", repoInsuranceXJLLB);


                        // Insurer balance sheet, last of the four.
                        SB_JRQYCWBB_BXL_ZCFZBEntity sB_JRQYCWBB_BXL_ZCFZBEntity = new SB_JRQYCWBB_BXL_ZCFZBEntity();
                        sB_JRQYCWBB_BXL_ZCFZBEntity.CZWDBH = this._CZWDBH;
                        var resultInsuranceZCFZB = this.ScreenSB_JRQYCWBB_BXL_ZCFZB(sB_JRQYCWBB_BXL_ZCFZBEntity);
                        var DattaMPZInsuranceZCFZB = ReportHelper.GetTemplate<InsuranceZCFZBEntity>("InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR);
                        if (resultInsuranceZCFZB != null)
                        {
                            for (int i = 0; i < resultInsuranceZCFZB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultInsuranceZCFZB[i].ZJ))
                                {
                                    DattaMPZInsuranceZCFZB[i].ZJ = resultInsuranceZCFZB[i].ZJ;
                                }

                                // The same renaming as the bank balance sheet: NCYE to NCS and
                                // QMYE to NMS, for both column pairs.
                                if (resultInsuranceZCFZB[i].NCYE1 != null)
                                { DattaMPZInsuranceZCFZB[i].NCS1 = resultInsuranceZCFZB[i].NCYE1.ToString(); }
                                // QMYE1 fills NMS1 here too. The insurer and bank balance sheets
                                // are the only two in this method that rename both balance pairs.
                                if (resultInsuranceZCFZB[i].QMYE1 != null)
                                { DattaMPZInsuranceZCFZB[i].NMS1 = resultInsuranceZCFZB[i].QMYE1.ToString(); }
                                if (resultInsuranceZCFZB[i].NCYE2 != null)
                                { DattaMPZInsuranceZCFZB[i].NCS2 = resultInsuranceZCFZB[i].NCYE2.ToString(); }
                                if (resultInsuranceZCFZB[i].QMYE2 != null)
                                { DattaMPZInsuranceZCFZB[i].NMS2 = resultInsuranceZCFZB[i].QMYE2.ToString(); }
                                DattaMPZInsuranceZCFZB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;

                            }
                        }
                        var repoInsuranceZCFZB = ReportHelper.GenerateForm<InsuranceZCFZBEntity>("InsuranceZCFZB", "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR, DattaMPZInsuranceZCFZB, IsReadOnly);
                        dReports.Add("InsuranceZCFZB", repoInsuranceZCFZB);
                        // Ends the insurer branch with four grids.
                        break;
                    // Securities firm: four forms, added as income, owner's equity changes, cash
                    // flow, balance sheet.
                    case "ZL1001037":          //证券
                        // Securities income form, first of four.
                        SB_JRQYCWBB_ZQL_LRBEntity sB_JRQYCWBB_ZQL_LRBEntity = new SB_JRQYCWBB_ZQL_LRBEntity();
                        sB_JRQYCWBB_ZQL_LRBEntity.CZWDBH = this._CZWDBH;
                        var resultSecurityLRB = this.ScreenSB_JRQYCWBB_ZQL_LRB(sB_JRQYCWBB_ZQL_LRBEntity);
                        var DattaMPZSecurityLRB = ReportHelper.GetTemplate<SecurityLRBEntity>("SecurityLRB", dTemplate["SecurityLRB"].MBNR);
                        if (resultSecurityLRB != null)
                        {
                            for (int i = 0; i < resultSecurityLRB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultSecurityLRB[i].ZJ))
                                {
                                    DattaMPZSecurityLRB[i].ZJ = resultSecurityLRB[i].ZJ;
                                }

                                // BQJE, SNJE, BQJE1 and SNJE1 are copied by name.
                                if (resultSecurityLRB[i].BQJE != null)
                                { DattaMPZSecurityLRB[i].BQJE = resultSecurityLRB[i].BQJE.ToString(); }
                                if (resultSecurityLRB[i].SNJE != null)
                                { DattaMPZSecurityLRB[i].SNJE = resultSecurityLRB[i].SNJE.ToString(); }
                                if (resultSecurityLRB[i].BQJE1 != null)
                                { DattaMPZSecurityLRB[i].BQJE1 = resultSecurityLRB[i].BQJE1.ToString(); }
                                if (resultSecurityLRB[i].SNJE1 != null)
                                { DattaMPZSecurityLRB[i].SNJE1 = resultSecurityLRB[i].SNJE1.ToString(); }
                                DattaMPZSecurityLRB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }
                        var repoSecurityLRB = ReportHelper.GenerateForm<SecurityLRBEntity>("SecurityLRB", "SecurityLRB", dTemplate["SecurityLRB"].MBNR, DattaMPZSecurityLRB, IsReadOnly);
                        // Stored under its template key.
                        dReports.Add("SecurityLRB", repoSecurityLRB);


                        // Securities owner's equity changes form.
                        SB_JRQYCWBB_ZQL_SYZQYBDBEntity sB_JRQYCWBB_ZQL_SYZQYBDBEntity = new SB_JRQYCWBB_ZQL_SYZQYBDBEntity();
                        sB_JRQYCWBB_ZQL_SYZQYBDBEntity.CZWDBH = this._CZWDBH;
                        var resultSecuritySYZQYBDB = this.ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(sB_JRQYCWBB_ZQL_SYZQYBDBEntity);
                        var DattaMPZSecuritySYZQYBDB = ReportHelper.GetTemplate<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR);
                        if (resultSecuritySYZQYBDB != null)
                        {
                            for (int i = 0; i < resultSecuritySYZQYBDB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultSecuritySYZQYBDB[i].ZJ))
                                {
                                    DattaMPZSecuritySYZQYBDB[i].ZJ = resultSecuritySYZQYBDB[i].ZJ;
                                }

                                // The service's item_BNJE columns map to the grid's BNJE_MGS_item
                                // columns, as for bank and insurer.
                                if (resultSecuritySYZQYBDB[i].SSZB_BNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].BNJE_MGS_SSZB = resultSecuritySYZQYBDB[i].SSZB_BNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].ZBGJ_BNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].BNJE_MGS_ZBGJ = resultSecuritySYZQYBDB[i].ZBGJ_BNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].JKCG_BNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].BNJE_MGS_JKCG = resultSecuritySYZQYBDB[i].JKCG_BNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].YYGJ_BNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].BNJE_MGS_YYGJ = resultSecuritySYZQYBDB[i].YYGJ_BNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].YBFXZB_BNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].BNJE_MGS_YBFXZB = resultSecuritySYZQYBDB[i].YBFXZB_BNJE.ToString(); }
                                // This form has no "——" check, unlike the insurer form; any
                                // non-null WFPLR_BNJE is copied.
                                if (resultSecuritySYZQYBDB[i].WFPLR_BNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].BNJE_MGS_WFPLR = resultSecuritySYZQYBDB[i].WFPLR_BNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].QT_BNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].BNJE_MGS_QT = resultSecuritySYZQYBDB[i].QT_BNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].SSGDQY_BNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].BNJE_SSGDQY = resultSecuritySYZQYBDB[i].SSGDQY_BNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].SSZQYHJ_BNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].BNJE_SYZQYHJ = resultSecuritySYZQYBDB[i].SSZQYHJ_BNJE.ToString(); }
                                // Previous-year columns map from item_SNJE to SNJE_MGS_item, with
                                // the SSGDQY and SYZQYHJ columns outside the MGS_ group.
                                if (resultSecuritySYZQYBDB[i].SSZB_SNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].SNJE_MGS_SSZB = resultSecuritySYZQYBDB[i].SSZB_SNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].ZBGJ_SNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].SNJE_MGS_ZBGJ = resultSecuritySYZQYBDB[i].ZBGJ_SNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].JKCG_SNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].SNJE_MGS_JKCG = resultSecuritySYZQYBDB[i].JKCG_SNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].YYGJ_SNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].SNJE_MGS_YYGJ = resultSecuritySYZQYBDB[i].YYGJ_SNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].YBFXZB_SNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].SNJE_MGS_YBFXZB = resultSecuritySYZQYBDB[i].YBFXZB_SNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].WFPLR_SNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].SNJE_MGS_WFPLR = resultSecuritySYZQYBDB[i].WFPLR_SNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].QT_SNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].SNJE_MGS_QT = resultSecuritySYZQYBDB[i].QT_SNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].SSGDQY_SNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].SNJE_SSGDQY = resultSecuritySYZQYBDB[i].SSGDQY_SNJE.ToString(); }
                                if (resultSecuritySYZQYBDB[i].SSZQYHJ_SNJE != null)
                                { DattaMPZSecuritySYZQYBDB[i].SNJE_SYZQYHJ = resultSecuritySYZQYBDB[i].SSZQYHJ_SNJE.ToString(); }
                                DattaMPZSecuritySYZQYBDB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }
                        var repoSecuritySYZQYBDB = ReportHelper.GenerateForm<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR, DattaMPZSecuritySYZQYBDB, IsReadOnly);
                        // Stored under its template key.
                        dReports.Add("SecuritySYZQYBDB", repoSecuritySYZQYBDB);


                        // Securities cash-flow form. It gets no cell styling, unlike the
                        // general-enterprise cash-flow grid.
                        SB_JRQYCWBB_ZQL_XJLLBEntity sB_JRQYCWBB_ZQL_XJLLBEntity = new SB_JRQYCWBB_ZQL_XJLLBEntity();
                        sB_JRQYCWBB_ZQL_XJLLBEntity.CZWDBH = this._CZWDBH;
                        var resultSecurityXJLLB = this.ScreenSB_JRQYCWBB_ZQL_XJLLB(sB_JRQYCWBB_ZQL_XJLLBEntity);
                        var DattaMPZSecurityXJLLB = ReportHelper.GetTemplate<SecurityXJLLBEntity>("SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR);
                        if (resultSecurityXJLLB != null)
                        {
                            for (int i = 0; i < resultSecurityXJLLB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultSecurityXJLLB[i].ZJ))
                                {
                                    DattaMPZSecurityXJLLB[i].ZJ = resultSecurityXJLLB[i].ZJ;
                                }

                                // BQJE, SNJE, BQJE1 and SNJE1 are copied by name.
                                if (resultSecurityXJLLB[i].BQJE != null)
                                { DattaMPZSecurityXJLLB[i].BQJE = resultSecurityXJLLB[i].BQJE.ToString(); }
                                if (resultSecurityXJLLB[i].SNJE != null)
                                { DattaMPZSecurityXJLLB[i].SNJE = resultSecurityXJLLB[i].SNJE.ToString(); }
                                if (resultSecurityXJLLB[i].BQJE1 != null)
                                { DattaMPZSecurityXJLLB[i].BQJE1 = resultSecurityXJLLB[i].BQJE1.ToString(); }
                                if (resultSecurityXJLLB[i].SNJE1 != null)
                                { DattaMPZSecurityXJLLB[i].SNJE1 = resultSecurityXJLLB[i].SNJE1.ToString(); }
                                DattaMPZSecurityXJLLB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }
                        var repoSecurityXJLLB = ReportHelper.GenerateForm<SecurityXJLLBEntity>("SecurityXJLLB", "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR, DattaMPZSecurityXJLLB, IsReadOnly);
                        // Stored under its template key.
                        dReports.Add("SecurityXJLLB", repoSecurityXJLLB);


                        // Securities balance sheet, last of four.
                        SB_JRQYCWBB_ZQL_ZCFZBEntity sB_JRQYCWBB_ZQL_ZCFZBEntity = new SB_JRQYCWBB_ZQL_ZCFZBEntity();
                        sB_JRQYCWBB_ZQL_ZCFZBEntity.CZWDBH = this._CZWDBH;
                        var resultSecurityZCFZB = this.ScreenSB_JRQYCWBB_ZQL_ZCFZB(sB_JRQYCWBB_ZQL_ZCFZBEntity);
                        // These template rows use the QMYE and NCYE property names, the same as
                        // the service.
                        var DattaMPZSecurityZCFZB = ReportHelper.GetTemplate<SecurityZCFZBEntity>("SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR);
                        if (resultSecurityZCFZB != null)
                        {
                            for (int i = 0; i < resultSecurityZCFZB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultSecurityZCFZB[i].ZJ))
                                {
                                    DattaMPZSecurityZCFZB[i].ZJ = resultSecurityZCFZB[i].ZJ;
                                }

                                // Unlike the bank and insurer balance sheets, QMYE and NCYE keep
                                // their names on the grid side.
                                if (resultSecurityZCFZB[i].QMYE1 != null)
                                { DattaMPZSecurityZCFZB[i].QMYE1 = resultSecurityZCFZB[i].QMYE1.ToString(); }
                                if (resultSecurityZCFZB[i].NCYE1 != null)
                                { DattaMPZSecurityZCFZB[i].NCYE1 = resultSecurityZCFZB[i].NCYE1.ToString(); }
                                if (resultSecurityZCFZB[i].QMYE2 != null)
                                { DattaMPZSecurityZCFZB[i].QMYE2 = resultSecurityZCFZB[i].QMYE2.ToString(); }
                                if (resultSecurityZCFZB[i].NCYE2 != null)
                                { DattaMPZSecurityZCFZB[i].NCYE2 = resultSecurityZCFZB[i].NCYE2.ToString(); }
                                DattaMPZSecurityZCFZB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }
                        var repoSecurityZCFZB = ReportHelper.GenerateForm<SecurityZCFZBEntity>("SecurityZCFZB", "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR, DattaMPZSecurityZCFZB, IsReadOnly);
                        dReports.Add("SecurityZCFZB", repoSecurityZCFZB);
                        // Ends the securities branch with four grids.
                        break;
                    // Guarantor: only three forms, income with profit distribution, owner's equity
                    // changes and balance sheet, and no cash-flow form. Callers must not expect a
                    // cash-flow key for this category.
                    case "ZL1001039"://担保
                        // Guarantor income and profit distribution form, the first of three.
                        SB_JRQYCWBB_DBL_LRJLRFPBEntity sB_JRQYCWBB_DBL_LRJLRFPBEntity = new SB_JRQYCWBB_DBL_LRJLRFPBEntity();
                        sB_JRQYCWBB_DBL_LRJLRFPBEntity.CZWDBH = this._CZWDBH;
                        var resultGuaranteeLRJLRFPB = this.ScreenSB_JRQYCWBB_DBL_LRJLRFPB(sB_JRQYCWBB_DBL_LRJLRFPBEntity);
                        // The GuaranteeLRJLRFPB template key is read by no other branch.
                        var DattaMPZGuaranteeLRJLRFPB = ReportHelper.GetTemplate<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR);
                        if (resultGuaranteeLRJLRFPB != null)
                        {
                            for (int i = 0; i < resultGuaranteeLRJLRFPB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultGuaranteeLRJLRFPB[i].ZJ))
                                {
                                    DattaMPZGuaranteeLRJLRFPB[i].ZJ = resultGuaranteeLRJLRFPB[i].ZJ;
                                }

                                // SNS1, BNS1, SNS2 and BNS2 are copied by name.
                                if (resultGuaranteeLRJLRFPB[i].SNS1 != null)
                                { DattaMPZGuaranteeLRJLRFPB[i].SNS1 = resultGuaranteeLRJLRFPB[i].SNS1.ToString(); }
                                // The copies go pair by pair: SNS1 then BNS1, then SNS2 then BNS2.
                                // The order has no effect, because each copy is independent of the
                                // others.
                                if (resultGuaranteeLRJLRFPB[i].BNS1 != null)
                                { DattaMPZGuaranteeLRJLRFPB[i].BNS1 = resultGuaranteeLRJLRFPB[i].BNS1.ToString(); }
                                if (resultGuaranteeLRJLRFPB[i].SNS2 != null)
                                { DattaMPZGuaranteeLRJLRFPB[i].SNS2 = resultGuaranteeLRJLRFPB[i].SNS2.ToString(); }
                                if (resultGuaranteeLRJLRFPB[i].BNS2 != null)
                                { DattaMPZGuaranteeLRJLRFPB[i].BNS2 = resultGuaranteeLRJLRFPB[i].BNS2.ToString(); }
                                DattaMPZGuaranteeLRJLRFPB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }
                        var repoGuaranteeLRJLRFPB = ReportHelper.GenerateForm<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR, DattaMPZGuaranteeLRJLRFPB, IsReadOnly);
                        // Stored under its template key.
                        dReports.Add("GuaranteeLRJLRFPB", repoGuaranteeLRJLRFPB);

                        // Owner's equity changes form for guarantors. Its type, template key and
                        // dictionary key contain SYZQYZJBDB, not the SYZQYBDB used by the other
                        // categories.
                        SB_JRQYCWBB_DBL_SYZQYZJBDBEntity sB_JRQYCWBB_DBL_SYZQYZJBDBEntity = new SB_JRQYCWBB_DBL_SYZQYZJBDBEntity();
                        sB_JRQYCWBB_DBL_SYZQYZJBDBEntity.CZWDBH = this._CZWDBH;
                        var resultGuaranteeSYZQYZJBDB = this.ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(sB_JRQYCWBB_DBL_SYZQYZJBDBEntity);
                        // The lookup uses GuaranteeSYZQYZJBDB, so a template set holding only a
                        // GuaranteeSYZQYBDB entry would make this indexer throw.
                        var DattaMPZGuaranteeSYZQYZJBDB = ReportHelper.GetTemplate<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR);
                        if (resultGuaranteeSYZQYZJBDB != null)
                        {
                            for (int i = 0; i < resultGuaranteeSYZQYZJBDB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultGuaranteeSYZQYZJBDB[i].ZJ))
                                {
                                    DattaMPZGuaranteeSYZQYZJBDB[i].ZJ = resultGuaranteeSYZQYZJBDB[i].ZJ;
                                }

                                // This form has just two amount columns, JE1 and JE2.
                                if (resultGuaranteeSYZQYZJBDB[i].JE1 != null)
                                { DattaMPZGuaranteeSYZQYZJBDB[i].JE1 = resultGuaranteeSYZQYZJBDB[i].JE1.ToString(); }
                                if (resultGuaranteeSYZQYZJBDB[i].JE2 != null)
                                { DattaMPZGuaranteeSYZQYZJBDB[i].JE2 = resultGuaranteeSYZQYZJBDB[i].JE2.ToString(); }
                                // Marked after both amount columns, even when both were null.
                                DattaMPZGuaranteeSYZQYZJBDB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }
                        var repoGuaranteeSYZQYZJBDB = ReportHelper.GenerateForm<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR, DattaMPZGuaranteeSYZQYZJBDB, IsReadOnly);
                        // Stored under its template key.
                        dReports.Add("GuaranteeSYZQYZJBDB", repoGuaranteeSYZQYZJBDB);


                        // Guarantor balance sheet, last of the three.
                        SB_JRQYCWBB_DBL_ZCFZBEntity sB_JRQYCWBB_DBL_ZCFZBEntity = new SB_JRQYCWBB_DBL_ZCFZBEntity();
                        sB_JRQYCWBB_DBL_ZCFZBEntity.CZWDBH = this._CZWDBH;
                        var resultGuaranteeZCFZB = this.ScreenSB_JRQYCWBB_DBL_ZCFZB(sB_JRQYCWBB_DBL_ZCFZBEntity);
                        var DattaMPZGuaranteeZCFZB = ReportHelper.GetTemplate<GuaranteeZCFZBEntity>("GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR);
                        if (resultGuaranteeZCFZB != null)
                        {
                            for (int i = 0; i < resultGuaranteeZCFZB.Count; i++)
                            {

                                //0.注记
                                if (!string.IsNullOrEmpty(resultGuaranteeZCFZB[i].ZJ))
                                {
                                    DattaMPZGuaranteeZCFZB[i].ZJ = resultGuaranteeZCFZB[i].ZJ;
                                }

                                // The service already uses NCS/NMS names here, so no renaming is
                                // needed, unlike the bank and insurer balance sheets.
                                if (resultGuaranteeZCFZB[i].NCS1 != null)
                                { DattaMPZGuaranteeZCFZB[i].NCS1 = resultGuaranteeZCFZB[i].NCS1.ToString(); }
                                if (resultGuaranteeZCFZB[i].NMS1 != null)
                                { DattaMPZGuaranteeZCFZB[i].NMS1 = resultGuaranteeZCFZB[i].NMS1.ToString(); }
                                if (resultGuaranteeZCFZB[i].NCS2 != null)
                                { DattaMPZGuaranteeZCFZB[i].NCS2 = resultGuaranteeZCFZB[i].NCS2.ToString(); }
                                if (resultGuaranteeZCFZB[i].NMS2 != null)
                                { DattaMPZGuaranteeZCFZB[i].NMS2 = resultGuaranteeZCFZB[i].NMS2.ToString(); }
                                DattaMPZGuaranteeZCFZB[i].BES = ClientEntity.BaseEntity.BaseEntityState.Search;
                            }
                        }
                        var repoGuaranteeZCFZB = ReportHelper.GenerateForm<GuaranteeZCFZBEntity>("GuaranteeZCFZB", "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR, DattaMPZGuaranteeZCFZB, IsReadOnly);
                        // Stored under its template key.
                        dReports.Add("GuaranteeZCFZB", repoGuaranteeZCFZB);
                        // Ends the guarantor branch with three grids, the fewest of any category.
                        break;
                }

                // Holds only the grids of the matched case. Categories have different form sets
                // and key names, so a caller should check that a key is present before using it.
                return dReports;
            }
            catch (Exception ex)
            {
                // The catch rethrows the exception it caught without logging or wrapping it.
                // Failures from a Screen call, a missing dTemplate key, GenerateForm, a styling
                // call or a duplicate Add all reach the caller this way. dReports is local, so it
                // is lost along with the exception.
                throw (ex);
            }
        }

    }
}
