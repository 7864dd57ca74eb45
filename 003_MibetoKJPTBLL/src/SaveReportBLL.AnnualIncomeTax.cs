/*
 * Saves an annual income tax filing and all its attached detail schedules inside one database
 * transaction, and returns the header's document number. The method opens a connection, begins a
 * transaction and wraps both in one context object, and every table BLL below is constructed from
 * that object. On a first save the main record, the header and the filing record are upserted by
 * key lookup; on later saves only the header and the filing record are updated directly. Most
 * detail lists are then walked row by row and dispatched on each row's edit state: New rows are
 * probed by document number and row number and become updates when a stored match exists, Delete
 * rows are removed by key, and Modify rows are updated by key. The restructuring lists after the
 * cleanup call are mostly written by plain insert. Commit comes only after the last list; any
 * exception triggers Rollback and is rethrown, and the connection is closed in every case.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public partial class SaveReportBLL : BaseBusiness
    {
        /// <summary>
        /// 保存年度汇缴单报表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="isFirstSave">是否第一次保存</param>
        public string SaveAnnualIncomeTaxReport(Entity.SaveAnnualIncomeTaxReportEntity listReport,bool isFirstSave)
        {
            // Everything from here to Commit runs inside one try block. An exception thrown by any
            // table write jumps straight to the catch, which rolls back and rethrows, and the
            // finally closes the connection on both the success path and the failure path. No
            // table write in this method happens outside this block, so no write can be reached
            // without a later Commit or Rollback call.
            try
            {
                // OpenConnection is given the current connection field, and its result replaces
                // that field. The catch and the finally both read this same field, together with
                // the transaction field set on the next line, so the connection state lives on the
                // instance rather than in locals. A second save started on the same instance would
                // overwrite both fields, so one instance carries one save at a time.
                this.conn = OpenConnection(conn);
                // The transaction is begun on the connection just opened and stored in the
                // instance field that Commit and Rollback later receive. It has to exist before
                // the context object on the next line is built, because that object copies the
                // transaction when it is created.
                this.tansaction = BeginTransaction(conn, tansaction);
                // One context object carries the connection, the transaction and IsOpenConnection
                // set to false. Each table BLL constructed below receives this same object, so
                // every one of them is handed the connection and transaction that this method
                // later commits or rolls back, along with the false flag. A BLL built from a
                // different context would not be given this transaction.
                Entity.BaseDalEntity baseDalEntity = new Entity.BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                // The true path upserts the main record, the header and the filing record after
                // looking each one up by its key. The false path updates the header and the filing
                // record straight away and never touches the main record. Every detail list after
                // this if/else is handled the same way on both paths; only these three top records
                // depend on isFirstSave.
                if (isFirstSave)
                {
                    //申报主档
                    if (listReport.sb_sbzbEntity != null)
                    {
                        // This block runs only on a first save, and only when the caller sent a
                        // main record; a null sb_sbzbEntity skips it without any error and the
                        // save goes on to the header.
                        SB_SBZBBLL sB_SBZBBLL = new SB_SBZBBLL(baseDalEntity);
                        // The lookup uses the incoming row's own key ZJ rather than its document
                        // number, so the caller decides which key the row is stored under. A
                        // non-null result means a row with that key already exists in the table.
                        SB_SBZBEntity sB_SBZBEntity = sB_SBZBBLL.QuerySB_SBZBByGUID(listReport.sb_sbzbEntity.ZJ);
                        if (sB_SBZBEntity != null)
                        {
                            // Found case: the incoming object is written over the stored row under
                            // the same key. Because of this check, repeating a first save with the
                            // same ZJ updates the row instead of inserting a second copy.
                            sB_SBZBBLL.UpdateSB_SBZB(listReport.sb_sbzbEntity);
                        }
                        else
                        {
                            // Not found case: the incoming object is inserted as sent, including
                            // its ZJ. A null result from the lookup is the only signal this branch
                            // checks.
                            sB_SBZBBLL.InsertSB_SBZB(listReport.sb_sbzbEntity);
                        }
                    }

                    //所得税年报A001000表头
                    SB_SDSNBABTBLL sB_SDSNBABTBLL = new SB_SDSNBABTBLL(baseDalEntity);
                    // Unlike the main record and the filing record, the header is read here with
                    // no null check, so sb_sdsnbabtEntity is required. A null header raises
                    // NullReferenceException at this point, and the catch turns it into a
                    // rollback. The header's CZWDBH is also the value this method returns at the
                    // end.
                    SB_SDSNBABTEntity sDSNBABTEntity = sB_SDSNBABTBLL.QuerySB_SDSNBABTByGUID(listReport.sb_sdsnbabtEntity.ZJ);
                    // The header follows the same key-based upsert as the main record: an existing
                    // ZJ leads to an update, and a ZJ with no stored row leads to an insert.
                    if (sDSNBABTEntity != null)
                    {
                        sB_SDSNBABTBLL.UpdateSB_SDSNBABT(listReport.sb_sdsnbabtEntity);
                    }
                    else
                    {
                        sB_SDSNBABTBLL.InsertSB_SDSNBABT(listReport.sb_sdsnbabtEntity);
                    }

                    //申报记录表
                    if (listReport.sb_sbjlbEntity != null)
                    {
                        // The filing record is optional. When it is present it is upserted by ZJ
                        // inside this block. When it is null, nothing is written for it here, and
                        // the restructuring cleanup further down takes its document number from
                        // the header instead.
                        SB_SBJLBBLL sbjlbbll = new SB_SBJLBBLL(baseDalEntity);
                        SB_SBJLBEntity sbjlbEntity = sbjlbbll.QuerySB_SBJLBByGUID(listReport.sb_sbjlbEntity.ZJ);
                        // This if/else without braces behaves like the braced blocks above: a
                        // stored row with this ZJ is updated, and otherwise the record is
                        // inserted.
                        if (sbjlbEntity != null)
                            sbjlbbll.UpdateSB_SBJLB(listReport.sb_sbjlbEntity);
                        else
                            sbjlbbll.InsertSB_SBJLB(listReport.sb_sbjlbEntity);
                    }
                }
                else
                {
                    //所得税年报A001000表头
                    SB_SDSNBABTBLL sB_SDSNBABTBLL = new SB_SDSNBABTBLL(baseDalEntity);
                    // On a repeat save the header is updated by its key with no prior lookup, so
                    // the caller must send the ZJ under which the first save stored it. This
                    // method does not check the result of the update, so an unknown key produces
                    // no error here unless the header BLL raises one.
                    sB_SDSNBABTBLL.UpdateSB_SDSNBABT(listReport.sb_sdsnbabtEntity);

                    //申报记录表
                    if (listReport.sb_sbjlbEntity != null)
                    {
                        // When the filing record is sent, it is likewise updated straight away
                        // with no insert fallback. The main record is not written on this path at
                        // all, even when the caller includes it.
                        SB_SBJLBBLL sbjlbbll = new SB_SBJLBBLL(baseDalEntity);
                        sbjlbbll.UpdateSB_SBJLB(listReport.sb_sbjlbEntity);
                    }
                }
                

                //所得税年报A000000基本信息项目费用
                if (listReport.listSB_SDSNBA000000MX1 != null && listReport.listSB_SDSNBA000000MX1.Count > 0)
                {
                    // This BLL is created only when the list holds at least one row. The first two
                    // lists test Count as well as null, while the later lists test only for null.
                    // Both forms give the same result, because an empty list runs the loop zero
                    // times.
                    SB_SDSNBA000000MX1BLL sB_SDSNBA000000MX1BLL = new SB_SDSNBA000000MX1BLL(baseDalEntity);
                    // Rows are handled in list order, and each row's edit state BES alone decides
                    // which write it gets. The New, Delete and Modify pattern set up here repeats
                    // almost unchanged for most of the lists below, so a change to it has to be
                    // made in each block.
                    foreach (var sB_SDSNBA000000MX1Entity in listReport.listSB_SDSNBA000000MX1)
                    {
                        // A row whose BES is none of New, Delete or Modify matches no case and is
                        // skipped, so such a row causes no write and raises no error.
                        switch (sB_SDSNBA000000MX1Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                // A New row is not inserted blindly. A fresh entity is built to
                                // serve as a search probe, and it receives only the document
                                // number CZWDBH and the row number CZWDXH of the incoming row. No
                                // other field of the incoming row reaches the search.
                                var sDSNBA000000MX1Entity = new SB_SDSNBA000000MX1Entity();
                                sDSNBA000000MX1Entity.CZWDBH = sB_SDSNBA000000MX1Entity.CZWDBH;
                                sDSNBA000000MX1Entity.CZWDXH = sB_SDSNBA000000MX1Entity.CZWDXH;
                                // The screen call asks for stored rows that match the probe.
                                // Worked case: for an incoming New row for document D, row 3, when
                                // D already has a stored row 3 with key K, the search returns a
                                // list whose first item has ZJ K.
                                List<SB_SDSNBA000000MX1Entity> oldSB_SDSNBA000000MX1Entity = sB_SDSNBA000000MX1BLL.ScreenSB_SDSNBA000000MX1(sDSNBA000000MX1Entity);
                                // Both a null result and an empty list count as no match. When
                                // several stored rows match, only the first one's key is used, and
                                // the other matching rows are left as they are.
                                if (oldSB_SDSNBA000000MX1Entity != null && oldSB_SDSNBA000000MX1Entity.Count > 0)
                                {
                                    // The stored key is written onto the incoming row object
                                    // itself. This assignment to a property of a foreach variable
                                    // compiles only for a reference type, so the change is also
                                    // visible in the caller's list after this method returns. In
                                    // the worked case the row now carries K, and the update below
                                    // targets K.
                                    sB_SDSNBA000000MX1Entity.ZJ = oldSB_SDSNBA000000MX1Entity[0].ZJ;
                                    // A New row that collides with a stored row becomes an update
                                    // rather than a second insert. Saving the same page twice
                                    // therefore does not add a second row for a document and row
                                    // number that already has one.
                                    sB_SDSNBA000000MX1BLL.UpdateSB_SDSNBA000000MX1(sB_SDSNBA000000MX1Entity);
                                }
                                else
                                {
                                    // When there is no match, the row goes in exactly as sent,
                                    // including whatever ZJ the caller set on it.
                                    sB_SDSNBA000000MX1BLL.InsertSB_SDSNBA000000MX1(sB_SDSNBA000000MX1Entity);
                                }
                                // The break ends the case. The New branch never changes BES, so a
                                // row cannot fall into two cases within one pass.
                                break;
                            // Delete uses only the row's ZJ; its document number and row number
                            // are not consulted. A row to be deleted must therefore carry the key
                            // it was stored under.
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA000000MX1BLL.DeleteSB_SDSNBA000000MX1(sB_SDSNBA000000MX1Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                // Modify updates by the ZJ the row already carries and does no
                                // lookup first. Unlike New, it cannot fall back to an insert when
                                // no stored row has that key.
                                sB_SDSNBA000000MX1BLL.UpdateSB_SDSNBA000000MX1(sB_SDSNBA000000MX1Entity);
                                break;
                        }
                    }
                }

                //所得税年报A000000基本信息研发费用
                List<SB_SDSNBA000000MX2Entity> listSB_SDSNBA000000MX2 = listReport.listSB_SDSNBA000000MX2;
                // This list uses the same dispatch as the block above, against its own table.
                // Because each New row is probed before it is written, sending a whole page again
                // as New rows mostly turns into updates. Example: with rows 1 and 2 already
                // stored, sending rows 1, 2 and 3 as New updates the first two and inserts only
                // row 3.
                if (listSB_SDSNBA000000MX2 != null && listSB_SDSNBA000000MX2.Count > 0)
                {
                    SB_SDSNBA000000MX2BLL sB_SDSNBA000000MX2BLL = new SB_SDSNBA000000MX2BLL(baseDalEntity);
                    foreach (var sB_SDSNBA000000MX2Entity in listSB_SDSNBA000000MX2)
                    {
                        switch (sB_SDSNBA000000MX2Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                // As above, the probe is a brand-new entity and not the incoming
                                // row, so values such as amounts on the incoming row never reach
                                // the search.
                                var sDSNBA000000MX2Entity = new SB_SDSNBA000000MX2Entity();
                                sDSNBA000000MX2Entity.CZWDBH = sB_SDSNBA000000MX2Entity.CZWDBH;
                                sDSNBA000000MX2Entity.CZWDXH = sB_SDSNBA000000MX2Entity.CZWDXH;
                                List<SB_SDSNBA000000MX2Entity> oldSB_SDSNBA000000MX2Entity = sB_SDSNBA000000MX2BLL.ScreenSB_SDSNBA000000MX2(sDSNBA000000MX2Entity);
                                if (oldSB_SDSNBA000000MX2Entity != null && oldSB_SDSNBA000000MX2Entity.Count > 0)
                                {
                                    // The incoming row receives the first match's key before the
                                    // update, just as in the block above.
                                    sB_SDSNBA000000MX2Entity.ZJ = oldSB_SDSNBA000000MX2Entity[0].ZJ;
                                    sB_SDSNBA000000MX2BLL.UpdateSB_SDSNBA000000MX2(sB_SDSNBA000000MX2Entity);
                                }
                                else
                                {
                                    sB_SDSNBA000000MX2BLL.InsertSB_SDSNBA000000MX2(sB_SDSNBA000000MX2Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA000000MX2BLL.DeleteSB_SDSNBA000000MX2(sB_SDSNBA000000MX2Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA000000MX2BLL.UpdateSB_SDSNBA000000MX2(sB_SDSNBA000000MX2Entity);
                                break;
                        }
                    }
                }

                // From this list on, the guard tests only for null. An empty list passes the
                // guard, builds the BLL and then loops zero times, which ends the same way as the
                // Count test used above.
                List<SB_SDSNBA100000Entity> listSB_SDSNBA100000 = listReport.listSB_SDSNBA100000;
                if (listSB_SDSNBA100000 != null)
                {
                    SB_SDSNBA100000BLL sB_SDSNBA100000BLL = new SB_SDSNBA100000BLL(baseDalEntity);
                    foreach (var sB_SDSNBA100000Entity in listSB_SDSNBA100000)
                    {
                        switch (sB_SDSNBA100000Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA100000Entity = new SB_SDSNBA100000Entity();
                                sDSNBA100000Entity.CZWDBH = sB_SDSNBA100000Entity.CZWDBH;
                                sDSNBA100000Entity.CZWDXH = sB_SDSNBA100000Entity.CZWDXH;
                                List<SB_SDSNBA100000Entity> oldSB_SDSNBA100000Entity = sB_SDSNBA100000BLL.ScreenSB_SDSNBA100000(sDSNBA100000Entity);
                                if (oldSB_SDSNBA100000Entity != null && oldSB_SDSNBA100000Entity.Count > 0)
                                {
                                    sB_SDSNBA100000Entity.ZJ = oldSB_SDSNBA100000Entity[0].ZJ;
                                    sB_SDSNBA100000BLL.UpdateSB_SDSNBA100000(sB_SDSNBA100000Entity);
                                }
                                else
                                {
                                    sB_SDSNBA100000BLL.InsertSB_SDSNBA100000(sB_SDSNBA100000Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA100000BLL.DeleteSB_SDSNBA100000(sB_SDSNBA100000Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA100000BLL.UpdateSB_SDSNBA100000(sB_SDSNBA100000Entity);
                                break;
                        }
                    }
                }


                // Each list block stands on its own: its BLL lives only inside its if. A throw on
                // any row skips every later block and also skips Commit, sending control to the
                // catch.
                List<SB_SDSNBA101010Entity> listSB_SDSNBA101010 = listReport.listSB_SDSNBA101010;
                if (listSB_SDSNBA101010 != null)
                {
                    SB_SDSNBA101010BLL sB_SDSNBA101010BLL = new SB_SDSNBA101010BLL(baseDalEntity);
                    foreach (var sB_SDSNBA101010Entity in listSB_SDSNBA101010)
                    {
                        switch (sB_SDSNBA101010Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA101010Entity = new SB_SDSNBA101010Entity();
                                sDSNBA101010Entity.CZWDBH = sB_SDSNBA101010Entity.CZWDBH;
                                sDSNBA101010Entity.CZWDXH = sB_SDSNBA101010Entity.CZWDXH;
                                List<SB_SDSNBA101010Entity> oldSB_SDSNBA101010Entity = sB_SDSNBA101010BLL.ScreenSB_SDSNBA101010(sDSNBA101010Entity);
                                if (oldSB_SDSNBA101010Entity != null && oldSB_SDSNBA101010Entity.Count > 0)
                                {
                                    sB_SDSNBA101010Entity.ZJ = oldSB_SDSNBA101010Entity[0].ZJ;
                                    sB_SDSNBA101010BLL.UpdateSB_SDSNBA101010(sB_SDSNBA101010Entity);
                                }
                                else
                                {
                                    sB_SDSNBA101010BLL.InsertSB_SDSNBA101010(sB_SDSNBA101010Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA101010BLL.DeleteSB_SDSNBA101010(sB_SDSNBA101010Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA101010BLL.UpdateSB_SDSNBA101010(sB_SDSNBA101010Entity);
                                break;
                        }
                    }
                }

                // Same dispatch. A stored row cannot be renumbered by sending it as New with a
                // different CZWDXH. The probe would miss, a fresh row would be inserted, and the
                // old row would stay unless the caller also sends it as a Delete row with its key.
                List<SB_SDSNBA101020Entity> listSB_SDSNBA101020 = listReport.listSB_SDSNBA101020;
                if (listSB_SDSNBA101020 != null)
                {
                    SB_SDSNBA101020BLL sB_SDSNBA101020BLL = new SB_SDSNBA101020BLL(baseDalEntity);
                    foreach (var sB_SDSNBA101020Entity in listSB_SDSNBA101020)
                    {
                        switch (sB_SDSNBA101020Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA101020Entity = new SB_SDSNBA101020Entity();
                                sDSNBA101020Entity.CZWDBH = sB_SDSNBA101020Entity.CZWDBH;
                                sDSNBA101020Entity.CZWDXH = sB_SDSNBA101020Entity.CZWDXH;
                                List<SB_SDSNBA101020Entity> oldSB_SDSNBA101020Entity = sB_SDSNBA101020BLL.ScreenSB_SDSNBA101020(sDSNBA101020Entity);
                                if (oldSB_SDSNBA101020Entity != null && oldSB_SDSNBA101020Entity.Count > 0)
                                {
                                    sB_SDSNBA101020Entity.ZJ = oldSB_SDSNBA101020Entity[0].ZJ;
                                    sB_SDSNBA101020BLL.UpdateSB_SDSNBA101020(sB_SDSNBA101020Entity);
                                }
                                else
                                {
                                    sB_SDSNBA101020BLL.InsertSB_SDSNBA101020(sB_SDSNBA101020Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA101020BLL.DeleteSB_SDSNBA101020(sB_SDSNBA101020Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA101020BLL.UpdateSB_SDSNBA101020(sB_SDSNBA101020Entity);
                                break;
                        }
                    }
                }

                // Same dispatch. Delete and Modify in this block act on ZJ alone, so their effect
                // does not depend on the row numbers the caller sends. Only New consults CZWDBH
                // and CZWDXH.
                List<SB_SDSNBA102010Entity> listSB_SDSNBA102010 = listReport.listSB_SDSNBA102010;
                if (listSB_SDSNBA102010 != null)
                {
                    SB_SDSNBA102010BLL sB_SDSNBA102010BLL = new SB_SDSNBA102010BLL(baseDalEntity);
                    foreach (var sB_SDSNBA102010Entity in listSB_SDSNBA102010)
                    {
                        switch (sB_SDSNBA102010Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA102010Entity = new SB_SDSNBA102010Entity();
                                sDSNBA102010Entity.CZWDBH = sB_SDSNBA102010Entity.CZWDBH;
                                sDSNBA102010Entity.CZWDXH = sB_SDSNBA102010Entity.CZWDXH;
                                List<SB_SDSNBA102010Entity> oldSB_SDSNBA102010Entity = sB_SDSNBA102010BLL.ScreenSB_SDSNBA102010(sDSNBA102010Entity);
                                if (oldSB_SDSNBA102010Entity != null && oldSB_SDSNBA102010Entity.Count > 0)
                                {
                                    sB_SDSNBA102010Entity.ZJ = oldSB_SDSNBA102010Entity[0].ZJ;
                                    sB_SDSNBA102010BLL.UpdateSB_SDSNBA102010(sB_SDSNBA102010Entity);
                                }
                                else
                                {
                                    sB_SDSNBA102010BLL.InsertSB_SDSNBA102010(sB_SDSNBA102010Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA102010BLL.DeleteSB_SDSNBA102010(sB_SDSNBA102010Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA102010BLL.UpdateSB_SDSNBA102010(sB_SDSNBA102010Entity);
                                break;
                        }
                    }
                }

                // Same dispatch. Order within a list matters when it mixes states for one stored
                // row. A New row for a row number stored under K, followed by a Delete of K, first
                // updates K and then removes it. The reverse order deletes K and then, if the
                // lookup sees that delete, inserts a fresh row.
                List<SB_SDSNBA102020Entity> listSB_SDSNBA102020 = listReport.listSB_SDSNBA102020;
                if (listSB_SDSNBA102020 != null)
                {
                    SB_SDSNBA102020BLL sB_SDSNBA102020BLL = new SB_SDSNBA102020BLL(baseDalEntity);
                    foreach (var sB_SDSNBA102020Entity in listSB_SDSNBA102020)
                    {
                        switch (sB_SDSNBA102020Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA102020Entity = new SB_SDSNBA102020Entity();
                                sDSNBA102020Entity.CZWDBH = sB_SDSNBA102020Entity.CZWDBH;
                                sDSNBA102020Entity.CZWDXH = sB_SDSNBA102020Entity.CZWDXH;
                                List<SB_SDSNBA102020Entity> oldSB_SDSNBA102020Entity = sB_SDSNBA102020BLL.ScreenSB_SDSNBA102020(sDSNBA102020Entity);
                                if (oldSB_SDSNBA102020Entity != null && oldSB_SDSNBA102020Entity.Count > 0)
                                {
                                    sB_SDSNBA102020Entity.ZJ = oldSB_SDSNBA102020Entity[0].ZJ;
                                    sB_SDSNBA102020BLL.UpdateSB_SDSNBA102020(sB_SDSNBA102020Entity);
                                }
                                else
                                {
                                    sB_SDSNBA102020BLL.InsertSB_SDSNBA102020(sB_SDSNBA102020Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA102020BLL.DeleteSB_SDSNBA102020(sB_SDSNBA102020Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA102020BLL.UpdateSB_SDSNBA102020(sB_SDSNBA102020Entity);
                                break;
                        }
                    }
                }


                // Same dispatch. The probe is always a new entity, so only the two numbering
                // fields are passed to the search, whatever else the incoming row holds.
                List<SB_SDSNBA103000Entity> listSB_SDSNBA103000 = listReport.listSB_SDSNBA103000;
                if (listSB_SDSNBA103000 != null)
                {
                    SB_SDSNBA103000BLL sB_SDSNBA103000BLL = new SB_SDSNBA103000BLL(baseDalEntity);
                    foreach (var sB_SDSNBA103000Entity in listSB_SDSNBA103000)
                    {
                        switch (sB_SDSNBA103000Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA103000Entity = new SB_SDSNBA103000Entity();
                                sDSNBA103000Entity.CZWDBH = sB_SDSNBA103000Entity.CZWDBH;
                                sDSNBA103000Entity.CZWDXH = sB_SDSNBA103000Entity.CZWDXH;
                                List<SB_SDSNBA103000Entity> oldSB_SDSNBA103000Entity = sB_SDSNBA103000BLL.ScreenSB_SDSNBA103000(sDSNBA103000Entity);
                                if (oldSB_SDSNBA103000Entity != null && oldSB_SDSNBA103000Entity.Count > 0)
                                {
                                    sB_SDSNBA103000Entity.ZJ = oldSB_SDSNBA103000Entity[0].ZJ;
                                    sB_SDSNBA103000BLL.UpdateSB_SDSNBA103000(sB_SDSNBA103000Entity);
                                }
                                else
                                {
                                    sB_SDSNBA103000BLL.InsertSB_SDSNBA103000(sB_SDSNBA103000Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA103000BLL.DeleteSB_SDSNBA103000(sB_SDSNBA103000Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA103000BLL.UpdateSB_SDSNBA103000(sB_SDSNBA103000Entity);
                                break;
                        }
                    }
                }


                // Same dispatch. Tables are written in the order of these blocks within the one
                // transaction, so this table's rows are written after the 103000 list and before
                // the 105000 list.
                List<SB_SDSNBA104000Entity> listSB_SDSNBA104000 = listReport.listSB_SDSNBA104000;
                if (listSB_SDSNBA104000 != null)
                {
                    SB_SDSNBA104000BLL sB_SDSNBA104000BLL = new SB_SDSNBA104000BLL(baseDalEntity);
                    foreach (var sB_SDSNBA104000Entity in listSB_SDSNBA104000)
                    {
                        switch (sB_SDSNBA104000Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA104000Entity = new SB_SDSNBA104000Entity();
                                sDSNBA104000Entity.CZWDBH = sB_SDSNBA104000Entity.CZWDBH;
                                sDSNBA104000Entity.CZWDXH = sB_SDSNBA104000Entity.CZWDXH;
                                List<SB_SDSNBA104000Entity> oldSB_SDSNBA104000Entity = sB_SDSNBA104000BLL.ScreenSB_SDSNBA104000(sDSNBA104000Entity);
                                if (oldSB_SDSNBA104000Entity != null && oldSB_SDSNBA104000Entity.Count > 0)
                                {
                                    sB_SDSNBA104000Entity.ZJ = oldSB_SDSNBA104000Entity[0].ZJ;
                                    sB_SDSNBA104000BLL.UpdateSB_SDSNBA104000(sB_SDSNBA104000Entity);
                                }
                                else
                                {
                                    sB_SDSNBA104000BLL.InsertSB_SDSNBA104000(sB_SDSNBA104000Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA104000BLL.DeleteSB_SDSNBA104000(sB_SDSNBA104000Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA104000BLL.UpdateSB_SDSNBA104000(sB_SDSNBA104000Entity);
                                break;
                        }
                    }
                }


                //A105000 纳税调整项目明细表
                List<SB_SDSNBA105000Entity> listSB_SDSNBA105000 = listReport.listSB_SDSNBA105000;
                // Same dispatch for the list named above. If two New rows in this list share a row
                // number, the first one is inserted. The second then probes the same document
                // number and row number and is treated as an update of the first, provided the
                // lookup sees the insert just made. In every case only the first match's key is
                // taken.
                if (listSB_SDSNBA105000 != null)
                {
                    SB_SDSNBA105000BLL sB_SDSNBA105000BLL = new SB_SDSNBA105000BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105000Entity in listSB_SDSNBA105000)
                    {
                        switch (sB_SDSNBA105000Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105000Entity = new SB_SDSNBA105000Entity();
                                sDSNBA105000Entity.CZWDBH = sB_SDSNBA105000Entity.CZWDBH;
                                sDSNBA105000Entity.CZWDXH = sB_SDSNBA105000Entity.CZWDXH;
                                List<SB_SDSNBA105000Entity> oldSB_SDSNBA105000Entity = sB_SDSNBA105000BLL.ScreenSB_SDSNBA105000(sDSNBA105000Entity);
                                if (oldSB_SDSNBA105000Entity != null && oldSB_SDSNBA105000Entity.Count > 0)
                                {
                                    sB_SDSNBA105000Entity.ZJ = oldSB_SDSNBA105000Entity[0].ZJ;
                                    sB_SDSNBA105000BLL.UpdateSB_SDSNBA105000(sB_SDSNBA105000Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105000BLL.InsertSB_SDSNBA105000(sB_SDSNBA105000Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105000BLL.DeleteSB_SDSNBA105000(sB_SDSNBA105000Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105000BLL.UpdateSB_SDSNBA105000(sB_SDSNBA105000Entity);
                                break;
                        }
                    }
                }

                // Same dispatch. This BLL instance is created for this list in this call and is
                // used by no other block. The YF list pair near the end is different, because
                // there one BLL serves two lists.
                List<SB_SDSNBA105010Entity> listSB_SDSNBA105010 = listReport.listSB_SDSNBA105010;
                if (listSB_SDSNBA105010 != null)
                {
                    SB_SDSNBA105010BLL sB_SDSNBA105010BLL = new SB_SDSNBA105010BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105010Entity in listSB_SDSNBA105010)
                    {
                        switch (sB_SDSNBA105010Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105010Entity = new SB_SDSNBA105010Entity();
                                sDSNBA105010Entity.CZWDBH = sB_SDSNBA105010Entity.CZWDBH;
                                sDSNBA105010Entity.CZWDXH = sB_SDSNBA105010Entity.CZWDXH;
                                List<SB_SDSNBA105010Entity> oldSB_SDSNBA105010Entity = sB_SDSNBA105010BLL.ScreenSB_SDSNBA105010(sDSNBA105010Entity);
                                if (oldSB_SDSNBA105010Entity != null && oldSB_SDSNBA105010Entity.Count > 0)
                                {
                                    sB_SDSNBA105010Entity.ZJ = oldSB_SDSNBA105010Entity[0].ZJ;
                                    sB_SDSNBA105010BLL.UpdateSB_SDSNBA105010(sB_SDSNBA105010Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105010BLL.InsertSB_SDSNBA105010(sB_SDSNBA105010Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105010BLL.DeleteSB_SDSNBA105010(sB_SDSNBA105010Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105010BLL.UpdateSB_SDSNBA105010(sB_SDSNBA105010Entity);
                                break;
                        }
                    }
                }

                //A105020 未按权责发生制确认收入纳税调整明细表
                List<SB_SDSNBA105020Entity> listSB_SDSNBA105020 = listReport.listSB_SDSNBA105020;
                // Same dispatch for the list named above. When a New row matches a stored row, its
                // ZJ is replaced, so a key the caller generated for that New row is dropped in
                // favour of the stored one.
                if (listSB_SDSNBA105020 != null)
                {
                    SB_SDSNBA105020BLL sB_SDSNBA105020BLL = new SB_SDSNBA105020BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105020Entity in listSB_SDSNBA105020)
                    {
                        switch (sB_SDSNBA105020Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105020Entity = new SB_SDSNBA105020Entity();
                                sDSNBA105020Entity.CZWDBH = sB_SDSNBA105020Entity.CZWDBH;
                                sDSNBA105020Entity.CZWDXH = sB_SDSNBA105020Entity.CZWDXH;
                                List<SB_SDSNBA105020Entity> oldSB_SDSNBA105020Entity = sB_SDSNBA105020BLL.ScreenSB_SDSNBA105020(sDSNBA105020Entity);
                                if (oldSB_SDSNBA105020Entity != null && oldSB_SDSNBA105020Entity.Count > 0)
                                {
                                    sB_SDSNBA105020Entity.ZJ = oldSB_SDSNBA105020Entity[0].ZJ;
                                    sB_SDSNBA105020BLL.UpdateSB_SDSNBA105020(sB_SDSNBA105020Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105020BLL.InsertSB_SDSNBA105020(sB_SDSNBA105020Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105020BLL.DeleteSB_SDSNBA105020(sB_SDSNBA105020Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105020BLL.UpdateSB_SDSNBA105020(sB_SDSNBA105020Entity);
                                break;
                        }
                    }
                }


                //A105030 投资收益纳税调整明细表
                List<SB_SDSNBA105030Entity> listSB_SDSNBA105030 = listReport.listSB_SDSNBA105030;
                // Same dispatch for the list named above. A Modify row whose ZJ matches nothing
                // stored is still passed to the update. No result from the update is checked, so
                // such a row causes no error here unless the BLL raises one.
                if (listSB_SDSNBA105030 != null)
                {
                    SB_SDSNBA105030BLL sB_SDSNBA105030BLL = new SB_SDSNBA105030BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105030Entity in listSB_SDSNBA105030)
                    {
                        switch (sB_SDSNBA105030Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105030Entity = new SB_SDSNBA105030Entity();
                                sDSNBA105030Entity.CZWDBH = sB_SDSNBA105030Entity.CZWDBH;
                                sDSNBA105030Entity.CZWDXH = sB_SDSNBA105030Entity.CZWDXH;
                                List<SB_SDSNBA105030Entity> oldSB_SDSNBA105030Entity = sB_SDSNBA105030BLL.ScreenSB_SDSNBA105030(sDSNBA105030Entity);
                                if (oldSB_SDSNBA105030Entity != null && oldSB_SDSNBA105030Entity.Count > 0)
                                {
                                    sB_SDSNBA105030Entity.ZJ = oldSB_SDSNBA105030Entity[0].ZJ;
                                    sB_SDSNBA105030BLL.UpdateSB_SDSNBA105030(sB_SDSNBA105030Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105030BLL.InsertSB_SDSNBA105030(sB_SDSNBA105030Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105030BLL.DeleteSB_SDSNBA105030(sB_SDSNBA105030Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105030BLL.UpdateSB_SDSNBA105030(sB_SDSNBA105030Entity);
                                break;
                        }
                    }
                }


                // Same dispatch. None of the write calls in this method has its return value read,
                // so success is judged only by whether an exception is thrown.
                List<SB_SDSNBA105040Entity> listSB_SDSNBA105040 = listReport.listSB_SDSNBA105040;
                if (listSB_SDSNBA105040 != null)
                {
                    SB_SDSNBA105040BLL sB_SDSNBA105040BLL = new SB_SDSNBA105040BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105040Entity in listSB_SDSNBA105040)
                    {
                        switch (sB_SDSNBA105040Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105040Entity = new SB_SDSNBA105040Entity();
                                sDSNBA105040Entity.CZWDBH = sB_SDSNBA105040Entity.CZWDBH;
                                sDSNBA105040Entity.CZWDXH = sB_SDSNBA105040Entity.CZWDXH;
                                List<SB_SDSNBA105040Entity> oldSB_SDSNBA105040Entity = sB_SDSNBA105040BLL.ScreenSB_SDSNBA105040(sDSNBA105040Entity);
                                if (oldSB_SDSNBA105040Entity != null && oldSB_SDSNBA105040Entity.Count > 0)
                                {
                                    sB_SDSNBA105040Entity.ZJ = oldSB_SDSNBA105040Entity[0].ZJ;
                                    sB_SDSNBA105040BLL.UpdateSB_SDSNBA105040(sB_SDSNBA105040Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105040BLL.InsertSB_SDSNBA105040(sB_SDSNBA105040Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105040BLL.DeleteSB_SDSNBA105040(sB_SDSNBA105040Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105040BLL.UpdateSB_SDSNBA105040(sB_SDSNBA105040Entity);
                                break;
                        }
                    }
                }


                // Same dispatch. The switch reads each row's state once, and the New branch leaves
                // BES unchanged, so every row gets at most one of the three writes.
                List<SB_SDSNBA105050Entity> listSB_SDSNBA105050 = listReport.listSB_SDSNBA105050;
                if (listSB_SDSNBA105050 != null)
                {
                    SB_SDSNBA105050BLL sB_SDSNBA105050BLL = new SB_SDSNBA105050BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105050Entity in listSB_SDSNBA105050)
                    {
                        switch (sB_SDSNBA105050Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105050Entity = new SB_SDSNBA105050Entity();
                                sDSNBA105050Entity.CZWDBH = sB_SDSNBA105050Entity.CZWDBH;
                                sDSNBA105050Entity.CZWDXH = sB_SDSNBA105050Entity.CZWDXH;
                                List<SB_SDSNBA105050Entity> oldSB_SDSNBA105050Entity = sB_SDSNBA105050BLL.ScreenSB_SDSNBA105050(sDSNBA105050Entity);
                                if (oldSB_SDSNBA105050Entity != null && oldSB_SDSNBA105050Entity.Count > 0)
                                {
                                    sB_SDSNBA105050Entity.ZJ = oldSB_SDSNBA105050Entity[0].ZJ;
                                    sB_SDSNBA105050BLL.UpdateSB_SDSNBA105050(sB_SDSNBA105050Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105050BLL.InsertSB_SDSNBA105050(sB_SDSNBA105050Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105050BLL.DeleteSB_SDSNBA105050(sB_SDSNBA105050Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105050BLL.UpdateSB_SDSNBA105050(sB_SDSNBA105050Entity);
                                break;
                        }
                    }
                }


                // Same dispatch. A null list leaves this table untouched: no BLL is built and
                // nothing is deleted. Leaving a list out is therefore not the same as sending it
                // with Delete rows.
                List<SB_SDSNBA105060Entity> listSB_SDSNBA105060 = listReport.listSB_SDSNBA105060;
                if (listSB_SDSNBA105060 != null)
                {
                    SB_SDSNBA105060BLL sB_SDSNBA105060BLL = new SB_SDSNBA105060BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105060Entity in listSB_SDSNBA105060)
                    {
                        switch (sB_SDSNBA105060Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105060Entity = new SB_SDSNBA105060Entity();
                                sDSNBA105060Entity.CZWDBH = sB_SDSNBA105060Entity.CZWDBH;
                                sDSNBA105060Entity.CZWDXH = sB_SDSNBA105060Entity.CZWDXH;
                                List<SB_SDSNBA105060Entity> oldSB_SDSNBA105060Entity = sB_SDSNBA105060BLL.ScreenSB_SDSNBA105060(sDSNBA105060Entity);
                                if (oldSB_SDSNBA105060Entity != null && oldSB_SDSNBA105060Entity.Count > 0)
                                {
                                    sB_SDSNBA105060Entity.ZJ = oldSB_SDSNBA105060Entity[0].ZJ;
                                    sB_SDSNBA105060BLL.UpdateSB_SDSNBA105060(sB_SDSNBA105060Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105060BLL.InsertSB_SDSNBA105060(sB_SDSNBA105060Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105060BLL.DeleteSB_SDSNBA105060(sB_SDSNBA105060Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105060BLL.UpdateSB_SDSNBA105060(sB_SDSNBA105060Entity);
                                break;
                        }
                    }
                }


                // Same dispatch. The null check covers only the list itself; the elements are not
                // checked. A null element would throw when its BES is read, and the whole save
                // would go to the catch.
                List<SB_SDSNBA105070Entity> listSB_SDSNBA105070 = listReport.listSB_SDSNBA105070;
                if (listSB_SDSNBA105070 != null)
                {
                    SB_SDSNBA105070BLL sB_SDSNBA105070BLL = new SB_SDSNBA105070BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105070Entity in listSB_SDSNBA105070)
                    {
                        switch (sB_SDSNBA105070Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105070Entity = new SB_SDSNBA105070Entity();
                                sDSNBA105070Entity.CZWDBH = sB_SDSNBA105070Entity.CZWDBH;
                                sDSNBA105070Entity.CZWDXH = sB_SDSNBA105070Entity.CZWDXH;
                                List<SB_SDSNBA105070Entity> oldSB_SDSNBA105070Entity = sB_SDSNBA105070BLL.ScreenSB_SDSNBA105070(sDSNBA105070Entity);
                                if (oldSB_SDSNBA105070Entity != null && oldSB_SDSNBA105070Entity.Count > 0)
                                {
                                    sB_SDSNBA105070Entity.ZJ = oldSB_SDSNBA105070Entity[0].ZJ;
                                    sB_SDSNBA105070BLL.UpdateSB_SDSNBA105070(sB_SDSNBA105070Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105070BLL.InsertSB_SDSNBA105070(sB_SDSNBA105070Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105070BLL.DeleteSB_SDSNBA105070(sB_SDSNBA105070Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105070BLL.UpdateSB_SDSNBA105070(sB_SDSNBA105070Entity);
                                break;
                        }
                    }
                }

                // Same dispatch, run right after the 105070 list and against a separate table. Row
                // numbers are matched within this table only, so an equal CZWDXH in the 105070
                // list does not affect the match here.
                List<SB_SDSNBA105070MXEntity> listSB_SDSNBA105070MX = listReport.listSB_SDSNBA105070MX;
                if (listSB_SDSNBA105070MX != null)
                {
                    SB_SDSNBA105070MXBLL sB_SDSNBA105070MXBLL = new SB_SDSNBA105070MXBLL(baseDalEntity);
                    foreach (var sB_SDSNBA105070MXEntity in listSB_SDSNBA105070MX)
                    {
                        switch (sB_SDSNBA105070MXEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105070MXEntity = new SB_SDSNBA105070MXEntity();
                                sDSNBA105070MXEntity.CZWDBH = sB_SDSNBA105070MXEntity.CZWDBH;
                                sDSNBA105070MXEntity.CZWDXH = sB_SDSNBA105070MXEntity.CZWDXH;
                                List<SB_SDSNBA105070MXEntity> oldSB_SDSNBA105070MXEntity = sB_SDSNBA105070MXBLL.ScreenSB_SDSNBA105070MX(sDSNBA105070MXEntity);
                                if (oldSB_SDSNBA105070MXEntity != null && oldSB_SDSNBA105070MXEntity.Count > 0)
                                {
                                    sB_SDSNBA105070MXEntity.ZJ = oldSB_SDSNBA105070MXEntity[0].ZJ;
                                    sB_SDSNBA105070MXBLL.UpdateSB_SDSNBA105070MX(sB_SDSNBA105070MXEntity);
                                }
                                else
                                {
                                    sB_SDSNBA105070MXBLL.InsertSB_SDSNBA105070MX(sB_SDSNBA105070MXEntity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105070MXBLL.DeleteSB_SDSNBA105070MX(sB_SDSNBA105070MXEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105070MXBLL.UpdateSB_SDSNBA105070MX(sB_SDSNBA105070MXEntity);
                                break;
                        }
                    }
                }

                // Same dispatch. Worked case for Modify: a row sent with ZJ K and changed fields
                // goes straight to the update. Its CZWDXH may differ from the stored row's value,
                // because no lookup compares it.
                List<SB_SDSNBA105080Entity> listSB_SDSNBA105080 = listReport.listSB_SDSNBA105080;
                if (listSB_SDSNBA105080 != null)
                {
                    SB_SDSNBA105080BLL sB_SDSNBA105080BLL = new SB_SDSNBA105080BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105080Entity in listSB_SDSNBA105080)
                    {
                        switch (sB_SDSNBA105080Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105080Entity = new SB_SDSNBA105080Entity();
                                sDSNBA105080Entity.CZWDBH = sB_SDSNBA105080Entity.CZWDBH;
                                sDSNBA105080Entity.CZWDXH = sB_SDSNBA105080Entity.CZWDXH;
                                List<SB_SDSNBA105080Entity> oldSB_SDSNBA105080Entity = sB_SDSNBA105080BLL.ScreenSB_SDSNBA105080(sDSNBA105080Entity);
                                if (oldSB_SDSNBA105080Entity != null && oldSB_SDSNBA105080Entity.Count > 0)
                                {
                                    sB_SDSNBA105080Entity.ZJ = oldSB_SDSNBA105080Entity[0].ZJ;
                                    sB_SDSNBA105080BLL.UpdateSB_SDSNBA105080(sB_SDSNBA105080Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105080BLL.InsertSB_SDSNBA105080(sB_SDSNBA105080Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105080BLL.DeleteSB_SDSNBA105080(sB_SDSNBA105080Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105080BLL.UpdateSB_SDSNBA105080(sB_SDSNBA105080Entity);
                                break;
                        }
                    }
                }


                // Same dispatch for the list whose entity and BLL names carry the 2016 prefix.
                // Only the names differ from the neighbouring blocks; the probe and the three
                // branches are the same.
                List<SB_2016SDSNBA105081Entity> listSB_2016SDSNBA105081 = listReport.listSB_2016SDSNBA105081;
                if (listSB_2016SDSNBA105081 != null)
                {
                    SB_2016SDSNBA105081BLL sB_2016SDSNBA105081BLL = new SB_2016SDSNBA105081BLL(baseDalEntity);
                    foreach (var sB_2016SDSNBA105081Entity in listSB_2016SDSNBA105081)
                    {
                        switch (sB_2016SDSNBA105081Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105081Entity = new SB_2016SDSNBA105081Entity();
                                sDSNBA105081Entity.CZWDBH = sB_2016SDSNBA105081Entity.CZWDBH;
                                sDSNBA105081Entity.CZWDXH = sB_2016SDSNBA105081Entity.CZWDXH;
                                List<SB_2016SDSNBA105081Entity> oldSB_2016SDSNBA105081Entity = sB_2016SDSNBA105081BLL.ScreenSB_2016SDSNBA105081(sDSNBA105081Entity);
                                if (oldSB_2016SDSNBA105081Entity != null && oldSB_2016SDSNBA105081Entity.Count > 0)
                                {
                                    sB_2016SDSNBA105081Entity.ZJ = oldSB_2016SDSNBA105081Entity[0].ZJ;
                                    sB_2016SDSNBA105081BLL.UpdateSB_2016SDSNBA105081(sB_2016SDSNBA105081Entity);
                                }
                                else
                                {
                                    sB_2016SDSNBA105081BLL.InsertSB_2016SDSNBA105081(sB_2016SDSNBA105081Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_2016SDSNBA105081BLL.DeleteSB_2016SDSNBA105081(sB_2016SDSNBA105081Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_2016SDSNBA105081BLL.UpdateSB_2016SDSNBA105081(sB_2016SDSNBA105081Entity);
                                break;
                        }
                    }
                }

                // Same dispatch. New rows are the only rows whose ZJ this method may change.
                // Delete and Modify rows leave the method with the key they came in with.
                List<SB_SDSNBA105090Entity> listSB_SDSNBA105090 = listReport.listSB_SDSNBA105090;
                if (listSB_SDSNBA105090 != null)
                {
                    SB_SDSNBA105090BLL sB_SDSNBA105090BLL = new SB_SDSNBA105090BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105090Entity in listSB_SDSNBA105090)
                    {
                        switch (sB_SDSNBA105090Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105090Entity = new SB_SDSNBA105090Entity();
                                sDSNBA105090Entity.CZWDBH = sB_SDSNBA105090Entity.CZWDBH;
                                sDSNBA105090Entity.CZWDXH = sB_SDSNBA105090Entity.CZWDXH;
                                List<SB_SDSNBA105090Entity> oldSB_SDSNBA105090Entity = sB_SDSNBA105090BLL.ScreenSB_SDSNBA105090(sDSNBA105090Entity);
                                if (oldSB_SDSNBA105090Entity != null && oldSB_SDSNBA105090Entity.Count > 0)
                                {
                                    sB_SDSNBA105090Entity.ZJ = oldSB_SDSNBA105090Entity[0].ZJ;
                                    sB_SDSNBA105090BLL.UpdateSB_SDSNBA105090(sB_SDSNBA105090Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105090BLL.InsertSB_SDSNBA105090(sB_SDSNBA105090Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105090BLL.DeleteSB_SDSNBA105090(sB_SDSNBA105090Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105090BLL.UpdateSB_SDSNBA105090(sB_SDSNBA105090Entity);
                                break;
                        }
                    }
                }


                // The five 105091 MX lists that follow each have their own table and BLL but share
                // the dispatch. A row is matched only against the table of the list it was sent
                // in.
                List<SB_SDSNBA105091MX1Entity> listSB_SDSNBA105091MX1 = listReport.listSB_SDSNBA105091MX1;
                if (listSB_SDSNBA105091MX1 != null)
                {
                    SB_SDSNBA105091MX1BLL sB_SDSNBA105091MX1BLL = new SB_SDSNBA105091MX1BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105091MX1Entity in listSB_SDSNBA105091MX1)
                    {
                        switch (sB_SDSNBA105091MX1Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105091MX1Entity = new SB_SDSNBA105091MX1Entity();
                                sDSNBA105091MX1Entity.CZWDBH = sB_SDSNBA105091MX1Entity.CZWDBH;
                                sDSNBA105091MX1Entity.CZWDXH = sB_SDSNBA105091MX1Entity.CZWDXH;
                                List<SB_SDSNBA105091MX1Entity> oldSB_SDSNBA105091MX1Entity = sB_SDSNBA105091MX1BLL.ScreenSB_SDSNBA105091MX1(sDSNBA105091MX1Entity);
                                if (oldSB_SDSNBA105091MX1Entity != null && oldSB_SDSNBA105091MX1Entity.Count > 0)
                                {
                                    sB_SDSNBA105091MX1Entity.ZJ = oldSB_SDSNBA105091MX1Entity[0].ZJ;
                                    sB_SDSNBA105091MX1BLL.UpdateSB_SDSNBA105091MX1(sB_SDSNBA105091MX1Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105091MX1BLL.InsertSB_SDSNBA105091MX1(sB_SDSNBA105091MX1Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105091MX1BLL.DeleteSB_SDSNBA105091MX1(sB_SDSNBA105091MX1Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105091MX1BLL.UpdateSB_SDSNBA105091MX1(sB_SDSNBA105091MX1Entity);
                                break;
                        }
                    }
                }

                // Same dispatch for the second 105091 list. Because matching is per table, row 1
                // of this list and row 1 of the first list are separate stored rows.
                List<SB_SDSNBA105091MX2Entity> listSB_SDSNBA105091MX2 = listReport.listSB_SDSNBA105091MX2;
                if (listSB_SDSNBA105091MX2 != null)
                {
                    SB_SDSNBA105091MX2BLL sB_SDSNBA105091MX2BLL = new SB_SDSNBA105091MX2BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105091MX2Entity in listSB_SDSNBA105091MX2)
                    {
                        switch (sB_SDSNBA105091MX2Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105091MX2Entity = new SB_SDSNBA105091MX2Entity();
                                sDSNBA105091MX2Entity.CZWDBH = sB_SDSNBA105091MX2Entity.CZWDBH;
                                sDSNBA105091MX2Entity.CZWDXH = sB_SDSNBA105091MX2Entity.CZWDXH;
                                List<SB_SDSNBA105091MX2Entity> oldSB_SDSNBA105091MX2Entity = sB_SDSNBA105091MX2BLL.ScreenSB_SDSNBA105091MX2(sDSNBA105091MX2Entity);
                                if (oldSB_SDSNBA105091MX2Entity != null && oldSB_SDSNBA105091MX2Entity.Count > 0)
                                {
                                    sB_SDSNBA105091MX2Entity.ZJ = oldSB_SDSNBA105091MX2Entity[0].ZJ;
                                    sB_SDSNBA105091MX2BLL.UpdateSB_SDSNBA105091MX2(sB_SDSNBA105091MX2Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105091MX2BLL.InsertSB_SDSNBA105091MX2(sB_SDSNBA105091MX2Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105091MX2BLL.DeleteSB_SDSNBA105091MX2(sB_SDSNBA105091MX2Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105091MX2BLL.UpdateSB_SDSNBA105091MX2(sB_SDSNBA105091MX2Entity);
                                break;
                        }
                    }
                }

                // Same dispatch for the third 105091 list. The lists run one after another, so a
                // failure here also keeps the first two 105091 lists, and everything before them,
                // from reaching Commit.
                List<SB_SDSNBA105091MX3Entity> listSB_SDSNBA105091MX3 = listReport.listSB_SDSNBA105091MX3;
                if (listSB_SDSNBA105091MX3 != null)
                {
                    SB_SDSNBA105091MX3BLL sB_SDSNBA105091MX3BLL = new SB_SDSNBA105091MX3BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105091MX3Entity in listSB_SDSNBA105091MX3)
                    {
                        switch (sB_SDSNBA105091MX3Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105091MX3Entity = new SB_SDSNBA105091MX3Entity();
                                sDSNBA105091MX3Entity.CZWDBH = sB_SDSNBA105091MX3Entity.CZWDBH;
                                sDSNBA105091MX3Entity.CZWDXH = sB_SDSNBA105091MX3Entity.CZWDXH;
                                List<SB_SDSNBA105091MX3Entity> oldSB_SDSNBA105091MX3Entity = sB_SDSNBA105091MX3BLL.ScreenSB_SDSNBA105091MX3(sDSNBA105091MX3Entity);
                                if (oldSB_SDSNBA105091MX3Entity != null && oldSB_SDSNBA105091MX3Entity.Count > 0)
                                {
                                    sB_SDSNBA105091MX3Entity.ZJ = oldSB_SDSNBA105091MX3Entity[0].ZJ;
                                    sB_SDSNBA105091MX3BLL.UpdateSB_SDSNBA105091MX3(sB_SDSNBA105091MX3Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105091MX3BLL.InsertSB_SDSNBA105091MX3(sB_SDSNBA105091MX3Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105091MX3BLL.DeleteSB_SDSNBA105091MX3(sB_SDSNBA105091MX3Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105091MX3BLL.UpdateSB_SDSNBA105091MX3(sB_SDSNBA105091MX3Entity);
                                break;
                        }
                    }
                }

                // Same dispatch for the fourth 105091 list. No counts are returned or logged, so
                // the caller cannot tell how many rows were inserted and how many were updated;
                // the result is only the header's document number.
                List<SB_SDSNBA105091MX4Entity> listSB_SDSNBA105091MX4 = listReport.listSB_SDSNBA105091MX4;
                if (listSB_SDSNBA105091MX4 != null)
                {
                    SB_SDSNBA105091MX4BLL sB_SDSNBA105091MX4BLL = new SB_SDSNBA105091MX4BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105091MX4Entity in listSB_SDSNBA105091MX4)
                    {
                        switch (sB_SDSNBA105091MX4Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105091MX4Entity = new SB_SDSNBA105091MX4Entity();
                                sDSNBA105091MX4Entity.CZWDBH = sB_SDSNBA105091MX4Entity.CZWDBH;
                                sDSNBA105091MX4Entity.CZWDXH = sB_SDSNBA105091MX4Entity.CZWDXH;
                                List<SB_SDSNBA105091MX4Entity> oldSB_SDSNBA105091MX4Entity = sB_SDSNBA105091MX4BLL.ScreenSB_SDSNBA105091MX4(sDSNBA105091MX4Entity);
                                if (oldSB_SDSNBA105091MX4Entity != null && oldSB_SDSNBA105091MX4Entity.Count > 0)
                                {
                                    sB_SDSNBA105091MX4Entity.ZJ = oldSB_SDSNBA105091MX4Entity[0].ZJ;
                                    sB_SDSNBA105091MX4BLL.UpdateSB_SDSNBA105091MX4(sB_SDSNBA105091MX4Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105091MX4BLL.InsertSB_SDSNBA105091MX4(sB_SDSNBA105091MX4Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105091MX4BLL.DeleteSB_SDSNBA105091MX4(sB_SDSNBA105091MX4Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105091MX4BLL.UpdateSB_SDSNBA105091MX4(sB_SDSNBA105091MX4Entity);
                                break;
                        }
                    }
                }

                // Same dispatch for the last 105091 list. Keys copied onto New rows stay on the
                // caller's objects even when a later block throws and the save is rolled back, so
                // after a failed save those rows may carry keys taken from stored rows.
                List<SB_SDSNBA105091MX5Entity> listSB_SDSNBA105091MX5 = listReport.listSB_SDSNBA105091MX5;
                if (listSB_SDSNBA105091MX5 != null)
                {
                    SB_SDSNBA105091MX5BLL sB_SDSNBA105091MX5BLL = new SB_SDSNBA105091MX5BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105091MX5Entity in listSB_SDSNBA105091MX5)
                    {
                        switch (sB_SDSNBA105091MX5Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105091MX5Entity = new SB_SDSNBA105091MX5Entity();
                                sDSNBA105091MX5Entity.CZWDBH = sB_SDSNBA105091MX5Entity.CZWDBH;
                                sDSNBA105091MX5Entity.CZWDXH = sB_SDSNBA105091MX5Entity.CZWDXH;
                                List<SB_SDSNBA105091MX5Entity> oldSB_SDSNBA105091MX5Entity = sB_SDSNBA105091MX5BLL.ScreenSB_SDSNBA105091MX5(sDSNBA105091MX5Entity);
                                if (oldSB_SDSNBA105091MX5Entity != null && oldSB_SDSNBA105091MX5Entity.Count > 0)
                                {
                                    sB_SDSNBA105091MX5Entity.ZJ = oldSB_SDSNBA105091MX5Entity[0].ZJ;
                                    sB_SDSNBA105091MX5BLL.UpdateSB_SDSNBA105091MX5(sB_SDSNBA105091MX5Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105091MX5BLL.InsertSB_SDSNBA105091MX5(sB_SDSNBA105091MX5Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105091MX5BLL.DeleteSB_SDSNBA105091MX5(sB_SDSNBA105091MX5Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105091MX5BLL.UpdateSB_SDSNBA105091MX5(sB_SDSNBA105091MX5Entity);
                                break;
                        }
                    }
                }


                // Same dispatch. Each row's CZWDBH is never compared with the header's, so a row
                // carrying another document's number is probed and written under that other
                // number.
                List<SB_SDSNBA105100Entity> listSB_SDSNBA105100 = listReport.listSB_SDSNBA105100;
                if (listSB_SDSNBA105100 != null)
                {
                    SB_SDSNBA105100BLL sB_SDSNBA105100BLL = new SB_SDSNBA105100BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105100Entity in listSB_SDSNBA105100)
                    {
                        switch (sB_SDSNBA105100Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105100Entity = new SB_SDSNBA105100Entity();
                                sDSNBA105100Entity.CZWDBH = sB_SDSNBA105100Entity.CZWDBH;
                                sDSNBA105100Entity.CZWDXH = sB_SDSNBA105100Entity.CZWDXH;
                                List<SB_SDSNBA105100Entity> oldSB_SDSNBA105100Entity = sB_SDSNBA105100BLL.ScreenSB_SDSNBA105100(sDSNBA105100Entity);
                                if (oldSB_SDSNBA105100Entity != null && oldSB_SDSNBA105100Entity.Count > 0)
                                {
                                    sB_SDSNBA105100Entity.ZJ = oldSB_SDSNBA105100Entity[0].ZJ;
                                    sB_SDSNBA105100BLL.UpdateSB_SDSNBA105100(sB_SDSNBA105100Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105100BLL.InsertSB_SDSNBA105100(sB_SDSNBA105100Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105100BLL.DeleteSB_SDSNBA105100(sB_SDSNBA105100Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105100BLL.UpdateSB_SDSNBA105100(sB_SDSNBA105100Entity);
                                break;
                        }
                    }
                }


                // Same dispatch. Worked case for Delete: a row with state Delete and ZJ K removes
                // K whatever its CZWDXH says, even when K belongs to a different row number than
                // the one sent.
                List<SB_SDSNBA105110Entity> listSB_SDSNBA105110 = listReport.listSB_SDSNBA105110;
                if (listSB_SDSNBA105110 != null)
                {
                    SB_SDSNBA105110BLL sB_SDSNBA105110BLL = new SB_SDSNBA105110BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105110Entity in listSB_SDSNBA105110)
                    {
                        switch (sB_SDSNBA105110Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105110Entity = new SB_SDSNBA105110Entity();
                                sDSNBA105110Entity.CZWDBH = sB_SDSNBA105110Entity.CZWDBH;
                                sDSNBA105110Entity.CZWDXH = sB_SDSNBA105110Entity.CZWDXH;
                                List<SB_SDSNBA105110Entity> oldSB_SDSNBA105110Entity = sB_SDSNBA105110BLL.ScreenSB_SDSNBA105110(sDSNBA105110Entity);
                                if (oldSB_SDSNBA105110Entity != null && oldSB_SDSNBA105110Entity.Count > 0)
                                {
                                    sB_SDSNBA105110Entity.ZJ = oldSB_SDSNBA105110Entity[0].ZJ;
                                    sB_SDSNBA105110BLL.UpdateSB_SDSNBA105110(sB_SDSNBA105110Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105110BLL.InsertSB_SDSNBA105110(sB_SDSNBA105110Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105110BLL.DeleteSB_SDSNBA105110(sB_SDSNBA105110Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105110BLL.UpdateSB_SDSNBA105110(sB_SDSNBA105110Entity);
                                break;
                        }
                    }
                }

                // Same dispatch, for the last list in the 105 series. The 106000 list and the
                // later ones follow the same shape, so a change to the upsert rule must be
                // repeated in each block.
                List<SB_SDSNBA105120Entity> listSB_SDSNBA105120 = listReport.listSB_SDSNBA105120;
                if (listSB_SDSNBA105120 != null)
                {
                    SB_SDSNBA105120BLL sB_SDSNBA105120BLL = new SB_SDSNBA105120BLL(baseDalEntity);
                    foreach (var sB_SDSNBA105120Entity in listSB_SDSNBA105120)
                    {
                        switch (sB_SDSNBA105120Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA105120Entity = new SB_SDSNBA105120Entity();
                                sDSNBA105120Entity.CZWDBH = sB_SDSNBA105120Entity.CZWDBH;
                                sDSNBA105120Entity.CZWDXH = sB_SDSNBA105120Entity.CZWDXH;
                                List<SB_SDSNBA105120Entity> oldSB_SDSNBA105120Entity = sB_SDSNBA105120BLL.ScreenSB_SDSNBA105120(sDSNBA105120Entity);
                                if (oldSB_SDSNBA105120Entity != null && oldSB_SDSNBA105120Entity.Count > 0)
                                {
                                    sB_SDSNBA105120Entity.ZJ = oldSB_SDSNBA105120Entity[0].ZJ;
                                    sB_SDSNBA105120BLL.UpdateSB_SDSNBA105120(sB_SDSNBA105120Entity);
                                }
                                else
                                {
                                    sB_SDSNBA105120BLL.InsertSB_SDSNBA105120(sB_SDSNBA105120Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA105120BLL.DeleteSB_SDSNBA105120(sB_SDSNBA105120Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA105120BLL.UpdateSB_SDSNBA105120(sB_SDSNBA105120Entity);
                                break;
                        }
                    }
                }


                //A106000 企业所得税弥补亏损明细表
                List<SB_SDSNBA106000Entity> listSB_SDSNBA106000 = listReport.listSB_SDSNBA106000;
                // Same dispatch for the list named above. Nothing here sorts or validates row
                // numbers; a sequence with gaps, such as rows 1, 2 and 5, is stored as sent.
                if (listSB_SDSNBA106000 != null)
                {
                    SB_SDSNBA106000BLL sB_SDSNBA106000BLL = new SB_SDSNBA106000BLL(baseDalEntity);
                    foreach (var sB_SDSNBA106000Entity in listSB_SDSNBA106000)
                    {
                        switch (sB_SDSNBA106000Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA106000Entity = new SB_SDSNBA106000Entity();
                                sDSNBA106000Entity.CZWDBH = sB_SDSNBA106000Entity.CZWDBH;
                                sDSNBA106000Entity.CZWDXH = sB_SDSNBA106000Entity.CZWDXH;
                                List<SB_SDSNBA106000Entity> oldSB_SDSNBA106000Entity = sB_SDSNBA106000BLL.ScreenSB_SDSNBA106000(sDSNBA106000Entity);
                                if (oldSB_SDSNBA106000Entity != null && oldSB_SDSNBA106000Entity.Count > 0)
                                {
                                    sB_SDSNBA106000Entity.ZJ = oldSB_SDSNBA106000Entity[0].ZJ;
                                    sB_SDSNBA106000BLL.UpdateSB_SDSNBA106000(sB_SDSNBA106000Entity);
                                }
                                else
                                {
                                    sB_SDSNBA106000BLL.InsertSB_SDSNBA106000(sB_SDSNBA106000Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA106000BLL.DeleteSB_SDSNBA106000(sB_SDSNBA106000Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA106000BLL.UpdateSB_SDSNBA106000(sB_SDSNBA106000Entity);
                                break;
                        }
                    }
                }


                //A107010免税、减计收入及加计扣除优惠明细表
                List<SB_SDSNBA107010Entity> listSB_SDSNBA107010 = listReport.listSB_SDSNBA107010;
                // Same dispatch for the list named above. Each New row triggers its own lookup, so
                // a page of n New rows costs n searches plus n writes.
                if (listSB_SDSNBA107010 != null)
                {
                    SB_SDSNBA107010BLL sB_SDSNBA107010BLL = new SB_SDSNBA107010BLL(baseDalEntity);
                    foreach (var sB_SDSNBA107010Entity in listSB_SDSNBA107010)
                    {
                        switch (sB_SDSNBA107010Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA107010Entity = new SB_SDSNBA107010Entity();
                                sDSNBA107010Entity.CZWDBH = sB_SDSNBA107010Entity.CZWDBH;
                                sDSNBA107010Entity.CZWDXH = sB_SDSNBA107010Entity.CZWDXH;
                                List<SB_SDSNBA107010Entity> oldSB_SDSNBA107010Entity = sB_SDSNBA107010BLL.ScreenSB_SDSNBA107010(sDSNBA107010Entity);
                                if (oldSB_SDSNBA107010Entity != null && oldSB_SDSNBA107010Entity.Count > 0)
                                {
                                    sB_SDSNBA107010Entity.ZJ = oldSB_SDSNBA107010Entity[0].ZJ;
                                    sB_SDSNBA107010BLL.UpdateSB_SDSNBA107010(sB_SDSNBA107010Entity);
                                }
                                else
                                {
                                    sB_SDSNBA107010BLL.InsertSB_SDSNBA107010(sB_SDSNBA107010Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA107010BLL.DeleteSB_SDSNBA107010(sB_SDSNBA107010Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA107010BLL.UpdateSB_SDSNBA107010(sB_SDSNBA107010Entity);
                                break;
                        }
                    }
                }

                // Same dispatch. Modify rows skip the search, so a page of Modify rows costs one
                // update per row and nothing more.
                List<SB_SDSNBA107011Entity> listSB_SDSNBA107011 = listReport.listSB_SDSNBA107011;
                if (listSB_SDSNBA107011 != null)
                {
                    SB_SDSNBA107011BLL sB_SDSNBA107011BLL = new SB_SDSNBA107011BLL(baseDalEntity);
                    foreach (var sB_SDSNBA107011Entity in listSB_SDSNBA107011)
                    {
                        switch (sB_SDSNBA107011Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA107011Entity = new SB_SDSNBA107011Entity();
                                sDSNBA107011Entity.CZWDBH = sB_SDSNBA107011Entity.CZWDBH;
                                sDSNBA107011Entity.CZWDXH = sB_SDSNBA107011Entity.CZWDXH;
                                List<SB_SDSNBA107011Entity> oldSB_SDSNBA107011Entity = sB_SDSNBA107011BLL.ScreenSB_SDSNBA107011(sDSNBA107011Entity);
                                if (oldSB_SDSNBA107011Entity != null && oldSB_SDSNBA107011Entity.Count > 0)
                                {
                                    sB_SDSNBA107011Entity.ZJ = oldSB_SDSNBA107011Entity[0].ZJ;
                                    sB_SDSNBA107011BLL.UpdateSB_SDSNBA107011(sB_SDSNBA107011Entity);
                                }
                                else
                                {
                                    sB_SDSNBA107011BLL.InsertSB_SDSNBA107011(sB_SDSNBA107011Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA107011BLL.DeleteSB_SDSNBA107011(sB_SDSNBA107011Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA107011BLL.UpdateSB_SDSNBA107011(sB_SDSNBA107011Entity);
                                break;
                        }
                    }
                }


                //	A107012研发费用加计扣除优惠明细表
                List<SB_SDSNBA107012Entity> listSB_SDSNBA107012 = listReport.listSB_SDSNBA107012;
                // Same dispatch for the list named above. A Delete row whose key was never stored
                // is still passed to the delete, and this method reads no result from it.
                if (listSB_SDSNBA107012 != null)
                {
                    SB_SDSNBA107012BLL sB_SDSNBA107012BLL = new SB_SDSNBA107012BLL(baseDalEntity);
                    foreach (var sB_SDSNBA107012Entity in listSB_SDSNBA107012)
                    {
                        switch (sB_SDSNBA107012Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA107012Entity = new SB_SDSNBA107012Entity();
                                sDSNBA107012Entity.CZWDBH = sB_SDSNBA107012Entity.CZWDBH;
                                sDSNBA107012Entity.CZWDXH = sB_SDSNBA107012Entity.CZWDXH;
                                List<SB_SDSNBA107012Entity> oldSB_SDSNBA107012Entity = sB_SDSNBA107012BLL.ScreenSB_SDSNBA107012(sDSNBA107012Entity);
                                if (oldSB_SDSNBA107012Entity != null && oldSB_SDSNBA107012Entity.Count > 0)
                                {
                                    sB_SDSNBA107012Entity.ZJ = oldSB_SDSNBA107012Entity[0].ZJ;
                                    sB_SDSNBA107012BLL.UpdateSB_SDSNBA107012(sB_SDSNBA107012Entity);
                                }
                                else
                                {
                                    sB_SDSNBA107012BLL.InsertSB_SDSNBA107012(sB_SDSNBA107012Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA107012BLL.DeleteSB_SDSNBA107012(sB_SDSNBA107012Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA107012BLL.UpdateSB_SDSNBA107012(sB_SDSNBA107012Entity);
                                break;
                        }
                    }
                }


                // Same dispatch. A stored row sent as New with its correct document number and row
                // number is handled like Modify, except that its ZJ is replaced by the stored key.
                List<SB_SDSNBA107013Entity> listSB_SDSNBA107013 = listReport.listSB_SDSNBA107013;
                if (listSB_SDSNBA107013 != null)
                {
                    SB_SDSNBA107013BLL sB_SDSNBA107013BLL = new SB_SDSNBA107013BLL(baseDalEntity);
                    foreach (var sB_SDSNBA107013Entity in listSB_SDSNBA107013)
                    {
                        switch (sB_SDSNBA107013Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA107013Entity = new SB_SDSNBA107013Entity();
                                sDSNBA107013Entity.CZWDBH = sB_SDSNBA107013Entity.CZWDBH;
                                sDSNBA107013Entity.CZWDXH = sB_SDSNBA107013Entity.CZWDXH;
                                List<SB_SDSNBA107013Entity> oldSB_SDSNBA107013Entity = sB_SDSNBA107013BLL.ScreenSB_SDSNBA107013(sDSNBA107013Entity);
                                if (oldSB_SDSNBA107013Entity != null && oldSB_SDSNBA107013Entity.Count > 0)
                                {
                                    sB_SDSNBA107013Entity.ZJ = oldSB_SDSNBA107013Entity[0].ZJ;
                                    sB_SDSNBA107013BLL.UpdateSB_SDSNBA107013(sB_SDSNBA107013Entity);
                                }
                                else
                                {
                                    sB_SDSNBA107013BLL.InsertSB_SDSNBA107013(sB_SDSNBA107013Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA107013BLL.DeleteSB_SDSNBA107013(sB_SDSNBA107013Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA107013BLL.UpdateSB_SDSNBA107013(sB_SDSNBA107013Entity);
                                break;
                        }
                    }
                }

                // Same dispatch. The row object gets a key only in the New branch, and the probe
                // built there is discarded once the search returns.
                List<SB_SDSNBA107014Entity> listSB_SDSNBA107014 = listReport.listSB_SDSNBA107014;
                if (listSB_SDSNBA107014 != null)
                {
                    SB_SDSNBA107014BLL sB_SDSNBA107014BLL = new SB_SDSNBA107014BLL(baseDalEntity);
                    foreach (var sB_SDSNBA107014Entity in listSB_SDSNBA107014)
                    {
                        switch (sB_SDSNBA107014Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA107014Entity = new SB_SDSNBA107014Entity();
                                sDSNBA107014Entity.CZWDBH = sB_SDSNBA107014Entity.CZWDBH;
                                sDSNBA107014Entity.CZWDXH = sB_SDSNBA107014Entity.CZWDXH;
                                List<SB_SDSNBA107014Entity> oldSB_SDSNBA107014Entity = sB_SDSNBA107014BLL.ScreenSB_SDSNBA107014(sDSNBA107014Entity);
                                if (oldSB_SDSNBA107014Entity != null && oldSB_SDSNBA107014Entity.Count > 0)
                                {
                                    sB_SDSNBA107014Entity.ZJ = oldSB_SDSNBA107014Entity[0].ZJ;
                                    sB_SDSNBA107014BLL.UpdateSB_SDSNBA107014(sB_SDSNBA107014Entity);
                                }
                                else
                                {
                                    sB_SDSNBA107014BLL.InsertSB_SDSNBA107014(sB_SDSNBA107014Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA107014BLL.DeleteSB_SDSNBA107014(sB_SDSNBA107014Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA107014BLL.UpdateSB_SDSNBA107014(sB_SDSNBA107014Entity);
                                break;
                        }
                    }
                }


                //A107020减免所得额明细表
                List<SB_SDSNBA107020Entity> listSB_SDSNBA107020 = listReport.listSB_SDSNBA107020;
                // Same dispatch for the list named above. Worked case: a list of row 1 as Modify
                // with K1, row 2 as New and row 3 as Delete with K3 produces an update of K1, then
                // a search followed by an insert or update for row 2, then a delete of K3, in that
                // order.
                if (listSB_SDSNBA107020 != null)
                {
                    SB_SDSNBA107020BLL sB_SDSNBA107020BLL = new SB_SDSNBA107020BLL(baseDalEntity);
                    foreach (var sB_SDSNBA107020Entity in listSB_SDSNBA107020)
                    {
                        switch (sB_SDSNBA107020Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA107020Entity = new SB_SDSNBA107020Entity();
                                sDSNBA107020Entity.CZWDBH = sB_SDSNBA107020Entity.CZWDBH;
                                sDSNBA107020Entity.CZWDXH = sB_SDSNBA107020Entity.CZWDXH;
                                List<SB_SDSNBA107020Entity> oldSB_SDSNBA107020Entity = sB_SDSNBA107020BLL.ScreenSB_SDSNBA107020(sDSNBA107020Entity);
                                if (oldSB_SDSNBA107020Entity != null && oldSB_SDSNBA107020Entity.Count > 0)
                                {
                                    sB_SDSNBA107020Entity.ZJ = oldSB_SDSNBA107020Entity[0].ZJ;
                                    sB_SDSNBA107020BLL.UpdateSB_SDSNBA107020(sB_SDSNBA107020Entity);
                                }
                                else
                                {
                                    sB_SDSNBA107020BLL.InsertSB_SDSNBA107020(sB_SDSNBA107020Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA107020BLL.DeleteSB_SDSNBA107020(sB_SDSNBA107020Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA107020BLL.UpdateSB_SDSNBA107020(sB_SDSNBA107020Entity);
                                break;
                        }
                    }
                }



                // Same dispatch. This BLL and its probe type are used only inside this block, so a
                // change to which fields the probe carries here does not affect matching in any
                // other table.
                List<SB_SDSNBA107030Entity> listSB_SDSNBA107030 = listReport.listSB_SDSNBA107030;
                if (listSB_SDSNBA107030 != null)
                {
                    SB_SDSNBA107030BLL sB_SDSNBA107030BLL = new SB_SDSNBA107030BLL(baseDalEntity);
                    foreach (var sB_SDSNBA107030Entity in listSB_SDSNBA107030)
                    {
                        switch (sB_SDSNBA107030Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA107030Entity = new SB_SDSNBA107030Entity();
                                sDSNBA107030Entity.CZWDBH = sB_SDSNBA107030Entity.CZWDBH;
                                sDSNBA107030Entity.CZWDXH = sB_SDSNBA107030Entity.CZWDXH;
                                List<SB_SDSNBA107030Entity> oldSB_SDSNBA107030Entity = sB_SDSNBA107030BLL.ScreenSB_SDSNBA107030(sDSNBA107030Entity);
                                if (oldSB_SDSNBA107030Entity != null && oldSB_SDSNBA107030Entity.Count > 0)
                                {
                                    sB_SDSNBA107030Entity.ZJ = oldSB_SDSNBA107030Entity[0].ZJ;
                                    sB_SDSNBA107030BLL.UpdateSB_SDSNBA107030(sB_SDSNBA107030Entity);
                                }
                                else
                                {
                                    sB_SDSNBA107030BLL.InsertSB_SDSNBA107030(sB_SDSNBA107030Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA107030BLL.DeleteSB_SDSNBA107030(sB_SDSNBA107030Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA107030BLL.UpdateSB_SDSNBA107030(sB_SDSNBA107030Entity);
                                break;
                        }
                    }
                }


                // Same dispatch. One list can hold both a New row and a Modify row that resolve to
                // the same stored row. Both then update it, and the one later in the list wins.
                List<SB_SDSNBA107040Entity> listSB_SDSNBA107040 = listReport.listSB_SDSNBA107040;
                if (listSB_SDSNBA107040 != null)
                {
                    SB_SDSNBA107040BLL sB_SDSNBA107040BLL = new SB_SDSNBA107040BLL(baseDalEntity);
                    foreach (var sB_SDSNBA107040Entity in listSB_SDSNBA107040)
                    {
                        switch (sB_SDSNBA107040Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA107040Entity = new SB_SDSNBA107040Entity();
                                sDSNBA107040Entity.CZWDBH = sB_SDSNBA107040Entity.CZWDBH;
                                sDSNBA107040Entity.CZWDXH = sB_SDSNBA107040Entity.CZWDXH;
                                List<SB_SDSNBA107040Entity> oldSB_SDSNBA107040Entity = sB_SDSNBA107040BLL.ScreenSB_SDSNBA107040(sDSNBA107040Entity);
                                if (oldSB_SDSNBA107040Entity != null && oldSB_SDSNBA107040Entity.Count > 0)
                                {
                                    sB_SDSNBA107040Entity.ZJ = oldSB_SDSNBA107040Entity[0].ZJ;
                                    sB_SDSNBA107040BLL.UpdateSB_SDSNBA107040(sB_SDSNBA107040Entity);
                                }
                                else
                                {
                                    sB_SDSNBA107040BLL.InsertSB_SDSNBA107040(sB_SDSNBA107040Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA107040BLL.DeleteSB_SDSNBA107040(sB_SDSNBA107040Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA107040BLL.UpdateSB_SDSNBA107040(sB_SDSNBA107040Entity);
                                break;
                        }
                    }
                }


                //A107041高新技术企业优惠情况及明细表
                List<SB_SDSNBA107041BTEntity> listSB_SDSNBA107041BT = listReport.listSB_SDSNBA107041BT;
                // Same dispatch for the BT list named above. The BT and MX lists with the same
                // table number are separate tables here, written one after the other with the BT
                // list first.
                if (listSB_SDSNBA107041BT != null)
                {
                    SB_SDSNBA107041BTBLL sB_SDSNBA107041BTBLL = new SB_SDSNBA107041BTBLL(baseDalEntity);
                    foreach (var sB_SDSNBA107041BTEntity in listSB_SDSNBA107041BT)
                    {
                        switch (sB_SDSNBA107041BTEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA107041BTEntity = new SB_SDSNBA107041BTEntity();
                                sDSNBA107041BTEntity.CZWDBH = sB_SDSNBA107041BTEntity.CZWDBH;
                                sDSNBA107041BTEntity.CZWDXH = sB_SDSNBA107041BTEntity.CZWDXH;
                                List<SB_SDSNBA107041BTEntity> oldSB_SDSNBA107041BTEntity = sB_SDSNBA107041BTBLL.ScreenSB_SDSNBA107041BT(sDSNBA107041BTEntity);
                                if (oldSB_SDSNBA107041BTEntity != null && oldSB_SDSNBA107041BTEntity.Count > 0)
                                {
                                    sB_SDSNBA107041BTEntity.ZJ = oldSB_SDSNBA107041BTEntity[0].ZJ;
                                    sB_SDSNBA107041BTBLL.UpdateSB_SDSNBA107041BT(sB_SDSNBA107041BTEntity);
                                }
                                else
                                {
                                    sB_SDSNBA107041BTBLL.InsertSB_SDSNBA107041BT(sB_SDSNBA107041BTEntity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA107041BTBLL.DeleteSB_SDSNBA107041BT(sB_SDSNBA107041BTEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA107041BTBLL.UpdateSB_SDSNBA107041BT(sB_SDSNBA107041BTEntity);
                                break;
                        }
                    }
                }


                // Same dispatch for the MX list that follows the BT list. Its rows are matched by
                // their own document number and row number, not through any link to a BT row.
                List<SB_SDSNBA107041MXEntity> listSB_SDSNBA107041MX = listReport.listSB_SDSNBA107041MX;
                if (listSB_SDSNBA107041MX != null)
                {
                    SB_SDSNBA107041MXBLL sB_SDSNBA107041MXBLL = new SB_SDSNBA107041MXBLL(baseDalEntity);
                    foreach (var sB_SDSNBA107041MXEntity in listSB_SDSNBA107041MX)
                    {
                        switch (sB_SDSNBA107041MXEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA107041MXEntity = new SB_SDSNBA107041MXEntity();
                                sDSNBA107041MXEntity.CZWDBH = sB_SDSNBA107041MXEntity.CZWDBH;
                                sDSNBA107041MXEntity.CZWDXH = sB_SDSNBA107041MXEntity.CZWDXH;
                                List<SB_SDSNBA107041MXEntity> oldSB_SDSNBA107041MXEntity = sB_SDSNBA107041MXBLL.ScreenSB_SDSNBA107041MX(sDSNBA107041MXEntity);
                                if (oldSB_SDSNBA107041MXEntity != null && oldSB_SDSNBA107041MXEntity.Count > 0)
                                {
                                    sB_SDSNBA107041MXEntity.ZJ = oldSB_SDSNBA107041MXEntity[0].ZJ;
                                    sB_SDSNBA107041MXBLL.UpdateSB_SDSNBA107041MX(sB_SDSNBA107041MXEntity);
                                }
                                else
                                {
                                    sB_SDSNBA107041MXBLL.InsertSB_SDSNBA107041MX(sB_SDSNBA107041MXEntity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA107041MXBLL.DeleteSB_SDSNBA107041MX(sB_SDSNBA107041MXEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA107041MXBLL.UpdateSB_SDSNBA107041MX(sB_SDSNBA107041MXEntity);
                                break;
                        }
                    }
                }

                //A107042软件集成电路企业优惠情况及明细表
                List<SB_SDSNBA107042BTEntity> listSB_SDSNBA107042BT = listReport.listSB_SDSNBA107042BT;
                // Same dispatch for the BT list named above. It is handled before its MX list,
                // just like the 107041 pair.
                if (listSB_SDSNBA107042BT != null)
                {
                    SB_SDSNBA107042BTBLL sB_SDSNBA107042BTBLL = new SB_SDSNBA107042BTBLL(baseDalEntity);
                    foreach (var sB_SDSNBA107042BTEntity in listSB_SDSNBA107042BT)
                    {
                        switch (sB_SDSNBA107042BTEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA107042BTEntity = new SB_SDSNBA107042BTEntity();
                                sDSNBA107042BTEntity.CZWDBH = sB_SDSNBA107042BTEntity.CZWDBH;
                                sDSNBA107042BTEntity.CZWDXH = sB_SDSNBA107042BTEntity.CZWDXH;
                                List<SB_SDSNBA107042BTEntity> oldSB_SDSNBA107042BTEntity = sB_SDSNBA107042BTBLL.ScreenSB_SDSNBA107042BT(sDSNBA107042BTEntity);
                                if (oldSB_SDSNBA107042BTEntity != null && oldSB_SDSNBA107042BTEntity.Count > 0)
                                {
                                    sB_SDSNBA107042BTEntity.ZJ = oldSB_SDSNBA107042BTEntity[0].ZJ;
                                    sB_SDSNBA107042BTBLL.UpdateSB_SDSNBA107042BT(sB_SDSNBA107042BTEntity);
                                }
                                else
                                {
                                    sB_SDSNBA107042BTBLL.InsertSB_SDSNBA107042BT(sB_SDSNBA107042BTEntity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA107042BTBLL.DeleteSB_SDSNBA107042BT(sB_SDSNBA107042BTEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA107042BTBLL.UpdateSB_SDSNBA107042BT(sB_SDSNBA107042BTEntity);
                                break;
                        }
                    }
                }


                // Same dispatch for the 107042 MX list. Each row's own CZWDBH decides which
                // document it is matched under, so the rows must carry the document number
                // themselves.
                List<SB_SDSNBA107042MXEntity> listSB_SDSNBA107042MX = listReport.listSB_SDSNBA107042MX;
                if (listSB_SDSNBA107042MX != null)
                {
                    SB_SDSNBA107042MXBLL sB_SDSNBA107042MXBLL = new SB_SDSNBA107042MXBLL(baseDalEntity);
                    foreach (var sB_SDSNBA107042MXEntity in listSB_SDSNBA107042MX)
                    {
                        switch (sB_SDSNBA107042MXEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA107042MXEntity = new SB_SDSNBA107042MXEntity();
                                sDSNBA107042MXEntity.CZWDBH = sB_SDSNBA107042MXEntity.CZWDBH;
                                sDSNBA107042MXEntity.CZWDXH = sB_SDSNBA107042MXEntity.CZWDXH;
                                List<SB_SDSNBA107042MXEntity> oldSB_SDSNBA107042MXEntity = sB_SDSNBA107042MXBLL.ScreenSB_SDSNBA107042MX(sDSNBA107042MXEntity);
                                if (oldSB_SDSNBA107042MXEntity != null && oldSB_SDSNBA107042MXEntity.Count > 0)
                                {
                                    sB_SDSNBA107042MXEntity.ZJ = oldSB_SDSNBA107042MXEntity[0].ZJ;
                                    sB_SDSNBA107042MXBLL.UpdateSB_SDSNBA107042MX(sB_SDSNBA107042MXEntity);
                                }
                                else
                                {
                                    sB_SDSNBA107042MXBLL.InsertSB_SDSNBA107042MX(sB_SDSNBA107042MXEntity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA107042MXBLL.DeleteSB_SDSNBA107042MX(sB_SDSNBA107042MXEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA107042MXBLL.UpdateSB_SDSNBA107042MX(sB_SDSNBA107042MXEntity);
                                break;
                        }
                    }
                }



                //A107050税额抵免优惠明细表
                List<SB_SDSNBA107050Entity> listSB_SDSNBA107050 = listReport.listSB_SDSNBA107050;
                // Same dispatch for the list named above. If the table holds a row with the same
                // document number and row number under a key different from the one the caller
                // knows, the New path adopts the stored key and drops the caller's key.
                if (listSB_SDSNBA107050 != null)
                {
                    SB_SDSNBA107050BLL sB_SDSNBA107050BLL = new SB_SDSNBA107050BLL(baseDalEntity);
                    foreach (var sB_SDSNBA107050Entity in listSB_SDSNBA107050)
                    {
                        switch (sB_SDSNBA107050Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA107050Entity = new SB_SDSNBA107050Entity();
                                sDSNBA107050Entity.CZWDBH = sB_SDSNBA107050Entity.CZWDBH;
                                sDSNBA107050Entity.CZWDXH = sB_SDSNBA107050Entity.CZWDXH;
                                List<SB_SDSNBA107050Entity> oldSB_SDSNBA107050Entity = sB_SDSNBA107050BLL.ScreenSB_SDSNBA107050(sDSNBA107050Entity);
                                if (oldSB_SDSNBA107050Entity != null && oldSB_SDSNBA107050Entity.Count > 0)
                                {
                                    sB_SDSNBA107050Entity.ZJ = oldSB_SDSNBA107050Entity[0].ZJ;
                                    sB_SDSNBA107050BLL.UpdateSB_SDSNBA107050(sB_SDSNBA107050Entity);
                                }
                                else
                                {
                                    sB_SDSNBA107050BLL.InsertSB_SDSNBA107050(sB_SDSNBA107050Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA107050BLL.DeleteSB_SDSNBA107050(sB_SDSNBA107050Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA107050BLL.UpdateSB_SDSNBA107050(sB_SDSNBA107050Entity);
                                break;
                        }
                    }
                }

                // Same dispatch. The 108 series lists run after all the 107 lists, and as before
                // their BLL is built only when the list is not null.
                List<SB_SDSNBA108000Entity> listSB_SDSNBA108000 = listReport.listSB_SDSNBA108000;
                if (listSB_SDSNBA108000 != null)
                {
                    SB_SDSNBA108000BLL sB_SDSNBA108000BLL = new SB_SDSNBA108000BLL(baseDalEntity);
                    foreach (var sB_SDSNBA108000Entity in listSB_SDSNBA108000)
                    {
                        switch (sB_SDSNBA108000Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA108000Entity = new SB_SDSNBA108000Entity();
                                sDSNBA108000Entity.CZWDBH = sB_SDSNBA108000Entity.CZWDBH;
                                sDSNBA108000Entity.CZWDXH = sB_SDSNBA108000Entity.CZWDXH;
                                List<SB_SDSNBA108000Entity> oldSB_SDSNBA108000Entity = sB_SDSNBA108000BLL.ScreenSB_SDSNBA108000(sDSNBA108000Entity);
                                if (oldSB_SDSNBA108000Entity != null && oldSB_SDSNBA108000Entity.Count > 0)
                                {
                                    sB_SDSNBA108000Entity.ZJ = oldSB_SDSNBA108000Entity[0].ZJ;
                                    sB_SDSNBA108000BLL.UpdateSB_SDSNBA108000(sB_SDSNBA108000Entity);
                                }
                                else
                                {
                                    sB_SDSNBA108000BLL.InsertSB_SDSNBA108000(sB_SDSNBA108000Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA108000BLL.DeleteSB_SDSNBA108000(sB_SDSNBA108000Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA108000BLL.UpdateSB_SDSNBA108000(sB_SDSNBA108000Entity);
                                break;
                        }
                    }
                }

                // Same dispatch. This block shares nothing with the one before it except the
                // context object, so either block can be moved or removed without changing how the
                // other behaves.
                List<SB_SDSNBA108010Entity> listSB_SDSNBA108010 = listReport.listSB_SDSNBA108010;
                if (listSB_SDSNBA108010 != null)
                {
                    SB_SDSNBA108010BLL sB_SDSNBA108010BLL = new SB_SDSNBA108010BLL(baseDalEntity);
                    foreach (var sB_SDSNBA108010Entity in listSB_SDSNBA108010)
                    {
                        switch (sB_SDSNBA108010Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA108010Entity = new SB_SDSNBA108010Entity();
                                sDSNBA108010Entity.CZWDBH = sB_SDSNBA108010Entity.CZWDBH;
                                sDSNBA108010Entity.CZWDXH = sB_SDSNBA108010Entity.CZWDXH;
                                List<SB_SDSNBA108010Entity> oldSB_SDSNBA108010Entity = sB_SDSNBA108010BLL.ScreenSB_SDSNBA108010(sDSNBA108010Entity);
                                if (oldSB_SDSNBA108010Entity != null && oldSB_SDSNBA108010Entity.Count > 0)
                                {
                                    sB_SDSNBA108010Entity.ZJ = oldSB_SDSNBA108010Entity[0].ZJ;
                                    sB_SDSNBA108010BLL.UpdateSB_SDSNBA108010(sB_SDSNBA108010Entity);
                                }
                                else
                                {
                                    sB_SDSNBA108010BLL.InsertSB_SDSNBA108010(sB_SDSNBA108010Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA108010BLL.DeleteSB_SDSNBA108010(sB_SDSNBA108010Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA108010BLL.UpdateSB_SDSNBA108010(sB_SDSNBA108010Entity);
                                break;
                        }
                    }
                }


                // Same dispatch. A Delete row and a Modify row with the same ZJ run in list order,
                // so an update placed after the delete targets a key that may no longer exist, and
                // no result is checked.
                List<SB_SDSNBA108020Entity> listSB_SDSNBA108020 = listReport.listSB_SDSNBA108020;
                if (listSB_SDSNBA108020 != null)
                {
                    SB_SDSNBA108020BLL sB_SDSNBA108020BLL = new SB_SDSNBA108020BLL(baseDalEntity);
                    foreach (var sB_SDSNBA108020Entity in listSB_SDSNBA108020)
                    {
                        switch (sB_SDSNBA108020Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA108020Entity = new SB_SDSNBA108020Entity();
                                sDSNBA108020Entity.CZWDBH = sB_SDSNBA108020Entity.CZWDBH;
                                sDSNBA108020Entity.CZWDXH = sB_SDSNBA108020Entity.CZWDXH;
                                List<SB_SDSNBA108020Entity> oldSB_SDSNBA108020Entity = sB_SDSNBA108020BLL.ScreenSB_SDSNBA108020(sDSNBA108020Entity);
                                if (oldSB_SDSNBA108020Entity != null && oldSB_SDSNBA108020Entity.Count > 0)
                                {
                                    sB_SDSNBA108020Entity.ZJ = oldSB_SDSNBA108020Entity[0].ZJ;
                                    sB_SDSNBA108020BLL.UpdateSB_SDSNBA108020(sB_SDSNBA108020Entity);
                                }
                                else
                                {
                                    sB_SDSNBA108020BLL.InsertSB_SDSNBA108020(sB_SDSNBA108020Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA108020BLL.DeleteSB_SDSNBA108020(sB_SDSNBA108020Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA108020BLL.UpdateSB_SDSNBA108020(sB_SDSNBA108020Entity);
                                break;
                        }
                    }
                }

                // Same dispatch, for the last list in the 108 series. A list sent with only Delete
                // rows removes just the keys it names; stored rows it does not name stay.
                List<SB_SDSNBA108030Entity> listSB_SDSNBA108030 = listReport.listSB_SDSNBA108030;
                if (listSB_SDSNBA108030 != null)
                {
                    SB_SDSNBA108030BLL sB_SDSNBA108030BLL = new SB_SDSNBA108030BLL(baseDalEntity);
                    foreach (var sB_SDSNBA108030Entity in listSB_SDSNBA108030)
                    {
                        switch (sB_SDSNBA108030Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA108030Entity = new SB_SDSNBA108030Entity();
                                sDSNBA108030Entity.CZWDBH = sB_SDSNBA108030Entity.CZWDBH;
                                sDSNBA108030Entity.CZWDXH = sB_SDSNBA108030Entity.CZWDXH;
                                List<SB_SDSNBA108030Entity> oldSB_SDSNBA108030Entity = sB_SDSNBA108030BLL.ScreenSB_SDSNBA108030(sDSNBA108030Entity);
                                if (oldSB_SDSNBA108030Entity != null && oldSB_SDSNBA108030Entity.Count > 0)
                                {
                                    sB_SDSNBA108030Entity.ZJ = oldSB_SDSNBA108030Entity[0].ZJ;
                                    sB_SDSNBA108030BLL.UpdateSB_SDSNBA108030(sB_SDSNBA108030Entity);
                                }
                                else
                                {
                                    sB_SDSNBA108030BLL.InsertSB_SDSNBA108030(sB_SDSNBA108030Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA108030BLL.DeleteSB_SDSNBA108030(sB_SDSNBA108030Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA108030BLL.UpdateSB_SDSNBA108030(sB_SDSNBA108030Entity);
                                break;
                        }
                    }
                }


                //A109000跨地区经营汇总纳税企业年度分摊所得税明细表
                List<SB_SDSNBA109000Entity> listSB_SDSNBA109000 = listReport.listSB_SDSNBA109000;
                // Same dispatch for the list named above. Each row is probed under the document
                // number it carries, so a list holding rows of several documents would match each
                // row under its own number.
                if (listSB_SDSNBA109000 != null)
                {
                    SB_SDSNBA109000BLL sB_SDSNBA109000BLL = new SB_SDSNBA109000BLL(baseDalEntity);
                    foreach (var sB_SDSNBA109000Entity in listSB_SDSNBA109000)
                    {
                        switch (sB_SDSNBA109000Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA109000Entity = new SB_SDSNBA109000Entity();
                                sDSNBA109000Entity.CZWDBH = sB_SDSNBA109000Entity.CZWDBH;
                                sDSNBA109000Entity.CZWDXH = sB_SDSNBA109000Entity.CZWDXH;
                                List<SB_SDSNBA109000Entity> oldSB_SDSNBA109000Entity = sB_SDSNBA109000BLL.ScreenSB_SDSNBA109000(sDSNBA109000Entity);
                                if (oldSB_SDSNBA109000Entity != null && oldSB_SDSNBA109000Entity.Count > 0)
                                {
                                    sB_SDSNBA109000Entity.ZJ = oldSB_SDSNBA109000Entity[0].ZJ;
                                    sB_SDSNBA109000BLL.UpdateSB_SDSNBA109000(sB_SDSNBA109000Entity);
                                }
                                else
                                {
                                    sB_SDSNBA109000BLL.InsertSB_SDSNBA109000(sB_SDSNBA109000Entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA109000BLL.DeleteSB_SDSNBA109000(sB_SDSNBA109000Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA109000BLL.UpdateSB_SDSNBA109000(sB_SDSNBA109000Entity);
                                break;
                        }
                    }
                }

                //A109010跨地区总机构分摊所得税
                List<SB_SDSNBA109010BTEntity> listSB_SDSNBA109010BT = listReport.listSB_SDSNBA109010BT;
                // Same dispatch for the BT list named above. Its MX list follows next with a table
                // of its own, and the BT list is written first.
                if (listSB_SDSNBA109010BT != null)
                {
                    SB_SDSNBA109010BTBLL sB_SDSNBA109010BTBLL = new SB_SDSNBA109010BTBLL(baseDalEntity);
                    foreach (var sB_SDSNBA109010BTEntity in listSB_SDSNBA109010BT)
                    {
                        switch (sB_SDSNBA109010BTEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA109010BTEntity = new SB_SDSNBA109010BTEntity();
                                sDSNBA109010BTEntity.CZWDBH = sB_SDSNBA109010BTEntity.CZWDBH;
                                sDSNBA109010BTEntity.CZWDXH = sB_SDSNBA109010BTEntity.CZWDXH;
                                List<SB_SDSNBA109010BTEntity> oldSB_SDSNBA109010BTEntity = sB_SDSNBA109010BTBLL.ScreenSB_SDSNBA109010BT(sDSNBA109010BTEntity);
                                if (oldSB_SDSNBA109010BTEntity != null && oldSB_SDSNBA109010BTEntity.Count > 0)
                                {
                                    sB_SDSNBA109010BTEntity.ZJ = oldSB_SDSNBA109010BTEntity[0].ZJ;
                                    sB_SDSNBA109010BTBLL.UpdateSB_SDSNBA109010BT(sB_SDSNBA109010BTEntity);
                                }
                                else
                                {
                                    sB_SDSNBA109010BTBLL.InsertSB_SDSNBA109010BT(sB_SDSNBA109010BTEntity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA109010BTBLL.DeleteSB_SDSNBA109010BT(sB_SDSNBA109010BTEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA109010BTBLL.UpdateSB_SDSNBA109010BT(sB_SDSNBA109010BTEntity);
                                break;
                        }
                    }
                }

                // Same dispatch for the 109010 MX list. This is the last block that uses the full
                // New/Delete/Modify switch before the restructuring section, where most lists are
                // written by plain insert.
                List<SB_SDSNBA109010MXEntity> listSB_SDSNBA109010MX = listReport.listSB_SDSNBA109010MX;
                if (listSB_SDSNBA109010MX != null)
                {
                    SB_SDSNBA109010MXBLL sB_SDSNBA109010MXBLL = new SB_SDSNBA109010MXBLL(baseDalEntity);
                    foreach (var sB_SDSNBA109010MXEntity in listSB_SDSNBA109010MX)
                    {
                        switch (sB_SDSNBA109010MXEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA109010MXEntity = new SB_SDSNBA109010MXEntity();
                                sDSNBA109010MXEntity.CZWDBH = sB_SDSNBA109010MXEntity.CZWDBH;
                                sDSNBA109010MXEntity.CZWDXH = sB_SDSNBA109010MXEntity.CZWDXH;
                                List<SB_SDSNBA109010MXEntity> oldSB_SDSNBA109010MXEntity = sB_SDSNBA109010MXBLL.ScreenSB_SDSNBA109010MX(sDSNBA109010MXEntity);
                                if (oldSB_SDSNBA109010MXEntity != null && oldSB_SDSNBA109010MXEntity.Count > 0)
                                {
                                    sB_SDSNBA109010MXEntity.ZJ = oldSB_SDSNBA109010MXEntity[0].ZJ;
                                    sB_SDSNBA109010MXBLL.UpdateSB_SDSNBA109010MX(sB_SDSNBA109010MXEntity);
                                }
                                else
                                {
                                    sB_SDSNBA109010MXBLL.InsertSB_SDSNBA109010MX(sB_SDSNBA109010MXEntity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA109010MXBLL.DeleteSB_SDSNBA109010MX(sB_SDSNBA109010MXEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA109010MXBLL.UpdateSB_SDSNBA109010MX(sB_SDSNBA109010MXEntity);
                                break;
                        }
                    }
                }

                //撤资、改组及股权收购主业情况
                SB_SDSNBA_CZ_CLBGBLL sB_SDSNBA_CZ_CLBGBLL = new SB_SDSNBA_CZ_CLBGBLL(baseDalEntity);
                // The stored restructuring rows for this document are cleared first. The lists
                // that follow are then plain inserts with no edit-state check, so every save
                // writes them again in full. The document number is read from the filing record,
                // or from the header when no filing record is sent.
                DelQYCZ(sB_SDSNBA_CZ_CLBGBLL, listReport.sb_sbjlbEntity != null ? listReport.sb_sbjlbEntity.CZWDBH : listReport.sb_sdsnbabtEntity.CZWDBH);
                // The BES of each row is not read in the insert loops from here through the ZWCZ
                // lists, so a row sent with state Delete or Modify is written like any other row.
                var listSB_SDSNBA_CZ_CLBG = listReport.listSB_SDSNBA_CZ_CLBG;
                if (listSB_SDSNBA_CZ_CLBG != null)
                {
                    foreach (var sB_SDSNBA_CZ_CLBGEntity in listSB_SDSNBA_CZ_CLBG)
                    {
                        sB_SDSNBA_CZ_CLBGBLL.InsertSB_SDSNBA_CZ_CLBG(sB_SDSNBA_CZ_CLBGEntity);
                    }
                }

                // Here the BLL is built before the null check, unlike the switch blocks above. It
                // is created even when the list is null; only the loop is skipped.
                SB_SDSNBA_CZ_GQSG_BTBLL sB_SDSNBA_CZ_GQSG_BTBLL = new SB_SDSNBA_CZ_GQSG_BTBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_GQSG_BTEntity> listSB_SDSNBA_CZ_GQSG_BT = listReport.listSB_SDSNBA_CZ_GQSG_BT;
                if (listSB_SDSNBA_CZ_GQSG_BT != null)
                {
                    foreach (var sB_SDSNBA_CZ_GQSG_BTEntity in listSB_SDSNBA_CZ_GQSG_BT)
                    {
                        sB_SDSNBA_CZ_GQSG_BTBLL.InsertSB_SDSNBA_CZ_GQSG_BT(sB_SDSNBA_CZ_GQSG_BTEntity);
                    }
                }

                // The GQSG_GQSG BLL serves two lists: this one and the list with suffix 1 below.
                // Both go into the same table, with every row of this list inserted before any row
                // of the second.
                SB_SDSNBA_CZ_GQSG_GQSGBLL sB_SDSNBA_CZ_GQSG_GQSGBLL = new SB_SDSNBA_CZ_GQSG_GQSGBLL(baseDalEntity);
                var listSB_SDSNBA_CZ_GQSG_GQSG = listReport.listSB_SDSNBA_CZ_GQSG_GQSG;
                if (listSB_SDSNBA_CZ_GQSG_GQSG != null)
                {
                    foreach (var sB_SDSNBA_CZ_GQSG_GQSGEntity in listSB_SDSNBA_CZ_GQSG_GQSG)
                    {
                        sB_SDSNBA_CZ_GQSG_GQSGBLL.InsertSB_SDSNBA_CZ_GQSG_GQSG(sB_SDSNBA_CZ_GQSG_GQSGEntity);
                    }
                }

                // The rows of the suffix-1 list go to the same insert, so they share the GQSG_GQSG
                // entity type. Splitting rows across the two lists changes only the write order,
                // not which table they are stored in.
                var listSB_SDSNBA_CZ_GQSG_GQSG1 = listReport.listSB_SDSNBA_CZ_GQSG_GQSG1;
                if (listSB_SDSNBA_CZ_GQSG_GQSG1 != null)
                {
                    foreach (var sB_SDSNBA_CZ_GQSG_GQSGEntity in listSB_SDSNBA_CZ_GQSG_GQSG1)
                    {
                        sB_SDSNBA_CZ_GQSG_GQSGBLL.InsertSB_SDSNBA_CZ_GQSG_GQSG(sB_SDSNBA_CZ_GQSG_GQSGEntity);
                    }
                }

                // One insert per row with no lookup. Two rows with the same row number in this
                // list become two stored rows, unless the insert itself rejects the second.
                SB_SDSNBA_CZ_GQSG_GQZCBLL sB_SDSNBA_CZ_GQSG_GQZCBLL = new SB_SDSNBA_CZ_GQSG_GQZCBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_GQSG_GQZCEntity> listSB_SDSNBA_CZ_GQSG_GQZC = listReport.listSB_SDSNBA_CZ_GQSG_GQZC;
                if (listSB_SDSNBA_CZ_GQSG_GQZC != null)
                {
                    foreach (var sB_SDSNBA_CZ_GQSG_GQZCEntity in listSB_SDSNBA_CZ_GQSG_GQZC)
                    {
                        sB_SDSNBA_CZ_GQSG_GQZCBLL.InsertSB_SDSNBA_CZ_GQSG_GQZC(sB_SDSNBA_CZ_GQSG_GQZCEntity);
                    }
                }

                // One insert per row. Nothing in this block looks for an existing row, so avoiding
                // doubled rows on a repeat save depends on the cleanup step that runs before these
                // blocks.
                SB_SDSNBA_CZ_GQSG_XMMXBLL sB_SDSNBA_CZ_GQSG_XMMXBLL = new SB_SDSNBA_CZ_GQSG_XMMXBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_GQSG_XMMXEntity> listSB_SDSNBA_CZ_GQSG_XMMX = listReport.listSB_SDSNBA_CZ_GQSG_XMMX;
                if (listSB_SDSNBA_CZ_GQSG_XMMX != null)
                {
                    foreach (var sB_SDSNBA_CZ_GQSG_XMMXEntity in listSB_SDSNBA_CZ_GQSG_XMMX)
                    {
                        sB_SDSNBA_CZ_GQSG_XMMXBLL.InsertSB_SDSNBA_CZ_GQSG_XMMX(sB_SDSNBA_CZ_GQSG_XMMXEntity);
                    }
                }

                // One insert per row, for the list that the report exposes as
                // listSSB_SDSNBA_CZ_GQSG_ZR, with a doubled S. A report field added under any
                // other spelling would not be read here.
                SB_SDSNBA_CZ_GQSG_ZRBLL sB_SDSNBA_CZ_GQSG_ZRBLL = new SB_SDSNBA_CZ_GQSG_ZRBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_GQSG_ZREntity> listSSB_SDSNBA_CZ_GQSG_ZR = listReport.listSSB_SDSNBA_CZ_GQSG_ZR;
                if (listSSB_SDSNBA_CZ_GQSG_ZR != null)
                {
                    foreach (var sB_SDSNBA_CZ_GQSG_ZREntity in listSSB_SDSNBA_CZ_GQSG_ZR)
                    {
                        sB_SDSNBA_CZ_GQSG_ZRBLL.InsertSB_SDSNBA_CZ_GQSG_ZR(sB_SDSNBA_CZ_GQSG_ZREntity);
                    }
                }

                // One insert per row. The loop variable is named after the GQSG_ZR entity, but it
                // holds QYFL_BFL entities, as the list's type shows; the code, not the name,
                // decides what it holds.
                SB_SDSNBA_CZ_QYFL_BFLBLL sB_SDSNBA_CZ_QYFL_BFLBLL = new SB_SDSNBA_CZ_QYFL_BFLBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_QYFL_BFLEntity> listSB_SDSNBA_CZ_QYFL_BFL = listReport.listSB_SDSNBA_CZ_QYFL_BFL;
                if (listSB_SDSNBA_CZ_QYFL_BFL != null)
                {
                    foreach (var sB_SDSNBA_CZ_GQSG_ZREntity in listSB_SDSNBA_CZ_QYFL_BFL)
                    {
                        sB_SDSNBA_CZ_QYFL_BFLBLL.InsertSB_SDSNBA_CZ_QYFL_BFL(sB_SDSNBA_CZ_GQSG_ZREntity);
                    }
                }

                // One insert per row. As in the block above, the loop variable's name mentions
                // GQXX, but it holds QYFL_BT entities.
                SB_SDSNBA_CZ_QYFL_BTBLL sB_SDSNBA_CZ_QYFL_BTBLL = new SB_SDSNBA_CZ_QYFL_BTBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_QYFL_BTEntity> listSB_SDSNBA_CZ_QYFL_BT = listReport.listSB_SDSNBA_CZ_QYFL_BT;
                if (listSB_SDSNBA_CZ_QYFL_BT != null)
                {
                    foreach (var sB_SDSNBA_CZ_QYFL_GQXXEntity in listSB_SDSNBA_CZ_QYFL_BT)
                    {
                        sB_SDSNBA_CZ_QYFL_BTBLL.InsertSB_SDSNBA_CZ_QYFL_BT(sB_SDSNBA_CZ_QYFL_GQXXEntity);
                    }
                }

                // One insert per row for the QYFL_FLXX list. Because the state is not checked, a
                // Delete row sent in this list does not remove anything from this table.
                SB_SDSNBA_CZ_QYFL_FLXXBLL sB_SDSNBA_CZ_QYFL_FLXXBLL = new SB_SDSNBA_CZ_QYFL_FLXXBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_QYFL_FLXXEntity> listSB_SDSNBA_CZ_QYFL_FLXX = listReport.listSB_SDSNBA_CZ_QYFL_FLXX;
                if (listSB_SDSNBA_CZ_QYFL_FLXX != null)
                {
                    foreach (var sB_SDSNBA_CZ_QYFL_FLXXEntity in listSB_SDSNBA_CZ_QYFL_FLXX)
                    {
                        sB_SDSNBA_CZ_QYFL_FLXXBLL.InsertSB_SDSNBA_CZ_QYFL_FLXX(sB_SDSNBA_CZ_QYFL_FLXXEntity);
                    }
                }

                // One insert per row for the QYFL_GDXX list. A null or empty list writes nothing
                // to this table.
                SB_SDSNBA_CZ_QYFL_GDXXBLL sB_SDSNBA_CZ_QYFL_GDXXBLL = new SB_SDSNBA_CZ_QYFL_GDXXBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_QYFL_GDXXEntity> listSB_SDSNBA_CZ_QYFL_GDXX = listReport.listSB_SDSNBA_CZ_QYFL_GDXX;
                if (listSB_SDSNBA_CZ_QYFL_GDXX != null)
                {
                    foreach (var sB_SDSNBA_CZ_QYFL_GDXXEntity in listSB_SDSNBA_CZ_QYFL_GDXX)
                    {
                        sB_SDSNBA_CZ_QYFL_GDXXBLL.InsertSB_SDSNBA_CZ_QYFL_GDXX(sB_SDSNBA_CZ_QYFL_GDXXEntity);
                    }
                }

                // One insert per row for the QYFL_QYXX list. Rows go in in list order, each with
                // whatever ZJ it carries.
                SB_SDSNBA_CZ_QYFL_QYXXBLL sB_SDSNBA_CZ_QYFL_QYXXBLL = new SB_SDSNBA_CZ_QYFL_QYXXBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_QYFL_QYXXEntity> listSB_SDSNBA_CZ_QYFL_QYXX = listReport.listSB_SDSNBA_CZ_QYFL_QYXX;
                if (listSB_SDSNBA_CZ_QYFL_QYXX != null)
                {
                    foreach (var sB_SDSNBA_CZ_QYFL_QYXXEntity in listSB_SDSNBA_CZ_QYFL_QYXX)
                    {
                        sB_SDSNBA_CZ_QYFL_QYXXBLL.InsertSB_SDSNBA_CZ_QYFL_QYXX(sB_SDSNBA_CZ_QYFL_QYXXEntity);
                    }
                }

                // One insert per row, for the first of four QYHB lists. Each of the four has its
                // own BLL and table, and they are written in the order BT, GDXX, GQZC, QYXX.
                SB_SDSNBA_CZ_QYHB_BTBLL sB_SDSNBA_CZ_QYHB_BTBLL = new SB_SDSNBA_CZ_QYHB_BTBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_QYHB_BTEntity> listSB_SDSNBA_CZ_QYHB_BT = listReport.listSB_SDSNBA_CZ_QYHB_BT;
                if (listSB_SDSNBA_CZ_QYHB_BT != null)
                {
                    foreach (var sB_SDSNBA_CZ_QYHB_BTEntity in listSB_SDSNBA_CZ_QYHB_BT)
                    {
                        sB_SDSNBA_CZ_QYHB_BTBLL.InsertSB_SDSNBA_CZ_QYHB_BT(sB_SDSNBA_CZ_QYHB_BTEntity);
                    }
                }

                // One insert per row for QYHB_GDXX. If the list holds a ZJ twice, that key is
                // passed to the insert twice; how the table's BLL handles it decides the outcome,
                // and any exception rolls the whole save back through the catch.
                SB_SDSNBA_CZ_QYHB_GDXXBLL sB_SDSNBA_CZ_QYHB_GDXXBLL = new SB_SDSNBA_CZ_QYHB_GDXXBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_QYHB_GDXXEntity> listSB_SDSNBA_CZ_QYHB_GDXX = listReport.listSB_SDSNBA_CZ_QYHB_GDXX;
                if (listSB_SDSNBA_CZ_QYHB_GDXX != null)
                {
                    foreach (var sB_SDSNBA_CZ_QYHB_GDXXEntity in listSB_SDSNBA_CZ_QYHB_GDXX)
                    {
                        sB_SDSNBA_CZ_QYHB_GDXXBLL.InsertSB_SDSNBA_CZ_QYHB_GDXX(sB_SDSNBA_CZ_QYHB_GDXXEntity);
                    }
                }

                // One insert per row for QYHB_GQZC, with the state ignored as in the neighbouring
                // blocks.
                SB_SDSNBA_CZ_QYHB_GQZCBLL sB_SDSNBA_CZ_QYHB_GQZCBLL = new SB_SDSNBA_CZ_QYHB_GQZCBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_QYHB_GQZCEntity> listSB_SDSNBA_CZ_QYHB_GQZC = listReport.listSB_SDSNBA_CZ_QYHB_GQZC;
                if (listSB_SDSNBA_CZ_QYHB_GQZC != null)
                {
                    foreach (var sB_SDSNBA_CZ_QYHB_GQZCEntity in listSB_SDSNBA_CZ_QYHB_GQZC)
                    {
                        sB_SDSNBA_CZ_QYHB_GQZCBLL.InsertSB_SDSNBA_CZ_QYHB_GQZC(sB_SDSNBA_CZ_QYHB_GQZCEntity);
                    }
                }

                // One insert per row for QYHB_QYXX, the last of the four QYHB lists.
                SB_SDSNBA_CZ_QYHB_QYXXBLL sB_SDSNBA_CZ_QYHB_QYXXBLL = new SB_SDSNBA_CZ_QYHB_QYXXBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_QYHB_QYXXEntity> listSB_SDSNBA_CZ_QYHB_QYXX = listReport.listSB_SDSNBA_CZ_QYHB_QYXX;
                if (listSB_SDSNBA_CZ_QYHB_QYXX != null)
                {
                    foreach (var sB_SDSNBA_CZ_QYHB_QYXXEntity in listSB_SDSNBA_CZ_QYHB_QYXX)
                    {
                        sB_SDSNBA_CZ_QYHB_QYXXBLL.InsertSB_SDSNBA_CZ_QYHB_QYXX(sB_SDSNBA_CZ_QYHB_QYXXEntity);
                    }
                }

                //SB_SDSNBA_CZ_TZMXB被投资方名称
                SB_SDSNBA_CZ_TZMXBBLL sB_SDSNBA_CZ_TZMXBBLL = new SB_SDSNBA_CZ_TZMXBBLL(baseDalEntity);
                // TZMXB reads BES again, but a New row here is inserted directly with no search.
                // Saving the same New row twice would therefore store it twice, unlike the probed
                // tables above. Delete and Modify act by ZJ as elsewhere.
                List<SB_SDSNBA_CZ_TZMXBEntity> listSB_SDSNBA_CZ_TZMXB = listReport.listSB_SDSNBA_CZ_TZMXB;
                if (listSB_SDSNBA_CZ_TZMXB != null)
                {
                    foreach (var sB_SDSNBA_CZ_TZMXBEntity in listSB_SDSNBA_CZ_TZMXB)
                    {
                        switch (sB_SDSNBA_CZ_TZMXBEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                sB_SDSNBA_CZ_TZMXBBLL.InsertSB_SDSNBA_CZ_TZMXB(sB_SDSNBA_CZ_TZMXBEntity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA_CZ_TZMXBBLL.DeleteSB_SDSNBA_CZ_TZMXB(sB_SDSNBA_CZ_TZMXBEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA_CZ_TZMXBBLL.UpdateSB_SDSNBA_CZ_TZMXB(sB_SDSNBA_CZ_TZMXBEntity);
                                break;
                        }
                    }
                }

                //SB_SDSNBA_CZ_ZCHZ_BT取不到id先删除再增加替换
                SB_SDSNBA_CZ_ZCHZ_BTBLL sB_SDSNBA_CZ_ZCHZ_BTBLL = new SB_SDSNBA_CZ_ZCHZ_BTBLL(baseDalEntity);
                // Whatever its BES, each row is written as a delete by its ZJ followed by an
                // insert of the same row. Because the delete call runs first for that key, the
                // stored copy is removed before the replacement is written.
                List<SB_SDSNBA_CZ_ZCHZ_BTEntity> listSB_SDSNBA_CZ_ZCHZ_BT = listReport.listSB_SDSNBA_CZ_ZCHZ_BT;
                if (listSB_SDSNBA_CZ_ZCHZ_BT != null)
                {
                    foreach (var sB_SDSNBA_CZ_ZCHZ_BTEntity in listSB_SDSNBA_CZ_ZCHZ_BT)
                    {
                        sB_SDSNBA_CZ_ZCHZ_BTBLL.DeleteSB_SDSNBA_CZ_ZCHZ_BT(sB_SDSNBA_CZ_ZCHZ_BTEntity.ZJ);
                        sB_SDSNBA_CZ_ZCHZ_BTBLL.InsertSB_SDSNBA_CZ_ZCHZ_BT(sB_SDSNBA_CZ_ZCHZ_BTEntity);
                    }
                }

                // ZCHZ_GX uses three separate if statements instead of a switch. BES holds one
                // value and the New branch does not change it, so at most one of the three
                // branches runs for each row, the same result a switch would give.
                SB_SDSNBA_CZ_ZCHZ_GXBLL sB_SDSNBA_CZ_ZCHZ_GXBLL = new SB_SDSNBA_CZ_ZCHZ_GXBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_ZCHZ_GXEntity> listSB_SDSNBA_CZ_ZCHZ_GX = listReport.listSB_SDSNBA_CZ_ZCHZ_GX;
                if (listSB_SDSNBA_CZ_ZCHZ_GX != null)
                {
                    foreach (var sB_SDSNBA_CZ_ZCHZ_GXEntity in listSB_SDSNBA_CZ_ZCHZ_GX)
                    {
                        // The New branch is the same probe upsert as the switch blocks, matching
                        // on document number and row number only.
                        if (sB_SDSNBA_CZ_ZCHZ_GXEntity.BES == BaseEntity.BaseEntityState.New)
                        {
                            var sDSNBA_CZ_ZCHZ_GXEntity = new SB_SDSNBA_CZ_ZCHZ_GXEntity();
                            sDSNBA_CZ_ZCHZ_GXEntity.CZWDBH = sB_SDSNBA_CZ_ZCHZ_GXEntity.CZWDBH;
                            sDSNBA_CZ_ZCHZ_GXEntity.CZWDXH = sB_SDSNBA_CZ_ZCHZ_GXEntity.CZWDXH;
                            List<SB_SDSNBA_CZ_ZCHZ_GXEntity> oldSB_SDSNBA_CZ_ZCHZ_GXEntity = sB_SDSNBA_CZ_ZCHZ_GXBLL.ScreenSB_SDSNBA_CZ_ZCHZ_GX(sDSNBA_CZ_ZCHZ_GXEntity);
                            if (oldSB_SDSNBA_CZ_ZCHZ_GXEntity != null && oldSB_SDSNBA_CZ_ZCHZ_GXEntity.Count > 0)
                            {
                                // The first match's key is copied onto the incoming row before the
                                // update, so the update targets the stored row.
                                sB_SDSNBA_CZ_ZCHZ_GXEntity.ZJ = oldSB_SDSNBA_CZ_ZCHZ_GXEntity[0].ZJ;
                                sB_SDSNBA_CZ_ZCHZ_GXBLL.UpdateSB_SDSNBA_CZ_ZCHZ_GX(sB_SDSNBA_CZ_ZCHZ_GXEntity);
                            }
                            else
                            {
                                sB_SDSNBA_CZ_ZCHZ_GXBLL.InsertSB_SDSNBA_CZ_ZCHZ_GX(sB_SDSNBA_CZ_ZCHZ_GXEntity);
                            }
                        }
                        // This test runs even after the New branch has run, but it cannot fire for
                        // that row, because BES is still New.
                        if (sB_SDSNBA_CZ_ZCHZ_GXEntity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            sB_SDSNBA_CZ_ZCHZ_GXBLL.DeleteSB_SDSNBA_CZ_ZCHZ_GX(sB_SDSNBA_CZ_ZCHZ_GXEntity.ZJ);
                        }
                        // As with Delete, this test reads the unchanged BES, so a New row never
                        // also receives this second update.
                        if (sB_SDSNBA_CZ_ZCHZ_GXEntity.BES == BaseEntity.BaseEntityState.Modify)
                        {
                            sB_SDSNBA_CZ_ZCHZ_GXBLL.UpdateSB_SDSNBA_CZ_ZCHZ_GX(sB_SDSNBA_CZ_ZCHZ_GXEntity);
                        }
                    }
                }

                // ZCHZ_KJCL goes back to the switch with the probe upsert, and its steps match the
                // switch blocks above one for one.
                SB_SDSNBA_CZ_ZCHZ_KJCLBLL sB_SDSNBA_CZ_ZCHZ_KJCLBLL = new SB_SDSNBA_CZ_ZCHZ_KJCLBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity> listSB_SDSNBA_CZ_ZCHZ_KJCL = listReport.listSB_SDSNBA_CZ_ZCHZ_KJCL;
                if (listSB_SDSNBA_CZ_ZCHZ_KJCL != null)
                {
                    foreach (var sB_SDSNBA_CZ_ZCHZ_KJCLEntity in listSB_SDSNBA_CZ_ZCHZ_KJCL)
                    {//资产重组会计处理页
                        // A row whose state is none of the three cases gets no write, just as in
                        // the earlier switch blocks.
                        switch (sB_SDSNBA_CZ_ZCHZ_KJCLEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA_CZ_ZCHZ_KJCLEntity = new SB_SDSNBA_CZ_ZCHZ_KJCLEntity();
                                sDSNBA_CZ_ZCHZ_KJCLEntity.CZWDBH = sB_SDSNBA_CZ_ZCHZ_KJCLEntity.CZWDBH;
                                sDSNBA_CZ_ZCHZ_KJCLEntity.CZWDXH = sB_SDSNBA_CZ_ZCHZ_KJCLEntity.CZWDXH;
                                List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity> oldSB_SDSNBA_CZ_ZCHZ_KJCLEntity = sB_SDSNBA_CZ_ZCHZ_KJCLBLL.ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(sDSNBA_CZ_ZCHZ_KJCLEntity);
                                if (oldSB_SDSNBA_CZ_ZCHZ_KJCLEntity != null && oldSB_SDSNBA_CZ_ZCHZ_KJCLEntity.Count > 0)
                                {
                                    // As before, the stored key replaces the incoming one before
                                    // the update, and the caller's row object keeps the stored key
                                    // afterwards.
                                    sB_SDSNBA_CZ_ZCHZ_KJCLEntity.ZJ = oldSB_SDSNBA_CZ_ZCHZ_KJCLEntity[0].ZJ;
                                    sB_SDSNBA_CZ_ZCHZ_KJCLBLL.UpdateSB_SDSNBA_CZ_ZCHZ_KJCL(sB_SDSNBA_CZ_ZCHZ_KJCLEntity);
                                }
                                else
                                {
                                    sB_SDSNBA_CZ_ZCHZ_KJCLBLL.InsertSB_SDSNBA_CZ_ZCHZ_KJCL(sB_SDSNBA_CZ_ZCHZ_KJCLEntity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA_CZ_ZCHZ_KJCLBLL.DeleteSB_SDSNBA_CZ_ZCHZ_KJCL(sB_SDSNBA_CZ_ZCHZ_KJCLEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA_CZ_ZCHZ_KJCLBLL.UpdateSB_SDSNBA_CZ_ZCHZ_KJCL(sB_SDSNBA_CZ_ZCHZ_KJCLEntity);
                                break;
                        }
                    }
                }

                //--资产收购
                SB_SDSNBA_CZ_ZCSG_BTBLL sB_SDSNBA_CZ_ZCSG_BTBLL = new SB_SDSNBA_CZ_ZCSG_BTBLL(baseDalEntity);
                // The ZCSG lists go back to plain inserts, one per row, with BES ignored.
                List<SB_SDSNBA_CZ_ZCSG_BTEntity> listSB_SDSNBA_CZ_ZCSG_BT = listReport.listSB_SDSNBA_CZ_ZCSG_BT;
                if (listSB_SDSNBA_CZ_ZCSG_BT != null)
                {
                    foreach (var sB_SDSNBA_CZ_ZCSG_BTEntity in listSB_SDSNBA_CZ_ZCSG_BT)
                    {
                        sB_SDSNBA_CZ_ZCSG_BTBLL.InsertSB_SDSNBA_CZ_ZCSG_BT(sB_SDSNBA_CZ_ZCSG_BTEntity);
                    }
                }

                // One insert per row for ZCSG_MX. Rows are not matched against any ZCSG_BT row;
                // each goes in with the fields it carries.
                SB_SDSNBA_CZ_ZCSG_MXBLL sB_SDSNBA_CZ_ZCSG_MXBLL = new SB_SDSNBA_CZ_ZCSG_MXBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_ZCSG_MXEntity> listSB_SDSNBA_CZ_ZCSG_MX = listReport.listSB_SDSNBA_CZ_ZCSG_MX;
                if (listSB_SDSNBA_CZ_ZCSG_MX != null)
                {
                    foreach (var sB_SDSNBA_CZ_ZCSG_MXEntity in listSB_SDSNBA_CZ_ZCSG_MX)
                    {
                        sB_SDSNBA_CZ_ZCSG_MXBLL.InsertSB_SDSNBA_CZ_ZCSG_MX(sB_SDSNBA_CZ_ZCSG_MXEntity);
                    }
                }

                // The ZCSG_SR BLL serves two lists, this one and the suffix-1 list after it. Both
                // are inserted into the same table, with this list first.
                SB_SDSNBA_CZ_ZCSG_SRBLL sB_SDSNBA_CZ_ZCSG_SRBLL = new SB_SDSNBA_CZ_ZCSG_SRBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_ZCSG_SREntity> listSB_SDSNBA_CZ_ZCSG_SR = listReport.listSB_SDSNBA_CZ_ZCSG_SR;
                if (listSB_SDSNBA_CZ_ZCSG_SR != null)
                {
                    foreach (var sB_SDSNBA_CZ_ZCSG_SREntity in listSB_SDSNBA_CZ_ZCSG_SR)
                    {
                        sB_SDSNBA_CZ_ZCSG_SRBLL.InsertSB_SDSNBA_CZ_ZCSG_SR(sB_SDSNBA_CZ_ZCSG_SREntity);
                    }
                }

                // The rows of the suffix-1 list go through the same ZCSG_SR insert, so they share
                // that entity type and table. They are written after the whole first list.
                var listSB_SDSNBA_CZ_ZCSG_SR1 = listReport.listSB_SDSNBA_CZ_ZCSG_SR1;
                if (listSB_SDSNBA_CZ_ZCSG_SR1 != null)
                {
                    foreach (var sB_SDSNBA_CZ_ZCSG_SREntity in listSB_SDSNBA_CZ_ZCSG_SR1)
                    {
                        sB_SDSNBA_CZ_ZCSG_SRBLL.InsertSB_SDSNBA_CZ_ZCSG_SR(sB_SDSNBA_CZ_ZCSG_SREntity);
                    }
                }

                // One insert per row for ZCSG_XM, with no lookup and no state check.
                SB_SDSNBA_CZ_ZCSG_XMBLL sB_SDSNBA_CZ_ZCSG_XMBLL = new SB_SDSNBA_CZ_ZCSG_XMBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_ZCSG_XMEntity> listSB_SDSNBA_CZ_ZCSG_XM = listReport.listSB_SDSNBA_CZ_ZCSG_XM;
                if (listSB_SDSNBA_CZ_ZCSG_XM != null)
                {
                    foreach (var sB_SDSNBA_CZ_ZCSG_XMEntity in listSB_SDSNBA_CZ_ZCSG_XM)
                    {
                        sB_SDSNBA_CZ_ZCSG_XMBLL.InsertSB_SDSNBA_CZ_ZCSG_XM(sB_SDSNBA_CZ_ZCSG_XMEntity);
                    }
                }

                // One insert per row for ZCSG_ZR. A duplicate row in the list becomes a duplicate
                // insert call.
                SB_SDSNBA_CZ_ZCSG_ZRBLL sB_SDSNBA_CZ_ZCSG_ZRBLL = new SB_SDSNBA_CZ_ZCSG_ZRBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_ZCSG_ZREntity> listSB_SDSNBA_CZ_ZCSG_ZR = listReport.listSB_SDSNBA_CZ_ZCSG_ZR;
                if (listSB_SDSNBA_CZ_ZCSG_ZR != null)
                {
                    foreach (var sB_SDSNBA_CZ_ZCSG_ZREntity in listSB_SDSNBA_CZ_ZCSG_ZR)
                    {
                        sB_SDSNBA_CZ_ZCSG_ZRBLL.InsertSB_SDSNBA_CZ_ZCSG_ZR(sB_SDSNBA_CZ_ZCSG_ZREntity);
                    }
                }

                // One insert per row for the first ZWCZ list; the ZWCZ lists are written in the
                // order BT, MX, WQ, and then the list read from the ZQ field.
                SB_SDSNBA_CZ_ZWCZ_BTBLL sB_SDSNBA_CZ_ZWCZ_BTBLL = new SB_SDSNBA_CZ_ZWCZ_BTBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_ZWCZ_BTEntity> listSB_SDSNBA_CZ_ZWCZ_BT = listReport.listSB_SDSNBA_CZ_ZWCZ_BT;
                if (listSB_SDSNBA_CZ_ZWCZ_BT != null)
                {
                    foreach (var sB_SDSNBA_CZ_ZWCZ_BTEntity in listSB_SDSNBA_CZ_ZWCZ_BT)
                    {
                        sB_SDSNBA_CZ_ZWCZ_BTBLL.InsertSB_SDSNBA_CZ_ZWCZ_BT(sB_SDSNBA_CZ_ZWCZ_BTEntity);
                    }
                }

                // One insert per row for ZWCZ_MX, with the state ignored.
                SB_SDSNBA_CZ_ZWCZ_MXBLL sB_SDSNBA_CZ_ZWCZ_MXBLL = new SB_SDSNBA_CZ_ZWCZ_MXBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_ZWCZ_MXEntity> listSB_SDSNBA_CZ_ZWCZ_MX = listReport.listSB_SDSNBA_CZ_ZWCZ_MX;
                if (listSB_SDSNBA_CZ_ZWCZ_MX != null)
                {
                    foreach (var sB_SDSNBA_CZ_ZWCZ_MXEntity in listSB_SDSNBA_CZ_ZWCZ_MX)
                    {
                        sB_SDSNBA_CZ_ZWCZ_MXBLL.InsertSB_SDSNBA_CZ_ZWCZ_MX(sB_SDSNBA_CZ_ZWCZ_MXEntity);
                    }
                }

                // The ZWCZ_WQ BLL serves two lists: this one and the list read from
                // listM_SB_SDSNBA_CZ_ZWCZ_ZQ below.
                SB_SDSNBA_CZ_ZWCZ_WQBLL sB_SDSNBA_CZ_ZWCZ_WQBLL = new SB_SDSNBA_CZ_ZWCZ_WQBLL(baseDalEntity);
                List<SB_SDSNBA_CZ_ZWCZ_WQEntity> listSB_SDSNBA_CZ_ZWCZ_WQ = listReport.listSB_SDSNBA_CZ_ZWCZ_WQ;
                if (listSB_SDSNBA_CZ_ZWCZ_WQ != null)
                {
                    foreach (var sB_SDSNBA_CZ_ZWCZ_WQEntity in listSB_SDSNBA_CZ_ZWCZ_WQ)
                    {
                        sB_SDSNBA_CZ_ZWCZ_WQBLL.InsertSB_SDSNBA_CZ_ZWCZ_WQ(sB_SDSNBA_CZ_ZWCZ_WQEntity);
                    }
                }

                // Despite the ZQ in its field name, this list's rows are handed to the WQ insert,
                // so they have the WQ entity type and land in the same table as the list above,
                // after all of its rows.
                var listM_SB_SDSNBA_CZ_ZWCZ_ZQ = listReport.listM_SB_SDSNBA_CZ_ZWCZ_ZQ;
                if (listM_SB_SDSNBA_CZ_ZWCZ_ZQ != null)
                {
                    foreach (var sB_SDSNBA_CZ_ZWCZ_WQEntity in listM_SB_SDSNBA_CZ_ZWCZ_ZQ)
                    {
                        sB_SDSNBA_CZ_ZWCZ_WQBLL.InsertSB_SDSNBA_CZ_ZWCZ_WQ(sB_SDSNBA_CZ_ZWCZ_WQEntity);
                    }
                }

                // The YF BLL is built outside any if and shared by this list and the list with
                // suffix 2 below, so both write the same table.
                SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL sB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL = new SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL(baseDalEntity);
                List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB = listReport.listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB;
                if (listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB != null)
                {
                    foreach (var sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity in listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB)
                    {
                        switch (sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA_YFXMKJKCYJKFFYQKGJBEntity = new SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity();
                                sDSNBA_YFXMKJKCYJKFFYQKGJBEntity.CZWDBH = sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.CZWDBH;
                                sDSNBA_YFXMKJKCYJKFFYQKGJBEntity.CZWDXH = sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.CZWDXH;
                                // Here the probe carries BY1 as well as the document number and
                                // row number, so the search is given three fields instead of two.
                                // When it filters on all three, a stored D/3 with BY1 = a and an
                                // incoming New D/3 with BY1 = b do not match, and the row is
                                // inserted beside the stored one.
                                sDSNBA_YFXMKJKCYJKFFYQKGJBEntity.BY1 = sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.BY1;
                                List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> oldSB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity = sB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL.ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(sDSNBA_YFXMKJKCYJKFFYQKGJBEntity);
                                if (oldSB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity != null && oldSB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.Count > 0)
                                {
                                    // The first match's key is copied onto the incoming row, so
                                    // the update below targets the stored row that shares all
                                    // three probe fields.
                                    sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.ZJ = oldSB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity[0].ZJ;
                                    sB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL.UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity);
                                }
                                else
                                {
                                    sB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL.InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL.DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL.UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity);
                                break;
                        }
                    }
                }

                // The suffix-2 list reuses the BLL and the BY1-aware probe from the block above.
                // Its rows go into the same table after every row of the first list.
                var listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB2 = listReport.listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB2;
                if (listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB2 != null)
                {
                    foreach (var sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity in listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB2)
                    {
                        switch (sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                var sDSNBA_YFXMKJKCYJKFFYQKGJBEntity = new SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity();
                                sDSNBA_YFXMKJKCYJKFFYQKGJBEntity.CZWDBH = sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.CZWDBH;
                                sDSNBA_YFXMKJKCYJKFFYQKGJBEntity.CZWDXH = sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.CZWDXH;
                                sDSNBA_YFXMKJKCYJKFFYQKGJBEntity.BY1 = sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.BY1;
                                List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> oldSB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity = sB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL.ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(sDSNBA_YFXMKJKCYJKFFYQKGJBEntity);
                                if (oldSB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity != null && oldSB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.Count > 0)
                                {
                                    // This is the same key copy as in the first YF list; a match
                                    // found here can be a row written moments earlier by that
                                    // first list, if the lookup sees it.
                                    sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.ZJ = oldSB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity[0].ZJ;
                                    sB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL.UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity);
                                }
                                else
                                {
                                    sB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL.InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL.DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL.UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(sB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity);
                                break;
                        }
                    }
                }

                // This BLL is built unconditionally, but only the first element of the list is
                // ever written; any further elements are ignored.
                SB_SDSNBAHZNSYBAYHXXQDBTBLL sB_SDSNBAHZNSYBAYHXXQDBTBLL = new SB_SDSNBAHZNSYBAYHXXQDBTBLL(baseDalEntity);
                List<SB_SDSNBAHZNSYBAYHXXQDBTEntity> listSB_SDSNBAHZNSYBAYHXXQDBT = listReport.listSB_SDSNBAHZNSYBAYHXXQDBT;
                // Null and empty both skip the block. The Count test is needed here, unlike in the
                // loops, because element 0 is read directly.
                if (listSB_SDSNBAHZNSYBAYHXXQDBT != null && listSB_SDSNBAHZNSYBAYHXXQDBT.Count > 0)
                {
                    var SB_SDSNBAHZNSYBAYHXXQDBTEntity = listSB_SDSNBAHZNSYBAYHXXQDBT[0];
                    // The probe sets only CZWDBH, so the first stored row of the document supplies
                    // the key, whatever its row number, and a second stored row for the same
                    // document is never touched.
                    List<SB_SDSNBAHZNSYBAYHXXQDBTEntity> sB_SDSNBAHZNSYBAYHXXQDBTEntitys = sB_SDSNBAHZNSYBAYHXXQDBTBLL.ScreenSB_SDSNBAHZNSYBAYHXXQDBT(new SB_SDSNBAHZNSYBAYHXXQDBTEntity() { CZWDBH = SB_SDSNBAHZNSYBAYHXXQDBTEntity.CZWDBH });
                    // As in the other upserts, the stored key is copied onto the incoming row
                    // before the update, so the update hits the stored row.
                    if (sB_SDSNBAHZNSYBAYHXXQDBTEntitys == null || sB_SDSNBAHZNSYBAYHXXQDBTEntitys.Count == 0)
                        sB_SDSNBAHZNSYBAYHXXQDBTBLL.InsertSB_SDSNBAHZNSYBAYHXXQDBT(listSB_SDSNBAHZNSYBAYHXXQDBT[0]);
                    else
                    {
                        SB_SDSNBAHZNSYBAYHXXQDBTEntity.ZJ = sB_SDSNBAHZNSYBAYHXXQDBTEntitys[0].ZJ;
                        sB_SDSNBAHZNSYBAYHXXQDBTBLL.UpdateSB_SDSNBAHZNSYBAYHXXQDBT(listSB_SDSNBAHZNSYBAYHXXQDBT[0]);
                    }
                }

                // The HZNSYBAYHXXQD rows go back to the probe upsert by document number and row
                // number, with the full New/Delete/Modify dispatch.
                var listSB_SDSNBAHZNSYBAYHXXQD = listReport.listSB_SDSNBAHZNSYBAYHXXQD;
                if (listSB_SDSNBAHZNSYBAYHXXQD != null)
                {
                    // This BLL is created inside the null check, so nothing is built when the list
                    // is missing.
                    SB_SDSNBAHZNSYBAYHXXQDBLL sB_SDSNBAHZNSYBAYHXXQDBLL = new SB_SDSNBAHZNSYBAYHXXQDBLL(baseDalEntity);
                    foreach (var sB_SDSNBAHZNSYBAYHXXQDEntity in listSB_SDSNBAHZNSYBAYHXXQD)
                    {
                        switch (sB_SDSNBAHZNSYBAYHXXQDEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                // As in the other blocks, the probe receives only the two
                                // numbering fields and not the incoming row itself.
                                var SB_SDSNBAHZNSYBAYHXXQDEntitys = new SB_SDSNBAHZNSYBAYHXXQDEntity();
                                SB_SDSNBAHZNSYBAYHXXQDEntitys.CZWDBH = sB_SDSNBAHZNSYBAYHXXQDEntity.CZWDBH;
                                SB_SDSNBAHZNSYBAYHXXQDEntitys.CZWDXH = sB_SDSNBAHZNSYBAYHXXQDEntity.CZWDXH;
                                List<SB_SDSNBAHZNSYBAYHXXQDEntity> oldSB_SDSNBAHZNSYBAYHXXQDEntity = sB_SDSNBAHZNSYBAYHXXQDBLL.ScreenSB_SDSNBAHZNSYBAYHXXQD(SB_SDSNBAHZNSYBAYHXXQDEntitys);
                                if (oldSB_SDSNBAHZNSYBAYHXXQDEntity != null && oldSB_SDSNBAHZNSYBAYHXXQDEntity.Count > 0)
                                {
                                    // The stored key replaces the incoming one before the update,
                                    // so a repeat save of this page updates rather than
                                    // duplicates.
                                    sB_SDSNBAHZNSYBAYHXXQDEntity.ZJ = oldSB_SDSNBAHZNSYBAYHXXQDEntity[0].ZJ;
                                    sB_SDSNBAHZNSYBAYHXXQDBLL.UpdateSB_SDSNBAHZNSYBAYHXXQD(sB_SDSNBAHZNSYBAYHXXQDEntity);
                                }
                                else
                                {
                                    sB_SDSNBAHZNSYBAYHXXQDBLL.InsertSB_SDSNBAHZNSYBAYHXXQD(sB_SDSNBAHZNSYBAYHXXQDEntity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SDSNBAHZNSYBAYHXXQDBLL.DeleteSB_SDSNBAHZNSYBAYHXXQD(sB_SDSNBAHZNSYBAYHXXQDEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SDSNBAHZNSYBAYHXXQDBLL.UpdateSB_SDSNBAHZNSYBAYHXXQD(sB_SDSNBAHZNSYBAYHXXQDEntity);
                                break;
                        }
                    }
                }


                // Commit is reached only after every block above has finished without throwing; it
                // is the one call in this method that makes the save permanent.
                Commit(this.tansaction);

                // The value returned is the header's CZWDBH, read from the caller's header object,
                // which nothing in this method changes.
                return listReport.sb_sdsnbabtEntity.CZWDBH;
            }
            catch (System.Exception ex)
            {
                // Any exception from any block lands here, including the NullReferenceException
                // caused by a missing header. Rollback is given the transaction field set at the
                // start.
                Rollback(this.tansaction);
                // The caught exception is thrown again, so the caller still sees the failure and
                // never gets a document number from a failed save.
                throw ex;
            }
            finally
            {
                // This runs after both Commit and Rollback, closing the connection held in the
                // field that was opened at the start.
                CloseConnection(conn);
            }
        }
    }
}
