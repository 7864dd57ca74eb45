/*
 * Builds the set of financial statement forms for one operating point (CZWDBH), choosing the
 * statement group by the report category code CWBBLB_DM. For each statement in the chosen group,
 * the code queries saved rows through a matching ScreenSB_ method, builds a blank row list from
 * the template's MBNR content with ReportHelper.GetTemplate, copies the fetched values onto those
 * rows by position, and passes the filled rows to ReportHelper.GenerateForm. Each generated form
 * is stored in the returned dictionary under a fixed key. The static ReportHelper.dLoadingReports
 * collection is cleared at the start of every call. An unrecognised category code yields an empty
 * dictionary, and any exception reaches the caller.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.JRQY
{
    public static partial class CommonFinanceHelper
    {

        #region 获取报表
        /// <summary>
        /// 获取已有报表
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        /// <param name="dTemplate">模板集合</param>
        /// <param name="CWBBLB_DM">财务报表类别</param>
        /// <param name="CZWDBH">操作网点</param>
        /// <returns>报表集合</returns>
        public static Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string CWBBLB_DM, string CZWDBH)
        {
            // The whole body sits in one try block whose catch only rethrows, so an exception from
            // any query, template lookup, row copy or form generation reaches the caller, and no
            // partially filled dictionary is returned. A caller that wants some forms even when
            // one statement fails has to handle that itself.
            try
            {
                // ReportHelper.dLoadingReports is shared static state, and it is emptied before
                // any case is chosen. It is therefore cleared even when CWBBLB_DM matches no case
                // and the method returns an empty dictionary.
                ReportHelper.dLoadingReports.Clear();
                // Result map from a fixed form key to the generated form object. Within each case
                // every key is different, so Add never meets a duplicate. A category code outside
                // the five cases leaves this map empty, and it is returned as is.
                Dictionary<string, object> dLoading = new Dictionary<string, object>();
                // Exactly six category codes are handled. Each case runs its statements one after
                // another in a fixed order. A later statement's query or template lookup can throw
                // after earlier forms were already added, and the rethrow then discards them all.
                switch (CWBBLB_DM)
                {
                    // Small-enterprise group, with five statements: ZCFZB, LRB_YB, LRB_NB,
                    // XJLLB_YB and XJLLB_NB. Each one follows the same four steps: query by
                    // CZWDBH, load the template rows, overlay the fetched values, then generate
                    // and store the form.
                    case "ZL1001003"://小企业
                        #region 小企业
                        // Only CZWDBH is set on the query object. All other properties keep their
                        // defaults, so the rows returned depend on how the ScreenSB_ method treats
                        // those unset fields.
                        SB_JRQYCWBB_XQY_ZCFZBEntity param = new SB_JRQYCWBB_XQY_ZCFZBEntity();
                        param.CZWDBH = CZWDBH;
                        // The result may be null. The null check below then skips the overlay and
                        // the form is generated from the unfilled template rows.
                        List<SB_JRQYCWBB_XQY_ZCFZBEntity> listSmallEnterpriseZCFZB = ScreenSB_JRQYCWBB_XQY_ZCFZB(param);
                        // The template dictionary must contain this key, otherwise the indexer
                        // throws KeyNotFoundException. A null dTemplate throws
                        // NullReferenceException here. The same key string is passed to
                        // GetTemplate and later to GenerateForm, so all three must agree.
                        List<SmallEnterprisesZCFZBEntity> lSmallEnterpriseZCFZB = ReportHelper.GetTemplate<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR);
                        // Fetched rows are matched to template rows purely by index i, so the
                        // query must return rows in the template's row order. The template list
                        // must also hold at least as many rows as were fetched. For example, 40
                        // template rows and 38 fetched rows fill rows 0 to 37 and leave rows 38
                        // and 39 untouched. With 41 fetched rows, index 40 throws
                        // ArgumentOutOfRangeException.
                        if (listSmallEnterpriseZCFZB != null)
                            for (int i = 0; i < listSmallEnterpriseZCFZB.Count; i++)
                            {
                                // The key ZJ is copied only when it is non-empty. A null or "" ZJ
                                // from the query leaves the template row's own ZJ in place instead
                                // of blanking it.
                                if (!string.IsNullOrEmpty(listSmallEnterpriseZCFZB[i].ZJ)) lSmallEnterpriseZCFZB[i].ZJ = listSmallEnterpriseZCFZB[i].ZJ;
                                // Each amount is copied as its ToString() text only when it is
                                // non-null. A null amount leaves whatever the template row already
                                // holds in that cell. The four assignments are independent of one
                                // another, so their order has no effect.
                                if (listSmallEnterpriseZCFZB[i].NCYE1 != null) lSmallEnterpriseZCFZB[i].NCYE1 = listSmallEnterpriseZCFZB[i].NCYE1.ToString();
                                if (listSmallEnterpriseZCFZB[i].QMYE1 != null) lSmallEnterpriseZCFZB[i].QMYE1 = listSmallEnterpriseZCFZB[i].QMYE1.ToString();
                                if (listSmallEnterpriseZCFZB[i].NCYE2 != null) lSmallEnterpriseZCFZB[i].NCYE2 = listSmallEnterpriseZCFZB[i].NCYE2.ToString();
                                if (listSmallEnterpriseZCFZB[i].QMYE2 != null) lSmallEnterpriseZCFZB[i].QMYE2 = listSmallEnterpriseZCFZB[i].QMYE2.ToString();
                                // Every row that received fetched data is marked Modified, even
                                // when all of its source fields were null and nothing was copied.
                                // Template rows past the fetched count keep the state GetTemplate
                                // gave them.
                                lSmallEnterpriseZCFZB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        // The template key is passed twice here, then the raw MBNR content, the
                        // filled row list and IsReadOnly. IsReadOnly is forwarded unchanged to
                        // every form built in this method.
                        var reportSmallEnterpriseZCFZB = ReportHelper.GenerateForm("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, lSmallEnterpriseZCFZB, IsReadOnly);
                        // For this statement the result key matches the template key.
                        dLoading.Add("SmallEnterprisesZCFZB", reportSmallEnterpriseZCFZB);
                        // Second small-enterprise statement. It uses its own query entity type,
                        // and only CZWDBH is set on it.
                        SB_JRQYCWBB_XQY_LRB_YBEntity param2 = new SB_JRQYCWBB_XQY_LRB_YBEntity();
                        param2.CZWDBH = CZWDBH;
                        // A null result skips the overlay, and the LRB_YB form is then built from
                        // the bare template.
                        List<SB_JRQYCWBB_XQY_LRB_YBEntity> listSmallEnterpriseLRB_YB = ScreenSB_JRQYCWBB_XQY_LRB_YB(param2);
                        // The template key has no underscore ("SmallEnterprisesLRBYB"), unlike the
                        // result key used further below.
                        List<SmallEnterprisesLRBYBEntity> lSmallEnterpriseLRB_YB = ReportHelper.GetTemplate<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR);
                        if (listSmallEnterpriseLRB_YB != null)
                            for (int i = 0; i < listSmallEnterpriseLRB_YB.Count; i++)
                            {
                                // Only two amount fields, BNLJJE and BYJE, are carried over for
                                // this statement. Any other column keeps its template value.
                                if (!string.IsNullOrEmpty(listSmallEnterpriseLRB_YB[i].ZJ)) lSmallEnterpriseLRB_YB[i].ZJ = listSmallEnterpriseLRB_YB[i].ZJ;
                                if (listSmallEnterpriseLRB_YB[i].BNLJJE != null) lSmallEnterpriseLRB_YB[i].BNLJJE = listSmallEnterpriseLRB_YB[i].BNLJJE.ToString();
                                if (listSmallEnterpriseLRB_YB[i].BYJE != null) lSmallEnterpriseLRB_YB[i].BYJE = listSmallEnterpriseLRB_YB[i].BYJE.ToString();
                                // Rows receive the Modified state only for indices below the
                                // fetched count, as in the balance-sheet loop above.
                                lSmallEnterpriseLRB_YB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportSmallEnterpriseLRB_YB = ReportHelper.GenerateForm("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR, lSmallEnterpriseLRB_YB, IsReadOnly);
                        // The form is stored as "SmallEnterprisesLRB_YB", with an underscore,
                        // although the template key was "SmallEnterprisesLRBYB". Code that reads
                        // the result must use this key, not the template key.
                        dLoading.Add("SmallEnterprisesLRB_YB", reportSmallEnterpriseLRB_YB);
                        // Third small-enterprise statement. Its query and copy steps are the same
                        // as for LRB_YB, but it uses the NB entity types and template.
                        SB_JRQYCWBB_XQY_LRB_NBEntity param3 = new SB_JRQYCWBB_XQY_LRB_NBEntity();
                        param3.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_XQY_LRB_NBEntity> listSmallEnterpriseLRB_NB = ScreenSB_JRQYCWBB_XQY_LRB_NB(param3);
                        // The template row count limits how many fetched rows can be overlaid. A
                        // longer fetched list throws at the row past the template's last index.
                        List<SmallEnterprisesLRBNBEntity> lSmallEnterpriseLRB_NB = ReportHelper.GetTemplate<SmallEnterprisesLRBNBEntity>("SmallEnterprisesLRBNB", dTemplate["SmallEnterprisesLRBNB"].MBNR);
                        if (listSmallEnterpriseLRB_NB != null)
                            for (int i = 0; i < listSmallEnterpriseLRB_NB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listSmallEnterpriseLRB_NB[i].ZJ)) lSmallEnterpriseLRB_NB[i].ZJ = listSmallEnterpriseLRB_NB[i].ZJ;
                                // These are the same two fields as in the LRB_YB loop. Null values
                                // keep the template cell.
                                if (listSmallEnterpriseLRB_NB[i].BNLJJE != null) lSmallEnterpriseLRB_NB[i].BNLJJE = listSmallEnterpriseLRB_NB[i].BNLJJE.ToString();
                                if (listSmallEnterpriseLRB_NB[i].BYJE != null) lSmallEnterpriseLRB_NB[i].BYJE = listSmallEnterpriseLRB_NB[i].BYJE.ToString();

                                lSmallEnterpriseLRB_NB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        // GenerateForm again receives the underscore-free key
                        // "SmallEnterprisesLRBNB" for both name arguments.
                        var reportSmallEnterpriseLRB_NB = ReportHelper.GenerateForm("SmallEnterprisesLRBNB", "SmallEnterprisesLRBNB", dTemplate["SmallEnterprisesLRBNB"].MBNR, lSmallEnterpriseLRB_NB, IsReadOnly);
                        // This is stored as "SmallEnterprisesLRB_NB", which again differs from its
                        // template key.
                        dLoading.Add("SmallEnterprisesLRB_NB", reportSmallEnterpriseLRB_NB);
                        // Fourth small-enterprise statement (XJLLB_YB). The same BNLJJE and BYJE
                        // overlay applies.
                        SB_JRQYCWBB_XQY_XJLLB_YBEntity param4 = new SB_JRQYCWBB_XQY_XJLLB_YBEntity();
                        param4.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> listSmallEnterpriseXJLLB_YB = ScreenSB_JRQYCWBB_XQY_XJLLB_YB(param4);
                        // The template is looked up as "SmallEnterprisesXJLLBYB". A missing entry
                        // throws KeyNotFoundException, and all forms built so far are lost.
                        List<SmallEnterprisesXJLLBYBEntity> lSmallEnterpriseXJLLB_YB = ReportHelper.GetTemplate<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR);
                        if (listSmallEnterpriseXJLLB_YB != null)
                            for (int i = 0; i < listSmallEnterpriseXJLLB_YB.Count; i++)
                            {
                                // The ZJ copy is skipped for empty values, so the template's key
                                // stays in place.
                                if (!string.IsNullOrEmpty(listSmallEnterpriseXJLLB_YB[i].ZJ)) lSmallEnterpriseXJLLB_YB[i].ZJ = listSmallEnterpriseXJLLB_YB[i].ZJ;
                                if (listSmallEnterpriseXJLLB_YB[i].BNLJJE != null) lSmallEnterpriseXJLLB_YB[i].BNLJJE = listSmallEnterpriseXJLLB_YB[i].BNLJJE.ToString();
                                if (listSmallEnterpriseXJLLB_YB[i].BYJE != null) lSmallEnterpriseXJLLB_YB[i].BYJE = listSmallEnterpriseXJLLB_YB[i].BYJE.ToString();
                                lSmallEnterpriseXJLLB_YB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        // Forms for this statement are built from the filled template list, never
                        // from the fetched entity list directly.
                        var reportSmallEnterpriseXJLLB_YB = ReportHelper.GenerateForm("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, lSmallEnterpriseXJLLB_YB, IsReadOnly);
                        // The result key "SmallEnterprisesXJLLB_YB" differs from the template key
                        // "SmallEnterprisesXJLLBYB".
                        dLoading.Add("SmallEnterprisesXJLLB_YB", reportSmallEnterpriseXJLLB_YB);
                        // Last small-enterprise statement (XJLLB_NB). Its steps are the same as
                        // for XJLLB_YB.
                        SB_JRQYCWBB_XQY_XJLLB_NBEntity param5 = new SB_JRQYCWBB_XQY_XJLLB_NBEntity();
                        param5.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_XQY_XJLLB_NBEntity> listSmallEnterpriseXJLLB_NB = ScreenSB_JRQYCWBB_XQY_XJLLB_NB(param5);
                        // GetTemplate is called with the same key used for the dTemplate lookup,
                        // "SmallEnterprisesXJLLBNB".
                        List<SmallEnterprisesXJLLBNBEntity> lSmallEnterpriseXJLLB_NB = ReportHelper.GetTemplate<SmallEnterprisesXJLLBNBEntity>("SmallEnterprisesXJLLBNB", dTemplate["SmallEnterprisesXJLLBNB"].MBNR);
                        if (listSmallEnterpriseXJLLB_NB != null)
                            for (int i = 0; i < listSmallEnterpriseXJLLB_NB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listSmallEnterpriseXJLLB_NB[i].ZJ)) lSmallEnterpriseXJLLB_NB[i].ZJ = listSmallEnterpriseXJLLB_NB[i].ZJ;
                                // The amounts are copied only when non-null, as in the other
                                // small-enterprise statements.
                                if (listSmallEnterpriseXJLLB_NB[i].BNLJJE != null) lSmallEnterpriseXJLLB_NB[i].BNLJJE = listSmallEnterpriseXJLLB_NB[i].BNLJJE.ToString();
                                if (listSmallEnterpriseXJLLB_NB[i].BYJE != null) lSmallEnterpriseXJLLB_NB[i].BYJE = listSmallEnterpriseXJLLB_NB[i].BYJE.ToString();
                                lSmallEnterpriseXJLLB_NB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        // IsReadOnly is forwarded as for every other form.
                        var reportSmallEnterpriseXJLLB_NB = ReportHelper.GenerateForm("SmallEnterprisesXJLLBNB", "SmallEnterprisesXJLLBNB", dTemplate["SmallEnterprisesXJLLBNB"].MBNR, lSmallEnterpriseXJLLB_NB, IsReadOnly);
                        // Stored under "SmallEnterprisesXJLLB_NB", so this case adds five entries
                        // in all.
                        dLoading.Add("SmallEnterprisesXJLLB_NB", reportSmallEnterpriseXJLLB_NB);
                        // The case ends here, with no fall-through. Each case fills only its own
                        // set of keys.
                        break;
                    #endregion
                    // General-enterprise group, with four statements: ZCFZB_NEW, LRB_NEW, XJLLB
                    // and SYZQYBDB_NB. Two of them read templates whose keys end in "_NEW", and
                    // the last one reads one ending in "_NB".
                    case "ZL1001001"://一般企业
                        #region 一般企业
                        // The query entity type is SB_JRQYCWBB_YBQY_ZCFZBEntity, while the
                        // template rows are GeneralCorporateZCFZBEntity. Values move between them
                        // field by field through ToString().
                        SB_JRQYCWBB_YBQY_ZCFZBEntity param6 = new SB_JRQYCWBB_YBQY_ZCFZBEntity();
                        param6.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_YBQY_ZCFZBEntity> listGeneralCorporateZCFZB = ScreenSB_JRQYCWBB_YBQY_ZCFZB(param6);
                        // The template key is "GeneralCorporateZCFZB_NEW". dTemplate must contain
                        // this exact key for the general-enterprise case to run at all.
                        List<GeneralCorporateZCFZBEntity> lGeneralCorporateZCFZB = ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR);
                        if (listGeneralCorporateZCFZB != null)
                            for (int i = 0; i < listGeneralCorporateZCFZB.Count; i++)
                            {
                                // The ZJ copy keeps the template key whenever the fetched key is
                                // null or empty.
                                if (!string.IsNullOrEmpty(listGeneralCorporateZCFZB[i].ZJ)) lGeneralCorporateZCFZB[i].ZJ = listGeneralCorporateZCFZB[i].ZJ;
                                // The same four balance fields as the small-enterprise balance
                                // sheet are used, here with QMYE before NCYE. Each assignment
                                // stands alone, so their order does not matter.
                                if (listGeneralCorporateZCFZB[i].QMYE1 != null) lGeneralCorporateZCFZB[i].QMYE1 = listGeneralCorporateZCFZB[i].QMYE1.ToString();
                                if (listGeneralCorporateZCFZB[i].NCYE1 != null) lGeneralCorporateZCFZB[i].NCYE1 = listGeneralCorporateZCFZB[i].NCYE1.ToString();
                                if (listGeneralCorporateZCFZB[i].QMYE2 != null) lGeneralCorporateZCFZB[i].QMYE2 = listGeneralCorporateZCFZB[i].QMYE2.ToString();
                                if (listGeneralCorporateZCFZB[i].NCYE2 != null) lGeneralCorporateZCFZB[i].NCYE2 = listGeneralCorporateZCFZB[i].NCYE2.ToString();
                                // Rows with fetched data are marked Modified. Any extra template
                                // rows are left alone.
                                lGeneralCorporateZCFZB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        // The second name argument is "GeneralCorporateZCFZBNEW", without the
                        // underscore, while the first and the dictionary key keep "_NEW". The two
                        // arguments are not interchangeable here.
                        var reportGeneralCorporateZCFZB = ReportHelper.GenerateForm("GeneralCorporateZCFZB_NEW", "GeneralCorporateZCFZBNEW", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR, lGeneralCorporateZCFZB, IsReadOnly);
                        // The result key for this statement matches its template key.
                        dLoading.Add("GeneralCorporateZCFZB_NEW", reportGeneralCorporateZCFZB);
                        // General-enterprise LRB. It is queried by CZWDBH alone.
                        SB_JRQYCWBB_YBQY_LRBEntity param7 = new SB_JRQYCWBB_YBQY_LRBEntity();
                        param7.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_YBQY_LRBEntity> listGeneralCorporateLRB = ScreenSB_JRQYCWBB_YBQY_LRB(param7);
                        // The template key is "GeneralCorporateLRB_NEW", read both for the
                        // dictionary lookup and for GetTemplate.
                        List<GeneralCorporateLRBEntity> lGeneralCorporateLRB = ReportHelper.GetTemplate<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR);
                        if (listGeneralCorporateLRB != null)
                            for (int i = 0; i < listGeneralCorporateLRB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listGeneralCorporateLRB[i].ZJ)) lGeneralCorporateLRB[i].ZJ = listGeneralCorporateLRB[i].ZJ;
                                // This statement carries BQJE and SQJE, which are different from
                                // the BNLJJE/BYJE pair used in the small-enterprise profit
                                // statements.
                                if (listGeneralCorporateLRB[i].BQJE != null) lGeneralCorporateLRB[i].BQJE = listGeneralCorporateLRB[i].BQJE.ToString();
                                if (listGeneralCorporateLRB[i].SQJE != null) lGeneralCorporateLRB[i].SQJE = listGeneralCorporateLRB[i].SQJE.ToString();
                                lGeneralCorporateLRB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        // As with ZCFZB_NEW, the second argument drops the underscore
                        // ("GeneralCorporateLRBNEW").
                        var reportGeneralCorporateLRB = ReportHelper.GenerateForm("GeneralCorporateLRB_NEW", "GeneralCorporateLRBNEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR, lGeneralCorporateLRB, IsReadOnly);
                        dLoading.Add("GeneralCorporateLRB_NEW", reportGeneralCorporateLRB);
                        // General-enterprise XJLLB. Its template key has no "_NEW" suffix.
                        SB_JRQYCWBB_YBQY_XJLLBEntity param8 = new SB_JRQYCWBB_YBQY_XJLLBEntity();
                        param8.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_YBQY_XJLLBEntity> listGeneralCorporateXJLLB = ScreenSB_JRQYCWBB_YBQY_XJLLB(param8);
                        List<GeneralCorporateXJLLBEntity> lGeneralCorporateXJLLB = ReportHelper.GetTemplate<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR);
                        if (listGeneralCorporateXJLLB != null)
                            for (int i = 0; i < listGeneralCorporateXJLLB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listGeneralCorporateXJLLB[i].ZJ)) lGeneralCorporateXJLLB[i].ZJ = listGeneralCorporateXJLLB[i].ZJ;
                                // The cash-flow statement copies BQJE and SNJE, where the LRB
                                // above copies BQJE and SQJE.
                                if (listGeneralCorporateXJLLB[i].BQJE != null) lGeneralCorporateXJLLB[i].BQJE = listGeneralCorporateXJLLB[i].BQJE.ToString();
                                if (listGeneralCorporateXJLLB[i].SNJE != null) lGeneralCorporateXJLLB[i].SNJE = listGeneralCorporateXJLLB[i].SNJE.ToString();
                                lGeneralCorporateXJLLB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        // The generated form is kept in a variable, because cell formatting is
                        // applied to it before it is stored.
                        var reportGeneralCorporateXJLLB = ReportHelper.GenerateForm("GeneralCorporateXJLLB", "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR, lGeneralCorporateXJLLB, IsReadOnly);
                        // Cell styling is applied after GenerateForm, so it overrides whatever the
                        // form set for these cells. Row and column are passed as strings. Cells
                        // "1", "3" and "4" of column "38" are centred.
                        reportGeneralCorporateXJLLB.SetCellAlignment("1", "38", TextAlignment.Center);
                        reportGeneralCorporateXJLLB.SetCellAlignment("3", "38", TextAlignment.Center);
                        reportGeneralCorporateXJLLB.SetCellAlignment("4", "38", TextAlignment.Center);
                        // Only cells "3" and "4" of column "38" get a transparent background. Cell
                        // "1" is centred only and keeps its generated background.
                        reportGeneralCorporateXJLLB.SetCellBackground("3", "38", Colors.Transparent);
                        reportGeneralCorporateXJLLB.SetCellBackground("4", "38", Colors.Transparent);
                        // The form is added only after the styling calls, so the stored object
                        // already carries these changes.
                        dLoading.Add("GeneralCorporateXJLLB", reportGeneralCorporateXJLLB);
                        // General-enterprise SYZQYBDB. It is fetched with
                        // SB_JRQYCWBB_YBQY_SYZQYBDBEntity and filled into
                        // GeneralCorporateSYZQYBDB_NBEntity rows.
                        SB_JRQYCWBB_YBQY_SYZQYBDBEntity param9 = new SB_JRQYCWBB_YBQY_SYZQYBDBEntity();
                        param9.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> listGeneralCorporateSYZQYBDB = ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(param9);
                        // The template and form key is "GeneralCorporateSYZQYBDB_NB". dTemplate
                        // has to hold it alongside the three general-enterprise keys above.
                        List<GeneralCorporateSYZQYBDB_NBEntity> lGeneralCorporateSYZQYBDB = ReportHelper.GetTemplate<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR);
                        if (listGeneralCorporateSYZQYBDB != null)
                            for (int i = 0; i < listGeneralCorporateSYZQYBDB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listGeneralCorporateSYZQYBDB[i].ZJ)) lGeneralCorporateSYZQYBDB[i].ZJ = listGeneralCorporateSYZQYBDB[i].ZJ;
                                // The first block copies the six BNJE_ columns. Source and target
                                // share the same property names, and each column is copied only
                                // when non-null.
                                if (listGeneralCorporateSYZQYBDB[i].BNJE_SSZB != null) lGeneralCorporateSYZQYBDB[i].BNJE_SSZB = listGeneralCorporateSYZQYBDB[i].BNJE_SSZB.ToString();
                                if (listGeneralCorporateSYZQYBDB[i].BNJE_ZBGJ != null) lGeneralCorporateSYZQYBDB[i].BNJE_ZBGJ = listGeneralCorporateSYZQYBDB[i].BNJE_ZBGJ.ToString();
                                if (listGeneralCorporateSYZQYBDB[i].BNJE_JKCG != null) lGeneralCorporateSYZQYBDB[i].BNJE_JKCG = listGeneralCorporateSYZQYBDB[i].BNJE_JKCG.ToString();
                                if (listGeneralCorporateSYZQYBDB[i].BNJE_YYGJ != null) lGeneralCorporateSYZQYBDB[i].BNJE_YYGJ = listGeneralCorporateSYZQYBDB[i].BNJE_YYGJ.ToString();
                                if (listGeneralCorporateSYZQYBDB[i].BNJE_WFPLR != null) lGeneralCorporateSYZQYBDB[i].BNJE_WFPLR = listGeneralCorporateSYZQYBDB[i].BNJE_WFPLR.ToString();
                                if (listGeneralCorporateSYZQYBDB[i].BNJE_SYZQYHJ != null) lGeneralCorporateSYZQYBDB[i].BNJE_SYZQYHJ = listGeneralCorporateSYZQYBDB[i].BNJE_SYZQYHJ.ToString();

                                // The second block repeats the same six columns with the SNJE_
                                // prefix.
                                if (listGeneralCorporateSYZQYBDB[i].SNJE_SSZB != null) lGeneralCorporateSYZQYBDB[i].SNJE_SSZB = listGeneralCorporateSYZQYBDB[i].SNJE_SSZB.ToString();
                                if (listGeneralCorporateSYZQYBDB[i].SNJE_ZBGJ != null) lGeneralCorporateSYZQYBDB[i].SNJE_ZBGJ = listGeneralCorporateSYZQYBDB[i].SNJE_ZBGJ.ToString();
                                if (listGeneralCorporateSYZQYBDB[i].SNJE_JKCG != null) lGeneralCorporateSYZQYBDB[i].SNJE_JKCG = listGeneralCorporateSYZQYBDB[i].SNJE_JKCG.ToString();
                                if (listGeneralCorporateSYZQYBDB[i].SNJE_YYGJ != null) lGeneralCorporateSYZQYBDB[i].SNJE_YYGJ = listGeneralCorporateSYZQYBDB[i].SNJE_YYGJ.ToString();
                                if (listGeneralCorporateSYZQYBDB[i].SNJE_WFPLR != null) lGeneralCorporateSYZQYBDB[i].SNJE_WFPLR = listGeneralCorporateSYZQYBDB[i].SNJE_WFPLR.ToString();
                                if (listGeneralCorporateSYZQYBDB[i].SNJE_SYZQYHJ != null) lGeneralCorporateSYZQYBDB[i].SNJE_SYZQYHJ = listGeneralCorporateSYZQYBDB[i].SNJE_SYZQYHJ.ToString();


                                // The QTZHSY pair is copied separately for both the BNJE_ and
                                // SNJE_ sides, with the same null rule.
                                if (listGeneralCorporateSYZQYBDB[i].BNJE_QTZHSY != null) lGeneralCorporateSYZQYBDB[i].BNJE_QTZHSY = listGeneralCorporateSYZQYBDB[i].BNJE_QTZHSY.ToString();
                                if (listGeneralCorporateSYZQYBDB[i].SNJE_QTZHSY != null) lGeneralCorporateSYZQYBDB[i].SNJE_QTZHSY = listGeneralCorporateSYZQYBDB[i].SNJE_QTZHSY.ToString();
                                // Every overlaid row is marked Modified after all fourteen
                                // possible column copies.
                                lGeneralCorporateSYZQYBDB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportGeneralCorporateSYZQYBDB = ReportHelper.GenerateForm("GeneralCorporateSYZQYBDB_NB", "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR, lGeneralCorporateSYZQYBDB, IsReadOnly);
                        // This case adds four entries in all.
                        dLoading.Add("GeneralCorporateSYZQYBDB_NB", reportGeneralCorporateSYZQYBDB);
                        break;
                    #endregion
                    // Bank group, with four statements in this order: LRB, SYZQYBDB, XJLLB, ZCFZB.
                    // The insurance and securities cases repeat this layout.
                    case "ZL1001036"://银行类
                        #region 银行类
                        SB_JRQYCWBB_YHL_LRBEntity param10 = new SB_JRQYCWBB_YHL_LRBEntity();
                        param10.CZWDBH = CZWDBH;
                        // A null result leaves the bank LRB form with template values only.
                        List<SB_JRQYCWBB_YHL_LRBEntity> listBankLRB = ScreenSB_JRQYCWBB_YHL_LRB(param10);
                        // The "BankLRB" template must exist in dTemplate. The same string is used
                        // as both GenerateForm name arguments and as the result key.
                        List<BankLRBEntity> lBankLRB = ReportHelper.GetTemplate<BankLRBEntity>("BankLRB", dTemplate["BankLRB"].MBNR);
                        if (listBankLRB != null)
                            for (int i = 0; i < listBankLRB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listBankLRB[i].ZJ)) lBankLRB[i].ZJ = listBankLRB[i].ZJ;
                                // Four amount columns are copied, BQJE, SNJE, BQJE1 and SNJE1,
                                // each only when non-null.
                                if (listBankLRB[i].BQJE != null) lBankLRB[i].BQJE = listBankLRB[i].BQJE.ToString();
                                if (listBankLRB[i].SNJE != null) lBankLRB[i].SNJE = listBankLRB[i].SNJE.ToString();
                                if (listBankLRB[i].BQJE1 != null) lBankLRB[i].BQJE1 = listBankLRB[i].BQJE1.ToString();
                                if (listBankLRB[i].SNJE1 != null) lBankLRB[i].SNJE1 = listBankLRB[i].SNJE1.ToString();
                                lBankLRB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportBankLRB = ReportHelper.GenerateForm("BankLRB", "BankLRB", dTemplate["BankLRB"].MBNR, lBankLRB, IsReadOnly);
                        dLoading.Add("BankLRB", reportBankLRB);
                        // Bank SYZQYBDB. Its source and target use different property names, so
                        // every copy line renames its field.
                        SB_JRQYCWBB_YHL_SYZQYBDBEntity param11 = new SB_JRQYCWBB_YHL_SYZQYBDBEntity();
                        param11.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> listBankSYZQYBDB = ScreenSB_JRQYCWBB_YHL_SYZQYBDB(param11);
                        List<BankSYZQYBDBEntity> lBankSYZQYBDB = ReportHelper.GetTemplate<BankSYZQYBDBEntity>("BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR);
                        if (listBankSYZQYBDB != null)
                            for (int i = 0; i < listBankSYZQYBDB.Count; i++)
                            {
                                // The empty-ZJ rule is the same as in every other statement.
                                if (!string.IsNullOrEmpty(listBankSYZQYBDB[i].ZJ)) lBankSYZQYBDB[i].ZJ = listBankSYZQYBDB[i].ZJ;
                                // Source fields are named column-then-period (SSZB_BNJE), and
                                // target fields period-then-"MGS"-then-column (BNJE_MGS_SSZB). For
                                // example, a fetched SSZB_BNJE of 500 is written as the text "500"
                                // into BNJE_MGS_SSZB.
                                if (listBankSYZQYBDB[i].SSZB_BNJE != null) lBankSYZQYBDB[i].BNJE_MGS_SSZB = listBankSYZQYBDB[i].SSZB_BNJE.ToString();
                                if (listBankSYZQYBDB[i].ZBGJ_BNJE != null) lBankSYZQYBDB[i].BNJE_MGS_ZBGJ = listBankSYZQYBDB[i].ZBGJ_BNJE.ToString();
                                if (listBankSYZQYBDB[i].JKCG_BNJE != null) lBankSYZQYBDB[i].BNJE_MGS_JKCG = listBankSYZQYBDB[i].JKCG_BNJE.ToString();
                                if (listBankSYZQYBDB[i].YYGJ_BNJE != null) lBankSYZQYBDB[i].BNJE_MGS_YYGJ = listBankSYZQYBDB[i].YYGJ_BNJE.ToString();
                                if (listBankSYZQYBDB[i].YBFXZB_BNJE != null) lBankSYZQYBDB[i].BNJE_MGS_YBFXZB = listBankSYZQYBDB[i].YBFXZB_BNJE.ToString();
                                if (listBankSYZQYBDB[i].WFPLR_BNJE != null) lBankSYZQYBDB[i].BNJE_MGS_WFPLR = listBankSYZQYBDB[i].WFPLR_BNJE.ToString();
                                if (listBankSYZQYBDB[i].QT_BNJE != null) lBankSYZQYBDB[i].BNJE_MGS_QT = listBankSYZQYBDB[i].QT_BNJE.ToString();
                                // The last two columns drop the MGS part. SSGDQY_BNJE goes to
                                // BNJE_SSGDQY, and SSZQYHJ_BNJE goes to BNJE_SYZQYHJ, whose target
                                // name differs from the source beyond the reordering.
                                if (listBankSYZQYBDB[i].SSGDQY_BNJE != null) lBankSYZQYBDB[i].BNJE_SSGDQY = listBankSYZQYBDB[i].SSGDQY_BNJE.ToString();
                                if (listBankSYZQYBDB[i].SSZQYHJ_BNJE != null) lBankSYZQYBDB[i].BNJE_SYZQYHJ = listBankSYZQYBDB[i].SSZQYHJ_BNJE.ToString();

                                // The SNJE block mirrors the BNJE block above with the same
                                // renames, nine columns in each block.
                                if (listBankSYZQYBDB[i].SSZB_SNJE != null) lBankSYZQYBDB[i].SNJE_MGS_SSZB = listBankSYZQYBDB[i].SSZB_SNJE.ToString();
                                if (listBankSYZQYBDB[i].ZBGJ_SNJE != null) lBankSYZQYBDB[i].SNJE_MGS_ZBGJ = listBankSYZQYBDB[i].ZBGJ_SNJE.ToString();
                                if (listBankSYZQYBDB[i].JKCG_SNJE != null) lBankSYZQYBDB[i].SNJE_MGS_JKCG = listBankSYZQYBDB[i].JKCG_SNJE.ToString();
                                if (listBankSYZQYBDB[i].YYGJ_SNJE != null) lBankSYZQYBDB[i].SNJE_MGS_YYGJ = listBankSYZQYBDB[i].YYGJ_SNJE.ToString();
                                if (listBankSYZQYBDB[i].YBFXZB_SNJE != null) lBankSYZQYBDB[i].SNJE_MGS_YBFXZB = listBankSYZQYBDB[i].YBFXZB_SNJE.ToString();
                                if (listBankSYZQYBDB[i].WFPLR_SNJE != null) lBankSYZQYBDB[i].SNJE_MGS_WFPLR = listBankSYZQYBDB[i].WFPLR_SNJE.ToString();
                                if (listBankSYZQYBDB[i].QT_SNJE != null) lBankSYZQYBDB[i].SNJE_MGS_QT = listBankSYZQYBDB[i].QT_SNJE.ToString();
                                if (listBankSYZQYBDB[i].SSGDQY_SNJE != null) lBankSYZQYBDB[i].SNJE_SSGDQY = listBankSYZQYBDB[i].SSGDQY_SNJE.ToString();
                                if (listBankSYZQYBDB[i].SSZQYHJ_SNJE != null) lBankSYZQYBDB[i].SNJE_SYZQYHJ = listBankSYZQYBDB[i].SSZQYHJ_SNJE.ToString();
                                // The Modified state is set once per row, after both blocks.
                                lBankSYZQYBDB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportBankSYZQYBDB = ReportHelper.GenerateForm("BankSYZQYBDB", "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR, lBankSYZQYBDB, IsReadOnly);
                        dLoading.Add("BankSYZQYBDB", reportBankSYZQYBDB);
                        // Bank XJLLB. It copies the same four columns as the bank LRB.
                        SB_JRQYCWBB_YHL_XJLLBEntity param12 = new SB_JRQYCWBB_YHL_XJLLBEntity();
                        param12.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_YHL_XJLLBEntity> listBankXJLLB = ScreenSB_JRQYCWBB_YHL_XJLLB(param12);
                        // The template row count must be at least the fetched row count, or
                        // indexing the template list throws.
                        List<BankXJLLBEntity> lBankXJLLB = ReportHelper.GetTemplate<BankXJLLBEntity>("BankXJLLB", dTemplate["BankXJLLB"].MBNR);
                        if (listBankXJLLB != null)
                            for (int i = 0; i < listBankXJLLB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listBankXJLLB[i].ZJ)) lBankXJLLB[i].ZJ = listBankXJLLB[i].ZJ;
                                if (listBankXJLLB[i].BQJE != null) lBankXJLLB[i].BQJE = listBankXJLLB[i].BQJE.ToString();
                                if (listBankXJLLB[i].SNJE != null) lBankXJLLB[i].SNJE = listBankXJLLB[i].SNJE.ToString();
                                if (listBankXJLLB[i].BQJE1 != null) lBankXJLLB[i].BQJE1 = listBankXJLLB[i].BQJE1.ToString();
                                if (listBankXJLLB[i].SNJE1 != null) lBankXJLLB[i].SNJE1 = listBankXJLLB[i].SNJE1.ToString();
                                lBankXJLLB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        // The bank cash-flow form gets no extra cell styling, unlike the
                        // general-enterprise cash-flow form.
                        var reportBankXJLLB = ReportHelper.GenerateForm("BankXJLLB", "BankXJLLB", dTemplate["BankXJLLB"].MBNR, lBankXJLLB, IsReadOnly);
                        dLoading.Add("BankXJLLB", reportBankXJLLB);
                        // Bank ZCFZB. Here the fetched field names differ from the template's.
                        SB_JRQYCWBB_YHL_ZCFZBEntity param13 = new SB_JRQYCWBB_YHL_ZCFZBEntity();
                        param13.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_YHL_ZCFZBEntity> listBankZCFZB = ScreenSB_JRQYCWBB_YHL_ZCFZB(param13);
                        List<BankZCFZBEntity> lBankZCFZB = ReportHelper.GetTemplate<BankZCFZBEntity>("BankZCFZB", dTemplate["BankZCFZB"].MBNR);
                        if (listBankZCFZB != null)
                            for (int i = 0; i < listBankZCFZB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listBankZCFZB[i].ZJ)) lBankZCFZB[i].ZJ = listBankZCFZB[i].ZJ;
                                // The fields are renamed: NCYE1 to NCS1, QMYE1 to NMS1, NCYE2 to
                                // NCS2 and QMYE2 to NMS2. The general-enterprise and
                                // small-enterprise balance sheets keep the same NCYE/QMYE names on
                                // both sides.
                                if (listBankZCFZB[i].NCYE1 != null) lBankZCFZB[i].NCS1 = listBankZCFZB[i].NCYE1.ToString();
                                if (listBankZCFZB[i].QMYE1 != null) lBankZCFZB[i].NMS1 = listBankZCFZB[i].QMYE1.ToString();
                                if (listBankZCFZB[i].NCYE2 != null) lBankZCFZB[i].NCS2 = listBankZCFZB[i].NCYE2.ToString();
                                if (listBankZCFZB[i].QMYE2 != null) lBankZCFZB[i].NMS2 = listBankZCFZB[i].QMYE2.ToString();
                                lBankZCFZB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportBankZCFZB = ReportHelper.GenerateForm("BankZCFZB", "BankZCFZB", dTemplate["BankZCFZB"].MBNR, lBankZCFZB, IsReadOnly);
                        // The bank case adds four entries.
                        dLoading.Add("BankZCFZB", reportBankZCFZB);
                        break;
                    #endregion
                    // Insurance group. It has the same four statements and the same field mappings
                    // as the bank case, with one extra check in SYZQYBDB.
                    case "ZL1001038"://保险类
                        #region 保险类
                        SB_JRQYCWBB_BXL_LRBEntity param14 = new SB_JRQYCWBB_BXL_LRBEntity();
                        param14.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_BXL_LRBEntity> listInsuranceLRB = ScreenSB_JRQYCWBB_BXL_LRB(param14);
                        // The "InsuranceLRB" template must be present in dTemplate.
                        List<InsuranceLRBEntity> lInsuranceLRB = ReportHelper.GetTemplate<InsuranceLRBEntity>("InsuranceLRB", dTemplate["InsuranceLRB"].MBNR);
                        if (listInsuranceLRB != null)
                            for (int i = 0; i < listInsuranceLRB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listInsuranceLRB[i].ZJ)) lInsuranceLRB[i].ZJ = listInsuranceLRB[i].ZJ;
                                // The same BQJE, SNJE, BQJE1 and SNJE1 overlay is used as in the
                                // bank LRB.
                                if (listInsuranceLRB[i].BQJE != null) lInsuranceLRB[i].BQJE = listInsuranceLRB[i].BQJE.ToString();
                                if (listInsuranceLRB[i].SNJE != null) lInsuranceLRB[i].SNJE = listInsuranceLRB[i].SNJE.ToString();
                                if (listInsuranceLRB[i].BQJE1 != null) lInsuranceLRB[i].BQJE1 = listInsuranceLRB[i].BQJE1.ToString();
                                if (listInsuranceLRB[i].SNJE1 != null) lInsuranceLRB[i].SNJE1 = listInsuranceLRB[i].SNJE1.ToString();
                                lInsuranceLRB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportInsuranceLRB = ReportHelper.GenerateForm("InsuranceLRB", "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR, lInsuranceLRB, IsReadOnly);
                        dLoading.Add("InsuranceLRB", reportInsuranceLRB);
                        // Insurance SYZQYBDB, with the same column-renaming scheme as the bank
                        // version.
                        SB_JRQYCWBB_BXL_SYZQYBDBEntity param15 = new SB_JRQYCWBB_BXL_SYZQYBDBEntity();
                        param15.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> listInsuranceSYZQYBDB = ScreenSB_JRQYCWBB_BXL_SYZQYBDB(param15);
                        List<InsuranceSYZQYBDBEntity> lInsuranceSYZQYBDB = ReportHelper.GetTemplate<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR);
                        if (listInsuranceSYZQYBDB != null)
                            for (int i = 0; i < listInsuranceSYZQYBDB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listInsuranceSYZQYBDB[i].ZJ)) lInsuranceSYZQYBDB[i].ZJ = listInsuranceSYZQYBDB[i].ZJ;
                                // Fetched SSZB_BNJE goes into BNJE_MGS_SSZB, in the same way as
                                // the bank mapping.
                                if (listInsuranceSYZQYBDB[i].SSZB_BNJE != null) lInsuranceSYZQYBDB[i].BNJE_MGS_SSZB = listInsuranceSYZQYBDB[i].SSZB_BNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].ZBGJ_BNJE != null) lInsuranceSYZQYBDB[i].BNJE_MGS_ZBGJ = listInsuranceSYZQYBDB[i].ZBGJ_BNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].JKCG_BNJE != null) lInsuranceSYZQYBDB[i].BNJE_MGS_JKCG = listInsuranceSYZQYBDB[i].JKCG_BNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].YYGJ_BNJE != null) lInsuranceSYZQYBDB[i].BNJE_MGS_YYGJ = listInsuranceSYZQYBDB[i].YYGJ_BNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].YBFXZB_BNJE != null) lInsuranceSYZQYBDB[i].BNJE_MGS_YBFXZB = listInsuranceSYZQYBDB[i].YBFXZB_BNJE.ToString();
                                // WFPLR_BNJE has a second condition. A non-null value equal to the
                                // string "——" is not copied, so that cell keeps its template
                                // content. Any other non-null value is copied as text.
                                if (listInsuranceSYZQYBDB[i].WFPLR_BNJE != null)
                                    if (!listInsuranceSYZQYBDB[i].WFPLR_BNJE.Equals("——"))
                                    lInsuranceSYZQYBDB[i].BNJE_MGS_WFPLR = listInsuranceSYZQYBDB[i].WFPLR_BNJE.ToString();
                                // The remaining BNJE columns return to the plain non-null check.
                                if (listInsuranceSYZQYBDB[i].QT_BNJE != null) lInsuranceSYZQYBDB[i].BNJE_MGS_QT = listInsuranceSYZQYBDB[i].QT_BNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].SSGDQY_BNJE != null) lInsuranceSYZQYBDB[i].BNJE_SSGDQY = listInsuranceSYZQYBDB[i].SSGDQY_BNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].SSZQYHJ_BNJE != null) lInsuranceSYZQYBDB[i].BNJE_SYZQYHJ = listInsuranceSYZQYBDB[i].SSZQYHJ_BNJE.ToString();

                                // In the SNJE block, WFPLR_SNJE has no "——" check, unlike its BNJE
                                // counterpart.
                                if (listInsuranceSYZQYBDB[i].SSZB_SNJE != null) lInsuranceSYZQYBDB[i].SNJE_MGS_SSZB = listInsuranceSYZQYBDB[i].SSZB_SNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].ZBGJ_SNJE != null) lInsuranceSYZQYBDB[i].SNJE_MGS_ZBGJ = listInsuranceSYZQYBDB[i].ZBGJ_SNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].JKCG_SNJE != null) lInsuranceSYZQYBDB[i].SNJE_MGS_JKCG = listInsuranceSYZQYBDB[i].JKCG_SNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].YYGJ_SNJE != null) lInsuranceSYZQYBDB[i].SNJE_MGS_YYGJ = listInsuranceSYZQYBDB[i].YYGJ_SNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].YBFXZB_SNJE != null) lInsuranceSYZQYBDB[i].SNJE_MGS_YBFXZB = listInsuranceSYZQYBDB[i].YBFXZB_SNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].WFPLR_SNJE != null) lInsuranceSYZQYBDB[i].SNJE_MGS_WFPLR = listInsuranceSYZQYBDB[i].WFPLR_SNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].QT_SNJE != null) lInsuranceSYZQYBDB[i].SNJE_MGS_QT = listInsuranceSYZQYBDB[i].QT_SNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].SSGDQY_SNJE != null) lInsuranceSYZQYBDB[i].SNJE_SSGDQY = listInsuranceSYZQYBDB[i].SSGDQY_SNJE.ToString();
                                if (listInsuranceSYZQYBDB[i].SSZQYHJ_SNJE != null) lInsuranceSYZQYBDB[i].SNJE_SYZQYHJ = listInsuranceSYZQYBDB[i].SSZQYHJ_SNJE.ToString();
                                // Rows are marked Modified whether or not the "——" check skipped a
                                // column.
                                lInsuranceSYZQYBDB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportInsuranceSYZQYBDB = ReportHelper.GenerateForm("InsuranceSYZQYBDB", "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR, lInsuranceSYZQYBDB, IsReadOnly);
                        dLoading.Add("InsuranceSYZQYBDB", reportInsuranceSYZQYBDB);
                        // Insurance XJLLB. Its four-column overlay is the same as the bank
                        // cash-flow statement.
                        SB_JRQYCWBB_BXL_XJLLBEntity param16 = new SB_JRQYCWBB_BXL_XJLLBEntity();
                        param16.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_BXL_XJLLBEntity> listInsuranceXJLLB = ScreenSB_JRQYCWBB_BXL_XJLLB(param16);
                        List<InsuranceXJLLBEntity> lInsuranceXJLLB = ReportHelper.GetTemplate<InsuranceXJLLBEntity>("InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR);
                        if (listInsuranceXJLLB != null)
                            for (int i = 0; i < listInsuranceXJLLB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listInsuranceXJLLB[i].ZJ)) lInsuranceXJLLB[i].ZJ = listInsuranceXJLLB[i].ZJ;
                                // Each column is copied only when non-null, and a null leaves the
                                // template cell unchanged.
                                if (listInsuranceXJLLB[i].BQJE != null) lInsuranceXJLLB[i].BQJE = listInsuranceXJLLB[i].BQJE.ToString();
                                if (listInsuranceXJLLB[i].SNJE != null) lInsuranceXJLLB[i].SNJE = listInsuranceXJLLB[i].SNJE.ToString();
                                if (listInsuranceXJLLB[i].BQJE1 != null) lInsuranceXJLLB[i].BQJE1 = listInsuranceXJLLB[i].BQJE1.ToString();
                                if (listInsuranceXJLLB[i].SNJE1 != null) lInsuranceXJLLB[i].SNJE1 = listInsuranceXJLLB[i].SNJE1.ToString();
                                lInsuranceXJLLB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportInsuranceXJLLB = ReportHelper.GenerateForm("InsuranceXJLLB", "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR, lInsuranceXJLLB, IsReadOnly);
                        dLoading.Add("InsuranceXJLLB", reportInsuranceXJLLB);
                        // Insurance ZCFZB. It uses the same NCYE-to-NCS and QMYE-to-NMS renames as
                        // the bank balance sheet.
                        SB_JRQYCWBB_BXL_ZCFZBEntity param17 = new SB_JRQYCWBB_BXL_ZCFZBEntity();
                        param17.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_BXL_ZCFZBEntity> listInsuranceZCFZB = ScreenSB_JRQYCWBB_BXL_ZCFZB(param17);
                        List<InsuranceZCFZBEntity> lInsuranceZCFZB = ReportHelper.GetTemplate<InsuranceZCFZBEntity>("InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR);
                        if (listInsuranceZCFZB != null)
                            for (int i = 0; i < listInsuranceZCFZB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listInsuranceZCFZB[i].ZJ)) lInsuranceZCFZB[i].ZJ = listInsuranceZCFZB[i].ZJ;
                                // For example, a fetched NCYE1 of 100 and QMYE1 of 120 become NCS1
                                // "100" and NMS1 "120" on the template row.
                                if (listInsuranceZCFZB[i].NCYE1 != null) lInsuranceZCFZB[i].NCS1 = listInsuranceZCFZB[i].NCYE1.ToString();
                                if (listInsuranceZCFZB[i].QMYE1 != null) lInsuranceZCFZB[i].NMS1 = listInsuranceZCFZB[i].QMYE1.ToString();
                                if (listInsuranceZCFZB[i].NCYE2 != null) lInsuranceZCFZB[i].NCS2 = listInsuranceZCFZB[i].NCYE2.ToString();
                                if (listInsuranceZCFZB[i].QMYE2 != null) lInsuranceZCFZB[i].NMS2 = listInsuranceZCFZB[i].QMYE2.ToString();
                                lInsuranceZCFZB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportInsuranceZCFZB = ReportHelper.GenerateForm("InsuranceZCFZB", "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR, lInsuranceZCFZB, IsReadOnly);
                        // The insurance case adds four entries.
                        dLoading.Add("InsuranceZCFZB", reportInsuranceZCFZB);
                        break;
                    #endregion
                    // Securities group. It has the same four statements as the bank case, except
                    // that its ZCFZB keeps the NCYE/QMYE names instead of renaming them.
                    case "ZL1001037"://证券类
                        #region 证券类
                        SB_JRQYCWBB_ZQL_LRBEntity param18 = new SB_JRQYCWBB_ZQL_LRBEntity();
                        param18.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_ZQL_LRBEntity> listSecurityLRB = ScreenSB_JRQYCWBB_ZQL_LRB(param18);
                        // The "SecurityLRB" template must exist, otherwise KeyNotFoundException is
                        // thrown.
                        List<SecurityLRBEntity> lSecurityLRB = ReportHelper.GetTemplate<SecurityLRBEntity>("SecurityLRB", dTemplate["SecurityLRB"].MBNR);
                        if (listSecurityLRB != null)
                            for (int i = 0; i < listSecurityLRB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listSecurityLRB[i].ZJ)) lSecurityLRB[i].ZJ = listSecurityLRB[i].ZJ;
                                // The LRB carries BQJE, SNJE, BQJE1 and SNJE1, as in the bank and
                                // insurance cases.
                                if (listSecurityLRB[i].BQJE != null) lSecurityLRB[i].BQJE = listSecurityLRB[i].BQJE.ToString();
                                if (listSecurityLRB[i].SNJE != null) lSecurityLRB[i].SNJE = listSecurityLRB[i].SNJE.ToString();
                                if (listSecurityLRB[i].BQJE1 != null) lSecurityLRB[i].BQJE1 = listSecurityLRB[i].BQJE1.ToString();
                                if (listSecurityLRB[i].SNJE1 != null) lSecurityLRB[i].SNJE1 = listSecurityLRB[i].SNJE1.ToString();
                                lSecurityLRB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportSecurityLRB = ReportHelper.GenerateForm("SecurityLRB", "SecurityLRB", dTemplate["SecurityLRB"].MBNR, lSecurityLRB, IsReadOnly);
                        dLoading.Add("SecurityLRB", reportSecurityLRB);
                        // Securities SYZQYBDB. It uses the bank-style renaming with no "——" check.
                        SB_JRQYCWBB_ZQL_SYZQYBDBEntity param19 = new SB_JRQYCWBB_ZQL_SYZQYBDBEntity();
                        param19.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> listSecuritySYZQYBDB = ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(param19);
                        List<SecuritySYZQYBDBEntity> lSecuritySYZQYBDB = ReportHelper.GetTemplate<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR);
                        if (listSecuritySYZQYBDB != null)
                            for (int i = 0; i < listSecuritySYZQYBDB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listSecuritySYZQYBDB[i].ZJ)) lSecuritySYZQYBDB[i].ZJ = listSecuritySYZQYBDB[i].ZJ;
                                // Column-then-period source names are written to
                                // period-then-MGS-then-column targets.
                                if (listSecuritySYZQYBDB[i].SSZB_BNJE != null) lSecuritySYZQYBDB[i].BNJE_MGS_SSZB = listSecuritySYZQYBDB[i].SSZB_BNJE.ToString();
                                if (listSecuritySYZQYBDB[i].ZBGJ_BNJE != null) lSecuritySYZQYBDB[i].BNJE_MGS_ZBGJ = listSecuritySYZQYBDB[i].ZBGJ_BNJE.ToString();
                                if (listSecuritySYZQYBDB[i].JKCG_BNJE != null) lSecuritySYZQYBDB[i].BNJE_MGS_JKCG = listSecuritySYZQYBDB[i].JKCG_BNJE.ToString();
                                if (listSecuritySYZQYBDB[i].YYGJ_BNJE != null) lSecuritySYZQYBDB[i].BNJE_MGS_YYGJ = listSecuritySYZQYBDB[i].YYGJ_BNJE.ToString();
                                if (listSecuritySYZQYBDB[i].YBFXZB_BNJE != null) lSecuritySYZQYBDB[i].BNJE_MGS_YBFXZB = listSecuritySYZQYBDB[i].YBFXZB_BNJE.ToString();
                                if (listSecuritySYZQYBDB[i].WFPLR_BNJE != null) lSecuritySYZQYBDB[i].BNJE_MGS_WFPLR = listSecuritySYZQYBDB[i].WFPLR_BNJE.ToString();
                                if (listSecuritySYZQYBDB[i].QT_BNJE != null) lSecuritySYZQYBDB[i].BNJE_MGS_QT = listSecuritySYZQYBDB[i].QT_BNJE.ToString();
                                // SSZQYHJ_BNJE is written to BNJE_SYZQYHJ, matching the bank and
                                // insurance mappings.
                                if (listSecuritySYZQYBDB[i].SSGDQY_BNJE != null) lSecuritySYZQYBDB[i].BNJE_SSGDQY = listSecuritySYZQYBDB[i].SSGDQY_BNJE.ToString();
                                if (listSecuritySYZQYBDB[i].SSZQYHJ_BNJE != null) lSecuritySYZQYBDB[i].BNJE_SYZQYHJ = listSecuritySYZQYBDB[i].SSZQYHJ_BNJE.ToString();

                                // This block mirrors the BNJE mapping for the SNJE period.
                                if (listSecuritySYZQYBDB[i].SSZB_SNJE != null) lSecuritySYZQYBDB[i].SNJE_MGS_SSZB = listSecuritySYZQYBDB[i].SSZB_SNJE.ToString();
                                if (listSecuritySYZQYBDB[i].ZBGJ_SNJE != null) lSecuritySYZQYBDB[i].SNJE_MGS_ZBGJ = listSecuritySYZQYBDB[i].ZBGJ_SNJE.ToString();
                                if (listSecuritySYZQYBDB[i].JKCG_SNJE != null) lSecuritySYZQYBDB[i].SNJE_MGS_JKCG = listSecuritySYZQYBDB[i].JKCG_SNJE.ToString();
                                if (listSecuritySYZQYBDB[i].YYGJ_SNJE != null) lSecuritySYZQYBDB[i].SNJE_MGS_YYGJ = listSecuritySYZQYBDB[i].YYGJ_SNJE.ToString();
                                if (listSecuritySYZQYBDB[i].YBFXZB_SNJE != null) lSecuritySYZQYBDB[i].SNJE_MGS_YBFXZB = listSecuritySYZQYBDB[i].YBFXZB_SNJE.ToString();
                                if (listSecuritySYZQYBDB[i].WFPLR_SNJE != null) lSecuritySYZQYBDB[i].SNJE_MGS_WFPLR = listSecuritySYZQYBDB[i].WFPLR_SNJE.ToString();
                                if (listSecuritySYZQYBDB[i].QT_SNJE != null) lSecuritySYZQYBDB[i].SNJE_MGS_QT = listSecuritySYZQYBDB[i].QT_SNJE.ToString();
                                if (listSecuritySYZQYBDB[i].SSGDQY_SNJE != null) lSecuritySYZQYBDB[i].SNJE_SSGDQY = listSecuritySYZQYBDB[i].SSGDQY_SNJE.ToString();
                                if (listSecuritySYZQYBDB[i].SSZQYHJ_SNJE != null) lSecuritySYZQYBDB[i].SNJE_SYZQYHJ = listSecuritySYZQYBDB[i].SSZQYHJ_SNJE.ToString();
                                lSecuritySYZQYBDB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportSecuritySYZQYBDB = ReportHelper.GenerateForm("SecuritySYZQYBDB", "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR, lSecuritySYZQYBDB, IsReadOnly);
                        dLoading.Add("SecuritySYZQYBDB", reportSecuritySYZQYBDB);
                        // Securities XJLLB, with the standard four-column overlay.
                        SB_JRQYCWBB_ZQL_XJLLBEntity param20 = new SB_JRQYCWBB_ZQL_XJLLBEntity();
                        param20.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_ZQL_XJLLBEntity> listSecurityXJLLB = ScreenSB_JRQYCWBB_ZQL_XJLLB(param20);
                        List<SecurityXJLLBEntity> lSecurityXJLLB = ReportHelper.GetTemplate<SecurityXJLLBEntity>("SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR);
                        if (listSecurityXJLLB != null)
                            for (int i = 0; i < listSecurityXJLLB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listSecurityXJLLB[i].ZJ)) lSecurityXJLLB[i].ZJ = listSecurityXJLLB[i].ZJ;
                                if (listSecurityXJLLB[i].BQJE != null) lSecurityXJLLB[i].BQJE = listSecurityXJLLB[i].BQJE.ToString();
                                if (listSecurityXJLLB[i].SNJE != null) lSecurityXJLLB[i].SNJE = listSecurityXJLLB[i].SNJE.ToString();
                                if (listSecurityXJLLB[i].BQJE1 != null) lSecurityXJLLB[i].BQJE1 = listSecurityXJLLB[i].BQJE1.ToString();
                                if (listSecurityXJLLB[i].SNJE1 != null) lSecurityXJLLB[i].SNJE1 = listSecurityXJLLB[i].SNJE1.ToString();
                                lSecurityXJLLB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        // No cell styling is applied to this cash-flow form.
                        var reportSecurityXJLLB = ReportHelper.GenerateForm("SecurityXJLLB", "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR, lSecurityXJLLB, IsReadOnly);
                        dLoading.Add("SecurityXJLLB", reportSecurityXJLLB);
                        // Securities ZCFZB. Source and target share field names here.
                        SB_JRQYCWBB_ZQL_ZCFZBEntity param21 = new SB_JRQYCWBB_ZQL_ZCFZBEntity();
                        param21.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_ZQL_ZCFZBEntity> listSecurityZCFZB = ScreenSB_JRQYCWBB_ZQL_ZCFZB(param21);
                        List<SecurityZCFZBEntity> lSecurityZCFZB = ReportHelper.GetTemplate<SecurityZCFZBEntity>("SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR);
                        if (listSecurityZCFZB != null)
                            for (int i = 0; i < listSecurityZCFZB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listSecurityZCFZB[i].ZJ)) lSecurityZCFZB[i].ZJ = listSecurityZCFZB[i].ZJ;
                                // The order is QMYE before NCYE, as in the general-enterprise
                                // balance sheet, and it has no effect on the result.
                                if (listSecurityZCFZB[i].QMYE1 != null) lSecurityZCFZB[i].QMYE1 = listSecurityZCFZB[i].QMYE1.ToString();
                                if (listSecurityZCFZB[i].NCYE1 != null) lSecurityZCFZB[i].NCYE1 = listSecurityZCFZB[i].NCYE1.ToString();
                                if (listSecurityZCFZB[i].QMYE2 != null) lSecurityZCFZB[i].QMYE2 = listSecurityZCFZB[i].QMYE2.ToString();
                                if (listSecurityZCFZB[i].NCYE2 != null) lSecurityZCFZB[i].NCYE2 = listSecurityZCFZB[i].NCYE2.ToString();
                                lSecurityZCFZB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportSecurityZCFZB = ReportHelper.GenerateForm("SecurityZCFZB", "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR, lSecurityZCFZB, IsReadOnly);
                        // The securities case adds four entries.
                        dLoading.Add("SecurityZCFZB", reportSecurityZCFZB);
                        break;
                    #endregion
                    // Guarantee group, with three statements: LRJLRFPB, SYZQYZJBDB and ZCFZB.
                    // There is no cash-flow statement in this group.
                    case "ZL1001039"://担保类
                        #region 担保类
                        SB_JRQYCWBB_DBL_LRJLRFPBEntity param22 = new SB_JRQYCWBB_DBL_LRJLRFPBEntity();
                        param22.CZWDBH = CZWDBH;
                        // Queried by CZWDBH only. A null result leaves the template unfilled.
                        List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> listGuaranteeLRJLRFPB = ScreenSB_JRQYCWBB_DBL_LRJLRFPB(param22);
                        List<GuaranteeLRJLRFPBEntity> lGuaranteeLRJLRFPB = ReportHelper.GetTemplate<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR);
                        if (listGuaranteeLRJLRFPB != null)
                            for (int i = 0; i < listGuaranteeLRJLRFPB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listGuaranteeLRJLRFPB[i].ZJ)) lGuaranteeLRJLRFPB[i].ZJ = listGuaranteeLRJLRFPB[i].ZJ;
                                // Four columns are copied under identical names, SNS1, BNS1, SNS2
                                // and BNS2, each only when non-null.
                                if (listGuaranteeLRJLRFPB[i].SNS1 != null) lGuaranteeLRJLRFPB[i].SNS1 = listGuaranteeLRJLRFPB[i].SNS1.ToString();
                                if (listGuaranteeLRJLRFPB[i].BNS1 != null) lGuaranteeLRJLRFPB[i].BNS1 = listGuaranteeLRJLRFPB[i].BNS1.ToString();
                                if (listGuaranteeLRJLRFPB[i].SNS2 != null) lGuaranteeLRJLRFPB[i].SNS2 = listGuaranteeLRJLRFPB[i].SNS2.ToString();
                                if (listGuaranteeLRJLRFPB[i].BNS2 != null) lGuaranteeLRJLRFPB[i].BNS2 = listGuaranteeLRJLRFPB[i].BNS2.ToString();
                                lGuaranteeLRJLRFPB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        // Both GenerateForm names and the result key are "GuaranteeLRJLRFPB".
                        var reportGuaranteeLRJLRFPB = ReportHelper.GenerateForm("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR, lGuaranteeLRJLRFPB, IsReadOnly);
                        dLoading.Add("GuaranteeLRJLRFPB", reportGuaranteeLRJLRFPB);
                        // Guarantee SYZQYZJBDB. It carries just two amount columns.
                        SB_JRQYCWBB_DBL_SYZQYZJBDBEntity param23 = new SB_JRQYCWBB_DBL_SYZQYZJBDBEntity();
                        param23.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> listGuaranteeSYZQYZJBDB = ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(param23);
                        List<GuaranteeSYZQYZJBDBEntity> lGuaranteeSYZQYZJBDB = ReportHelper.GetTemplate<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR);
                        if (listGuaranteeSYZQYZJBDB != null)
                            for (int i = 0; i < listGuaranteeSYZQYZJBDB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listGuaranteeSYZQYZJBDB[i].ZJ)) lGuaranteeSYZQYZJBDB[i].ZJ = listGuaranteeSYZQYZJBDB[i].ZJ;
                                // JE1 and JE2 are the only amounts copied. Any other template
                                // column stays as built.
                                if (listGuaranteeSYZQYZJBDB[i].JE1 != null) lGuaranteeSYZQYZJBDB[i].JE1 = listGuaranteeSYZQYZJBDB[i].JE1.ToString();
                                if (listGuaranteeSYZQYZJBDB[i].JE2 != null) lGuaranteeSYZQYZJBDB[i].JE2 = listGuaranteeSYZQYZJBDB[i].JE2.ToString();
                                lGuaranteeSYZQYZJBDB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportGuaranteeSYZQYZJBDB = ReportHelper.GenerateForm("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR, lGuaranteeSYZQYZJBDB, IsReadOnly);
                        dLoading.Add("GuaranteeSYZQYZJBDB", reportGuaranteeSYZQYZJBDB);
                        // Guarantee ZCFZB. Its source entity already uses the NCS/NMS names, so no
                        // renaming happens here, unlike the bank and insurance balance sheets.
                        SB_JRQYCWBB_DBL_ZCFZBEntity param24 = new SB_JRQYCWBB_DBL_ZCFZBEntity();
                        param24.CZWDBH = CZWDBH;
                        List<SB_JRQYCWBB_DBL_ZCFZBEntity> listGuaranteeZCFZB = ScreenSB_JRQYCWBB_DBL_ZCFZB(param24);
                        List<GuaranteeZCFZBEntity> lGuaranteeZCFZB = ReportHelper.GetTemplate<GuaranteeZCFZBEntity>("GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR);
                        if (listGuaranteeZCFZB != null)
                            for (int i = 0; i < listGuaranteeZCFZB.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(listGuaranteeZCFZB[i].ZJ)) lGuaranteeZCFZB[i].ZJ = listGuaranteeZCFZB[i].ZJ;
                                // Each of the four NCS/NMS columns is copied as text only when
                                // non-null.
                                if (listGuaranteeZCFZB[i].NCS1 != null) lGuaranteeZCFZB[i].NCS1 = listGuaranteeZCFZB[i].NCS1.ToString();
                                if (listGuaranteeZCFZB[i].NMS1 != null) lGuaranteeZCFZB[i].NMS1 = listGuaranteeZCFZB[i].NMS1.ToString();
                                if (listGuaranteeZCFZB[i].NCS2 != null) lGuaranteeZCFZB[i].NCS2 = listGuaranteeZCFZB[i].NCS2.ToString();
                                if (listGuaranteeZCFZB[i].NMS2 != null) lGuaranteeZCFZB[i].NMS2 = listGuaranteeZCFZB[i].NMS2.ToString();

                                lGuaranteeZCFZB[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        var reportGuaranteeZCFZB = ReportHelper.GenerateForm("GuaranteeZCFZB", "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR, lGuaranteeZCFZB, IsReadOnly);
                        // The guarantee case adds three entries.
                        dLoading.Add("GuaranteeZCFZB", reportGuaranteeZCFZB);
                        // This is the last case. Any other CWBBLB_DM falls out of the switch with
                        // nothing added.
                        break;
                        #endregion
                }
                // The dictionary holds five, four, four, four, four or three forms, depending on
                // the case taken, or none for an unrecognised code.
                return dLoading;
            }
            catch (System.Exception ex)
            {
                // Rethrows the caught exception to the caller, with no logging or cleanup. The
                // dLoadingReports collection stays cleared.
                throw ex;
            }
        }
        #endregion
    }
}
