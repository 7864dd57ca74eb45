/*
 * Turns the rows currently bound to this control's report grids into lists of new storage
 * entities, and files each list in a dictionary under a fixed string key. The report category in
 * CWBB_DM picks which group of grids is read: six category codes each have their own branch, and
 * each branch reads a fixed set of grids. The first branch also reads two grids that may be null.
 * Every row becomes one entity stamped with the caller's CZWDBH and carries the row's ZJ, BES,
 * item codes and names, plus a short CZWDXH converted from the row ID. An amount cell is copied
 * only when it holds text other than the dash marker "——". Code reading the result finds each list
 * by its key string, so these keys must stay exactly as written.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        ///     财务报表模板数据转换为报表存储实体集
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        private Dictionary<string, dynamic> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Everything runs inside one try block. Any failure lands in the catch at the end, and
            // the caller then gets an exception rather than a half-filled dictionary. Failures
            // include a grid row of an unexpected type, an ID that cannot become a short, or a
            // null grid or data source being enumerated.
            try
            {
                // The values are typed dynamic because each key holds a List of a different entity
                // type. A reader of the result has to cast each value to its concrete list type or
                // treat it dynamically. The dictionary starts empty and is filled only by the one
                // case that matches.
                var dic = new Dictionary<string, dynamic>();
                // CWBB_DM is read from the control's own state, not from a parameter, so it must
                // already hold the report category when this method runs. A code that matches none
                // of the six cases skips every branch, and the method returns the empty dictionary
                // with no exception and no message.
                switch (CWBBLB_DM)
                {
                    // This branch reads the grids whose names begin with rdgSmallEnterprises.
                    // Three of them are read unconditionally. Two more, the LRB_NB and XJLLB_NB
                    // grids, are read only when the grid field is not null, so this is the only
                    // branch whose set of keys can vary.
                    case "ZL1001003":
                        // A fresh list is built on every call. The entities in it are new objects
                        // created from the grid rows, not the row objects themselves, so later
                        // edits in the grid do not reach a dictionary that has already been
                        // returned.
                        var ucSmallEnterprisesZCFZBs = new List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity>();
                        // The foreach casts each DataSource item to SmallEnterprisesZCFZBEntity.
                        // An item of any other type throws InvalidCastException, and a null
                        // DataSource throws when enumeration starts. Either way the method ends
                        // through the catch. Entities are appended in the order the data source
                        // yields its rows.
                        foreach (SmallEnterprisesZCFZBEntity ucSmallEnterprisesZCFZB in rdgSmallEnterprisesZCFZB.DataSource)
                        {
                            // One new storage entity per grid row. Properties that the steps below
                            // skip, such as an amount filtered out by the dash check, keep
                            // whatever value the entity type gives a new instance.
                            var entity = new UC_SB_JRQYCWBB_XQY_ZCFZBEntity();
                            // CZWDBH comes from the parameter, not from the row. Every entity in
                            // every list produced by one call carries the same CZWDBH, which is
                            // the only field shared across all the lists of the result.
                            entity.CZWDBH = CZWDBH;
                            // ZJ is copied as it stands, with no empty or dash check. A null or
                            // empty ZJ on the row is carried into the entity unchanged.
                            entity.ZJ = ucSmallEnterprisesZCFZB.ZJ;
                            // Each row of this grid holds two items side by side. Field1 and Asset
                            // fill the first code and name here. Field2 and GDQY fill the second
                            // code and name further down, each item with its own pair of amounts.
                            entity.BBXMBM1 = ucSmallEnterprisesZCFZB.Field1;
                            entity.BBXMMC1 = ucSmallEnterprisesZCFZB.Asset;
                            // Convert.ToInt16 produces the short CZWDXH from the row ID. For
                            // example, an ID of "12" or 12 gives 12, and a null reference gives 0.
                            // Text that is not a whole number throws FormatException. A value
                            // outside -32768 to 32767, such as 40000, throws OverflowException.
                            // Either exception aborts the whole conversion, not just this row.
                            entity.CZWDXH = Convert.ToInt16(ucSmallEnterprisesZCFZB.ID);
                            // The filter used for every amount in this method: the value is copied
                            // only when it is non-null, non-empty and not exactly "——". For
                            // example, QMYE1 "1500.00" is copied, while "" or "——" leaves QMYE1
                            // unassigned. String.Equals with a string argument compares ordinally,
                            // so "—— " with a trailing space, or whitespace alone, passes the
                            // filter and is copied as is.
                            if (!string.IsNullOrEmpty(ucSmallEnterprisesZCFZB.QMYE1)&&
                                !ucSmallEnterprisesZCFZB.QMYE1.Equals("——"))
                                entity.QMYE1 = ucSmallEnterprisesZCFZB.QMYE1;
                            // NCYE1 is tested on its own, independent of QMYE1. One item can
                            // therefore end with QMYE1 set and NCYE1 unassigned, or the reverse,
                            // depending on which cells held the dash.
                            if (!string.IsNullOrEmpty(ucSmallEnterprisesZCFZB.NCYE1)&&
                                !ucSmallEnterprisesZCFZB.NCYE1.Equals("——"))
                                entity.NCYE1 = ucSmallEnterprisesZCFZB.NCYE1;
                            // The second item's code and name are copied without any check. Rows
                            // that use only the left-hand item still carry whatever Field2 and
                            // GDQY hold, including null.
                            entity.BBXMBM2 = ucSmallEnterprisesZCFZB.Field2;
                            entity.BBXMMC2 = ucSmallEnterprisesZCFZB.GDQY;
                            if (!string.IsNullOrEmpty(ucSmallEnterprisesZCFZB.QMYE2)&&
                                !ucSmallEnterprisesZCFZB.QMYE2.Equals("——"))
                                entity.QMYE2 = ucSmallEnterprisesZCFZB.QMYE2;
                            if (!string.IsNullOrEmpty(ucSmallEnterprisesZCFZB.NCYE2)&&
                                !ucSmallEnterprisesZCFZB.NCYE2.Equals("——"))
                                entity.NCYE2 = ucSmallEnterprisesZCFZB.NCYE2;
                            // BES is copied unconditionally after the amounts and is not subject
                            // to the dash filter. If an amount assignment above threw, this line
                            // would not run. The whole method would then fail, so no half-built
                            // entity is ever returned.
                            entity.BES = ucSmallEnterprisesZCFZB.BES;
                            // The entity is appended only after all of its fields are set. A grid
                            // with zero rows leaves this list empty.
                            ucSmallEnterprisesZCFZBs.Add(entity);
                        }

                        // The key is added even when the grid had no rows, and then maps to an
                        // empty list. Dictionary.Add throws ArgumentException on a duplicate key.
                        // Each key in a branch is added exactly once, and the dictionary is new
                        // per call, so no duplicate can occur here.
                        dic.Add("SmallEnterprisesZCFZB", ucSmallEnterprisesZCFZBs);
                        var ucSmallEnterprisesLRBYBs = new List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity>();
                        // rdgSmallEnterprisesLRB_YB is read with no null check. While this
                        // category is active, this grid and its DataSource must exist, or the
                        // method throws. This differs from the NB grid below.
                        foreach (SmallEnterprisesLRBYBEntity ucSmallEnterprisesLRBYB in rdgSmallEnterprisesLRB_YB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_XQY_LRB_YBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucSmallEnterprisesLRBYB.ZJ;
                            // Rows of this grid hold a single item: Field and Project become
                            // BBXMBM and BBXMMC, with no numbered second pair.
                            entity.BBXMBM = ucSmallEnterprisesLRBYB.Field;
                            entity.BBXMMC = ucSmallEnterprisesLRBYB.Project;
                            entity.CZWDXH = Convert.ToInt16(ucSmallEnterprisesLRBYB.ID);
                            // BNLJJE and BYJE go through the same dash filter. A row whose two
                            // cells both hold "——" still produces an entity. That entity has only
                            // CZWDBH, ZJ, the code and name, CZWDXH and BES set.
                            if (!string.IsNullOrEmpty(ucSmallEnterprisesLRBYB.BNLJJE)&&
                                !ucSmallEnterprisesLRBYB.BNLJJE.Equals("——"))
                                entity.BNLJJE = ucSmallEnterprisesLRBYB.BNLJJE;
                            if (!string.IsNullOrEmpty(ucSmallEnterprisesLRBYB.BYJE)&&
                                !ucSmallEnterprisesLRBYB.BYJE.Equals("——"))
                                entity.BYJE = ucSmallEnterprisesLRBYB.BYJE;
                            entity.BES = ucSmallEnterprisesLRBYB.BES;
                            ucSmallEnterprisesLRBYBs.Add(entity);
                        }

                        // The list is stored under "SmallEnterprisesLRBYB", which has no
                        // underscore, although the grid field is named rdgSmallEnterprisesLRB_YB.
                        // Lookups must use the key exactly as written here.
                        dic.Add("SmallEnterprisesLRBYB", ucSmallEnterprisesLRBYBs);
                        // The list is created before the null check. When the NB grid is null, the
                        // list is never filled and never placed in the dictionary.
                        var ucSmallEnterprisesLRBNBs = new List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity>();
                        // Only this grid and rdgSmallEnterprisesXJLLB_NB are guarded against null.
                        // When this grid is null, the key "SmallEnterprisesLRBNB" is missing from
                        // the result rather than mapped to an empty list. Code reading the result
                        // must test for the key before using it.
                        if (rdgSmallEnterprisesLRB_NB != null)
                        {
                            // The guard covers the grid only, not its DataSource. A present grid
                            // whose DataSource is null still throws when the foreach starts.
                            foreach (SmallEnterprisesLRBNBEntity ucSmallEnterprisesLRBNB in rdgSmallEnterprisesLRB_NB.DataSource)
                            {
                                var entity = new UC_SB_JRQYCWBB_XQY_LRB_NBEntity();
                                entity.CZWDBH = CZWDBH;
                                entity.ZJ = ucSmallEnterprisesLRBNB.ZJ;
                                entity.BBXMBM = ucSmallEnterprisesLRBNB.Field;
                                entity.BBXMMC = ucSmallEnterprisesLRBNB.Project;
                                // The ID conversion has the same range as everywhere else in this
                                // method: an ID above 32767 in this grid throws OverflowException
                                // and aborts the result for every grid, not just this one.
                                entity.CZWDXH = Convert.ToInt16(ucSmallEnterprisesLRBNB.ID);
                                if (!string.IsNullOrEmpty(ucSmallEnterprisesLRBNB.BNLJJE)&&
                                    !ucSmallEnterprisesLRBNB.BNLJJE.Equals("——"))
                                    entity.BNLJJE = ucSmallEnterprisesLRBNB.BNLJJE;
                                if (!string.IsNullOrEmpty(ucSmallEnterprisesLRBNB.BYJE)&&
                                    !ucSmallEnterprisesLRBNB.BYJE.Equals("——"))
                                    entity.BYJE = ucSmallEnterprisesLRBNB.BYJE;
                                entity.BES = ucSmallEnterprisesLRBNB.BES;
                                ucSmallEnterprisesLRBNBs.Add(entity);
                            }

                            // The Add sits inside the null check, which is what makes this key
                            // optional. With the grid present but empty, the key exists and maps
                            // to an empty list.
                            dic.Add("SmallEnterprisesLRBNB", ucSmallEnterprisesLRBNBs);
                        }

                        var UCSmallEnterprisesXJLLB_YBs = new List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity>();
                        // This grid, like the LRB_YB grid, has no null guard and must exist
                        // whenever this category is converted.
                        foreach (SmallEnterprisesXJLLBYBEntity ucSmallEnterprisesXJLLBYB in rdgSmallEnterprisesXJLLB_YB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucSmallEnterprisesXJLLBYB.ZJ;
                            entity.BBXMBM = ucSmallEnterprisesXJLLBYB.Field;
                            entity.BBXMMC = ucSmallEnterprisesXJLLBYB.Project;
                            entity.CZWDXH = Convert.ToInt16(ucSmallEnterprisesXJLLBYB.ID);
                            if (!string.IsNullOrEmpty(ucSmallEnterprisesXJLLBYB.BNLJJE)&&
                                !ucSmallEnterprisesXJLLBYB.BNLJJE.Equals("——"))
                                entity.BNLJJE = ucSmallEnterprisesXJLLBYB.BNLJJE;
                            // BYJE is filtered separately from BNLJJE, the same way as in the two
                            // LRB grids of this branch.
                            if (!string.IsNullOrEmpty(ucSmallEnterprisesXJLLBYB.BYJE)&&
                                !ucSmallEnterprisesXJLLBYB.BYJE.Equals("——"))
                                entity.BYJE = ucSmallEnterprisesXJLLBYB.BYJE;
                            entity.BES = ucSmallEnterprisesXJLLBYB.BES;
                            UCSmallEnterprisesXJLLB_YBs.Add(entity);
                        }

                        // The key "SmallEnterprisesXJLLBYB" is added unconditionally, so a result
                        // for this category always carries the ZCFZB, LRBYB and XJLLBYB keys when
                        // the method completes.
                        dic.Add("SmallEnterprisesXJLLBYB", UCSmallEnterprisesXJLLB_YBs);
                        var UCSmallEnterprisesXJLLB_NBs = new List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity>();
                        // The two NB grids are checked independently. The result can hold either
                        // NB key, both, or neither. For example, with rdgSmallEnterprisesLRB_NB
                        // present and rdgSmallEnterprisesXJLLB_NB null, the dictionary has four
                        // keys and lacks "SmallEnterprisesXJLLBNB".
                        if (rdgSmallEnterprisesXJLLB_NB != null)
                        {
                            foreach (SmallEnterprisesXJLLBNBEntity ucSmallEnterprisesXJLLBNB in rdgSmallEnterprisesXJLLB_NB.DataSource)
                            {
                                var entity = new UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity();
                                entity.CZWDBH = CZWDBH;
                                entity.ZJ = ucSmallEnterprisesXJLLBNB.ZJ;
                                entity.BBXMBM = ucSmallEnterprisesXJLLBNB.Field;
                                entity.BBXMMC = ucSmallEnterprisesXJLLBNB.Project;
                                // The same short conversion as the other grids. The CZWDXH values
                                // are whatever the grid IDs are, and nothing here checks that they
                                // are unique or in sequence.
                                entity.CZWDXH = Convert.ToInt16(ucSmallEnterprisesXJLLBNB.ID);
                                if (!string.IsNullOrEmpty(ucSmallEnterprisesXJLLBNB.BNLJJE)&&
                                    !ucSmallEnterprisesXJLLBNB.BNLJJE.Equals("——"))
                                    entity.BNLJJE = ucSmallEnterprisesXJLLBNB.BNLJJE;
                                if (!string.IsNullOrEmpty(ucSmallEnterprisesXJLLBNB.BYJE)&&
                                    !ucSmallEnterprisesXJLLBNB.BYJE.Equals("——"))
                                    entity.BYJE = ucSmallEnterprisesXJLLBNB.BYJE;
                                entity.BES = ucSmallEnterprisesXJLLBNB.BES;
                                UCSmallEnterprisesXJLLB_NBs.Add(entity);
                            }

                            // As with the LRB NB list, the key is added only when the grid exists.
                            dic.Add("SmallEnterprisesXJLLBNB", UCSmallEnterprisesXJLLB_NBs);
                        }

                        // This ends the branch. Depending on the two null checks it has produced
                        // three, four or five keys.
                        break;
                    //一般企业
                    case "ZL1001001":
                        // This branch, for the category the comment above labels as general
                        // enterprises, reads four grids. None of the four is checked for null, so
                        // each grid and its DataSource must be present. On completion the branch
                        // has added exactly four keys.
                        var ucGeneralCorporateZCFZBs = new List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity>();
                        // Each item is cast to GeneralCorporateZCFZBEntity. A row of another type
                        // bound into this grid throws InvalidCastException, and the method fails.
                        foreach (GeneralCorporateZCFZBEntity ucGeneralCorporateZCFZB in rdgGeneralCorporateZCFZB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_YBQY_ZCFZBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucGeneralCorporateZCFZB.ZJ;
                            // This grid uses the same two-item layout as the first branch. Field1
                            // and Asset form the first item, Field2 and GDQY the second, and each
                            // item has its own QMYE and NCYE amounts.
                            entity.BBXMBM1 = ucGeneralCorporateZCFZB.Field1;
                            entity.BBXMMC1 = ucGeneralCorporateZCFZB.Asset;
                            entity.CZWDXH = Convert.ToInt16(ucGeneralCorporateZCFZB.ID);
                            // This uses the same dash filter as above. A row showing "——" in the
                            // left QMYE column keeps QMYE1 unassigned while still copying any
                            // right-hand amounts.
                            if (!string.IsNullOrEmpty(ucGeneralCorporateZCFZB.QMYE1)&&
                                !ucGeneralCorporateZCFZB.QMYE1.Equals("——"))
                                entity.QMYE1 = ucGeneralCorporateZCFZB.QMYE1;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateZCFZB.NCYE1)&&
                                !ucGeneralCorporateZCFZB.NCYE1.Equals("——"))
                                entity.NCYE1 = ucGeneralCorporateZCFZB.NCYE1;
                            entity.BBXMBM2 = ucGeneralCorporateZCFZB.Field2;
                            entity.BBXMMC2 = ucGeneralCorporateZCFZB.GDQY;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateZCFZB.QMYE2)&&
                                !ucGeneralCorporateZCFZB.QMYE2.Equals("——"))
                                entity.QMYE2 = ucGeneralCorporateZCFZB.QMYE2;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateZCFZB.NCYE2)&&
                                !ucGeneralCorporateZCFZB.NCYE2.Equals("——"))
                                entity.NCYE2 = ucGeneralCorporateZCFZB.NCYE2;
                            entity.BES = ucGeneralCorporateZCFZB.BES;
                            ucGeneralCorporateZCFZBs.Add(entity);
                        }

                        // Two of this branch's four keys carry a _NEW suffix:
                        // "GeneralCorporateZCFZB_NEW" and, below, "GeneralCorporateLRB_NEW". The
                        // XJLLB and SYZQYBDB keys do not. Any code reading the result must use
                        // these exact strings, suffix included.
                        dic.Add("GeneralCorporateZCFZB_NEW", ucGeneralCorporateZCFZBs);
                        var ucGeneralCorporateLRBs = new List<UC_SB_JRQYCWBB_YBQY_LRBEntity>();
                        foreach (GeneralCorporateLRBEntity ucGeneralCorporateLRB in rdgGeneralCorporateLRB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_YBQY_LRBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucGeneralCorporateLRB.ZJ;
                            entity.BBXMBM = ucGeneralCorporateLRB.Field;
                            entity.BBXMMC = ucGeneralCorporateLRB.Project;
                            entity.CZWDXH = Convert.ToInt16(ucGeneralCorporateLRB.ID);
                            // The amounts in this grid are BQJE and SQJE. Each is copied to the
                            // entity property of the same name, and only when it passes the dash
                            // filter.
                            if (!string.IsNullOrEmpty(ucGeneralCorporateLRB.BQJE)&&
                                !ucGeneralCorporateLRB.BQJE.Equals("——"))
                                entity.BQJE = ucGeneralCorporateLRB.BQJE;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateLRB.SQJE)&&
                                !ucGeneralCorporateLRB.SQJE.Equals("——"))
                                entity.SQJE = ucGeneralCorporateLRB.SQJE;
                            entity.BES = ucGeneralCorporateLRB.BES;
                            ucGeneralCorporateLRBs.Add(entity);
                        }

                        // The key gets the _NEW suffix, like the ZCFZB key above.
                        dic.Add("GeneralCorporateLRB_NEW", ucGeneralCorporateLRBs);
                        var ucGeneralCorporateXJLLBs = new List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity>();
                        foreach (GeneralCorporateXJLLBEntity ucGeneralCorporateXJLLB in rdgGeneralCorporateXJLLB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_YBQY_XJLLBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucGeneralCorporateXJLLB.ZJ;
                            entity.BBXMBM = ucGeneralCorporateXJLLB.Field;
                            entity.BBXMMC = ucGeneralCorporateXJLLB.Project;
                            entity.CZWDXH = Convert.ToInt16(ucGeneralCorporateXJLLB.ID);
                            if (!string.IsNullOrEmpty(ucGeneralCorporateXJLLB.BQJE)&&
                                !ucGeneralCorporateXJLLB.BQJE.Equals("——"))
                                entity.BQJE = ucGeneralCorporateXJLLB.BQJE;
                            // This grid's second amount is SNJE, not SQJE as in the grid above.
                            // Source and target names match one to one, so the entity type decides
                            // which name is available.
                            if (!string.IsNullOrEmpty(ucGeneralCorporateXJLLB.SNJE)&&
                                !ucGeneralCorporateXJLLB.SNJE.Equals("——"))
                                entity.SNJE = ucGeneralCorporateXJLLB.SNJE;
                            entity.BES = ucGeneralCorporateXJLLB.BES;
                            ucGeneralCorporateXJLLBs.Add(entity);
                        }

                        // The key "GeneralCorporateXJLLB" has no _NEW suffix, unlike the first two
                        // keys of this branch.
                        dic.Add("GeneralCorporateXJLLB", ucGeneralCorporateXJLLBs);
                        var ucGeneralCorporateSYZQYBDBNBs = new List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity>();
                        // The grid field and source type carry NB in their names, but the list is
                        // stored under "GeneralCorporateSYZQYBDB" with no NB part, and the entity
                        // type has none either.
                        foreach (GeneralCorporateSYZQYBDB_NBEntity ucGeneralCorporateSYZQYBDBNB in
                            rdgGeneralCorporateSYZQYBDBNB
                            .DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucGeneralCorporateSYZQYBDBNB.ZJ;
                            entity.BBXMBM = ucGeneralCorporateSYZQYBDBNB.Field;
                            entity.BBXMMC = ucGeneralCorporateSYZQYBDBNB.Project;
                            entity.CZWDXH = Convert.ToInt16(ucGeneralCorporateSYZQYBDBNB.ID);
                            // Fourteen amount cells follow, each filtered on its own. There are
                            // seven BNJE_ columns and seven SNJE_ columns, with the same suffixes
                            // in each group. Every source column goes to the entity property of
                            // the identical name, so unlike the later branches nothing is renamed
                            // here.
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.BNJE_SSZB)&&
                                !ucGeneralCorporateSYZQYBDBNB.BNJE_SSZB.Equals("——"))
                                entity.BNJE_SSZB = ucGeneralCorporateSYZQYBDBNB.BNJE_SSZB;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.BNJE_ZBGJ)&&
                                !ucGeneralCorporateSYZQYBDBNB.BNJE_ZBGJ.Equals("——"))
                                entity.BNJE_ZBGJ = ucGeneralCorporateSYZQYBDBNB.BNJE_ZBGJ;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.BNJE_JKCG)&&
                                !ucGeneralCorporateSYZQYBDBNB.BNJE_JKCG.Equals("——"))
                                entity.BNJE_JKCG = ucGeneralCorporateSYZQYBDBNB.BNJE_JKCG;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.BNJE_YYGJ)&&
                                !ucGeneralCorporateSYZQYBDBNB.BNJE_YYGJ.Equals("——"))
                                entity.BNJE_YYGJ = ucGeneralCorporateSYZQYBDBNB.BNJE_YYGJ;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.BNJE_WFPLR)&&
                                !ucGeneralCorporateSYZQYBDBNB.BNJE_WFPLR.Equals("——"))
                                entity.BNJE_WFPLR = ucGeneralCorporateSYZQYBDBNB.BNJE_WFPLR;
                            // The two SYZQYHJ columns are filtered and copied like the others.
                            // Nothing here recomputes or checks them against the other columns, so
                            // whatever the grid shows is what is stored.
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.BNJE_SYZQYHJ)&&
                                !ucGeneralCorporateSYZQYBDBNB.BNJE_SYZQYHJ.Equals("——"))
                                entity.BNJE_SYZQYHJ = ucGeneralCorporateSYZQYBDBNB.BNJE_SYZQYHJ;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.SNJE_SSZB)&&
                                !ucGeneralCorporateSYZQYBDBNB.SNJE_SSZB.Equals("——"))
                                entity.SNJE_SSZB = ucGeneralCorporateSYZQYBDBNB.SNJE_SSZB;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.SNJE_ZBGJ)&&
                                !ucGeneralCorporateSYZQYBDBNB.SNJE_ZBGJ.Equals("——"))
                                entity.SNJE_ZBGJ = ucGeneralCorporateSYZQYBDBNB.SNJE_ZBGJ;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.SNJE_JKCG)&&
                                !ucGeneralCorporateSYZQYBDBNB.SNJE_JKCG.Equals("——"))
                                entity.SNJE_JKCG = ucGeneralCorporateSYZQYBDBNB.SNJE_JKCG;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.SNJE_YYGJ)&&
                                !ucGeneralCorporateSYZQYBDBNB.SNJE_YYGJ.Equals("——"))
                                entity.SNJE_YYGJ = ucGeneralCorporateSYZQYBDBNB.SNJE_YYGJ;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.SNJE_WFPLR)&&
                                !ucGeneralCorporateSYZQYBDBNB.SNJE_WFPLR.Equals("——"))
                                entity.SNJE_WFPLR = ucGeneralCorporateSYZQYBDBNB.SNJE_WFPLR;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.SNJE_SYZQYHJ)&&
                                !ucGeneralCorporateSYZQYBDBNB.SNJE_SYZQYHJ.Equals("——"))
                                entity.SNJE_SYZQYHJ = ucGeneralCorporateSYZQYBDBNB.SNJE_SYZQYHJ;
                            // The QTZHSY pair is assigned after the other twelve amounts. Each
                            // assignment writes a different property, so the order of these steps
                            // has no effect on the result.
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.BNJE_QTZHSY)&&
                                !ucGeneralCorporateSYZQYBDBNB.BNJE_QTZHSY.Equals("——"))
                                entity.BNJE_QTZHSY = ucGeneralCorporateSYZQYBDBNB.BNJE_QTZHSY;
                            if (!string.IsNullOrEmpty(ucGeneralCorporateSYZQYBDBNB.SNJE_QTZHSY)&&
                                !ucGeneralCorporateSYZQYBDBNB.SNJE_QTZHSY.Equals("——"))
                                entity.SNJE_QTZHSY = ucGeneralCorporateSYZQYBDBNB.SNJE_QTZHSY;
                            entity.BES = ucGeneralCorporateSYZQYBDBNB.BES;
                            ucGeneralCorporateSYZQYBDBNBs.Add(entity);
                        }

                        // Storing the fourth list closes the branch, and the break leaves the
                        // switch with four keys added.
                        dic.Add("GeneralCorporateSYZQYBDB", ucGeneralCorporateSYZQYBDBNBs);
                        break;
                    //银行类企业
                    case "ZL1001036":
                        // This branch, under the bank comment, reads four grids with no null
                        // checks. It adds the keys "BankLRB", "BankSYZQYBDB", "BankXJLLB" and
                        // "BankZCFZB".
                        var ucBankLRBs = new List<UC_SB_JRQYCWBB_YHL_LRBEntity>();
                        foreach (BankLRBEntity ucBankLRB in rdgBankLRB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_YHL_LRBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucBankLRB.ZJ;
                            entity.BBXMBM = ucBankLRB.Field;
                            entity.BBXMMC = ucBankLRB.Project;
                            // Rows here hold two items. Field/Project fill BBXMBM/BBXMMC and
                            // Field1/Project1 fill BBXMBM1/BBXMMC1. The amounts come in two pairs:
                            // BQJE/SNJE without a suffix and BQJE1/SNJE1 with one.
                            entity.BBXMBM1 = ucBankLRB.Field1;
                            entity.BBXMMC1 = ucBankLRB.Project1;
                            entity.CZWDXH = Convert.ToInt16(ucBankLRB.ID);
                            if (!string.IsNullOrEmpty(ucBankLRB.BQJE)&&
                                !ucBankLRB.BQJE.Equals("——"))
                                entity.BQJE = ucBankLRB.BQJE;
                            if (!string.IsNullOrEmpty(ucBankLRB.SNJE)&&
                                !ucBankLRB.SNJE.Equals("——"))
                                entity.SNJE = ucBankLRB.SNJE;
                            // The suffixed amounts go through the same filter, independent of the
                            // unsuffixed pair. A row can therefore store values for one item and
                            // none for the other.
                            if (!string.IsNullOrEmpty(ucBankLRB.BQJE1)&&
                                !ucBankLRB.BQJE1.Equals("——"))
                                entity.BQJE1 = ucBankLRB.BQJE1;
                            if (!string.IsNullOrEmpty(ucBankLRB.SNJE1)&&
                                !ucBankLRB.SNJE1.Equals("——"))
                                entity.SNJE1 = ucBankLRB.SNJE1;
                            entity.BES = ucBankLRB.BES;
                            ucBankLRBs.Add(entity);
                        }

                        // The list is stored under "BankLRB" even when the grid has no rows.
                        dic.Add("BankLRB", ucBankLRBs);
                        // For this table the source and target property names differ, so each line
                        // below has to pair them by hand.
                        var ucBankSYZQYBDBs = new List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity>();
                        foreach (BankSYZQYBDBEntity ucBankSYZQYBDB in rdgBankSYZQYBDB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucBankSYZQYBDB.ZJ;
                            entity.BBXMBM = ucBankSYZQYBDB.Field;
                            entity.BBXMMC = ucBankSYZQYBDB.Project;
                            entity.CZWDXH = Convert.ToInt16(ucBankSYZQYBDB.ID);
                            // The source names put the period prefix first and include MGS_, while
                            // the target drops MGS_ and moves the prefix to the end. For example,
                            // BNJE_MGS_SSZB goes to SSZB_BNJE. BNJE_SSGDQY, without MGS_, goes to
                            // SSGDQY_BNJE. BNJE_SYZQYHJ lands in SSZQYHJ_BNJE, spelled as shown.
                            // The mapping covers sixteen columns, eight per prefix.
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.BNJE_MGS_SSZB)&&
                                !ucBankSYZQYBDB.BNJE_MGS_SSZB.Equals("——"))
                                entity.SSZB_BNJE = ucBankSYZQYBDB.BNJE_MGS_SSZB;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.BNJE_MGS_ZBGJ)&&
                                !ucBankSYZQYBDB.BNJE_MGS_ZBGJ.Equals("——"))
                                entity.ZBGJ_BNJE = ucBankSYZQYBDB.BNJE_MGS_ZBGJ;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.BNJE_MGS_JKCG)&&
                                !ucBankSYZQYBDB.BNJE_MGS_JKCG.Equals("——"))
                                entity.JKCG_BNJE = ucBankSYZQYBDB.BNJE_MGS_JKCG;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.BNJE_MGS_YYGJ)&&
                                !ucBankSYZQYBDB.BNJE_MGS_YYGJ.Equals("——"))
                                entity.YYGJ_BNJE = ucBankSYZQYBDB.BNJE_MGS_YYGJ;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.BNJE_MGS_YBFXZB)&&
                                !ucBankSYZQYBDB.BNJE_MGS_YBFXZB.Equals("——"))
                                entity.YBFXZB_BNJE = ucBankSYZQYBDB.BNJE_MGS_YBFXZB;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.BNJE_MGS_WFPLR)&&
                                !ucBankSYZQYBDB.BNJE_MGS_WFPLR.Equals("——"))
                                entity.WFPLR_BNJE = ucBankSYZQYBDB.BNJE_MGS_WFPLR;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.BNJE_MGS_QT)&&
                                !ucBankSYZQYBDB.BNJE_MGS_QT.Equals("——"))
                                entity.QT_BNJE = ucBankSYZQYBDB.BNJE_MGS_QT;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.BNJE_SSGDQY)&&
                                !ucBankSYZQYBDB.BNJE_SSGDQY.Equals("——"))
                                entity.SSGDQY_BNJE = ucBankSYZQYBDB.BNJE_SSGDQY;
                            // The source is BNJE_SYZQYHJ, but the target is SSZQYHJ_BNJE. The
                            // target property must be written with this exact spelling, or the
                            // value goes nowhere or fails to compile.
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.BNJE_SYZQYHJ)&&
                                !ucBankSYZQYBDB.BNJE_SYZQYHJ.Equals("——"))
                                entity.SSZQYHJ_BNJE = ucBankSYZQYBDB.BNJE_SYZQYHJ;
                            // The SNJE_ group repeats the eight mappings above with SNJE in place
                            // of BNJE, for example SNJE_MGS_ZBGJ goes to ZBGJ_SNJE.
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.SNJE_MGS_SSZB)&&
                                !ucBankSYZQYBDB.SNJE_MGS_SSZB.Equals("——"))
                                entity.SSZB_SNJE = ucBankSYZQYBDB.SNJE_MGS_SSZB;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.SNJE_MGS_ZBGJ)&&
                                !ucBankSYZQYBDB.SNJE_MGS_ZBGJ.Equals("——"))
                                entity.ZBGJ_SNJE = ucBankSYZQYBDB.SNJE_MGS_ZBGJ;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.SNJE_MGS_JKCG)&&
                                !ucBankSYZQYBDB.SNJE_MGS_JKCG.Equals("——"))
                                entity.JKCG_SNJE = ucBankSYZQYBDB.SNJE_MGS_JKCG;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.SNJE_MGS_YYGJ)&&
                                !ucBankSYZQYBDB.SNJE_MGS_YYGJ.Equals("——"))
                                entity.YYGJ_SNJE = ucBankSYZQYBDB.SNJE_MGS_YYGJ;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.SNJE_MGS_YBFXZB)&&
                                !ucBankSYZQYBDB.SNJE_MGS_YBFXZB.Equals("——"))
                                entity.YBFXZB_SNJE = ucBankSYZQYBDB.SNJE_MGS_YBFXZB;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.SNJE_MGS_WFPLR)&&
                                !ucBankSYZQYBDB.SNJE_MGS_WFPLR.Equals("——"))
                                entity.WFPLR_SNJE = ucBankSYZQYBDB.SNJE_MGS_WFPLR;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.SNJE_MGS_QT)&&
                                !ucBankSYZQYBDB.SNJE_MGS_QT.Equals("——"))
                                entity.QT_SNJE = ucBankSYZQYBDB.SNJE_MGS_QT;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.SNJE_SSGDQY)&&
                                !ucBankSYZQYBDB.SNJE_SSGDQY.Equals("——"))
                                entity.SSGDQY_SNJE = ucBankSYZQYBDB.SNJE_SSGDQY;
                            if (!string.IsNullOrEmpty(ucBankSYZQYBDB.SNJE_SYZQYHJ)&&
                                !ucBankSYZQYBDB.SNJE_SYZQYHJ.Equals("——"))
                                entity.SSZQYHJ_SNJE = ucBankSYZQYBDB.SNJE_SYZQYHJ;
                            entity.BES = ucBankSYZQYBDB.BES;
                            ucBankSYZQYBDBs.Add(entity);
                        }

                        // The key is "BankSYZQYBDB". The other branches store the same kind of
                        // table under their own prefix.
                        dic.Add("BankSYZQYBDB", ucBankSYZQYBDBs);
                        var ucBankXJLLBs = new List<UC_SB_JRQYCWBB_YHL_XJLLBEntity>();
                        foreach (BankXJLLBEntity ucBankXJLLB in rdgBankXJLLB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_YHL_XJLLBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucBankXJLLB.ZJ;
                            entity.BBXMBM = ucBankXJLLB.Field;
                            entity.BBXMMC = ucBankXJLLB.Project;
                            // Like the bank LRB grid, this grid holds two items per row, and each
                            // item has its own BQJE/SNJE pair.
                            entity.BBXMBM1 = ucBankXJLLB.Field1;
                            entity.BBXMMC1 = ucBankXJLLB.Project1;
                            entity.CZWDXH = Convert.ToInt16(ucBankXJLLB.ID);
                            if (!string.IsNullOrEmpty(ucBankXJLLB.BQJE)&&
                                !ucBankXJLLB.BQJE.Equals("——"))
                                entity.BQJE = ucBankXJLLB.BQJE;
                            if (!string.IsNullOrEmpty(ucBankXJLLB.SNJE)&&
                                !ucBankXJLLB.SNJE.Equals("——"))
                                entity.SNJE = ucBankXJLLB.SNJE;
                            if (!string.IsNullOrEmpty(ucBankXJLLB.BQJE1)&&
                                !ucBankXJLLB.BQJE1.Equals("——"))
                                entity.BQJE1 = ucBankXJLLB.BQJE1;
                            if (!string.IsNullOrEmpty(ucBankXJLLB.SNJE1)&&
                                !ucBankXJLLB.SNJE1.Equals("——"))
                                entity.SNJE1 = ucBankXJLLB.SNJE1;
                            entity.BES = ucBankXJLLB.BES;
                            ucBankXJLLBs.Add(entity);
                        }

                        // The key is "BankXJLLB", added whether or not the grid had rows.
                        dic.Add("BankXJLLB", ucBankXJLLBs);
                        var ucBankZCFZBs = new List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity>();
                        foreach (BankZCFZBEntity ucBankZCFZB in rdgBankZCFZB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_YHL_ZCFZBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucBankZCFZB.ZJ;
                            // This grid has no unnumbered Field/Project pair. Its items are
                            // Field1/Project1 and Field2/Project2.
                            entity.BBXMBM1 = ucBankZCFZB.Field1;
                            entity.BBXMMC1 = ucBankZCFZB.Project1;
                            entity.CZWDXH = Convert.ToInt16(ucBankZCFZB.ID);
                            // The source amounts are named NMS and NCS, but this storage entity
                            // uses QMYE and NCYE names. NMS1 goes to QMYE1 and NCS1 goes to NCYE1,
                            // and the same holds for the second item. Swapping these lines would
                            // put each value into the other column.
                            if (!string.IsNullOrEmpty(ucBankZCFZB.NMS1)&&
                                !ucBankZCFZB.NMS1.Equals("——"))
                                entity.QMYE1 = ucBankZCFZB.NMS1;
                            if (!string.IsNullOrEmpty(ucBankZCFZB.NCS1)&&
                                !ucBankZCFZB.NCS1.Equals("——"))
                                entity.NCYE1 = ucBankZCFZB.NCS1;
                            // The second item's code and name are copied without checks, as in the
                            // other two-item tables.
                            entity.BBXMBM2 = ucBankZCFZB.Field2;
                            entity.BBXMMC2 = ucBankZCFZB.Project2;
                            if (!string.IsNullOrEmpty(ucBankZCFZB.NMS2)&&
                                !ucBankZCFZB.NMS2.Equals("——"))
                                entity.QMYE2 = ucBankZCFZB.NMS2;
                            if (!string.IsNullOrEmpty(ucBankZCFZB.NCS2)&&
                                !ucBankZCFZB.NCS2.Equals("——"))
                                entity.NCYE2 = ucBankZCFZB.NCS2;
                            entity.BES = ucBankZCFZB.BES;
                            ucBankZCFZBs.Add(entity);
                        }

                        // With "BankZCFZB" stored, the branch ends with four keys.
                        dic.Add("BankZCFZB", ucBankZCFZBs);
                        break;
                    //保险类企业
                    case "ZL1001038":
                        // This branch, under the insurance comment, has the same shape as the bank
                        // branch. It reads four grids with no null checks and adds four keys, each
                        // starting with "Insurance". The field mapping of each table matches its
                        // bank counterpart.
                        var ucInsuranceLRBs = new List<UC_SB_JRQYCWBB_BXL_LRBEntity>();
                        foreach (InsuranceLRBEntity ucInsuranceLRB in rdgInsuranceLRB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_BXL_LRBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucInsuranceLRB.ZJ;
                            entity.BBXMBM = ucInsuranceLRB.Field;
                            entity.BBXMMC = ucInsuranceLRB.Project;
                            entity.BBXMBM1 = ucInsuranceLRB.Field1;
                            entity.BBXMMC1 = ucInsuranceLRB.Project1;
                            // The ID goes through the same Convert.ToInt16 step. A row ID outside
                            // the short range here aborts the entire conversion for this category.
                            entity.CZWDXH = Convert.ToInt16(ucInsuranceLRB.ID);
                            if (!string.IsNullOrEmpty(ucInsuranceLRB.BQJE)&&
                                !ucInsuranceLRB.BQJE.Equals("——"))
                                entity.BQJE = ucInsuranceLRB.BQJE;
                            if (!string.IsNullOrEmpty(ucInsuranceLRB.SNJE)&&
                                !ucInsuranceLRB.SNJE.Equals("——"))
                                entity.SNJE = ucInsuranceLRB.SNJE;
                            if (!string.IsNullOrEmpty(ucInsuranceLRB.BQJE1)&&
                                !ucInsuranceLRB.BQJE1.Equals("——"))
                                entity.BQJE1 = ucInsuranceLRB.BQJE1;
                            if (!string.IsNullOrEmpty(ucInsuranceLRB.SNJE1)&&
                                !ucInsuranceLRB.SNJE1.Equals("——"))
                                entity.SNJE1 = ucInsuranceLRB.SNJE1;
                            entity.BES = ucInsuranceLRB.BES;
                            ucInsuranceLRBs.Add(entity);
                        }

                        // The key is "InsuranceLRB".
                        dic.Add("InsuranceLRB", ucInsuranceLRBs);
                        var ucInsuranceSYZQYBDBs = new List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity>();
                        // The cast in this foreach is to InsuranceSYZQYBDBEntity. The loop header
                        // is split over three lines, but the loop behaves as in the other tables.
                        foreach (InsuranceSYZQYBDBEntity ucInsuranceSYZQYBDB in
                            rdgInsuranceSYZQYBDB
                            .DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucInsuranceSYZQYBDB.ZJ;
                            entity.BBXMBM = ucInsuranceSYZQYBDB.Field;
                            entity.BBXMMC = ucInsuranceSYZQYBDB.Project;
                            entity.CZWDXH = Convert.ToInt16(ucInsuranceSYZQYBDB.ID);
                            // This table uses the same renaming as the bank table, with sixteen
                            // columns. BNJE_MGS_SSZB goes to SSZB_BNJE, BNJE_SSGDQY to SSGDQY_BNJE
                            // and BNJE_SYZQYHJ to SSZQYHJ_BNJE, and the same for the SNJE_ group.
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.BNJE_MGS_SSZB)&&
                                !ucInsuranceSYZQYBDB.BNJE_MGS_SSZB.Equals("——"))
                                entity.SSZB_BNJE = ucInsuranceSYZQYBDB.BNJE_MGS_SSZB;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.BNJE_MGS_ZBGJ)&&
                                !ucInsuranceSYZQYBDB.BNJE_MGS_ZBGJ.Equals("——"))
                                entity.ZBGJ_BNJE = ucInsuranceSYZQYBDB.BNJE_MGS_ZBGJ;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.BNJE_MGS_JKCG)&&
                                !ucInsuranceSYZQYBDB.BNJE_MGS_JKCG.Equals("——"))
                                entity.JKCG_BNJE = ucInsuranceSYZQYBDB.BNJE_MGS_JKCG;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.BNJE_MGS_YYGJ)&&
                                !ucInsuranceSYZQYBDB.BNJE_MGS_YYGJ.Equals("——"))
                                entity.YYGJ_BNJE = ucInsuranceSYZQYBDB.BNJE_MGS_YYGJ;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.BNJE_MGS_YBFXZB)&&
                                !ucInsuranceSYZQYBDB.BNJE_MGS_YBFXZB.Equals("——"))
                                entity.YBFXZB_BNJE = ucInsuranceSYZQYBDB.BNJE_MGS_YBFXZB;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.BNJE_MGS_WFPLR)&&
                                !ucInsuranceSYZQYBDB.BNJE_MGS_WFPLR.Equals("——"))
                                entity.WFPLR_BNJE = ucInsuranceSYZQYBDB.BNJE_MGS_WFPLR;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.BNJE_MGS_QT)&&
                                !ucInsuranceSYZQYBDB.BNJE_MGS_QT.Equals("——"))
                                entity.QT_BNJE = ucInsuranceSYZQYBDB.BNJE_MGS_QT;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.BNJE_SSGDQY)&&
                                !ucInsuranceSYZQYBDB.BNJE_SSGDQY.Equals("——"))
                                entity.SSGDQY_BNJE = ucInsuranceSYZQYBDB.BNJE_SSGDQY;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.BNJE_SYZQYHJ)&&
                                !ucInsuranceSYZQYBDB.BNJE_SYZQYHJ.Equals("——"))
                                entity.SSZQYHJ_BNJE = ucInsuranceSYZQYBDB.BNJE_SYZQYHJ;
                            // The SNJE_ mappings mirror the BNJE_ ones. A cell holding "——" in any
                            // of them leaves only that one target property unassigned.
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.SNJE_MGS_SSZB)&&
                                !ucInsuranceSYZQYBDB.SNJE_MGS_SSZB.Equals("——"))
                                entity.SSZB_SNJE = ucInsuranceSYZQYBDB.SNJE_MGS_SSZB;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.SNJE_MGS_ZBGJ)&&
                                !ucInsuranceSYZQYBDB.SNJE_MGS_ZBGJ.Equals("——"))
                                entity.ZBGJ_SNJE = ucInsuranceSYZQYBDB.SNJE_MGS_ZBGJ;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.SNJE_MGS_JKCG)&&
                                !ucInsuranceSYZQYBDB.SNJE_MGS_JKCG.Equals("——"))
                                entity.JKCG_SNJE = ucInsuranceSYZQYBDB.SNJE_MGS_JKCG;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.SNJE_MGS_YYGJ)&&
                                !ucInsuranceSYZQYBDB.SNJE_MGS_YYGJ.Equals("——"))
                                entity.YYGJ_SNJE = ucInsuranceSYZQYBDB.SNJE_MGS_YYGJ;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.SNJE_MGS_YBFXZB)&&
                                !ucInsuranceSYZQYBDB.SNJE_MGS_YBFXZB.Equals("——"))
                                entity.YBFXZB_SNJE = ucInsuranceSYZQYBDB.SNJE_MGS_YBFXZB;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.SNJE_MGS_WFPLR)&&
                                !ucInsuranceSYZQYBDB.SNJE_MGS_WFPLR.Equals("——"))
                                entity.WFPLR_SNJE = ucInsuranceSYZQYBDB.SNJE_MGS_WFPLR;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.SNJE_MGS_QT)&&
                                !ucInsuranceSYZQYBDB.SNJE_MGS_QT.Equals("——"))
                                entity.QT_SNJE = ucInsuranceSYZQYBDB.SNJE_MGS_QT;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.SNJE_SSGDQY)&&
                                !ucInsuranceSYZQYBDB.SNJE_SSGDQY.Equals("——"))
                                entity.SSGDQY_SNJE = ucInsuranceSYZQYBDB.SNJE_SSGDQY;
                            if (!string.IsNullOrEmpty(ucInsuranceSYZQYBDB.SNJE_SYZQYHJ)&&
                                !ucInsuranceSYZQYBDB.SNJE_SYZQYHJ.Equals("——"))
                                entity.SSZQYHJ_SNJE = ucInsuranceSYZQYBDB.SNJE_SYZQYHJ;
                            entity.BES = ucInsuranceSYZQYBDB.BES;
                            ucInsuranceSYZQYBDBs.Add(entity);
                        }

                        // The key is "InsuranceSYZQYBDB".
                        dic.Add("InsuranceSYZQYBDB", ucInsuranceSYZQYBDBs);
                        var ucInsuranceXJLLBs = new List<UC_SB_JRQYCWBB_BXL_XJLLBEntity>();
                        foreach (InsuranceXJLLBEntity ucInsuranceXJLLB in rdgInsuranceXJLLB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_BXL_XJLLBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucInsuranceXJLLB.ZJ;
                            entity.BBXMBM = ucInsuranceXJLLB.Field;
                            entity.BBXMMC = ucInsuranceXJLLB.Project;
                            entity.BBXMBM1 = ucInsuranceXJLLB.Field1;
                            entity.BBXMMC1 = ucInsuranceXJLLB.Project1;
                            // The same CZWDXH conversion as above. For example, an ID "7" yields
                            // 7.
                            entity.CZWDXH = Convert.ToInt16(ucInsuranceXJLLB.ID);
                            if (!string.IsNullOrEmpty(ucInsuranceXJLLB.BQJE)&&
                                !ucInsuranceXJLLB.BQJE.Equals("——"))
                                entity.BQJE = ucInsuranceXJLLB.BQJE;
                            if (!string.IsNullOrEmpty(ucInsuranceXJLLB.SNJE)&&
                                !ucInsuranceXJLLB.SNJE.Equals("——"))
                                entity.SNJE = ucInsuranceXJLLB.SNJE;
                            if (!string.IsNullOrEmpty(ucInsuranceXJLLB.BQJE1)&&
                                !ucInsuranceXJLLB.BQJE1.Equals("——"))
                                entity.BQJE1 = ucInsuranceXJLLB.BQJE1;
                            if (!string.IsNullOrEmpty(ucInsuranceXJLLB.SNJE1)&&
                                !ucInsuranceXJLLB.SNJE1.Equals("——"))
                                entity.SNJE1 = ucInsuranceXJLLB.SNJE1;
                            entity.BES = ucInsuranceXJLLB.BES;
                            ucInsuranceXJLLBs.Add(entity);
                        }

                        // The key is "InsuranceXJLLB".
                        dic.Add("InsuranceXJLLB", ucInsuranceXJLLBs);
                        var ucInsuranceZCFZBs = new List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity>();
                        foreach (InsuranceZCFZBEntity ucInsuranceZCFZB in rdgInsuranceZCFZB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_BXL_ZCFZBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucInsuranceZCFZB.ZJ;
                            entity.BBXMBM1 = ucInsuranceZCFZB.Field1;
                            entity.BBXMMC1 = ucInsuranceZCFZB.Project1;
                            entity.CZWDXH = Convert.ToInt16(ucInsuranceZCFZB.ID);
                            // As in the bank table, the NMS and NCS source amounts are renamed.
                            // NMS1 goes to QMYE1 and NCS1 goes to NCYE1, and the second item
                            // follows the same rule.
                            if (!string.IsNullOrEmpty(ucInsuranceZCFZB.NMS1)&&
                                !ucInsuranceZCFZB.NMS1.Equals("——"))
                                entity.QMYE1 = ucInsuranceZCFZB.NMS1;
                            if (!string.IsNullOrEmpty(ucInsuranceZCFZB.NCS1)&&
                                !ucInsuranceZCFZB.NCS1.Equals("——"))
                                entity.NCYE1 = ucInsuranceZCFZB.NCS1;
                            entity.BBXMBM2 = ucInsuranceZCFZB.Field2;
                            entity.BBXMMC2 = ucInsuranceZCFZB.Project2;
                            if (!string.IsNullOrEmpty(ucInsuranceZCFZB.NMS2)&&
                                !ucInsuranceZCFZB.NMS2.Equals("——"))
                                entity.QMYE2 = ucInsuranceZCFZB.NMS2;
                            if (!string.IsNullOrEmpty(ucInsuranceZCFZB.NCS2)&&
                                !ucInsuranceZCFZB.NCS2.Equals("——"))
                                entity.NCYE2 = ucInsuranceZCFZB.NCS2;
                            entity.BES = ucInsuranceZCFZB.BES;
                            ucInsuranceZCFZBs.Add(entity);
                        }

                        // With "InsuranceZCFZB" stored, the branch ends with four keys.
                        dic.Add("InsuranceZCFZB", ucInsuranceZCFZBs);
                        break;
                    //证券类
                    case "ZL1001037":
                        // This branch, under the securities comment, again reads four grids
                        // without null checks and adds four keys starting with "Security". Its LRB
                        // and XJLLB tables hold two items with two amount pairs each.
                        var ucSecurityLRBs = new List<UC_SB_JRQYCWBB_ZQL_LRBEntity>();
                        foreach (SecurityLRBEntity ucSecurityLRB in rdgSecurityLRB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_ZQL_LRBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucSecurityLRB.ZJ;
                            entity.BBXMBM = ucSecurityLRB.Field;
                            entity.BBXMMC = ucSecurityLRB.Project;
                            entity.BBXMBM1 = ucSecurityLRB.Field1;
                            entity.BBXMMC1 = ucSecurityLRB.Project1;
                            // This uses the same short conversion of the row ID as every other
                            // table.
                            entity.CZWDXH = Convert.ToInt16(ucSecurityLRB.ID);
                            if (!string.IsNullOrEmpty(ucSecurityLRB.BQJE)&&
                                !ucSecurityLRB.BQJE.Equals("——"))
                                entity.BQJE = ucSecurityLRB.BQJE;
                            if (!string.IsNullOrEmpty(ucSecurityLRB.SNJE)&&
                                !ucSecurityLRB.SNJE.Equals("——"))
                                entity.SNJE = ucSecurityLRB.SNJE;
                            if (!string.IsNullOrEmpty(ucSecurityLRB.BQJE1)&&
                                !ucSecurityLRB.BQJE1.Equals("——"))
                                entity.BQJE1 = ucSecurityLRB.BQJE1;
                            if (!string.IsNullOrEmpty(ucSecurityLRB.SNJE1)&&
                                !ucSecurityLRB.SNJE1.Equals("——"))
                                entity.SNJE1 = ucSecurityLRB.SNJE1;
                            entity.BES = ucSecurityLRB.BES;
                            ucSecurityLRBs.Add(entity);
                        }

                        // The key is "SecurityLRB".
                        dic.Add("SecurityLRB", ucSecurityLRBs);
                        var ucSecuritySYZQYBDBs = new List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity>();
                        foreach (SecuritySYZQYBDBEntity ucSecuritySYZQYBDB in
                            rdgSecuritySYZQYBDB
                            .DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucSecuritySYZQYBDB.ZJ;
                            entity.BBXMBM = ucSecuritySYZQYBDB.Field;
                            entity.BBXMMC = ucSecuritySYZQYBDB.Project;
                            entity.CZWDXH = Convert.ToInt16(ucSecuritySYZQYBDB.ID);
                            // This table has the same sixteen-column renaming as the bank and
                            // insurance versions: for example, BNJE_MGS_QT goes to QT_BNJE and
                            // SNJE_SYZQYHJ goes to SSZQYHJ_SNJE.
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.BNJE_MGS_SSZB)&&
                                !ucSecuritySYZQYBDB.BNJE_MGS_SSZB.Equals("——"))
                                entity.SSZB_BNJE = ucSecuritySYZQYBDB.BNJE_MGS_SSZB;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.BNJE_MGS_ZBGJ)&&
                                !ucSecuritySYZQYBDB.BNJE_MGS_ZBGJ.Equals("——"))
                                entity.ZBGJ_BNJE = ucSecuritySYZQYBDB.BNJE_MGS_ZBGJ;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.BNJE_MGS_JKCG)&&
                                !ucSecuritySYZQYBDB.BNJE_MGS_JKCG.Equals("——"))
                                entity.JKCG_BNJE = ucSecuritySYZQYBDB.BNJE_MGS_JKCG;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.BNJE_MGS_YYGJ)&&
                                !ucSecuritySYZQYBDB.BNJE_MGS_YYGJ.Equals("——"))
                                entity.YYGJ_BNJE = ucSecuritySYZQYBDB.BNJE_MGS_YYGJ;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.BNJE_MGS_YBFXZB)&&
                                !ucSecuritySYZQYBDB.BNJE_MGS_YBFXZB.Equals("——"))
                                entity.YBFXZB_BNJE = ucSecuritySYZQYBDB.BNJE_MGS_YBFXZB;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.BNJE_MGS_WFPLR)&&
                                !ucSecuritySYZQYBDB.BNJE_MGS_WFPLR.Equals("——"))
                                entity.WFPLR_BNJE = ucSecuritySYZQYBDB.BNJE_MGS_WFPLR;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.BNJE_MGS_QT)&&
                                !ucSecuritySYZQYBDB.BNJE_MGS_QT.Equals("——"))
                                entity.QT_BNJE = ucSecuritySYZQYBDB.BNJE_MGS_QT;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.BNJE_SSGDQY)&&
                                !ucSecuritySYZQYBDB.BNJE_SSGDQY.Equals("——"))
                                entity.SSGDQY_BNJE = ucSecuritySYZQYBDB.BNJE_SSGDQY;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.BNJE_SYZQYHJ)&&
                                !ucSecuritySYZQYBDB.BNJE_SYZQYHJ.Equals("——"))
                                entity.SSZQYHJ_BNJE = ucSecuritySYZQYBDB.BNJE_SYZQYHJ;
                            // The SNJE_ columns follow, each checked against empty and the dash
                            // marker on its own.
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.SNJE_MGS_SSZB)&&
                                !ucSecuritySYZQYBDB.SNJE_MGS_SSZB.Equals("——"))
                                entity.SSZB_SNJE = ucSecuritySYZQYBDB.SNJE_MGS_SSZB;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.SNJE_MGS_ZBGJ)&&
                                !ucSecuritySYZQYBDB.SNJE_MGS_ZBGJ.Equals("——"))
                                entity.ZBGJ_SNJE = ucSecuritySYZQYBDB.SNJE_MGS_ZBGJ;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.SNJE_MGS_JKCG)&&
                                !ucSecuritySYZQYBDB.SNJE_MGS_JKCG.Equals("——"))
                                entity.JKCG_SNJE = ucSecuritySYZQYBDB.SNJE_MGS_JKCG;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.SNJE_MGS_YYGJ)&&
                                !ucSecuritySYZQYBDB.SNJE_MGS_YYGJ.Equals("——"))
                                entity.YYGJ_SNJE = ucSecuritySYZQYBDB.SNJE_MGS_YYGJ;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.SNJE_MGS_YBFXZB)&&
                                !ucSecuritySYZQYBDB.SNJE_MGS_YBFXZB.Equals("——"))
                                entity.YBFXZB_SNJE = ucSecuritySYZQYBDB.SNJE_MGS_YBFXZB;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.SNJE_MGS_WFPLR)&&
                                !ucSecuritySYZQYBDB.SNJE_MGS_WFPLR.Equals("——"))
                                entity.WFPLR_SNJE = ucSecuritySYZQYBDB.SNJE_MGS_WFPLR;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.SNJE_MGS_QT)&&
                                !ucSecuritySYZQYBDB.SNJE_MGS_QT.Equals("——"))
                                entity.QT_SNJE = ucSecuritySYZQYBDB.SNJE_MGS_QT;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.SNJE_SSGDQY)&&
                                !ucSecuritySYZQYBDB.SNJE_SSGDQY.Equals("——"))
                                entity.SSGDQY_SNJE = ucSecuritySYZQYBDB.SNJE_SSGDQY;
                            if (!string.IsNullOrEmpty(ucSecuritySYZQYBDB.SNJE_SYZQYHJ)&&
                                !ucSecuritySYZQYBDB.SNJE_SYZQYHJ.Equals("——"))
                                entity.SSZQYHJ_SNJE = ucSecuritySYZQYBDB.SNJE_SYZQYHJ;
                            entity.BES = ucSecuritySYZQYBDB.BES;
                            ucSecuritySYZQYBDBs.Add(entity);
                        }

                        // The key is "SecuritySYZQYBDB".
                        dic.Add("SecuritySYZQYBDB", ucSecuritySYZQYBDBs);
                        var ucSecurityXJLLBs = new List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity>();
                        foreach (SecurityXJLLBEntity ucSecurityXJLLB in rdgSecurityXJLLB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_ZQL_XJLLBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucSecurityXJLLB.ZJ;
                            entity.BBXMBM = ucSecurityXJLLB.Field;
                            entity.BBXMMC = ucSecurityXJLLB.Project;
                            entity.BBXMBM1 = ucSecurityXJLLB.Field1;
                            entity.BBXMMC1 = ucSecurityXJLLB.Project1;
                            // The row ID is converted to a short here, in the same way and with
                            // the same range limits as in the other tables.
                            entity.CZWDXH = Convert.ToInt16(ucSecurityXJLLB.ID);
                            if (!string.IsNullOrEmpty(ucSecurityXJLLB.BQJE)&&
                                !ucSecurityXJLLB.BQJE.Equals("——"))
                                entity.BQJE = ucSecurityXJLLB.BQJE;
                            if (!string.IsNullOrEmpty(ucSecurityXJLLB.SNJE)&&
                                !ucSecurityXJLLB.SNJE.Equals("——"))
                                entity.SNJE = ucSecurityXJLLB.SNJE;
                            if (!string.IsNullOrEmpty(ucSecurityXJLLB.BQJE1)&&
                                !ucSecurityXJLLB.BQJE1.Equals("——"))
                                entity.BQJE1 = ucSecurityXJLLB.BQJE1;
                            if (!string.IsNullOrEmpty(ucSecurityXJLLB.SNJE1)&&
                                !ucSecurityXJLLB.SNJE1.Equals("——"))
                                entity.SNJE1 = ucSecurityXJLLB.SNJE1;
                            entity.BES = ucSecurityXJLLB.BES;
                            ucSecurityXJLLBs.Add(entity);
                        }

                        // The key is "SecurityXJLLB".
                        dic.Add("SecurityXJLLB", ucSecurityXJLLBs);
                        var ucSecurityZCFZBs = new List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity>();
                        foreach (SecurityZCFZBEntity ucSecurityZCFZB in rdgSecurityZCFZB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_ZQL_ZCFZBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucSecurityZCFZB.ZJ;
                            entity.BBXMBM1 = ucSecurityZCFZB.Field1;
                            entity.BBXMMC1 = ucSecurityZCFZB.Project1;
                            entity.CZWDXH = Convert.ToInt16(ucSecurityZCFZB.ID);
                            // Unlike the bank and insurance tables, this source already uses the
                            // QMYE and NCYE names. QMYE1, NCYE1, QMYE2 and NCYE2 are copied to the
                            // properties of the same name with no renaming.
                            if (!string.IsNullOrEmpty(ucSecurityZCFZB.QMYE1)&&
                                !ucSecurityZCFZB.QMYE1.Equals("——"))
                                entity.QMYE1 = ucSecurityZCFZB.QMYE1;
                            if (!string.IsNullOrEmpty(ucSecurityZCFZB.NCYE1)&&
                                !ucSecurityZCFZB.NCYE1.Equals("——"))
                                entity.NCYE1 = ucSecurityZCFZB.NCYE1;
                            entity.BBXMBM2 = ucSecurityZCFZB.Field2;
                            entity.BBXMMC2 = ucSecurityZCFZB.Project2;
                            if (!string.IsNullOrEmpty(ucSecurityZCFZB.QMYE2)&&
                                !ucSecurityZCFZB.QMYE2.Equals("——"))
                                entity.QMYE2 = ucSecurityZCFZB.QMYE2;
                            if (!string.IsNullOrEmpty(ucSecurityZCFZB.NCYE2)&&
                                !ucSecurityZCFZB.NCYE2.Equals("——"))
                                entity.NCYE2 = ucSecurityZCFZB.NCYE2;
                            entity.BES = ucSecurityZCFZB.BES;
                            ucSecurityZCFZBs.Add(entity);
                        }

                        // With "SecurityZCFZB" stored, the branch ends with four keys.
                        dic.Add("SecurityZCFZB", ucSecurityZCFZBs);
                        break;
                    //融资担保类
                    case "ZL1001039":
                        // This branch, under the financing-guarantee comment, reads three grids
                        // with no null checks. It adds "GuaranteeLRJLRFPB", "GuaranteeSYZQYZJBDB"
                        // and "GuaranteeZCFZB". Every table here holds two items per row, using
                        // Field1/Project1 and Field2/Project2.
                        var ucGuaranteeLRJLRFPBs = new List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity>();
                        foreach (GuaranteeLRJLRFPBEntity ucGuaranteeLRJLRFPB in rdgGuaranteeLRJLRFPB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucGuaranteeLRJLRFPB.ZJ;
                            entity.BBXMBM1 = ucGuaranteeLRJLRFPB.Field1;
                            entity.BBXMMC1 = ucGuaranteeLRJLRFPB.Project1;
                            entity.CZWDXH = Convert.ToInt16(ucGuaranteeLRJLRFPB.ID);
                            // Each item has SNS and BNS amounts, copied to the properties of the
                            // same name under the dash filter. SNS is assigned first, but the two
                            // are independent.
                            if (!string.IsNullOrEmpty(ucGuaranteeLRJLRFPB.SNS1)&&
                                !ucGuaranteeLRJLRFPB.SNS1.Equals("——"))
                                entity.SNS1 = ucGuaranteeLRJLRFPB.SNS1;
                            if (!string.IsNullOrEmpty(ucGuaranteeLRJLRFPB.BNS1)&&
                                !ucGuaranteeLRJLRFPB.BNS1.Equals("——"))
                                entity.BNS1 = ucGuaranteeLRJLRFPB.BNS1;
                            entity.BBXMBM2 = ucGuaranteeLRJLRFPB.Field2;
                            entity.BBXMMC2 = ucGuaranteeLRJLRFPB.Project2;
                            if (!string.IsNullOrEmpty(ucGuaranteeLRJLRFPB.SNS2)&&
                                !ucGuaranteeLRJLRFPB.SNS2.Equals("——"))
                                entity.SNS2 = ucGuaranteeLRJLRFPB.SNS2;
                            if (!string.IsNullOrEmpty(ucGuaranteeLRJLRFPB.BNS2)&&
                                !ucGuaranteeLRJLRFPB.BNS2.Equals("——"))
                                entity.BNS2 = ucGuaranteeLRJLRFPB.BNS2;
                            entity.BES = ucGuaranteeLRJLRFPB.BES;
                            ucGuaranteeLRJLRFPBs.Add(entity);
                        }

                        // The key is "GuaranteeLRJLRFPB".
                        dic.Add("GuaranteeLRJLRFPB", ucGuaranteeLRJLRFPBs);
                        var ucGuaranteeSYZQYZJBDBs = new List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>();
                        foreach (GuaranteeSYZQYZJBDBEntity ucGuaranteeSYZQYZJBDB in rdgGuaranteeSYZQYZJBDB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucGuaranteeSYZQYZJBDB.ZJ;
                            entity.BBXMBM1 = ucGuaranteeSYZQYZJBDB.Field1;
                            entity.BBXMMC1 = ucGuaranteeSYZQYZJBDB.Project1;
                            entity.CZWDXH = Convert.ToInt16(ucGuaranteeSYZQYZJBDB.ID);
                            // This table has a single amount per item, JE1 for the first and JE2
                            // for the second. Each is copied only when it passes the dash filter.
                            if (!string.IsNullOrEmpty(ucGuaranteeSYZQYZJBDB.JE1)&&
                                !ucGuaranteeSYZQYZJBDB.JE1.Equals("——"))
                                entity.JE1 = ucGuaranteeSYZQYZJBDB.JE1;
                            entity.BBXMBM2 = ucGuaranteeSYZQYZJBDB.Field2;
                            entity.BBXMMC2 = ucGuaranteeSYZQYZJBDB.Project2;
                            if (!string.IsNullOrEmpty(ucGuaranteeSYZQYZJBDB.JE2)&&
                                !ucGuaranteeSYZQYZJBDB.JE2.Equals("——"))
                                entity.JE2 = ucGuaranteeSYZQYZJBDB.JE2;
                            entity.BES = ucGuaranteeSYZQYZJBDB.BES;
                            ucGuaranteeSYZQYZJBDBs.Add(entity);
                        }

                        // The key is "GuaranteeSYZQYZJBDB".
                        dic.Add("GuaranteeSYZQYZJBDB", ucGuaranteeSYZQYZJBDBs);
                        var ucGuaranteeZCFZBs = new List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity>();
                        foreach (GuaranteeZCFZBEntity ucGuaranteeZCFZB in rdgGuaranteeZCFZB.DataSource)
                        {
                            var entity = new UC_SB_JRQYCWBB_DBL_ZCFZBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = ucGuaranteeZCFZB.ZJ;
                            entity.BBXMBM1 = ucGuaranteeZCFZB.Field1;
                            entity.BBXMMC1 = ucGuaranteeZCFZB.Project1;
                            entity.CZWDXH = Convert.ToInt16(ucGuaranteeZCFZB.ID);
                            // Unlike the bank and insurance tables, the guarantee storage entity
                            // keeps the NCS and NMS names. NCS1 goes to NCS1 and NMS1 goes to
                            // NMS1, and here NCS is assigned before NMS.
                            if (!string.IsNullOrEmpty(ucGuaranteeZCFZB.NCS1)&&
                                !ucGuaranteeZCFZB.NCS1.Equals("——"))
                                entity.NCS1 = ucGuaranteeZCFZB.NCS1;
                            if (!string.IsNullOrEmpty(ucGuaranteeZCFZB.NMS1)&&
                                !ucGuaranteeZCFZB.NMS1.Equals("——"))
                                entity.NMS1 = ucGuaranteeZCFZB.NMS1;
                            entity.BBXMBM2 = ucGuaranteeZCFZB.Field2;
                            entity.BBXMMC2 = ucGuaranteeZCFZB.Project2;
                            if (!string.IsNullOrEmpty(ucGuaranteeZCFZB.NCS2)&&
                                !ucGuaranteeZCFZB.NCS2.Equals("——"))
                                entity.NCS2 = ucGuaranteeZCFZB.NCS2;
                            if (!string.IsNullOrEmpty(ucGuaranteeZCFZB.NMS2)&&
                                !ucGuaranteeZCFZB.NMS2.Equals("——"))
                                entity.NMS2 = ucGuaranteeZCFZB.NMS2;
                            entity.BES = ucGuaranteeZCFZB.BES;
                            ucGuaranteeZCFZBs.Add(entity);
                        }

                        // With "GuaranteeZCFZB" stored, the branch ends with three keys.
                        dic.Add("GuaranteeZCFZB", ucGuaranteeZCFZBs);
                        break;
                }

                // This is reached after a matched branch breaks, or directly when no case matched.
                // The dictionary then holds one list per grid read, minus any optional key skipped
                // by the first branch's null checks.
                return dic;
            }
            catch (Exception ex)
            {
                // Rethrows whatever was raised inside the try, so the caller sees the original
                // exception type. Examples are a FormatException or OverflowException from a row
                // ID, or an InvalidCastException from a row of the wrong type. No partly built
                // dictionary is returned.
                throw ex;
            }
        }
    }
}
