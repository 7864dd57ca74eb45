/*
 * Saves one declaration of the report held in a SaveVATGeneralTaxpayerReportEntity inside one
 * database transaction. On success it returns the header entity's F_SQZB_ZJ.
 * SaveVATGeneralTaxpayerReport first upserts the single rows SB_SBZB, SB_YBNSR_ZZSSBBT and
 * SB_SBJLB. It then walks the child tables in a fixed order: each incoming collection is compared
 * with the rows already stored under CZWDBH equal to that F_SQZB_ZJ, and each row is inserted,
 * updated or deleted according to its BES state. The last five tables go through the generic
 * SaveRowsAsFB5, which applies the same rules through delegates. Every table BLL is built from one
 * shared BaseDalEntity, and any exception leads to Rollback and is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public partial class SaveReportBLL : BaseBusiness
    {
        /// <summary>
        /// 更新增值税一般纳税企业纳税申报表
        /// </summary>
        /// <param name="IsFirstSave">是否第一次保存</param>
        public string SaveVATGeneralTaxpayerReport(SaveVATGeneralTaxpayerReportEntity listReport, bool IsFirstSave)
        {
            // Every step from opening the connection onward is inside this try. A throw from any
            // section, including a NullReferenceException when listReport or its header entity is
            // null, reaches the catch below, which calls Rollback and CloseConnection and then
            // rethrows. The finally calls CloseConnection(conn) on every path, after the
            // successful return as well as after the rethrow.
            try
            {
                // conn is not declared in this method, so it is a member of this object and keeps
                // its value between calls. OpenConnection receives the current value, and its
                // result replaces the old one before anything else uses it.
                conn = OpenConnection(conn);
                // The transaction has to exist before the next line runs. The BaseDalEntity
                // initializer copies the conn and tansaction references at that moment, so a
                // transaction begun later would never reach the table BLLs.
                tansaction = BeginTransaction(conn, tansaction);
                // Every table BLL below is constructed with this one object, so all of them are
                // handed the same Conn and Tansaction that Commit and Rollback act on at the end.
                // IsOpenConnection is false for all of them. Nothing below reassigns conn or
                // tansaction, so all sections share them unchanged.
                BaseDalEntity baseDalEntity = new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };

                // Both branches run the same three upserts in the same order: SB_SBZB matched on
                // ZJ, SB_YBNSR_ZZSSBBT matched on the header's CZWDBH, and SB_SBJLB matched on ZJ.
                // Everything after the if/else runs the same way whatever IsFirstSave is.
                if (IsFirstSave)
                {
                    #region 申报主表

                    // This BLL is local to the first-save branch. The else branch builds its own
                    // from the same baseDalEntity, so both use the same connection and
                    // transaction.
                    SB_SBZBBLL sB_SBZBBLL = new SB_SBZBBLL(baseDalEntity);

                    // The probe entity sets only ZJ, taken from the incoming sb_sbzbEntity. The
                    // rows that come back are never read; only whether the list is null, empty or
                    // not decides between Insert and Update.
                    List<SB_SBZBEntity> sb_sbzbList = sB_SBZBBLL.ScreenSB_SBZB(new SB_SBZBEntity { ZJ = listReport.sb_sbzbEntity.ZJ });

                    // Null and an empty list are treated alike as "not stored", so the entity is
                    // inserted. One or more matches leads to Update with the same entity. Example:
                    // the first save of a new ZJ finds nothing and inserts, and a second save with
                    // that ZJ finds the row and updates it.
                    if (sb_sbzbList == null || sb_sbzbList.Count == 0)
                    {
                        //插入数据
                        sB_SBZBBLL.InsertSB_SBZB(listReport.sb_sbzbEntity);
                    }
                    else
                    {
                        //更新数据
                        sB_SBZBBLL.UpdateSB_SBZB(listReport.sb_sbzbEntity);
                    }

                    #endregion

                    #region SB_YBNSR_ZZSSBBT

                    // The header BLL for SB_YBNSR_ZZSSBBT. Its entity's F_SQZB_ZJ is the value
                    // every child section below filters on, and it is also the method's return
                    // value.
                    SB_YBNSR_ZZSSBBTBLL sb_ybnsr_zzssbbtBLL = new SB_YBNSR_ZZSSBBTBLL(baseDalEntity);

                    // Unlike the other two single-row tables, existence is tested by
                    // QuerySB_YBNSR_ZZSSBBTByGUID with the entity's CZWDBH, and a null result
                    // means no stored row. Nothing checks whether CZWDBH itself is null before the
                    // lookup.
                    SB_YBNSR_ZZSSBBTEntity sb_ybnsr_zzssbbtSelEntity = sb_ybnsr_zzssbbtBLL.QuerySB_YBNSR_ZZSSBBTByGUID(listReport.sb_ybnsr_zzssbbtEntity.CZWDBH);

                    // A non-null result means the header already exists, so Update is called.
                    // Otherwise Insert is called. The entity written is always listReport's, never
                    // the one read back.
                    if (sb_ybnsr_zzssbbtSelEntity != null)
                    {
                        //更新数据
                        sb_ybnsr_zzssbbtBLL.UpdateSB_YBNSR_ZZSSBBT(listReport.sb_ybnsr_zzssbbtEntity);
                    }
                    else
                    {
                        //插入数据
                        sb_ybnsr_zzssbbtBLL.InsertSB_YBNSR_ZZSSBBT(listReport.sb_ybnsr_zzssbbtEntity);
                    }

                    #endregion

                    #region SB_SBJLB

                    // The BLL for SB_SBJLB, the third single-row upsert. It runs after the header
                    // upsert, so a failure here still rolls back the two writes before it.
                    SB_SBJLBBLL sB_SBJLBBLL = new SB_SBJLBBLL(baseDalEntity);

                    // Matches on the ZJ of listReport.sb_sbjlb, the same way SB_SBZB matched on
                    // its own ZJ. Only whether the returned list is empty matters.
                    List<SB_SBJLBEntity> sb_sbjlbList = sB_SBJLBBLL.ScreenSB_SBJLB(new SB_SBJLBEntity { ZJ = listReport.sb_sbjlb.ZJ });

                    // No stored row with that ZJ, or a null result from the screen, sends the
                    // entity to Insert.
                    if (sb_sbjlbList == null || sb_sbjlbList.Count == 0)
                    {
                        // Insert is called with the incoming sb_sbjlb unchanged. Its ZJ is
                        // whatever the caller set, since this method assigns nothing on it.
                        sB_SBJLBBLL.InsertSB_SBJLB(listReport.sb_sbjlb);
                    }
                    else
                    {
                        // At least one stored row shares the ZJ, so the incoming entity overwrites
                        // it through Update.
                        sB_SBJLBBLL.UpdateSB_SBJLB(listReport.sb_sbjlb);
                    }

                    #endregion
                }
                else
                {
                    #region 申报主表

                    // Same as the first-save branch: a new SB_SBZBBLL on the shared baseDalEntity,
                    // with Insert or Update chosen by whether ZJ is already stored.
                    SB_SBZBBLL sB_SBZBBLL = new SB_SBZBBLL(baseDalEntity);

                    // The same existence probe on ZJ as in the first-save branch. The returned
                    // rows are used only for the empty test.
                    List<SB_SBZBEntity> sb_sbzbList = sB_SBZBBLL.ScreenSB_SBZB(new SB_SBZBEntity { ZJ = listReport.sb_sbzbEntity.ZJ });

                    // Null or empty leads to Insert, and a non-empty list leads to Update, exactly
                    // as in the IsFirstSave branch. So a caller passing false for an unsaved
                    // declaration still gets its SB_SBZB row inserted.
                    if (sb_sbzbList == null || sb_sbzbList.Count == 0)
                    {
                        //插入数据
                        sB_SBZBBLL.InsertSB_SBZB(listReport.sb_sbzbEntity);
                    }
                    else
                    {
                        //更新数据
                        sB_SBZBBLL.UpdateSB_SBZB(listReport.sb_sbzbEntity);
                    }

                    #endregion

                    #region SB_YBNSR_ZZSSBBT

                    // The header BLL again. Its entity's F_SQZB_ZJ must be set, because every
                    // child section reads it whichever branch ran.
                    SB_YBNSR_ZZSSBBTBLL sb_ybnsr_zzssbbtBLL = new SB_YBNSR_ZZSSBBTBLL(baseDalEntity);

                    // Existence is looked up by the header's CZWDBH through
                    // QuerySB_YBNSR_ZZSSBBTByGUID. A null result means not stored.
                    SB_YBNSR_ZZSSBBTEntity sb_ybnsr_zzssbbtSelEntity = sb_ybnsr_zzssbbtBLL.QuerySB_YBNSR_ZZSSBBTByGUID(listReport.sb_ybnsr_zzssbbtEntity.CZWDBH);

                    // A found header is updated and a missing one is inserted, so a non-first save
                    // still creates the header if it is absent.
                    if (sb_ybnsr_zzssbbtSelEntity != null)
                    {
                        //更新数据
                        sb_ybnsr_zzssbbtBLL.UpdateSB_YBNSR_ZZSSBBT(listReport.sb_ybnsr_zzssbbtEntity);
                    }
                    else
                    {
                        //插入数据
                        sb_ybnsr_zzssbbtBLL.InsertSB_YBNSR_ZZSSBBT(listReport.sb_ybnsr_zzssbbtEntity);
                    }

                    #endregion

                    #region SB_SBJLB

                    // The SB_SBJLB BLL for the non-first-save path, built on the same connection
                    // and transaction.
                    SB_SBJLBBLL sB_SBJLBBLL = new SB_SBJLBBLL(baseDalEntity);

                    // Probes SB_SBJLB by the incoming ZJ. Any returned row counts as a match.
                    List<SB_SBJLBEntity> sb_sbjlbList = sB_SBJLBBLL.ScreenSB_SBJLB(new SB_SBJLBEntity { ZJ = listReport.sb_sbjlb.ZJ });

                    // Null or empty means the row is inserted; otherwise it is updated. The same
                    // choice is made in the first-save branch.
                    if (sb_sbjlbList == null || sb_sbjlbList.Count == 0)
                    {
                        sB_SBJLBBLL.InsertSB_SBJLB(listReport.sb_sbjlb);
                    }
                    else
                    {
                        sB_SBJLBBLL.UpdateSB_SBJLB(listReport.sb_sbjlb);
                    }

                    #endregion
                }

                #region SB_YBNSR_ZZSSBZB

                // From here on, each section reads one incoming collection from listReport. A null
                // collection means the table is left untouched, with no query and no writes. An
                // empty but non-null list still costs one Screen call and then writes nothing,
                // because both loops run zero times.
                List<SB_YBNSR_ZZSSBZBEntity> sb_ybnsr_zzssbzbTmpList = listReport.listSB_YBNSR_ZZSSBZB;
                if (sb_ybnsr_zzssbzbTmpList != null)
                {
                    // Built only when a collection was sent, but on the same baseDalEntity as
                    // every other section, so its writes are part of the one transaction.
                    SB_YBNSR_ZZSSBZBBLL sb_ybnsr_zzssbzbBLL = new SB_YBNSR_ZZSSBZBBLL(baseDalEntity);
                    // Stored rows are fetched with CZWDBH equal to the header's F_SQZB_ZJ, not the
                    // header's own CZWDBH. This method never sets CZWDBH on the incoming rows, so
                    // whether a later save finds them depends on the CZWDBH each row was inserted
                    // with.
                    List<SB_YBNSR_ZZSSBZBEntity> sb_ybnsr_zzssbzbList = sb_ybnsr_zzssbzbBLL.ScreenSB_YBNSR_ZZSSBZB(new SB_YBNSR_ZZSSBZBEntity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });
                    // When nothing is stored under this header, BES is honoured only for Delete:
                    // Add, Modify and Ignore rows are all inserted. Example: incoming [Add A,
                    // Modify B, Ignore C, Delete D] with no stored rows gives Insert A, Insert B,
                    // Insert C and no call for D.
                    if (sb_ybnsr_zzssbzbList == null || sb_ybnsr_zzssbzbList.Count == 0)
                    {
                        //把所有数据当做新添加的处理
                        foreach (SB_YBNSR_ZZSSBZBEntity sb_ybnsr_zzssbzbEntity in sb_ybnsr_zzssbzbTmpList)
                        {
                            // A Delete row in the nothing-stored case has no stored row to remove,
                            // so it is skipped rather than inserted.
                            if (sb_ybnsr_zzssbzbEntity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;
                            }
                            //插入数据
                            sb_ybnsr_zzssbzbBLL.InsertSB_YBNSR_ZZSSBZB(sb_ybnsr_zzssbzbEntity);
                        }
                    }
                    else
                    {
                        // With stored rows present, each incoming row is handled by its BES. The
                        // stored list was read once before this loop and is never refreshed, so a
                        // row inserted earlier in the loop is invisible to later rows. Two Add
                        // rows sharing a ZJ that is not stored therefore both go to Insert.
                        foreach (SB_YBNSR_ZZSSBZBEntity sb_ybnsr_zzssbzbEntity in sb_ybnsr_zzssbzbTmpList)
                        {
                            // The switch has no default. A BES value other than Modify, Delete,
                            // Add or Ignore matches no case and produces no write for that row.
                            switch (sb_ybnsr_zzssbzbEntity.BES)
                            {
                                // Modify rows are updated if their ZJ is among the stored rows and
                                // inserted if not.
                                case BaseEntity.BaseEntityState.Modify:

                                    // Filters the stored snapshot by the incoming row's ZJ using
                                    // ==. Only whether the result is empty is used afterwards.
                                    List<SB_YBNSR_ZZSSBZBEntity> sb_ybnsr_zzssbzbSelectedList1 = sb_ybnsr_zzssbzbList.Where(item => item.ZJ == sb_ybnsr_zzssbzbEntity.ZJ).ToList();

                                    // ToList never returns null, so the test reduces to Count !=
                                    // 0. Example: stored ZJ values {A, B}; Modify B has one match
                                    // and goes to Update, and Modify E has none and goes to
                                    // Insert.
                                    if (sb_ybnsr_zzssbzbSelectedList1 != null && sb_ybnsr_zzssbzbSelectedList1.Count != 0)
                                    {
                                        // The incoming entity overwrites the stored row. The
                                        // stored copy in the snapshot is not consulted for any
                                        // field values.
                                        sb_ybnsr_zzssbzbBLL.UpdateSB_YBNSR_ZZSSBZB(sb_ybnsr_zzssbzbEntity);
                                    }
                                    else
                                    {
                                        // A Modify row whose ZJ is not stored under this header is
                                        // created rather than dropped.
                                        sb_ybnsr_zzssbzbBLL.InsertSB_YBNSR_ZZSSBZB(sb_ybnsr_zzssbzbEntity);
                                    }
                                    break;
                                // Delete rows reach the BLL only in this stored-rows branch; in
                                // the nothing-stored branch they were skipped.
                                case BaseEntity.BaseEntityState.Delete:

                                    // Only the ZJ is passed, and the stored list is not checked
                                    // first, so DeleteSB_YBNSR_ZZSSBZB is called for every Delete
                                    // row whether or not a stored row matches.
                                    sb_ybnsr_zzssbzbBLL.DeleteSB_YBNSR_ZZSSBZB(sb_ybnsr_zzssbzbEntity.ZJ);

                                    break;
                                // Add is resolved the same way as Modify.
                                case BaseEntity.BaseEntityState.Add:

                                    // A stored match turns an Add into an Update. So re-sending a
                                    // row that was already saved, still marked Add, does not
                                    // insert it a second time.
                                    List<SB_YBNSR_ZZSSBZBEntity> sb_ybnsr_zzssbzbSelectedList2 = sb_ybnsr_zzssbzbList.Where(item => item.ZJ == sb_ybnsr_zzssbzbEntity.ZJ).ToList();

                                    // Example: stored ZJ {A}; Add A goes to Update and Add F goes
                                    // to Insert.
                                    if (sb_ybnsr_zzssbzbSelectedList2 != null && sb_ybnsr_zzssbzbSelectedList2.Count != 0)
                                    {
                                        sb_ybnsr_zzssbzbBLL.UpdateSB_YBNSR_ZZSSBZB(sb_ybnsr_zzssbzbEntity);
                                    }
                                    else
                                    {
                                        sb_ybnsr_zzssbzbBLL.InsertSB_YBNSR_ZZSSBZB(sb_ybnsr_zzssbzbEntity);
                                    }
                                    break;
                                // Ignore rows are still written.
                                case BaseEntity.BaseEntityState.Ignore:

                                    // The same ZJ filter as the Modify and Add cases, but its
                                    // result is only tested against null below.
                                    List<SB_YBNSR_ZZSSBZBEntity> sb_ybnsr_zzssbzbSelectedList3 = sb_ybnsr_zzssbzbList.Where(item => item.ZJ == sb_ybnsr_zzssbzbEntity.ZJ).ToList();

                                    // ToList always returns a list, so this condition holds for
                                    // every row and Ignore rows are written through Update, which
                                    // matches what SaveRowsAsFB5 does for Ignore. Example: stored
                                    // {A}; Ignore A and Ignore G both call Update.
                                    if (sb_ybnsr_zzssbzbSelectedList3 != null)
                                    {
                                        sb_ybnsr_zzssbzbBLL.UpdateSB_YBNSR_ZZSSBZB(sb_ybnsr_zzssbzbEntity);
                                    }
                                    else
                                    {
                                        sb_ybnsr_zzssbzbBLL.InsertSB_YBNSR_ZZSSBZB(sb_ybnsr_zzssbzbEntity);
                                    }
                                    break;
                            }
                        }
                    }

                }

                #endregion

                #region SB_YBNSR_ZZSSBFB1

                // Second child table. A null listSB_YBNSR_ZZSSBFB1 skips it entirely, while an
                // empty list queries once and writes nothing.
                List<SB_YBNSR_ZZSSBFB1Entity> sb_ybnsr_zzssbfb1TmpList = listReport.listSB_YBNSR_ZZSSBFB1;
                if (sb_ybnsr_zzssbfb1TmpList != null)
                {

                    // The BLL shares the transaction, so if any FB1 write throws, the catch rolls
                    // back the header and the child rows written so far as well.
                    SB_YBNSR_ZZSSBFB1BLL sB_YBNSR_ZZSSBFB1BLL = new SB_YBNSR_ZZSSBFB1BLL(baseDalEntity);

                    // Reads every FB1 row stored under the header's F_SQZB_ZJ. This snapshot
                    // decides Insert versus Update for every incoming row below.
                    List<SB_YBNSR_ZZSSBFB1Entity> sb_ybnsr_zzssbfb1List = sB_YBNSR_ZZSSBFB1BLL.ScreenSB_YBNSR_ZZSSBFB1(new SB_YBNSR_ZZSSBFB1Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Nothing is stored for this header, so all non-Delete rows are inserted.
                    // Example: three incoming rows [Add, Modify, Delete] give two Inserts.
                    if (sb_ybnsr_zzssbfb1List == null || sb_ybnsr_zzssbfb1List.Count == 0)
                    {
                        //把所有数据当做新添加的处理
                        foreach (SB_YBNSR_ZZSSBFB1Entity sb_ybnsr_zzssbfb1Entity in sb_ybnsr_zzssbfb1TmpList)
                        {
                            // Matches the skip in the previous section: a Delete row has nothing
                            // to remove when the table holds no rows for this header.
                            if (sb_ybnsr_zzssbfb1Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSSBFB1BLL.InsertSB_YBNSR_ZZSSBFB1(sb_ybnsr_zzssbfb1Entity);
                        }
                    }
                    else
                    {
                        // Stored rows exist, so each row's BES picks the operation. The snapshot
                        // is fixed for the whole loop.
                        foreach (SB_YBNSR_ZZSSBFB1Entity sb_ybnsr_zzssbfb1Entity in sb_ybnsr_zzssbfb1TmpList)
                        {
                            // No default case: any other BES value is passed over silently.
                            switch (sb_ybnsr_zzssbfb1Entity.BES)
                            {
                                #region case

                                case BaseEntity.BaseEntityState.Modify:

                                    // Finds stored FB1 rows with the same ZJ as the incoming row.
                                    List<SB_YBNSR_ZZSSBFB1Entity> sb_ybnsr_zzssbfb1SelectedList1 = sb_ybnsr_zzssbfb1List.Where(item => item.ZJ == sb_ybnsr_zzssbfb1Entity.ZJ).ToList();

                                    // Example: stored ZJ {1, 2}; Modify 2 goes to Update, and
                                    // Modify 9 goes to Insert because no stored row has ZJ 9.
                                    if (sb_ybnsr_zzssbfb1SelectedList1 != null && sb_ybnsr_zzssbfb1SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB1BLL.UpdateSB_YBNSR_ZZSSBFB1(sb_ybnsr_zzssbfb1Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB1BLL.InsertSB_YBNSR_ZZSSBFB1(sb_ybnsr_zzssbfb1Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Deletes by ZJ alone, with no lookup in the snapshot first.
                                    sB_YBNSR_ZZSSBFB1BLL.DeleteSB_YBNSR_ZZSSBFB1(sb_ybnsr_zzssbfb1Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add uses the same stored-ZJ test as Modify, so an Add whose
                                    // ZJ is already stored becomes an Update.
                                    List<SB_YBNSR_ZZSSBFB1Entity> sb_ybnsr_zzssbfb1SelectedList2 = sb_ybnsr_zzssbfb1List.Where(item => item.ZJ == sb_ybnsr_zzssbfb1Entity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbfb1SelectedList2 != null && sb_ybnsr_zzssbfb1SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB1BLL.UpdateSB_YBNSR_ZZSSBFB1(sb_ybnsr_zzssbfb1Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB1BLL.InsertSB_YBNSR_ZZSSBFB1(sb_ybnsr_zzssbfb1Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSSBFB1Entity> sb_ybnsr_zzssbfb1SelectedList3 = sb_ybnsr_zzssbfb1List.Where(item => item.ZJ == sb_ybnsr_zzssbfb1Entity.ZJ).ToList();

                                    // Always true for a ToList result, so every Ignore row in FB1
                                    // goes to Update.
                                    if (sb_ybnsr_zzssbfb1SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSSBFB1BLL.UpdateSB_YBNSR_ZZSSBFB1(sb_ybnsr_zzssbfb1Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB1BLL.InsertSB_YBNSR_ZZSSBFB1(sb_ybnsr_zzssbfb1Entity);
                                    }
                                    break;
                                    #endregion
                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSSBFB201

                // FB201 section. It follows the same pattern as FB1 and is skipped only when the
                // collection is null.
                List<SB_YBNSR_ZZSSBFB201Entity> sb_ybnsr_zzssbfb201TmpList = listReport.listSB_YBNSR_ZZSSBFB201;
                if (sb_ybnsr_zzssbfb201TmpList != null)
                {
                    // Another BLL on the shared baseDalEntity. FB201 writes happen after the FB1
                    // writes and before FB202, in the order the sections appear.
                    SB_YBNSR_ZZSSBFB201BLL sB_YBNSR_ZZSSBFB201BLL = new SB_YBNSR_ZZSSBFB201BLL(baseDalEntity);

                    // Snapshot of FB201 rows stored with CZWDBH equal to the header's F_SQZB_ZJ.
                    List<SB_YBNSR_ZZSSBFB201Entity> sb_ybnsr_zzssbfb201List = sB_YBNSR_ZZSSBFB201BLL.ScreenSB_YBNSR_ZZSSBFB201(new SB_YBNSR_ZZSSBFB201Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // An empty or null snapshot inserts every non-Delete row. Example: [Add P, Add
                    // Q, Delete R] gives Insert P and Insert Q.
                    if (sb_ybnsr_zzssbfb201List == null || sb_ybnsr_zzssbfb201List.Count == 0)
                    {
                        //把所有数据当做新添加的处理
                        foreach (SB_YBNSR_ZZSSBFB201Entity sb_ybnsr_zzssbfb201Entity in sb_ybnsr_zzssbfb201TmpList)
                        {
                            if (sb_ybnsr_zzssbfb201Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSSBFB201BLL.InsertSB_YBNSR_ZZSSBFB201(sb_ybnsr_zzssbfb201Entity);
                        }
                    }
                    else
                    {
                        // Example for this loop: stored {P}; incoming [Modify P, Add Q, Delete P,
                        // Ignore Q] gives Update P, Insert Q, Delete P, Update Q, in that order,
                        // because rows are processed in list order.
                        foreach (SB_YBNSR_ZZSSBFB201Entity sb_ybnsr_zzssbfb201Entity in sb_ybnsr_zzssbfb201TmpList)
                        {
                            switch (sb_ybnsr_zzssbfb201Entity.BES)
                            {
                                #region case

                                case BaseEntity.BaseEntityState.Modify:

                                    // The stored rows with the incoming row's ZJ. The list is used
                                    // only for its Count.
                                    List<SB_YBNSR_ZZSSBFB201Entity> sb_ybnsr_zzssbfb201SelectedList1 = sb_ybnsr_zzssbfb201List.Where(item => item.ZJ == sb_ybnsr_zzssbfb201Entity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbfb201SelectedList1 != null && sb_ybnsr_zzssbfb201SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB201BLL.UpdateSB_YBNSR_ZZSSBFB201(sb_ybnsr_zzssbfb201Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB201BLL.InsertSB_YBNSR_ZZSSBFB201(sb_ybnsr_zzssbfb201Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete goes straight to the BLL by ZJ, even if the same ZJ
                                    // was inserted or updated earlier in this loop.
                                    sB_YBNSR_ZZSSBFB201BLL.DeleteSB_YBNSR_ZZSSBFB201(sb_ybnsr_zzssbfb201Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add rows whose ZJ is already stored are updated instead of
                                    // inserted.
                                    List<SB_YBNSR_ZZSSBFB201Entity> sb_ybnsr_zzssbfb201SelectedList2 = sb_ybnsr_zzssbfb201List.Where(item => item.ZJ == sb_ybnsr_zzssbfb201Entity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbfb201SelectedList2 != null && sb_ybnsr_zzssbfb201SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB201BLL.UpdateSB_YBNSR_ZZSSBFB201(sb_ybnsr_zzssbfb201Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB201BLL.InsertSB_YBNSR_ZZSSBFB201(sb_ybnsr_zzssbfb201Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSSBFB201Entity> sb_ybnsr_zzssbfb201SelectedList3 = sb_ybnsr_zzssbfb201List.Where(item => item.ZJ == sb_ybnsr_zzssbfb201Entity.ZJ).ToList();

                                    // Holds for any list ToList returns, so Ignore rows take the
                                    // Update call.
                                    if (sb_ybnsr_zzssbfb201SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSSBFB201BLL.UpdateSB_YBNSR_ZZSSBFB201(sb_ybnsr_zzssbfb201Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB201BLL.InsertSB_YBNSR_ZZSSBFB201(sb_ybnsr_zzssbfb201Entity);
                                    }
                                    break;
                                    #endregion
                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSSBFB202

                // FB202 section. Null means untouched; a non-null list is reconciled against the
                // stored rows.
                List<SB_YBNSR_ZZSSBFB202Entity> sb_ybnsr_zzssbfb202TmpList = listReport.listSB_YBNSR_ZZSSBFB202;
                if (sb_ybnsr_zzssbfb202TmpList != null)
                {

                    // BLL for FB202 on the same connection and transaction as the rest of the
                    // save.
                    SB_YBNSR_ZZSSBFB202BLL sB_YBNSR_ZZSSBFB202BLL = new SB_YBNSR_ZZSSBFB202BLL(baseDalEntity);

                    // Loads stored FB202 rows under the header's F_SQZB_ZJ once, before any row is
                    // processed.
                    List<SB_YBNSR_ZZSSBFB202Entity> sb_ybnsr_zzssbfb202List = sB_YBNSR_ZZSSBFB202BLL.ScreenSB_YBNSR_ZZSSBFB202(new SB_YBNSR_ZZSSBFB202Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // With no stored rows, insertion ignores BES except for Delete. A Modify row
                    // here is inserted, not updated, because there is nothing to update.
                    if (sb_ybnsr_zzssbfb202List == null || sb_ybnsr_zzssbfb202List.Count == 0)
                    {
                        //把所有数据当做新添加的处理
                        foreach (SB_YBNSR_ZZSSBFB202Entity sb_ybnsr_zzssbfb202Entity in sb_ybnsr_zzssbfb202TmpList)
                        {
                            if (sb_ybnsr_zzssbfb202Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSSBFB202BLL.InsertSB_YBNSR_ZZSSBFB202(sb_ybnsr_zzssbfb202Entity);
                        }

                    }
                    else
                    {
                        // Stored rows exist, so the four BES cases apply. Example: stored {K1, K2}
                        // and incoming [Delete K1, Modify K2] gives Delete K1 then Update K2; K1
                        // stays deleted, because nothing later re-inserts it.
                        foreach (SB_YBNSR_ZZSSBFB202Entity sb_ybnsr_zzssbfb202Entity in sb_ybnsr_zzssbfb202TmpList)
                        {
                            switch (sb_ybnsr_zzssbfb202Entity.BES)
                            {
                                #region case

                                case BaseEntity.BaseEntityState.Modify:

                                    // Stored FB202 rows sharing the row's ZJ.
                                    List<SB_YBNSR_ZZSSBFB202Entity> sb_ybnsr_zzssbfb202SelectedList1 = sb_ybnsr_zzssbfb202List.Where(item => item.ZJ == sb_ybnsr_zzssbfb202Entity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbfb202SelectedList1 != null && sb_ybnsr_zzssbfb202SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB202BLL.UpdateSB_YBNSR_ZZSSBFB202(sb_ybnsr_zzssbfb202Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB202BLL.InsertSB_YBNSR_ZZSSBFB202(sb_ybnsr_zzssbfb202Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Called for every Delete row by ZJ; the snapshot is not
                                    // checked.
                                    sB_YBNSR_ZZSSBFB202BLL.DeleteSB_YBNSR_ZZSSBFB202(sb_ybnsr_zzssbfb202Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // The Add path's existence test, identical to Modify's.
                                    List<SB_YBNSR_ZZSSBFB202Entity> sb_ybnsr_zzssbfb202SelectedList2 = sb_ybnsr_zzssbfb202List.Where(item => item.ZJ == sb_ybnsr_zzssbfb202Entity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbfb202SelectedList2 != null && sb_ybnsr_zzssbfb202SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB202BLL.UpdateSB_YBNSR_ZZSSBFB202(sb_ybnsr_zzssbfb202Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB202BLL.InsertSB_YBNSR_ZZSSBFB202(sb_ybnsr_zzssbfb202Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSSBFB202Entity> sb_ybnsr_zzssbfb202SelectedList3 = sb_ybnsr_zzssbfb202List.Where(item => item.ZJ == sb_ybnsr_zzssbfb202Entity.ZJ).ToList();

                                    // True for every row, since ToList never returns null, so
                                    // Ignore leads to Update.
                                    if (sb_ybnsr_zzssbfb202SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSSBFB202BLL.UpdateSB_YBNSR_ZZSSBFB202(sb_ybnsr_zzssbfb202Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB202BLL.InsertSB_YBNSR_ZZSSBFB202(sb_ybnsr_zzssbfb202Entity);
                                    }
                                    break;
                                    #endregion
                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSSBFB203

                // FB203 section. Reconciled only when the incoming list is non-null.
                List<SB_YBNSR_ZZSSBFB203Entity> sb_ybnsr_zzssbfb203TmpList = listReport.listSB_YBNSR_ZZSSBFB203;

                if (sb_ybnsr_zzssbfb203TmpList != null)
                {
                    // FB203 BLL. It is constructed only when a list was sent, unlike the NCPFB
                    // BLLs at the end, which are always constructed.
                    SB_YBNSR_ZZSSBFB203BLL sB_YBNSR_ZZSSBFB203BLL = new SB_YBNSR_ZZSSBFB203BLL(baseDalEntity);

                    // The stored FB203 rows for this header. They are read before the loop, so
                    // inserts made in this section do not show up in it.
                    List<SB_YBNSR_ZZSSBFB203Entity> sb_ybnsr_zzssbfb203List = sB_YBNSR_ZZSSBFB203BLL.ScreenSB_YBNSR_ZZSSBFB203(new SB_YBNSR_ZZSSBFB203Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Empty or null stored set: insert every row that is not marked Delete.
                    if (sb_ybnsr_zzssbfb203List == null || sb_ybnsr_zzssbfb203List.Count == 0)
                    {
                        //把所有数据当做新添加的处理
                        foreach (SB_YBNSR_ZZSSBFB203Entity sb_ybnsr_zzssbfb203Entity in sb_ybnsr_zzssbfb203TmpList)
                        {
                            if (sb_ybnsr_zzssbfb203Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSSBFB203BLL.InsertSB_YBNSR_ZZSSBFB203(sb_ybnsr_zzssbfb203Entity);
                        }

                    }
                    else
                    {
                        // If an Update or Insert throws partway through this loop, the remaining
                        // rows are not processed and the catch rolls back everything written so
                        // far in the save.
                        foreach (SB_YBNSR_ZZSSBFB203Entity sb_ybnsr_zzssbfb203Entity in sb_ybnsr_zzssbfb203TmpList)
                        {
                            switch (sb_ybnsr_zzssbfb203Entity.BES)
                            {
                                #region case

                                case BaseEntity.BaseEntityState.Modify:

                                    // Matches on ZJ against the stored snapshot.
                                    List<SB_YBNSR_ZZSSBFB203Entity> sb_ybnsr_zzssbfb203SelectedList1 = sb_ybnsr_zzssbfb203List.Where(item => item.ZJ == sb_ybnsr_zzssbfb203Entity.ZJ).ToList();

                                    // A Count of zero means the Modify row is new to the table and
                                    // is inserted. Example: stored {X}; Modify Y gives Insert Y.
                                    if (sb_ybnsr_zzssbfb203SelectedList1 != null && sb_ybnsr_zzssbfb203SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB203BLL.UpdateSB_YBNSR_ZZSSBFB203(sb_ybnsr_zzssbfb203Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB203BLL.InsertSB_YBNSR_ZZSSBFB203(sb_ybnsr_zzssbfb203Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ with no existence check.
                                    sB_YBNSR_ZZSSBFB203BLL.DeleteSB_YBNSR_ZZSSBFB203(sb_ybnsr_zzssbfb203Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add rows are also matched on ZJ, so an already stored Add
                                    // row is updated.
                                    List<SB_YBNSR_ZZSSBFB203Entity> sb_ybnsr_zzssbfb203SelectedList2 = sb_ybnsr_zzssbfb203List.Where(item => item.ZJ == sb_ybnsr_zzssbfb203Entity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbfb203SelectedList2 != null && sb_ybnsr_zzssbfb203SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB203BLL.UpdateSB_YBNSR_ZZSSBFB203(sb_ybnsr_zzssbfb203Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB203BLL.InsertSB_YBNSR_ZZSSBFB203(sb_ybnsr_zzssbfb203Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSSBFB203Entity> sb_ybnsr_zzssbfb203SelectedList3 = sb_ybnsr_zzssbfb203List.Where(item => item.ZJ == sb_ybnsr_zzssbfb203Entity.ZJ).ToList();

                                    // Every Ignore row reaches Update, because the filtered list
                                    // is never null.
                                    if (sb_ybnsr_zzssbfb203SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSSBFB203BLL.UpdateSB_YBNSR_ZZSSBFB203(sb_ybnsr_zzssbfb203Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB203BLL.InsertSB_YBNSR_ZZSSBFB203(sb_ybnsr_zzssbfb203Entity);
                                    }
                                    break;
                                    #endregion
                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSSBFB204

                // FB204 section. Skipped when the collection is null.
                List<SB_YBNSR_ZZSSBFB204Entity> sb_ybnsr_zzssbfb204TmpList = listReport.listSB_YBNSR_ZZSSBFB204;
                if (sb_ybnsr_zzssbfb204TmpList != null)
                {

                    // FB204 BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZSSBFB204BLL sB_YBNSR_ZZSSBFB204BLL = new SB_YBNSR_ZZSSBFB204BLL(baseDalEntity);

                    // One Screen call gives the stored FB204 rows for this header's F_SQZB_ZJ.
                    List<SB_YBNSR_ZZSSBFB204Entity> sb_ybnsr_zzssbfb204List = sB_YBNSR_ZZSSBFB204BLL.ScreenSB_YBNSR_ZZSSBFB204(new SB_YBNSR_ZZSSBFB204Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // When the table holds nothing for this header, every row except Delete ones
                    // is inserted.
                    if (sb_ybnsr_zzssbfb204List == null || sb_ybnsr_zzssbfb204List.Count == 0)
                    {
                        //把所有数据当做新添加的处理
                        foreach (SB_YBNSR_ZZSSBFB204Entity sb_ybnsr_zzssbfb204Entity in sb_ybnsr_zzssbfb204TmpList)
                        {
                            if (sb_ybnsr_zzssbfb204Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }
                            sB_YBNSR_ZZSSBFB204BLL.InsertSB_YBNSR_ZZSSBFB204(sb_ybnsr_zzssbfb204Entity);
                        }

                    }
                    else
                    {
                        // Example: stored {M}; incoming [Add M, Add N] gives Update M (because M
                        // is stored) and Insert N.
                        foreach (SB_YBNSR_ZZSSBFB204Entity sb_ybnsr_zzssbfb204Entity in sb_ybnsr_zzssbfb204TmpList)
                        {
                            switch (sb_ybnsr_zzssbfb204Entity.BES)
                            {
                                #region case

                                case BaseEntity.BaseEntityState.Modify:

                                    // Collects stored rows whose ZJ equals the row's ZJ.
                                    List<SB_YBNSR_ZZSSBFB204Entity> sb_ybnsr_zzssbfb204SelectedList1 = sb_ybnsr_zzssbfb204List.Where(item => item.ZJ == sb_ybnsr_zzssbfb204Entity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbfb204SelectedList1 != null && sb_ybnsr_zzssbfb204SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB204BLL.UpdateSB_YBNSR_ZZSSBFB204(sb_ybnsr_zzssbfb204Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB204BLL.InsertSB_YBNSR_ZZSSBFB204(sb_ybnsr_zzssbfb204Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // The Delete call receives only ZJ.
                                    sB_YBNSR_ZZSSBFB204BLL.DeleteSB_YBNSR_ZZSSBFB204(sb_ybnsr_zzssbfb204Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // The same stored-ZJ test as Modify; a match turns the Add
                                    // into an Update.
                                    List<SB_YBNSR_ZZSSBFB204Entity> sb_ybnsr_zzssbfb204SelectedList2 = sb_ybnsr_zzssbfb204List.Where(item => item.ZJ == sb_ybnsr_zzssbfb204Entity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbfb204SelectedList2 != null && sb_ybnsr_zzssbfb204SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB204BLL.UpdateSB_YBNSR_ZZSSBFB204(sb_ybnsr_zzssbfb204Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB204BLL.InsertSB_YBNSR_ZZSSBFB204(sb_ybnsr_zzssbfb204Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSSBFB204Entity> sb_ybnsr_zzssbfb204SelectedList3 = sb_ybnsr_zzssbfb204List.Where(item => item.ZJ == sb_ybnsr_zzssbfb204Entity.ZJ).ToList();

                                    // Holds for every row; Ignore rows are updated.
                                    if (sb_ybnsr_zzssbfb204SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSSBFB204BLL.UpdateSB_YBNSR_ZZSSBFB204(sb_ybnsr_zzssbfb204Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB204BLL.InsertSB_YBNSR_ZZSSBFB204(sb_ybnsr_zzssbfb204Entity);
                                    }
                                    break;
                                    #endregion
                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSSBFB3

                // FB3 section. A null list leaves the table alone.
                List<SB_YBNSR_ZZSSBFB3Entity> sb_ybnsr_zzssbfb3TmpList = listReport.listSB_YBNSR_ZZSSBFB3;
                if (sb_ybnsr_zzssbfb3TmpList != null)
                {

                    // FB3 BLL sharing the transaction.
                    SB_YBNSR_ZZSSBFB3BLL sB_YBNSR_ZZSSBFB3BLL = new SB_YBNSR_ZZSSBFB3BLL(baseDalEntity);

                    // Stored FB3 rows under F_SQZB_ZJ, read once.
                    List<SB_YBNSR_ZZSSBFB3Entity> sb_ybnsr_zzssbfb3List = sB_YBNSR_ZZSSBFB3BLL.ScreenSB_YBNSR_ZZSSBFB3(new SB_YBNSR_ZZSSBFB3Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // The nothing-stored case: each non-Delete row is inserted whatever its BES.
                    if (sb_ybnsr_zzssbfb3List == null || sb_ybnsr_zzssbfb3List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSSBFB3Entity sb_ybnsr_zzssbfb3Entity in sb_ybnsr_zzssbfb3TmpList)
                        {
                            if (sb_ybnsr_zzssbfb3Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSSBFB3BLL.InsertSB_YBNSR_ZZSSBFB3(sb_ybnsr_zzssbfb3Entity);
                        }

                    }
                    else
                    {
                        // The per-row switch for when stored rows exist. The order of rows in the
                        // incoming list is the order of the writes.
                        foreach (SB_YBNSR_ZZSSBFB3Entity sb_ybnsr_zzssbfb3Entity in sb_ybnsr_zzssbfb3TmpList)
                        {
                            switch (sb_ybnsr_zzssbfb3Entity.BES)
                            {
                                #region case

                                case BaseEntity.BaseEntityState.Modify:

                                    // ZJ filter over the stored FB3 snapshot.
                                    List<SB_YBNSR_ZZSSBFB3Entity> sb_ybnsr_zzssbfb3SelectedList1 = sb_ybnsr_zzssbfb3List.Where(item => item.ZJ == sb_ybnsr_zzssbfb3Entity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbfb3SelectedList1 != null && sb_ybnsr_zzssbfb3SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB3BLL.UpdateSB_YBNSR_ZZSSBFB3(sb_ybnsr_zzssbfb3Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB3BLL.InsertSB_YBNSR_ZZSSBFB3(sb_ybnsr_zzssbfb3Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // FB3 Delete by ZJ, with no stored-row check before the call.
                                    sB_YBNSR_ZZSSBFB3BLL.DeleteSB_YBNSR_ZZSSBFB3(sb_ybnsr_zzssbfb3Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add rows with a stored ZJ are updated rather than inserted.
                                    List<SB_YBNSR_ZZSSBFB3Entity> sb_ybnsr_zzssbfb3SelectedList2 = sb_ybnsr_zzssbfb3List.Where(item => item.ZJ == sb_ybnsr_zzssbfb3Entity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbfb3SelectedList2 != null && sb_ybnsr_zzssbfb3SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB3BLL.UpdateSB_YBNSR_ZZSSBFB3(sb_ybnsr_zzssbfb3Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB3BLL.InsertSB_YBNSR_ZZSSBFB3(sb_ybnsr_zzssbfb3Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSSBFB3Entity> sb_ybnsr_zzssbfb3SelectedList3 = sb_ybnsr_zzssbfb3List.Where(item => item.ZJ == sb_ybnsr_zzssbfb3Entity.ZJ).ToList();

                                    // Always satisfied, so Ignore rows reach Update.
                                    if (sb_ybnsr_zzssbfb3SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSSBFB3BLL.UpdateSB_YBNSR_ZZSSBFB3(sb_ybnsr_zzssbfb3Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB3BLL.InsertSB_YBNSR_ZZSSBFB3(sb_ybnsr_zzssbfb3Entity);
                                    }
                                    break;
                                    #endregion
                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSSBFB4

                // FB4 section. Null skips it; otherwise it is reconciled against the stored rows.
                List<SB_YBNSR_ZZSSBFB4Entity> sb_ybnsr_zzssbfb4TmpList = listReport.listSB_YBNSR_ZZSSBFB4;
                if (sb_ybnsr_zzssbfb4TmpList != null)
                {

                    // FB4 BLL built from the shared baseDalEntity.
                    SB_YBNSR_ZZSSBFB4BLL sB_YBNSR_ZZSSBFB4BLL = new SB_YBNSR_ZZSSBFB4BLL(baseDalEntity);

                    // The stored FB4 rows for this header.
                    List<SB_YBNSR_ZZSSBFB4Entity> sb_ybnsr_zzssbfb4List = sB_YBNSR_ZZSSBFB4BLL.ScreenSB_YBNSR_ZZSSBFB4(new SB_YBNSR_ZZSSBFB4Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // With no stored rows, every non-Delete row is inserted. Example: [Ignore S,
                    // Delete T] gives Insert S only.
                    if (sb_ybnsr_zzssbfb4List == null || sb_ybnsr_zzssbfb4List.Count == 0)
                    {
                        //把所有数据当做新添加的处理
                        foreach (SB_YBNSR_ZZSSBFB4Entity sb_ybnsr_zzssbfb4Entity in sb_ybnsr_zzssbfb4TmpList)
                        {
                            if (sb_ybnsr_zzssbfb4Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSSBFB4BLL.InsertSB_YBNSR_ZZSSBFB4(sb_ybnsr_zzssbfb4Entity);
                        }

                    }
                    else
                    {
                        // Stored rows exist, so BES drives the operation. Example: stored {S};
                        // Ignore S gives Update S and Delete T gives Delete T, even though T was
                        // never stored.
                        foreach (SB_YBNSR_ZZSSBFB4Entity sb_ybnsr_zzssbfb4Entity in sb_ybnsr_zzssbfb4TmpList)
                        {
                            switch (sb_ybnsr_zzssbfb4Entity.BES)
                            {
                                #region case

                                case BaseEntity.BaseEntityState.Modify:

                                    // Stored FB4 rows matching the row's ZJ.
                                    List<SB_YBNSR_ZZSSBFB4Entity> sb_ybnsr_zzssbfb4SelectedList1 = sb_ybnsr_zzssbfb4List.Where(item => item.ZJ == sb_ybnsr_zzssbfb4Entity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbfb4SelectedList1 != null && sb_ybnsr_zzssbfb4SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB4BLL.UpdateSB_YBNSR_ZZSSBFB4(sb_ybnsr_zzssbfb4Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB4BLL.InsertSB_YBNSR_ZZSSBFB4(sb_ybnsr_zzssbfb4Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ, called unconditionally for Delete rows.
                                    sB_YBNSR_ZZSSBFB4BLL.DeleteSB_YBNSR_ZZSSBFB4(sb_ybnsr_zzssbfb4Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // The Add path's ZJ match against the snapshot.
                                    List<SB_YBNSR_ZZSSBFB4Entity> sb_ybnsr_zzssbfb4SelectedList2 = sb_ybnsr_zzssbfb4List.Where(item => item.ZJ == sb_ybnsr_zzssbfb4Entity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbfb4SelectedList2 != null && sb_ybnsr_zzssbfb4SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB4BLL.UpdateSB_YBNSR_ZZSSBFB4(sb_ybnsr_zzssbfb4Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB4BLL.InsertSB_YBNSR_ZZSSBFB4(sb_ybnsr_zzssbfb4Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSSBFB4Entity> sb_ybnsr_zzssbfb4SelectedList3 = sb_ybnsr_zzssbfb4List.Where(item => item.ZJ == sb_ybnsr_zzssbfb4Entity.ZJ).ToList();

                                    // True for any ToList result, so Ignore rows are updated.
                                    if (sb_ybnsr_zzssbfb4SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSSBFB4BLL.UpdateSB_YBNSR_ZZSSBFB4(sb_ybnsr_zzssbfb4Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB4BLL.InsertSB_YBNSR_ZZSSBFB4(sb_ybnsr_zzssbfb4Entity);
                                    }
                                    break;
                                    #endregion
                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSSBGDZC

                // GDZC section. Same reconciliation, without the inner case region.
                List<SB_YBNSR_ZZSSBGDZCEntity> sb_ybnsr_zzssbgdzcTmpList = listReport.listSB_YBNSR_ZZSSBGDZC;
                if (sb_ybnsr_zzssbgdzcTmpList != null)
                {
                    // GDZC BLL, sharing the transaction.
                    SB_YBNSR_ZZSSBGDZCBLL sB_YBNSR_ZZSSBGDZCBLL = new SB_YBNSR_ZZSSBGDZCBLL(baseDalEntity);

                    // The stored GDZC rows for the header's F_SQZB_ZJ.
                    List<SB_YBNSR_ZZSSBGDZCEntity> sb_ybnsr_zzssbgdzcList = sB_YBNSR_ZZSSBGDZCBLL.ScreenSB_YBNSR_ZZSSBGDZC(new SB_YBNSR_ZZSSBGDZCEntity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Nothing stored: insert each row not marked Delete.
                    if (sb_ybnsr_zzssbgdzcList == null || sb_ybnsr_zzssbgdzcList.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSSBGDZCEntity sb_ybnsr_zzssbgdzcEntity in sb_ybnsr_zzssbgdzcTmpList)
                        {
                            if (sb_ybnsr_zzssbgdzcEntity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSSBGDZCBLL.InsertSB_YBNSR_ZZSSBGDZC(sb_ybnsr_zzssbgdzcEntity);
                        }

                    }
                    else
                    {
                        // Stored rows present, so each row's BES decides. The snapshot is not
                        // updated as rows are written.
                        foreach (SB_YBNSR_ZZSSBGDZCEntity sb_ybnsr_zzssbgdzcEntity in sb_ybnsr_zzssbgdzcTmpList)
                        {
                            switch (sb_ybnsr_zzssbgdzcEntity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Rows from the snapshot with the same ZJ.
                                    List<SB_YBNSR_ZZSSBGDZCEntity> sb_ybnsr_zzssbgdzcSelectedList1 = sb_ybnsr_zzssbgdzcList.Where(item => item.ZJ == sb_ybnsr_zzssbgdzcEntity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbgdzcSelectedList1 != null && sb_ybnsr_zzssbgdzcSelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBGDZCBLL.UpdateSB_YBNSR_ZZSSBGDZC(sb_ybnsr_zzssbgdzcEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBGDZCBLL.InsertSB_YBNSR_ZZSSBGDZC(sb_ybnsr_zzssbgdzcEntity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Deletes by ZJ without consulting the snapshot.
                                    sB_YBNSR_ZZSSBGDZCBLL.DeleteSB_YBNSR_ZZSSBGDZC(sb_ybnsr_zzssbgdzcEntity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // An Add whose ZJ is stored goes to Update.
                                    List<SB_YBNSR_ZZSSBGDZCEntity> sb_ybnsr_zzssbgdzcSelectedList2 = sb_ybnsr_zzssbgdzcList.Where(item => item.ZJ == sb_ybnsr_zzssbgdzcEntity.ZJ).ToList();

                                    if (sb_ybnsr_zzssbgdzcSelectedList2 != null && sb_ybnsr_zzssbgdzcSelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBGDZCBLL.UpdateSB_YBNSR_ZZSSBGDZC(sb_ybnsr_zzssbgdzcEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBGDZCBLL.InsertSB_YBNSR_ZZSSBGDZC(sb_ybnsr_zzssbgdzcEntity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSSBGDZCEntity> sb_ybnsr_zzssbgdzcSelectedList3 = sb_ybnsr_zzssbgdzcList.Where(item => item.ZJ == sb_ybnsr_zzssbgdzcEntity.ZJ).ToList();

                                    // Holds for every row, so Ignore gives Update.
                                    if (sb_ybnsr_zzssbgdzcSelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSSBGDZCBLL.UpdateSB_YBNSR_ZZSSBGDZC(sb_ybnsr_zzssbgdzcEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBGDZCBLL.InsertSB_YBNSR_ZZSSBGDZC(sb_ybnsr_zzssbgdzcEntity);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSYNSEDJQD01

                // QD01 section. Skipped when the incoming list is null.
                List<SB_YBNSR_ZZSYNSEDJQD01Entity> SB_YBNSR_ZZSYNSEDJQD01TmpList = listReport.listSB_YBNSR_ZZSYNSEDJQD01;
                if (SB_YBNSR_ZZSYNSEDJQD01TmpList != null)
                {
                    // QD01 BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZSYNSEDJQD01BLL sB_YBNSR_ZZSYNSEDJQD01BLL = new SB_YBNSR_ZZSYNSEDJQD01BLL(baseDalEntity);

                    // Loads stored QD01 rows under F_SQZB_ZJ.
                    List<SB_YBNSR_ZZSYNSEDJQD01Entity> SB_YBNSR_ZZSYNSEDJQD01List = sB_YBNSR_ZZSYNSEDJQD01BLL.ScreenSB_YBNSR_ZZSYNSEDJQD01(new SB_YBNSR_ZZSYNSEDJQD01Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Empty or null result: all rows except Delete are inserted.
                    if (SB_YBNSR_ZZSYNSEDJQD01List == null || SB_YBNSR_ZZSYNSEDJQD01List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSYNSEDJQD01Entity sb_ybnsr_zzsynsedjqd01Entity in SB_YBNSR_ZZSYNSEDJQD01TmpList)
                        {
                            if (sb_ybnsr_zzsynsedjqd01Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }
                            sB_YBNSR_ZZSYNSEDJQD01BLL.InsertSB_YBNSR_ZZSYNSEDJQD01(sb_ybnsr_zzsynsedjqd01Entity);
                        }

                    }
                    else
                    {
                        // Example: stored {U1, U2}; incoming [Modify U1, Delete U2, Add U3] gives
                        // Update U1, Delete U2, Insert U3.
                        foreach (SB_YBNSR_ZZSYNSEDJQD01Entity sb_ybnsr_zzsynsedjqd01Entity in SB_YBNSR_ZZSYNSEDJQD01TmpList)
                        {
                            switch (sb_ybnsr_zzsynsedjqd01Entity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // The stored rows matching this row's ZJ.
                                    List<SB_YBNSR_ZZSYNSEDJQD01Entity> SB_YBNSR_ZZSYNSEDJQD01SelectedList1 = SB_YBNSR_ZZSYNSEDJQD01List.Where(item => item.ZJ == sb_ybnsr_zzsynsedjqd01Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSYNSEDJQD01SelectedList1 != null && SB_YBNSR_ZZSYNSEDJQD01SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSYNSEDJQD01BLL.UpdateSB_YBNSR_ZZSYNSEDJQD01(sb_ybnsr_zzsynsedjqd01Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSYNSEDJQD01BLL.InsertSB_YBNSR_ZZSYNSEDJQD01(sb_ybnsr_zzsynsedjqd01Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ, issued for every Delete row.
                                    sB_YBNSR_ZZSYNSEDJQD01BLL.DeleteSB_YBNSR_ZZSYNSEDJQD01(sb_ybnsr_zzsynsedjqd01Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // A stored ZJ turns this Add into an Update.
                                    List<SB_YBNSR_ZZSYNSEDJQD01Entity> SB_YBNSR_ZZSYNSEDJQD01SelectedList2 = SB_YBNSR_ZZSYNSEDJQD01List.Where(item => item.ZJ == sb_ybnsr_zzsynsedjqd01Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSYNSEDJQD01SelectedList2 != null && SB_YBNSR_ZZSYNSEDJQD01SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSYNSEDJQD01BLL.UpdateSB_YBNSR_ZZSYNSEDJQD01(sb_ybnsr_zzsynsedjqd01Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSYNSEDJQD01BLL.InsertSB_YBNSR_ZZSYNSEDJQD01(sb_ybnsr_zzsynsedjqd01Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSYNSEDJQD01Entity> SB_YBNSR_ZZSYNSEDJQD01SelectedList3 = SB_YBNSR_ZZSYNSEDJQD01List.Where(item => item.ZJ == sb_ybnsr_zzsynsedjqd01Entity.ZJ).ToList();

                                    // Always true, so Ignore rows are updated.
                                    if (SB_YBNSR_ZZSYNSEDJQD01SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSYNSEDJQD01BLL.UpdateSB_YBNSR_ZZSYNSEDJQD01(sb_ybnsr_zzsynsedjqd01Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSYNSEDJQD01BLL.InsertSB_YBNSR_ZZSYNSEDJQD01(sb_ybnsr_zzsynsedjqd01Entity);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSYNSEDJQD02

                // QD02 section. A null list leaves the table untouched.
                List<SB_YBNSR_ZZSYNSEDJQD02Entity> SB_YBNSR_ZZSYNSEDJQD02TmpList = listReport.listSB_YBNSR_ZZSYNSEDJQD02;

                if (SB_YBNSR_ZZSYNSEDJQD02TmpList != null)
                {
                    // QD02 BLL with the shared connection and transaction.
                    SB_YBNSR_ZZSYNSEDJQD02BLL sB_YBNSR_ZZSYNSEDJQD02BLL = new SB_YBNSR_ZZSYNSEDJQD02BLL(baseDalEntity);

                    // Stored QD02 rows for this header, read once before the loop.
                    List<SB_YBNSR_ZZSYNSEDJQD02Entity> SB_YBNSR_ZZSYNSEDJQD02List = sB_YBNSR_ZZSYNSEDJQD02BLL.ScreenSB_YBNSR_ZZSYNSEDJQD02(new SB_YBNSR_ZZSYNSEDJQD02Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // No stored rows: every non-Delete row is inserted, including Modify and
                    // Ignore rows.
                    if (SB_YBNSR_ZZSYNSEDJQD02List == null || SB_YBNSR_ZZSYNSEDJQD02List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSYNSEDJQD02Entity sb_ybnsr_zzsynsedjqd02Entity in SB_YBNSR_ZZSYNSEDJQD02TmpList)
                        {
                            if (sb_ybnsr_zzsynsedjqd02Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSYNSEDJQD02BLL.InsertSB_YBNSR_ZZSYNSEDJQD02(sb_ybnsr_zzsynsedjqd02Entity);
                        }

                    }
                    else
                    {
                        // Per-row switch on BES. Two incoming rows with the same ZJ are each
                        // written in turn, and the later write comes last.
                        foreach (SB_YBNSR_ZZSYNSEDJQD02Entity sb_ybnsr_zzsynsedjqd02Entity in SB_YBNSR_ZZSYNSEDJQD02TmpList)
                        {
                            switch (sb_ybnsr_zzsynsedjqd02Entity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // ZJ match against the QD02 snapshot.
                                    List<SB_YBNSR_ZZSYNSEDJQD02Entity> SB_YBNSR_ZZSYNSEDJQD02SelectedList1 = SB_YBNSR_ZZSYNSEDJQD02List.Where(item => item.ZJ == sb_ybnsr_zzsynsedjqd02Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSYNSEDJQD02SelectedList1 != null && SB_YBNSR_ZZSYNSEDJQD02SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSYNSEDJQD02BLL.UpdateSB_YBNSR_ZZSYNSEDJQD02(sb_ybnsr_zzsynsedjqd02Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSYNSEDJQD02BLL.InsertSB_YBNSR_ZZSYNSEDJQD02(sb_ybnsr_zzsynsedjqd02Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Called with ZJ for every Delete row.
                                    sB_YBNSR_ZZSYNSEDJQD02BLL.DeleteSB_YBNSR_ZZSYNSEDJQD02(sb_ybnsr_zzsynsedjqd02Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add matched on ZJ, as Modify is.
                                    List<SB_YBNSR_ZZSYNSEDJQD02Entity> SB_YBNSR_ZZSYNSEDJQD02SelectedList2 = SB_YBNSR_ZZSYNSEDJQD02List.Where(item => item.ZJ == sb_ybnsr_zzsynsedjqd02Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSYNSEDJQD02SelectedList2 != null && SB_YBNSR_ZZSYNSEDJQD02SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSYNSEDJQD02BLL.UpdateSB_YBNSR_ZZSYNSEDJQD02(sb_ybnsr_zzsynsedjqd02Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSYNSEDJQD02BLL.InsertSB_YBNSR_ZZSYNSEDJQD02(sb_ybnsr_zzsynsedjqd02Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSYNSEDJQD02Entity> SB_YBNSR_ZZSYNSEDJQD02SelectedList3 = SB_YBNSR_ZZSYNSEDJQD02List.Where(item => item.ZJ == sb_ybnsr_zzsynsedjqd02Entity.ZJ).ToList();

                                    // Every Ignore row goes to Update, because the list is never
                                    // null.
                                    if (SB_YBNSR_ZZSYNSEDJQD02SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSYNSEDJQD02BLL.UpdateSB_YBNSR_ZZSYNSEDJQD02(sb_ybnsr_zzsynsedjqd02Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSYNSEDJQD02BLL.InsertSB_YBNSR_ZZSYNSEDJQD02(sb_ybnsr_zzsynsedjqd02Entity);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSYSFPDKQD

                // YSFPDKQD section. Skipped on null.
                List<SB_YBNSR_ZZSYSFPDKQDEntity> SB_YBNSR_ZZSYSFPDKQDTmpList = listReport.listSB_YBNSR_ZZSYSFPDKQD;

                if (SB_YBNSR_ZZSYSFPDKQDTmpList != null)
                {
                    // YSFPDKQD BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZSYSFPDKQDBLL sB_YBNSR_ZZSYSFPDKQDBLL = new SB_YBNSR_ZZSYSFPDKQDBLL(baseDalEntity);

                    // The stored YSFPDKQD rows under the header's F_SQZB_ZJ.
                    List<SB_YBNSR_ZZSYSFPDKQDEntity> SB_YBNSR_ZZSYSFPDKQDList = sB_YBNSR_ZZSYSFPDKQDBLL.ScreenSB_YBNSR_ZZSYSFPDKQD(new SB_YBNSR_ZZSYSFPDKQDEntity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Nothing stored: insert all rows except those marked Delete.
                    if (SB_YBNSR_ZZSYSFPDKQDList == null || SB_YBNSR_ZZSYSFPDKQDList.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSYSFPDKQDEntity sb_ybnsr_zzsysfpdkqdEntity in SB_YBNSR_ZZSYSFPDKQDTmpList)
                        {
                            if (sb_ybnsr_zzsysfpdkqdEntity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSYSFPDKQDBLL.InsertSB_YBNSR_ZZSYSFPDKQD(sb_ybnsr_zzsysfpdkqdEntity);
                        }

                    }
                    else
                    {
                        // Example: stored {V}; [Add V, Ignore W] gives Update V and Update W; W is
                        // not inserted even though it is not stored, because Ignore only updates.
                        foreach (SB_YBNSR_ZZSYSFPDKQDEntity sb_ybnsr_zzsysfpdkqdEntity in SB_YBNSR_ZZSYSFPDKQDTmpList)
                        {
                            switch (sb_ybnsr_zzsysfpdkqdEntity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Snapshot rows sharing the row's ZJ.
                                    List<SB_YBNSR_ZZSYSFPDKQDEntity> SB_YBNSR_ZZSYSFPDKQDSelectedList1 = SB_YBNSR_ZZSYSFPDKQDList.Where(item => item.ZJ == sb_ybnsr_zzsysfpdkqdEntity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSYSFPDKQDSelectedList1 != null && SB_YBNSR_ZZSYSFPDKQDSelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSYSFPDKQDBLL.UpdateSB_YBNSR_ZZSYSFPDKQD(sb_ybnsr_zzsysfpdkqdEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSYSFPDKQDBLL.InsertSB_YBNSR_ZZSYSFPDKQD(sb_ybnsr_zzsysfpdkqdEntity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ alone.
                                    sB_YBNSR_ZZSYSFPDKQDBLL.DeleteSB_YBNSR_ZZSYSFPDKQD(sb_ybnsr_zzsysfpdkqdEntity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add with a stored ZJ becomes an Update.
                                    List<SB_YBNSR_ZZSYSFPDKQDEntity> SB_YBNSR_ZZSYSFPDKQDSelectedList2 = SB_YBNSR_ZZSYSFPDKQDList.Where(item => item.ZJ == sb_ybnsr_zzsysfpdkqdEntity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSYSFPDKQDSelectedList2 != null && SB_YBNSR_ZZSYSFPDKQDSelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSYSFPDKQDBLL.UpdateSB_YBNSR_ZZSYSFPDKQD(sb_ybnsr_zzsysfpdkqdEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSYSFPDKQDBLL.InsertSB_YBNSR_ZZSYSFPDKQD(sb_ybnsr_zzsysfpdkqdEntity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSYSFPDKQDEntity> SB_YBNSR_ZZSYSFPDKQDSelectedList3 = SB_YBNSR_ZZSYSFPDKQDList.Where(item => item.ZJ == sb_ybnsr_zzsysfpdkqdEntity.ZJ).ToList();

                                    // True for all rows; Ignore leads to Update.
                                    if (SB_YBNSR_ZZSYSFPDKQDSelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSYSFPDKQDBLL.UpdateSB_YBNSR_ZZSYSFPDKQD(sb_ybnsr_zzsysfpdkqdEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSYSFPDKQDBLL.InsertSB_YBNSR_ZZSYSFPDKQD(sb_ybnsr_zzsysfpdkqdEntity);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSHGWSPZDKQD

                // HGWSPZDKQD section. A null list skips it.
                List<SB_YBNSR_ZZSHGWSPZDKQDEntity> SB_YBNSR_ZZSHGWSPZDKQDTmpList = listReport.listSB_YBNSR_ZZSHGWSPZDKQD;
                if (SB_YBNSR_ZZSHGWSPZDKQDTmpList != null)
                {
                    // HGWSPZDKQD BLL sharing the transaction.
                    SB_YBNSR_ZZSHGWSPZDKQDBLL sB_YBNSR_ZZSHGWSPZDKQDBLL = new SB_YBNSR_ZZSHGWSPZDKQDBLL(baseDalEntity);

                    // Reads stored HGWSPZDKQD rows once for this header.
                    List<SB_YBNSR_ZZSHGWSPZDKQDEntity> SB_YBNSR_ZZSHGWSPZDKQDList = sB_YBNSR_ZZSHGWSPZDKQDBLL.ScreenSB_YBNSR_ZZSHGWSPZDKQD(new SB_YBNSR_ZZSHGWSPZDKQDEntity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Empty or null: each non-Delete row is inserted.
                    if (SB_YBNSR_ZZSHGWSPZDKQDList == null || SB_YBNSR_ZZSHGWSPZDKQDList.Count == 0)
                    {

                        foreach (SB_YBNSR_ZZSHGWSPZDKQDEntity sb_ybnsr_zzshgwspzdkqdEntity in SB_YBNSR_ZZSHGWSPZDKQDTmpList)
                        {
                            if (sb_ybnsr_zzshgwspzdkqdEntity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSHGWSPZDKQDBLL.InsertSB_YBNSR_ZZSHGWSPZDKQD(sb_ybnsr_zzshgwspzdkqdEntity);
                        }

                    }
                    else
                    {
                        // Stored rows exist, so the BES switch applies to each incoming row in
                        // list order.
                        foreach (SB_YBNSR_ZZSHGWSPZDKQDEntity sb_ybnsr_zzshgwspzdkqdEntity in SB_YBNSR_ZZSHGWSPZDKQDTmpList)
                        {
                            switch (sb_ybnsr_zzshgwspzdkqdEntity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // ZJ filter over the snapshot.
                                    List<SB_YBNSR_ZZSHGWSPZDKQDEntity> SB_YBNSR_ZZSHGWSPZDKQDSelectedList1 = SB_YBNSR_ZZSHGWSPZDKQDList.Where(item => item.ZJ == sb_ybnsr_zzshgwspzdkqdEntity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSHGWSPZDKQDSelectedList1 != null && SB_YBNSR_ZZSHGWSPZDKQDSelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSHGWSPZDKQDBLL.UpdateSB_YBNSR_ZZSHGWSPZDKQD(sb_ybnsr_zzshgwspzdkqdEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSHGWSPZDKQDBLL.InsertSB_YBNSR_ZZSHGWSPZDKQD(sb_ybnsr_zzshgwspzdkqdEntity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ without a stored-row check.
                                    sB_YBNSR_ZZSHGWSPZDKQDBLL.DeleteSB_YBNSR_ZZSHGWSPZDKQD(sb_ybnsr_zzshgwspzdkqdEntity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // The Add case's existence test on ZJ.
                                    List<SB_YBNSR_ZZSHGWSPZDKQDEntity> SB_YBNSR_ZZSHGWSPZDKQDSelectedList2 = SB_YBNSR_ZZSHGWSPZDKQDList.Where(item => item.ZJ == sb_ybnsr_zzshgwspzdkqdEntity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSHGWSPZDKQDSelectedList2 != null && SB_YBNSR_ZZSHGWSPZDKQDSelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSHGWSPZDKQDBLL.UpdateSB_YBNSR_ZZSHGWSPZDKQD(sb_ybnsr_zzshgwspzdkqdEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSHGWSPZDKQDBLL.InsertSB_YBNSR_ZZSHGWSPZDKQD(sb_ybnsr_zzshgwspzdkqdEntity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSHGWSPZDKQDEntity> SB_YBNSR_ZZSHGWSPZDKQDSelectedList3 = SB_YBNSR_ZZSHGWSPZDKQDList.Where(item => item.ZJ == sb_ybnsr_zzshgwspzdkqdEntity.ZJ).ToList();

                                    // Always holds, so Ignore rows are updated.
                                    if (SB_YBNSR_ZZSHGWSPZDKQDSelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSHGWSPZDKQDBLL.UpdateSB_YBNSR_ZZSHGWSPZDKQD(sb_ybnsr_zzshgwspzdkqdEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSHGWSPZDKQDBLL.InsertSB_YBNSR_ZZSHGWSPZDKQD(sb_ybnsr_zzshgwspzdkqdEntity);
                                    }
                                    break;
                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSCPYGXCQKMXB

                // CPYGXCQKMXB section. Untouched when the list is null.
                List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> SB_YBNSR_ZZSCPYGXCQKMXBTmpList = listReport.listSB_YBNSR_ZZSCPYGXCQKMXB;

                if (SB_YBNSR_ZZSCPYGXCQKMXBTmpList != null)
                {
                    // CPYGXCQKMXB BLL built on the shared baseDalEntity.
                    SB_YBNSR_ZZSCPYGXCQKMXBBLL sB_YBNSR_ZZSCPYGXCQKMXBBLL = new SB_YBNSR_ZZSCPYGXCQKMXBBLL(baseDalEntity);

                    // Stored CPYGXCQKMXB rows for F_SQZB_ZJ.
                    List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> SB_YBNSR_ZZSCPYGXCQKMXBList = sB_YBNSR_ZZSCPYGXCQKMXBBLL.ScreenSB_YBNSR_ZZSCPYGXCQKMXB(new SB_YBNSR_ZZSCPYGXCQKMXBEntity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Nothing stored: insert the non-Delete rows. Example: [Modify H] gives Insert
                    // H.
                    if (SB_YBNSR_ZZSCPYGXCQKMXBList == null || SB_YBNSR_ZZSCPYGXCQKMXBList.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSCPYGXCQKMXBEntity sb_ybnsr_zzscpygxcqkmxbEntity in SB_YBNSR_ZZSCPYGXCQKMXBTmpList)
                        {
                            if (sb_ybnsr_zzscpygxcqkmxbEntity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSCPYGXCQKMXBBLL.InsertSB_YBNSR_ZZSCPYGXCQKMXB(sb_ybnsr_zzscpygxcqkmxbEntity);
                        }

                    }
                    else
                    {
                        // Stored rows exist, so each row is handled by its BES. Example: stored
                        // {H}; Modify H gives Update H.
                        foreach (SB_YBNSR_ZZSCPYGXCQKMXBEntity sb_ybnsr_zzscpygxcqkmxbEntity in SB_YBNSR_ZZSCPYGXCQKMXBTmpList)
                        {
                            switch (sb_ybnsr_zzscpygxcqkmxbEntity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Stored rows with this row's ZJ.
                                    List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> SB_YBNSR_ZZSCPYGXCQKMXBSelectedList1 = SB_YBNSR_ZZSCPYGXCQKMXBList.Where(item => item.ZJ == sb_ybnsr_zzscpygxcqkmxbEntity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSCPYGXCQKMXBSelectedList1 != null && SB_YBNSR_ZZSCPYGXCQKMXBSelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSCPYGXCQKMXBBLL.UpdateSB_YBNSR_ZZSCPYGXCQKMXB(sb_ybnsr_zzscpygxcqkmxbEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSCPYGXCQKMXBBLL.InsertSB_YBNSR_ZZSCPYGXCQKMXB(sb_ybnsr_zzscpygxcqkmxbEntity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete passes only ZJ.
                                    sB_YBNSR_ZZSCPYGXCQKMXBBLL.DeleteSB_YBNSR_ZZSCPYGXCQKMXB(sb_ybnsr_zzscpygxcqkmxbEntity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add goes to Update when its ZJ is already stored.
                                    List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> SB_YBNSR_ZZSCPYGXCQKMXBSelectedList2 = SB_YBNSR_ZZSCPYGXCQKMXBList.Where(item => item.ZJ == sb_ybnsr_zzscpygxcqkmxbEntity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSCPYGXCQKMXBSelectedList2 != null && SB_YBNSR_ZZSCPYGXCQKMXBSelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSCPYGXCQKMXBBLL.UpdateSB_YBNSR_ZZSCPYGXCQKMXB(sb_ybnsr_zzscpygxcqkmxbEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSCPYGXCQKMXBBLL.InsertSB_YBNSR_ZZSCPYGXCQKMXB(sb_ybnsr_zzscpygxcqkmxbEntity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> SB_YBNSR_ZZSCPYGXCQKMXBSelectedList3 = SB_YBNSR_ZZSCPYGXCQKMXBList.Where(item => item.ZJ == sb_ybnsr_zzscpygxcqkmxbEntity.ZJ).ToList();

                                    // True for every ToList result, so Ignore goes to Update.
                                    if (SB_YBNSR_ZZSCPYGXCQKMXBSelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSCPYGXCQKMXBBLL.UpdateSB_YBNSR_ZZSCPYGXCQKMXB(sb_ybnsr_zzscpygxcqkmxbEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSCPYGXCQKMXBBLL.InsertSB_YBNSR_ZZSCPYGXCQKMXB(sb_ybnsr_zzscpygxcqkmxbEntity);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_BFCPXSTJB

                // BFCPXSTJB section. Skipped on null.
                List<SB_YBNSR_BFCPXSTJBEntity> SB_YBNSR_BFCPXSTJBTmpList = listReport.listSB_YBNSR_BFCPXSTJB;

                if (SB_YBNSR_BFCPXSTJBTmpList != null)
                {
                    // BFCPXSTJB BLL with the shared connection and transaction.
                    SB_YBNSR_BFCPXSTJBBLL sB_YBNSR_BFCPXSTJBBLL = new SB_YBNSR_BFCPXSTJBBLL(baseDalEntity);

                    // The stored BFCPXSTJB rows under the header's F_SQZB_ZJ.
                    List<SB_YBNSR_BFCPXSTJBEntity> SB_YBNSR_BFCPXSTJBList = sB_YBNSR_BFCPXSTJBBLL.ScreenSB_YBNSR_BFCPXSTJB(new SB_YBNSR_BFCPXSTJBEntity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // No stored rows: insert every row not marked Delete.
                    if (SB_YBNSR_BFCPXSTJBList == null || SB_YBNSR_BFCPXSTJBList.Count == 0)
                    {
                        foreach (SB_YBNSR_BFCPXSTJBEntity sb_ybnsr_bfcpxstjbEntity in SB_YBNSR_BFCPXSTJBTmpList)
                        {
                            if (sb_ybnsr_bfcpxstjbEntity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }
                            sB_YBNSR_BFCPXSTJBBLL.InsertSB_YBNSR_BFCPXSTJB(sb_ybnsr_bfcpxstjbEntity);
                        }

                    }
                    else
                    {
                        // Per-row switch. The snapshot stays as read, whatever this loop writes.
                        foreach (SB_YBNSR_BFCPXSTJBEntity sb_ybnsr_bfcpxstjbEntity in SB_YBNSR_BFCPXSTJBTmpList)
                        {
                            switch (sb_ybnsr_bfcpxstjbEntity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // ZJ match within the stored snapshot.
                                    List<SB_YBNSR_BFCPXSTJBEntity> SB_YBNSR_BFCPXSTJBSelectedList1 = SB_YBNSR_BFCPXSTJBList.Where(item => item.ZJ == sb_ybnsr_bfcpxstjbEntity.ZJ).ToList();

                                    if (SB_YBNSR_BFCPXSTJBSelectedList1 != null && SB_YBNSR_BFCPXSTJBSelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_BFCPXSTJBBLL.UpdateSB_YBNSR_BFCPXSTJB(sb_ybnsr_bfcpxstjbEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_BFCPXSTJBBLL.InsertSB_YBNSR_BFCPXSTJB(sb_ybnsr_bfcpxstjbEntity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Deletes by ZJ for each Delete row.
                                    sB_YBNSR_BFCPXSTJBBLL.DeleteSB_YBNSR_BFCPXSTJB(sb_ybnsr_bfcpxstjbEntity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Stored ZJ means Update, otherwise Insert, for Add rows.
                                    List<SB_YBNSR_BFCPXSTJBEntity> SB_YBNSR_BFCPXSTJBSelectedList2 = SB_YBNSR_BFCPXSTJBList.Where(item => item.ZJ == sb_ybnsr_bfcpxstjbEntity.ZJ).ToList();

                                    if (SB_YBNSR_BFCPXSTJBSelectedList2 != null && SB_YBNSR_BFCPXSTJBSelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_BFCPXSTJBBLL.UpdateSB_YBNSR_BFCPXSTJB(sb_ybnsr_bfcpxstjbEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_BFCPXSTJBBLL.InsertSB_YBNSR_BFCPXSTJB(sb_ybnsr_bfcpxstjbEntity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_BFCPXSTJBEntity> SB_YBNSR_BFCPXSTJBSelectedList3 = SB_YBNSR_BFCPXSTJBList.Where(item => item.ZJ == sb_ybnsr_bfcpxstjbEntity.ZJ).ToList();

                                    // Every Ignore row is updated.
                                    if (SB_YBNSR_BFCPXSTJBSelectedList3 != null)
                                    {
                                        sB_YBNSR_BFCPXSTJBBLL.UpdateSB_YBNSR_BFCPXSTJB(sb_ybnsr_bfcpxstjbEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_BFCPXSTJBBLL.InsertSB_YBNSR_BFCPXSTJB(sb_ybnsr_bfcpxstjbEntity);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSJMSSBMXB_MX1

                // JMSSBMXB_MX1 section. It has its own table and BLL, separate from MX2 and MX3
                // below.
                List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> SB_YBNSR_ZZSJMSSBMXB_MX1TmpList = listReport.listSB_YBNSR_ZZSJMSSBMXB_MX1;
                if (SB_YBNSR_ZZSJMSSBMXB_MX1TmpList != null)
                {
                    // MX1 BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZSJMSSBMXB_MX1BLL sB_YBNSR_ZZSJMSSBMXB_MX1BLL = new SB_YBNSR_ZZSJMSSBMXB_MX1BLL(baseDalEntity);

                    // Stored MX1 rows for this header.
                    List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> SB_YBNSR_ZZSJMSSBMXB_MX1List = sB_YBNSR_ZZSJMSSBMXB_MX1BLL.ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(new SB_YBNSR_ZZSJMSSBMXB_MX1Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Nothing stored: all non-Delete rows are inserted.
                    if (SB_YBNSR_ZZSJMSSBMXB_MX1List == null || SB_YBNSR_ZZSJMSSBMXB_MX1List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSJMSSBMXB_MX1Entity sb_ybnsr_zzsjmssbmxb_mx1Entity in SB_YBNSR_ZZSJMSSBMXB_MX1TmpList)
                        {
                            if (sb_ybnsr_zzsjmssbmxb_mx1Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSJMSSBMXB_MX1BLL.InsertSB_YBNSR_ZZSJMSSBMXB_MX1(sb_ybnsr_zzsjmssbmxb_mx1Entity);
                        }

                    }
                    else
                    {
                        // Stored rows exist, so BES decides each write. Example: stored {R1};
                        // [Delete R1, Add R1] gives Delete R1 then Update R1, since the snapshot
                        // still lists R1.
                        foreach (SB_YBNSR_ZZSJMSSBMXB_MX1Entity sb_ybnsr_zzsjmssbmxb_mx1Entity in SB_YBNSR_ZZSJMSSBMXB_MX1TmpList)
                        {
                            switch (sb_ybnsr_zzsjmssbmxb_mx1Entity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Snapshot rows with the same ZJ.
                                    List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> SB_YBNSR_ZZSJMSSBMXB_MX1SelectedList1 = SB_YBNSR_ZZSJMSSBMXB_MX1List.Where(item => item.ZJ == sb_ybnsr_zzsjmssbmxb_mx1Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSJMSSBMXB_MX1SelectedList1 != null && SB_YBNSR_ZZSJMSSBMXB_MX1SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX1BLL.UpdateSB_YBNSR_ZZSJMSSBMXB_MX1(sb_ybnsr_zzsjmssbmxb_mx1Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX1BLL.InsertSB_YBNSR_ZZSJMSSBMXB_MX1(sb_ybnsr_zzsjmssbmxb_mx1Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ, unconditionally for Delete rows.
                                    sB_YBNSR_ZZSJMSSBMXB_MX1BLL.DeleteSB_YBNSR_ZZSJMSSBMXB_MX1(sb_ybnsr_zzsjmssbmxb_mx1Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add matched on ZJ against the snapshot.
                                    List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> SB_YBNSR_ZZSJMSSBMXB_MX1SelectedList2 = SB_YBNSR_ZZSJMSSBMXB_MX1List.Where(item => item.ZJ == sb_ybnsr_zzsjmssbmxb_mx1Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSJMSSBMXB_MX1SelectedList2 != null && SB_YBNSR_ZZSJMSSBMXB_MX1SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX1BLL.UpdateSB_YBNSR_ZZSJMSSBMXB_MX1(sb_ybnsr_zzsjmssbmxb_mx1Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX1BLL.InsertSB_YBNSR_ZZSJMSSBMXB_MX1(sb_ybnsr_zzsjmssbmxb_mx1Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> SB_YBNSR_ZZSJMSSBMXB_MX1SelectedList3 = SB_YBNSR_ZZSJMSSBMXB_MX1List.Where(item => item.ZJ == sb_ybnsr_zzsjmssbmxb_mx1Entity.ZJ).ToList();

                                    // Holds for every row; Ignore gives Update.
                                    if (SB_YBNSR_ZZSJMSSBMXB_MX1SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX1BLL.UpdateSB_YBNSR_ZZSJMSSBMXB_MX1(sb_ybnsr_zzsjmssbmxb_mx1Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX1BLL.InsertSB_YBNSR_ZZSJMSSBMXB_MX1(sb_ybnsr_zzsjmssbmxb_mx1Entity);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSJMSSBMXB_MX2

                // JMSSBMXB_MX2 section. Skipped when null.
                List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> SB_YBNSR_ZZSJMSSBMXB_MX2TmpList = listReport.listSB_YBNSR_ZZSJMSSBMXB_MX2;

                if (SB_YBNSR_ZZSJMSSBMXB_MX2TmpList != null)
                {
                    // MX2 BLL sharing the transaction.
                    SB_YBNSR_ZZSJMSSBMXB_MX2BLL sB_YBNSR_ZZSJMSSBMXB_MX2BLL = new SB_YBNSR_ZZSJMSSBMXB_MX2BLL(baseDalEntity);

                    // The stored MX2 rows under F_SQZB_ZJ.
                    List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> SB_YBNSR_ZZSJMSSBMXB_MX2List = sB_YBNSR_ZZSJMSSBMXB_MX2BLL.ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(new SB_YBNSR_ZZSJMSSBMXB_MX2Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Empty or null: insert each row except Delete ones.
                    if (SB_YBNSR_ZZSJMSSBMXB_MX2List == null || SB_YBNSR_ZZSJMSSBMXB_MX2List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSJMSSBMXB_MX2Entity sb_ybnsr_zzsjmssbmxb_mx2Entity in SB_YBNSR_ZZSJMSSBMXB_MX2TmpList)
                        {
                            if (sb_ybnsr_zzsjmssbmxb_mx2Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSJMSSBMXB_MX2BLL.InsertSB_YBNSR_ZZSJMSSBMXB_MX2(sb_ybnsr_zzsjmssbmxb_mx2Entity);
                        }

                    }
                    else
                    {
                        // The BES switch for when MX2 rows are already stored.
                        foreach (SB_YBNSR_ZZSJMSSBMXB_MX2Entity sb_ybnsr_zzsjmssbmxb_mx2Entity in SB_YBNSR_ZZSJMSSBMXB_MX2TmpList)
                        {
                            switch (sb_ybnsr_zzsjmssbmxb_mx2Entity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // ZJ filter over the MX2 snapshot.
                                    List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> SB_YBNSR_ZZSJMSSBMXB_MX2SelectedList1 = SB_YBNSR_ZZSJMSSBMXB_MX2List.Where(item => item.ZJ == sb_ybnsr_zzsjmssbmxb_mx2Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSJMSSBMXB_MX2SelectedList1 != null && SB_YBNSR_ZZSJMSSBMXB_MX2SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX2BLL.UpdateSB_YBNSR_ZZSJMSSBMXB_MX2(sb_ybnsr_zzsjmssbmxb_mx2Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX2BLL.InsertSB_YBNSR_ZZSJMSSBMXB_MX2(sb_ybnsr_zzsjmssbmxb_mx2Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete called with ZJ only.
                                    sB_YBNSR_ZZSJMSSBMXB_MX2BLL.DeleteSB_YBNSR_ZZSJMSSBMXB_MX2(sb_ybnsr_zzsjmssbmxb_mx2Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // An Add whose ZJ is stored is updated.
                                    List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> SB_YBNSR_ZZSJMSSBMXB_MX2SelectedList2 = SB_YBNSR_ZZSJMSSBMXB_MX2List.Where(item => item.ZJ == sb_ybnsr_zzsjmssbmxb_mx2Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSJMSSBMXB_MX2SelectedList2 != null && SB_YBNSR_ZZSJMSSBMXB_MX2SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX2BLL.UpdateSB_YBNSR_ZZSJMSSBMXB_MX2(sb_ybnsr_zzsjmssbmxb_mx2Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX2BLL.InsertSB_YBNSR_ZZSJMSSBMXB_MX2(sb_ybnsr_zzsjmssbmxb_mx2Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> SB_YBNSR_ZZSJMSSBMXB_MX2SelectedList3 = SB_YBNSR_ZZSJMSSBMXB_MX2List.Where(item => item.ZJ == sb_ybnsr_zzsjmssbmxb_mx2Entity.ZJ).ToList();

                                    // Always true, so Ignore rows are updated.
                                    if (SB_YBNSR_ZZSJMSSBMXB_MX2SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX2BLL.UpdateSB_YBNSR_ZZSJMSSBMXB_MX2(sb_ybnsr_zzsjmssbmxb_mx2Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX2BLL.InsertSB_YBNSR_ZZSJMSSBMXB_MX2(sb_ybnsr_zzsjmssbmxb_mx2Entity);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSJMSSBMXB_MX3

                // JMSSBMXB_MX3 section. A null list leaves it alone.
                List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> SB_YBNSR_ZZSJMSSBMXB_MX3TmpList = listReport.listSB_YBNSR_ZZSJMSSBMXB_MX3;

                if (SB_YBNSR_ZZSJMSSBMXB_MX3TmpList != null)
                {
                    // MX3 BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZSJMSSBMXB_MX3BLL sB_YBNSR_ZZSJMSSBMXB_MX3BLL = new SB_YBNSR_ZZSJMSSBMXB_MX3BLL(baseDalEntity);

                    // Stored MX3 rows for this header, read once.
                    List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> SB_YBNSR_ZZSJMSSBMXB_MX3List = sB_YBNSR_ZZSJMSSBMXB_MX3BLL.ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(new SB_YBNSR_ZZSJMSSBMXB_MX3Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // No stored rows: every non-Delete row is inserted.
                    if (SB_YBNSR_ZZSJMSSBMXB_MX3List == null || SB_YBNSR_ZZSJMSSBMXB_MX3List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSJMSSBMXB_MX3Entity sb_ybnsr_zzsjmssbmxb_mx3Entity in SB_YBNSR_ZZSJMSSBMXB_MX3TmpList)
                        {
                            if (sb_ybnsr_zzsjmssbmxb_mx3Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSJMSSBMXB_MX3BLL.InsertSB_YBNSR_ZZSJMSSBMXB_MX3(sb_ybnsr_zzsjmssbmxb_mx3Entity);
                        }

                    }
                    else
                    {
                        // Stored rows present, so each row follows its BES case.
                        foreach (SB_YBNSR_ZZSJMSSBMXB_MX3Entity sb_ybnsr_zzsjmssbmxb_mx3Entity in SB_YBNSR_ZZSJMSSBMXB_MX3TmpList)
                        {
                            switch (sb_ybnsr_zzsjmssbmxb_mx3Entity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Stored MX3 rows with the row's ZJ.
                                    List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> SB_YBNSR_ZZSJMSSBMXB_MX3SelectedList1 = SB_YBNSR_ZZSJMSSBMXB_MX3List.Where(item => item.ZJ == sb_ybnsr_zzsjmssbmxb_mx3Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSJMSSBMXB_MX3SelectedList1 != null && SB_YBNSR_ZZSJMSSBMXB_MX3SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX3BLL.UpdateSB_YBNSR_ZZSJMSSBMXB_MX3(sb_ybnsr_zzsjmssbmxb_mx3Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX3BLL.InsertSB_YBNSR_ZZSJMSSBMXB_MX3(sb_ybnsr_zzsjmssbmxb_mx3Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ.
                                    sB_YBNSR_ZZSJMSSBMXB_MX3BLL.DeleteSB_YBNSR_ZZSJMSSBMXB_MX3(sb_ybnsr_zzsjmssbmxb_mx3Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // The Add case's ZJ test.
                                    List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> SB_YBNSR_ZZSJMSSBMXB_MX3SelectedList2 = SB_YBNSR_ZZSJMSSBMXB_MX3List.Where(item => item.ZJ == sb_ybnsr_zzsjmssbmxb_mx3Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSJMSSBMXB_MX3SelectedList2 != null && SB_YBNSR_ZZSJMSSBMXB_MX3SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX3BLL.UpdateSB_YBNSR_ZZSJMSSBMXB_MX3(sb_ybnsr_zzsjmssbmxb_mx3Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX3BLL.InsertSB_YBNSR_ZZSJMSSBMXB_MX3(sb_ybnsr_zzsjmssbmxb_mx3Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> SB_YBNSR_ZZSJMSSBMXB_MX3SelectedList3 = SB_YBNSR_ZZSJMSSBMXB_MX3List.Where(item => item.ZJ == sb_ybnsr_zzsjmssbmxb_mx3Entity.ZJ).ToList();

                                    // Every Ignore row takes Update.
                                    if (SB_YBNSR_ZZSJMSSBMXB_MX3SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX3BLL.UpdateSB_YBNSR_ZZSJMSSBMXB_MX3(sb_ybnsr_zzsjmssbmxb_mx3Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSJMSSBMXB_MX3BLL.InsertSB_YBNSR_ZZSJMSSBMXB_MX3(sb_ybnsr_zzsjmssbmxb_mx3Entity);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSDXQYFZJG_MX1

                // DXQYFZJG_MX1 section. Skipped on null.
                List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> SB_YBNSR_ZZSDXQYFZJG_MX1TmpList = listReport.listSB_YBNSR_ZZSDXQYFZJG_MX1;
                if (SB_YBNSR_ZZSDXQYFZJG_MX1TmpList != null)
                {
                    // DXQYFZJG_MX1 BLL sharing the transaction.
                    SB_YBNSR_ZZSDXQYFZJG_MX1BLL sB_YBNSR_ZZSDXQYFZJG_MX1BLL = new SB_YBNSR_ZZSDXQYFZJG_MX1BLL(baseDalEntity);

                    // Stored DXQYFZJG_MX1 rows for F_SQZB_ZJ.
                    List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> SB_YBNSR_ZZSDXQYFZJG_MX1List = sB_YBNSR_ZZSDXQYFZJG_MX1BLL.ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(new SB_YBNSR_ZZSDXQYFZJG_MX1Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });
                    // Nothing stored: insert all rows except Delete ones. Example: [Add B1, Add
                    // B2] gives two Inserts.
                    if (SB_YBNSR_ZZSDXQYFZJG_MX1List == null || SB_YBNSR_ZZSDXQYFZJG_MX1List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSDXQYFZJG_MX1Entity sb_ybnsr_zzsdxqyfzjg_mx1Entity in SB_YBNSR_ZZSDXQYFZJG_MX1TmpList)
                        {
                            if (sb_ybnsr_zzsdxqyfzjg_mx1Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSDXQYFZJG_MX1BLL.InsertSB_YBNSR_ZZSDXQYFZJG_MX1(sb_ybnsr_zzsdxqyfzjg_mx1Entity);
                        }

                    }
                    else
                    {
                        // Stored rows exist, so BES drives each write.
                        foreach (SB_YBNSR_ZZSDXQYFZJG_MX1Entity sb_ybnsr_zzsdxqyfzjg_mx1Entity in SB_YBNSR_ZZSDXQYFZJG_MX1TmpList)
                        {
                            switch (sb_ybnsr_zzsdxqyfzjg_mx1Entity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Snapshot rows matching ZJ.
                                    List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> SB_YBNSR_ZZSDXQYFZJG_MX1SelectedList1 = SB_YBNSR_ZZSDXQYFZJG_MX1List.Where(item => item.ZJ == sb_ybnsr_zzsdxqyfzjg_mx1Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSDXQYFZJG_MX1SelectedList1 != null && SB_YBNSR_ZZSDXQYFZJG_MX1SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSDXQYFZJG_MX1BLL.UpdateSB_YBNSR_ZZSDXQYFZJG_MX1(sb_ybnsr_zzsdxqyfzjg_mx1Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSDXQYFZJG_MX1BLL.InsertSB_YBNSR_ZZSDXQYFZJG_MX1(sb_ybnsr_zzsdxqyfzjg_mx1Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ without a lookup.
                                    sB_YBNSR_ZZSDXQYFZJG_MX1BLL.DeleteSB_YBNSR_ZZSDXQYFZJG_MX1(sb_ybnsr_zzsdxqyfzjg_mx1Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add with a stored ZJ goes to Update.
                                    List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> SB_YBNSR_ZZSDXQYFZJG_MX1SelectedList2 = SB_YBNSR_ZZSDXQYFZJG_MX1List.Where(item => item.ZJ == sb_ybnsr_zzsdxqyfzjg_mx1Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSDXQYFZJG_MX1SelectedList2 != null && SB_YBNSR_ZZSDXQYFZJG_MX1SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSDXQYFZJG_MX1BLL.UpdateSB_YBNSR_ZZSDXQYFZJG_MX1(sb_ybnsr_zzsdxqyfzjg_mx1Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSDXQYFZJG_MX1BLL.InsertSB_YBNSR_ZZSDXQYFZJG_MX1(sb_ybnsr_zzsdxqyfzjg_mx1Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> SB_YBNSR_ZZSDXQYFZJG_MX1SelectedList3 = SB_YBNSR_ZZSDXQYFZJG_MX1List.Where(item => item.ZJ == sb_ybnsr_zzsdxqyfzjg_mx1Entity.ZJ).ToList();

                                    // Holds for every row, so Ignore rows are updated.
                                    if (SB_YBNSR_ZZSDXQYFZJG_MX1SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSDXQYFZJG_MX1BLL.UpdateSB_YBNSR_ZZSDXQYFZJG_MX1(sb_ybnsr_zzsdxqyfzjg_mx1Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSDXQYFZJG_MX1BLL.InsertSB_YBNSR_ZZSDXQYFZJG_MX1(sb_ybnsr_zzsdxqyfzjg_mx1Entity);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSDXQYFZJG_MX2

                // DXQYFZJG_MX2 section. Untouched when null.
                List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> SB_YBNSR_ZZSDXQYFZJG_MX2TmpList = listReport.listSB_YBNSR_ZZSDXQYFZJG_MX2;
                if (SB_YBNSR_ZZSDXQYFZJG_MX2TmpList != null)
                {
                    // DXQYFZJG_MX2 BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZSDXQYFZJG_MX2BLL sB_YBNSR_ZZSDXQYFZJG_MX2BLL = new SB_YBNSR_ZZSDXQYFZJG_MX2BLL(baseDalEntity);

                    // Stored DXQYFZJG_MX2 rows under the header's F_SQZB_ZJ.
                    List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> SB_YBNSR_ZZSDXQYFZJG_MX2List = sB_YBNSR_ZZSDXQYFZJG_MX2BLL.ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(new SB_YBNSR_ZZSDXQYFZJG_MX2Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });
                    // Empty or null: the non-Delete rows are inserted.
                    if (SB_YBNSR_ZZSDXQYFZJG_MX2List == null || SB_YBNSR_ZZSDXQYFZJG_MX2List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSDXQYFZJG_MX2Entity sb_ybnsr_zzsdxqyfzjg_mx2Entity in SB_YBNSR_ZZSDXQYFZJG_MX2TmpList)
                        {
                            if (sb_ybnsr_zzsdxqyfzjg_mx2Entity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSDXQYFZJG_MX2BLL.InsertSB_YBNSR_ZZSDXQYFZJG_MX2(sb_ybnsr_zzsdxqyfzjg_mx2Entity);
                        }

                    }
                    else
                    {
                        // The per-row switch on BES.
                        foreach (SB_YBNSR_ZZSDXQYFZJG_MX2Entity sb_ybnsr_zzsdxqyfzjg_mx2Entity in SB_YBNSR_ZZSDXQYFZJG_MX2TmpList)
                        {
                            switch (sb_ybnsr_zzsdxqyfzjg_mx2Entity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // ZJ filter over the snapshot.
                                    List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> SB_YBNSR_ZZSDXQYFZJG_MX2SelectedList1 = SB_YBNSR_ZZSDXQYFZJG_MX2List.Where(item => item.ZJ == sb_ybnsr_zzsdxqyfzjg_mx2Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSDXQYFZJG_MX2SelectedList1 != null && SB_YBNSR_ZZSDXQYFZJG_MX2SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSDXQYFZJG_MX2BLL.UpdateSB_YBNSR_ZZSDXQYFZJG_MX2(sb_ybnsr_zzsdxqyfzjg_mx2Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSDXQYFZJG_MX2BLL.InsertSB_YBNSR_ZZSDXQYFZJG_MX2(sb_ybnsr_zzsdxqyfzjg_mx2Entity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ alone.
                                    sB_YBNSR_ZZSDXQYFZJG_MX2BLL.DeleteSB_YBNSR_ZZSDXQYFZJG_MX2(sb_ybnsr_zzsdxqyfzjg_mx2Entity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add matched on ZJ, with Update when stored.
                                    List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> SB_YBNSR_ZZSDXQYFZJG_MX2SelectedList2 = SB_YBNSR_ZZSDXQYFZJG_MX2List.Where(item => item.ZJ == sb_ybnsr_zzsdxqyfzjg_mx2Entity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSDXQYFZJG_MX2SelectedList2 != null && SB_YBNSR_ZZSDXQYFZJG_MX2SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSDXQYFZJG_MX2BLL.UpdateSB_YBNSR_ZZSDXQYFZJG_MX2(sb_ybnsr_zzsdxqyfzjg_mx2Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSDXQYFZJG_MX2BLL.InsertSB_YBNSR_ZZSDXQYFZJG_MX2(sb_ybnsr_zzsdxqyfzjg_mx2Entity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> SB_YBNSR_ZZSDXQYFZJG_MX2SelectedList3 = SB_YBNSR_ZZSDXQYFZJG_MX2List.Where(item => item.ZJ == sb_ybnsr_zzsdxqyfzjg_mx2Entity.ZJ).ToList();

                                    // Always true, so Ignore rows are updated.
                                    if (SB_YBNSR_ZZSDXQYFZJG_MX2SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSDXQYFZJG_MX2BLL.UpdateSB_YBNSR_ZZSDXQYFZJG_MX2(sb_ybnsr_zzsdxqyfzjg_mx2Entity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSDXQYFZJG_MX2BLL.InsertSB_YBNSR_ZZSDXQYFZJG_MX2(sb_ybnsr_zzsdxqyfzjg_mx2Entity);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region  SB_YBNSR_ZZS_HZNS_ZJGXX

                // HZNS_ZJGXX section. It reads ListSB_YBNSR_ZZS_HZNS_ZJGXX, a property spelled
                // with a capital L, and is skipped when it is null.
                List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> SB_YBNSR_ZZS_HZNS_ZJGXXTmpList = listReport.ListSB_YBNSR_ZZS_HZNS_ZJGXX;

                if (SB_YBNSR_ZZS_HZNS_ZJGXXTmpList != null)
                {
                    // HZNS_ZJGXX BLL sharing the transaction.
                    SB_YBNSR_ZZS_HZNS_ZJGXXBLL sB_YBNSR_ZZS_HZNS_ZJGXXBLL = new SB_YBNSR_ZZS_HZNS_ZJGXXBLL(baseDalEntity);

                    // Stored HZNS_ZJGXX rows for this header.
                    List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> SB_YBNSR_ZZS_HZNS_ZJGXXList = sB_YBNSR_ZZS_HZNS_ZJGXXBLL.ScreenSB_YBNSR_ZZS_HZNS_ZJGXX(new SB_YBNSR_ZZS_HZNS_ZJGXXEntity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });
                    // Nothing stored: insert each non-Delete row.
                    if (SB_YBNSR_ZZS_HZNS_ZJGXXList == null || SB_YBNSR_ZZS_HZNS_ZJGXXList.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZS_HZNS_ZJGXXEntity sb_ybnsr_zzs_hzns_zjgxxEntity in SB_YBNSR_ZZS_HZNS_ZJGXXTmpList)
                        {
                            if (sb_ybnsr_zzs_hzns_zjgxxEntity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZS_HZNS_ZJGXXBLL.InsertSB_YBNSR_ZZS_HZNS_ZJGXX(sb_ybnsr_zzs_hzns_zjgxxEntity);
                        }

                    }
                    else
                    {
                        // Stored rows present, so each row's BES picks Update, Insert or Delete.
                        foreach (SB_YBNSR_ZZS_HZNS_ZJGXXEntity sb_ybnsr_zzs_hzns_zjgxxEntity in SB_YBNSR_ZZS_HZNS_ZJGXXTmpList)
                        {
                            switch (sb_ybnsr_zzs_hzns_zjgxxEntity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Snapshot rows sharing ZJ.
                                    List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> SB_YBNSR_ZZS_HZNS_ZJGXXSelectedList1 = SB_YBNSR_ZZS_HZNS_ZJGXXList.Where(item => item.ZJ == sb_ybnsr_zzs_hzns_zjgxxEntity.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_HZNS_ZJGXXSelectedList1 != null && SB_YBNSR_ZZS_HZNS_ZJGXXSelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_HZNS_ZJGXXBLL.UpdateSB_YBNSR_ZZS_HZNS_ZJGXX(sb_ybnsr_zzs_hzns_zjgxxEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HZNS_ZJGXXBLL.InsertSB_YBNSR_ZZS_HZNS_ZJGXX(sb_ybnsr_zzs_hzns_zjgxxEntity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ for each Delete row.
                                    sB_YBNSR_ZZS_HZNS_ZJGXXBLL.DeleteSB_YBNSR_ZZS_HZNS_ZJGXX(sb_ybnsr_zzs_hzns_zjgxxEntity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add with a stored ZJ becomes an Update.
                                    List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> SB_YBNSR_ZZS_HZNS_ZJGXXSelectedList2 = SB_YBNSR_ZZS_HZNS_ZJGXXList.Where(item => item.ZJ == sb_ybnsr_zzs_hzns_zjgxxEntity.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_HZNS_ZJGXXSelectedList2 != null && SB_YBNSR_ZZS_HZNS_ZJGXXSelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_HZNS_ZJGXXBLL.UpdateSB_YBNSR_ZZS_HZNS_ZJGXX(sb_ybnsr_zzs_hzns_zjgxxEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HZNS_ZJGXXBLL.InsertSB_YBNSR_ZZS_HZNS_ZJGXX(sb_ybnsr_zzs_hzns_zjgxxEntity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> SB_YBNSR_ZZS_HZNS_ZJGXXSelectedList3 = SB_YBNSR_ZZS_HZNS_ZJGXXList.Where(item => item.ZJ == sb_ybnsr_zzs_hzns_zjgxxEntity.ZJ).ToList();

                                    // True for every row; Ignore leads to Update.
                                    if (SB_YBNSR_ZZS_HZNS_ZJGXXSelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZS_HZNS_ZJGXXBLL.UpdateSB_YBNSR_ZZS_HZNS_ZJGXX(sb_ybnsr_zzs_hzns_zjgxxEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HZNS_ZJGXXBLL.InsertSB_YBNSR_ZZS_HZNS_ZJGXX(sb_ybnsr_zzs_hzns_zjgxxEntity);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSHZNSQY_ZJGXX

                // A single entity rather than a list. Null skips it, and its BES is never read.
                SB_YBNSR_ZZSHZNSQY_ZJGXXEntity SB_YBNSR_ZZSHZNSQY_ZJGXXEntityTmp = listReport.sb_ybnsr_ZZSHZNSQY_ZJGXXEntity;
                if (SB_YBNSR_ZZSHZNSQY_ZJGXXEntityTmp != null)
                {
                    // ZJGXX BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZSHZNSQY_ZJGXXBLL sB_YBNSR_ZZSHZNSQY_ZJGXXBLL = new SB_YBNSR_ZZSHZNSQY_ZJGXXBLL(baseDalEntity);
                    // Existence is checked through QuerySB_YBNSR_ZZSHZNSQY_ZJGXXByGUID with the
                    // entity's own ZJ, not by CZWDBH as in the list sections. A null result means
                    // not stored.
                    SB_YBNSR_ZZSHZNSQY_ZJGXXEntity SB_YBNSR_ZZSHZNSQY_ZJGXXEntityTmp1 = sB_YBNSR_ZZSHZNSQY_ZJGXXBLL.QuerySB_YBNSR_ZZSHZNSQY_ZJGXXByGUID(SB_YBNSR_ZZSHZNSQY_ZJGXXEntityTmp.ZJ);
                    // Found means Update and missing means Insert. Both calls pass listReport's
                    // property, which is the same reference as the local just tested.
                    if (SB_YBNSR_ZZSHZNSQY_ZJGXXEntityTmp1 != null)
                    {
                        sB_YBNSR_ZZSHZNSQY_ZJGXXBLL.UpdateSB_YBNSR_ZZSHZNSQY_ZJGXX(listReport.sb_ybnsr_ZZSHZNSQY_ZJGXXEntity);
                    }
                    else
                    {
                        sB_YBNSR_ZZSHZNSQY_ZJGXXBLL.InsertSB_YBNSR_ZZSHZNSQY_ZJGXX(listReport.sb_ybnsr_ZZSHZNSQY_ZJGXXEntity);
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSHZNSQY_FZJGXX

                // FZJGXX section. A null list leaves it untouched.
                List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> SB_YBNSR_ZZSHZNSQY_FZJGXXTmpList = listReport.listSB_YBNSR_ZZSHZNSQY_FZJGXX;
                if (SB_YBNSR_ZZSHZNSQY_FZJGXXTmpList != null)
                {
                    // FZJGXX BLL sharing the transaction.
                    SB_YBNSR_ZZSHZNSQY_FZJGXXBLL sB_YBNSR_ZZSHZNSQY_FZJGXXBLL = new SB_YBNSR_ZZSHZNSQY_FZJGXXBLL(baseDalEntity);

                    // Stored FZJGXX rows under F_SQZB_ZJ. This is a list section, unlike the
                    // single ZJGXX entity just above.
                    List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> SB_YBNSR_ZZSHZNSQY_FZJGXXList = sB_YBNSR_ZZSHZNSQY_FZJGXXBLL.ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(new SB_YBNSR_ZZSHZNSQY_FZJGXXEntity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });
                    // Empty or null: insert the rows not marked Delete.
                    if (SB_YBNSR_ZZSHZNSQY_FZJGXXList == null || SB_YBNSR_ZZSHZNSQY_FZJGXXList.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSHZNSQY_FZJGXXEntity SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp in SB_YBNSR_ZZSHZNSQY_FZJGXXTmpList)
                        {
                            if (SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSHZNSQY_FZJGXXBLL.InsertSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp);
                        }

                    }
                    else
                    {
                        // Stored rows exist, so each row is handled by its BES in list order.
                        foreach (SB_YBNSR_ZZSHZNSQY_FZJGXXEntity SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp in SB_YBNSR_ZZSHZNSQY_FZJGXXTmpList)
                        {
                            switch (SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // ZJ filter against the FZJGXX snapshot.
                                    List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> SB_YBNSR_ZZSHZNSQY_FZJGXXSelectedList1 = SB_YBNSR_ZZSHZNSQY_FZJGXXList.Where(item => item.ZJ == SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZSHZNSQY_FZJGXXSelectedList1 != null && SB_YBNSR_ZZSHZNSQY_FZJGXXSelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSHZNSQY_FZJGXXBLL.UpdateSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSHZNSQY_FZJGXXBLL.InsertSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ with no existence check.
                                    sB_YBNSR_ZZSHZNSQY_FZJGXXBLL.DeleteSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // An Add whose ZJ is stored is updated.
                                    List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> SB_YBNSR_ZZSHZNSQY_FZJGXXSelectedList2 = SB_YBNSR_ZZSHZNSQY_FZJGXXList.Where(item => item.ZJ == SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZSHZNSQY_FZJGXXSelectedList2 != null && SB_YBNSR_ZZSHZNSQY_FZJGXXSelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSHZNSQY_FZJGXXBLL.UpdateSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSHZNSQY_FZJGXXBLL.InsertSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> SB_YBNSR_ZZSHZNSQY_FZJGXXSelectedList3 = SB_YBNSR_ZZSHZNSQY_FZJGXXList.Where(item => item.ZJ == SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp.ZJ).ToList();

                                    // Always holds, so Ignore rows are updated.
                                    if (SB_YBNSR_ZZSHZNSQY_FZJGXXSelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSHZNSQY_FZJGXXBLL.UpdateSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSHZNSQY_FZJGXXBLL.InsertSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntityTmp);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSSBFB5

                // FB5 section. SaveRowsAsFB5 at the end of the class encodes these same rules
                // generically. A null list skips the table.
                List<SB_YBNSR_ZZSSBFB5Entity> SB_YBNSR_ZZSSBFB5TmpList = listReport.ListSB_YBNSR_ZZSSBFB5Entity;

                if (SB_YBNSR_ZZSSBFB5TmpList != null)
                {
                    // FB5 BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZSSBFB5BLL sB_YBNSR_ZZSSBFB5BLL = new SB_YBNSR_ZZSSBFB5BLL(baseDalEntity);

                    // Stored FB5 rows for this header, read once.
                    List<SB_YBNSR_ZZSSBFB5Entity> SB_YBNSR_ZZSSBFB5List = sB_YBNSR_ZZSSBFB5BLL.ScreenSB_YBNSR_ZZSSBFB5(new SB_YBNSR_ZZSSBFB5Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Nothing stored: all non-Delete rows are inserted, as SaveRowsAsFB5 does when
                    // screen returns null or empty.
                    if (SB_YBNSR_ZZSSBFB5List == null || SB_YBNSR_ZZSSBFB5List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSSBFB5Entity SB_YBNSR_ZZSSBFB5EntityTmp in SB_YBNSR_ZZSSBFB5TmpList)
                        {
                            if (SB_YBNSR_ZZSSBFB5EntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSSBFB5BLL.InsertSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5EntityTmp);
                        }

                    }
                    else
                    {
                        // Example: stored {Z}; [Modify Z, Add Y, Delete Z, Ignore Y] gives Update
                        // Z, Insert Y, Delete Z, Update Y.
                        foreach (SB_YBNSR_ZZSSBFB5Entity SB_YBNSR_ZZSSBFB5EntityTmp in SB_YBNSR_ZZSSBFB5TmpList)
                        {
                            switch (SB_YBNSR_ZZSSBFB5EntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Stored FB5 rows with the row's ZJ.
                                    List<SB_YBNSR_ZZSSBFB5Entity> SB_YBNSR_ZZSSBFB5SelectedList1 = SB_YBNSR_ZZSSBFB5List.Where(item => item.ZJ == SB_YBNSR_ZZSSBFB5EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZSSBFB5SelectedList1 != null && SB_YBNSR_ZZSSBFB5SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB5BLL.UpdateSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB5BLL.InsertSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5EntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ, as delete(zj(row)) does in SaveRowsAsFB5.
                                    sB_YBNSR_ZZSSBFB5BLL.DeleteSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5EntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add and Modify share this stored-ZJ test, which
                                    // SaveRowsAsFB5 merges into one case.
                                    List<SB_YBNSR_ZZSSBFB5Entity> SB_YBNSR_ZZSSBFB5SelectedList2 = SB_YBNSR_ZZSSBFB5List.Where(item => item.ZJ == SB_YBNSR_ZZSSBFB5EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZSSBFB5SelectedList2 != null && SB_YBNSR_ZZSSBFB5SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBFB5BLL.UpdateSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB5BLL.InsertSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5EntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSSBFB5Entity> SB_YBNSR_ZZSSBFB5SelectedList3 = SB_YBNSR_ZZSSBFB5List.Where(item => item.ZJ == SB_YBNSR_ZZSSBFB5EntityTmp.ZJ).ToList();

                                    // Always true, so Ignore leads to Update, matching
                                    // SaveRowsAsFB5's direct update call.
                                    if (SB_YBNSR_ZZSSBFB5SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSSBFB5BLL.UpdateSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBFB5BLL.InsertSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5EntityTmp);
                                    }
                                    break;
                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSSBTLJSJJNSSBB

                // TLJSJJNSSBB section. Skipped on null.
                List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> SB_YBNSR_ZZSSBTLJSJJNSSBBTmpList = listReport.ListSB_YBNSR_ZZSSBTLJSJJNSSBBEntity;
                if (SB_YBNSR_ZZSSBTLJSJJNSSBBTmpList != null)
                {
                    // TLJSJJNSSBB BLL sharing the transaction.
                    SB_YBNSR_ZZSSBTLJSJJNSSBBBLL sB_YBNSR_ZZSSBTLJSJJNSSBBBLL = new SB_YBNSR_ZZSSBTLJSJJNSSBBBLL(baseDalEntity);

                    // Stored TLJSJJNSSBB rows under F_SQZB_ZJ. The local's name starts with a
                    // lowercase s, unlike the matching locals in the other sections.
                    List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> sB_YBNSR_ZZSSBTLJSJJNSSBBList = sB_YBNSR_ZZSSBTLJSJJNSSBBBLL.ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(new SB_YBNSR_ZZSSBTLJSJJNSSBBEntity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });
                    // Empty or null: insert each non-Delete row.
                    if (sB_YBNSR_ZZSSBTLJSJJNSSBBList == null || sB_YBNSR_ZZSSBTLJSJJNSSBBList.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSSBTLJSJJNSSBBEntity SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp in SB_YBNSR_ZZSSBTLJSJJNSSBBTmpList)
                        {
                            if (SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSSBTLJSJJNSSBBBLL.InsertSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp);
                        }
                    }
                    else
                    {
                        // The per-row switch on BES, comparing against the snapshot just read.
                        foreach (SB_YBNSR_ZZSSBTLJSJJNSSBBEntity SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp in SB_YBNSR_ZZSSBTLJSJJNSSBBTmpList)
                        {
                            switch (SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Snapshot rows with the same ZJ.
                                    List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> SB_YBNSR_ZZSSBTLJSJJNSSBBSelectedList1 = sB_YBNSR_ZZSSBTLJSJJNSSBBList.Where(item => item.ZJ == SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZSSBTLJSJJNSSBBSelectedList1 != null && SB_YBNSR_ZZSSBTLJSJJNSSBBSelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBTLJSJJNSSBBBLL.UpdateSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBTLJSJJNSSBBBLL.InsertSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ only.
                                    sB_YBNSR_ZZSSBTLJSJJNSSBBBLL.DeleteSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add with a stored ZJ goes to Update.
                                    List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> SB_YBNSR_ZZSSBTLJSJJNSSBBSelectedList2 = sB_YBNSR_ZZSSBTLJSJJNSSBBList.Where(item => item.ZJ == SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZSSBTLJSJJNSSBBSelectedList2 != null && SB_YBNSR_ZZSSBTLJSJJNSSBBSelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBTLJSJJNSSBBBLL.UpdateSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBTLJSJJNSSBBBLL.InsertSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> SB_YBNSR_ZZSSBTLJSJJNSSBBSelectedList3 = sB_YBNSR_ZZSSBTLJSJJNSSBBList.Where(item => item.ZJ == SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp.ZJ).ToList();

                                    // Every Ignore row reaches Update.
                                    if (SB_YBNSR_ZZSSBTLJSJJNSSBBSelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSSBTLJSJJNSSBBBLL.UpdateSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBTLJSJJNSSBBBLL.InsertSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntityTmp);
                                    }
                                    break;
                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZSSBBQDKJXSEJGMXB

                // BBQDKJXSEJGMXB section. A null list leaves it alone.
                List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> SB_YBNSR_ZZSSBBQDKJXSEJGMXBTmpList = listReport.ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity;

                if (SB_YBNSR_ZZSSBBQDKJXSEJGMXBTmpList != null)
                {
                    // BBQDKJXSEJGMXB BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL sB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL = new SB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL(baseDalEntity);

                    // Stored BBQDKJXSEJGMXB rows for this header.
                    List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> SB_YBNSR_ZZSSBBQDKJXSEJGMXBList = sB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL.ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(new SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });
                    // Nothing stored: every non-Delete row is inserted.
                    if (SB_YBNSR_ZZSSBBQDKJXSEJGMXBList == null || SB_YBNSR_ZZSSBBQDKJXSEJGMXBList.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity sb_ybnsr_zzssbbqdkjxsejgmxbEntity in SB_YBNSR_ZZSSBBQDKJXSEJGMXBTmpList)
                        {
                            if (sb_ybnsr_zzssbbqdkjxsejgmxbEntity.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL.InsertSB_YBNSR_ZZSSBBQDKJXSEJGMXB(sb_ybnsr_zzssbbqdkjxsejgmxbEntity);
                        }

                    }
                    else
                    {
                        // Stored rows exist, so BES decides. Example: stored {L}; [Add L, Modify
                        // Q] gives Update L and Insert Q.
                        foreach (SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity sb_ybnsr_zzssbbqdkjxsejgmxbEntity in SB_YBNSR_ZZSSBBQDKJXSEJGMXBTmpList)
                        {
                            switch (sb_ybnsr_zzssbbqdkjxsejgmxbEntity.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // ZJ match against the snapshot.
                                    List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> SB_YBNSR_ZZSSBBQDKJXSEJGMXBSelectedList1 = SB_YBNSR_ZZSSBBQDKJXSEJGMXBList.Where(item => item.ZJ == sb_ybnsr_zzssbbqdkjxsejgmxbEntity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSSBBQDKJXSEJGMXBSelectedList1 != null && SB_YBNSR_ZZSSBBQDKJXSEJGMXBSelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL.UpdateSB_YBNSR_ZZSSBBQDKJXSEJGMXB(sb_ybnsr_zzssbbqdkjxsejgmxbEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL.InsertSB_YBNSR_ZZSSBBQDKJXSEJGMXB(sb_ybnsr_zzssbbqdkjxsejgmxbEntity);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ for each Delete row.
                                    sB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL.DeleteSB_YBNSR_ZZSSBBQDKJXSEJGMXB(sb_ybnsr_zzssbbqdkjxsejgmxbEntity.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // The Add case's existence test on ZJ.
                                    List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> SB_YBNSR_ZZSSBBQDKJXSEJGMXBSelectedList2 = SB_YBNSR_ZZSSBBQDKJXSEJGMXBList.Where(item => item.ZJ == sb_ybnsr_zzssbbqdkjxsejgmxbEntity.ZJ).ToList();

                                    if (SB_YBNSR_ZZSSBBQDKJXSEJGMXBSelectedList2 != null && SB_YBNSR_ZZSSBBQDKJXSEJGMXBSelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL.UpdateSB_YBNSR_ZZSSBBQDKJXSEJGMXB(sb_ybnsr_zzssbbqdkjxsejgmxbEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL.InsertSB_YBNSR_ZZSSBBQDKJXSEJGMXB(sb_ybnsr_zzssbbqdkjxsejgmxbEntity);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> SB_YBNSR_ZZSSBBQDKJXSEJGMXBSelectedList3 = SB_YBNSR_ZZSSBBQDKJXSEJGMXBList.Where(item => item.ZJ == sb_ybnsr_zzssbbqdkjxsejgmxbEntity.ZJ).ToList();

                                    // True for all rows; Ignore gives Update.
                                    if (SB_YBNSR_ZZSSBBQDKJXSEJGMXBSelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL.UpdateSB_YBNSR_ZZSSBBQDKJXSEJGMXB(sb_ybnsr_zzssbbqdkjxsejgmxbEntity);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL.InsertSB_YBNSR_ZZSSBBQDKJXSEJGMXB(sb_ybnsr_zzssbbqdkjxsejgmxbEntity);
                                    }
                                    break;

                            }
                        }
                    }
                }

                #endregion

                #region SB_YBNSR_ZZS_YGZSFFXCSMXB

                // YGZSFFXCSMXB section. Skipped when null.
                List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> SB_YBNSR_ZZS_YGZSFFXCSMXBTmpList = listReport.ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity;

                if (SB_YBNSR_ZZS_YGZSFFXCSMXBTmpList != null)
                {
                    // YGZSFFXCSMXB BLL sharing the transaction.
                    SB_YBNSR_ZZS_YGZSFFXCSMXBBLL sB_YBNSR_ZZS_YGZSFFXCSMXBBLL = new SB_YBNSR_ZZS_YGZSFFXCSMXBBLL(baseDalEntity);

                    // The stored YGZSFFXCSMXB rows under F_SQZB_ZJ.
                    List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> SB_YBNSR_ZZS_YGZSFFXCSMXBList = sB_YBNSR_ZZS_YGZSFFXCSMXBBLL.ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(new SB_YBNSR_ZZS_YGZSFFXCSMXBEntity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });
                    // Empty or null: insert the non-Delete rows.
                    if (SB_YBNSR_ZZS_YGZSFFXCSMXBList == null || SB_YBNSR_ZZS_YGZSFFXCSMXBList.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZS_YGZSFFXCSMXBEntity SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp in SB_YBNSR_ZZS_YGZSFFXCSMXBTmpList)
                        {
                            if (SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZS_YGZSFFXCSMXBBLL.InsertSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp);
                        }

                    }
                    else
                    {
                        // Stored rows present, so the per-row BES switch applies.
                        foreach (SB_YBNSR_ZZS_YGZSFFXCSMXBEntity SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp in SB_YBNSR_ZZS_YGZSFFXCSMXBTmpList)
                        {
                            switch (SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Stored rows matching ZJ.
                                    List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> SB_YBNSR_ZZS_YGZSFFXCSMXBSelectedList1 = SB_YBNSR_ZZS_YGZSFFXCSMXBList.Where(item => item.ZJ == SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_YGZSFFXCSMXBSelectedList1 != null && SB_YBNSR_ZZS_YGZSFFXCSMXBSelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_YGZSFFXCSMXBBLL.UpdateSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_YGZSFFXCSMXBBLL.InsertSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ without a stored check.
                                    sB_YBNSR_ZZS_YGZSFFXCSMXBBLL.DeleteSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add matched on ZJ, with Update when stored.
                                    List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> SB_YBNSR_ZZS_YGZSFFXCSMXBSelectedList2 = SB_YBNSR_ZZS_YGZSFFXCSMXBList.Where(item => item.ZJ == SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_YGZSFFXCSMXBSelectedList2 != null && SB_YBNSR_ZZS_YGZSFFXCSMXBSelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_YGZSFFXCSMXBBLL.UpdateSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_YGZSFFXCSMXBBLL.InsertSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> SB_YBNSR_ZZS_YGZSFFXCSMXBSelectedList3 = SB_YBNSR_ZZS_YGZSFFXCSMXBList.Where(item => item.ZJ == SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp.ZJ).ToList();

                                    // Holds for every row, so Ignore rows are updated.
                                    if (SB_YBNSR_ZZS_YGZSFFXCSMXBSelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZS_YGZSFFXCSMXBBLL.UpdateSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_YGZSFFXCSMXBBLL.InsertSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntityTmp);
                                    }
                                    break;

                            }
                        }
                    }
                }
                #endregion

                #region SB_YBNSR_ZZS_YZQY_XXCDD_MX1

                // YZQY_XXCDD_MX1 section. A null list leaves it untouched.
                List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_YZQY_XXCDD_MX1TmpList = listReport.listSB_YBNSR_ZZS_YZQY_XXCDD_MX1;
                if (SB_YBNSR_ZZS_YZQY_XXCDD_MX1TmpList != null)
                {
                    // YZQY_XXCDD_MX1 BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL sB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL = new SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL(baseDalEntity);

                    // Stored YZQY_XXCDD_MX1 rows for this header.
                    List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_YZQY_XXCDD_MX1List = sB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL.ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1(new SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });
                    // Nothing stored: insert each row except Delete ones.
                    if (SB_YBNSR_ZZS_YZQY_XXCDD_MX1List == null || SB_YBNSR_ZZS_YZQY_XXCDD_MX1List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp in SB_YBNSR_ZZS_YZQY_XXCDD_MX1TmpList)
                        {
                            if (SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp);
                        }

                    }
                    else
                    {
                        // Stored rows exist, so each row follows its BES.
                        foreach (SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp in SB_YBNSR_ZZS_YZQY_XXCDD_MX1TmpList)
                        {
                            switch (SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Snapshot rows with the same ZJ.
                                    List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_YZQY_XXCDD_MX1SelectedList1 = SB_YBNSR_ZZS_YZQY_XXCDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_YZQY_XXCDD_MX1SelectedList1 != null && SB_YBNSR_ZZS_YZQY_XXCDD_MX1SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL.UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ.
                                    sB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL.DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add with a stored ZJ is updated.
                                    List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_YZQY_XXCDD_MX1SelectedList2 = SB_YBNSR_ZZS_YZQY_XXCDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_YZQY_XXCDD_MX1SelectedList2 != null && SB_YBNSR_ZZS_YZQY_XXCDD_MX1SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL.UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_YZQY_XXCDD_MX1SelectedList3 = SB_YBNSR_ZZS_YZQY_XXCDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp.ZJ).ToList();

                                    // Always true, so Ignore leads to Update.
                                    if (SB_YBNSR_ZZS_YZQY_XXCDD_MX1SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL.UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1EntityTmp);
                                    }
                                    break;

                            }
                        }
                    }
                }
                #endregion

                #region SB_YBNSR_ZZS_YZQY_XXCDD_MX2

                // YZQY_XXCDD_MX2 section. Skipped on null.
                List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_YZQY_XXCDD_MX2TmpList = listReport.listSB_YBNSR_ZZS_YZQY_XXCDD_MX2;
                if (SB_YBNSR_ZZS_YZQY_XXCDD_MX2TmpList != null)
                {
                    // YZQY_XXCDD_MX2 BLL sharing the transaction.
                    SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL sB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL = new SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL(baseDalEntity);

                    // Stored YZQY_XXCDD_MX2 rows under F_SQZB_ZJ.
                    List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_YZQY_XXCDD_MX2List = sB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL.ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2(new SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Empty or null: all non-Delete rows are inserted.
                    if (SB_YBNSR_ZZS_YZQY_XXCDD_MX2List == null || SB_YBNSR_ZZS_YZQY_XXCDD_MX2List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp in SB_YBNSR_ZZS_YZQY_XXCDD_MX2TmpList)
                        {
                            if (SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp);
                        }

                    }
                    else
                    {
                        // The per-row BES switch.
                        foreach (SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp in SB_YBNSR_ZZS_YZQY_XXCDD_MX2TmpList)
                        {
                            switch (SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // ZJ filter over the snapshot.
                                    List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_YZQY_XXCDD_MX2SelectedList1 = SB_YBNSR_ZZS_YZQY_XXCDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_YZQY_XXCDD_MX2SelectedList1 != null && SB_YBNSR_ZZS_YZQY_XXCDD_MX2SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL.UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete passes only ZJ.
                                    sB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL.DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // The Add path's ZJ match.
                                    List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_YZQY_XXCDD_MX2SelectedList2 = SB_YBNSR_ZZS_YZQY_XXCDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_YZQY_XXCDD_MX2SelectedList2 != null && SB_YBNSR_ZZS_YZQY_XXCDD_MX2SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL.UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_YZQY_XXCDD_MX2SelectedList3 = SB_YBNSR_ZZS_YZQY_XXCDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp.ZJ).ToList();

                                    // Every Ignore row is updated.
                                    if (SB_YBNSR_ZZS_YZQY_XXCDD_MX2SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL.UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityTmp);
                                    }
                                    break;

                            }
                        }
                    }
                }
                #endregion

                #region SB_YBNSR_ZZS_TLQY_XXCDD_MX1

                // TLQY_XXCDD_MX1 section. A null list skips it.
                List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_TLQY_XXCDD_MX1TmpList = listReport.listSB_YBNSR_ZZS_TLQY_XXCDD_MX1;
                if (SB_YBNSR_ZZS_TLQY_XXCDD_MX1TmpList != null)
                {
                    // TLQY_XXCDD_MX1 BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL(baseDalEntity);

                    // Stored TLQY_XXCDD_MX1 rows for this header.
                    List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_TLQY_XXCDD_MX1List = sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1(new SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });
                    // Nothing stored: insert the non-Delete rows.
                    if (SB_YBNSR_ZZS_TLQY_XXCDD_MX1List == null || SB_YBNSR_ZZS_TLQY_XXCDD_MX1List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp in SB_YBNSR_ZZS_TLQY_XXCDD_MX1TmpList)
                        {
                            if (SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp);
                        }

                    }
                    else
                    {
                        // Stored rows present, so BES decides each write, in list order.
                        foreach (SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp in SB_YBNSR_ZZS_TLQY_XXCDD_MX1TmpList)
                        {
                            switch (SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Stored rows sharing ZJ.
                                    List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_TLQY_XXCDD_MX1SelectedList1 = SB_YBNSR_ZZS_TLQY_XXCDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_TLQY_XXCDD_MX1SelectedList1 != null && SB_YBNSR_ZZS_TLQY_XXCDD_MX1SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ, unconditionally.
                                    sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add with a stored ZJ becomes an Update.
                                    List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_TLQY_XXCDD_MX1SelectedList2 = SB_YBNSR_ZZS_TLQY_XXCDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_TLQY_XXCDD_MX1SelectedList2 != null && SB_YBNSR_ZZS_TLQY_XXCDD_MX1SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_TLQY_XXCDD_MX1SelectedList3 = SB_YBNSR_ZZS_TLQY_XXCDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp.ZJ).ToList();

                                    // True for any ToList result; Ignore gives Update.
                                    if (SB_YBNSR_ZZS_TLQY_XXCDD_MX1SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1EntityTmp);
                                    }
                                    break;

                            }
                        }
                    }
                }
                #endregion

                #region SB_YBNSR_ZZS_TLQY_XXCDD_MX2

                // TLQY_XXCDD_MX2 section. Untouched when null.
                List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_TLQY_XXCDD_MX2TmpList = listReport.listSB_YBNSR_ZZS_TLQY_XXCDD_MX2;
                if (SB_YBNSR_ZZS_TLQY_XXCDD_MX2TmpList != null)
                {
                    // TLQY_XXCDD_MX2 BLL sharing the transaction.
                    SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL(baseDalEntity);

                    // Stored TLQY_XXCDD_MX2 rows under F_SQZB_ZJ.
                    List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_TLQY_XXCDD_MX2List = sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2(new SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Empty or null: insert each non-Delete row.
                    if (SB_YBNSR_ZZS_TLQY_XXCDD_MX2List == null || SB_YBNSR_ZZS_TLQY_XXCDD_MX2List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp in SB_YBNSR_ZZS_TLQY_XXCDD_MX2TmpList)
                        {
                            if (SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp);
                        }

                    }
                    else
                    {
                        // The per-row switch for when stored rows exist.
                        foreach (SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp in SB_YBNSR_ZZS_TLQY_XXCDD_MX2TmpList)
                        {
                            switch (SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // ZJ match in the snapshot.
                                    List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_TLQY_XXCDD_MX2SelectedList1 = SB_YBNSR_ZZS_TLQY_XXCDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_TLQY_XXCDD_MX2SelectedList1 != null && SB_YBNSR_ZZS_TLQY_XXCDD_MX2SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ only.
                                    sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // The Add case's ZJ test, with Update when matched.
                                    List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_TLQY_XXCDD_MX2SelectedList2 = SB_YBNSR_ZZS_TLQY_XXCDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_TLQY_XXCDD_MX2SelectedList2 != null && SB_YBNSR_ZZS_TLQY_XXCDD_MX2SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_TLQY_XXCDD_MX2SelectedList3 = SB_YBNSR_ZZS_TLQY_XXCDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp.ZJ).ToList();

                                    // Always holds, so Ignore rows are updated.
                                    if (SB_YBNSR_ZZS_TLQY_XXCDD_MX2SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2EntityTmp);
                                    }
                                    break;

                            }
                        }
                    }
                }
                #endregion

                #region SB_YBNSR_ZZS_HZTYCDD_MX1

                // HZTYCDD_MX1 section. Skipped when null.
                List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> SB_YBNSR_ZZS_HZTYCDD_MX1TmpList = listReport.listSB_YBNSR_ZZS_HZTYCDD_MX1;
                if (SB_YBNSR_ZZS_HZTYCDD_MX1TmpList != null)
                {
                    // HZTYCDD_MX1 BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZS_HZTYCDD_MX1BLL sB_YBNSR_ZZS_HZTYCDD_MX1BLL = new SB_YBNSR_ZZS_HZTYCDD_MX1BLL(baseDalEntity);

                    // Stored HZTYCDD_MX1 rows for this header.
                    List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> SB_YBNSR_ZZS_HZTYCDD_MX1List = sB_YBNSR_ZZS_HZTYCDD_MX1BLL.ScreenSB_YBNSR_ZZS_HZTYCDD_MX1(new SB_YBNSR_ZZS_HZTYCDD_MX1Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });
                    // Nothing stored: every non-Delete row is inserted.
                    if (SB_YBNSR_ZZS_HZTYCDD_MX1List == null || SB_YBNSR_ZZS_HZTYCDD_MX1List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZS_HZTYCDD_MX1Entity SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp in SB_YBNSR_ZZS_HZTYCDD_MX1TmpList)
                        {
                            if (SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZS_HZTYCDD_MX1BLL.InsertSB_YBNSR_ZZS_HZTYCDD_MX1(SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp);
                        }

                    }
                    else
                    {
                        // Stored rows exist, so each row is handled by its BES.
                        foreach (SB_YBNSR_ZZS_HZTYCDD_MX1Entity SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp in SB_YBNSR_ZZS_HZTYCDD_MX1TmpList)
                        {
                            switch (SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Snapshot rows with the row's ZJ.
                                    List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> SB_YBNSR_ZZS_HZTYCDD_MX1SelectedList1 = SB_YBNSR_ZZS_HZTYCDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_HZTYCDD_MX1SelectedList1 != null && SB_YBNSR_ZZS_HZTYCDD_MX1SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_HZTYCDD_MX1BLL.UpdateSB_YBNSR_ZZS_HZTYCDD_MX1(SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HZTYCDD_MX1BLL.InsertSB_YBNSR_ZZS_HZTYCDD_MX1(SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ without a lookup.
                                    sB_YBNSR_ZZS_HZTYCDD_MX1BLL.DeleteSB_YBNSR_ZZS_HZTYCDD_MX1(SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add with a stored ZJ goes to Update.
                                    List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> SB_YBNSR_ZZS_HZTYCDD_MX1SelectedList2 = SB_YBNSR_ZZS_HZTYCDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_HZTYCDD_MX1SelectedList2 != null && SB_YBNSR_ZZS_HZTYCDD_MX1SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_HZTYCDD_MX1BLL.UpdateSB_YBNSR_ZZS_HZTYCDD_MX1(SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HZTYCDD_MX1BLL.InsertSB_YBNSR_ZZS_HZTYCDD_MX1(SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> SB_YBNSR_ZZS_HZTYCDD_MX1SelectedList3 = SB_YBNSR_ZZS_HZTYCDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp.ZJ).ToList();

                                    // Every Ignore row takes Update.
                                    if (SB_YBNSR_ZZS_HZTYCDD_MX1SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZS_HZTYCDD_MX1BLL.UpdateSB_YBNSR_ZZS_HZTYCDD_MX1(SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HZTYCDD_MX1BLL.InsertSB_YBNSR_ZZS_HZTYCDD_MX1(SB_YBNSR_ZZS_HZTYCDD_MX1EntityTmp);
                                    }
                                    break;

                            }
                        }
                    }
                }
                #endregion

                #region SB_YBNSR_ZZS_HZTYCDD_MX2

                // HZTYCDD_MX2 section. A null list leaves it alone.
                List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> SB_YBNSR_ZZS_HZTYCDD_MX2TmpList = listReport.listSB_YBNSR_ZZS_HZTYCDD_MX2;
                if (SB_YBNSR_ZZS_HZTYCDD_MX2TmpList != null)
                {
                    // HZTYCDD_MX2 BLL sharing the transaction.
                    SB_YBNSR_ZZS_HZTYCDD_MX2BLL sB_YBNSR_ZZS_HZTYCDD_MX2BLL = new SB_YBNSR_ZZS_HZTYCDD_MX2BLL(baseDalEntity);

                    // Stored HZTYCDD_MX2 rows under F_SQZB_ZJ.
                    List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> SB_YBNSR_ZZS_HZTYCDD_MX2List = sB_YBNSR_ZZS_HZTYCDD_MX2BLL.ScreenSB_YBNSR_ZZS_HZTYCDD_MX2(new SB_YBNSR_ZZS_HZTYCDD_MX2Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Empty or null: insert the non-Delete rows.
                    if (SB_YBNSR_ZZS_HZTYCDD_MX2List == null || SB_YBNSR_ZZS_HZTYCDD_MX2List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZS_HZTYCDD_MX2Entity SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp in SB_YBNSR_ZZS_HZTYCDD_MX2TmpList)
                        {
                            if (SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZS_HZTYCDD_MX2BLL.InsertSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp);
                        }

                    }
                    else
                    {
                        // The per-row BES switch.
                        foreach (SB_YBNSR_ZZS_HZTYCDD_MX2Entity SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp in SB_YBNSR_ZZS_HZTYCDD_MX2TmpList)
                        {
                            switch (SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // ZJ filter over the snapshot.
                                    List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> SB_YBNSR_ZZS_HZTYCDD_MX2SelectedList1 = SB_YBNSR_ZZS_HZTYCDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_HZTYCDD_MX2SelectedList1 != null && SB_YBNSR_ZZS_HZTYCDD_MX2SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_HZTYCDD_MX2BLL.UpdateSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HZTYCDD_MX2BLL.InsertSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ.
                                    sB_YBNSR_ZZS_HZTYCDD_MX2BLL.DeleteSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add matched on ZJ.
                                    List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> SB_YBNSR_ZZS_HZTYCDD_MX2SelectedList2 = SB_YBNSR_ZZS_HZTYCDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_HZTYCDD_MX2SelectedList2 != null && SB_YBNSR_ZZS_HZTYCDD_MX2SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_HZTYCDD_MX2BLL.UpdateSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HZTYCDD_MX2BLL.InsertSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> SB_YBNSR_ZZS_HZTYCDD_MX2SelectedList3 = SB_YBNSR_ZZS_HZTYCDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp.ZJ).ToList();

                                    // True for every row; Ignore leads to Update.
                                    if (SB_YBNSR_ZZS_HZTYCDD_MX2SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZS_HZTYCDD_MX2BLL.UpdateSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HZTYCDD_MX2BLL.InsertSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2EntityTmp);
                                    }
                                    break;

                            }
                        }
                    }
                }
                #endregion

                #region SB_YBNSR_ZZS_HKQY_XXCDD_MX1

                // HKQY_XXCDD_MX1 section. Skipped on null.
                List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_HKQY_XXCDD_MX1TmpList = listReport.listSB_YBNSR_ZZS_HKQY_XXCDD_MX1;
                if (SB_YBNSR_ZZS_HKQY_XXCDD_MX1TmpList != null)
                {
                    // HKQY_XXCDD_MX1 BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL sB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL = new SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL(baseDalEntity);

                    // Stored HKQY_XXCDD_MX1 rows for this header.
                    List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_HKQY_XXCDD_MX1List = sB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL.ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1(new SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });
                    // Nothing stored: insert each row except Delete ones.
                    if (SB_YBNSR_ZZS_HKQY_XXCDD_MX1List == null || SB_YBNSR_ZZS_HKQY_XXCDD_MX1List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp in SB_YBNSR_ZZS_HKQY_XXCDD_MX1TmpList)
                        {
                            if (SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp);
                        }

                    }
                    else
                    {
                        // Stored rows present, so the BES switch applies.
                        foreach (SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp in SB_YBNSR_ZZS_HKQY_XXCDD_MX1TmpList)
                        {
                            switch (SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Snapshot rows sharing ZJ.
                                    List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_HKQY_XXCDD_MX1SelectedList1 = SB_YBNSR_ZZS_HKQY_XXCDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_HKQY_XXCDD_MX1SelectedList1 != null && SB_YBNSR_ZZS_HKQY_XXCDD_MX1SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL.UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ for every Delete row.
                                    sB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL.DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add with a stored ZJ is updated.
                                    List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_HKQY_XXCDD_MX1SelectedList2 = SB_YBNSR_ZZS_HKQY_XXCDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_HKQY_XXCDD_MX1SelectedList2 != null && SB_YBNSR_ZZS_HKQY_XXCDD_MX1SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL.UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> SB_YBNSR_ZZS_HKQY_XXCDD_MX1SelectedList3 = SB_YBNSR_ZZS_HKQY_XXCDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp.ZJ).ToList();

                                    // Always true, so Ignore rows are updated.
                                    if (SB_YBNSR_ZZS_HKQY_XXCDD_MX1SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL.UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1EntityTmp);
                                    }
                                    break;

                            }
                        }
                    }
                }
                #endregion

                #region SB_YBNSR_ZZS_HKQY_XXCDD_MX2

                // HKQY_XXCDD_MX2 section. Untouched when null.
                List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_HKQY_XXCDD_MX2TmpList = listReport.listSB_YBNSR_ZZS_HKQY_XXCDD_MX2;
                if (SB_YBNSR_ZZS_HKQY_XXCDD_MX2TmpList != null)
                {
                    // HKQY_XXCDD_MX2 BLL sharing the transaction.
                    SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL sB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL = new SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL(baseDalEntity);

                    // Stored HKQY_XXCDD_MX2 rows under F_SQZB_ZJ.
                    List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_HKQY_XXCDD_MX2List = sB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL.ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2(new SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Empty or null: all non-Delete rows are inserted.
                    if (SB_YBNSR_ZZS_HKQY_XXCDD_MX2List == null || SB_YBNSR_ZZS_HKQY_XXCDD_MX2List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp in SB_YBNSR_ZZS_HKQY_XXCDD_MX2TmpList)
                        {
                            if (SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp);
                        }

                    }
                    else
                    {
                        // The per-row switch on BES.
                        foreach (SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp in SB_YBNSR_ZZS_HKQY_XXCDD_MX2TmpList)
                        {
                            switch (SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // ZJ match against the snapshot.
                                    List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_HKQY_XXCDD_MX2SelectedList1 = SB_YBNSR_ZZS_HKQY_XXCDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_HKQY_XXCDD_MX2SelectedList1 != null && SB_YBNSR_ZZS_HKQY_XXCDD_MX2SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL.UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ alone.
                                    sB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL.DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // The Add case's existence test.
                                    List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_HKQY_XXCDD_MX2SelectedList2 = SB_YBNSR_ZZS_HKQY_XXCDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_HKQY_XXCDD_MX2SelectedList2 != null && SB_YBNSR_ZZS_HKQY_XXCDD_MX2SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL.UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> SB_YBNSR_ZZS_HKQY_XXCDD_MX2SelectedList3 = SB_YBNSR_ZZS_HKQY_XXCDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp.ZJ).ToList();

                                    // Holds for every row, so Ignore gives Update.
                                    if (SB_YBNSR_ZZS_HKQY_XXCDD_MX2SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL.UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2EntityTmp);
                                    }
                                    break;

                            }
                        }
                    }
                }
                #endregion

                #region SB_YBNSR_ZZS_DLQY_CDD_BT

                // A single entity, skipped when null. Its BES is never read, so it is always
                // written by Insert or Update.
                SB_YBNSR_ZZS_DLQY_CDD_BTEntity SB_YBNSR_ZZS_DLQY_CDD_BTTmp = listReport.SB_YBNSR_ZZS_DLQY_CDD_BT;
                if (SB_YBNSR_ZZS_DLQY_CDD_BTTmp != null)
                {
                    // DLQY_CDD_BT BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZS_DLQY_CDD_BTBLL sB_YBNSR_ZZS_DLQY_CDD_BTBLL = new SB_YBNSR_ZZS_DLQY_CDD_BTBLL(baseDalEntity);
                    // Existence is tested by Screen on CZWDBH equal to F_SQZB_ZJ, not by the
                    // entity's own ZJ. So any stored row under this header, whatever its ZJ, sends
                    // the incoming entity to Update.
                    List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> sB_YBNSR_ZZS_DLQY_CDD_BTList = sB_YBNSR_ZZS_DLQY_CDD_BTBLL.ScreenSB_YBNSR_ZZS_DLQY_CDD_BT(new SB_YBNSR_ZZS_DLQY_CDD_BTEntity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Example: nothing stored under the header gives Insert; one stored row with a
                    // different ZJ still gives Update with the incoming entity.
                    if (sB_YBNSR_ZZS_DLQY_CDD_BTList == null || sB_YBNSR_ZZS_DLQY_CDD_BTList.Count == 0)
                    {
                        sB_YBNSR_ZZS_DLQY_CDD_BTBLL.InsertSB_YBNSR_ZZS_DLQY_CDD_BT(SB_YBNSR_ZZS_DLQY_CDD_BTTmp);
                    }
                    else
                    {
                        sB_YBNSR_ZZS_DLQY_CDD_BTBLL.UpdateSB_YBNSR_ZZS_DLQY_CDD_BT(SB_YBNSR_ZZS_DLQY_CDD_BTTmp);
                    }
                }
                #endregion

                #region SB_YBNSR_ZZS_DLQY_CDD_MX1

                // DLQY_CDD_MX1 section. A null list skips it.
                List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> SB_YBNSR_ZZS_DLQY_CDD_MX1TmpList = listReport.listSB_YBNSR_ZZS_DLQY_CDD_MX1;
                if (SB_YBNSR_ZZS_DLQY_CDD_MX1TmpList != null)
                {
                    // DLQY_CDD_MX1 BLL sharing the transaction.
                    SB_YBNSR_ZZS_DLQY_CDD_MX1BLL sB_YBNSR_ZZS_DLQY_CDD_MX1BLL = new SB_YBNSR_ZZS_DLQY_CDD_MX1BLL(baseDalEntity);

                    // Stored DLQY_CDD_MX1 rows for this header.
                    List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> SB_YBNSR_ZZS_DLQY_CDD_MX1List = sB_YBNSR_ZZS_DLQY_CDD_MX1BLL.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1(new SB_YBNSR_ZZS_DLQY_CDD_MX1Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });
                    // Nothing stored: insert the non-Delete rows.
                    if (SB_YBNSR_ZZS_DLQY_CDD_MX1List == null || SB_YBNSR_ZZS_DLQY_CDD_MX1List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZS_DLQY_CDD_MX1Entity SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp in SB_YBNSR_ZZS_DLQY_CDD_MX1TmpList)
                        {
                            if (SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZS_DLQY_CDD_MX1BLL.InsertSB_YBNSR_ZZS_DLQY_CDD_MX1(SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp);
                        }

                    }
                    else
                    {
                        // Stored rows exist, so each row follows its BES.
                        foreach (SB_YBNSR_ZZS_DLQY_CDD_MX1Entity SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp in SB_YBNSR_ZZS_DLQY_CDD_MX1TmpList)
                        {
                            switch (SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Snapshot rows with the same ZJ.
                                    List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> SB_YBNSR_ZZS_DLQY_CDD_MX1SelectedList1 = SB_YBNSR_ZZS_DLQY_CDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_DLQY_CDD_MX1SelectedList1 != null && SB_YBNSR_ZZS_DLQY_CDD_MX1SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX1BLL.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX1(SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX1BLL.InsertSB_YBNSR_ZZS_DLQY_CDD_MX1(SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ.
                                    sB_YBNSR_ZZS_DLQY_CDD_MX1BLL.DeleteSB_YBNSR_ZZS_DLQY_CDD_MX1(SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add with a stored ZJ goes to Update.
                                    List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> SB_YBNSR_ZZS_DLQY_CDD_MX1SelectedList2 = SB_YBNSR_ZZS_DLQY_CDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_DLQY_CDD_MX1SelectedList2 != null && SB_YBNSR_ZZS_DLQY_CDD_MX1SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX1BLL.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX1(SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX1BLL.InsertSB_YBNSR_ZZS_DLQY_CDD_MX1(SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> SB_YBNSR_ZZS_DLQY_CDD_MX1SelectedList3 = SB_YBNSR_ZZS_DLQY_CDD_MX1List.Where(item => item.ZJ == SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp.ZJ).ToList();

                                    // Always true; Ignore leads to Update.
                                    if (SB_YBNSR_ZZS_DLQY_CDD_MX1SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX1BLL.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX1(SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX1BLL.InsertSB_YBNSR_ZZS_DLQY_CDD_MX1(SB_YBNSR_ZZS_DLQY_CDD_MX1EntityTmp);
                                    }
                                    break;

                            }
                        }
                    }
                }
                #endregion

                #region SB_YBNSR_ZZS_DLQY_CDD_MX2

                // DLQY_CDD_MX2 section. Skipped when null.
                List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> SB_YBNSR_ZZS_DLQY_CDD_MX2TmpList = listReport.listSB_YBNSR_ZZS_DLQY_CDD_MX2;
                if (SB_YBNSR_ZZS_DLQY_CDD_MX2TmpList != null)
                {
                    // DLQY_CDD_MX2 BLL on the shared baseDalEntity.
                    SB_YBNSR_ZZS_DLQY_CDD_MX2BLL sB_YBNSR_ZZS_DLQY_CDD_MX2BLL = new SB_YBNSR_ZZS_DLQY_CDD_MX2BLL(baseDalEntity);

                    // Stored DLQY_CDD_MX2 rows under F_SQZB_ZJ.
                    List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> SB_YBNSR_ZZS_DLQY_CDD_MX2List = sB_YBNSR_ZZS_DLQY_CDD_MX2BLL.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2(new SB_YBNSR_ZZS_DLQY_CDD_MX2Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Empty or null: insert each non-Delete row.
                    if (SB_YBNSR_ZZS_DLQY_CDD_MX2List == null || SB_YBNSR_ZZS_DLQY_CDD_MX2List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZS_DLQY_CDD_MX2Entity SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp in SB_YBNSR_ZZS_DLQY_CDD_MX2TmpList)
                        {
                            if (SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZS_DLQY_CDD_MX2BLL.InsertSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp);
                        }

                    }
                    else
                    {
                        // The per-row BES switch.
                        foreach (SB_YBNSR_ZZS_DLQY_CDD_MX2Entity SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp in SB_YBNSR_ZZS_DLQY_CDD_MX2TmpList)
                        {
                            switch (SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // ZJ filter over the snapshot.
                                    List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> SB_YBNSR_ZZS_DLQY_CDD_MX2SelectedList1 = SB_YBNSR_ZZS_DLQY_CDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_DLQY_CDD_MX2SelectedList1 != null && SB_YBNSR_ZZS_DLQY_CDD_MX2SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX2BLL.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX2BLL.InsertSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ without a stored check.
                                    sB_YBNSR_ZZS_DLQY_CDD_MX2BLL.DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // Add matched on ZJ.
                                    List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> SB_YBNSR_ZZS_DLQY_CDD_MX2SelectedList2 = SB_YBNSR_ZZS_DLQY_CDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_DLQY_CDD_MX2SelectedList2 != null && SB_YBNSR_ZZS_DLQY_CDD_MX2SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX2BLL.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX2BLL.InsertSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> SB_YBNSR_ZZS_DLQY_CDD_MX2SelectedList3 = SB_YBNSR_ZZS_DLQY_CDD_MX2List.Where(item => item.ZJ == SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp.ZJ).ToList();

                                    // Every Ignore row is updated.
                                    if (SB_YBNSR_ZZS_DLQY_CDD_MX2SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX2BLL.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX2BLL.InsertSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2EntityTmp);
                                    }
                                    break;

                            }
                        }
                    }
                }
                #endregion

                #region SB_YBNSR_ZZS_DLQY_CDD_MX3

                // DLQY_CDD_MX3 section. The last hand-written one; a null list leaves it
                // untouched.
                List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> SB_YBNSR_ZZS_DLQY_CDD_MX3TmpList = listReport.listSB_YBNSR_ZZS_DLQY_CDD_MX3;
                if (SB_YBNSR_ZZS_DLQY_CDD_MX3TmpList != null)
                {
                    // DLQY_CDD_MX3 BLL sharing the transaction.
                    SB_YBNSR_ZZS_DLQY_CDD_MX3BLL sB_YBNSR_ZZS_DLQY_CDD_MX3BLL = new SB_YBNSR_ZZS_DLQY_CDD_MX3BLL(baseDalEntity);

                    // Stored DLQY_CDD_MX3 rows for this header.
                    List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> SB_YBNSR_ZZS_DLQY_CDD_MX3List = sB_YBNSR_ZZS_DLQY_CDD_MX3BLL.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3(new SB_YBNSR_ZZS_DLQY_CDD_MX3Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ });

                    // Nothing stored: every non-Delete row is inserted.
                    if (SB_YBNSR_ZZS_DLQY_CDD_MX3List == null || SB_YBNSR_ZZS_DLQY_CDD_MX3List.Count == 0)
                    {
                        foreach (SB_YBNSR_ZZS_DLQY_CDD_MX3Entity SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp in SB_YBNSR_ZZS_DLQY_CDD_MX3TmpList)
                        {
                            if (SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp.BES == BaseEntity.BaseEntityState.Delete)
                            {
                                continue;//新添加的数据又删除的不做操作跳过
                            }

                            sB_YBNSR_ZZS_DLQY_CDD_MX3BLL.InsertSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp);
                        }

                    }
                    else
                    {
                        // Stored rows exist, so BES drives each write.
                        foreach (SB_YBNSR_ZZS_DLQY_CDD_MX3Entity SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp in SB_YBNSR_ZZS_DLQY_CDD_MX3TmpList)
                        {
                            switch (SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp.BES)
                            {
                                case BaseEntity.BaseEntityState.Modify:

                                    // Snapshot rows sharing ZJ.
                                    List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> SB_YBNSR_ZZS_DLQY_CDD_MX3SelectedList1 = SB_YBNSR_ZZS_DLQY_CDD_MX3List.Where(item => item.ZJ == SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_DLQY_CDD_MX3SelectedList1 != null && SB_YBNSR_ZZS_DLQY_CDD_MX3SelectedList1.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX3BLL.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX3BLL.InsertSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp);
                                    }

                                    break;
                                case BaseEntity.BaseEntityState.Delete:

                                    // Delete by ZJ.
                                    sB_YBNSR_ZZS_DLQY_CDD_MX3BLL.DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp.ZJ);
                                    break;

                                case BaseEntity.BaseEntityState.Add:

                                    // The Add case's ZJ test.
                                    List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> SB_YBNSR_ZZS_DLQY_CDD_MX3SelectedList2 = SB_YBNSR_ZZS_DLQY_CDD_MX3List.Where(item => item.ZJ == SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp.ZJ).ToList();

                                    if (SB_YBNSR_ZZS_DLQY_CDD_MX3SelectedList2 != null && SB_YBNSR_ZZS_DLQY_CDD_MX3SelectedList2.Count != 0)
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX3BLL.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX3BLL.InsertSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp);
                                    }
                                    break;

                                case BaseEntity.BaseEntityState.Ignore:

                                    List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> SB_YBNSR_ZZS_DLQY_CDD_MX3SelectedList3 = SB_YBNSR_ZZS_DLQY_CDD_MX3List.Where(item => item.ZJ == SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp.ZJ).ToList();

                                    // Holds for every row, so Ignore rows are updated.
                                    if (SB_YBNSR_ZZS_DLQY_CDD_MX3SelectedList3 != null)
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX3BLL.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp);
                                    }
                                    else
                                    {
                                        sB_YBNSR_ZZS_DLQY_CDD_MX3BLL.InsertSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3EntityTmp);
                                    }
                                    break;

                            }
                        }
                    }

                }
                #endregion

                #region SB_YBNSR_ZZS_NCPFB1-5 (农产品附表)

                // The NCPFB1 BLL is constructed even when its list is null; only the screen query
                // and the writes are skipped then. The screen lambda captures listReport and runs
                // only after SaveRowsAsFB5 has seen a non-null list.
                SB_YBNSR_ZZS_NCPFB1BLL sB_YBNSR_ZZS_NCPFB1BLL = new SB_YBNSR_ZZS_NCPFB1BLL(baseDalEntity);
                // item => item.ZJ is the zj selector that SaveRowsAsFB5 uses for both matching and
                // deleting. The three method groups must return int to convert to Func<T, int>,
                // and Delete must take a string.
                SaveRowsAsFB5(listReport.listSB_YBNSR_ZZS_NCPFB1Entity, () => sB_YBNSR_ZZS_NCPFB1BLL.ScreenSB_YBNSR_ZZS_NCPFB1(new SB_YBNSR_ZZS_NCPFB1Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ }), item => item.ZJ,
                    sB_YBNSR_ZZS_NCPFB1BLL.InsertSB_YBNSR_ZZS_NCPFB1, sB_YBNSR_ZZS_NCPFB1BLL.UpdateSB_YBNSR_ZZS_NCPFB1, sB_YBNSR_ZZS_NCPFB1BLL.DeleteSB_YBNSR_ZZS_NCPFB1);
                // NCPFB2 is handled like NCPFB1, on the same baseDalEntity.
                SB_YBNSR_ZZS_NCPFB2BLL sB_YBNSR_ZZS_NCPFB2BLL = new SB_YBNSR_ZZS_NCPFB2BLL(baseDalEntity);
                // If this call throws, NCPFB3 to NCPFB5 are never reached and the catch rolls back
                // all writes, including NCPFB1's.
                SaveRowsAsFB5(listReport.listSB_YBNSR_ZZS_NCPFB2Entity, () => sB_YBNSR_ZZS_NCPFB2BLL.ScreenSB_YBNSR_ZZS_NCPFB2(new SB_YBNSR_ZZS_NCPFB2Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ }), item => item.ZJ,
                    sB_YBNSR_ZZS_NCPFB2BLL.InsertSB_YBNSR_ZZS_NCPFB2, sB_YBNSR_ZZS_NCPFB2BLL.UpdateSB_YBNSR_ZZS_NCPFB2, sB_YBNSR_ZZS_NCPFB2BLL.DeleteSB_YBNSR_ZZS_NCPFB2);
                // NCPFB3 BLL sharing the transaction.
                SB_YBNSR_ZZS_NCPFB3BLL sB_YBNSR_ZZS_NCPFB3BLL = new SB_YBNSR_ZZS_NCPFB3BLL(baseDalEntity);
                // Reconciles listSB_YBNSR_ZZS_NCPFB3Entity against the rows stored under
                // F_SQZB_ZJ.
                SaveRowsAsFB5(listReport.listSB_YBNSR_ZZS_NCPFB3Entity, () => sB_YBNSR_ZZS_NCPFB3BLL.ScreenSB_YBNSR_ZZS_NCPFB3(new SB_YBNSR_ZZS_NCPFB3Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ }), item => item.ZJ,
                    sB_YBNSR_ZZS_NCPFB3BLL.InsertSB_YBNSR_ZZS_NCPFB3, sB_YBNSR_ZZS_NCPFB3BLL.UpdateSB_YBNSR_ZZS_NCPFB3, sB_YBNSR_ZZS_NCPFB3BLL.DeleteSB_YBNSR_ZZS_NCPFB3);
                // NCPFB4 BLL on the shared baseDalEntity.
                SB_YBNSR_ZZS_NCPFB4BLL sB_YBNSR_ZZS_NCPFB4BLL = new SB_YBNSR_ZZS_NCPFB4BLL(baseDalEntity);
                // The same call shape for NCPFB4; the lambda builds a fresh probe entity each time
                // it runs.
                SaveRowsAsFB5(listReport.listSB_YBNSR_ZZS_NCPFB4Entity, () => sB_YBNSR_ZZS_NCPFB4BLL.ScreenSB_YBNSR_ZZS_NCPFB4(new SB_YBNSR_ZZS_NCPFB4Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ }), item => item.ZJ,
                    sB_YBNSR_ZZS_NCPFB4BLL.InsertSB_YBNSR_ZZS_NCPFB4, sB_YBNSR_ZZS_NCPFB4BLL.UpdateSB_YBNSR_ZZS_NCPFB4, sB_YBNSR_ZZS_NCPFB4BLL.DeleteSB_YBNSR_ZZS_NCPFB4);
                // NCPFB5 BLL, the last table written before Commit.
                SB_YBNSR_ZZS_NCPFB5BLL sB_YBNSR_ZZS_NCPFB5BLL = new SB_YBNSR_ZZS_NCPFB5BLL(baseDalEntity);
                // Reconciles NCPFB5. After this returns, every section has run without throwing.
                SaveRowsAsFB5(listReport.listSB_YBNSR_ZZS_NCPFB5Entity, () => sB_YBNSR_ZZS_NCPFB5BLL.ScreenSB_YBNSR_ZZS_NCPFB5(new SB_YBNSR_ZZS_NCPFB5Entity { CZWDBH = listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ }), item => item.ZJ,
                    sB_YBNSR_ZZS_NCPFB5BLL.InsertSB_YBNSR_ZZS_NCPFB5, sB_YBNSR_ZZS_NCPFB5BLL.UpdateSB_YBNSR_ZZS_NCPFB5, sB_YBNSR_ZZS_NCPFB5BLL.DeleteSB_YBNSR_ZZS_NCPFB5);

                #endregion

                // Reached only if every section above finished without an exception, so Commit
                // covers the headers and all child writes together.
                Commit(tansaction);
                // Closes the connection before returning. The finally then calls
                // CloseConnection(conn) again on the way out.
                CloseConnection();

                // Returns the header's F_SQZB_ZJ, the same value every child table was screened
                // by, read after all writes.
                return listReport.sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ;
            }
            catch (Exception content)
            {
                // Any exception from any section lands here. Rollback runs on the shared
                // tansaction before the connection is closed.
                Rollback(tansaction);
                CloseConnection();
                // Rethrows the caught exception object to the caller, so no partial result is
                // returned.
                throw content;
            }
            finally
            {
                // Runs after both the return and the rethrow, so CloseConnection(conn) is called
                // on every exit path.
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// 按 SB_YBNSR_ZZSSBFB5 的保存规则保存一张附表的行：该申报在表中尚无行时插入未删除的行，
        /// 否则按行状态修改或新增（已存的行修改）、删除，Ignore 的行写回。
        /// </summary>
        private static void SaveRowsAsFB5<T>(List<T> rows, Func<List<T>> screen, Func<T, string> zj, Func<T, int> insert, Func<T, int> update, Func<string, int> delete) where T : BaseEntity
        {
            // A null list means the caller sent nothing for this table. Returning here, before
            // screen runs, avoids the query entirely.
            if (rows == null)
            {
                return;
            }
            // screen runs once, and its result is the snapshot every row is compared with. Rows
            // written during the loop are not added to it.
            List<T> stored = screen();
            // Rows are processed in list order, and each gets at most one of insert, update or
            // delete.
            foreach (T row in rows)
            {
                // The empty test sits inside the loop, but stored never changes, so every row
                // takes the same branch. Null and empty are treated alike.
                if (stored == null || stored.Count == 0)
                {
                    // With nothing stored, only Delete rows are skipped. Example: rows [Add X,
                    // Delete Y, Ignore Z] give insert(X) and insert(Z).
                    if (row.BES != BaseEntity.BaseEntityState.Delete)
                    {
                        insert(row);//新添加的数据又删除的不做操作跳过
                    }
                    // Skips the switch, so in the nothing-stored case a Modify or Ignore row is
                    // inserted, never updated.
                    continue;
                }
                // No default case: a BES outside these four leads to no call for that row.
                switch (row.BES)
                {
                    // Modify and Add share one path: update if the ZJ is stored, insert if not.
                    case BaseEntity.BaseEntityState.Modify:
                    case BaseEntity.BaseEntityState.Add:
                        // zj returns a string, so == compares text. Example: stored ZJ {"1", "2"};
                        // Add "2" gives update, and Modify "3" gives insert.
                        if (stored.Any(item => zj(item) == zj(row)))
                        {
                            update(row);
                        }
                        else
                        {
                            insert(row);
                        }
                        break;
                    case BaseEntity.BaseEntityState.Delete:
                        // delete receives only the ZJ string and is called whether or not stored
                        // holds a match.
                        delete(zj(row));
                        break;
                    case BaseEntity.BaseEntityState.Ignore:
                        // Ignore calls update directly, with no stored-row lookup, unlike Modify
                        // and Add. The int results of all three delegates are discarded.
                        update(row);
                        break;
                }
            }
        }

    }
}
