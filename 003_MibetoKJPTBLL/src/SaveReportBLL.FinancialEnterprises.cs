/*
 * Saves one financial report submission inside a single database transaction. It opens the
 * connection, starts a transaction and passes both to every table-level BLL through one shared
 * BaseDalEntity. The header records (SB_SBZB, SB_JRQYCWBBBT and sb_sbjlb) are written first: on a
 * first save they are looked up and then updated or inserted, and on a later save only the last
 * two are updated. The CWBBLB_DM code then picks one group of detail lists, and each row in those
 * lists is sent to an upsert, a delete or an update according to its BES state. On success the
 * transaction is committed and the F_SQZB_ZJ value carried by the input SB_JRQYCWBBBTEntity is
 * returned. Any exception rolls back all work and is rethrown, and the connection is closed on
 * both paths.
 */
using System;
using System.Data.SqlClient;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 业务逻辑层-XXXXXXX
    /// </summary>
    public partial class SaveReportBLL : BaseBusiness
    {
        /// <summary>
        ///保存财务企业报表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        public string SaveFinancialEnterprisesReport(SaveFinancialEnterprisesReportEntity listReport, bool IsFirstSave, string CWBBLB_DM)
        {
            // All database work sits inside this one try, so the catch can roll back the header
            // writes and the detail writes together. The finally closes the connection whether the
            // method returns the key or rethrows. A failure in the last detail table therefore
            // also undoes the header rows written at the start.
            try
            {
                // The connection is kept in the conn field rather than a local. BeginTransaction
                // below, Commit, Rollback and CloseConnection in the finally all work from these
                // fields. OpenConnection receives the current field value and its result replaces
                // it.
                this.conn = this.OpenConnection(this.conn);
                // The transaction has to be started after the connection is open and before
                // baseEntity is filled in, because baseEntity.Tansaction is copied from this field
                // just below. The same field is what Commit and Rollback receive at the end.
                this.tansaction = this.BeginTransaction(this.conn, this.tansaction);

                // One BaseDalEntity is shared by every BLL constructed in this method. Each header
                // BLL and each detail BLL receives this same instance, so every lookup, insert,
                // update and delete runs on the one connection and transaction and is committed or
                // rolled back as a unit.
                BaseDalEntity baseEntity = new BaseDalEntity();
                baseEntity.Conn = this.conn;
                baseEntity.Tansaction = this.tansaction;
                // IsOpenConnection is set to false next to a connection that is already open and a
                // transaction that has already begun. Opening and closing the connection is done
                // by this method itself, through OpenConnection above and CloseConnection in the
                // finally.
                baseEntity.IsOpenConnection = false;

                // IsFirstSave decides how the header records are written. When true, SB_SBZB,
                // SB_JRQYCWBBBT and sb_sbjlb are each looked up and then updated or inserted. When
                // false, SB_SBZB is neither read nor written, and the other two are updated
                // without a lookup.
                if (IsFirstSave)
                {
                    SB_SBZBBLL SB_SBZBBLL = new SB_SBZBBLL(baseEntity);
                    // SB_SBZB is looked up by the ZJ of the incoming SB_SBZBEntity. Despite its
                    // list prefix, listSB_SBZB holds a single entity or null, and only the null
                    // test is used.
                    SB_SBZBEntity listSB_SBZB = SB_SBZBBLL.QuerySB_SBZBByGUID(listReport.SB_SBZBEntity.ZJ);
                    // Example: a first call with an unseen ZJ finds nothing and takes the insert
                    // branch. Calling again with IsFirstSave still true and the same ZJ finds the
                    // row and takes the update branch, so the header is not inserted twice.
                    if (listSB_SBZB != null)
                    {
                        SB_SBZBBLL.UpdateSB_SBZB(listReport.SB_SBZBEntity);
                    }
                    else
                    {
                        SB_SBZBBLL.InsertSB_SBZB(listReport.SB_SBZBEntity);
                    }

                    //【01】XXXX
                    SB_JRQYCWBBBTBLL SB_JRQYCWBBBTBLL = new SB_JRQYCWBBBTBLL(baseEntity);
                    // SB_JRQYCWBBBT is looked up by CZWDBH, not by ZJ like the other two header
                    // records. Whether this record is inserted or updated therefore depends on
                    // CZWDBH alone.
                    SB_JRQYCWBBBTEntity listSB_JRQYCWBBBT = SB_JRQYCWBBBTBLL.QuerySB_JRQYCWBBBTByGUID(listReport.SB_JRQYCWBBBTEntity.CZWDBH);
                    // A non-null result means a record with this CZWDBH exists, and the incoming
                    // entity goes to update; otherwise it is inserted. The returned entity's
                    // values are not used beyond this test.
                    if (listSB_JRQYCWBBBT != null)
                    {
                        SB_JRQYCWBBBTBLL.UpdateSB_JRQYCWBBBT(listReport.SB_JRQYCWBBBTEntity);
                    }
                    else
                    {
                        SB_JRQYCWBBBTBLL.InsertSB_JRQYCWBBBT(listReport.SB_JRQYCWBBBTEntity);
                    }

                    //【】XXXX上报记录

                    SB_SBJLBBLL SB_SBJLBBLL = new SB_SBJLBBLL(baseEntity);
                    // The report record comes from the lowercase sb_sbjlb property of listReport
                    // and is matched on its ZJ. Like the two records above, it is upserted, and
                    // all three header writes happen before any detail table is touched.
                    SB_SBJLBEntity listSB_SBJLB = SB_SBJLBBLL.QuerySB_SBJLBByGUID(listReport.sb_sbjlb.ZJ);
                    if (listSB_SBJLB != null)
                    {
                        SB_SBJLBBLL.UpdateSB_SBJLB(listReport.sb_sbjlb);
                    }
                    else
                    {
                        SB_SBJLBBLL.InsertSB_SBJLB(listReport.sb_sbjlb);
                    }
                }
                else
                {
                    // On a later save, the SB_JRQYCWBBBT record goes straight to update with no
                    // existence check. This path relies on the record written by an earlier first
                    // save. SB_SBZB is not touched on this branch.
                    SB_JRQYCWBBBTBLL SB_JRQYCWBBBTBLL = new SB_JRQYCWBBBTBLL(baseEntity);
                    SB_JRQYCWBBBTBLL.UpdateSB_JRQYCWBBBT(listReport.SB_JRQYCWBBBTEntity);

                    // The report record is likewise updated without a lookup. Both updates share
                    // the transaction with the detail writes that follow, so a later failure rolls
                    // them back too.
                    SB_SBJLBBLL SB_SBJLBBLL = new SB_SBJLBBLL(baseEntity);
                    SB_SBJLBBLL.UpdateSB_SBJLB(listReport.sb_sbjlb);
                }


                // CWBBLB_DM selects exactly one group of detail lists by exact, case-sensitive
                // string match. Lists on listReport that belong to other groups are ignored even
                // when populated. A null or unrecognised code reaches default, which writes no
                // detail rows, while the header writes above are still committed.
                switch (CWBBLB_DM)
                {
                    // The ZL1001003 group writes five lists in a fixed order: the XQY balance
                    // sheet list, the two profit lists (LRB_YB, then LRB_NB) and the two cash flow
                    // lists (XJLLB_YB, then XJLLB_NB). Each list is checked on its own, so any
                    // subset of them may be null.
                    case "ZL1001003"://企业
                        // A null list is skipped entirely and its BLL is never created. An empty
                        // list creates the BLL but loops zero times. In neither case does that
                        // table receive any call.
                        if (listReport.listSB_JRQYCWBB_XQY_ZCFZB != null)
                        {
                            //保存 【04】XX企业资产负债表
                            SB_JRQYCWBB_XQY_ZCFZBBLL QY_ZCFZBBLL = new SB_JRQYCWBB_XQY_ZCFZBBLL(baseEntity);
                            // Rows are handled one at a time in list order, and each row's BES
                            // alone decides the operation. Rows in one list may mix Added,
                            // Modified and Deleted states.
                            foreach (SB_JRQYCWBB_XQY_ZCFZBEntity QY_ZCFZBEntity in listReport.listSB_JRQYCWBB_XQY_ZCFZB)
                            {
                                // Only the Added, Deleted and Modified states have a case. A row
                                // whose BES holds any other value matches none of them and is
                                // passed over without any database call.
                                switch (QY_ZCFZBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        // An Added row is not inserted blindly. It is first looked
                                        // up by its ZJ, and if a row with that key already exists,
                                        // the entity is written with an update. Example: a client
                                        // that resends the same Added row after an earlier
                                        // successful save reaches the update branch the second
                                        // time instead of inserting again.
                                        SB_JRQYCWBB_XQY_ZCFZBEntity listQY_ZCFZB = QY_ZCFZBBLL.QuerySB_JRQYCWBB_XQY_ZCFZBByGUID(QY_ZCFZBEntity.ZJ);
                                        if (listQY_ZCFZB != null)
                                        {
                                            QY_ZCFZBBLL.UpdateSB_JRQYCWBB_XQY_ZCFZB(QY_ZCFZBEntity);
                                        }
                                        else
                                        {
                                            QY_ZCFZBBLL.InsertSB_JRQYCWBB_XQY_ZCFZB(QY_ZCFZBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        // A Deleted row needs only its ZJ. None of the entity's
                                        // other values are passed to the delete.
                                        QY_ZCFZBBLL.DeleteSB_JRQYCWBB_XQY_ZCFZB(QY_ZCFZBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        // A Modified row goes straight to update with no lookup,
                                        // so it relies on a row with that key already being
                                        // present.
                                        QY_ZCFZBBLL.UpdateSB_JRQYCWBB_XQY_ZCFZB(QY_ZCFZBEntity);
                                        break;
                                }
                            }
                        }
                        // The LRB_YB list follows the same steps: null skip, one BLL, then per-row
                        // dispatch on BES. Example: three rows whose BES are Added with an unseen
                        // ZJ, Modified and Deleted produce a lookup followed by an insert, then an
                        // update, then a delete, in that order.
                        if (listReport.listSB_JRQYCWBB_XQY_LRB_YB != null)
                        {
                            //保存 【05】XX企业利润表(万元)
                            SB_JRQYCWBB_XQY_LRB_YBBLL JRQYCWBB_XQY_LRB_YBBLL = new SB_JRQYCWBB_XQY_LRB_YBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_XQY_LRB_YBEntity SB_JRQYCWBB_XQY_LRB_YBEntity in listReport.listSB_JRQYCWBB_XQY_LRB_YB)
                            {
                                switch (SB_JRQYCWBB_XQY_LRB_YBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        // Despite its list prefix and BLL suffix,
                                        // listXQY_LRB_YBBLL holds a single looked-up entity or
                                        // null. Only the null test is used to choose between
                                        // update and insert.
                                        SB_JRQYCWBB_XQY_LRB_YBEntity listXQY_LRB_YBBLL = JRQYCWBB_XQY_LRB_YBBLL.QuerySB_JRQYCWBB_XQY_LRB_YBByGUID(SB_JRQYCWBB_XQY_LRB_YBEntity.ZJ);
                                        if (listXQY_LRB_YBBLL != null)
                                        {
                                            JRQYCWBB_XQY_LRB_YBBLL.UpdateSB_JRQYCWBB_XQY_LRB_YB(SB_JRQYCWBB_XQY_LRB_YBEntity);
                                        }
                                        else
                                        {
                                            JRQYCWBB_XQY_LRB_YBBLL.InsertSB_JRQYCWBB_XQY_LRB_YB(SB_JRQYCWBB_XQY_LRB_YBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        JRQYCWBB_XQY_LRB_YBBLL.DeleteSB_JRQYCWBB_XQY_LRB_YB(SB_JRQYCWBB_XQY_LRB_YBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        JRQYCWBB_XQY_LRB_YBBLL.UpdateSB_JRQYCWBB_XQY_LRB_YB(SB_JRQYCWBB_XQY_LRB_YBEntity);
                                        break;
                                }
                            }
                        }

                        // LRB_NB rows are written after all LRB_YB rows, inside the same
                        // transaction. An exception on any NB row therefore also undoes the YB
                        // rows and the balance sheet rows already written.
                        if (listReport.listSB_JRQYCWBB_XQY_LRB_NB != null)
                        {
                            //保存 【06】XX企业利润表(元)
                            SB_JRQYCWBB_XQY_LRB_NBBLL JRQYCWBB_XQY_LRB_NBBLL = new SB_JRQYCWBB_XQY_LRB_NBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_XQY_LRB_NBEntity SB_JRQYCWBB_XQY_LRB_NBEntity in listReport.listSB_JRQYCWBB_XQY_LRB_NB)
                            {
                                switch (SB_JRQYCWBB_XQY_LRB_NBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        // The same lookup-then-choose step as the other Added
                                        // cases. The key passed is the row's ZJ, and the insert
                                        // branch is reached only when nothing comes back.
                                        SB_JRQYCWBB_XQY_LRB_NBEntity listXQY_LRB_NBBLL = JRQYCWBB_XQY_LRB_NBBLL.QuerySB_JRQYCWBB_XQY_LRB_NBByGUID(SB_JRQYCWBB_XQY_LRB_NBEntity.ZJ);
                                        if (listXQY_LRB_NBBLL != null)
                                        {
                                            JRQYCWBB_XQY_LRB_NBBLL.UpdateSB_JRQYCWBB_XQY_LRB_NB(SB_JRQYCWBB_XQY_LRB_NBEntity);
                                        }
                                        else
                                        {
                                            JRQYCWBB_XQY_LRB_NBBLL.InsertSB_JRQYCWBB_XQY_LRB_NB(SB_JRQYCWBB_XQY_LRB_NBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        JRQYCWBB_XQY_LRB_NBBLL.DeleteSB_JRQYCWBB_XQY_LRB_NB(SB_JRQYCWBB_XQY_LRB_NBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        JRQYCWBB_XQY_LRB_NBBLL.UpdateSB_JRQYCWBB_XQY_LRB_NB(SB_JRQYCWBB_XQY_LRB_NBEntity);
                                        break;
                                }
                            }
                        }

                        // The XJLLB_YB list is the fourth in this group and uses the same
                        // three-way dispatch. A null list here does not stop the XJLLB_NB list
                        // below from being processed.
                        if (listReport.listSB_JRQYCWBB_XQY_XJLLB_YB != null)
                        {
                            //保存 【07】XX企业现金流量表(万元)
                            SB_JRQYCWBB_XQY_XJLLB_YBBLL JRQYCWBB_XQY_XJLLB_YBBLL = new SB_JRQYCWBB_XQY_XJLLB_YBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_XQY_XJLLB_YBEntity SB_JRQYCWBB_XQY_XJLLB_YBEntity in listReport.listSB_JRQYCWBB_XQY_XJLLB_YB)
                            {
                                switch (SB_JRQYCWBB_XQY_XJLLB_YBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_XQY_XJLLB_YBEntity listXQY_XJLLB_YBBLL = JRQYCWBB_XQY_XJLLB_YBBLL.QuerySB_JRQYCWBB_XQY_XJLLB_YBByGUID(SB_JRQYCWBB_XQY_XJLLB_YBEntity.ZJ);
                                        if (listXQY_XJLLB_YBBLL != null)
                                        {
                                            JRQYCWBB_XQY_XJLLB_YBBLL.UpdateSB_JRQYCWBB_XQY_XJLLB_YB(SB_JRQYCWBB_XQY_XJLLB_YBEntity);
                                        }
                                        else
                                        {
                                            JRQYCWBB_XQY_XJLLB_YBBLL.InsertSB_JRQYCWBB_XQY_XJLLB_YB(SB_JRQYCWBB_XQY_XJLLB_YBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        JRQYCWBB_XQY_XJLLB_YBBLL.DeleteSB_JRQYCWBB_XQY_XJLLB_YB(SB_JRQYCWBB_XQY_XJLLB_YBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        JRQYCWBB_XQY_XJLLB_YBBLL.UpdateSB_JRQYCWBB_XQY_XJLLB_YB(SB_JRQYCWBB_XQY_XJLLB_YBEntity);
                                        break;
                                }
                            }
                        }

                        // The XJLLB_NB list is the last one in the ZL1001003 group. After it, the
                        // break leaves the code switch and control goes straight to Commit.
                        if (listReport.listSB_JRQYCWBB_XQY_XJLLB_NB != null)
                        {
                            //保存 【08】XX企业现金流量表(元)
                            SB_JRQYCWBB_XQY_XJLLB_NBBLL JRQYCWBB_XQY_XJLLB_NBBLL = new SB_JRQYCWBB_XQY_XJLLB_NBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_XQY_XJLLB_NBEntity SB_JRQYCWBB_XQY_XJLLB_NBEntity in listReport.listSB_JRQYCWBB_XQY_XJLLB_NB)
                            {
                                switch (SB_JRQYCWBB_XQY_XJLLB_NBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        // For an Added XJLLB_NB row, an existing record with the
                                        // same ZJ turns the insert into an update. This keeps a
                                        // resent row from producing a second record.
                                        SB_JRQYCWBB_XQY_XJLLB_NBEntity listXQY_XJLLB_NBBLL = JRQYCWBB_XQY_XJLLB_NBBLL.QuerySB_JRQYCWBB_XQY_XJLLB_NBByGUID(SB_JRQYCWBB_XQY_XJLLB_NBEntity.ZJ);
                                        if (listXQY_XJLLB_NBBLL != null)
                                        {
                                            JRQYCWBB_XQY_XJLLB_NBBLL.UpdateSB_JRQYCWBB_XQY_XJLLB_NB(SB_JRQYCWBB_XQY_XJLLB_NBEntity);
                                        }
                                        else
                                        {
                                            JRQYCWBB_XQY_XJLLB_NBBLL.InsertSB_JRQYCWBB_XQY_XJLLB_NB(SB_JRQYCWBB_XQY_XJLLB_NBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        JRQYCWBB_XQY_XJLLB_NBBLL.DeleteSB_JRQYCWBB_XQY_XJLLB_NB(SB_JRQYCWBB_XQY_XJLLB_NBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        JRQYCWBB_XQY_XJLLB_NBBLL.UpdateSB_JRQYCWBB_XQY_XJLLB_NB(SB_JRQYCWBB_XQY_XJLLB_NBEntity);
                                        break;
                                }
                            }
                        }

                        // Leaving here means none of the lists of the other groups are looked at,
                        // whatever listReport carries for them.
                        break;
                    // The ZL1001001 group writes four YBQY lists in the order ZCFZB, LRB, XJLLB,
                    // SYZQYBDB. Each one is skipped when null and dispatched per row on BES when
                    // present.
                    case "ZL1001001":
                        // As in every group, the null check is per list. A submission that carries
                        // only the YBQY profit rows skips the balance sheet list here and still
                        // writes the profit rows below.
                        if (listReport.listSB_JRQYCWBB_YBQY_ZCFZB != null)
                        {
                            //保存 【09】XX一般企业资产负债表
                            SB_JRQYCWBB_YBQY_ZCFZBBLL SB_JRQYCWBB_YBQY_ZCFZBBLL = new SB_JRQYCWBB_YBQY_ZCFZBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_YBQY_ZCFZBEntity YBQY_ZCFZBEntity in listReport.listSB_JRQYCWBB_YBQY_ZCFZB)
                            {
                                switch (YBQY_ZCFZBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        // Despite its list prefix, listSB_JRQYCWBB_YBQY_ZCFZB is
                                        // one entity or null. A hit sends the incoming row to
                                        // update; a miss sends it to insert.
                                        SB_JRQYCWBB_YBQY_ZCFZBEntity listSB_JRQYCWBB_YBQY_ZCFZB = SB_JRQYCWBB_YBQY_ZCFZBBLL.QuerySB_JRQYCWBB_YBQY_ZCFZBByGUID(YBQY_ZCFZBEntity.ZJ);
                                        if (listSB_JRQYCWBB_YBQY_ZCFZB != null)
                                        {
                                            SB_JRQYCWBB_YBQY_ZCFZBBLL.UpdateSB_JRQYCWBB_YBQY_ZCFZB(YBQY_ZCFZBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_YBQY_ZCFZBBLL.InsertSB_JRQYCWBB_YBQY_ZCFZB(YBQY_ZCFZBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        // Deleting is keyed on ZJ only. A row marked Deleted is
                                        // not looked up first.
                                        SB_JRQYCWBB_YBQY_ZCFZBBLL.DeleteSB_JRQYCWBB_YBQY_ZCFZB(YBQY_ZCFZBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_YBQY_ZCFZBBLL.UpdateSB_JRQYCWBB_YBQY_ZCFZB(YBQY_ZCFZBEntity);
                                        break;
                                }
                            }
                        }

                        // YBQY_LRB rows are written after the YBQY balance sheet rows and use the
                        // same upsert, delete and update paths keyed on ZJ.
                        if (listReport.listSB_JRQYCWBB_YBQY_LRB != null)
                        {
                            //保存【10】XX一般企业利润表
                            SB_JRQYCWBB_YBQY_LRBBLL SB_JRQYCWBB_YBQY_LRBBLL = new SB_JRQYCWBB_YBQY_LRBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_YBQY_LRBEntity YBQY_LRBEntity in listReport.listSB_JRQYCWBB_YBQY_LRB)
                            {
                                switch (YBQY_LRBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_YBQY_LRBEntity listSB_JRQYCWBB_YBQY_LRB = SB_JRQYCWBB_YBQY_LRBBLL.QuerySB_JRQYCWBB_YBQY_LRBByGUID(YBQY_LRBEntity.ZJ);
                                        if (listSB_JRQYCWBB_YBQY_LRB != null)
                                        {
                                            SB_JRQYCWBB_YBQY_LRBBLL.UpdateSB_JRQYCWBB_YBQY_LRB(YBQY_LRBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_YBQY_LRBBLL.InsertSB_JRQYCWBB_YBQY_LRB(YBQY_LRBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_YBQY_LRBBLL.DeleteSB_JRQYCWBB_YBQY_LRB(YBQY_LRBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_YBQY_LRBBLL.UpdateSB_JRQYCWBB_YBQY_LRB(YBQY_LRBEntity);
                                        break;
                                }
                            }
                        }
                        // The YBQY cash flow list comes third in this group. Its rows reach the
                        // database only after every balance sheet row and profit row has been
                        // processed without an exception.
                        if (listReport.listSB_JRQYCWBB_YBQY_XJLLB != null)
                        {
                            //保存【11】XX一般企业现金流量表
                            SB_JRQYCWBB_YBQY_XJLLBBLL SB_JRQYCWBB_YBQY_XJLLBBLL = new SB_JRQYCWBB_YBQY_XJLLBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_YBQY_XJLLBEntity YBQY_XJLLBEntity in listReport.listSB_JRQYCWBB_YBQY_XJLLB)
                            {
                                switch (YBQY_XJLLBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_YBQY_XJLLBEntity listSB_JRQYCWBB_YBQY_XJLLB = SB_JRQYCWBB_YBQY_XJLLBBLL.QuerySB_JRQYCWBB_YBQY_XJLLBByGUID(YBQY_XJLLBEntity.ZJ);
                                        if (listSB_JRQYCWBB_YBQY_XJLLB != null)
                                        {
                                            SB_JRQYCWBB_YBQY_XJLLBBLL.UpdateSB_JRQYCWBB_YBQY_XJLLB(YBQY_XJLLBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_YBQY_XJLLBBLL.InsertSB_JRQYCWBB_YBQY_XJLLB(YBQY_XJLLBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_YBQY_XJLLBBLL.DeleteSB_JRQYCWBB_YBQY_XJLLB(YBQY_XJLLBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_YBQY_XJLLBBLL.UpdateSB_JRQYCWBB_YBQY_XJLLB(YBQY_XJLLBEntity);
                                        break;
                                }
                            }
                        }
                        // The YBQY owners' equity list is the last one in the ZL1001001 group.
                        // Example: if it holds two rows, one Added with a ZJ already stored and
                        // one Modified, both end up as updates.
                        if (listReport.listSB_JRQYCWBB_YBQY_SYZQYBDB != null)
                        {
                            //保存【12】XX一般企业所有者权益变动
                            SB_JRQYCWBB_YBQY_SYZQYBDBBLL SB_JRQYCWBB_YBQY_SYZQYBDBBLL = new SB_JRQYCWBB_YBQY_SYZQYBDBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_YBQY_SYZQYBDBEntity YBQY_SYZQYBDBEntity in listReport.listSB_JRQYCWBB_YBQY_SYZQYBDB)
                            {
                                switch (YBQY_SYZQYBDBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_YBQY_SYZQYBDBEntity listSB_JRQYCWBB_YBQY_SYZQYBDB = SB_JRQYCWBB_YBQY_SYZQYBDBBLL.QuerySB_JRQYCWBB_YBQY_SYZQYBDBByGUID(YBQY_SYZQYBDBEntity.ZJ);
                                        if (listSB_JRQYCWBB_YBQY_SYZQYBDB != null)
                                        {
                                            SB_JRQYCWBB_YBQY_SYZQYBDBBLL.UpdateSB_JRQYCWBB_YBQY_SYZQYBDB(YBQY_SYZQYBDBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_YBQY_SYZQYBDBBLL.InsertSB_JRQYCWBB_YBQY_SYZQYBDB(YBQY_SYZQYBDBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_YBQY_SYZQYBDBBLL.DeleteSB_JRQYCWBB_YBQY_SYZQYBDB(YBQY_SYZQYBDBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_YBQY_SYZQYBDBBLL.UpdateSB_JRQYCWBB_YBQY_SYZQYBDB(YBQY_SYZQYBDBEntity);
                                        break;
                                }
                            }
                        }

                        // Ends the ZL1001001 group, and control moves on to Commit.
                        break;
                    // The ZL1001036 group writes four YHL lists in the order LRB, SYZQYBDB, XJLLB,
                    // ZCFZB. Here the balance sheet list comes last, while in the ZL1001003 and
                    // ZL1001001 groups it comes first.
                    case "ZL1001036":
                        // The null check and the per-row dispatch match the other groups. Only the
                        // table-specific BLL and entity types differ.
                        if (listReport.listSB_JRQYCWBB_YHL_LRB != null)
                        {
                            //保存Z【17】XX银行利润表
                            SB_JRQYCWBB_YHL_LRBBLL SB_JRQYCWBB_YHL_LRBBLL = new SB_JRQYCWBB_YHL_LRBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_YHL_LRBEntity YHL_LRBEntity in listReport.listSB_JRQYCWBB_YHL_LRB)
                            {
                                switch (YHL_LRBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        // For Added YHL_LRB rows, the lookup by ZJ makes the write
                                        // idempotent for a row that is sent again. The second send
                                        // updates the record instead of adding another one.
                                        SB_JRQYCWBB_YHL_LRBEntity listSB_JRQYCWBB_YHL_LRB = SB_JRQYCWBB_YHL_LRBBLL.QuerySB_JRQYCWBB_YHL_LRBByGUID(YHL_LRBEntity.ZJ);
                                        if (listSB_JRQYCWBB_YHL_LRB != null)
                                        {
                                            SB_JRQYCWBB_YHL_LRBBLL.UpdateSB_JRQYCWBB_YHL_LRB(YHL_LRBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_YHL_LRBBLL.InsertSB_JRQYCWBB_YHL_LRB(YHL_LRBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_YHL_LRBBLL.DeleteSB_JRQYCWBB_YHL_LRB(YHL_LRBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_YHL_LRBBLL.UpdateSB_JRQYCWBB_YHL_LRB(YHL_LRBEntity);
                                        break;
                                }
                            }
                        }
                        // The YHL owners' equity changes list is processed after the profit rows.
                        // Rows whose BES is none of the three handled states produce no call here
                        // either.
                        if (listReport.listSB_JRQYCWBB_YHL_SYZQYBDB != null)
                        {
                            //保存【18】XX银行所有者权益变动
                            SB_JRQYCWBB_YHL_SYZQYBDBBLL SB_JRQYCWBB_YHL_SYZQYBDBBLL = new SB_JRQYCWBB_YHL_SYZQYBDBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_YHL_SYZQYBDBEntity YHL_SYZQYBDBEntity in listReport.listSB_JRQYCWBB_YHL_SYZQYBDB)
                            {
                                switch (YHL_SYZQYBDBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_YHL_SYZQYBDBEntity listSB_JRQYCWBB_YHL_SYZQYBDB = SB_JRQYCWBB_YHL_SYZQYBDBBLL.QuerySB_JRQYCWBB_YHL_SYZQYBDBByGUID(YHL_SYZQYBDBEntity.ZJ);
                                        if (listSB_JRQYCWBB_YHL_SYZQYBDB != null)
                                        {
                                            SB_JRQYCWBB_YHL_SYZQYBDBBLL.UpdateSB_JRQYCWBB_YHL_SYZQYBDB(YHL_SYZQYBDBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_YHL_SYZQYBDBBLL.InsertSB_JRQYCWBB_YHL_SYZQYBDB(YHL_SYZQYBDBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_YHL_SYZQYBDBBLL.DeleteSB_JRQYCWBB_YHL_SYZQYBDB(YHL_SYZQYBDBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_YHL_SYZQYBDBBLL.UpdateSB_JRQYCWBB_YHL_SYZQYBDB(YHL_SYZQYBDBEntity);
                                        break;
                                }
                            }
                        }

                        // The YHL cash flow list is third, and its rows are dispatched the same
                        // way: upsert for Added, delete by ZJ for Deleted, direct update for
                        // Modified.
                        if (listReport.listSB_JRQYCWBB_YHL_XJLLB != null)
                        {
                            //保存【19】XX银行现金流量表
                            SB_JRQYCWBB_YHL_XJLLBBLL SB_JRQYCWBB_YHL_XJLLBBLL = new SB_JRQYCWBB_YHL_XJLLBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_YHL_XJLLBEntity YHL_XJLLBEntity in listReport.listSB_JRQYCWBB_YHL_XJLLB)
                            {
                                switch (YHL_XJLLBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_YHL_XJLLBEntity listSB_JRQYCWBB_YHL_XJLLB = SB_JRQYCWBB_YHL_XJLLBBLL.QuerySB_JRQYCWBB_YHL_XJLLBByGUID(YHL_XJLLBEntity.ZJ);
                                        if (listSB_JRQYCWBB_YHL_XJLLB != null)
                                        {
                                            SB_JRQYCWBB_YHL_XJLLBBLL.UpdateSB_JRQYCWBB_YHL_XJLLB(YHL_XJLLBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_YHL_XJLLBBLL.InsertSB_JRQYCWBB_YHL_XJLLB(YHL_XJLLBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_YHL_XJLLBBLL.DeleteSB_JRQYCWBB_YHL_XJLLB(YHL_XJLLBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_YHL_XJLLBBLL.UpdateSB_JRQYCWBB_YHL_XJLLB(YHL_XJLLBEntity);
                                        break;
                                }
                            }
                        }

                        // The YHL balance sheet list closes this group. Any exception raised while
                        // writing it rolls back the header records and the three YHL lists already
                        // written.
                        if (listReport.listSB_JRQYCWBB_YHL_ZCFZB != null)
                        {
                            //保存【20】XX银行资产负债表
                            SB_JRQYCWBB_YHL_ZCFZBBLL SB_JRQYCWBB_YHL_ZCFZBBLL = new SB_JRQYCWBB_YHL_ZCFZBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_YHL_ZCFZBEntity YHL_ZCFZBEntity in listReport.listSB_JRQYCWBB_YHL_ZCFZB)
                            {
                                switch (YHL_ZCFZBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        // The lookup result is used only for its null test before
                                        // choosing between update and insert.
                                        SB_JRQYCWBB_YHL_ZCFZBEntity listSB_JRQYCWBB_YHL_ZCFZB = SB_JRQYCWBB_YHL_ZCFZBBLL.QuerySB_JRQYCWBB_YHL_ZCFZBByGUID(YHL_ZCFZBEntity.ZJ);
                                        if (listSB_JRQYCWBB_YHL_ZCFZB != null)
                                        {
                                            SB_JRQYCWBB_YHL_ZCFZBBLL.UpdateSB_JRQYCWBB_YHL_ZCFZB(YHL_ZCFZBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_YHL_ZCFZBBLL.InsertSB_JRQYCWBB_YHL_ZCFZB(YHL_ZCFZBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_YHL_ZCFZBBLL.DeleteSB_JRQYCWBB_YHL_ZCFZB(YHL_ZCFZBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_YHL_ZCFZBBLL.UpdateSB_JRQYCWBB_YHL_ZCFZB(YHL_ZCFZBEntity);
                                        break;
                                }
                            }
                        }

                        // Ends the ZL1001036 group.
                        break;
                    // The ZL1001038 group writes four BXL lists in the same order as the bank
                    // group: LRB, SYZQYBDB, XJLLB, ZCFZB.
                    case "ZL1001038":
                        // A null BXL_LRB list is skipped and its BLL is not created. Processing
                        // continues with the owners' equity list below.
                        if (listReport.listSB_JRQYCWBB_BXL_LRB != null)
                        {
                            //保存【21】XX保险企业利润表
                            SB_JRQYCWBB_BXL_LRBBLL SB_JRQYCWBB_BXL_LRBBLL = new SB_JRQYCWBB_BXL_LRBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_BXL_LRBEntity BXL_LRBEntity in listReport.listSB_JRQYCWBB_BXL_LRB)
                            {
                                switch (BXL_LRBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        // An Added BXL_LRB row goes to update when a row with its
                                        // ZJ is found, and to insert when the lookup returns null.
                                        SB_JRQYCWBB_BXL_LRBEntity listSB_JRQYCWBB_BXL_LRB = SB_JRQYCWBB_BXL_LRBBLL.QuerySB_JRQYCWBB_BXL_LRBByGUID(BXL_LRBEntity.ZJ);
                                        if (listSB_JRQYCWBB_BXL_LRB != null)
                                        {
                                            SB_JRQYCWBB_BXL_LRBBLL.UpdateSB_JRQYCWBB_BXL_LRB(BXL_LRBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_BXL_LRBBLL.InsertSB_JRQYCWBB_BXL_LRB(BXL_LRBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_BXL_LRBBLL.DeleteSB_JRQYCWBB_BXL_LRB(BXL_LRBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_BXL_LRBBLL.UpdateSB_JRQYCWBB_BXL_LRB(BXL_LRBEntity);
                                        break;
                                }
                            }
                        }

                        // The BXL owners' equity list comes second in this group. It shares the
                        // transaction with everything written so far.
                        if (listReport.listSB_JRQYCWBB_BXL_SYZQYBDB != null)
                        {
                            //保存【22】XX保险企业所有者权益变动
                            SB_JRQYCWBB_BXL_SYZQYBDBBLL SB_JRQYCWBB_BXL_SYZQYBDBBLL = new SB_JRQYCWBB_BXL_SYZQYBDBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_BXL_SYZQYBDBEntity BXL_SYZQYBDBEntity in listReport.listSB_JRQYCWBB_BXL_SYZQYBDB)
                            {
                                switch (BXL_SYZQYBDBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_BXL_SYZQYBDBEntity listSB_JRQYCWBB_BXL_SYZQYBDB = SB_JRQYCWBB_BXL_SYZQYBDBBLL.QuerySB_JRQYCWBB_BXL_SYZQYBDBByGUID(BXL_SYZQYBDBEntity.ZJ);
                                        if (listSB_JRQYCWBB_BXL_SYZQYBDB != null)
                                        {
                                            SB_JRQYCWBB_BXL_SYZQYBDBBLL.UpdateSB_JRQYCWBB_BXL_SYZQYBDB(BXL_SYZQYBDBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_BXL_SYZQYBDBBLL.InsertSB_JRQYCWBB_BXL_SYZQYBDB(BXL_SYZQYBDBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_BXL_SYZQYBDBBLL.DeleteSB_JRQYCWBB_BXL_SYZQYBDB(BXL_SYZQYBDBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_BXL_SYZQYBDBBLL.UpdateSB_JRQYCWBB_BXL_SYZQYBDB(BXL_SYZQYBDBEntity);
                                        break;
                                }
                            }
                        }

                        // The BXL cash flow list is third. Modified rows here are updated without
                        // a prior lookup, like everywhere else in this method.
                        if (listReport.listSB_JRQYCWBB_BXL_XJLLB != null)
                        {
                            //保存【23】XX保险企业现金流量表
                            SB_JRQYCWBB_BXL_XJLLBBLL SB_JRQYCWBB_BXL_XJLLBBLL = new SB_JRQYCWBB_BXL_XJLLBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_BXL_XJLLBEntity BXL_XJLLBEntity in listReport.listSB_JRQYCWBB_BXL_XJLLB)
                            {
                                switch (BXL_XJLLBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_BXL_XJLLBEntity listSB_JRQYCWBB_BXL_XJLLB = SB_JRQYCWBB_BXL_XJLLBBLL.QuerySB_JRQYCWBB_BXL_XJLLBByGUID(BXL_XJLLBEntity.ZJ);
                                        if (listSB_JRQYCWBB_BXL_XJLLB != null)
                                        {
                                            SB_JRQYCWBB_BXL_XJLLBBLL.UpdateSB_JRQYCWBB_BXL_XJLLB(BXL_XJLLBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_BXL_XJLLBBLL.InsertSB_JRQYCWBB_BXL_XJLLB(BXL_XJLLBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_BXL_XJLLBBLL.DeleteSB_JRQYCWBB_BXL_XJLLB(BXL_XJLLBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_BXL_XJLLBBLL.UpdateSB_JRQYCWBB_BXL_XJLLB(BXL_XJLLBEntity);
                                        break;
                                }
                            }
                        }

                        // The BXL balance sheet list is last in the ZL1001038 group. After it, the
                        // break leads to Commit.
                        if (listReport.listSB_JRQYCWBB_BXL_ZCFZB != null)
                        {
                            //保存【24】XX保险企业资产负债表
                            SB_JRQYCWBB_BXL_ZCFZBBLL SB_JRQYCWBB_BXL_ZCFZBBLL = new SB_JRQYCWBB_BXL_ZCFZBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_BXL_ZCFZBEntity BXL_ZCFZBEntity in listReport.listSB_JRQYCWBB_BXL_ZCFZB)
                            {
                                switch (BXL_ZCFZBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_BXL_ZCFZBEntity listSB_JRQYCWBB_BXL_ZCFZB = SB_JRQYCWBB_BXL_ZCFZBBLL.QuerySB_JRQYCWBB_BXL_ZCFZBByGUID(BXL_ZCFZBEntity.ZJ);
                                        if (listSB_JRQYCWBB_BXL_ZCFZB != null)
                                        {
                                            SB_JRQYCWBB_BXL_ZCFZBBLL.UpdateSB_JRQYCWBB_BXL_ZCFZB(BXL_ZCFZBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_BXL_ZCFZBBLL.InsertSB_JRQYCWBB_BXL_ZCFZB(BXL_ZCFZBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        // The delete receives only the ZJ of the row marked
                                        // Deleted.
                                        SB_JRQYCWBB_BXL_ZCFZBBLL.DeleteSB_JRQYCWBB_BXL_ZCFZB(BXL_ZCFZBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_BXL_ZCFZBBLL.UpdateSB_JRQYCWBB_BXL_ZCFZB(BXL_ZCFZBEntity);
                                        break;
                                }
                            }
                        }
                        break;
                    // The ZL1001037 group writes four ZQL lists, again in the order LRB, SYZQYBDB,
                    // XJLLB, ZCFZB.
                    case "ZL1001037":
                        // Each ZQL list is checked for null on its own. A submission may carry any
                        // combination of the four.
                        if (listReport.listSB_JRQYCWBB_ZQL_LRB != null)
                        {
                            //保存【25】XX证券企业利润表
                            SB_JRQYCWBB_ZQL_LRBBLL SB_JRQYCWBB_ZQL_LRBBLL = new SB_JRQYCWBB_ZQL_LRBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_ZQL_LRBEntity ZQL_LRBEntity in listReport.listSB_JRQYCWBB_ZQL_LRB)
                            {
                                switch (ZQL_LRBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        // As elsewhere, a resent Added ZQL_LRB row with a known ZJ
                                        // becomes an update rather than a second insert.
                                        SB_JRQYCWBB_ZQL_LRBEntity listSB_JRQYCWBB_ZQL_LRB = SB_JRQYCWBB_ZQL_LRBBLL.QuerySB_JRQYCWBB_ZQL_LRBByGUID(ZQL_LRBEntity.ZJ);
                                        if (listSB_JRQYCWBB_ZQL_LRB != null)
                                        {
                                            SB_JRQYCWBB_ZQL_LRBBLL.UpdateSB_JRQYCWBB_ZQL_LRB(ZQL_LRBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_ZQL_LRBBLL.InsertSB_JRQYCWBB_ZQL_LRB(ZQL_LRBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_ZQL_LRBBLL.DeleteSB_JRQYCWBB_ZQL_LRB(ZQL_LRBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_ZQL_LRBBLL.UpdateSB_JRQYCWBB_ZQL_LRB(ZQL_LRBEntity);
                                        break;
                                }
                            }
                        }

                        // The ZQL owners' equity list follows the profit list. Its rows are
                        // written in list order.
                        if (listReport.listSB_JRQYCWBB_ZQL_SYZQYBDB != null)
                        {
                            //保存【26】XX证券企业所有者权益变动
                            SB_JRQYCWBB_ZQL_SYZQYBDBBLL SB_JRQYCWBB_ZQL_SYZQYBDBBLL = new SB_JRQYCWBB_ZQL_SYZQYBDBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_ZQL_SYZQYBDBEntity ZQL_SYZQYBDBEntity in listReport.listSB_JRQYCWBB_ZQL_SYZQYBDB)
                            {
                                switch (ZQL_SYZQYBDBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_ZQL_SYZQYBDBEntity listSB_JRQYCWBB_ZQL_SYZQYBDB = SB_JRQYCWBB_ZQL_SYZQYBDBBLL.QuerySB_JRQYCWBB_ZQL_SYZQYBDBByGUID(ZQL_SYZQYBDBEntity.ZJ);
                                        if (listSB_JRQYCWBB_ZQL_SYZQYBDB != null)
                                        {
                                            SB_JRQYCWBB_ZQL_SYZQYBDBBLL.UpdateSB_JRQYCWBB_ZQL_SYZQYBDB(ZQL_SYZQYBDBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_ZQL_SYZQYBDBBLL.InsertSB_JRQYCWBB_ZQL_SYZQYBDB(ZQL_SYZQYBDBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_ZQL_SYZQYBDBBLL.DeleteSB_JRQYCWBB_ZQL_SYZQYBDB(ZQL_SYZQYBDBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_ZQL_SYZQYBDBBLL.UpdateSB_JRQYCWBB_ZQL_SYZQYBDB(ZQL_SYZQYBDBEntity);
                                        break;
                                }
                            }
                        }

                        // The ZQL cash flow list is third and uses the same three BES cases. Any
                        // other state is ignored.
                        if (listReport.listSB_JRQYCWBB_ZQL_XJLLB != null)
                        {
                            //保存【27】XX证券企业现金流量表
                            SB_JRQYCWBB_ZQL_XJLLBBLL SB_JRQYCWBB_ZQL_XJLLBBLL = new SB_JRQYCWBB_ZQL_XJLLBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_ZQL_XJLLBEntity ZQL_XJLLBEntity in listReport.listSB_JRQYCWBB_ZQL_XJLLB)
                            {
                                switch (ZQL_XJLLBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_ZQL_XJLLBEntity listSB_JRQYCWBB_ZQL_XJLLB = SB_JRQYCWBB_ZQL_XJLLBBLL.QuerySB_JRQYCWBB_ZQL_XJLLBByGUID(ZQL_XJLLBEntity.ZJ);
                                        if (listSB_JRQYCWBB_ZQL_XJLLB != null)
                                        {
                                            SB_JRQYCWBB_ZQL_XJLLBBLL.UpdateSB_JRQYCWBB_ZQL_XJLLB(ZQL_XJLLBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_ZQL_XJLLBBLL.InsertSB_JRQYCWBB_ZQL_XJLLB(ZQL_XJLLBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_ZQL_XJLLBBLL.DeleteSB_JRQYCWBB_ZQL_XJLLB(ZQL_XJLLBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_ZQL_XJLLBBLL.UpdateSB_JRQYCWBB_ZQL_XJLLB(ZQL_XJLLBEntity);
                                        break;
                                }
                            }
                        }

                        // The ZQL balance sheet list ends this group. An exception here rolls back
                        // every earlier write of this call.
                        if (listReport.listSB_JRQYCWBB_ZQL_ZCFZB != null)
                        {
                            //保存【28】XX证券企业资产负债表
                            SB_JRQYCWBB_ZQL_ZCFZBBLL SB_JRQYCWBB_ZQL_ZCFZBBLL = new SB_JRQYCWBB_ZQL_ZCFZBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_ZQL_ZCFZBEntity ZQL_ZCFZBEntity in listReport.listSB_JRQYCWBB_ZQL_ZCFZB)
                            {
                                switch (ZQL_ZCFZBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_ZQL_ZCFZBEntity listSB_JRQYCWBB_ZQL_ZCFZB = SB_JRQYCWBB_ZQL_ZCFZBBLL.QuerySB_JRQYCWBB_ZQL_ZCFZBByGUID(ZQL_ZCFZBEntity.ZJ);
                                        if (listSB_JRQYCWBB_ZQL_ZCFZB != null)
                                        {
                                            SB_JRQYCWBB_ZQL_ZCFZBBLL.UpdateSB_JRQYCWBB_ZQL_ZCFZB(ZQL_ZCFZBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_ZQL_ZCFZBBLL.InsertSB_JRQYCWBB_ZQL_ZCFZB(ZQL_ZCFZBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_ZQL_ZCFZBBLL.DeleteSB_JRQYCWBB_ZQL_ZCFZB(ZQL_ZCFZBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_ZQL_ZCFZBBLL.UpdateSB_JRQYCWBB_ZQL_ZCFZB(ZQL_ZCFZBEntity);
                                        break;
                                }
                            }
                        }
                        // Ends the ZL1001037 group.
                        break;
                    // The ZL1001039 group has three DBL lists, written in the order LRJLRFPB,
                    // SYZQYZJBDB, ZCFZB. Unlike the other groups, it has no separate cash flow
                    // list.
                    case "ZL1001039":
                        // A null DBL_LRJLRFPB list is skipped. Example: with this list null and
                        // the other two populated, only the SYZQYZJBDB and ZCFZB tables receive
                        // calls.
                        if (listReport.listSB_JRQYCWBB_DBL_LRJLRFPB != null)
                        {
                            //保存【31】XX担保企业利润及利润分配表
                            SB_JRQYCWBB_DBL_LRJLRFPBBLL DBL_LRJLRFPBBLL = new SB_JRQYCWBB_DBL_LRJLRFPBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_DBL_LRJLRFPBEntity DBL_LRJLRFPBEntity in listReport.listSB_JRQYCWBB_DBL_LRJLRFPB)
                            {
                                switch (DBL_LRJLRFPBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        // Despite its list prefix, listSB_JRQYCWBB_DBL_LRJLRFPB is
                                        // the single looked-up entity or null, and it decides
                                        // between update and insert.
                                        SB_JRQYCWBB_DBL_LRJLRFPBEntity listSB_JRQYCWBB_DBL_LRJLRFPB = DBL_LRJLRFPBBLL.QuerySB_JRQYCWBB_DBL_LRJLRFPBByGUID(DBL_LRJLRFPBEntity.ZJ);
                                        if (listSB_JRQYCWBB_DBL_LRJLRFPB != null)
                                        {
                                            DBL_LRJLRFPBBLL.UpdateSB_JRQYCWBB_DBL_LRJLRFPB(DBL_LRJLRFPBEntity);
                                        }
                                        else
                                        {
                                            DBL_LRJLRFPBBLL.InsertSB_JRQYCWBB_DBL_LRJLRFPB(DBL_LRJLRFPBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        DBL_LRJLRFPBBLL.DeleteSB_JRQYCWBB_DBL_LRJLRFPB(DBL_LRJLRFPBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        DBL_LRJLRFPBBLL.UpdateSB_JRQYCWBB_DBL_LRJLRFPB(DBL_LRJLRFPBEntity);
                                        break;
                                }
                            }
                        }
                        // The DBL owners' equity change list is second. It is dispatched per row
                        // on BES with the same three operations.
                        if (listReport.listSB_JRQYCWBB_DBL_SYZQYZJBDB != null)
                        {
                            //保存【32】XX担保企业所有者权益(股东权益)增减变动表
                            SB_JRQYCWBB_DBL_SYZQYZJBDBBLL DBL_SYZQYZJBDBBLL = new SB_JRQYCWBB_DBL_SYZQYZJBDBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_DBL_SYZQYZJBDBEntity DBL_SYZQYZJBDBEntity in listReport.listSB_JRQYCWBB_DBL_SYZQYZJBDB)
                            {
                                switch (DBL_SYZQYZJBDBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_DBL_SYZQYZJBDBEntity listSB_JRQYCWBB_DBL_SYZQYZJBDB = DBL_SYZQYZJBDBBLL.QuerySB_JRQYCWBB_DBL_SYZQYZJBDBByGUID(DBL_SYZQYZJBDBEntity.ZJ);
                                        if (listSB_JRQYCWBB_DBL_SYZQYZJBDB != null)
                                        {
                                            DBL_SYZQYZJBDBBLL.UpdateSB_JRQYCWBB_DBL_SYZQYZJBDB(DBL_SYZQYZJBDBEntity);
                                        }
                                        else
                                        {
                                            DBL_SYZQYZJBDBBLL.InsertSB_JRQYCWBB_DBL_SYZQYZJBDB(DBL_SYZQYZJBDBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        DBL_SYZQYZJBDBBLL.DeleteSB_JRQYCWBB_DBL_SYZQYZJBDB(DBL_SYZQYZJBDBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        DBL_SYZQYZJBDBBLL.UpdateSB_JRQYCWBB_DBL_SYZQYZJBDB(DBL_SYZQYZJBDBEntity);
                                        break;
                                }
                            }
                        }
                        // The DBL balance sheet list is the last of this group, and its Deleted
                        // rows are removed by ZJ.
                        if (listReport.listSB_JRQYCWBB_DBL_ZCFZB != null)
                        {
                            //保存担【33】XXXX担保企业资产负债表
                            SB_JRQYCWBB_DBL_ZCFZBBLL DBL_ZCFZBBLL = new SB_JRQYCWBB_DBL_ZCFZBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_DBL_ZCFZBEntity DBL_ZCFZBEntity in listReport.listSB_JRQYCWBB_DBL_ZCFZB)
                            {
                                switch (DBL_ZCFZBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_DBL_ZCFZBEntity listSB_JRQYCWBB_DBL_ZCFZB = DBL_ZCFZBBLL.QuerySB_JRQYCWBB_DBL_ZCFZBByGUID(DBL_ZCFZBEntity.ZJ);
                                        if (listSB_JRQYCWBB_DBL_ZCFZB != null)
                                        {
                                            DBL_ZCFZBBLL.UpdateSB_JRQYCWBB_DBL_ZCFZB(DBL_ZCFZBEntity);
                                        }
                                        else
                                        {
                                            DBL_ZCFZBBLL.InsertSB_JRQYCWBB_DBL_ZCFZB(DBL_ZCFZBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        DBL_ZCFZBBLL.DeleteSB_JRQYCWBB_DBL_ZCFZB(DBL_ZCFZBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        DBL_ZCFZBBLL.UpdateSB_JRQYCWBB_DBL_ZCFZB(DBL_ZCFZBEntity);
                                        break;
                                }
                            }
                        }
                        // Ends the ZL1001039 group.
                        break;
                    // This group is selected by the literal code "07" and writes seven XQYFZ lists
                    // in order: DQTZDPL, YSZKAZLJGPL, CHPL, GDZCPL, YFZGXCMXB, YJSFMXB, LRFPB. It
                    // is the largest group in the switch.
                    case "07"://小企业
                        // A null DQTZDPL list is skipped without creating its BLL. The remaining
                        // six XQYFZ lists are still checked one by one.
                        if (listReport.listSB_JRQYCWBB_XQYFZ_DQTZDPL != null)
                        {
                            //保存29【附表1】XX小企业交易性金融资产（短期投资、债券）
                            SB_JRQYCWBB_XQYFZ_DQTZDPLBLL SB_JRQYCWBB_XQYFZ_DQTZDPLBLL = new SB_JRQYCWBB_XQYFZ_DQTZDPLBLL(baseEntity);
                            foreach (SB_JRQYCWBB_XQYFZ_DQTZDPLEntity XQYFZ_DQTZDPLEntity in listReport.listSB_JRQYCWBB_XQYFZ_DQTZDPL)
                            {
                                switch (XQYFZ_DQTZDPLEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        // An Added DQTZDPL row is upserted: the lookup by ZJ picks
                                        // update when a row exists and insert when it does not.
                                        SB_JRQYCWBB_XQYFZ_DQTZDPLEntity listSB_JRQYCWBB_XQYFZ_DQTZDPL = SB_JRQYCWBB_XQYFZ_DQTZDPLBLL.QuerySB_JRQYCWBB_XQYFZ_DQTZDPLByGUID(XQYFZ_DQTZDPLEntity.ZJ);
                                        if (listSB_JRQYCWBB_XQYFZ_DQTZDPL != null)
                                        {
                                            SB_JRQYCWBB_XQYFZ_DQTZDPLBLL.UpdateSB_JRQYCWBB_XQYFZ_DQTZDPL(XQYFZ_DQTZDPLEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_XQYFZ_DQTZDPLBLL.InsertSB_JRQYCWBB_XQYFZ_DQTZDPL(XQYFZ_DQTZDPLEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_XQYFZ_DQTZDPLBLL.DeleteSB_JRQYCWBB_XQYFZ_DQTZDPL(XQYFZ_DQTZDPLEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_XQYFZ_DQTZDPLBLL.UpdateSB_JRQYCWBB_XQYFZ_DQTZDPL(XQYFZ_DQTZDPLEntity);
                                        break;
                                }
                            }
                        }
                        // The YSZKAZLJGPL list is second in the "07" group and is handled row by
                        // row with the same BES dispatch.
                        if (listReport.listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL != null)
                        {
                            //保存34【附表1】XX小企业应收账款以及应收利息、股利（减值准备评列报明细表）
                            SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL = new SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL(baseEntity);
                            foreach (SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity XQYFZ_YSZKAZLJGPLEntity in listReport.listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL)
                            {
                                switch (XQYFZ_YSZKAZLJGPLEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL = SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL.QuerySB_JRQYCWBB_XQYFZ_YSZKAZLJGPLByGUID(XQYFZ_YSZKAZLJGPLEntity.ZJ);
                                        if (listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL != null)
                                        {
                                            SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL.UpdateSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(XQYFZ_YSZKAZLJGPLEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL.InsertSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(XQYFZ_YSZKAZLJGPLEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL.DeleteSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(XQYFZ_YSZKAZLJGPLEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL.UpdateSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(XQYFZ_YSZKAZLJGPLEntity);
                                        break;
                                }
                            }
                        }
                        // The CHPL list is third. Rows whose BES is not Added, Deleted or Modified
                        // are passed over.
                        if (listReport.listSB_JRQYCWBB_XQYFZ_CHPL != null)
                        {
                            //保存【35】XX小企业存货（减值准备评列报明细表）
                            SB_JRQYCWBB_XQYFZ_CHPLBLL SB_JRQYCWBB_XQYFZ_CHPLBLL = new SB_JRQYCWBB_XQYFZ_CHPLBLL(baseEntity);
                            foreach (SB_JRQYCWBB_XQYFZ_CHPLEntity XQYFZ_CHPLEntity in listReport.listSB_JRQYCWBB_XQYFZ_CHPL)
                            {
                                switch (XQYFZ_CHPLEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_XQYFZ_CHPLEntity listSB_JRQYCWBB_XQYFZ_CHPL = SB_JRQYCWBB_XQYFZ_CHPLBLL.QuerySB_JRQYCWBB_XQYFZ_CHPLByGUID(XQYFZ_CHPLEntity.ZJ);
                                        if (listSB_JRQYCWBB_XQYFZ_CHPL != null)
                                        {
                                            SB_JRQYCWBB_XQYFZ_CHPLBLL.UpdateSB_JRQYCWBB_XQYFZ_CHPL(XQYFZ_CHPLEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_XQYFZ_CHPLBLL.InsertSB_JRQYCWBB_XQYFZ_CHPL(XQYFZ_CHPLEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_XQYFZ_CHPLBLL.DeleteSB_JRQYCWBB_XQYFZ_CHPL(XQYFZ_CHPLEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_XQYFZ_CHPLBLL.UpdateSB_JRQYCWBB_XQYFZ_CHPL(XQYFZ_CHPLEntity);
                                        break;
                                }
                            }
                        }
                        // The GDZCPL list is fourth and is written only after the three lists
                        // above have been processed without an exception.
                        if (listReport.listSB_JRQYCWBB_XQYFZ_GDZCPL != null)
                        {
                            //保存【36】XX小企业固定资产（累积折旧、减值准备评列报明细表）
                            SB_JRQYCWBB_XQYFZ_GDZCPLBLL SB_JRQYCWBB_XQYFZ_GDZCPLBLL = new SB_JRQYCWBB_XQYFZ_GDZCPLBLL(baseEntity);
                            foreach (SB_JRQYCWBB_XQYFZ_GDZCPLEntity XQYFZ_GDZCPLEntity in listReport.listSB_JRQYCWBB_XQYFZ_GDZCPL)
                            {
                                switch (XQYFZ_GDZCPLEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_XQYFZ_GDZCPLEntity listSB_JRQYCWBB_XQYFZ_GDZCPL = SB_JRQYCWBB_XQYFZ_GDZCPLBLL.QuerySB_JRQYCWBB_XQYFZ_GDZCPLByGUID(XQYFZ_GDZCPLEntity.ZJ);
                                        if (listSB_JRQYCWBB_XQYFZ_GDZCPL != null)
                                        {
                                            SB_JRQYCWBB_XQYFZ_GDZCPLBLL.UpdateSB_JRQYCWBB_XQYFZ_GDZCPL(XQYFZ_GDZCPLEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_XQYFZ_GDZCPLBLL.InsertSB_JRQYCWBB_XQYFZ_GDZCPL(XQYFZ_GDZCPLEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_XQYFZ_GDZCPLBLL.DeleteSB_JRQYCWBB_XQYFZ_GDZCPL(XQYFZ_GDZCPLEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_XQYFZ_GDZCPLBLL.UpdateSB_JRQYCWBB_XQYFZ_GDZCPL(XQYFZ_GDZCPLEntity);
                                        break;
                                }
                            }
                        }
                        // The YFZGXCMXB list is fifth. Example: a list of two rows, both Deleted,
                        // issues two deletes by ZJ and no lookups.
                        if (listReport.listSB_JRQYCWBB_XQYFZ_YFZGXCMXB != null)
                        {
                            //保存【37】负债补充表
                            SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL = new SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity XQYFZ_YFZGXCMXBEntity in listReport.listSB_JRQYCWBB_XQYFZ_YFZGXCMXB)
                            {
                                switch (XQYFZ_YFZGXCMXBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity listSB_JRQYCWBB_XQYFZ_YFZGXCMXB = SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL.QuerySB_JRQYCWBB_XQYFZ_YFZGXCMXBByGUID(XQYFZ_YFZGXCMXBEntity.ZJ);
                                        if (listSB_JRQYCWBB_XQYFZ_YFZGXCMXB != null)
                                        {
                                            SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL.UpdateSB_JRQYCWBB_XQYFZ_YFZGXCMXB(XQYFZ_YFZGXCMXBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL.InsertSB_JRQYCWBB_XQYFZ_YFZGXCMXB(XQYFZ_YFZGXCMXBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL.DeleteSB_JRQYCWBB_XQYFZ_YFZGXCMXB(XQYFZ_YFZGXCMXBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL.UpdateSB_JRQYCWBB_XQYFZ_YFZGXCMXB(XQYFZ_YFZGXCMXBEntity);
                                        break;
                                }
                            }
                        }
                        // The YJSFMXB list is sixth. Its Modified rows are updated directly,
                        // without checking that they exist.
                        if (listReport.listSB_JRQYCWBB_XQYFZ_YJSFMXB != null)
                        {
                            //保存【38】XX小企业营业收入、营业成本表
                            SB_JRQYCWBB_XQYFZ_YJSFMXBBLL SB_JRQYCWBB_XQYFZ_YJSFMXBBLL = new SB_JRQYCWBB_XQYFZ_YJSFMXBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_XQYFZ_YJSFMXBEntity XQYFZ_YJSFMXBEntity in listReport.listSB_JRQYCWBB_XQYFZ_YJSFMXB)
                            {
                                switch (XQYFZ_YJSFMXBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_XQYFZ_YJSFMXBEntity listSB_JRQYCWBB_XQYFZ_YJSFMXB = SB_JRQYCWBB_XQYFZ_YJSFMXBBLL.QuerySB_JRQYCWBB_XQYFZ_YJSFMXBByGUID(XQYFZ_YJSFMXBEntity.ZJ);
                                        if (listSB_JRQYCWBB_XQYFZ_YJSFMXB != null)
                                        {
                                            SB_JRQYCWBB_XQYFZ_YJSFMXBBLL.UpdateSB_JRQYCWBB_XQYFZ_YJSFMXB(XQYFZ_YJSFMXBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_XQYFZ_YJSFMXBBLL.InsertSB_JRQYCWBB_XQYFZ_YJSFMXB(XQYFZ_YJSFMXBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_XQYFZ_YJSFMXBBLL.DeleteSB_JRQYCWBB_XQYFZ_YJSFMXB(XQYFZ_YJSFMXBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_XQYFZ_YJSFMXBBLL.UpdateSB_JRQYCWBB_XQYFZ_YJSFMXB(XQYFZ_YJSFMXBEntity);
                                        break;
                                }
                            }
                        }
                        // The LRFPB list is the last of the seven. After it, the break leads to
                        // Commit of the whole submission.
                        if (listReport.listSB_JRQYCWBB_XQYFZ_LRFPB != null)
                        {
                            //保存【39】XX小企业利润及利润分配表
                            SB_JRQYCWBB_XQYFZ_LRFPBBLL SB_JRQYCWBB_XQYFZ_LRFPBBLL = new SB_JRQYCWBB_XQYFZ_LRFPBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_XQYFZ_LRFPBEntity XQYFZ_LRFPBEntity in listReport.listSB_JRQYCWBB_XQYFZ_LRFPB)
                            {
                                switch (XQYFZ_LRFPBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_XQYFZ_LRFPBEntity listSB_JRQYCWBB_XQYFZ_LRFPB = SB_JRQYCWBB_XQYFZ_LRFPBBLL.QuerySB_JRQYCWBB_XQYFZ_LRFPBByGUID(XQYFZ_LRFPBEntity.ZJ);
                                        if (listSB_JRQYCWBB_XQYFZ_LRFPB != null)
                                        {
                                            SB_JRQYCWBB_XQYFZ_LRFPBBLL.UpdateSB_JRQYCWBB_XQYFZ_LRFPB(XQYFZ_LRFPBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_XQYFZ_LRFPBBLL.InsertSB_JRQYCWBB_XQYFZ_LRFPB(XQYFZ_LRFPBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_XQYFZ_LRFPBBLL.DeleteSB_JRQYCWBB_XQYFZ_LRFPB(XQYFZ_LRFPBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_XQYFZ_LRFPBBLL.UpdateSB_JRQYCWBB_XQYFZ_LRFPB(XQYFZ_LRFPBEntity);
                                        break;
                                }
                            }
                        }

                        // Ends the "07" group.
                        break;
                    // The ZL1001002 group writes four CWBB2005 lists in the order ZCFZB, SYB,
                    // XJLLB, SYZQYB. Each is skipped when null.
                    case "ZL1001002":
                        if (listReport.listSB_JRQYCWBB_CWBB2005_ZCFZB != null)
                        {
                            //保存【03】XX2005年企业会计制度资产负债表
                            SB_JRQYCWBB_CWBB2005_ZCFZBBLL SB_JRQYCWBB_CWBB2005_ZCFZBBLL = new SB_JRQYCWBB_CWBB2005_ZCFZBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_CWBB2005_ZCFZBEntity CWBB2005_ZCFZBEntity in listReport.listSB_JRQYCWBB_CWBB2005_ZCFZB)
                            {
                                switch ( CWBB2005_ZCFZBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        // For an Added CWBB2005 balance sheet row, an existing row
                                        // with the same ZJ is updated instead of a new one being
                                        // inserted.
                                        SB_JRQYCWBB_CWBB2005_ZCFZBEntity listSB_JRQYCWBB_CWBB2005_ZCFZB = SB_JRQYCWBB_CWBB2005_ZCFZBBLL.QuerySB_JRQYCWBB_CWBB2005_ZCFZBByGUID(CWBB2005_ZCFZBEntity.ZJ);
                                        if (listSB_JRQYCWBB_CWBB2005_ZCFZB != null)
                                        {
                                            SB_JRQYCWBB_CWBB2005_ZCFZBBLL.UpdateSB_JRQYCWBB_CWBB2005_ZCFZB(CWBB2005_ZCFZBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_CWBB2005_ZCFZBBLL.InsertSB_JRQYCWBB_CWBB2005_ZCFZB(CWBB2005_ZCFZBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_CWBB2005_ZCFZBBLL.DeleteSB_JRQYCWBB_CWBB2005_ZCFZB(CWBB2005_ZCFZBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_CWBB2005_ZCFZBBLL.UpdateSB_JRQYCWBB_CWBB2005_ZCFZB(CWBB2005_ZCFZBEntity);
                                        break;
                                }
                            }
                        }

                        // The CWBB2005 SYB list follows the balance sheet list and uses the same
                        // per-row dispatch.
                        if (listReport.listSB_JRQYCWBB_CWBB2005_SYB != null)
                        {
                            //保存【13】XX2005年企业会计制度利润表
                            SB_JRQYCWBB_CWBB2005_SYBBLL SB_JRQYCWBB_CWBB2005_SYBBLL = new SB_JRQYCWBB_CWBB2005_SYBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_CWBB2005_SYBEntity CWBB2005_SYBEntity in listReport.listSB_JRQYCWBB_CWBB2005_SYB)
                            {
                                switch (CWBB2005_SYBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_CWBB2005_SYBEntity listSB_JRQYCWBB_CWBB2005_SYB = SB_JRQYCWBB_CWBB2005_SYBBLL.QuerySB_JRQYCWBB_CWBB2005_SYBByGUID(CWBB2005_SYBEntity.ZJ);
                                        if (listSB_JRQYCWBB_CWBB2005_SYB != null)
                                        {
                                            SB_JRQYCWBB_CWBB2005_SYBBLL.UpdateSB_JRQYCWBB_CWBB2005_SYB(CWBB2005_SYBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_CWBB2005_SYBBLL.InsertSB_JRQYCWBB_CWBB2005_SYB(CWBB2005_SYBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_CWBB2005_SYBBLL.DeleteSB_JRQYCWBB_CWBB2005_SYB(CWBB2005_SYBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_CWBB2005_SYBBLL.UpdateSB_JRQYCWBB_CWBB2005_SYB(CWBB2005_SYBEntity);
                                        break;
                                }
                            }
                        }
                        // The CWBB2005 cash flow list is third. Its writes are undone along with
                        // everything else if any later call throws.
                        if (listReport.listSB_JRQYCWBB_CWBB2005_XJLLB != null)
                        {
                            //保存【15】XX2005年企业会计制度现金流量表
                            SB_JRQYCWBB_CWBB2005_XJLLBBLL SB_JRQYCWBB_CWBB2005_XJLLBBLL = new SB_JRQYCWBB_CWBB2005_XJLLBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_CWBB2005_XJLLBEntity CWBB2005_XJLLBEntity in listReport.listSB_JRQYCWBB_CWBB2005_XJLLB)
                            {
                                switch (CWBB2005_XJLLBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_CWBB2005_XJLLBEntity listSB_JRQYCWBB_CWBB2005_XJLLB = SB_JRQYCWBB_CWBB2005_XJLLBBLL.QuerySB_JRQYCWBB_CWBB2005_XJLLBByGUID(CWBB2005_XJLLBEntity.ZJ);
                                        if (listSB_JRQYCWBB_CWBB2005_XJLLB != null)
                                        {
                                            SB_JRQYCWBB_CWBB2005_XJLLBBLL.UpdateSB_JRQYCWBB_CWBB2005_XJLLB(CWBB2005_XJLLBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_CWBB2005_XJLLBBLL.InsertSB_JRQYCWBB_CWBB2005_XJLLB(CWBB2005_XJLLBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_CWBB2005_XJLLBBLL.DeleteSB_JRQYCWBB_CWBB2005_XJLLB(CWBB2005_XJLLBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_CWBB2005_XJLLBBLL.UpdateSB_JRQYCWBB_CWBB2005_XJLLB(CWBB2005_XJLLBEntity);
                                        break;
                                }
                            }
                        }

                        // The CWBB2005 owners' equity list is the last list in the whole switch.
                        if (listReport.listSB_JRQYCWBB_CWBB2005_SYZQYB != null)
                        {
                            //保存【16】XX2005年企业会计制度所有者权益变动表
                            SB_JRQYCWBB_CWBB2005_SYZQYBBLL SB_JRQYCWBB_CWBB2005_SYZQYBBLL = new SB_JRQYCWBB_CWBB2005_SYZQYBBLL(baseEntity);
                            foreach (SB_JRQYCWBB_CWBB2005_SYZQYBEntity CWBB2005_SYZQYBEntity in listReport.listSB_JRQYCWBB_CWBB2005_SYZQYB)
                            {
                                switch (CWBB2005_SYZQYBEntity.BES)
                                {
                                    case BaseEntity.BaseEntityState.Added:
                                        SB_JRQYCWBB_CWBB2005_SYZQYBEntity listSB_JRQYCWBB_CWBB2005_SYZQYB = SB_JRQYCWBB_CWBB2005_SYZQYBBLL.QuerySB_JRQYCWBB_CWBB2005_SYZQYBByGUID(CWBB2005_SYZQYBEntity.ZJ);
                                        if (listSB_JRQYCWBB_CWBB2005_SYZQYB != null)
                                        {
                                            SB_JRQYCWBB_CWBB2005_SYZQYBBLL.UpdateSB_JRQYCWBB_CWBB2005_SYZQYB(CWBB2005_SYZQYBEntity);
                                        }
                                        else
                                        {
                                            SB_JRQYCWBB_CWBB2005_SYZQYBBLL.InsertSB_JRQYCWBB_CWBB2005_SYZQYB(CWBB2005_SYZQYBEntity);
                                        }

                                        break;
                                    case BaseEntity.BaseEntityState.Deleted:
                                        SB_JRQYCWBB_CWBB2005_SYZQYBBLL.DeleteSB_JRQYCWBB_CWBB2005_SYZQYB(CWBB2005_SYZQYBEntity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.Modified:
                                        SB_JRQYCWBB_CWBB2005_SYZQYBBLL.UpdateSB_JRQYCWBB_CWBB2005_SYZQYB(CWBB2005_SYZQYBEntity);
                                        break;
                                }
                            }
                        }

                        // Ends the ZL1001002 group.
                        break;
                    // An unmatched code, null included, lands here and writes no detail rows. The
                    // header records written above are still committed below.
                    default:
                        break;
                }
                //提交事物
                Commit(tansaction);
                // The returned value is read from the input entity after Commit, not from the
                // database, so it is whatever F_SQZB_ZJ the caller placed on SB_JRQYCWBBBTEntity.
                // The finally still runs after this return and closes the connection.
                return listReport.SB_JRQYCWBBBTEntity.F_SQZB_ZJ;
            }
            catch (Exception ex)
            {
                // Any exception from a lookup, insert, update, delete or Commit arrives here.
                // Rolling back the tansaction field undoes every header and detail write of this
                // call.
                Rollback(tansaction);
                // The exception is passed on to the caller after the rollback, so on this path no
                // key is returned.
                throw ex;
            }
            finally
            {
                // Runs after both the return and the rethrow, closing the connection held in the
                // conn field that was opened at the start.
                CloseConnection(conn);
            }
        }
    }
}
