/*
 * Builds the set of report forms for one stored filing by merging saved row values into blank
 * templates. The category code picks one group of reports. For each report in that group the same
 * four steps run in order: query the saved rows for CZWDBH through that report's BLL class, parse
 * the blank row list from the template text held in dTemplate, overlay the saved values onto the
 * template rows by position, and pass the merged rows to ReportHelper.GenerateForm. Each generated
 * form is added to the returned dictionary under a report key. The shared
 * ReportHelper.dLoadingReports collection is emptied first, and any failure reaches the caller as
 * an exception rather than as a partial dictionary.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.JRQY
{
    public static partial class CommonFinanceHelper
    {
        /// <summary>
        /// Returns generated forms keyed by report name. IsReadOnly is passed unchanged to every
        /// GenerateForm call, CWBBLB_DM selects the group of reports, and CZWDBH is the only value
        /// set on each query entity. dTemplate must hold an entry for every template key the chosen
        /// case reads; a missing key makes the indexer throw KeyNotFoundException, which the catch
        /// below passes on. A code that matches no case yields an empty dictionary, not null and
        /// not an error.
        /// </summary>
        public static Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string CWBBLB_DM, string CZWDBH)
        {
            // One try block covers the whole switch, so a failure in any single report abandons
            // its group. Forms already generated for earlier reports in the same case are lost
            // with the local dictionary and never reach the caller.
            try
            {
                // Cleared before the switch, ahead of any query, template parse or form
                // generation, so entries left in this shared static collection by an earlier load
                // are gone before this call builds anything. The clearing happens even when the
                // code matches no case and the method returns an empty result.
                ReportHelper.dLoadingReports.Clear();
                // Result map from report key to generated form. Entries are added with Add, so two
                // reports in one case must not share a key or Add throws ArgumentException; the
                // keys within each case below are all distinct.
                Dictionary<string, object> ls = new Dictionary<string, object>();
                // Only five codes are handled and there is no default branch. For any other value,
                // including null (a switch on a string accepts null and matches no case), control
                // falls through to the return and the empty ls is handed back.
                switch (CWBBLB_DM)
                {
                    #region Q504.034.01
                    // Small-enterprise group with five reports. Four of its dictionary keys differ
                    // from their template names by an underscore, for example template
                    // SmallEnterprisesLRBYB is stored under SmallEnterprisesLRB_YB, so callers
                    // must look up forms by the key passed to ls.Add, not by the template name.
                    case "ZL1001003":
                        // The query entity is built with only CZWDBH set, and that instance is
                        // what the Screen call receives. The returned list can be null, and the
                        // check below guards the merge against that case.
                        List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity> Data0 = new UC_SB_JRQYCWBB_XQY_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_XQY_ZCFZB(new UC_SB_JRQYCWBB_XQY_ZCFZBEntity() { CZWDBH = CZWDBH });
                        // GetTemplate turns the template text MBNR into the row list the saved
                        // values are laid onto. The same dTemplate entry is read again for
                        // GenerateForm below, so both calls work from identical template text and
                        // the merged list keeps the template's row order.
                        List<SmallEnterprisesZCFZBEntity> dRes0 = ReportHelper.GetTemplate<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR);
                        // With a null query result the merge is skipped and the form is generated
                        // from the template rows alone, each row keeping its template values and
                        // its original state. An empty list has the same effect, since the loop
                        // body then never runs.
                        if (Data0 != null)
                        {
                            // Rows are paired by position only: saved row i overwrites template
                            // row i, with no lookup by ZJ or any other field. More saved rows than
                            // template rows makes dRes0[i] throw ArgumentOutOfRangeException;
                            // fewer leaves the trailing template rows untouched. Example: 3 saved
                            // rows against a 40-row template fill rows 0 to 2, while rows 3 to 39
                            // keep their template values.
                            for (int i = 0; i < Data0.Count; i++)
                            {
                                // ZJ is copied only when it has text; a null or empty saved ZJ
                                // leaves the template's ZJ in place rather than blanking it.
                                if (!string.IsNullOrEmpty(Data0[i].ZJ))
                                {
                                    dRes0[i].ZJ = Data0[i].ZJ;
                                }
                                // Each amount column is copied only when the saved value is not
                                // null, so a null saved amount keeps whatever the template row
                                // already held. Example: a saved row with QMYE1 null and NCYE1 set
                                // to 100 changes only NCYE1, and QMYE1 stays at its template
                                // value.
                                if (Data0[i].QMYE1!=null)
                                {
                                    dRes0[i].QMYE1 = Data0[i].QMYE1;
                                }
                                if (Data0[i].NCYE1 != null)
                                {
                                    dRes0[i].NCYE1 = Data0[i].NCYE1;
                                }
                                if (Data0[i].QMYE2 != null)
                                {
                                    dRes0[i].QMYE2 = Data0[i].QMYE2;
                                }
                               
                                if (Data0[i].NCYE2 != null)
                                {
                                    dRes0[i].NCYE2 = Data0[i].NCYE2;
                                }
                                // Every row that had a saved counterpart is marked MODIFIED, even
                                // when all its columns were null and nothing was copied. Template
                                // rows past the saved count are not touched here and keep the
                                // state GetTemplate gave them.
                                dRes0[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // GenerateForm receives the template name, a second name string, the same
                        // template text, the merged rows and the read-only flag. For this report
                        // both name strings are identical; in the general-corporate group below
                        // they are not.
                        var RS0 = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, dRes0, IsReadOnly);
                        // Stored under the same string used as the template key, unlike the four
                        // reports that follow in this group.
                        ls.Add("SmallEnterprisesZCFZB", RS0);

                        // Second report of the group. Its saved entity carries BNLJJE and BYJE in
                        // place of the QMYE and NCYE columns above, but the merge follows the same
                        // positional pairing and the same null checks.
                        List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity> Data1 = new UC_SB_JRQYCWBB_XQY_LRB_YBBLL().ScreenUC_SB_JRQYCWBB_XQY_LRB_YB(new UC_SB_JRQYCWBB_XQY_LRB_YBEntity() { CZWDBH = CZWDBH });
                        List<SmallEnterprisesLRBYBEntity> dRes1 = ReportHelper.GetTemplate<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR);
                        if (Data1 != null)
                        {
                            for (int i = 0; i < Data1.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data1[i].ZJ))
                                {
                                    dRes1[i].ZJ = Data1[i].ZJ;
                                }
                                // BNLJJE and BYJE are checked separately, so a row can receive one
                                // amount while keeping the template's value for the other.
                                if (Data1[i].BNLJJE != null)
                                {
                                    dRes1[i].BNLJJE = Data1[i].BNLJJE;
                                }
                                if (Data1[i].BYJE != null)
                                {
                                    dRes1[i].BYJE = Data1[i].BYJE;
                                }
                                // Marked MODIFIED for each paired row regardless of whether either
                                // amount was copied.
                                dRes1[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings match the template key SmallEnterprisesLRBYB; only the
                        // dictionary key below differs from it.
                        var RS1 = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR, dRes1, IsReadOnly);
                        // Key SmallEnterprisesLRB_YB carries an underscore the template name
                        // lacks; code that reads this form back must use this exact string.
                        ls.Add("SmallEnterprisesLRB_YB", RS1);

                        // Third report; same column names as the previous one, BNLJJE and BYJE,
                        // but loaded through its own BLL class and parsed from its own template
                        // entry.
                        List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity> Data2 = new UC_SB_JRQYCWBB_XQY_LRB_NBBLL().ScreenUC_SB_JRQYCWBB_XQY_LRB_NB(new UC_SB_JRQYCWBB_XQY_LRB_NBEntity() { CZWDBH = CZWDBH });
                        List<SmallEnterprisesLRBNBEntity> dRes2 = ReportHelper.GetTemplate<SmallEnterprisesLRBNBEntity>("SmallEnterprisesLRBNB", dTemplate["SmallEnterprisesLRBNB"].MBNR);
                        if (Data2 != null)
                        {
                            for (int i = 0; i < Data2.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data2[i].ZJ))
                                {
                                    dRes2[i].ZJ = Data2[i].ZJ;
                                }
                                if (Data2[i].BNLJJE != null)
                                {
                                    dRes2[i].BNLJJE = Data2[i].BNLJJE;
                                }
                                if (Data2[i].BYJE != null)
                                {
                                    dRes2[i].BYJE = Data2[i].BYJE;
                                }
                                // As above, only rows with a saved counterpart are flagged;
                                // trailing template rows keep their state.
                                dRes2[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Generated from template SmallEnterprisesLRBNB, with both name strings
                        // equal to the template key.
                        var RS2 = ReportHelper.GenerateForm<SmallEnterprisesLRBNBEntity>("SmallEnterprisesLRBNB", "SmallEnterprisesLRBNB", dTemplate["SmallEnterprisesLRBNB"].MBNR, dRes2, IsReadOnly);
                        // Key SmallEnterprisesLRB_NB again differs from the template name by an
                        // underscore.
                        ls.Add("SmallEnterprisesLRB_NB", RS2);
                              
                        // Fourth report; it uses the same BNLJJE and BYJE pair, so the copy steps
                        // match the two reports above.
                        List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity> Data3 = new UC_SB_JRQYCWBB_XQY_XJLLB_YBBLL().ScreenUC_SB_JRQYCWBB_XQY_XJLLB_YB(new UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity() { CZWDBH = CZWDBH });
                        List<SmallEnterprisesXJLLBYBEntity> dRes3 = ReportHelper.GetTemplate<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR);
                        if (Data3 != null)
                        {
                            for (int i = 0; i < Data3.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data3[i].ZJ))
                                {
                                    dRes3[i].ZJ = Data3[i].ZJ;
                                }
                                if (Data3[i].BNLJJE != null)
                                {
                                    dRes3[i].BNLJJE = Data3[i].BNLJJE;
                                }
                                if (Data3[i].BYJE != null)
                                {
                                    dRes3[i].BYJE = Data3[i].BYJE;
                                }
                                dRes3[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings equal the template key SmallEnterprisesXJLLBYB.
                        var RS3 = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, dRes3, IsReadOnly);
                        // Stored under SmallEnterprisesXJLLB_YB, following the underscore pattern
                        // of the previous two keys.
                        ls.Add("SmallEnterprisesXJLLB_YB", RS3);

                        // Fifth and last report of the group, with the same two amount columns and
                        // the same positional merge.
                        List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity> Data4 = new UC_SB_JRQYCWBB_XQY_XJLLB_NBBLL().ScreenUC_SB_JRQYCWBB_XQY_XJLLB_NB(new UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity() { CZWDBH = CZWDBH });
                        List<SmallEnterprisesXJLLBNBEntity> dRes4 = ReportHelper.GetTemplate<SmallEnterprisesXJLLBNBEntity>("SmallEnterprisesXJLLBNB", dTemplate["SmallEnterprisesXJLLBNB"].MBNR);
                        if (Data4 != null)
                        {
                            for (int i = 0; i < Data4.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data4[i].ZJ))
                                {
                                    dRes4[i].ZJ = Data4[i].ZJ;
                                }
                                if (Data4[i].BNLJJE != null)
                                {
                                    dRes4[i].BNLJJE = Data4[i].BNLJJE;
                                }
                                if (Data4[i].BYJE != null)
                                {
                                    dRes4[i].BYJE = Data4[i].BYJE;
                                }
                                dRes4[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        var RS4 = ReportHelper.GenerateForm<SmallEnterprisesXJLLBNBEntity>("SmallEnterprisesXJLLBNB", "SmallEnterprisesXJLLBNB", dTemplate["SmallEnterprisesXJLLBNB"].MBNR, dRes4, IsReadOnly);
                        // Key SmallEnterprisesXJLLB_NB; after this the group is complete and ls
                        // holds five forms.
                        ls.Add("SmallEnterprisesXJLLB_NB", RS4);
                        // Leaves the switch with the five small-enterprise forms; no other group
                        // is built in the same call.
                        break;
                    #endregion

                    #region Q501.008.01
                    // General-corporate group with four reports. Three of its template keys end in
                    // _NEW, and for those the second name string handed to GenerateForm drops the
                    // underscore.
                    case "ZL1001001":
                        List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity> Data5 = new UC_SB_JRQYCWBB_YBQY_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_YBQY_ZCFZB(new UC_SB_JRQYCWBB_YBQY_ZCFZBEntity() { CZWDBH = CZWDBH });
                        // The template key here is GeneralCorporateZCFZB_NEW, which must exist in
                        // dTemplate or the indexer throws before any merging starts.
                        List<GeneralCorporateZCFZBEntity> dRes5 = ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR);
                        if (Data5 != null)
                        {
                            // Same positional pairing as above: more saved rows than template rows
                            // throws, fewer leave the rest of the template as it was.
                            for (int i = 0; i < Data5.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data5[i].ZJ))
                                {
                                    dRes5[i].ZJ = Data5[i].ZJ;
                                }
                                // The four amount columns keep the same names on both sides,
                                // QMYE1, NCYE1, QMYE2 and NCYE2, each copied only when the saved
                                // value is not null.
                                if (Data5[i].QMYE1 != null)
                                {
                                    dRes5[i].QMYE1 = Data5[i].QMYE1;
                                }
                                if (Data5[i].NCYE1 != null)
                                {
                                    dRes5[i].NCYE1 = Data5[i].NCYE1;
                                }
                                if (Data5[i].QMYE2 != null)
                                {
                                    dRes5[i].QMYE2 = Data5[i].QMYE2;
                                }
                                if (Data5[i].NCYE2 != null)
                                {
                                    dRes5[i].NCYE2 = Data5[i].NCYE2;
                                }
                                // Flagged as modified whether or not any of its four amounts were
                                // non-null.
                                dRes5[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Here the two name strings differ: the first keeps the underscore
                        // (GeneralCorporateZCFZB_NEW) and the second drops it
                        // (GeneralCorporateZCFZBNEW). The dictionary key below matches the first
                        // string and the template key.
                        var RS5 = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", "GeneralCorporateZCFZBNEW", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR, dRes5, IsReadOnly);
                        ls.Add("GeneralCorporateZCFZB_NEW", RS5);

                        // Second report of the group; its rows carry BQJE and SQJE amounts.
                        List<UC_SB_JRQYCWBB_YBQY_LRBEntity> Data6 = new UC_SB_JRQYCWBB_YBQY_LRBBLL().ScreenUC_SB_JRQYCWBB_YBQY_LRB(new UC_SB_JRQYCWBB_YBQY_LRBEntity() { CZWDBH = CZWDBH });
                        List<GeneralCorporateLRBEntity> dRes6 = ReportHelper.GetTemplate<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR);
                        if (Data6 != null)
                        {
                            for (int i = 0; i < Data6.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data6[i].ZJ))
                                {
                                    dRes6[i].ZJ = Data6[i].ZJ;
                                }
                                // BQJE and SQJE are copied independently; a null in one does not
                                // stop the other from being applied.
                                if (Data6[i].BQJE != null)
                                {
                                    dRes6[i].BQJE = Data6[i].BQJE;
                                }
                                if (Data6[i].SQJE != null)
                                {
                                    dRes6[i].SQJE = Data6[i].SQJE;
                                }
                                dRes6[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // As with the report above, the second name string drops the underscore
                        // (GeneralCorporateLRBNEW) while the template key and dictionary key keep
                        // it.
                        var RS6 = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", "GeneralCorporateLRBNEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR, dRes6, IsReadOnly);
                        ls.Add("GeneralCorporateLRB_NEW", RS6);

                        // Third report; its rows carry BQJE and SNJE, so the second amount column
                        // is named differently from the SQJE used just above.
                        List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity> Data7 = new UC_SB_JRQYCWBB_YBQY_XJLLBBLL().ScreenUC_SB_JRQYCWBB_YBQY_XJLLB(new UC_SB_JRQYCWBB_YBQY_XJLLBEntity() { CZWDBH = CZWDBH });
                        List<GeneralCorporateXJLLBEntity> dRes7 = ReportHelper.GetTemplate<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR);
                        if (Data7 != null)
                        {
                            for (int i = 0; i < Data7.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data7[i].ZJ))
                                {
                                    dRes7[i].ZJ = Data7[i].ZJ;
                                }
                                // Each of the two amounts is copied on its own null check.
                                if (Data7[i].BQJE != null)
                                {
                                    dRes7[i].BQJE = Data7[i].BQJE;
                                }
                                if (Data7[i].SNJE != null)
                                {
                                    dRes7[i].SNJE = Data7[i].SNJE;
                                }
                                dRes7[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // No _NEW suffix here; both name strings and the template key are
                        // GeneralCorporateXJLLB.
                        var RS7 = ReportHelper.GenerateForm<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR, dRes7, IsReadOnly);
                        // Formatting is applied only after GenerateForm has built the form, so
                        // these calls override whatever alignment the template gave these cells.
                        // Three cells sharing the second coordinate "38" are centred; the
                        // coordinates are passed as strings.
                        RS7.SetCellAlignment("1", "38", TextAlignment.Center);
                        RS7.SetCellAlignment("3", "38", TextAlignment.Center);
                        RS7.SetCellAlignment("4", "38", TextAlignment.Center);
                        // Two of the three centred cells also get a transparent background; the
                        // cell at first coordinate "1" keeps the background it was generated with.
                        RS7.SetCellBackground("3", "38", Colors.Transparent);
                        RS7.SetCellBackground("4", "38", Colors.Transparent);
                        // Added after the formatting calls, so the stored form already carries the
                        // centred and transparent cells.
                        ls.Add("GeneralCorporateXJLLB", RS7);

                        // Fourth report; the source entity has no _NB suffix, while the template
                        // key and row type GeneralCorporateSYZQYBDB_NB do. Rows are still paired
                        // by position alone.
                        List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity> Data8 = new UC_SB_JRQYCWBB_YBQY_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_YBQY_SYZQYBDB(new UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity() { CZWDBH = CZWDBH });
                        List<GeneralCorporateSYZQYBDB_NBEntity> dRes8 = ReportHelper.GetTemplate<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR);
                        if (Data8 != null)
                        {
                            for (int i = 0; i < Data8.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data8[i].ZJ))
                                {
                                    dRes8[i].ZJ = Data8[i].ZJ;
                                }
                                // Six BNJE columns and six SNJE columns, plus the two QTZHSY
                                // columns further down, are each copied on their own null check,
                                // so any subset of the fourteen can be filled from the saved row
                                // while the rest keep template values.
                                if (Data8[i].BNJE_SSZB != null)
                                {
                                    dRes8[i].BNJE_SSZB = Data8[i].BNJE_SSZB;
                                }
                                if (Data8[i].BNJE_ZBGJ != null)
                                {
                                    dRes8[i].BNJE_ZBGJ = Data8[i].BNJE_ZBGJ;
                                }
                                if (Data8[i].BNJE_JKCG != null)
                                {
                                    dRes8[i].BNJE_JKCG = Data8[i].BNJE_JKCG;
                                }
                                if (Data8[i].BNJE_YYGJ != null)
                                {
                                    dRes8[i].BNJE_YYGJ = Data8[i].BNJE_YYGJ;
                                }
                                if (Data8[i].BNJE_WFPLR != null)
                                {
                                    dRes8[i].BNJE_WFPLR = Data8[i].BNJE_WFPLR;
                                }
                                if (Data8[i].BNJE_SYZQYHJ != null)
                                {
                                    dRes8[i].BNJE_SYZQYHJ = Data8[i].BNJE_SYZQYHJ;
                                }
                                // The SNJE set mirrors the BNJE set column for column, with
                                // identical names on source and target.
                                if (Data8[i].SNJE_SSZB != null)
                                {
                                    dRes8[i].SNJE_SSZB = Data8[i].SNJE_SSZB;
                                }
                                if (Data8[i].SNJE_ZBGJ != null)
                                {
                                    dRes8[i].SNJE_ZBGJ = Data8[i].SNJE_ZBGJ;
                                }
                                if (Data8[i].SNJE_JKCG != null)
                                {
                                    dRes8[i].SNJE_JKCG = Data8[i].SNJE_JKCG;
                                }
                                if (Data8[i].SNJE_YYGJ != null)
                                {
                                    dRes8[i].SNJE_YYGJ = Data8[i].SNJE_YYGJ;
                                }
                                if (Data8[i].SNJE_WFPLR != null)
                                {
                                    dRes8[i].SNJE_WFPLR = Data8[i].SNJE_WFPLR;
                                }
                                if (Data8[i].SNJE_SYZQYHJ != null)
                                {
                                    dRes8[i].SNJE_SYZQYHJ = Data8[i].SNJE_SYZQYHJ;
                                }

                                // The QTZHSY pair is checked after the other twelve columns;
                                // because every assignment is independent, the position of these
                                // checks has no effect on the merged row.
                                if (Data8[i].BNJE_QTZHSY != null)
                                {
                                    dRes8[i].BNJE_QTZHSY = Data8[i].BNJE_QTZHSY;
                                }
                                if (Data8[i].SNJE_QTZHSY != null)
                                {
                                    dRes8[i].SNJE_QTZHSY = Data8[i].SNJE_QTZHSY;
                                }
                                // Marked MODIFIED once all fourteen columns have been considered
                                // for this row.
                                dRes8[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings equal the template key GeneralCorporateSYZQYBDB_NB.
                        var RS8 = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR, dRes8, IsReadOnly);
                        // Fourth key of the group; ls now holds four distinct general-corporate
                        // entries.
                        ls.Add("GeneralCorporateSYZQYBDB_NB", RS8);

                        // Ends the general-corporate group with its four forms.
                        break;
                    #endregion

                    #region GL1
                    // Bank group with four reports. Their dictionary keys equal their template
                    // keys, and two of the reports rename columns while copying.
                    case "ZL1001036":
                        List<UC_SB_JRQYCWBB_YHL_LRBEntity> Data9 = new UC_SB_JRQYCWBB_YHL_LRBBLL().ScreenUC_SB_JRQYCWBB_YHL_LRB(new UC_SB_JRQYCWBB_YHL_LRBEntity() { CZWDBH = CZWDBH });
                        // Template key BankLRB must exist in dTemplate; GenerateForm below reads
                        // the same entry.
                        List<BankLRBEntity> dRes9 = ReportHelper.GetTemplate<BankLRBEntity>("BankLRB", dTemplate["BankLRB"].MBNR);
                        if (Data9 != null)
                        {
                            for (int i = 0; i < Data9.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data9[i].ZJ))
                                {
                                    dRes9[i].ZJ = Data9[i].ZJ;
                                }
                                // Four amounts are carried per row: BQJE, SNJE, BQJE1 and SNJE1,
                                // each with the same name on the saved entity and the template
                                // row.
                                if (Data9[i].BQJE != null)
                                {
                                    dRes9[i].BQJE = Data9[i].BQJE;
                                }
                                if (Data9[i].SNJE != null)
                                {
                                    dRes9[i].SNJE = Data9[i].SNJE;
                                }
                                if (Data9[i].BQJE1 != null)
                                {
                                    dRes9[i].BQJE1 = Data9[i].BQJE1;
                                }
                                if (Data9[i].SNJE1 != null)
                                {
                                    dRes9[i].SNJE1 = Data9[i].SNJE1;
                                }
                                // Only rows paired with a saved row are flagged; any remaining
                                // template rows keep their state.
                                dRes9[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings and the template key are BankLRB.
                        var RS9 = ReportHelper.GenerateForm<BankLRBEntity>("BankLRB", "BankLRB", dTemplate["BankLRB"].MBNR, dRes9, IsReadOnly);
                        ls.Add("BankLRB", RS9);

                        // Second bank report. Unlike the reports above, its saved columns and
                        // template columns use different names, so each pairing is written out
                        // explicitly.
                        List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity> Data10 = new UC_SB_JRQYCWBB_YHL_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_YHL_SYZQYBDB(new UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity() { CZWDBH = CZWDBH });
                        List<BankSYZQYBDBEntity> dRes10 = ReportHelper.GetTemplate<BankSYZQYBDBEntity>("BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR);
                        if (Data10 != null)
                        {
                            for (int i = 0; i < Data10.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data10[i].ZJ))
                                {
                                    dRes10[i].ZJ = Data10[i].ZJ;
                                }
                                // Source and target are paired by name in code, not by position
                                // within the row: SSZB_BNJE goes to BNJE_MGS_SSZB, and the same
                                // pattern holds for ZBGJ, JKCG, YYGJ, YBFXZB, WFPLR and QT.
                                // Swapping two targets here would compile and quietly place values
                                // in the wrong columns.
                                if (Data10[i].SSZB_BNJE != null)
                                {
                                    dRes10[i].BNJE_MGS_SSZB = Data10[i].SSZB_BNJE;
                                }
                                if (Data10[i].ZBGJ_BNJE != null)
                                {
                                    dRes10[i].BNJE_MGS_ZBGJ = Data10[i].ZBGJ_BNJE;
                                }
                                if (Data10[i].JKCG_BNJE != null)
                                {
                                    dRes10[i].BNJE_MGS_JKCG = Data10[i].JKCG_BNJE;
                                }
                                if (Data10[i].YYGJ_BNJE != null)
                                {
                                    dRes10[i].BNJE_MGS_YYGJ = Data10[i].YYGJ_BNJE;
                                }
                                if (Data10[i].YBFXZB_BNJE != null)
                                {
                                    dRes10[i].BNJE_MGS_YBFXZB = Data10[i].YBFXZB_BNJE;
                                }
                                if (Data10[i].WFPLR_BNJE != null)
                                {
                                    dRes10[i].BNJE_MGS_WFPLR = Data10[i].WFPLR_BNJE;
                                }
                                if (Data10[i].QT_BNJE != null)
                                {
                                    dRes10[i].BNJE_MGS_QT = Data10[i].QT_BNJE;
                                }
                                // SSGDQY_BNJE maps to BNJE_SSGDQY, with no MGS part in the target
                                // name, unlike the seven columns above.
                                if (Data10[i].SSGDQY_BNJE != null)
                                {
                                    dRes10[i].BNJE_SSGDQY = Data10[i].SSGDQY_BNJE;
                                }
                                // The total pairs SSZQYHJ_BNJE with BNJE_SYZQYHJ; the source and
                                // target spell the middle part differently, so searching for one
                                // name will not find the other.
                                if (Data10[i].SSZQYHJ_BNJE != null)
                                {
                                    dRes10[i].BNJE_SYZQYHJ = Data10[i].SSZQYHJ_BNJE;
                                }
                                // The SNJE half repeats the BNJE mapping with the suffix moved to
                                // the front: SSZB_SNJE to SNJE_MGS_SSZB, and so on through QT.
                                if (Data10[i].SSZB_SNJE != null)
                                {
                                    dRes10[i].SNJE_MGS_SSZB = Data10[i].SSZB_SNJE;
                                }
                                if (Data10[i].ZBGJ_SNJE != null)
                                {
                                    dRes10[i].SNJE_MGS_ZBGJ = Data10[i].ZBGJ_SNJE;
                                }
                                if (Data10[i].JKCG_SNJE != null)
                                {
                                    dRes10[i].SNJE_MGS_JKCG = Data10[i].JKCG_SNJE;
                                }
                                if (Data10[i].YYGJ_SNJE != null)
                                {
                                    dRes10[i].SNJE_MGS_YYGJ = Data10[i].YYGJ_SNJE;
                                }
                                if (Data10[i].YBFXZB_SNJE != null)
                                {
                                    dRes10[i].SNJE_MGS_YBFXZB = Data10[i].YBFXZB_SNJE;
                                }
                                if (Data10[i].WFPLR_SNJE != null)
                                {
                                    dRes10[i].SNJE_MGS_WFPLR = Data10[i].WFPLR_SNJE;
                                }
                                if (Data10[i].QT_SNJE != null)
                                {
                                    dRes10[i].SNJE_MGS_QT = Data10[i].QT_SNJE;
                                }
                                // SSGDQY_SNJE again maps to a target without the MGS part.
                                if (Data10[i].SSGDQY_SNJE != null)
                                {
                                    dRes10[i].SNJE_SSGDQY = Data10[i].SSGDQY_SNJE;
                                }
                                // Same spelling difference as the BNJE total: SSZQYHJ_SNJE goes to
                                // SNJE_SYZQYHJ.
                                if (Data10[i].SSZQYHJ_SNJE != null)
                                {
                                    dRes10[i].SNJE_SYZQYHJ = Data10[i].SSZQYHJ_SNJE;
                                }
                                // Flagged once all eighteen explicitly mapped columns have been
                                // considered for this row.
                                dRes10[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings equal BankSYZQYBDB.
                        var RS10 = ReportHelper.GenerateForm<BankSYZQYBDBEntity>("BankSYZQYBDB", "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR, dRes10, IsReadOnly);
                        ls.Add("BankSYZQYBDB", RS10);

                        // Third bank report; its four amounts, BQJE, SNJE, BQJE1 and SNJE1, keep
                        // the same names on both sides.
                        List<UC_SB_JRQYCWBB_YHL_XJLLBEntity> Data11 = new UC_SB_JRQYCWBB_YHL_XJLLBBLL().ScreenUC_SB_JRQYCWBB_YHL_XJLLB(new UC_SB_JRQYCWBB_YHL_XJLLBEntity() { CZWDBH = CZWDBH });
                        List<BankXJLLBEntity> dRes11 = ReportHelper.GetTemplate<BankXJLLBEntity>("BankXJLLB", dTemplate["BankXJLLB"].MBNR);
                        if (Data11 != null)
                        {
                            for (int i = 0; i < Data11.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data11[i].ZJ))
                                {
                                    dRes11[i].ZJ = Data11[i].ZJ;
                                }
                                if (Data11[i].BQJE != null)
                                {
                                    dRes11[i].BQJE = Data11[i].BQJE;
                                }
                                if (Data11[i].SNJE != null)
                                {
                                    dRes11[i].SNJE = Data11[i].SNJE;
                                }
                                if (Data11[i].BQJE1 != null)
                                {
                                    dRes11[i].BQJE1 = Data11[i].BQJE1;
                                }
                                if (Data11[i].SNJE1 != null)
                                {
                                    dRes11[i].SNJE1 = Data11[i].SNJE1;
                                }
                                // Flagged for each paired row, as in the other reports.
                                dRes11[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings and the template key are BankXJLLB.
                        var RS11 = ReportHelper.GenerateForm<BankXJLLBEntity>("BankXJLLB", "BankXJLLB", dTemplate["BankXJLLB"].MBNR, dRes11, IsReadOnly);
                        ls.Add("BankXJLLB", RS11);

                        // Fourth bank report; it renames its four amount columns while copying.
                        List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity> Data12 = new UC_SB_JRQYCWBB_YHL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_YHL_ZCFZB(new UC_SB_JRQYCWBB_YHL_ZCFZBEntity() { CZWDBH = CZWDBH });
                        List<BankZCFZBEntity> dRes12 = ReportHelper.GetTemplate<BankZCFZBEntity>("BankZCFZB", dTemplate["BankZCFZB"].MBNR);
                        if (Data12 != null)
                        {
                            for (int i = 0; i < Data12.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data12[i].ZJ))
                                {
                                    dRes12[i].ZJ = Data12[i].ZJ;
                                }
                                // Columns are renamed on copy: NCYE1 to NCS1, QMYE1 to NMS1, NCYE2
                                // to NCS2 and QMYE2 to NMS2. These checks start with NCYE1 rather
                                // than QMYE1, which has no effect because each assignment is
                                // independent.
                                if (Data12[i].NCYE1 != null)
                                {
                                    dRes12[i].NCS1 = Data12[i].NCYE1;
                                }
                                if (Data12[i].QMYE1 != null)
                                {
                                    dRes12[i].NMS1 = Data12[i].QMYE1;
                                }
                                if (Data12[i].NCYE2 != null)
                                {
                                    dRes12[i].NCS2 = Data12[i].NCYE2;
                                }
                                if (Data12[i].QMYE2 != null)
                                {
                                    dRes12[i].NMS2 = Data12[i].QMYE2;
                                }
                                // Marked MODIFIED for every paired row, whether or not any renamed
                                // column was copied.
                                dRes12[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings and the template key are BankZCFZB.
                        var RS12 = ReportHelper.GenerateForm<BankZCFZBEntity>("BankZCFZB", "BankZCFZB", dTemplate["BankZCFZB"].MBNR, dRes12, IsReadOnly);
                        ls.Add("BankZCFZB", RS12);
                        // Ends the bank group with four forms in ls.
                        break;
                    #endregion

                    #region GL3
                    // Insurance group: four reports built from BXL entities, following the same
                    // column shapes and renamings as the bank group, but in the order LRB,
                    // SYZQYBDB, XJLLB, ZCFZB.
                    case "ZL1001038":
                        List<UC_SB_JRQYCWBB_BXL_LRBEntity> Data13 = new UC_SB_JRQYCWBB_BXL_LRBBLL().ScreenUC_SB_JRQYCWBB_BXL_LRB(new UC_SB_JRQYCWBB_BXL_LRBEntity() { CZWDBH = CZWDBH });
                        // Template key InsuranceLRB must exist in dTemplate; it is read again for
                        // GenerateForm.
                        List<InsuranceLRBEntity> dRes13 = ReportHelper.GetTemplate<InsuranceLRBEntity>("InsuranceLRB", dTemplate["InsuranceLRB"].MBNR);
                        if (Data13 != null)
                        {
                            for (int i = 0; i < Data13.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data13[i].ZJ))
                                {
                                    dRes13[i].ZJ = Data13[i].ZJ;
                                }
                                // The same four same-named amounts as the bank LRB report, each
                                // copied only when it is not null.
                                if (Data13[i].BQJE != null)
                                {
                                    dRes13[i].BQJE = Data13[i].BQJE;
                                }
                                if (Data13[i].SNJE != null)
                                {
                                    dRes13[i].SNJE = Data13[i].SNJE;
                                }
                                if (Data13[i].BQJE1 != null)
                                {
                                    dRes13[i].BQJE1 = Data13[i].BQJE1;
                                }
                                if (Data13[i].SNJE1 != null)
                                {
                                    dRes13[i].SNJE1 = Data13[i].SNJE1;
                                }
                                dRes13[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings and the dictionary key equal the template key
                        // InsuranceLRB.
                        var RS13 = ReportHelper.GenerateForm<InsuranceLRBEntity>("InsuranceLRB", "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR, dRes13, IsReadOnly);
                        ls.Add("InsuranceLRB", RS13);

                        // Second insurance report, with the same explicit source-to-target
                        // renaming as the bank SYZQYBDB report.
                        List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> Data14 = new UC_SB_JRQYCWBB_BXL_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_BXL_SYZQYBDB(new UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity() { CZWDBH = CZWDBH });
                        List<InsuranceSYZQYBDBEntity> dRes14 = ReportHelper.GetTemplate<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR);
                        if (Data14 != null)
                        {
                            for (int i = 0; i < Data14.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data14[i].ZJ))
                                {
                                    dRes14[i].ZJ = Data14[i].ZJ;
                                }
                                // SSZB_BNJE goes to BNJE_MGS_SSZB and likewise for the other six
                                // MGS columns; the SSGDQY and total columns below follow the same
                                // exceptions as in the bank mapping.
                                if (Data14[i].SSZB_BNJE != null)
                                {
                                    dRes14[i].BNJE_MGS_SSZB = Data14[i].SSZB_BNJE;
                                }
                                if (Data14[i].ZBGJ_BNJE != null)
                                {
                                    dRes14[i].BNJE_MGS_ZBGJ = Data14[i].ZBGJ_BNJE;
                                }
                                if (Data14[i].JKCG_BNJE != null)
                                {
                                    dRes14[i].BNJE_MGS_JKCG = Data14[i].JKCG_BNJE;
                                }
                                if (Data14[i].YYGJ_BNJE != null)
                                {
                                    dRes14[i].BNJE_MGS_YYGJ = Data14[i].YYGJ_BNJE;
                                }
                                if (Data14[i].YBFXZB_BNJE != null)
                                {
                                    dRes14[i].BNJE_MGS_YBFXZB = Data14[i].YBFXZB_BNJE;
                                }
                                if (Data14[i].WFPLR_BNJE != null)
                                {
                                    dRes14[i].BNJE_MGS_WFPLR = Data14[i].WFPLR_BNJE;
                                }
                                if (Data14[i].QT_BNJE != null)
                                {
                                    dRes14[i].BNJE_MGS_QT = Data14[i].QT_BNJE;
                                }
                                if (Data14[i].SSGDQY_BNJE != null)
                                {
                                    dRes14[i].BNJE_SSGDQY = Data14[i].SSGDQY_BNJE;
                                }
                                // Total column: SSZQYHJ_BNJE is written to BNJE_SYZQYHJ.
                                if (Data14[i].SSZQYHJ_BNJE != null)
                                {
                                    dRes14[i].BNJE_SYZQYHJ = Data14[i].SSZQYHJ_BNJE;
                                }
                                // The SNJE columns repeat the BNJE mapping with the prefix SNJE_
                                // on the target side.
                                if (Data14[i].SSZB_SNJE != null)
                                {
                                    dRes14[i].SNJE_MGS_SSZB = Data14[i].SSZB_SNJE;
                                }
                                if (Data14[i].ZBGJ_SNJE != null)
                                {
                                    dRes14[i].SNJE_MGS_ZBGJ = Data14[i].ZBGJ_SNJE;
                                }
                                if (Data14[i].JKCG_SNJE != null)
                                {
                                    dRes14[i].SNJE_MGS_JKCG = Data14[i].JKCG_SNJE;
                                }
                                if (Data14[i].YYGJ_SNJE != null)
                                {
                                    dRes14[i].SNJE_MGS_YYGJ = Data14[i].YYGJ_SNJE;
                                }
                                if (Data14[i].YBFXZB_SNJE != null)
                                {
                                    dRes14[i].SNJE_MGS_YBFXZB = Data14[i].YBFXZB_SNJE;
                                }
                                if (Data14[i].WFPLR_SNJE != null)
                                {
                                    dRes14[i].SNJE_MGS_WFPLR = Data14[i].WFPLR_SNJE;
                                }
                                if (Data14[i].QT_SNJE != null)
                                {
                                    dRes14[i].SNJE_MGS_QT = Data14[i].QT_SNJE;
                                }
                                if (Data14[i].SSGDQY_SNJE != null)
                                {
                                    dRes14[i].SNJE_SSGDQY = Data14[i].SSGDQY_SNJE;
                                }
                                if (Data14[i].SSZQYHJ_SNJE != null)
                                {
                                    dRes14[i].SNJE_SYZQYHJ = Data14[i].SSZQYHJ_SNJE;
                                }
                                // Flagged once all eighteen explicit mappings have been checked.
                                dRes14[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings equal InsuranceSYZQYBDB.
                        var RS14 = ReportHelper.GenerateForm<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR, dRes14, IsReadOnly);
                        ls.Add("InsuranceSYZQYBDB", RS14);

                        // Third insurance report; its four amount columns keep their names on both
                        // sides.
                        List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> Data15 = new UC_SB_JRQYCWBB_BXL_XJLLBBLL().ScreenUC_SB_JRQYCWBB_BXL_XJLLB(new UC_SB_JRQYCWBB_BXL_XJLLBEntity() { CZWDBH = CZWDBH });
                        List<InsuranceXJLLBEntity> dRes15 = ReportHelper.GetTemplate<InsuranceXJLLBEntity>("InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR);
                        if (Data15 != null)
                        {
                            for (int i = 0; i < Data15.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data15[i].ZJ))
                                {
                                    dRes15[i].ZJ = Data15[i].ZJ;
                                }
                                if (Data15[i].BQJE != null)
                                {
                                    dRes15[i].BQJE = Data15[i].BQJE;
                                }
                                if (Data15[i].SNJE != null)
                                {
                                    dRes15[i].SNJE = Data15[i].SNJE;
                                }
                                if (Data15[i].BQJE1 != null)
                                {
                                    dRes15[i].BQJE1 = Data15[i].BQJE1;
                                }
                                if (Data15[i].SNJE1 != null)
                                {
                                    dRes15[i].SNJE1 = Data15[i].SNJE1;
                                }
                                dRes15[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Generated from template InsuranceXJLLB and stored under the same key.
                        var RS15 = ReportHelper.GenerateForm<InsuranceXJLLBEntity>("InsuranceXJLLB", "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR, dRes15, IsReadOnly);
                        ls.Add("InsuranceXJLLB", RS15);

                        // Fourth insurance report, renaming NCYE and QMYE columns to NCS and NMS
                        // as in the bank version.
                        List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> Data16 = new UC_SB_JRQYCWBB_BXL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_BXL_ZCFZB(new UC_SB_JRQYCWBB_BXL_ZCFZBEntity() { CZWDBH = CZWDBH });
                        List<InsuranceZCFZBEntity> dRes16 = ReportHelper.GetTemplate<InsuranceZCFZBEntity>("InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR);
                        if (Data16 != null)
                        {
                            for (int i = 0; i < Data16.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data16[i].ZJ))
                                {
                                    dRes16[i].ZJ = Data16[i].ZJ;
                                }
                                // NCYE1 to NCS1, QMYE1 to NMS1, NCYE2 to NCS2, QMYE2 to NMS2; each
                                // is skipped when the saved value is null.
                                if (Data16[i].NCYE1 != null)
                                {
                                    dRes16[i].NCS1 = Data16[i].NCYE1;
                                }
                                if (Data16[i].QMYE1 != null)
                                {
                                    dRes16[i].NMS1 = Data16[i].QMYE1;
                                }
                                if (Data16[i].NCYE2 != null)
                                {
                                    dRes16[i].NCS2 = Data16[i].NCYE2;
                                }
                                if (Data16[i].QMYE2 != null)
                                {
                                    dRes16[i].NMS2 = Data16[i].QMYE2;
                                }
                                dRes16[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings and the template key are InsuranceZCFZB.
                        var RS16 = ReportHelper.GenerateForm<InsuranceZCFZBEntity>("InsuranceZCFZB", "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR, dRes16, IsReadOnly);
                        ls.Add("InsuranceZCFZB", RS16);

                        // Ends the insurance group with four forms.
                        break;
                    #endregion

                    #region GL4
                    // Security group: four reports built from ZQL entities. Its ZCFZB report,
                    // unlike the bank and insurance versions, keeps the QMYE and NCYE column names
                    // on the target side.
                    case "ZL1001037":
                        List<UC_SB_JRQYCWBB_ZQL_LRBEntity> Data17 = new UC_SB_JRQYCWBB_ZQL_LRBBLL().ScreenUC_SB_JRQYCWBB_ZQL_LRB(new UC_SB_JRQYCWBB_ZQL_LRBEntity() { CZWDBH = CZWDBH });
                        // Template key SecurityLRB must exist in dTemplate.
                        List<SecurityLRBEntity> dRes17 = ReportHelper.GetTemplate<SecurityLRBEntity>("SecurityLRB", dTemplate["SecurityLRB"].MBNR);
                        if (Data17 != null)
                        {
                            for (int i = 0; i < Data17.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data17[i].ZJ))
                                {
                                    dRes17[i].ZJ = Data17[i].ZJ;
                                }
                                // The four amounts BQJE, SNJE, BQJE1 and SNJE1 are copied under
                                // their own names.
                                if (Data17[i].BQJE != null)
                                {
                                    dRes17[i].BQJE = Data17[i].BQJE;
                                }
                                if (Data17[i].SNJE != null)
                                {
                                    dRes17[i].SNJE = Data17[i].SNJE;
                                }
                                if (Data17[i].BQJE1 != null)
                                {
                                    dRes17[i].BQJE1 = Data17[i].BQJE1;
                                }
                                if (Data17[i].SNJE1 != null)
                                {
                                    dRes17[i].SNJE1 = Data17[i].SNJE1;
                                }
                                dRes17[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings and the dictionary key equal SecurityLRB.
                        var RS17 = ReportHelper.GenerateForm<SecurityLRBEntity>("SecurityLRB", "SecurityLRB", dTemplate["SecurityLRB"].MBNR, dRes17, IsReadOnly);
                        ls.Add("SecurityLRB", RS17);

                        // Second security report, using the same explicit renaming as the bank and
                        // insurance SYZQYBDB reports.
                        List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> Data18 = new UC_SB_JRQYCWBB_ZQL_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_ZQL_SYZQYBDB(new UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity() { CZWDBH = CZWDBH });
                        List<SecuritySYZQYBDBEntity> dRes18 = ReportHelper.GetTemplate<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR);
                        if (Data18 != null)
                        {
                            for (int i = 0; i < Data18.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data18[i].ZJ))
                                {
                                    dRes18[i].ZJ = Data18[i].ZJ;
                                }
                                // Source names put the column first and the year part last
                                // (SSZB_BNJE); target names put the year part first with MGS in
                                // between (BNJE_MGS_SSZB).
                                if (Data18[i].SSZB_BNJE != null)
                                {
                                    dRes18[i].BNJE_MGS_SSZB = Data18[i].SSZB_BNJE;
                                }
                                if (Data18[i].ZBGJ_BNJE != null)
                                {
                                    dRes18[i].BNJE_MGS_ZBGJ = Data18[i].ZBGJ_BNJE;
                                }
                                if (Data18[i].JKCG_BNJE != null)
                                {
                                    dRes18[i].BNJE_MGS_JKCG = Data18[i].JKCG_BNJE;
                                }
                                if (Data18[i].YYGJ_BNJE != null)
                                {
                                    dRes18[i].BNJE_MGS_YYGJ = Data18[i].YYGJ_BNJE;
                                }
                                if (Data18[i].YBFXZB_BNJE != null)
                                {
                                    dRes18[i].BNJE_MGS_YBFXZB = Data18[i].YBFXZB_BNJE;
                                }
                                if (Data18[i].WFPLR_BNJE != null)
                                {
                                    dRes18[i].BNJE_MGS_WFPLR = Data18[i].WFPLR_BNJE;
                                }
                                if (Data18[i].QT_BNJE != null)
                                {
                                    dRes18[i].BNJE_MGS_QT = Data18[i].QT_BNJE;
                                }
                                if (Data18[i].SSGDQY_BNJE != null)
                                {
                                    dRes18[i].BNJE_SSGDQY = Data18[i].SSGDQY_BNJE;
                                }
                                // Total column: SSZQYHJ_BNJE is written to BNJE_SYZQYHJ, as in the
                                // other two groups.
                                if (Data18[i].SSZQYHJ_BNJE != null)
                                {
                                    dRes18[i].BNJE_SYZQYHJ = Data18[i].SSZQYHJ_BNJE;
                                }
                                if (Data18[i].SSZB_SNJE != null)
                                {
                                    dRes18[i].SNJE_MGS_SSZB = Data18[i].SSZB_SNJE;
                                }
                                if (Data18[i].ZBGJ_SNJE != null)
                                {
                                    dRes18[i].SNJE_MGS_ZBGJ = Data18[i].ZBGJ_SNJE;
                                }
                                if (Data18[i].JKCG_SNJE != null)
                                {
                                    dRes18[i].SNJE_MGS_JKCG = Data18[i].JKCG_SNJE;
                                }
                                if (Data18[i].YYGJ_SNJE != null)
                                {
                                    dRes18[i].SNJE_MGS_YYGJ = Data18[i].YYGJ_SNJE;
                                }
                                if (Data18[i].YBFXZB_SNJE != null)
                                {
                                    dRes18[i].SNJE_MGS_YBFXZB = Data18[i].YBFXZB_SNJE;
                                }
                                if (Data18[i].WFPLR_SNJE != null)
                                {
                                    dRes18[i].SNJE_MGS_WFPLR = Data18[i].WFPLR_SNJE;
                                }
                                if (Data18[i].QT_SNJE != null)
                                {
                                    dRes18[i].SNJE_MGS_QT = Data18[i].QT_SNJE;
                                }
                                if (Data18[i].SSGDQY_SNJE != null)
                                {
                                    dRes18[i].SNJE_SSGDQY = Data18[i].SSGDQY_SNJE;
                                }
                                if (Data18[i].SSZQYHJ_SNJE != null)
                                {
                                    dRes18[i].SNJE_SYZQYHJ = Data18[i].SSZQYHJ_SNJE;
                                }
                                // Flagged after all eighteen mapped columns have been considered.
                                dRes18[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings equal SecuritySYZQYBDB.
                        var RS18 = ReportHelper.GenerateForm<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR, dRes18, IsReadOnly);
                        ls.Add("SecuritySYZQYBDB", RS18);

                        // Third security report; amounts are copied under unchanged names.
                        List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity> Data19 = new UC_SB_JRQYCWBB_ZQL_XJLLBBLL().ScreenUC_SB_JRQYCWBB_ZQL_XJLLB(new UC_SB_JRQYCWBB_ZQL_XJLLBEntity() { CZWDBH = CZWDBH });
                        List<SecurityXJLLBEntity> dRes19 = ReportHelper.GetTemplate<SecurityXJLLBEntity>("SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR);
                        if (Data19 != null)
                        {
                            for (int i = 0; i < Data19.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data19[i].ZJ))
                                {
                                    dRes19[i].ZJ = Data19[i].ZJ;
                                }
                                if (Data19[i].BQJE != null)
                                {
                                    dRes19[i].BQJE = Data19[i].BQJE;
                                }
                                if (Data19[i].SNJE != null)
                                {
                                    dRes19[i].SNJE = Data19[i].SNJE;
                                }
                                if (Data19[i].BQJE1 != null)
                                {
                                    dRes19[i].BQJE1 = Data19[i].BQJE1;
                                }
                                if (Data19[i].SNJE1 != null)
                                {
                                    dRes19[i].SNJE1 = Data19[i].SNJE1;
                                }
                                dRes19[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Generated from template SecurityXJLLB and stored under the same key.
                        var RS19 = ReportHelper.GenerateForm<SecurityXJLLBEntity>("SecurityXJLLB", "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR, dRes19, IsReadOnly);
                        ls.Add("SecurityXJLLB", RS19);

                        // Fourth security report. Here the target row keeps QMYE1, NCYE1, QMYE2
                        // and NCYE2, so no renaming takes place.
                        List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity> Data20 = new UC_SB_JRQYCWBB_ZQL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_ZQL_ZCFZB(new UC_SB_JRQYCWBB_ZQL_ZCFZBEntity() { CZWDBH = CZWDBH });
                        List<SecurityZCFZBEntity> dRes20 = ReportHelper.GetTemplate<SecurityZCFZBEntity>("SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR);
                        if (Data20 != null)
                        {
                            for (int i = 0; i < Data20.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data20[i].ZJ))
                                {
                                    dRes20[i].ZJ = Data20[i].ZJ;
                                }
                                // Copied under identical names, in the order QMYE before NCYE as
                                // in the small-enterprise and general-corporate versions.
                                if (Data20[i].QMYE1 != null)
                                {
                                    dRes20[i].QMYE1 = Data20[i].QMYE1;
                                }
                                if (Data20[i].NCYE1 != null)
                                {
                                    dRes20[i].NCYE1 = Data20[i].NCYE1;
                                }
                                if (Data20[i].QMYE2 != null)
                                {
                                    dRes20[i].QMYE2 = Data20[i].QMYE2;
                                }
                                if (Data20[i].NCYE2 != null)
                                {
                                    dRes20[i].NCYE2 = Data20[i].NCYE2;
                                }
                                dRes20[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings and the template key are SecurityZCFZB.
                        var RS20 = ReportHelper.GenerateForm<SecurityZCFZBEntity>("SecurityZCFZB", "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR, dRes20, IsReadOnly);
                        ls.Add("SecurityZCFZB", RS20);

                        // Ends the security group with four forms.
                        break;
                    #endregion

                    #region GL5
                    // Guarantee group: only three reports are built here, each with its own column
                    // set.
                    case "ZL1001039":
                        // First guarantee report; its rows carry SNS1, BNS1, SNS2 and BNS2.
                        List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity> Data21 = new UC_SB_JRQYCWBB_DBL_LRJLRFPBBLL().ScreenUC_SB_JRQYCWBB_DBL_LRJLRFPB(new UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity() { CZWDBH = CZWDBH });
                        List<GuaranteeLRJLRFPBEntity> dRes21 = ReportHelper.GetTemplate<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR);
                        if (Data21 != null)
                        {
                            for (int i = 0; i < Data21.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data21[i].ZJ))
                                {
                                    dRes21[i].ZJ = Data21[i].ZJ;
                                }
                                // Each of the four columns keeps its name on both sides and is
                                // copied only when not null.
                                if (Data21[i].SNS1 != null)
                                {
                                    dRes21[i].SNS1 = Data21[i].SNS1;
                                }
                                if (Data21[i].BNS1 != null)
                                {
                                    dRes21[i].BNS1 = Data21[i].BNS1;
                                }
                                if (Data21[i].SNS2 != null)
                                {
                                    dRes21[i].SNS2 = Data21[i].SNS2;
                                }
                                if (Data21[i].BNS2 != null)
                                {
                                    dRes21[i].BNS2 = Data21[i].BNS2;
                                }
                                dRes21[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings and the dictionary key equal GuaranteeLRJLRFPB.
                        var RS21 = ReportHelper.GenerateForm<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR, dRes21, IsReadOnly);
                        ls.Add("GuaranteeLRJLRFPB", RS21);

                        // Second guarantee report; its rows carry only two amounts, JE1 and JE2.
                        List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> Data22 = new UC_SB_JRQYCWBB_DBL_SYZQYZJBDBBLL().ScreenUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(new UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity() { CZWDBH = CZWDBH });
                        List<GuaranteeSYZQYZJBDBEntity> dRes22 = ReportHelper.GetTemplate<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR);
                        if (Data22 != null)
                        {
                            for (int i = 0; i < Data22.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data22[i].ZJ))
                                {
                                    dRes22[i].ZJ = Data22[i].ZJ;
                                }
                                // JE1 and JE2 are checked independently, so a row may take one
                                // saved amount and keep the template's other.
                                if (Data22[i].JE1 != null)
                                {
                                    dRes22[i].JE1 = Data22[i].JE1;
                                }
                                if (Data22[i].JE2 != null)
                                {
                                    dRes22[i].JE2 = Data22[i].JE2;
                                }                        
                                dRes22[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings equal GuaranteeSYZQYZJBDB.
                        var RS22 = ReportHelper.GenerateForm<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR, dRes22, IsReadOnly);
                        ls.Add("GuaranteeSYZQYZJBDB", RS22);

                        // Third guarantee report. Its saved entity already uses NCS and NMS names,
                        // so the copy needs no renaming, unlike the bank and insurance versions.
                        List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> Data23 = new UC_SB_JRQYCWBB_DBL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_DBL_ZCFZB(new UC_SB_JRQYCWBB_DBL_ZCFZBEntity() { CZWDBH = CZWDBH });
                        List<GuaranteeZCFZBEntity> dRes23 = ReportHelper.GetTemplate<GuaranteeZCFZBEntity>("GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR);
                        if (Data23 != null)
                        {
                            for (int i = 0; i < Data23.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Data23[i].ZJ))
                                {
                                    dRes23[i].ZJ = Data23[i].ZJ;
                                }
                                // NCS1, NMS1, NCS2 and NMS2 are copied under the same names, each
                                // skipped when the saved value is null.
                                if (Data23[i].NCS1 != null)
                                {
                                    dRes23[i].NCS1 = Data23[i].NCS1;
                                }
                                if (Data23[i].NMS1 != null)
                                {
                                    dRes23[i].NMS1 = Data23[i].NMS1;
                                }
                                if (Data23[i].NCS2 != null)
                                {
                                    dRes23[i].NCS2 = Data23[i].NCS2;
                                }
                                if (Data23[i].NMS2 != null)
                                {
                                    dRes23[i].NMS2 = Data23[i].NMS2;
                                }
                                dRes23[i].BES = ClientEntity.BaseEntity.BaseEntityState.MODIFIED;
                            }
                        }
                        // Both name strings and the template key are GuaranteeZCFZB.
                        var RS23 = ReportHelper.GenerateForm<GuaranteeZCFZBEntity>("GuaranteeZCFZB", "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR, dRes23, IsReadOnly);
                        ls.Add("GuaranteeZCFZB", RS23);

                        // Ends the guarantee group with three forms.
                        break;
                    #endregion
                }
              
                // Holds the forms for the matched group, or nothing when the code matched no case.
                return ls;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing template key or a saved row count larger than the
                // template, is passed on to the caller, so no partially filled dictionary is ever
                // returned.
                throw ex;
            }
        }
    }
}
