/*
 * Saves one financial statement report as a single database transaction. It opens a connection,
 * begins a transaction and hands both to every business object through one shared BaseDalEntity.
 * On a first save, the unit, record and header entities are each looked up by key, then updated if
 * found or inserted if not. On later saves they are updated directly. It then walks thirty
 * category lists in order, deleting entries flagged Deleted by ZJ and upserting the rest after a
 * four-field lookup. Success commits and returns the record's CZWDBH; any exception rolls back and
 * is rethrown.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// Carries the connection and transaction of the save in progress as instance fields, so the
    /// save method, its catch block and its finally block all work on the same pair.
    /// </summary>
    public class GYSaveReportBLL : BaseBusiness
    {
        /// <summary>
        /// Replaced by the value OpenConnection returns at the start of each save. It reaches every
        /// business object through tmp, and the finally block passes it to CloseConnection(conn).
        /// </summary>
        private OleDbConnection conn = null;
        /// <summary>
        /// Begun on conn and handed to Commit on success or Rollback on failure. Every read and
        /// write in the save runs under it, so it must be assigned before the first business object
        /// is built.
        /// </summary>
        private OleDbTransaction tansaction = null;

        /// <summary>
        /// 保存CommonSaveFinancialStatementReport-新准则报表
        /// </summary>
        public string CommonSaveFinancialStatementReport(CommonSaveFinancialStatementEntity listReport, Boolean IsFirstSave)
        {
            // Everything from opening the connection to the commit sits inside this try. An
            // exception at any step, including a NullReferenceException from a null listReport or
            // a null child entity read for its key, reaches the rollback below.
            try
            {
                // OpenConnection receives the current field value and its result replaces it. The
                // transaction on the next line is begun on this connection, so the two lines must
                // keep this order.
                conn = OpenConnection(conn);
                // Begun before any lookup, so the existence checks below run under the same
                // transaction as the writes they decide on.
                tansaction = BeginTransaction(conn, tansaction);
                // Every business object below receives this same connection and transaction with
                // IsOpenConnection set to false, so they all write inside one transaction. A
                // failure in any step, from the unit data to the thirtieth category, undoes every
                // earlier write in this call.
                BaseDalEntity tmp = new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                // IsFirstSave only changes how the three top-level entities are written: look up
                // then update or insert, versus plain update. The thirty category lists after this
                // block are handled the same way on both paths.
                if (IsFirstSave)
                {
                    #region  保存单位信息
                    // The unit entity SB_SBZBEntity is located by its ZJ. The result is used only
                    // as a presence test and its contents are discarded.
                    SB_SBZBBLL sb_sbzbDal = new SB_SBZBBLL(tmp);
                    // Only ZJ is read from the incoming entity here. If listReport.SB_SBZBEntity
                    // is null, reading ZJ throws and the whole save rolls back before any write.
                    SB_SBZBEntity sb_sbzbEntity = sb_sbzbDal.QuerySB_SBZBByGUID(listReport.SB_SBZBEntity.ZJ);

                    // A non-null result means a stored row with this ZJ exists, so the incoming
                    // entity overwrites it. A null result falls through to an insert of the same
                    // incoming entity.
                    if (sb_sbzbEntity != null)
                    {
                        sb_sbzbDal.UpdateSB_SBZB(listReport.SB_SBZBEntity);
                    }
                    else
                    {
                        // Reached only when the ZJ lookup returned null, so on a first save a unit
                        // entity whose ZJ is already stored is updated rather than inserted a
                        // second time.
                        sb_sbzbDal.InsertSB_SBZB(listReport.SB_SBZBEntity);
                    }

                    // The record entity sb_sbjlb follows the same lookup-by-ZJ pattern. Its CZWDBH
                    // is also the value this method returns after the commit.
                    SB_SBJLBBLL sb_sbjlbDal = new SB_SBJLBBLL(tmp);
                    // As with the unit entity, only ZJ is read for the lookup; the entity found is
                    // not merged into the incoming one.
                    SB_SBJLBEntity sb_sbjlbEntity = sb_sbjlbDal.QuerySB_SBJLBByGUID(listReport.sb_sbjlb.ZJ);
                    if (sb_sbjlbEntity != null)
                    {
                        // The whole incoming sb_sbjlb is passed, so any field the caller left
                        // unset is handed to the update as it stands.
                        sb_sbjlbDal.UpdateSB_SBJLB(listReport.sb_sbjlb);
                    }
                    else
                    {
                        // Runs when no record with this ZJ is found, inside the same transaction
                        // as the unit write just above.
                        sb_sbjlbDal.InsertSB_SBJLB(listReport.sb_sbjlb);
                    }


                    // The header is the one top-level entity looked up by CZWDBH rather than ZJ. A
                    // stored header with the same CZWDBH is therefore updated even if its ZJ
                    // differs from the incoming one.
                    SB_CWBB_GY_BTBLL sb_cwbb_gy_btDal = new SB_CWBB_GY_BTBLL(tmp);
                    // If listReport.SB_CWBB_GY_BT is null, reading CZWDBH throws here. The unit
                    // and record writes above are then rolled back with everything else.
                    SB_CWBB_GY_BTEntity sb_cwbb_gy_btEntity = sb_cwbb_gy_btDal.QuerySB_CWBB_GY_BTByGUID(listReport.SB_CWBB_GY_BT.CZWDBH);


                    // A non-null header means update; null means insert. This is the same presence
                    // test as the two entities above, keyed on CZWDBH instead.
                    if (sb_cwbb_gy_btEntity != null)
                    {
                        sb_cwbb_gy_btDal.UpdateSB_CWBB_GY_BT(listReport.SB_CWBB_GY_BT);
                    }
                    else
                    {
                        // Inserted only when no header with this CZWDBH was found.
                        sb_cwbb_gy_btDal.InsertSB_CWBB_GY_BT(listReport.SB_CWBB_GY_BT);
                    }

                    #endregion
                }
                else
                {
                    // The unit record is expected to exist from an earlier first save.
                    SB_SBZBBLL sb_sbzbDal = new SB_SBZBBLL(tmp);
                    // On this path no lookup is made and no insert is attempted for the three
                    // top-level entities. Whether an update that matches no stored row is an error
                    // depends on UpdateSB_SBZB.
                    sb_sbzbDal.UpdateSB_SBZB(listReport.SB_SBZBEntity);

                    SB_SBJLBBLL sb_sbjlbDal = new SB_SBJLBBLL(tmp);
                    // The record entity is updated directly as well. The method still returns its
                    // CZWDBH at the end.
                    sb_sbjlbDal.UpdateSB_SBJLB(listReport.sb_sbjlb);

                    SB_CWBB_GY_BTBLL sb_cwbb_gy_btDal = new SB_CWBB_GY_BTBLL(tmp);
                    // The header is updated without the CZWDBH lookup that the first-save path
                    // uses.
                    sb_cwbb_gy_btDal.UpdateSB_CWBB_GY_BT(listReport.SB_CWBB_GY_BT);
                }

                #region 保存一至三十大类资产负债表
                // Each of the thirty categories has the same shape. It reads its list from
                // listReport, skips the category if the list is null, builds one business object
                // on tmp, then handles each entity in list order.
                List<SB_CWBB_GY_1LEntity> list_1L = listReport.listSB_CWBB_GY_1L;

                // A null list leaves this category untouched in the database. An empty list builds
                // the business object but issues no calls.
                if (list_1L != null)
                {
                    // One instance serves every entity in this category, all on the shared
                    // connection and transaction.
                    SB_CWBB_GY_1LBLL SB_CWBB_GYZCFZB_1L_DAL = new SB_CWBB_GY_1LBLL(tmp);
                    // Entities are handled in list order. If a list holds both a delete and an
                    // upsert touching the same stored row, they run in the order the caller placed
                    // them.
                    foreach (SB_CWBB_GY_1LEntity addOrModifyEntity in list_1L)
                    {
                        // BES picks the action. Deleted removes the row by ZJ; every other state
                        // goes through the existence probe. An entity the caller marked as new but
                        // which matches a stored row is therefore updated, not inserted.
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Only ZJ is passed, so the other fields of a deleted entity are not
                            // read.
                            SB_CWBB_GYZCFZB_1L_DAL.DeleteSB_CWBB_GY_1L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            // A fresh probe entity is built for each incoming entity and carries
                            // only the four matching fields. No value from an earlier entity in
                            // the loop reaches this lookup.
                            SB_CWBB_GY_1LEntity screeningEntity = new SB_CWBB_GY_1LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Example: an incoming row whose CZWDXH, CZWDBH, MBMC and F_GNZJ match
                            // one stored row gets a list of count 1 and is updated. Change its
                            // MBMC to a value not stored and the result is empty or null, so it is
                            // inserted instead.
                            List<SB_CWBB_GY_1LEntity> queryResult = SB_CWBB_GYZCFZB_1L_DAL.ScreenSB_CWBB_GY_1L(screeningEntity);
                            // Null and an empty list both count as no match. A result of two or
                            // more still leads to a single update call with the incoming entity.
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                // The incoming entity is passed, not the row the probe found, so
                                // the found row's contents are never copied back into it.
                                SB_CWBB_GYZCFZB_1L_DAL.UpdateSB_CWBB_GY_1L(addOrModifyEntity);
                            }
                            else
                            {
                                // Reached on a null or empty probe result. The next entity's probe
                                // in this list runs after this insert, on the same transaction.
                                SB_CWBB_GYZCFZB_1L_DAL.InsertSB_CWBB_GY_1L(addOrModifyEntity);
                            }
                        }
                    }
                }
                // Category two reads listSB_CWBB_GY_2L and starts only after every entity of
                // category one has been handled.
                List<SB_CWBB_GY_2LEntity> list_2L = listReport.listSB_CWBB_GY_2L;
                // Skipped entirely when the list is null, as in category one.
                if (list_2L != null)
                {
                    // Built on the same tmp, so its writes join the transaction that category one
                    // and the top-level entities already used.
                    SB_CWBB_GY_2LBLL SB_CWBB_GYZCFZB_2L_DAL = new SB_CWBB_GY_2LBLL(tmp);
                    foreach (SB_CWBB_GY_2LEntity addOrModifyEntity in list_2L)
                    {
                        // The test is inverted here, checking for not Deleted first. The outcome
                        // per state matches the other categories: Deleted entities go to
                        // DeleteSB_CWBB_GY_2L, all others are probed and upserted.
                        if (addOrModifyEntity.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            SB_CWBB_GY_2LEntity screeningEntity = new SB_CWBB_GY_2LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Same four-field probe as category one. The screening entity is
                            // rebuilt for each entity in the loop.
                            List<SB_CWBB_GY_2LEntity> queryResult = SB_CWBB_GYZCFZB_2L_DAL.ScreenSB_CWBB_GY_2L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                // Any non-empty probe result leads here, with the caller's entity
                                // passed whole.
                                SB_CWBB_GYZCFZB_2L_DAL.UpdateSB_CWBB_GY_2L(addOrModifyEntity);
                            }
                            else
                            {
                                // Null or empty probe result; the incoming entity is inserted as
                                // given.
                                SB_CWBB_GYZCFZB_2L_DAL.InsertSB_CWBB_GY_2L(addOrModifyEntity);
                            }
                        }
                        else
                            SB_CWBB_GYZCFZB_2L_DAL.DeleteSB_CWBB_GY_2L(addOrModifyEntity.ZJ);
                    }
                }

                // Category three. From here through category thirty the Deleted check comes first
                // again, as in category one.
                List<SB_CWBB_GY_3LEntity> list_3L = listReport.listSB_CWBB_GY_3L;
                if (list_3L != null)
                {
                    // Created only when listSB_CWBB_GY_3L is non-null.
                    SB_CWBB_GY_3LBLL SB_CWBB_GYZCFZB_3L_DAL = new SB_CWBB_GY_3LBLL(tmp);
                    foreach (SB_CWBB_GY_3LEntity addOrModifyEntity in list_3L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Deleted by ZJ alone, without the four-field probe that the other
                            // states go through.
                            SB_CWBB_GYZCFZB_3L_DAL.DeleteSB_CWBB_GY_3L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_3LEntity screeningEntity = new SB_CWBB_GY_3LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // If two entities in this list share the same four probe fields, each
                            // is probed separately, and the second probe runs after the first
                            // one's write on this transaction.
                            List<SB_CWBB_GY_3LEntity> queryResult = SB_CWBB_GYZCFZB_3L_DAL.ScreenSB_CWBB_GY_3L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                // Update receives the whole incoming entity; the probe result is
                                // used only for its count.
                                SB_CWBB_GYZCFZB_3L_DAL.UpdateSB_CWBB_GY_3L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert on no match, with the incoming entity as given.
                                SB_CWBB_GYZCFZB_3L_DAL.InsertSB_CWBB_GY_3L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category four, processed after category three has finished.
                List<SB_CWBB_GY_4LEntity> list_4L = listReport.listSB_CWBB_GY_4L;
                if (list_4L != null)
                {
                    // One business object for the whole list, bound to the shared connection and
                    // transaction through tmp.
                    SB_CWBB_GY_4LBLL SB_CWBB_GYZCFZB_4L_DAL = new SB_CWBB_GY_4LBLL(tmp);
                    foreach (SB_CWBB_GY_4LEntity addOrModifyEntity in list_4L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // A Deleted entity never reaches the probe, so its CZWDXH, CZWDBH,
                            // MBMC and F_GNZJ play no part in the delete.
                            SB_CWBB_GYZCFZB_4L_DAL.DeleteSB_CWBB_GY_4L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_4LEntity screeningEntity = new SB_CWBB_GY_4LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // The probe entity holds only the four copied fields; the rest of its
                            // fields are whatever the entity's constructor sets.
                            List<SB_CWBB_GY_4LEntity> queryResult = SB_CWBB_GYZCFZB_4L_DAL.ScreenSB_CWBB_GY_4L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_4L_DAL.UpdateSB_CWBB_GY_4L(addOrModifyEntity);
                            }
                            else
                            {
                                // Reached when the probe returns null or a list of count 0.
                                SB_CWBB_GYZCFZB_4L_DAL.InsertSB_CWBB_GY_4L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category five reads listSB_CWBB_GY_5L; a null list skips straight to category
                // six.
                List<SB_CWBB_GY_5LEntity> list_5L = listReport.listSB_CWBB_GY_5L;
                if (list_5L != null)
                {
                    SB_CWBB_GY_5LBLL SB_CWBB_GYZCFZB_5L_DAL = new SB_CWBB_GY_5LBLL(tmp);
                    foreach (SB_CWBB_GY_5LEntity addOrModifyEntity in list_5L)
                    {
                        // Entities in any state other than Deleted fall to the else branch, so an
                        // unchanged entity is also probed and written.
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            SB_CWBB_GYZCFZB_5L_DAL.DeleteSB_CWBB_GY_5L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_5LEntity screeningEntity = new SB_CWBB_GY_5LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // The match is decided by the four probe values only, so a changed ZJ
                            // on an otherwise matching entity still takes the update branch.
                            List<SB_CWBB_GY_5LEntity> queryResult = SB_CWBB_GYZCFZB_5L_DAL.ScreenSB_CWBB_GY_5L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_5L_DAL.UpdateSB_CWBB_GY_5L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert happens inside the shared transaction and is undone with
                                // everything else if a later category fails.
                                SB_CWBB_GYZCFZB_5L_DAL.InsertSB_CWBB_GY_5L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category six.
                List<SB_CWBB_GY_6LEntity> list_6L = listReport.listSB_CWBB_GY_6L;
                if (list_6L != null)
                {
                    // Created per category, so each category's business object is separate even
                    // though all share tmp.
                    SB_CWBB_GY_6LBLL SB_CWBB_GYZCFZB_6L_DAL = new SB_CWBB_GY_6LBLL(tmp);
                    foreach (SB_CWBB_GY_6LEntity addOrModifyEntity in list_6L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Delete by ZJ, independent of any probe result.
                            SB_CWBB_GYZCFZB_6L_DAL.DeleteSB_CWBB_GY_6L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_6LEntity screeningEntity = new SB_CWBB_GY_6LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Example: a list holding two new entities that differ only in F_GNZJ
                            // produces two probes with different F_GNZJ values. Each is decided on
                            // its own.
                            List<SB_CWBB_GY_6LEntity> queryResult = SB_CWBB_GYZCFZB_6L_DAL.ScreenSB_CWBB_GY_6L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_6L_DAL.UpdateSB_CWBB_GY_6L(addOrModifyEntity);
                            }
                            else
                            {
                                // No match was found, so the incoming entity is inserted.
                                SB_CWBB_GYZCFZB_6L_DAL.InsertSB_CWBB_GY_6L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category seven follows the same delete-or-probe-then-upsert steps.
                List<SB_CWBB_GY_7LEntity> list_7L = listReport.listSB_CWBB_GY_7L;
                if (list_7L != null)
                {
                    SB_CWBB_GY_7LBLL SB_CWBB_GYZCFZB_7L_DAL = new SB_CWBB_GY_7LBLL(tmp);
                    foreach (SB_CWBB_GY_7LEntity addOrModifyEntity in list_7L)
                    {
                        // The Deleted check runs before the probe entity is built, so deleted
                        // entries cost one call each.
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            SB_CWBB_GYZCFZB_7L_DAL.DeleteSB_CWBB_GY_7L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_7LEntity screeningEntity = new SB_CWBB_GY_7LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // A non-null list with at least one element is treated as an existing
                            // row.
                            List<SB_CWBB_GY_7LEntity> queryResult = SB_CWBB_GYZCFZB_7L_DAL.ScreenSB_CWBB_GY_7L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_7L_DAL.UpdateSB_CWBB_GY_7L(addOrModifyEntity);
                            }
                            else
                            {
                                // Inserted when nothing matched the four probe fields.
                                SB_CWBB_GYZCFZB_7L_DAL.InsertSB_CWBB_GY_7L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category eight.
                List<SB_CWBB_GY_8LEntity> list_8L = listReport.listSB_CWBB_GY_8L;
                if (list_8L != null)
                {
                    // Only reached when listSB_CWBB_GY_8L is not null.
                    SB_CWBB_GY_8LBLL SB_CWBB_GYZCFZB_8L_DAL = new SB_CWBB_GY_8LBLL(tmp);
                    foreach (SB_CWBB_GY_8LEntity addOrModifyEntity in list_8L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Removes by ZJ alone.
                            SB_CWBB_GYZCFZB_8L_DAL.DeleteSB_CWBB_GY_8L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_8LEntity screeningEntity = new SB_CWBB_GY_8LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Each non-deleted entity costs one probe plus one write, so a list of
                            // n such entities issues 2n calls in this category.
                            List<SB_CWBB_GY_8LEntity> queryResult = SB_CWBB_GYZCFZB_8L_DAL.ScreenSB_CWBB_GY_8L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_8L_DAL.UpdateSB_CWBB_GY_8L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert branch for a null or empty probe result.
                                SB_CWBB_GYZCFZB_8L_DAL.InsertSB_CWBB_GY_8L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category nine.
                List<SB_CWBB_GY_9LEntity> list_9L = listReport.listSB_CWBB_GY_9L;
                if (list_9L != null)
                {
                    SB_CWBB_GY_9LBLL SB_CWBB_GYZCFZB_9L_DAL = new SB_CWBB_GY_9LBLL(tmp);
                    foreach (SB_CWBB_GY_9LEntity addOrModifyEntity in list_9L)
                    {
                        // Deleted entities are removed in list position, interleaved with the
                        // upserts of their neighbours.
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            SB_CWBB_GYZCFZB_9L_DAL.DeleteSB_CWBB_GY_9L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_9LEntity screeningEntity = new SB_CWBB_GY_9LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Same four-field probe: CZWDXH, CZWDBH, MBMC and F_GNZJ copied from
                            // the incoming entity.
                            List<SB_CWBB_GY_9LEntity> queryResult = SB_CWBB_GYZCFZB_9L_DAL.ScreenSB_CWBB_GY_9L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_9L_DAL.UpdateSB_CWBB_GY_9L(addOrModifyEntity);
                            }
                            else
                            {
                                // Inserted when the probe found nothing.
                                SB_CWBB_GYZCFZB_9L_DAL.InsertSB_CWBB_GY_9L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category ten reads listSB_CWBB_GY_10L.
                List<SB_CWBB_GY_10LEntity> list_10L = listReport.listSB_CWBB_GY_10L;
                if (list_10L != null)
                {
                    // Bound to tmp, so no connection of its own is opened for this category.
                    SB_CWBB_GY_10LBLL SB_CWBB_GYZCFZB_10L_DAL = new SB_CWBB_GY_10LBLL(tmp);
                    foreach (SB_CWBB_GY_10LEntity addOrModifyEntity in list_10L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Delete by ZJ; the other fields are not consulted.
                            SB_CWBB_GYZCFZB_10L_DAL.DeleteSB_CWBB_GY_10L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_10LEntity screeningEntity = new SB_CWBB_GY_10LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // A result of count 2 is handled like count 1: one update with the
                            // incoming entity.
                            List<SB_CWBB_GY_10LEntity> queryResult = SB_CWBB_GYZCFZB_10L_DAL.ScreenSB_CWBB_GY_10L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_10L_DAL.UpdateSB_CWBB_GY_10L(addOrModifyEntity);
                            }
                            else
                            {
                                // Null or empty result leads to insert.
                                SB_CWBB_GYZCFZB_10L_DAL.InsertSB_CWBB_GY_10L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category eleven.
                List<SB_CWBB_GY_11LEntity> list_11L = listReport.listSB_CWBB_GY_11L;
                if (list_11L != null)
                {
                    SB_CWBB_GY_11LBLL SB_CWBB_GYZCFZB_11L_DAL = new SB_CWBB_GY_11LBLL(tmp);
                    foreach (SB_CWBB_GY_11LEntity addOrModifyEntity in list_11L)
                    {
                        // Any BES other than Deleted, including an unchanged state, leads to the
                        // probe and a write.
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            SB_CWBB_GYZCFZB_11L_DAL.DeleteSB_CWBB_GY_11L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_11LEntity screeningEntity = new SB_CWBB_GY_11LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Probe built from the four identifying fields of this entity only.
                            List<SB_CWBB_GY_11LEntity> queryResult = SB_CWBB_GYZCFZB_11L_DAL.ScreenSB_CWBB_GY_11L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_11L_DAL.UpdateSB_CWBB_GY_11L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert when no stored row matched.
                                SB_CWBB_GYZCFZB_11L_DAL.InsertSB_CWBB_GY_11L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category twelve.
                List<SB_CWBB_GY_12LEntity> list_12L = listReport.listSB_CWBB_GY_12L;
                if (list_12L != null)
                {
                    // Not created when the list is null, so no calls are made for this category.
                    SB_CWBB_GY_12LBLL SB_CWBB_GYZCFZB_12L_DAL = new SB_CWBB_GY_12LBLL(tmp);
                    foreach (SB_CWBB_GY_12LEntity addOrModifyEntity in list_12L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Removal by ZJ.
                            SB_CWBB_GYZCFZB_12L_DAL.DeleteSB_CWBB_GY_12L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_12LEntity screeningEntity = new SB_CWBB_GY_12LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Example: with three stored rows for this CZWDBH and an incoming
                            // entity matching one of them on all four fields, the probe returns a
                            // list of count 1 and the update branch runs.
                            List<SB_CWBB_GY_12LEntity> queryResult = SB_CWBB_GYZCFZB_12L_DAL.ScreenSB_CWBB_GY_12L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_12L_DAL.UpdateSB_CWBB_GY_12L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert on no match.
                                SB_CWBB_GYZCFZB_12L_DAL.InsertSB_CWBB_GY_12L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category thirteen.
                List<SB_CWBB_GY_13LEntity> list_13L = listReport.listSB_CWBB_GY_13L;
                if (list_13L != null)
                {
                    SB_CWBB_GY_13LBLL SB_CWBB_GYZCFZB_13L_DAL = new SB_CWBB_GY_13LBLL(tmp);
                    foreach (SB_CWBB_GY_13LEntity addOrModifyEntity in list_13L)
                    {
                        // Delete branch, decided by BES alone.
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            SB_CWBB_GYZCFZB_13L_DAL.DeleteSB_CWBB_GY_13L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_13LEntity screeningEntity = new SB_CWBB_GY_13LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // The four copied fields define the match; ZJ plays no part in it.
                            List<SB_CWBB_GY_13LEntity> queryResult = SB_CWBB_GYZCFZB_13L_DAL.ScreenSB_CWBB_GY_13L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_13L_DAL.UpdateSB_CWBB_GY_13L(addOrModifyEntity);
                            }
                            else
                            {
                                // Inserted as given when unmatched.
                                SB_CWBB_GYZCFZB_13L_DAL.InsertSB_CWBB_GY_13L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category fourteen.
                List<SB_CWBB_GY_14LEntity> list_14L = listReport.listSB_CWBB_GY_14L;
                if (list_14L != null)
                {
                    SB_CWBB_GY_14LBLL SB_CWBB_GYZCFZB_14L_DAL = new SB_CWBB_GY_14LBLL(tmp);
                    foreach (SB_CWBB_GY_14LEntity addOrModifyEntity in list_14L)
                    {
                        // A Deleted entity is removed by ZJ without any check that it is stored.
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            SB_CWBB_GYZCFZB_14L_DAL.DeleteSB_CWBB_GY_14L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_14LEntity screeningEntity = new SB_CWBB_GY_14LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // The probe runs under the shared transaction like every other call
                            // here.
                            List<SB_CWBB_GY_14LEntity> queryResult = SB_CWBB_GYZCFZB_14L_DAL.ScreenSB_CWBB_GY_14L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_14L_DAL.UpdateSB_CWBB_GY_14L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert branch.
                                SB_CWBB_GYZCFZB_14L_DAL.InsertSB_CWBB_GY_14L(addOrModifyEntity);
                            }
                        }
                    }
                }
                // Category fifteen, processed right after fourteen.
                List<SB_CWBB_GY_15LEntity> list_15L = listReport.listSB_CWBB_GY_15L;
                if (list_15L != null)
                {
                    SB_CWBB_GY_15LBLL SB_CWBB_GYZCFZB_15L_DAL = new SB_CWBB_GY_15LBLL(tmp);
                    foreach (SB_CWBB_GY_15LEntity addOrModifyEntity in list_15L)
                    {
                        // Delete by ZJ.
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            SB_CWBB_GYZCFZB_15L_DAL.DeleteSB_CWBB_GY_15L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_15LEntity screeningEntity = new SB_CWBB_GY_15LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // One probe per non-deleted entity, rebuilt each time.
                            List<SB_CWBB_GY_15LEntity> queryResult = SB_CWBB_GYZCFZB_15L_DAL.ScreenSB_CWBB_GY_15L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_15L_DAL.UpdateSB_CWBB_GY_15L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert when the probe came back null or empty.
                                SB_CWBB_GYZCFZB_15L_DAL.InsertSB_CWBB_GY_15L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category sixteen.
                List<SB_CWBB_GY_16LEntity> list_16L = listReport.listSB_CWBB_GY_16L;
                if (list_16L != null)
                {
                    SB_CWBB_GY_16LBLL SB_CWBB_GYZCFZB_16L_DAL = new SB_CWBB_GY_16LBLL(tmp);
                    foreach (SB_CWBB_GY_16LEntity addOrModifyEntity in list_16L)
                    {
                        // Deleted entries are removed by ZJ in list order.
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            SB_CWBB_GYZCFZB_16L_DAL.DeleteSB_CWBB_GY_16L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_16LEntity screeningEntity = new SB_CWBB_GY_16LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // The count test below treats any non-empty result as an existing row.
                            List<SB_CWBB_GY_16LEntity> queryResult = SB_CWBB_GYZCFZB_16L_DAL.ScreenSB_CWBB_GY_16L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_16L_DAL.UpdateSB_CWBB_GY_16L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert branch.
                                SB_CWBB_GYZCFZB_16L_DAL.InsertSB_CWBB_GY_16L(addOrModifyEntity);
                            }
                        }
                    }
                }



                // Category seventeen; the blank lines above do not change the order, which stays
                // one to thirty.
                List<SB_CWBB_GY_17LEntity> list_17L = listReport.listSB_CWBB_GY_17L;
                if (list_17L != null)
                {
                    SB_CWBB_GY_17LBLL SB_CWBB_GYZCFZB_17L_DAL = new SB_CWBB_GY_17LBLL(tmp);
                    foreach (SB_CWBB_GY_17LEntity addOrModifyEntity in list_17L)
                    {
                        // Deleted means removal by ZJ.
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            SB_CWBB_GYZCFZB_17L_DAL.DeleteSB_CWBB_GY_17L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_17LEntity screeningEntity = new SB_CWBB_GY_17LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Probe on CZWDXH, CZWDBH, MBMC and F_GNZJ.
                            List<SB_CWBB_GY_17LEntity> queryResult = SB_CWBB_GYZCFZB_17L_DAL.ScreenSB_CWBB_GY_17L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_17L_DAL.UpdateSB_CWBB_GY_17L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert when nothing matched.
                                SB_CWBB_GYZCFZB_17L_DAL.InsertSB_CWBB_GY_17L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category eighteen.
                List<SB_CWBB_GY_18LEntity> list_18L = listReport.listSB_CWBB_GY_18L;
                if (list_18L != null)
                {
                    SB_CWBB_GY_18LBLL SB_CWBB_GYZCFZB_18L_DAL = new SB_CWBB_GY_18LBLL(tmp);
                    foreach (SB_CWBB_GY_18LEntity addOrModifyEntity in list_18L)
                    {
                        // Delete branch by ZJ.
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            SB_CWBB_GYZCFZB_18L_DAL.DeleteSB_CWBB_GY_18L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_18LEntity screeningEntity = new SB_CWBB_GY_18LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // A failure inside this probe rolls back categories one to seventeen
                            // and the top-level entities as well.
                            List<SB_CWBB_GY_18LEntity> queryResult = SB_CWBB_GYZCFZB_18L_DAL.ScreenSB_CWBB_GY_18L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_18L_DAL.UpdateSB_CWBB_GY_18L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert when unmatched.
                                SB_CWBB_GYZCFZB_18L_DAL.InsertSB_CWBB_GY_18L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category nineteen.
                List<SB_CWBB_GY_19LEntity> list_19L = listReport.listSB_CWBB_GY_19L;
                if (list_19L != null)
                {
                    SB_CWBB_GY_19LBLL SB_CWBB_GYZCFZB_19L_DAL = new SB_CWBB_GY_19LBLL(tmp);
                    foreach (SB_CWBB_GY_19LEntity addOrModifyEntity in list_19L)
                    {
                        // Deleted entities are removed by ZJ.
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            SB_CWBB_GYZCFZB_19L_DAL.DeleteSB_CWBB_GY_19L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_19LEntity screeningEntity = new SB_CWBB_GY_19LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Same probe rules: null or count 0 means insert, anything else means
                            // update.
                            List<SB_CWBB_GY_19LEntity> queryResult = SB_CWBB_GYZCFZB_19L_DAL.ScreenSB_CWBB_GY_19L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_19L_DAL.UpdateSB_CWBB_GY_19L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert branch.
                                SB_CWBB_GYZCFZB_19L_DAL.InsertSB_CWBB_GY_19L(addOrModifyEntity);
                            }
                        }
                    }
                }

                // Category twenty reads listSB_CWBB_GY_20L.
                List<SB_CWBB_GY_20LEntity> list_20L = listReport.listSB_CWBB_GY_20L;
                if (list_20L != null)
                {
                    SB_CWBB_GY_20LBLL SB_CWBB_GYZCFZB_20L_DAL = new SB_CWBB_GY_20LBLL(tmp);
                    foreach (SB_CWBB_GY_20LEntity addOrModifyEntity in list_20L)
                    {
                        // Delete by ZJ.
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            SB_CWBB_GYZCFZB_20L_DAL.DeleteSB_CWBB_GY_20L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_20LEntity screeningEntity = new SB_CWBB_GY_20LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Four-field probe for the non-deleted entity.
                            List<SB_CWBB_GY_20LEntity> queryResult = SB_CWBB_GYZCFZB_20L_DAL.ScreenSB_CWBB_GY_20L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_20L_DAL.UpdateSB_CWBB_GY_20L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert when no match.
                                SB_CWBB_GYZCFZB_20L_DAL.InsertSB_CWBB_GY_20L(addOrModifyEntity);
                            }
                        }
                    }
                }
                // Category 21, as category twenty.
                List<SB_CWBB_GY_21LEntity> list_21L = listReport.listSB_CWBB_GY_21L;
                // A null list skips this category.
                if (list_21L != null)
                {
                    SB_CWBB_GY_21LBLL SB_CWBB_GYZCFZB_21L_DAL = new SB_CWBB_GY_21LBLL(tmp);
                    foreach (SB_CWBB_GY_21LEntity addOrModifyEntity in list_21L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Removal by ZJ.
                            SB_CWBB_GYZCFZB_21L_DAL.DeleteSB_CWBB_GY_21L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_21LEntity screeningEntity = new SB_CWBB_GY_21LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Probe with the four copied fields.
                            List<SB_CWBB_GY_21LEntity> queryResult = SB_CWBB_GYZCFZB_21L_DAL.ScreenSB_CWBB_GY_21L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_21L_DAL.UpdateSB_CWBB_GY_21L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert on an empty or null result.
                                SB_CWBB_GYZCFZB_21L_DAL.InsertSB_CWBB_GY_21L(addOrModifyEntity);
                            }
                        }
                    }
                }
                // Category 22, as category twenty.
                List<SB_CWBB_GY_22LEntity> list_22L = listReport.listSB_CWBB_GY_22L;
                // Skipped when listSB_CWBB_GY_22L is null.
                if (list_22L != null)
                {
                    SB_CWBB_GY_22LBLL SB_CWBB_GYZCFZB_22L_DAL = new SB_CWBB_GY_22LBLL(tmp);
                    foreach (SB_CWBB_GY_22LEntity addOrModifyEntity in list_22L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Delete by ZJ.
                            SB_CWBB_GYZCFZB_22L_DAL.DeleteSB_CWBB_GY_22L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_22LEntity screeningEntity = new SB_CWBB_GY_22LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // One probe per non-deleted entity.
                            List<SB_CWBB_GY_22LEntity> queryResult = SB_CWBB_GYZCFZB_22L_DAL.ScreenSB_CWBB_GY_22L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_22L_DAL.UpdateSB_CWBB_GY_22L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert branch.
                                SB_CWBB_GYZCFZB_22L_DAL.InsertSB_CWBB_GY_22L(addOrModifyEntity);
                            }
                        }
                    }
                }
                // Category 23, as category twenty.
                List<SB_CWBB_GY_23LEntity> list_23L = listReport.listSB_CWBB_GY_23L;
                // Skipped when the list is null.
                if (list_23L != null)
                {
                    SB_CWBB_GY_23LBLL SB_CWBB_GYZCFZB_23L_DAL = new SB_CWBB_GY_23LBLL(tmp);
                    foreach (SB_CWBB_GY_23LEntity addOrModifyEntity in list_23L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Delete by ZJ.
                            SB_CWBB_GYZCFZB_23L_DAL.DeleteSB_CWBB_GY_23L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_23LEntity screeningEntity = new SB_CWBB_GY_23LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Probe on the four identifying fields.
                            List<SB_CWBB_GY_23LEntity> queryResult = SB_CWBB_GYZCFZB_23L_DAL.ScreenSB_CWBB_GY_23L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_23L_DAL.UpdateSB_CWBB_GY_23L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert when unmatched.
                                SB_CWBB_GYZCFZB_23L_DAL.InsertSB_CWBB_GY_23L(addOrModifyEntity);
                            }
                        }
                    }
                }
                // Category 24, as category twenty.
                List<SB_CWBB_GY_24LEntity> list_24L = listReport.listSB_CWBB_GY_24L;
                // Skipped when the list is null.
                if (list_24L != null)
                {
                    SB_CWBB_GY_24LBLL SB_CWBB_GYZCFZB_24L_DAL = new SB_CWBB_GY_24LBLL(tmp);
                    foreach (SB_CWBB_GY_24LEntity addOrModifyEntity in list_24L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Delete by ZJ.
                            SB_CWBB_GYZCFZB_24L_DAL.DeleteSB_CWBB_GY_24L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_24LEntity screeningEntity = new SB_CWBB_GY_24LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // A non-empty result means update.
                            List<SB_CWBB_GY_24LEntity> queryResult = SB_CWBB_GYZCFZB_24L_DAL.ScreenSB_CWBB_GY_24L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_24L_DAL.UpdateSB_CWBB_GY_24L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert branch.
                                SB_CWBB_GYZCFZB_24L_DAL.InsertSB_CWBB_GY_24L(addOrModifyEntity);
                            }
                        }
                    }
                }
                // Category 25, as category twenty.
                List<SB_CWBB_GY_25LEntity> list_25L = listReport.listSB_CWBB_GY_25L;
                // Skipped when the list is null.
                if (list_25L != null)
                {
                    SB_CWBB_GY_25LBLL SB_CWBB_GYZCFZB_25L_DAL = new SB_CWBB_GY_25LBLL(tmp);
                    foreach (SB_CWBB_GY_25LEntity addOrModifyEntity in list_25L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Delete by ZJ.
                            SB_CWBB_GYZCFZB_25L_DAL.DeleteSB_CWBB_GY_25L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_25LEntity screeningEntity = new SB_CWBB_GY_25LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Probe on the four copied fields.
                            List<SB_CWBB_GY_25LEntity> queryResult = SB_CWBB_GYZCFZB_25L_DAL.ScreenSB_CWBB_GY_25L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_25L_DAL.UpdateSB_CWBB_GY_25L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert when nothing matched.
                                SB_CWBB_GYZCFZB_25L_DAL.InsertSB_CWBB_GY_25L(addOrModifyEntity);
                            }
                        }
                    }
                }
                // Category 26, as category twenty.
                List<SB_CWBB_GY_26LEntity> list_26L = listReport.listSB_CWBB_GY_26L;
                // Skipped when the list is null.
                if (list_26L != null)
                {
                    SB_CWBB_GY_26LBLL SB_CWBB_GYZCFZB_26L_DAL = new SB_CWBB_GY_26LBLL(tmp);
                    foreach (SB_CWBB_GY_26LEntity addOrModifyEntity in list_26L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Delete by ZJ.
                            SB_CWBB_GYZCFZB_26L_DAL.DeleteSB_CWBB_GY_26L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_26LEntity screeningEntity = new SB_CWBB_GY_26LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Probe result decides update or insert.
                            List<SB_CWBB_GY_26LEntity> queryResult = SB_CWBB_GYZCFZB_26L_DAL.ScreenSB_CWBB_GY_26L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_26L_DAL.UpdateSB_CWBB_GY_26L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert branch.
                                SB_CWBB_GYZCFZB_26L_DAL.InsertSB_CWBB_GY_26L(addOrModifyEntity);
                            }
                        }
                    }
                }
                // Category 27, as category twenty.
                List<SB_CWBB_GY_27LEntity> list_27L = listReport.listSB_CWBB_GY_27L;
                // Skipped when the list is null.
                if (list_27L != null)
                {
                    SB_CWBB_GY_27LBLL SB_CWBB_GYZCFZB_27L_DAL = new SB_CWBB_GY_27LBLL(tmp);
                    foreach (SB_CWBB_GY_27LEntity addOrModifyEntity in list_27L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Delete by ZJ.
                            SB_CWBB_GYZCFZB_27L_DAL.DeleteSB_CWBB_GY_27L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_27LEntity screeningEntity = new SB_CWBB_GY_27LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Probe on the four copied fields.
                            List<SB_CWBB_GY_27LEntity> queryResult = SB_CWBB_GYZCFZB_27L_DAL.ScreenSB_CWBB_GY_27L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_27L_DAL.UpdateSB_CWBB_GY_27L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert when unmatched.
                                SB_CWBB_GYZCFZB_27L_DAL.InsertSB_CWBB_GY_27L(addOrModifyEntity);
                            }
                        }
                    }
                }
                // Category 28, as category twenty.
                List<SB_CWBB_GY_28LEntity> list_28L = listReport.listSB_CWBB_GY_28L;
                // Skipped when the list is null.
                if (list_28L != null)
                {
                    SB_CWBB_GY_28LBLL SB_CWBB_GYZCFZB_28L_DAL = new SB_CWBB_GY_28LBLL(tmp);
                    foreach (SB_CWBB_GY_28LEntity addOrModifyEntity in list_28L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Delete by ZJ.
                            SB_CWBB_GYZCFZB_28L_DAL.DeleteSB_CWBB_GY_28L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_28LEntity screeningEntity = new SB_CWBB_GY_28LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // A non-empty result means update.
                            List<SB_CWBB_GY_28LEntity> queryResult = SB_CWBB_GYZCFZB_28L_DAL.ScreenSB_CWBB_GY_28L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_28L_DAL.UpdateSB_CWBB_GY_28L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert branch.
                                SB_CWBB_GYZCFZB_28L_DAL.InsertSB_CWBB_GY_28L(addOrModifyEntity);
                            }
                        }
                    }
                }
                // Category 29, as category twenty.
                List<SB_CWBB_GY_29LEntity> list_29L = listReport.listSB_CWBB_GY_29L;
                // Skipped when the list is null.
                if (list_29L != null)
                {
                    SB_CWBB_GY_29LBLL SB_CWBB_GYZCFZB_29L_DAL = new SB_CWBB_GY_29LBLL(tmp);
                    foreach (SB_CWBB_GY_29LEntity addOrModifyEntity in list_29L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Delete by ZJ.
                            SB_CWBB_GYZCFZB_29L_DAL.DeleteSB_CWBB_GY_29L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_29LEntity screeningEntity = new SB_CWBB_GY_29LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Probe on the four copied fields.
                            List<SB_CWBB_GY_29LEntity> queryResult = SB_CWBB_GYZCFZB_29L_DAL.ScreenSB_CWBB_GY_29L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_29L_DAL.UpdateSB_CWBB_GY_29L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert when nothing matched.
                                SB_CWBB_GYZCFZB_29L_DAL.InsertSB_CWBB_GY_29L(addOrModifyEntity);
                            }
                        }
                    }
                }
                // Category 30, as category twenty.
                List<SB_CWBB_GY_30LEntity> list_30L = listReport.listSB_CWBB_GY_30L;
                // The last category; once its list is handled, control goes to the commit.
                if (list_30L != null)
                {
                    SB_CWBB_GY_30LBLL SB_CWBB_GYZCFZB_30L_DAL = new SB_CWBB_GY_30LBLL(tmp);
                    foreach (SB_CWBB_GY_30LEntity addOrModifyEntity in list_30L)
                    {
                        if (addOrModifyEntity.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            // Delete by ZJ.
                            SB_CWBB_GYZCFZB_30L_DAL.DeleteSB_CWBB_GY_30L(addOrModifyEntity.ZJ);
                        }
                        else
                        {
                            SB_CWBB_GY_30LEntity screeningEntity = new SB_CWBB_GY_30LEntity();
                            screeningEntity.CZWDXH = addOrModifyEntity.CZWDXH;
                            screeningEntity.CZWDBH = addOrModifyEntity.CZWDBH;
                            screeningEntity.MBMC = addOrModifyEntity.MBMC;
                            screeningEntity.F_GNZJ = addOrModifyEntity.F_GNZJ;
                            // Probe on the four copied fields.
                            List<SB_CWBB_GY_30LEntity> queryResult = SB_CWBB_GYZCFZB_30L_DAL.ScreenSB_CWBB_GY_30L(screeningEntity);
                            if (queryResult != null && queryResult.Count > 0)
                            {
                                SB_CWBB_GYZCFZB_30L_DAL.UpdateSB_CWBB_GY_30L(addOrModifyEntity);
                            }
                            else
                            {
                                // Insert branch; after this loop no further writes are made in
                                // this call.
                                SB_CWBB_GYZCFZB_30L_DAL.InsertSB_CWBB_GY_30L(addOrModifyEntity);
                            }
                        }
                    }
                }
                #endregion
                // Nothing becomes visible outside this call until this commit runs, after all
                // thirty categories have been written. Closing first would leave the transaction
                // without a connection to commit on.
                Commit(tansaction);
                // Closes after the commit. The finally block below then also calls
                // CloseConnection(conn) on this same success path.
                CloseConnection();
                // Returns the CZWDBH of the record entity as the caller passed it in, not a value
                // read back from the database. The finally block runs before control reaches the
                // caller.
                return listReport.sb_sbjlb.CZWDBH;
            }
            catch (Exception ex)
            {
                // Undoes every write since BeginTransaction. For example, a failure while handling
                // category nineteen also discards categories one to eighteen and the three
                // top-level entities.
                Rollback(tansaction);
                // Closes after the rollback, so the rollback still has its connection.
                CloseConnection();
                // Rethrown after the rollback, so callers get the exception and no return value.
                throw ex;
            }
            finally
            {
                // Runs on every exit, after the return value is computed or after the rethrow, and
                // passes the conn field to the CloseConnection overload that takes a connection.
                CloseConnection(conn);
            }

        }
    }
}
