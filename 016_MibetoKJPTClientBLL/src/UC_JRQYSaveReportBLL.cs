/*
 * Saves one financial-report submission as a single unit of work. Each public method calls the
 * inherited BeginTransaction, writes the header rows, then walks the detail-row lists carried by
 * the input entity. Every row goes to an insert, delete or update call chosen by its BES state.
 * SaveFinancialEnterprisesReport uses a report-category code to pick which group of lists to walk;
 * SaveCombinedFinancialStatement always walks the same four lists. On success Commit runs and a
 * key string read from the input is returned; any exception runs Rollback and is thrown again, so
 * every path that begins a transaction ends it one way or the other.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL 
{
    /// <summary> 
    /// 业务逻辑类UC_JRQYSaveReportBLL 
    /// </summary>	
    public class UC_JRQYSaveReportBLL : JRQYBaseBusiness
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_JRQYSaveReportBLL() { }

        /// <summary>
        /// 添加财务报表数据
        /// </summary>
        /// <param name="listReport">报表数据</param>
        /// <param name="IsFirstSave">是否第一次保存</param>
        /// <param name="CWBBLB_DM">财务报表类别代码</param>
        /// <returns>保存成功的实体主键</returns>
        public string SaveFinancialEnterprisesReport(UC_SaveFinancialEnterprisesReportEntity listReport, bool IsFirstSave, string CWBBLB_DM)
        {
            // All writes, including the header rows, sit inside this try, so a failure at any step
            // reaches the single Rollback below. listReport must not be null: its header entity is
            // read on every path, at the latest by the return. A null listReport therefore raises
            // a NullReferenceException, which is caught, rolled back and thrown again.
            try
            {
                // The transaction is opened before any write so that Commit and Rollback below
                // have something to end. Because this call is inside the try, an exception from
                // BeginTransaction itself also leads to Rollback.
                BeginTransaction();

                // The flag decides how the two header rows are handled. A first save inserts both
                // the UC_SB_SBZB row and the enterprise report header row. A later save only
                // updates the header row, and the UC_SB_SBZBEntity carried in listReport is not
                // written at all. In both cases the header work finishes before any detail list is
                // touched.
                if (IsFirstSave)
                {
                    // The submission master row is inserted first, ahead of the report header
                    // insert on the next line.
                    new UC_SB_SBZBBLL().InsertUC_SB_SBZB(listReport.UC_SB_SBZBEntity);
                    // The header entity inserted here is the same object whose F_SQZB_ZJ is
                    // returned at the end of the method.
                    new UC_SB_JRQYCWBBBTBLL().InsertUC_SB_JRQYCWBBBT(listReport.UC_SB_JRQYCWBBBTEntity);
                }
                else
                {
                    // On a resave the header row is rewritten from the entity as given. A caller
                    // that changed data only on UC_SB_SBZBEntity will see that change ignored by
                    // this method.
                    new UC_SB_JRQYCWBBBTBLL().UpdateUC_SB_JRQYCWBBBT(listReport.UC_SB_JRQYCWBBBTEntity);
                }
                // Dispatch on the category code. A C# string switch compares ordinally and is
                // case-sensitive, so a code in other casing, with spaces, or null matches no case.
                // There is no default section, so such a call still commits the header work and
                // returns the key without writing any detail row. Each case reads only its own
                // lists, so lists filled for another category are ignored.
                switch (CWBBLB_DM)
                {
                    // Five lists are walked in fixed order, each through its own DAL class: the
                    // balance sheet, then the LRB_YB and LRB_NB lists, then the XJLLB_YB and
                    // XJLLB_NB lists. All switch sections share one declaration scope, which is
                    // why every local name carries its full table suffix. A list added to any case
                    // needs a name that no other case already uses.
                    case "ZL1001003"://小企业财务报表
                        // This block shows the pattern repeated for every list in this file. A
                        // null list is skipped with no call. An empty list creates the DAL object
                        // but makes no call. Rows are written one by one in list order.
                        List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity> listUC_SB_JRQYCWBB_XQY_ZCFZB = listReport.listUC_SB_JRQYCWBB_XQY_ZCFZB;//小企业 资产负债表 列表数据
                        if (listUC_SB_JRQYCWBB_XQY_ZCFZB != null)
                        {
                            // One DAL instance serves every row in this list, and it is created
                            // only after the null check passes.
                            UC_SB_JRQYCWBB_XQY_ZCFZBDAL dalUC_SB_JRQYCWBB_XQY_ZCFZB = new UC_SB_JRQYCWBB_XQY_ZCFZBDAL();
                            // Rows are processed strictly in list order. If one row is inserted
                            // and a later row deletes the same ZJ, the delete runs second and
                            // wins; reversing them reverses the outcome.
                            foreach (UC_SB_JRQYCWBB_XQY_ZCFZBEntity en in listUC_SB_JRQYCWBB_XQY_ZCFZB)
                            {
                                // BES is cast to int and matched against the int values of
                                // BaseEntity.BaseEntityState, so each row takes at most one of the
                                // three calls. A row in any other state matches no case and is
                                // passed over without a write; rows the caller did not mark are
                                // never sent.
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        // An Insert row is passed whole to the DAL.
                                        dalUC_SB_JRQYCWBB_XQY_ZCFZB.InsertUC_SB_JRQYCWBB_XQY_ZCFZB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        // A Deleted row contributes only its key ZJ; none of its
                                        // other fields are read by this method.
                                        dalUC_SB_JRQYCWBB_XQY_ZCFZB.DeleteUC_SB_JRQYCWBB_XQY_ZCFZB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        // A Modified row is passed whole, so the DAL receives
                                        // every field the entity currently holds, not just the
                                        // changed ones.
                                        dalUC_SB_JRQYCWBB_XQY_ZCFZB.UpdateUC_SB_JRQYCWBB_XQY_ZCFZB(en);
                                        break;
                                }
                            }
                        }

                        // The LRB_YB rows follow the same null-skip and per-row state dispatch as
                        // the balance-sheet rows above, using a DAL class of their own.
                        List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity> listUC_SB_JRQYCWBB_XQY_LRB_YB = listReport.listUC_SB_JRQYCWBB_XQY_LRB_YB;//损益表 列表数据
                        if (listUC_SB_JRQYCWBB_XQY_LRB_YB != null)
                        {
                            UC_SB_JRQYCWBB_XQY_LRB_YBDAL dalUC_SB_JRQYCWBB_XQY_LRB_YB = new UC_SB_JRQYCWBB_XQY_LRB_YBDAL();
                            // As with every list here, a row whose BES is Insert, Deleted or
                            // Modified maps to exactly one call on the DAL instance created just
                            // above.
                            foreach (UC_SB_JRQYCWBB_XQY_LRB_YBEntity en in listUC_SB_JRQYCWBB_XQY_LRB_YB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_XQY_LRB_YB.InsertUC_SB_JRQYCWBB_XQY_LRB_YB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_XQY_LRB_YB.DeleteUC_SB_JRQYCWBB_XQY_LRB_YB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_XQY_LRB_YB.UpdateUC_SB_JRQYCWBB_XQY_LRB_YB(en);
                                        break;
                                }
                            }
                        }

                        // The LRB_NB rows use a DAL class separate from the LRB_YB rows, although
                        // both lists carry the same trailing label. Changes meant for one list
                        // must be made on the matching entity type and DAL, or they land in the
                        // wrong place.
                        List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity> listUC_SB_JRQYCWBB_XQY_LRB_NB = listReport.listUC_SB_JRQYCWBB_XQY_LRB_NB;//损益表 列表数据
                        if (listUC_SB_JRQYCWBB_XQY_LRB_NB != null)
                        {
                            UC_SB_JRQYCWBB_XQY_LRB_NBDAL dalUC_SB_JRQYCWBB_XQY_LRB_NB = new UC_SB_JRQYCWBB_XQY_LRB_NBDAL();
                            // Iteration is over the list object read from listReport. Adding or
                            // removing items from that list while this loop runs would make the
                            // foreach throw, which would roll back the whole save.
                            foreach (UC_SB_JRQYCWBB_XQY_LRB_NBEntity en in listUC_SB_JRQYCWBB_XQY_LRB_NB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_XQY_LRB_NB.InsertUC_SB_JRQYCWBB_XQY_LRB_NB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_XQY_LRB_NB.DeleteUC_SB_JRQYCWBB_XQY_LRB_NB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_XQY_LRB_NB.UpdateUC_SB_JRQYCWBB_XQY_LRB_NB(en);
                                        break;
                                }
                            }
                        }

                        // The XJLLB_YB rows are handled with the same three-way dispatch, still
                        // inside the small-enterprise case.
                        List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity> listUC_SB_JRQYCWBB_XQY_XJLLB_YB = listReport.listUC_SB_JRQYCWBB_XQY_XJLLB_YB;//现金流量表 列表数据
                        if (listUC_SB_JRQYCWBB_XQY_XJLLB_YB != null)
                        {
                            UC_SB_JRQYCWBB_XQY_XJLLB_YBDAL dalUC_SB_JRQYCWBB_XQY_XJLLB_YB = new UC_SB_JRQYCWBB_XQY_XJLLB_YBDAL();
                            // Worked example: rows with states Modified and then Deleted lead to
                            // an UpdateUC_SB_JRQYCWBB_XQY_XJLLB_YB call with the first entity,
                            // then a DeleteUC_SB_JRQYCWBB_XQY_XJLLB_YB call with the second
                            // entity's ZJ.
                            foreach (UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity en in listUC_SB_JRQYCWBB_XQY_XJLLB_YB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_XQY_XJLLB_YB.InsertUC_SB_JRQYCWBB_XQY_XJLLB_YB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_XQY_XJLLB_YB.DeleteUC_SB_JRQYCWBB_XQY_XJLLB_YB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_XQY_XJLLB_YB.UpdateUC_SB_JRQYCWBB_XQY_XJLLB_YB(en);
                                        break;
                                }
                            }
                        }

                        // The XJLLB_NB rows are the last of the five small-enterprise lists. They
                        // pair with XJLLB_YB the same way LRB_NB pairs with LRB_YB, and each uses
                        // its own DAL.
                        List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity> listUC_SB_JRQYCWBB_XQY_XJLLB_NB = listReport.listUC_SB_JRQYCWBB_XQY_XJLLB_NB;//现金流量表 列表数据
                        if (listUC_SB_JRQYCWBB_XQY_XJLLB_NB != null)
                        {
                            UC_SB_JRQYCWBB_XQY_XJLLB_NBDAL dalUC_SB_JRQYCWBB_XQY_XJLLB_NB = new UC_SB_JRQYCWBB_XQY_XJLLB_NBDAL();
                            foreach (UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity en in listUC_SB_JRQYCWBB_XQY_XJLLB_NB)
                            {
                                // The dispatch here is identical to the four lists before it. A
                                // fix made to one of these switches has to be repeated in every
                                // list of every case to keep behaviour uniform.
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_XQY_XJLLB_NB.InsertUC_SB_JRQYCWBB_XQY_XJLLB_NB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_XQY_XJLLB_NB.DeleteUC_SB_JRQYCWBB_XQY_XJLLB_NB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_XQY_XJLLB_NB.UpdateUC_SB_JRQYCWBB_XQY_XJLLB_NB(en);
                                        break;
                                }
                            }
                        }
                        // C# does not allow fall-through between switch sections, so every
                        // non-empty case must end in break before the next code.
                        break;
                    // Four lists are walked in this order through DAL classes: balance sheet, LRB,
                    // XJLLB, then SYZQYBDB. Any lists filled for the small-enterprise category are
                    // not read on this path.
                    case "ZL1001001"://一般企业财务报表
                        // A null balance-sheet list leaves the later three lists unaffected; each
                        // list is checked and skipped on its own.
                        List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity> listUC_SB_JRQYCWBB_YBQY_ZCFZB = listReport.listUC_SB_JRQYCWBB_YBQY_ZCFZB;//一般企业 资产负债表列表数据
                        if (listUC_SB_JRQYCWBB_YBQY_ZCFZB != null)
                        {
                            UC_SB_JRQYCWBB_YBQY_ZCFZBDAL dalUC_SB_JRQYCWBB_YBQY_ZCFZB = new UC_SB_JRQYCWBB_YBQY_ZCFZBDAL();
                            foreach (UC_SB_JRQYCWBB_YBQY_ZCFZBEntity en in listUC_SB_JRQYCWBB_YBQY_ZCFZB)
                            {
                                // Only the three named states produce a call; rows in any other
                                // state are left untouched.
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_YBQY_ZCFZB.InsertUC_SB_JRQYCWBB_YBQY_ZCFZB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_YBQY_ZCFZB.DeleteUC_SB_JRQYCWBB_YBQY_ZCFZB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_YBQY_ZCFZB.UpdateUC_SB_JRQYCWBB_YBQY_ZCFZB(en);
                                        break;
                                }
                            }
                        }

                        // Worked example: an LRB list holding three rows marked Insert, Insert and
                        // Deleted leads to two InsertUC_SB_JRQYCWBB_YBQY_LRB calls, then one
                        // DeleteUC_SB_JRQYCWBB_YBQY_LRB call with the third row's ZJ, all before
                        // the XJLLB list is read.
                        List<UC_SB_JRQYCWBB_YBQY_LRBEntity> listUC_SB_JRQYCWBB_YBQY_LRB = listReport.listUC_SB_JRQYCWBB_YBQY_LRB;//一般企业 损益表 列表数据
                        if (listUC_SB_JRQYCWBB_YBQY_LRB != null)
                        {
                            UC_SB_JRQYCWBB_YBQY_LRBDAL dalUC_SB_JRQYCWBB_YBQY_LRB = new UC_SB_JRQYCWBB_YBQY_LRBDAL();
                            foreach (UC_SB_JRQYCWBB_YBQY_LRBEntity en in listUC_SB_JRQYCWBB_YBQY_LRB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_YBQY_LRB.InsertUC_SB_JRQYCWBB_YBQY_LRB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_YBQY_LRB.DeleteUC_SB_JRQYCWBB_YBQY_LRB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_YBQY_LRB.UpdateUC_SB_JRQYCWBB_YBQY_LRB(en);
                                        break;
                                }
                            }
                        }

                        // The XJLLB rows follow. If a call here throws, writes already made for
                        // the balance sheet and LRB lists are covered by the Rollback in the catch
                        // together with the header writes.
                        List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity> listUC_SB_JRQYCWBB_YBQY_XJLLB = listReport.listUC_SB_JRQYCWBB_YBQY_XJLLB;//一般企业 现金流量表 列表数据
                        if (listUC_SB_JRQYCWBB_YBQY_XJLLB != null)
                        {
                            UC_SB_JRQYCWBB_YBQY_XJLLBDAL dalUC_SB_JRQYCWBB_YBQY_XJLLB = new UC_SB_JRQYCWBB_YBQY_XJLLBDAL();
                            foreach (UC_SB_JRQYCWBB_YBQY_XJLLBEntity en in listUC_SB_JRQYCWBB_YBQY_XJLLB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_YBQY_XJLLB.InsertUC_SB_JRQYCWBB_YBQY_XJLLB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_YBQY_XJLLB.DeleteUC_SB_JRQYCWBB_YBQY_XJLLB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_YBQY_XJLLB.UpdateUC_SB_JRQYCWBB_YBQY_XJLLB(en);
                                        break;
                                }
                            }
                        }

                        // The SYZQYBDB list is the last list for this category. After it, control
                        // leaves the switch and goes straight to Commit.
                        List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity> listUC_SB_JRQYCWBB_YBQY_SYZQYBDB = listReport.listUC_SB_JRQYCWBB_YBQY_SYZQYBDB;//一般企业 股东权益表 列表数据
                        if (listUC_SB_JRQYCWBB_YBQY_SYZQYBDB != null)
                        {
                            UC_SB_JRQYCWBB_YBQY_SYZQYBDBDAL dalUC_SB_JRQYCWBB_YBQY_SYZQYBDB = new UC_SB_JRQYCWBB_YBQY_SYZQYBDBDAL();
                            foreach (UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity en in listUC_SB_JRQYCWBB_YBQY_SYZQYBDB)
                            {
                                // Deleted rows are removed by ZJ alone, so a row marked Deleted
                                // must carry the key of an existing stored row for the delete call
                                // to have something to act on.
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_YBQY_SYZQYBDB.InsertUC_SB_JRQYCWBB_YBQY_SYZQYBDB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_YBQY_SYZQYBDB.DeleteUC_SB_JRQYCWBB_YBQY_SYZQYBDB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_YBQY_SYZQYBDB.UpdateUC_SB_JRQYCWBB_YBQY_SYZQYBDB(en);
                                        break;
                                }
                            }
                        }
                        break;
                    // Four lists are walked through BLL classes rather than the DAL classes used
                    // by the cases above, in the order LRB, SYZQYBDB, XJLLB, ZCFZB. This differs
                    // from the general-enterprise case, where the balance sheet comes first.
                    case "ZL1001036"://银行类财务报表
                        List<UC_SB_JRQYCWBB_YHL_LRBEntity> listUC_SB_JRQYCWBB_YHL_LRB = listReport.listUC_SB_JRQYCWBB_YHL_LRB;//银行类 损益表 列表数据
                        if (listUC_SB_JRQYCWBB_YHL_LRB != null)
                        {
                            // A BLL instance is created here instead of a DAL instance. The calls
                            // still follow the same Insert, Delete-by-ZJ and Update pattern as the
                            // DAL-based lists.
                            UC_SB_JRQYCWBB_YHL_LRBBLL bllUC_SB_JRQYCWBB_YHL_LRB = new UC_SB_JRQYCWBB_YHL_LRBBLL();
                            foreach (UC_SB_JRQYCWBB_YHL_LRBEntity en in listUC_SB_JRQYCWBB_YHL_LRB)
                            {
                                // Worked example: rows A with Insert, B with Modified and C with
                                // Deleted lead, in that order, to InsertUC_SB_JRQYCWBB_YHL_LRB(A),
                                // UpdateUC_SB_JRQYCWBB_YHL_LRB(B) and
                                // DeleteUC_SB_JRQYCWBB_YHL_LRB(C.ZJ).
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_YHL_LRB.InsertUC_SB_JRQYCWBB_YHL_LRB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_YHL_LRB.DeleteUC_SB_JRQYCWBB_YHL_LRB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_YHL_LRB.UpdateUC_SB_JRQYCWBB_YHL_LRB(en);
                                        break;
                                }
                            }
                        }

                        // The SYZQYBDB rows come second in this category, directly after the
                        // profit statement.
                        List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity> listUC_SB_JRQYCWBB_YHL_SYZQYBDB = listReport.listUC_SB_JRQYCWBB_YHL_SYZQYBDB;//银行类 股东权益表 列表数据
                        if (listUC_SB_JRQYCWBB_YHL_SYZQYBDB != null)
                        {
                            UC_SB_JRQYCWBB_YHL_SYZQYBDBBLL bllUC_SB_JRQYCWBB_YHL_SYZQYBDB = new UC_SB_JRQYCWBB_YHL_SYZQYBDBBLL();
                            foreach (UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity en in listUC_SB_JRQYCWBB_YHL_SYZQYBDB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_YHL_SYZQYBDB.InsertUC_SB_JRQYCWBB_YHL_SYZQYBDB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_YHL_SYZQYBDB.DeleteUC_SB_JRQYCWBB_YHL_SYZQYBDB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_YHL_SYZQYBDB.UpdateUC_SB_JRQYCWBB_YHL_SYZQYBDB(en);
                                        break;
                                }
                            }
                        }

                        // The XJLLB rows are the third list here, again written through a BLL
                        // object.
                        List<UC_SB_JRQYCWBB_YHL_XJLLBEntity> listUC_SB_JRQYCWBB_YHL_XJLLB = listReport.listUC_SB_JRQYCWBB_YHL_XJLLB;//银行类 现金流量表 列表数据
                        if (listUC_SB_JRQYCWBB_YHL_XJLLB != null)
                        {
                            UC_SB_JRQYCWBB_YHL_XJLLBBLL bllUC_SB_JRQYCWBB_YHL_XJLLB = new UC_SB_JRQYCWBB_YHL_XJLLBBLL();
                            foreach (UC_SB_JRQYCWBB_YHL_XJLLBEntity en in listUC_SB_JRQYCWBB_YHL_XJLLB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_YHL_XJLLB.InsertUC_SB_JRQYCWBB_YHL_XJLLB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_YHL_XJLLB.DeleteUC_SB_JRQYCWBB_YHL_XJLLB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_YHL_XJLLB.UpdateUC_SB_JRQYCWBB_YHL_XJLLB(en);
                                        break;
                                }
                            }
                        }

                        // The bank balance sheet is the last list written for this category,
                        // reversing the position it takes in the general-enterprise case.
                        List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity> listUC_SB_JRQYCWBB_YHL_ZCFZB = listReport.listUC_SB_JRQYCWBB_YHL_ZCFZB;//银行类 资产负债表 列表数据
                        if (listUC_SB_JRQYCWBB_YHL_ZCFZB != null)
                        {
                            UC_SB_JRQYCWBB_YHL_ZCFZBBLL bllUC_SB_JRQYCWBB_YHL_ZCFZB = new UC_SB_JRQYCWBB_YHL_ZCFZBBLL();
                            foreach (UC_SB_JRQYCWBB_YHL_ZCFZBEntity en in listUC_SB_JRQYCWBB_YHL_ZCFZB)
                            {
                                // An exception from any BLL call here skips the remaining rows and
                                // lists and goes straight to Rollback; no partial list is
                                // committed.
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_YHL_ZCFZB.InsertUC_SB_JRQYCWBB_YHL_ZCFZB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_YHL_ZCFZB.DeleteUC_SB_JRQYCWBB_YHL_ZCFZB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_YHL_ZCFZB.UpdateUC_SB_JRQYCWBB_YHL_ZCFZB(en);
                                        break;
                                }
                            }
                        }
                        break;
                    // Four lists are walked through BLL classes in the same order as the bank
                    // case: LRB, SYZQYBDB, XJLLB, ZCFZB.
                    case "ZL1001038"://保险类财务报表
                        // Only the lists whose names carry BXL are read on this path; lists for
                        // other categories on the same input stay unread.
                        List<UC_SB_JRQYCWBB_BXL_LRBEntity> listUC_SB_JRQYCWBB_BXL_LRB = listReport.listUC_SB_JRQYCWBB_BXL_LRB;//保险类 损益表 列表数据
                        if (listUC_SB_JRQYCWBB_BXL_LRB != null)
                        {
                            UC_SB_JRQYCWBB_BXL_LRBBLL bllUC_SB_JRQYCWBB_BXL_LRB = new UC_SB_JRQYCWBB_BXL_LRBBLL();
                            foreach (UC_SB_JRQYCWBB_BXL_LRBEntity en in listUC_SB_JRQYCWBB_BXL_LRB)
                            {
                                // Each row is matched against Insert, Deleted and Modified; a row
                                // in any other state is skipped.
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_BXL_LRB.InsertUC_SB_JRQYCWBB_BXL_LRB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_BXL_LRB.DeleteUC_SB_JRQYCWBB_BXL_LRB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_BXL_LRB.UpdateUC_SB_JRQYCWBB_BXL_LRB(en);
                                        break;
                                }
                            }
                        }

                        // The SYZQYBDB rows use the same null check and per-row dispatch as the
                        // LRB rows above.
                        List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> listUC_SB_JRQYCWBB_BXL_SYZQYBDB = listReport.listUC_SB_JRQYCWBB_BXL_SYZQYBDB;//保险类 股东权益表列表数据
                        if (listUC_SB_JRQYCWBB_BXL_SYZQYBDB != null)
                        {
                            UC_SB_JRQYCWBB_BXL_SYZQYBDBBLL bllUC_SB_JRQYCWBB_BXL_SYZQYBDB = new UC_SB_JRQYCWBB_BXL_SYZQYBDBBLL();
                            foreach (UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity en in listUC_SB_JRQYCWBB_BXL_SYZQYBDB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_BXL_SYZQYBDB.InsertUC_SB_JRQYCWBB_BXL_SYZQYBDB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_BXL_SYZQYBDB.DeleteUC_SB_JRQYCWBB_BXL_SYZQYBDB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_BXL_SYZQYBDB.UpdateUC_SB_JRQYCWBB_BXL_SYZQYBDB(en);
                                        break;
                                }
                            }
                        }

                        // The XJLLB rows are the third list written for this category.
                        List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> listUC_SB_JRQYCWBB_BXL_XJLLB = listReport.listUC_SB_JRQYCWBB_BXL_XJLLB;//保险类 现金流量表 列表数据
                        if (listUC_SB_JRQYCWBB_BXL_XJLLB != null)
                        {
                            UC_SB_JRQYCWBB_BXL_XJLLBBLL bllUC_SB_JRQYCWBB_BXL_XJLLB = new UC_SB_JRQYCWBB_BXL_XJLLBBLL();
                            foreach (UC_SB_JRQYCWBB_BXL_XJLLBEntity en in listUC_SB_JRQYCWBB_BXL_XJLLB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_BXL_XJLLB.InsertUC_SB_JRQYCWBB_BXL_XJLLB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_BXL_XJLLB.DeleteUC_SB_JRQYCWBB_BXL_XJLLB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_BXL_XJLLB.UpdateUC_SB_JRQYCWBB_BXL_XJLLB(en);
                                        break;
                                }
                            }
                        }

                        // The balance-sheet rows are the final list in this case; control then
                        // breaks out to Commit.
                        List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> listUC_SB_JRQYCWBB_BXL_ZCFZB = listReport.listUC_SB_JRQYCWBB_BXL_ZCFZB;//保险类 资产负债表 列表数据
                        if (listUC_SB_JRQYCWBB_BXL_ZCFZB != null)
                        {
                            UC_SB_JRQYCWBB_BXL_ZCFZBBLL bllUC_SB_JRQYCWBB_BXL_ZCFZB = new UC_SB_JRQYCWBB_BXL_ZCFZBBLL();
                            foreach (UC_SB_JRQYCWBB_BXL_ZCFZBEntity en in listUC_SB_JRQYCWBB_BXL_ZCFZB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_BXL_ZCFZB.InsertUC_SB_JRQYCWBB_BXL_ZCFZB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_BXL_ZCFZB.DeleteUC_SB_JRQYCWBB_BXL_ZCFZB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_BXL_ZCFZB.UpdateUC_SB_JRQYCWBB_BXL_ZCFZB(en);
                                        break;
                                }
                            }
                        }
                        break;
                    // Four lists are walked through BLL classes, again in the order LRB, SYZQYBDB,
                    // XJLLB, ZCFZB.
                    case "ZL1001037"://证券类财务报表
                        List<UC_SB_JRQYCWBB_ZQL_LRBEntity> listUC_SB_JRQYCWBB_ZQL_LRB = listReport.listUC_SB_JRQYCWBB_ZQL_LRB;//证券类 损益表 列表数据
                        if (listUC_SB_JRQYCWBB_ZQL_LRB != null)
                        {
                            UC_SB_JRQYCWBB_ZQL_LRBBLL bllUC_SB_JRQYCWBB_ZQL_LRB = new UC_SB_JRQYCWBB_ZQL_LRBBLL();
                            foreach (UC_SB_JRQYCWBB_ZQL_LRBEntity en in listUC_SB_JRQYCWBB_ZQL_LRB)
                            {
                                // Worked example: a list holding one Deleted row leads to a single
                                // DeleteUC_SB_JRQYCWBB_ZQL_LRB call with that row's ZJ. No insert
                                // or update is made for this list.
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_ZQL_LRB.InsertUC_SB_JRQYCWBB_ZQL_LRB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_ZQL_LRB.DeleteUC_SB_JRQYCWBB_ZQL_LRB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_ZQL_LRB.UpdateUC_SB_JRQYCWBB_ZQL_LRB(en);
                                        break;
                                }
                            }
                        }

                        // The SYZQYBDB rows are handled next, with a BLL instance created only
                        // when the list is non-null.
                        List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> listUC_SB_JRQYCWBB_ZQL_SYZQYBDB = listReport.listUC_SB_JRQYCWBB_ZQL_SYZQYBDB;//证券类 股东权益表列表数据
                        if (listUC_SB_JRQYCWBB_ZQL_SYZQYBDB != null)
                        {
                            UC_SB_JRQYCWBB_ZQL_SYZQYBDBBLL bllUC_SB_JRQYCWBB_ZQL_SYZQYBDB = new UC_SB_JRQYCWBB_ZQL_SYZQYBDBBLL();
                            foreach (UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity en in listUC_SB_JRQYCWBB_ZQL_SYZQYBDB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_ZQL_SYZQYBDB.InsertUC_SB_JRQYCWBB_ZQL_SYZQYBDB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_ZQL_SYZQYBDB.DeleteUC_SB_JRQYCWBB_ZQL_SYZQYBDB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_ZQL_SYZQYBDB.UpdateUC_SB_JRQYCWBB_ZQL_SYZQYBDB(en);
                                        break;
                                }
                            }
                        }

                        // The XJLLB rows follow, with the same three-way dispatch.
                        List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity> listUC_SB_JRQYCWBB_ZQL_XJLLB = listReport.listUC_SB_JRQYCWBB_ZQL_XJLLB;//证券类 现金流量表 列表数据
                        if (listUC_SB_JRQYCWBB_ZQL_XJLLB != null)
                        {
                            UC_SB_JRQYCWBB_ZQL_XJLLBBLL bllUC_SB_JRQYCWBB_ZQL_XJLLB = new UC_SB_JRQYCWBB_ZQL_XJLLBBLL();
                            foreach (UC_SB_JRQYCWBB_ZQL_XJLLBEntity en in listUC_SB_JRQYCWBB_ZQL_XJLLB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_ZQL_XJLLB.InsertUC_SB_JRQYCWBB_ZQL_XJLLB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_ZQL_XJLLB.DeleteUC_SB_JRQYCWBB_ZQL_XJLLB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_ZQL_XJLLB.UpdateUC_SB_JRQYCWBB_ZQL_XJLLB(en);
                                        break;
                                }
                            }
                        }

                        // The balance sheet closes this case, as in the bank and insurance cases.
                        List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity> listUC_SB_JRQYCWBB_ZQL_ZCFZB = listReport.listUC_SB_JRQYCWBB_ZQL_ZCFZB;//证券类 资产负债表 列表数据
                        if (listUC_SB_JRQYCWBB_ZQL_ZCFZB != null)
                        {
                            UC_SB_JRQYCWBB_ZQL_ZCFZBBLL bllUC_SB_JRQYCWBB_ZQL_ZCFZB = new UC_SB_JRQYCWBB_ZQL_ZCFZBBLL();
                            foreach (UC_SB_JRQYCWBB_ZQL_ZCFZBEntity en in listUC_SB_JRQYCWBB_ZQL_ZCFZB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_ZQL_ZCFZB.InsertUC_SB_JRQYCWBB_ZQL_ZCFZB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_ZQL_ZCFZB.DeleteUC_SB_JRQYCWBB_ZQL_ZCFZB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_ZQL_ZCFZB.UpdateUC_SB_JRQYCWBB_ZQL_ZCFZB(en);
                                        break;
                                }
                            }
                        }
                        break;
                    // This category has three lists rather than four, all written through BLL
                    // classes: LRJLRFPB first, then SYZQYZJBDB, then ZCFZB. There is no separate
                    // cash-flow list here.
                    case "ZL1001039"://担保类财务报表
                        List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity> listUC_SB_JRQYCWBB_DBL_LRJLRFPB = listReport.listUC_SB_JRQYCWBB_DBL_LRJLRFPB;//担保类 利润及利润分配表 列表数据
                        if (listUC_SB_JRQYCWBB_DBL_LRJLRFPB != null)
                        {
                            UC_SB_JRQYCWBB_DBL_LRJLRFPBBLL bllUC_SB_JRQYCWBB_DBL_LRJLRFPB = new UC_SB_JRQYCWBB_DBL_LRJLRFPBBLL();
                            foreach (UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity en in listUC_SB_JRQYCWBB_DBL_LRJLRFPB)
                            {
                                // Each row is dispatched on BES like the other lists, so the
                                // caller decides per row whether it is inserted, updated or
                                // deleted.
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_DBL_LRJLRFPB.InsertUC_SB_JRQYCWBB_DBL_LRJLRFPB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_DBL_LRJLRFPB.DeleteUC_SB_JRQYCWBB_DBL_LRJLRFPB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_DBL_LRJLRFPB.UpdateUC_SB_JRQYCWBB_DBL_LRJLRFPB(en);
                                        break;
                                }
                            }
                        }

                        // The SYZQYZJBDB rows are written second, after the LRJLRFPB rows.
                        List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> listUC_SB_JRQYCWBB_DBL_SYZQYZJBDB = listReport.listUC_SB_JRQYCWBB_DBL_SYZQYZJBDB;//担保类 所有者权益（或者股东权益）增加表列表数据
                        if (listUC_SB_JRQYCWBB_DBL_SYZQYZJBDB != null)
                        {
                            UC_SB_JRQYCWBB_DBL_SYZQYZJBDBBLL bllUC_SB_JRQYCWBB_DBL_SYZQYZJBDB = new UC_SB_JRQYCWBB_DBL_SYZQYZJBDBBLL();
                            foreach (UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity en in listUC_SB_JRQYCWBB_DBL_SYZQYZJBDB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_DBL_SYZQYZJBDB.InsertUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_DBL_SYZQYZJBDB.DeleteUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_DBL_SYZQYZJBDB.UpdateUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(en);
                                        break;
                                }
                            }
                        }

                        // The balance sheet is the third and last list for this category.
                        List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> listUC_SB_JRQYCWBB_DBL_ZCFZB = listReport.listUC_SB_JRQYCWBB_DBL_ZCFZB;//担保类 资产负债表 列表数据
                        if (listUC_SB_JRQYCWBB_DBL_ZCFZB != null)
                        {
                            UC_SB_JRQYCWBB_DBL_ZCFZBBLL bllUC_SB_JRQYCWBB_DBL_ZCFZB = new UC_SB_JRQYCWBB_DBL_ZCFZBBLL();
                            foreach (UC_SB_JRQYCWBB_DBL_ZCFZBEntity en in listUC_SB_JRQYCWBB_DBL_ZCFZB)
                            {
                                // A failure here comes after the two earlier lists have already
                                // been written. The catch still rolls back, so the caller should
                                // treat the whole save as not done.
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        bllUC_SB_JRQYCWBB_DBL_ZCFZB.InsertUC_SB_JRQYCWBB_DBL_ZCFZB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        bllUC_SB_JRQYCWBB_DBL_ZCFZB.DeleteUC_SB_JRQYCWBB_DBL_ZCFZB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        bllUC_SB_JRQYCWBB_DBL_ZCFZB.UpdateUC_SB_JRQYCWBB_DBL_ZCFZB(en);
                                        break;
                                }
                            }
                        }
                        break;
                    // This case's code has no "ZL" prefix, unlike every other case, so a caller
                    // must pass exactly this two-character string. Seven lists are walked in order
                    // through DAL classes: DQTZDPL, YSZKAZLJGPL, CHPL, GDZCPL, YFZGXCMXB, YJSFMXB,
                    // LRFPB.
                    case "07"://小企业附注
                        // Like every other list, this one is skipped entirely when null. A caller
                        // that wants rows removed must send them marked Deleted rather than leave
                        // them out.
                        List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> listUC_SB_JRQYCWBB_XQYFZ_DQTZDPL = listReport.listUC_SB_JRQYCWBB_XQYFZ_DQTZDPL;//附注 对外投资的披露 列表数据
                        if (listUC_SB_JRQYCWBB_XQYFZ_DQTZDPL != null)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_DQTZDPLDAL dalUC_SB_JRQYCWBB_XQYFZ_DQTZDPL = new UC_SB_JRQYCWBB_XQYFZ_DQTZDPLDAL();
                            foreach (UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity en in listUC_SB_JRQYCWBB_XQYFZ_DQTZDPL)
                            {
                                // Rows outside the three handled states fall through the switch
                                // with no call.
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_XQYFZ_DQTZDPL.InsertUC_SB_JRQYCWBB_XQYFZ_DQTZDPL(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_XQYFZ_DQTZDPL.DeleteUC_SB_JRQYCWBB_XQYFZ_DQTZDPL(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_XQYFZ_DQTZDPL.UpdateUC_SB_JRQYCWBB_XQYFZ_DQTZDPL(en);
                                        break;
                                }
                            }
                        }

                        // The YSZKAZLJGPL rows are the second list in this case.
                        List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> listUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL = listReport.listUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL;//附注 应收账款按账龄结构披露 列表数据
                        if (listUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL != null)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLDAL dalUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL = new UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLDAL();
                            foreach (UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity en in listUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL.InsertUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL.DeleteUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL.UpdateUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(en);
                                        break;
                                }
                            }
                        }

                        // The CHPL rows are the third list, with one DAL instance serving all of
                        // its rows.
                        List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity> listUC_SB_JRQYCWBB_XQYFZ_CHPL = listReport.listUC_SB_JRQYCWBB_XQYFZ_CHPL;//附注 存货披露 列表数据
                        if (listUC_SB_JRQYCWBB_XQYFZ_CHPL != null)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_CHPLDAL dalUC_SB_JRQYCWBB_XQYFZ_CHPL = new UC_SB_JRQYCWBB_XQYFZ_CHPLDAL();
                            foreach (UC_SB_JRQYCWBB_XQYFZ_CHPLEntity en in listUC_SB_JRQYCWBB_XQYFZ_CHPL)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_XQYFZ_CHPL.InsertUC_SB_JRQYCWBB_XQYFZ_CHPL(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_XQYFZ_CHPL.DeleteUC_SB_JRQYCWBB_XQYFZ_CHPL(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_XQYFZ_CHPL.UpdateUC_SB_JRQYCWBB_XQYFZ_CHPL(en);
                                        break;
                                }
                            }
                        }

                        // The GDZCPL rows are the fourth list.
                        List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity> listUC_SB_JRQYCWBB_XQYFZ_GDZCPL = listReport.listUC_SB_JRQYCWBB_XQYFZ_GDZCPL;//附注 固定资产披露 列表数据
                        if (listUC_SB_JRQYCWBB_XQYFZ_GDZCPL != null)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_GDZCPLDAL dalUC_SB_JRQYCWBB_XQYFZ_GDZCPL = new UC_SB_JRQYCWBB_XQYFZ_GDZCPLDAL();
                            foreach (UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity en in listUC_SB_JRQYCWBB_XQYFZ_GDZCPL)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_XQYFZ_GDZCPL.InsertUC_SB_JRQYCWBB_XQYFZ_GDZCPL(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_XQYFZ_GDZCPL.DeleteUC_SB_JRQYCWBB_XQYFZ_GDZCPL(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_XQYFZ_GDZCPL.UpdateUC_SB_JRQYCWBB_XQYFZ_GDZCPL(en);
                                        break;
                                }
                            }
                        }

                        // The YFZGXCMXB rows are the fifth list.
                        List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> listUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB = listReport.listUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB;//附注 应付（含预收款项）账款性质明细表情况 列表数据
                        if (listUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB != null)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBDAL dalUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB = new UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBDAL();
                            foreach (UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity en in listUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB.InsertUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB.DeleteUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB.UpdateUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB(en);
                                        break;
                                }
                            }
                        }

                        // The YJSFMXB rows are the sixth list.
                        List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> listUC_SB_JRQYCWBB_XQYFZ_YJSFMXB = listReport.listUC_SB_JRQYCWBB_XQYFZ_YJSFMXB;//附注 应交税费 列表数据
                        if (listUC_SB_JRQYCWBB_XQYFZ_YJSFMXB != null)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_YJSFMXBDAL dalUC_SB_JRQYCWBB_XQYFZ_YJSFMXB = new UC_SB_JRQYCWBB_XQYFZ_YJSFMXBDAL();
                            foreach (UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity en in listUC_SB_JRQYCWBB_XQYFZ_YJSFMXB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_XQYFZ_YJSFMXB.InsertUC_SB_JRQYCWBB_XQYFZ_YJSFMXB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_XQYFZ_YJSFMXB.DeleteUC_SB_JRQYCWBB_XQYFZ_YJSFMXB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_XQYFZ_YJSFMXB.UpdateUC_SB_JRQYCWBB_XQYFZ_YJSFMXB(en);
                                        break;
                                }
                            }
                        }

                        // The LRFPB rows are the seventh and last list for this code; after them
                        // control breaks out to Commit.
                        List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity> listUC_SB_JRQYCWBB_XQYFZ_LRFPB = listReport.listUC_SB_JRQYCWBB_XQYFZ_LRFPB;//附注 利润分配 列表数据
                        if (listUC_SB_JRQYCWBB_XQYFZ_LRFPB != null)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_LRFPBDAL dalUC_SB_JRQYCWBB_XQYFZ_LRFPB = new UC_SB_JRQYCWBB_XQYFZ_LRFPBDAL();
                            foreach (UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity en in listUC_SB_JRQYCWBB_XQYFZ_LRFPB)
                            {
                                // Worked example: rows marked Modified, Modified and Insert lead
                                // to two UpdateUC_SB_JRQYCWBB_XQYFZ_LRFPB calls, then one
                                // InsertUC_SB_JRQYCWBB_XQYFZ_LRFPB call, in list order.
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_XQYFZ_LRFPB.InsertUC_SB_JRQYCWBB_XQYFZ_LRFPB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_XQYFZ_LRFPB.DeleteUC_SB_JRQYCWBB_XQYFZ_LRFPB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_XQYFZ_LRFPB.UpdateUC_SB_JRQYCWBB_XQYFZ_LRFPB(en);
                                        break;
                                }
                            }
                        }
                        break;
                    // Four lists are walked through DAL classes in the order ZCFZB, SYB, XJLLB,
                    // SYZQYB. The entity and DAL types are separate from the general-enterprise
                    // ones, so the two categories never share a writer.
                    case "ZL1001002"://新财务报表格式（2005年修订 ）财务报表
                        List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> listUC_SB_JRQYCWBB_CWBB2005_ZCFZB = listReport.listUC_SB_JRQYCWBB_CWBB2005_ZCFZB;//新财务报表格式（2005年修订） 资产负债表 列表数据
                        if (listUC_SB_JRQYCWBB_CWBB2005_ZCFZB != null)
                        {
                            UC_SB_JRQYCWBB_CWBB2005_ZCFZBDAL dalUC_SB_JRQYCWBB_CWBB2005_ZCFZB = new UC_SB_JRQYCWBB_CWBB2005_ZCFZBDAL();
                            foreach (UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity en in listUC_SB_JRQYCWBB_CWBB2005_ZCFZB)
                            {
                                // The state dispatch matches every other list: Insert and Modified
                                // pass the entity, and Deleted passes only ZJ.
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_CWBB2005_ZCFZB.InsertUC_SB_JRQYCWBB_CWBB2005_ZCFZB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_CWBB2005_ZCFZB.DeleteUC_SB_JRQYCWBB_CWBB2005_ZCFZB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_CWBB2005_ZCFZB.UpdateUC_SB_JRQYCWBB_CWBB2005_ZCFZB(en);
                                        break;
                                }
                            }
                        }

                        // The SYB rows are written second, after the balance sheet.
                        List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity> listUC_SB_JRQYCWBB_CWBB2005_SYB = listReport.listUC_SB_JRQYCWBB_CWBB2005_SYB;//新财务报表格式（2005年修订） 损益表 列表数据
                        if (listUC_SB_JRQYCWBB_CWBB2005_SYB != null)
                        {
                            UC_SB_JRQYCWBB_CWBB2005_SYBDAL dalUC_SB_JRQYCWBB_CWBB2005_SYB = new UC_SB_JRQYCWBB_CWBB2005_SYBDAL();
                            foreach (UC_SB_JRQYCWBB_CWBB2005_SYBEntity en in listUC_SB_JRQYCWBB_CWBB2005_SYB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_CWBB2005_SYB.InsertUC_SB_JRQYCWBB_CWBB2005_SYB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_CWBB2005_SYB.DeleteUC_SB_JRQYCWBB_CWBB2005_SYB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_CWBB2005_SYB.UpdateUC_SB_JRQYCWBB_CWBB2005_SYB(en);
                                        break;
                                }
                            }
                        }

                        // The XJLLB rows are written third.
                        List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> listUC_SB_JRQYCWBB_CWBB2005_XJLLB = listReport.listUC_SB_JRQYCWBB_CWBB2005_XJLLB;//新财务报表格式（2005年修订） 现金流量表 列表数据
                        if (listUC_SB_JRQYCWBB_CWBB2005_XJLLB != null)
                        {
                            UC_SB_JRQYCWBB_CWBB2005_XJLLBDAL dalUC_SB_JRQYCWBB_CWBB2005_XJLLB = new UC_SB_JRQYCWBB_CWBB2005_XJLLBDAL();
                            foreach (UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity en in listUC_SB_JRQYCWBB_CWBB2005_XJLLB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_CWBB2005_XJLLB.InsertUC_SB_JRQYCWBB_CWBB2005_XJLLB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_CWBB2005_XJLLB.DeleteUC_SB_JRQYCWBB_CWBB2005_XJLLB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_CWBB2005_XJLLB.UpdateUC_SB_JRQYCWBB_CWBB2005_XJLLB(en);
                                        break;
                                }
                            }
                        }

                        // The SYZQYB rows are the last list in the final case of the switch.
                        List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> listUC_SB_JRQYCWBB_CWBB2005_SYZQYB = listReport.listUC_SB_JRQYCWBB_CWBB2005_SYZQYB;//新财务报表格式（2005年修订） 股东权益表 列表数据
                        if (listUC_SB_JRQYCWBB_CWBB2005_SYZQYB != null)
                        {
                            UC_SB_JRQYCWBB_CWBB2005_SYZQYBDAL dalUC_SB_JRQYCWBB_CWBB2005_SYZQYB = new UC_SB_JRQYCWBB_CWBB2005_SYZQYBDAL();
                            foreach (UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity en in listUC_SB_JRQYCWBB_CWBB2005_SYZQYB)
                            {
                                switch ((int)en.BES)
                                {
                                    case (int)BaseEntity.BaseEntityState.Insert:
                                        dalUC_SB_JRQYCWBB_CWBB2005_SYZQYB.InsertUC_SB_JRQYCWBB_CWBB2005_SYZQYB(en);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Deleted:
                                        dalUC_SB_JRQYCWBB_CWBB2005_SYZQYB.DeleteUC_SB_JRQYCWBB_CWBB2005_SYZQYB(en.ZJ);
                                        break;
                                    case (int)BaseEntity.BaseEntityState.Modified:
                                        dalUC_SB_JRQYCWBB_CWBB2005_SYZQYB.UpdateUC_SB_JRQYCWBB_CWBB2005_SYZQYB(en);
                                        break;
                                }
                            }
                        }
                        break;
                }

                // Reached only when the header writes and every detail call in the chosen case
                // returned without throwing.
                Commit();
                // The key is read from the header entity after all writes, not from
                // UC_SB_SBZBEntity; nothing in this method assigns it. On a resave it is whatever
                // value the caller's header entity holds.
                return listReport.UC_SB_JRQYCWBBBTEntity.F_SQZB_ZJ;
            }
            catch (Exception ex)
            {
                // Rollback runs for an exception from any step in the try, including
                // BeginTransaction and Commit themselves.
                Rollback();
                // The caught exception object is thrown again, so the caller sees the failure
                // after the rollback and gets no key.
                throw ex;
            }
        }

        /// <summary>
        /// 添加合并财务报表数据
        /// </summary>
        /// <param name="listReport">报表数据</param>
        /// <param name="IsFirstSave">是否第一次保存</param>
        /// <returns>保存成功的实体主键</returns>
        public string SaveCombinedFinancialStatement(UC_CombinedFinancialStatementEntity listReport, bool IsFirstSave)
        {
            // As in the enterprise method, the writes, the Commit and the return all sit inside
            // one try, so any failure leads to Rollback.
            try
            {
                // The transaction is opened before the optional master insert, so that insert is
                // covered by the same Commit or Rollback as the detail rows.
                BeginTransaction();

                // A first save inserts only the submission master row; this method has no
                // report-header entity. A later save writes no master or header row at all, only
                // the four detail lists.
                if (IsFirstSave)
                {
                    // The master entity inserted here is the same object whose ZJ is returned
                    // after Commit.
                    new UC_SB_SBZBBLL().InsertUC_SB_SBZB(listReport.UC_SB_SBZBEntity);
                }

                // No category switch is used: the four lists ZCFZB, LRB, XJLLB and SYZQYBDB are
                // always read, in that order, and each null list is skipped.
                List<UC_SB_CWBB_ZCFZBEntity> listUC_SB_CWBB_ZCFZB = listReport.listUC_SB_CWBB_ZCFZB;//合并财务报表 资产负债表 列表数据
                if (listUC_SB_CWBB_ZCFZB != null)
                {
                    UC_SB_CWBB_ZCFZBDAL dalUC_SB_CWBB_ZCFZB = new UC_SB_CWBB_ZCFZBDAL();
                    foreach (UC_SB_CWBB_ZCFZBEntity en in listUC_SB_CWBB_ZCFZB)
                    {
                        // Each row takes exactly one of the three calls when its BES is Insert,
                        // Deleted or Modified; any other state leaves the row unwritten.
                        switch ((int)en.BES)
                        {
                            case (int)BaseEntity.BaseEntityState.Insert:
                                dalUC_SB_CWBB_ZCFZB.InsertUC_SB_CWBB_ZCFZB(en);
                                break;
                            case (int)BaseEntity.BaseEntityState.Deleted:
                                dalUC_SB_CWBB_ZCFZB.DeleteUC_SB_CWBB_ZCFZB(en.ZJ);
                                break;
                            case (int)BaseEntity.BaseEntityState.Modified:
                                dalUC_SB_CWBB_ZCFZB.UpdateUC_SB_CWBB_ZCFZB(en);
                                break;
                        }
                    }
                }

                // The LRB rows use the same pattern: one DAL instance for the whole list, then
                // per-row dispatch.
                List<UC_SB_CWBB_LRBEntity> listUC_SB_CWBB_LRB = listReport.listUC_SB_CWBB_LRB;//合并财务报表 利润表 列表数据
                if (listUC_SB_CWBB_LRB != null)
                {
                    UC_SB_CWBB_LRBDAL dalUC_SB_CWBB_LRB = new UC_SB_CWBB_LRBDAL();
                    foreach (UC_SB_CWBB_LRBEntity en in listUC_SB_CWBB_LRB)
                    {
                        // Worked example: an LRB list of two rows, Insert then Deleted, leads to
                        // InsertUC_SB_CWBB_LRB with the first row and DeleteUC_SB_CWBB_LRB with
                        // the second row's ZJ.
                        switch ((int)en.BES)
                        {
                            case (int)BaseEntity.BaseEntityState.Insert:
                                dalUC_SB_CWBB_LRB.InsertUC_SB_CWBB_LRB(en);
                                break;
                            case (int)BaseEntity.BaseEntityState.Deleted:
                                dalUC_SB_CWBB_LRB.DeleteUC_SB_CWBB_LRB(en.ZJ);
                                break;
                            case (int)BaseEntity.BaseEntityState.Modified:
                                dalUC_SB_CWBB_LRB.UpdateUC_SB_CWBB_LRB(en);
                                break;
                        }
                    }
                }

                // The XJLLB rows are the third list; writes from the first two lists stay
                // uncommitted until the Commit below.
                List<UC_SB_CWBB_XJLLBEntity> listUC_SB_CWBB_XJLLB = listReport.listUC_SB_CWBB_XJLLB;//合并财务报表 现金流量表 列表数据
                if (listUC_SB_CWBB_XJLLB != null)
                {
                    UC_SB_CWBB_XJLLBDAL dalUC_SB_CWBB_XJLLB = new UC_SB_CWBB_XJLLBDAL();
                    foreach (UC_SB_CWBB_XJLLBEntity en in listUC_SB_CWBB_XJLLB)
                    {
                        switch ((int)en.BES)
                        {
                            case (int)BaseEntity.BaseEntityState.Insert:
                                dalUC_SB_CWBB_XJLLB.InsertUC_SB_CWBB_XJLLB(en);
                                break;
                            case (int)BaseEntity.BaseEntityState.Deleted:
                                dalUC_SB_CWBB_XJLLB.DeleteUC_SB_CWBB_XJLLB(en.ZJ);
                                break;
                            case (int)BaseEntity.BaseEntityState.Modified:
                                dalUC_SB_CWBB_XJLLB.UpdateUC_SB_CWBB_XJLLB(en);
                                break;
                        }
                    }
                }
                // The SYZQYBDB rows are the fourth and last list before Commit.
                List<UC_SB_CWBB_SYZQYBDBEntity> listUC_SB_CWBB_SYZQYBDB = listReport.listUC_SB_CWBB_SYZQYBDB;//合并财务报表 所有者（或者股东权）增加表 列表数据
                if (listUC_SB_CWBB_SYZQYBDB != null)
                {
                    UC_SB_CWBB_SYZQYBDBDAL dalUC_SB_CWBB_SYZQYBDB = new UC_SB_CWBB_SYZQYBDBDAL();
                    foreach (UC_SB_CWBB_SYZQYBDBEntity en in listUC_SB_CWBB_SYZQYBDB)
                    {
                        // Deleted rows pass only ZJ to the delete call.
                        switch ((int)en.BES)
                        {
                            case (int)BaseEntity.BaseEntityState.Insert:
                                dalUC_SB_CWBB_SYZQYBDB.InsertUC_SB_CWBB_SYZQYBDB(en);
                                break;
                            case (int)BaseEntity.BaseEntityState.Deleted:
                                dalUC_SB_CWBB_SYZQYBDB.DeleteUC_SB_CWBB_SYZQYBDB(en.ZJ);
                                break;
                            case (int)BaseEntity.BaseEntityState.Modified:
                                dalUC_SB_CWBB_SYZQYBDB.UpdateUC_SB_CWBB_SYZQYBDB(en);
                                break;
                        }
                    }
                }

                // Reached only when every write above finished without an exception.
                Commit();
                // The master entity's ZJ is returned even on a later save, where this call did not
                // write the master row; the caller must supply it in that case.
                return listReport.UC_SB_SBZBEntity.ZJ;
            }
            catch (Exception ex)
            {
                // Any exception from the try, including one from Commit, leads here before being
                // thrown again.
                Rollback();
                throw ex;
            }
        }
    }
}
