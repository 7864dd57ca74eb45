/*
 * Saves a consumption-tax return as one database transaction and returns a key taken from the
 * caller's entity. The method opens a connection and transaction and hands both to every per-table
 * BLL object through one BaseDalEntity. It then writes the header rows, which are inserted on the
 * first save and updated afterwards. Next it writes the child tables chosen by the category code,
 * applying each row by its BES state, and last writes the JMSBMX rows. Any exception rolls
 * everything back, and the connection is closed on both paths.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;


namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 保存申报表
    /// </summary>
    public partial class SaveReportBLL : BaseBusiness
    {

        /// <summary>
        /// 保存消费税申报表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        public string SaveConsumptionTaxReport(SaveConsumptionTaxReportEntity listReport,bool IsFirstSave,string KSBXFSFLDM)
        {
            // The try block covers every write from opening the connection to the commit, so a
            // failure at any step reaches the catch below and no partial save is committed.
            try
            {
                // conn and tansaction are instance members rather than locals, so they stay set on
                // this object after the call. The value returned by OpenConnection is stored back
                // into conn before use.
                conn = OpenConnection(conn);
                // The transaction is begun before any write, and every BLL created below receives
                // it through baseDalEntity. That is what lets the single Commit or Rollback at the
                // end cover all of the tables together.
                tansaction = BeginTransaction(conn, tansaction);

                // Every BLL in this method is built from this one instance, so all of them get the
                // same Conn and Tansaction. IsOpenConnection is set to false here, and the
                // connection is opened and closed only by this method.
                BaseDalEntity baseDalEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                //  控制保存上期还是本期数据
                if (IsFirstSave)
                {
                   
                    // On the first save the SB_SBZB row is upserted, unlike the two rows after it,
                    // which are inserted without any existence check.
                    SB_SBZBBLL sbzBLL = new SB_SBZBBLL(baseDalEntity);

                    // The lookup uses the ZJ of the entity being saved. A non-null result means a
                    // row with that key is already stored, so it is updated instead of inserted
                    // again.
                    SB_SBZBEntity sbzEntity = sbzBLL.QuerySB_SBZBByGUID(listReport.sb_sbzbentity.ZJ);

                    if (sbzEntity != null)
                    {
                        // The row already exists, so the incoming entity overwrites it in place.
                        sbzBLL.UpdateSB_SBZB(listReport.sb_sbzbentity);
                    }
                    else
                    {
                        // No row was found for this ZJ, so a new one is inserted.
                        sbzBLL.InsertSB_SBZB(listReport.sb_sbzbentity);
                    }

                    //22222保存申报保税
                    SB_XFS_BTBLL sb_xfsbtBLL = new SB_XFS_BTBLL(baseDalEntity);
                    // On the first save the BT row is always inserted, with no lookup beforehand.
                    // A caller that repeats a first save with the same BT entity therefore takes a
                    // different path from SB_SBZB above.
                    sb_xfsbtBLL.InsertSB_XFS_BT(listReport.sb_xfs_btentity);

                    ////233333保存申报数据
                    SB_SBJLBBLL sbjlbblBLL = new SB_SBJLBBLL(baseDalEntity);
                    // The SBJLB row follows the same rule as BT: it is inserted unconditionally on
                    // the first save.
                    sbjlbblBLL.InsertSB_SBJLB(listReport.sb_sbjlb);

                }
                else
                {
                    //22222修改申报保税
                    SB_XFS_BTBLL sb_xfsbtBLL = new SB_XFS_BTBLL(baseDalEntity);
                    // On later saves only BT and SBJLB are updated. SB_SBZB is left as it is, so
                    // changes to listReport.sb_sbzbentity are not written on this path.
                    sb_xfsbtBLL.UpdateSB_XFS_BT(listReport.sb_xfs_btentity);

                    //23333修改申报数据
                    SB_SBJLBBLL sbjlbblBLL = new SB_SBJLBBLL(baseDalEntity);
                    // This update uses the same transaction as the BT update, so a failure here
                    // also undoes the BT change.
                    sbjlbblBLL.UpdateSB_SBJLB(listReport.sb_sbjlb);
                }

                // 按主子表方式处理
                switch (KSBXFSFLDM)
                {
                    // Codes "001", "004" and "008" write no child tables. Any value not listed,
                    // including null, matches no case and also writes none. In each of these cases
                    // control goes straight on to the JMSBMX step.
                    case "001":
                        break;

                    // Code "002" handles five lists in a fixed order: JLZB, JLFB1MX1, JLFB1MX2,
                    // JLFB2, JLFB3, JLFB4. Each list is skipped when it is null. An empty list
                    // makes no writes but still creates its BLL.
                    case "002":
                        //1 酒类消费税申报主表（SB_XFS_JLZB）
                        if (listReport.listSB_XFS_JLZB != null)
                        {
                            // The BLL is created only when the list is non-null, so a null list
                            // means "no change" for that table, not "delete all rows".
                            SB_XFS_JLZBBLL JlzbBLL = new SB_XFS_JLZBBLL(baseDalEntity);
                            // Rows are applied in list order. For a pair of Deleted and Added rows
                            // with the same ZJ, the order in the list decides which one takes
                            // effect.
                            foreach (SB_XFS_JLZBEntity curEntity in listReport.listSB_XFS_JLZB)
                            {
                                // BES is the per-row change marker. A row whose state is none of
                                // Added, Deleted or Updated falls through the switch and is not
                                // written.
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        // Added rows are inserted with whatever ZJ the caller set.
                                        // No new key is generated for this table.
                                        JlzbBLL.InsertSB_XFS_JLZB(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        // Deletion passes only ZJ, so the other fields of a
                                        // Deleted entity are ignored.
                                        JlzbBLL.DeleteSB_XFS_JLZB(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        // Updated rows are written back whole from the entity.
                                        JlzbBLL.UpdateSB_XFS_JLZB(curEntity);
                                        break;
                                }
                            }
                        }

                        //1 NB_XFS_JLFB1MX1
                        if (listReport.listSB_XFS_JLFB1MX1 != null)
                        {
                            // JLFB1MX1 follows the same null-check and BES dispatch as JLZB,
                            // through its own BLL.
                            SB_XFS_JLFB1MX1BLL Jlfb1mx1BLL = new SB_XFS_JLFB1MX1BLL(baseDalEntity);
                            foreach (SB_XFS_JLFB1MX1Entity curEntity in listReport.listSB_XFS_JLFB1MX1)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        Jlfb1mx1BLL.InsertSB_XFS_JLFB1MX1(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        Jlfb1mx1BLL.DeleteSB_XFS_JLFB1MX1(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        Jlfb1mx1BLL.UpdateSB_XFS_JLFB1MX1(curEntity);
                                        break;
                                }
                            }
                        }

                        //2 NB_XFS_JLFB1MX2
                        if (listReport.listSB_XFS_JLFB1MX2 != null)
                        {
                            // JLFB1MX2 is handled the same way. Its writes come after JLFB1MX1
                            // within the same transaction.
                            SB_XFS_JLFB1MX2BLL Jlfb1mx2BLL = new SB_XFS_JLFB1MX2BLL(baseDalEntity);
                            foreach (SB_XFS_JLFB1MX2Entity curEntity in listReport.listSB_XFS_JLFB1MX2)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        Jlfb1mx2BLL.InsertSB_XFS_JLFB1MX2(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        Jlfb1mx2BLL.DeleteSB_XFS_JLFB1MX2(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        Jlfb1mx2BLL.UpdateSB_XFS_JLFB1MX2(curEntity);
                                        break;
                                }
                            }
                        }

                         //3 NB_XFS_JLFB2
                        if (listReport.listSB_XFS_JLFB2 != null)
                        {
                            // JLFB2 uses the same per-row dispatch, and deletes go by ZJ only.
                            SB_XFS_JLFB2BLL Jlfb2BLL = new SB_XFS_JLFB2BLL(baseDalEntity);
                            foreach (SB_XFS_JLFB2Entity curEntity in listReport.listSB_XFS_JLFB2)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        Jlfb2BLL.InsertSB_XFS_JLFB2(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        Jlfb2BLL.DeleteSB_XFS_JLFB2(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        Jlfb2BLL.UpdateSB_XFS_JLFB2(curEntity);
                                        break;
                                }
                            }
                        }

                        //4 NB_XFS_JLFB3
                        if (listReport.listSB_XFS_JLFB3 != null)
                        {
                            // JLFB3 uses the same per-row dispatch.
                            SB_XFS_JLFB3BLL Jlfb3BLL= new SB_XFS_JLFB3BLL(baseDalEntity);
                            foreach (SB_XFS_JLFB3Entity curEntity in listReport.listSB_XFS_JLFB3)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        Jlfb3BLL.InsertSB_XFS_JLFB3(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        Jlfb3BLL.DeleteSB_XFS_JLFB3(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        Jlfb3BLL.UpdateSB_XFS_JLFB3(curEntity);
                                        break;
                                }
                            }
                        }

                        //5 NB_XFS_JLFB4
                        if (listReport.listSB_XFS_JLFB4 != null)
                        {
                            // JLFB4 is the last table for code "002".
                            SB_XFS_JLFB4BLL Jlfb4BLL = new SB_XFS_JLFB4BLL(baseDalEntity);
                            foreach (SB_XFS_JLFB4Entity curEntity in listReport.listSB_XFS_JLFB4)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        Jlfb4BLL.InsertSB_XFS_JLFB4(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        Jlfb4BLL.DeleteSB_XFS_JLFB4(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        Jlfb4BLL.UpdateSB_XFS_JLFB4(curEntity);
                                        break;
                                }
                            }
                        }

                        // This break ends the "002" branch, and control passes to the JMSBMX step.
                        break;
                    // Code "003" handles CPYZB and CPYFB1 to CPYFB3 on every save. CPYZSPM is
                    // handled only on the first save.
                    case "003":

                        //1 NB_XFS_CPYZB 
                        if (listReport.listSB_XFS_CPYZB != null)
                        {
                            // CPYZB rows are applied by BES. Added rows keep their caller-supplied
                            // ZJ.
                            SB_XFS_CPYZBBLL CpyzbBLL = new SB_XFS_CPYZBBLL(baseDalEntity);
                            foreach (SB_XFS_CPYZBEntity curEntity in listReport.listSB_XFS_CPYZB)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        CpyzbBLL.InsertSB_XFS_CPYZB(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        CpyzbBLL.DeleteSB_XFS_CPYZB(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        CpyzbBLL.UpdateSB_XFS_CPYZB(curEntity);
                                        break;
                                }
                            }
                        }


                        //2 NB_XFS_CPYFB1
                        if (listReport.listSB_XFS_CPYFB1 != null)
                        {
                            // CPYFB1 uses the same null-check and dispatch.
                            SB_XFS_CPYFB1BLL Cpyfb1BLL = new SB_XFS_CPYFB1BLL(baseDalEntity);
                            foreach (SB_XFS_CPYFB1Entity curEntity in listReport.listSB_XFS_CPYFB1)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        Cpyfb1BLL.InsertSB_XFS_CPYFB1(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        Cpyfb1BLL.DeleteSB_XFS_CPYFB1(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        Cpyfb1BLL.UpdateSB_XFS_CPYFB1(curEntity);
                                        break;
                                }
                            }
                        }

                        //3 NB_XFS_CPYFB2
                        if (listReport.listSB_XFS_CPYFB2 != null)
                        {
                            // CPYFB2 uses the same null-check and dispatch.
                            SB_XFS_CPYFB2BLL Cpyfb2BLL = new SB_XFS_CPYFB2BLL(baseDalEntity);
                            foreach (SB_XFS_CPYFB2Entity curEntity in listReport.listSB_XFS_CPYFB2)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        Cpyfb2BLL.InsertSB_XFS_CPYFB2(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        Cpyfb2BLL.DeleteSB_XFS_CPYFB2(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        Cpyfb2BLL.UpdateSB_XFS_CPYFB2(curEntity);
                                        break;
                                }
                            }
                        }

                        //4 NB_XFS_CPYFB3
                        if (listReport.listSB_XFS_CPYFB3 != null)
                        {
                            // CPYFB3 uses the same null-check and dispatch.
                            SB_XFS_CPYFB3BLL Cpyfb3BLL = new SB_XFS_CPYFB3BLL(baseDalEntity);
                            foreach (SB_XFS_CPYFB3Entity curEntity in listReport.listSB_XFS_CPYFB3)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        Cpyfb3BLL.InsertSB_XFS_CPYFB3(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        Cpyfb3BLL.DeleteSB_XFS_CPYFB3(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        Cpyfb3BLL.UpdateSB_XFS_CPYFB3(curEntity);
                                        break;
                                }
                            }
                        }

                        ///5 NB_XFS_CPYFBZSPM
                        if (IsFirstSave)
                        {
                        // CPYZSPM is written only when IsFirstSave is true. For example, with
                        // IsFirstSave false and code "003", BT and SBJLB are updated and the four
                        // CPY lists are applied. This whole list is then skipped, including its
                        // Deleted and Updated rows, and control goes on to JMSBMX.
                        if (listReport.listSB_XFS_CPYZSPM != null)
                        {
                            // When IsFirstSave is true, the rows of this list are still dispatched
                            // by BES, so Deleted and Updated entries are honoured as well as Added
                            // ones.
                            SB_XFS_CPYZSPMBLL CpyzspmBLL = new SB_XFS_CPYZSPMBLL(baseDalEntity);
                            foreach (SB_XFS_CPYZSPMEntity curEntity in listReport.listSB_XFS_CPYZSPM)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        CpyzspmBLL.InsertSB_XFS_CPYZSPM(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        CpyzspmBLL.DeleteSB_XFS_CPYZSPM(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        CpyzspmBLL.UpdateSB_XFS_CPYZSPM(curEntity);
                                        break;
                                }
                            }
                        }
                        }
                        // This break ends the "003" branch.
                        break;
                    case "004":
                        break;
                    // Code "005" handles QTZB followed by QTFB1 to QTFB4, each skipped when its
                    // list is null.
                    case "005":
                        //1 QTZB
                        if (listReport.listSB_XFS_QTZB != null)
                        {
                            // QTZB rows are applied by BES, and deletes go by ZJ.
                            SB_XFS_QTZBBLL qtzbBLL = new SB_XFS_QTZBBLL(baseDalEntity);
                            foreach (SB_XFS_QTZBEntity curEntity in listReport.listSB_XFS_QTZB)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        qtzbBLL.InsertSB_XFS_QTZB(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        qtzbBLL.DeleteSB_XFS_QTZB(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        qtzbBLL.UpdateSB_XFS_QTZB(curEntity);
                                        break;
                                }
                            }
                        }

                        //2 QTFB01

                        if (listReport.listSB_XFS_QTFB1 != null)
                        {
                            // This QTFB1 BLL is held in the variable JybzfbBLL. It is used only
                            // for listSB_XFS_QTFB1 rows.
                            SB_XFS_QTFB1BLL JybzfbBLL = new SB_XFS_QTFB1BLL(baseDalEntity);
                            foreach (SB_XFS_QTFB1Entity curEntity in listReport.listSB_XFS_QTFB1)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        JybzfbBLL.InsertSB_XFS_QTFB1(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        JybzfbBLL.DeleteSB_XFS_QTFB1(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        JybzfbBLL.UpdateSB_XFS_QTFB1(curEntity);
                                        break;
                                }
                            }
                        }
                        //3 QTFB2
                        if (listReport.listSB_XFS_QTFB2 != null)
                        {
                            // QTFB2 uses the same per-row dispatch.
                            SB_XFS_QTFB2BLL qtfb02BLL = new SB_XFS_QTFB2BLL(baseDalEntity);
                            foreach (SB_XFS_QTFB2Entity curEntity in listReport.listSB_XFS_QTFB2)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        qtfb02BLL.InsertSB_XFS_QTFB2(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        qtfb02BLL.DeleteSB_XFS_QTFB2(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        qtfb02BLL.UpdateSB_XFS_QTFB2(curEntity);
                                        break;
                                }
                            }
                        }
                        //4 QTFB3

                        if (listReport.listSB_XFS_QTFB3 != null)
                        {
                            // QTFB3 uses the same per-row dispatch.
                            SB_XFS_QTFB3BLL qtfb3BLL = new SB_XFS_QTFB3BLL(baseDalEntity);
                            foreach (SB_XFS_QTFB3Entity curEntity in listReport.listSB_XFS_QTFB3)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        qtfb3BLL.InsertSB_XFS_QTFB3(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        qtfb3BLL.DeleteSB_XFS_QTFB3(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        qtfb3BLL.UpdateSB_XFS_QTFB3(curEntity);
                                        break;
                                }
                            }

                           
                        }

                        //5 QTFB4

                        if (listReport.listSB_XFS_QTFB4 != null)
                        {
                            // QTFB4 is the last table for code "005".
                            SB_XFS_QTFB4BLL qtfb4BLL = new SB_XFS_QTFB4BLL(baseDalEntity);
                            foreach (SB_XFS_QTFB4Entity curEntity in listReport.listSB_XFS_QTFB4)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        qtfb4BLL.InsertSB_XFS_QTFB4(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        qtfb4BLL.DeleteSB_XFS_QTFB4(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        qtfb4BLL.UpdateSB_XFS_QTFB4(curEntity);
                                        break;
                                }
                            }
                        }
                        // This break ends the "005" branch.
                        break;
                    // Code "007" handles DCZB, DCFB1 and DCFB2. Of all the child tables in this
                    // method, DCFB1 alone replaces the key of Added rows before inserting them.
                    case "007":
                        //1 DCZB 

                        if (listReport.listSB_XFS_DCZB != null)
                        {
                            // DCZB rows are applied by BES with the ZJ the caller supplied.
                            SB_XFS_DCZBBLL dczbBLL = new SB_XFS_DCZBBLL(baseDalEntity);
                            foreach (SB_XFS_DCZBEntity curEntity in listReport.listSB_XFS_DCZB)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        dczbBLL.InsertSB_XFS_DCZB(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        dczbBLL.DeleteSB_XFS_DCZB(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        dczbBLL.UpdateSB_XFS_DCZB(curEntity);
                                        break;
                                }
                            }
                        }


                        ////2 DCFB1

                        if (listReport.listSB_XFS_DCFB1 != null)
                        {
                            // DCFB1 uses the same dispatch as the other tables, except for Added
                            // rows.
                            SB_XFS_DCFB1BLL dcfb1BLL = new SB_XFS_DCFB1BLL(baseDalEntity);
                            foreach (SB_XFS_DCFB1Entity curEntity in listReport.listSB_XFS_DCFB1)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:

                                        // Any ZJ the caller put on an Added DCFB1 row is
                                        // overwritten with a new GUID. Format "N" gives 32 hex
                                        // digits with no hyphens. The new key is written onto the
                                        // caller's entity, so after the call the caller holds the
                                        // stored key.
                                        curEntity.ZJ = Guid.NewGuid().ToString("N");
                                        // The insert runs after the key is assigned, so the row is
                                        // stored under the new GUID, not the original ZJ.
                                        dcfb1BLL.InsertSB_XFS_DCFB1(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        // Deleted and Updated DCFB1 rows keep their existing ZJ,
                                        // which must match the stored key.
                                        dcfb1BLL.DeleteSB_XFS_DCFB1(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        dcfb1BLL.UpdateSB_XFS_DCFB1(curEntity);
                                        break;
                                }
                            }
                        }

                        //3 DCFB2
                        if (listReport.listSB_XFS_DCFB2 != null)
                        {
                            // DCFB2 follows the plain pattern, and its Added rows keep the
                            // caller's ZJ.
                            SB_XFS_DCFB2BLL dcfb2BLL = new SB_XFS_DCFB2BLL(baseDalEntity);
                            foreach (SB_XFS_DCFB2Entity curEntity in listReport.listSB_XFS_DCFB2)
                            {
                                switch (curEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        dcfb2BLL.InsertSB_XFS_DCFB2(curEntity);
                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        dcfb2BLL.DeleteSB_XFS_DCFB2(curEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Updated:
                                        dcfb2BLL.UpdateSB_XFS_DCFB2(curEntity);
                                        break;
                                }
                            }
                        }
                        // This break ends the "007" branch.
                        break;
                    case "008":
                        break;
                }


                //减免税明细
                SB_XFS_JMSBMXBLL jmxsmxBLL = new SB_XFS_JMSBMXBLL(baseDalEntity);
                // The JMSBMX rows run after the category switch for every code, including codes
                // with no child tables and unrecognised codes.
                List<SB_XFS_JMSBMXEntity> listXFS_JMSBMX = listReport.listSB_XFS_JMSBMXEntity;
                if (listXFS_JMSBMX != null)
                {
                    SB_XFS_DCFB1BLL dcfb1BLL = new SB_XFS_DCFB1BLL(baseDalEntity);
                    foreach (SB_XFS_JMSBMXEntity curEntity in listXFS_JMSBMX)
                    {
                        switch (curEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.Added:
                               // Added JMSBMX rows are upserted. If a row with this ZJ already
                               // exists it is updated, so saving a list whose rows are still
                               // marked Added does not insert a second row with the same ZJ.
                               if (jmxsmxBLL.QuerySB_XFS_JMSBMXByGUID(curEntity.ZJ) != null)
                               {
                                   jmxsmxBLL.UpdateSB_XFS_JMSBMX(curEntity);
                               }
                               else
                               {
                                   // A new row is inserted only when no row with this ZJ is found.
                                   jmxsmxBLL.InsertSB_XFS_JMSBMX(curEntity);
                               }
                            break;
                            case BaseEntity.BaseEntityState.Deleted:
                                // Deleted rows are removed by ZJ alone.
                                jmxsmxBLL.DeleteSB_XFS_JMSBMX(curEntity.ZJ);
                            break;
                            case BaseEntity.BaseEntityState.Updated:
                                // Updated rows are written without a lookup, unlike the Added
                                // branch above.
                                jmxsmxBLL.UpdateSB_XFS_JMSBMX(curEntity);
                            break;
                        }
                    }
                }

                // The commit comes only after every section has run, so the header rows, the
                // category tables and JMSBMX are either all kept or all undone together.
                Commit(tansaction); //提交事物
                // The return value is read from the BT entity the caller passed in. It is not read
                // back from the database, so it is whatever F_SQZB_ZJ held on that entity.
                return listReport.sb_xfs_btentity.F_SQZB_ZJ;
            }
            catch (Exception ex)
            {
                // Rolling back the transaction begun at the start undoes every write made through
                // it before the failure, whichever table failed.
                Rollback(tansaction);
               
                // After the rollback the exception is passed on to the caller, so a failed save
                // produces no return value.
                throw ex;
            }
            finally
            {
                // The finally block runs after both the commit and the rollback paths, so the
                // connection opened at the start is closed either way.
                CloseConnection(conn);
            }

        }




    }
}
