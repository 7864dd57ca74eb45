/*
 * Saves the SMALLVAT report, or its TEST form, as one database transaction: a few header records
 * first, then many detail lists. Each public method opens the shared conn field and starts a
 * transaction in the tansaction field. It passes both to every table helper through a single
 * BaseDalEntity. On a first save the header records are inserted; on later saves they are updated.
 * Each detail list is then replayed row by row according to each entity's BES state. Success
 * commits and returns the header's CZWDBH; any exception rolls back and rethrows, and the
 * connection is closed in both cases.
 */
using System;
using System.Data.OleDb;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;

namespace Mibeto.KJPT.BLL
{
    public partial class SaveReportBLL : BaseBusiness
    {

        /// <summary>
        /// Writes every part of a SaveSMALLVATReportEntity and returns
        /// listReport.sb_small_zzssbbtEntity.CZWDBH. The isFirstSave flag decides insert versus
        /// update for the header records only. Detail rows always follow their own BES state,
        /// whatever the flag. Nothing is committed until every list has been processed, so a
        /// failure partway leaves no committed writes from this call.
        /// </summary>
        public String SaveSMALLVATReport(SaveSMALLVATReportEntity listReport, bool isFirstSave)
        {
            // The try covers opening the connection and starting the transaction as well. A
            // failure there also reaches Rollback, with whatever the tansaction field holds at
            // that moment.
            try
            {
                // Reassigns the conn field, so the connection opened here is the one closed in
                // finally. Both conn and tansaction are instance fields, so every call on the same
                // object reuses and overwrites this one pair.
                conn = OpenConnection(conn);
                // Starts the transaction stored in the tansaction field. The Commit at the end of
                // the try block is the only commit in this method.
                tansaction = BeginTransaction(conn, tansaction);
                // One BaseDalEntity carries this connection and transaction to every helper built
                // below, so all table writes share them. IsOpenConnection is set to false for all
                // of them because the connection is opened above and closed in finally by this
                // method.
                BaseDalEntity baseDal = new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                //SB_SBZBBLL
                SB_SBZBBLL sb_sbzbbll;
                //SB_SMALL_ZZSSBBTBLL
                SB_SMALL_ZZSSBBTBLL sb_small_zzssbbtbll;
                //SB_SBJLBBLL
                SB_SBJLBBLL sb_sbjlbll;
                // A first save inserts three header records in the fixed order SB_SBZB,
                // SB_SMALL_ZZSSBBT, SB_SBJLB, each taken directly from the matching entity on
                // listReport.
                if (isFirstSave)
                {
                    sb_sbzbbll = new SB_SBZBBLL(baseDal);
                    sb_sbzbbll.InsertSB_SBZB(listReport.sb_sbzbEntity);

                    sb_small_zzssbbtbll = new SB_SMALL_ZZSSBBTBLL(baseDal);
                    sb_small_zzssbbtbll.InsertSB_SMALL_ZZSSBBT(listReport.sb_small_zzssbbtEntity);

                    sb_sbjlbll = new SB_SBJLBBLL(baseDal);
                    sb_sbjlbll.InsertSB_SBJLB(listReport.sb_sbjlbEntity);
                }
                else
                {
                    // A resave updates only SB_SMALL_ZZSSBBT and SB_SBJLB.
                    // listReport.sb_sbzbEntity is never read on this path, so the SB_SBZB record
                    // is not written again.
                    sb_small_zzssbbtbll = new SB_SMALL_ZZSSBBTBLL(baseDal);
                    sb_small_zzssbbtbll.UpdateSB_SMALL_ZZSSBBT(listReport.sb_small_zzssbbtEntity);

                    sb_sbjlbll = new SB_SBJLBBLL(baseDal);
                    sb_sbjlbll.UpdateSB_SBJLB(listReport.sb_sbjlbEntity);
                }
                // SB_SMALL_ZZSJMMXB_JMXM
                List<SB_SMALL_ZZSJMMXB_JMXMEntity> listSB_SMALL_ZZSJMMXB_JMXM = listReport.listSB_SMALL_ZZSJMMXB_JMXM;
                // The helper variable stays unassigned when the list is null; it is only used
                // inside the null check.
                SB_SMALL_ZZSJMMXB_JMXMBLL sB_SMALL_ZZSJMMXB_JMXMBLL;
                // A null list skips this table entirely. An empty list creates the helper but
                // issues no writes.
                if (listSB_SMALL_ZZSJMMXB_JMXM != null)
                {
                    sB_SMALL_ZZSJMMXB_JMXMBLL = new SB_SMALL_ZZSJMMXB_JMXMBLL(baseDal);
                    foreach (SB_SMALL_ZZSJMMXB_JMXMEntity sb_small_zzsmmsb in listSB_SMALL_ZZSJMMXB_JMXM)
                    {
                        // The row's BES state picks the operation, and a state with no case here
                        // is silently passed over. For example, rows in states Add, Modify, Delete
                        // produce one insert, one update and one delete, in that order.
                        switch (sb_small_zzsmmsb.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSJMMXB_JMXMBLL.InsertSB_SMALL_ZZSJMMXB_JMXM(sb_small_zzsmmsb);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // A delete sends only the row's ZJ value. A Delete row therefore
                                // needs ZJ set, and its other fields are not used by this call.
                                sB_SMALL_ZZSJMMXB_JMXMBLL.DeleteSB_SMALL_ZZSJMMXB_JMXM(sb_small_zzsmmsb.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSJMMXB_JMXMBLL.UpdateSB_SMALL_ZZSJMMXB_JMXM(sb_small_zzsmmsb);
                                break;
                        }
                    }
                }
                //SB_SMALL_ZZSJMMXB_MSXM  
                List<SB_SMALL_ZZSJMMXB_MSXMEntity> listSB_SMALL_ZZSJMMXB_MSXM = listReport.listSB_SMALL_ZZSJMMXB_MSXM;
                SB_SMALL_ZZSJMMXB_MSXMBLL sB_SMALL_ZZSJMMXB_MSXMBLL;
                // The SB_SMALL_ZZSJMMXB_MSXM rows are applied only after every
                // SB_SMALL_ZZSJMMXB_JMXM row above has been handled. They use the same null check
                // and BES dispatch.
                if (listSB_SMALL_ZZSJMMXB_MSXM != null)
                {
                    sB_SMALL_ZZSJMMXB_MSXMBLL = new SB_SMALL_ZZSJMMXB_MSXMBLL(baseDal);
                    foreach (SB_SMALL_ZZSJMMXB_MSXMEntity sb_small_zzssbfb in listSB_SMALL_ZZSJMMXB_MSXM)
                    {
                        switch (sb_small_zzssbfb.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSJMMXB_MSXMBLL.InsertSB_SMALL_ZZSJMMXB_MSXM(sb_small_zzssbfb);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZZSJMMXB_MSXMBLL.DeleteSB_SMALL_ZZSJMMXB_MSXM(sb_small_zzssbfb.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSJMMXB_MSXMBLL.UpdateSB_SMALL_ZZSJMMXB_MSXM(sb_small_zzssbfb);
                                break;
                        }
                    }
                }

                //SB_SMALL_ZZSSBFB1
                List<SB_SMALL_ZZSSBFB1Entity> listSB_SMALL_ZZSSBFB1 = listReport.listSB_SMALL_ZZSSBFB1;
                SB_SMALL_ZZSSBFB1BLL sB_SMALL_ZZSSBFB1BLL;
                // The four SB_SMALL_ZZSSBFB1 lists are written in sequence: FB1 first, then MX,
                // MX2 and MX3. Within each list, rows are processed in list order.
                if (listSB_SMALL_ZZSSBFB1 != null)
                {
                    sB_SMALL_ZZSSBFB1BLL = new SB_SMALL_ZZSSBFB1BLL(baseDal);
                    foreach (SB_SMALL_ZZSSBFB1Entity sb_small_zzssbfb1 in listSB_SMALL_ZZSSBFB1)
                    {
                        switch (sb_small_zzssbfb1.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSSBFB1BLL.InsertSB_SMALL_ZZSSBFB1(sb_small_zzssbfb1);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZZSSBFB1BLL.DeleteSB_SMALL_ZZSSBFB1(sb_small_zzssbfb1.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSSBFB1BLL.UpdateSB_SMALL_ZZSSBFB1(sb_small_zzssbfb1);
                                break;
                        }
                    }
                }
                //SB_SMALL_ZZSSBFB1MX
                List<SB_SMALL_ZZSSBFB1MXEntity> listSB_SMALL_ZZSSBFB1MX = listReport.listSB_SMALL_ZZSSBFB1MX;
                SB_SMALL_ZZSSBFB1MXBLL sB_SMALL_ZZSSBFB1MXBLL;
                if (listSB_SMALL_ZZSSBFB1MX != null)
                {
                    sB_SMALL_ZZSSBFB1MXBLL = new SB_SMALL_ZZSSBFB1MXBLL(baseDal);
                    // The loop variable keeps the name sb_small_zzssbfb1 in this and the following
                    // blocks, though its type changes each time. Only the declared entity type
                    // decides which helper method runs.
                    foreach (SB_SMALL_ZZSSBFB1MXEntity sb_small_zzssbfb1 in listSB_SMALL_ZZSSBFB1MX)
                    {
                        switch (sb_small_zzssbfb1.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSSBFB1MXBLL.InsertSB_SMALL_ZZSSBFB1MX(sb_small_zzssbfb1);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZZSSBFB1MXBLL.DeleteSB_SMALL_ZZSSBFB1MX(sb_small_zzssbfb1.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSSBFB1MXBLL.UpdateSB_SMALL_ZZSSBFB1MX(sb_small_zzssbfb1);
                                break;
                        }
                    }
                }
                //SB_SMALL_ZZSSBFB1MX2
                List<SB_SMALL_ZZSSBFB1MX2Entity> listSB_SMALL_ZZSSBFB1MX2 = listReport.listSB_SMALL_ZZSSBFB1MX2;
                SB_SMALL_ZZSSBFB1MX2BLL sB_SMALL_ZZSSBFB1MX2BLL;
                // MX2 rows are applied after every MX row, under the same Add, Delete and Modify
                // mapping.
                if (listSB_SMALL_ZZSSBFB1MX2 != null)
                {
                    sB_SMALL_ZZSSBFB1MX2BLL = new SB_SMALL_ZZSSBFB1MX2BLL(baseDal);
                    foreach (SB_SMALL_ZZSSBFB1MX2Entity sb_small_zzssbfb1 in listSB_SMALL_ZZSSBFB1MX2)
                    {
                        switch (sb_small_zzssbfb1.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSSBFB1MX2BLL.InsertSB_SMALL_ZZSSBFB1MX2(sb_small_zzssbfb1);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZZSSBFB1MX2BLL.DeleteSB_SMALL_ZZSSBFB1MX2(sb_small_zzssbfb1.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSSBFB1MX2BLL.UpdateSB_SMALL_ZZSSBFB1MX2(sb_small_zzssbfb1);
                                break;
                        }
                    }
                }
                //SB_SMALL_ZZSSBFB1MX3
                List<SB_SMALL_ZZSSBFB1MX3Entity> listSB_SMALL_ZZSSBFB1MX3 = listReport.listSB_SMALL_ZZSSBFB1MX3;
                SB_SMALL_ZZSSBFB1MX3BLL sB_SMALL_ZZSSBFB1MX3BLL;
                // MX3 is the last of the FB1 detail lists; its helper is created only when the
                // list is non-null.
                if (listSB_SMALL_ZZSSBFB1MX3 != null)
                {
                    sB_SMALL_ZZSSBFB1MX3BLL = new SB_SMALL_ZZSSBFB1MX3BLL(baseDal);
                    foreach (SB_SMALL_ZZSSBFB1MX3Entity sb_small_zzssbfb1 in listSB_SMALL_ZZSSBFB1MX3)
                    {
                        switch (sb_small_zzssbfb1.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSSBFB1MX3BLL.InsertSB_SMALL_ZZSSBFB1MX3(sb_small_zzssbfb1);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZZSSBFB1MX3BLL.DeleteSB_SMALL_ZZSSBFB1MX3(sb_small_zzssbfb1.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSSBFB1MX3BLL.UpdateSB_SMALL_ZZSSBFB1MX3(sb_small_zzssbfb1);
                                break;
                        }
                    }
                }
                //SB_SMALL_ZZSSBZB
                List<SB_SMALL_ZZSSBZBEntity> listSB_SMALL_ZZSSBZB = listReport.listSB_SMALL_ZZSSBZB;
                SB_SMALL_ZZSSBZBBLL sB_SMALL_ZZSSBZBBLL;
                // SB_SMALL_ZZSSBZB rows are handled last, after the header records and all FB1
                // lists. Any row inserted here is written after those earlier writes in the same
                // transaction.
                if (listSB_SMALL_ZZSSBZB != null)
                {
                    sB_SMALL_ZZSSBZBBLL = new SB_SMALL_ZZSSBZBBLL(baseDal);
                    foreach (SB_SMALL_ZZSSBZBEntity sb_small_zzssbfb1 in listSB_SMALL_ZZSSBZB)
                    {
                        switch (sb_small_zzssbfb1.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSSBZBBLL.InsertSB_SMALL_ZZSSBZB(sb_small_zzssbfb1);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZZSSBZBBLL.DeleteSB_SMALL_ZZSSBZB(sb_small_zzssbfb1.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSSBZBBLL.UpdateSB_SMALL_ZZSSBZB(sb_small_zzssbfb1);
                                break;
                        }
                    }
                }
                // Reached only when no helper threw. A throw from any insert, update or delete
                // skips this line and goes to the catch.
                Commit(tansaction);
                // CZWDBH is read from the header entity after the commit. This method never
                // assigns it, so the caller gets whatever value that entity holds at this point.
                return listReport.sb_small_zzssbbtEntity.CZWDBH;
            }
            catch (Exception e)
            {
                // Undoes the writes made in this transaction since BeginTransaction, then rethrows
                // the caught exception so the caller still sees the failure.
                Rollback(tansaction);
                throw e;
            }
            finally
            {
                // Runs after Commit and return, or after Rollback and throw, so the connection
                // opened at the start is closed whichever way the method leaves.
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// Counterpart of SaveSMALLVATReport for SaveSMALLVATReportTestEntity, with the same
        /// connection, transaction, first-save and BES rules. Its header record is
        /// SB_SMALL_ZZSSBTESTBT, taken from listReport.sb_sbtestbtEntity, and its detail lists go
        /// to a different set of tables. It returns that header's CZWDBH.
        /// </summary>
        public String SaveSMALLVATTESTReport(SaveSMALLVATReportTestEntity listReport, bool isFirstSave)
        {
            try
            {
                // Overwrites the same conn field used by SaveSMALLVATReport, so the two methods
                // share the connection slot of this object.
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // As in the other method, every helper below receives this single BaseDalEntity,
                // so their writes share one connection and one transaction.
                BaseDalEntity baseDal = new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                //SB_SBZBBLL
                SB_SBZBBLL sb_sbzbbll;
                //SB_SMALL_ZZSSBTESTBTBLL
                SB_SMALL_ZZSSBTESTBTBLL sb_small_zzssbtestbtbll;
                //SB_SBJLBBLL
                SB_SBJLBBLL sb_sbjlbll;
                // A first save inserts SB_SBZB, SB_SMALL_ZZSSBTESTBT and SB_SBJLB in that order.
                // The test header comes from the property sb_sbtestbtEntity.
                if (isFirstSave)
                {
                    sb_sbzbbll = new SB_SBZBBLL(baseDal);
                    sb_sbzbbll.InsertSB_SBZB(listReport.sb_sbzbEntity);

                    sb_small_zzssbtestbtbll = new SB_SMALL_ZZSSBTESTBTBLL(baseDal);
                    sb_small_zzssbtestbtbll.InsertSB_SMALL_ZZSSBTESTBT(listReport.sb_sbtestbtEntity);

                    sb_sbjlbll = new SB_SBJLBBLL(baseDal);
                    sb_sbjlbll.InsertSB_SBJLB(listReport.sb_sbjlbEntity);
                }
                else
                {
                    // A resave updates the test header and SB_SBJLB only. listReport.sb_sbzbEntity
                    // is not read here, so SB_SBZB is left as it is.
                    sb_small_zzssbtestbtbll = new SB_SMALL_ZZSSBTESTBTBLL(baseDal);
                    sb_small_zzssbtestbtbll.UpdateSB_SMALL_ZZSSBTESTBT(listReport.sb_sbtestbtEntity);

                    sb_sbjlbll = new SB_SBJLBBLL(baseDal);
                    sb_sbjlbll.UpdateSB_SBJLB(listReport.sb_sbjlbEntity);
                }
                // SB_SMALL_ZZSSBTESTZBEntity
                List<SB_SMALL_ZZSSBTESTZBEntity> listSB_SMALL_ZZSSBTESTZB = listReport.listSB_SMALL_ZZSSBTESTZB;
                SB_SMALL_ZZSSBTESTZBBLL sB_SMALL_ZZSSBTESTZBBLL;
                // SB_SMALL_ZZSSBTESTZB is the first detail list applied; a null list skips it and
                // an empty one writes nothing.
                if (listSB_SMALL_ZZSSBTESTZB != null)
                {
                    sB_SMALL_ZZSSBTESTZBBLL = new SB_SMALL_ZZSSBTESTZBBLL(baseDal);
                    foreach (SB_SMALL_ZZSSBTESTZBEntity sb_small_zzsmmsb in listSB_SMALL_ZZSSBTESTZB)
                    {
                        switch (sb_small_zzsmmsb.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSSBTESTZBBLL.InsertSB_SMALL_ZZSSBTESTZB(sb_small_zzsmmsb);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Like every Delete case in this file, only ZJ identifies the row
                                // to remove.
                                sB_SMALL_ZZSSBTESTZBBLL.DeleteSB_SMALL_ZZSSBTESTZB(sb_small_zzsmmsb.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSSBTESTZBBLL.UpdateSB_SMALL_ZZSSBTESTZB(sb_small_zzsmmsb);
                                break;
                        }
                    }
                }


                // SB_SMALL_ZZSSBTESTFB1_KC3
                List<SB_SMALL_ZZSSBTESTFB1MX1Entity> listSB_SMALL_ZZSSBTESTFB1_KC3 = listReport.listSB_SMALL_ZZSSBTESTFB1_KC3;
                // List property names and entity types do not line up by suffix.
                // listSB_SMALL_ZZSSBTESTFB1_KC3 holds MX1 entities, JS3 holds MX2, KC5 holds MX3
                // and JS5 holds MX4. Each list goes to the helper for its entity type.
                SB_SMALL_ZZSSBTESTFB1MX1BLL sB_SMALL_ZZSSBTESTFB1MX1BLL;
                if (listSB_SMALL_ZZSSBTESTFB1_KC3 != null)
                {
                    sB_SMALL_ZZSSBTESTFB1MX1BLL = new SB_SMALL_ZZSSBTESTFB1MX1BLL(baseDal);
                    foreach (SB_SMALL_ZZSSBTESTFB1MX1Entity sb_small_zzssbtestfb1kc3 in listSB_SMALL_ZZSSBTESTFB1_KC3)
                    {
                        switch (sb_small_zzssbtestfb1kc3.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSSBTESTFB1MX1BLL.InsertSB_SMALL_ZZSSBTESTFB1MX1(sb_small_zzssbtestfb1kc3);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZZSSBTESTFB1MX1BLL.DeleteSB_SMALL_ZZSSBTESTFB1MX1(sb_small_zzssbtestfb1kc3.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSSBTESTFB1MX1BLL.UpdateSB_SMALL_ZZSSBTESTFB1MX1(sb_small_zzssbtestfb1kc3);
                                break;
                        }
                    }
                }
                // SB_SMALL_ZZSSBTESTFB1_JS3
                List<SB_SMALL_ZZSSBTESTFB1MX2Entity> listSB_SMALL_ZZSSBTESTFB1_JS3 = listReport.listSB_SMALL_ZZSSBTESTFB1_JS3;
                SB_SMALL_ZZSSBTESTFB1MX2BLL sB_SMALL_ZZSSBTESTFB1MX2BLL;
                // The JS3 list is written only after every KC3 row has been applied.
                if (listSB_SMALL_ZZSSBTESTFB1_JS3 != null)
                {
                    sB_SMALL_ZZSSBTESTFB1MX2BLL = new SB_SMALL_ZZSSBTESTFB1MX2BLL(baseDal);
                    foreach (SB_SMALL_ZZSSBTESTFB1MX2Entity sb_small_zzssbtestfb1js3 in listSB_SMALL_ZZSSBTESTFB1_JS3)
                    {
                        switch (sb_small_zzssbtestfb1js3.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSSBTESTFB1MX2BLL.InsertSB_SMALL_ZZSSBTESTFB1MX2(sb_small_zzssbtestfb1js3);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZZSSBTESTFB1MX2BLL.DeleteSB_SMALL_ZZSSBTESTFB1MX2(sb_small_zzssbtestfb1js3.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSSBTESTFB1MX2BLL.UpdateSB_SMALL_ZZSSBTESTFB1MX2(sb_small_zzssbtestfb1js3);
                                break;
                        }
                    }
                }
                // SB_SMALL_ZZSSBTESTFB1_KC5
                List<SB_SMALL_ZZSSBTESTFB1MX3Entity> listSB_SMALL_ZZSSBTESTFB1_KC5 = listReport.listSB_SMALL_ZZSSBTESTFB1_KC5;
                SB_SMALL_ZZSSBTESTFB1MX3BLL sB_SMALL_ZZSSBTESTFB1MX3BLL;
                // The KC5 list is read from listReport.listSB_SMALL_ZZSSBTESTFB1_KC5 and written
                // through the MX3 helper.
                if (listSB_SMALL_ZZSSBTESTFB1_KC5 != null)
                {
                    sB_SMALL_ZZSSBTESTFB1MX3BLL = new SB_SMALL_ZZSSBTESTFB1MX3BLL(baseDal);
                    foreach (SB_SMALL_ZZSSBTESTFB1MX3Entity sb_small_zzssbtestfb1kc5 in listSB_SMALL_ZZSSBTESTFB1_KC5)
                    {
                        switch (sb_small_zzssbtestfb1kc5.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSSBTESTFB1MX3BLL.InsertSB_SMALL_ZZSSBTESTFB1MX3(sb_small_zzssbtestfb1kc5);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZZSSBTESTFB1MX3BLL.DeleteSB_SMALL_ZZSSBTESTFB1MX3(sb_small_zzssbtestfb1kc5.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSSBTESTFB1MX3BLL.UpdateSB_SMALL_ZZSSBTESTFB1MX3(sb_small_zzssbtestfb1kc5);
                                break;
                        }
                    }
                }
                // listSB_SMALL_ZZSSBTESTFB1_JS5
                List<SB_SMALL_ZZSSBTESTFB1MX4Entity> listSB_SMALL_ZZSSBTESTFB1_JS5 = listReport.listSB_SMALL_ZZSSBTESTFB1_JS5;
                SB_SMALL_ZZSSBTESTFB1MX4BLL sB_SMALL_ZZSSBTESTFB1MX4BLL;
                // JS5, written through the MX4 helper, is the last of the four FB1 detail lists.
                if (listSB_SMALL_ZZSSBTESTFB1_JS5 != null)
                {
                    sB_SMALL_ZZSSBTESTFB1MX4BLL = new SB_SMALL_ZZSSBTESTFB1MX4BLL(baseDal);
                    foreach (SB_SMALL_ZZSSBTESTFB1MX4Entity sb_small_zzssbtestfb1js5 in listSB_SMALL_ZZSSBTESTFB1_JS5)
                    {
                        switch (sb_small_zzssbtestfb1js5.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSSBTESTFB1MX4BLL.InsertSB_SMALL_ZZSSBTESTFB1MX4(sb_small_zzssbtestfb1js5);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZZSSBTESTFB1MX4BLL.DeleteSB_SMALL_ZZSSBTESTFB1MX4(sb_small_zzssbtestfb1js5.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSSBTESTFB1MX4BLL.UpdateSB_SMALL_ZZSSBTESTFB1MX4(sb_small_zzssbtestfb1js5);
                                break;
                        }
                    }
                }

                // SB_SMALL_ZZSSBTESTJMSBMXB_JSXM
                List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM = listReport.listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM;
                SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL sB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL;
                // The JSXM rows follow all four FB1 lists. The two MSXMMX lists after it use
                // entity types whose names lack TEST, although they are read from this test
                // entity.
                if (listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM != null)
                {
                    sB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL = new SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL(baseDal);
                    foreach (SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity sb_small_zzssbtestjmsbmxb_jsxm in listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM)
                    {
                        switch (sb_small_zzssbtestjmsbmxb_jsxm.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL.InsertSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(sb_small_zzssbtestjmsbmxb_jsxm);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(sb_small_zzssbtestjmsbmxb_jsxm.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL.UpdateSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(sb_small_zzssbtestjmsbmxb_jsxm);
                                break;
                        }
                    }
                }
                // SB_SMALL_ZZSSBJMSBMXB_MSXMMX1
                List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1 = listReport.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1;
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL sB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL;
                // MSXMMX1 rows are applied before MSXMMX2 rows; each list is skipped when null.
                if (listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1 != null)
                {
                    sB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL(baseDal);
                    foreach (SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity sb_small_zzssbjmsbmxb_msxmmx1 in listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1)
                    {
                        switch (sb_small_zzssbjmsbmxb_msxmmx1.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL.InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(sb_small_zzssbjmsbmxb_msxmmx1);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(sb_small_zzssbjmsbmxb_msxmmx1.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL.UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(sb_small_zzssbjmsbmxb_msxmmx1);
                                break;
                        }
                    }
                }
                //  SB_SMALL_ZZSSBJMSBMXB_MSXMMX2
                List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2 = listReport.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2;
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL sB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL;
                // MSXMMX2 is the last list before the ZNSB rows; it uses the same BES mapping as
                // the others.
                if (listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2 != null)
                {
                    sB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL(baseDal);
                    foreach (SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity sb_small_zzssbjmsbmxb_msxmmx2 in listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2)
                    {
                        switch (sb_small_zzssbjmsbmxb_msxmmx2.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL.InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(sb_small_zzssbjmsbmxb_msxmmx2);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(sb_small_zzssbjmsbmxb_msxmmx2.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL.UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(sb_small_zzssbjmsbmxb_msxmmx2);
                                break;
                        }
                    }
                }




                //SB_SMALL_ZNSBEntity
                List<SB_SMALL_ZNSBEntity> listSB_SMALL_ZNSB = listReport.listSB_SMALL_ZNSB;
                SB_SMALL_ZNSBBLL sB_SMALL_ZNSBBLL;
                List<SB_SMALL_ZNSBEntity> listSB_SMALL_ZNSBE;
                // The ZNSB list is processed last among all detail lists. Its helper is created
                // only when the list is non-null.
                if (listSB_SMALL_ZNSB != null)
                {
                    sB_SMALL_ZNSBBLL = new SB_SMALL_ZNSBBLL(baseDal);
                    // Before any row of this list is applied, the existing rows are read through
                    // the same baseDal. The filter is a new entity whose CZWDBH is set from
                    // listReport.sb_sbjlbEntity.F_SBZB_ZJ, so that entity must be present on the
                    // report.
                    listSB_SMALL_ZNSBE = sB_SMALL_ZNSBBLL.ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = listReport.sb_sbjlbEntity.F_SBZB_ZJ });
                    // Each ZNSB row is then dispatched on BES exactly like the earlier lists: Add
                    // inserts, Delete removes by ZJ, Modify updates, and other states are skipped.
                    foreach (SB_SMALL_ZNSBEntity sb_small_znsbe in listSB_SMALL_ZNSB)
                    {
                        switch (sb_small_znsbe.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                sB_SMALL_ZNSBBLL.InsertSB_SMALL_ZNSB(sb_small_znsbe);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_SMALL_ZNSBBLL.DeleteSB_SMALL_ZNSB(sb_small_znsbe.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                sB_SMALL_ZNSBBLL.UpdateSB_SMALL_ZNSB(sb_small_znsbe);
                                break;
                        }
                    }
                }
                // Commits only after every header and detail write in this method succeeded; any
                // earlier throw goes to the catch instead.
                Commit(tansaction);
                // Returns CZWDBH from sb_sbtestbtEntity, not from the SMALLVAT header used by the
                // other method. The value is whatever that entity carries after the writes.
                return listReport.sb_sbtestbtEntity.CZWDBH;
            }
            catch (Exception e)
            {
                // Rolls back this method's transaction and rethrows the same exception object to
                // the caller.
                Rollback(tansaction);
                throw e;
            }
            finally
            {
                // Closes the connection on both the committed and the rolled-back path.
                CloseConnection(conn);
            }
        }
    }
}
