/*
 * Saves one financial-statement submission to SQLite in a single transaction: a summary record, a
 * header record and up to thirty detail tables labelled 1L to 30L. GYSaveFinancialStatementReport
 * opens a connection and begins a transaction. It wraps both in one SQLiteBaseDalEntity that every
 * per-table BLL receives, so all reads and writes share that connection and transaction. Each
 * detail row is dispatched on its BES state: it is deleted, left alone, or matched against stored
 * rows and then updated or inserted. On an exception the transaction is rolled back and the
 * exception rethrown, and the connection is closed in every case.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Update.Client.Entity;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientBLL
{
  /// <summary>
  /// Business object for the save. It derives from SqlLiteSbDBBusiness, which provides the
  /// OpenConnection, BeginTransaction, Commit, Rollback and Close calls used below. The connection
  /// and transaction live in instance fields, so a second save started on the same instance while
  /// one is running would overwrite the fields the first save still relies on.
  /// </summary>
  public class UC_CWBBSaveReportBLL : SqlLiteSbDBBusiness
  {
    /// <summary>
    /// Connection shared by the save method and Dispose. Its current value is handed to
    /// OpenConnection and then replaced by the result, so whatever an earlier call left here is
    /// what OpenConnection receives on the next call.
    /// </summary>
    SQLiteConnection conn;
    /// <summary>
    /// Transaction begun on conn for one save. Commit on success and Rollback on failure both act
    /// on this field, and the same object is placed in the shared SQLiteBaseDalEntity so every
    /// table write joins it.
    /// </summary>
    SQLiteTransaction tansaction;
    /// <summary>
    /// 保存省本财务报表数据
    /// </summary>
    /// <param name="listReport">需要保存的数据</param>
    /// <param name="IsFirstSave">首次保存标志；不传为非首次保存</param>
    /// <returns>报表总信息主键</returns>
    public string GYSaveFinancialStatementReport(UCGYSaveFinancialStatementEntity listReport, bool IsFirstSave = false, string DBName = null)
    {
      // Everything from opening the connection to the commit sits in this try. A failure at any
      // step, such as a null listReport, a null summary or header entity, or an exception from any
      // per-table call, reaches the catch, which rolls back the writes already made through the
      // transaction.
      try
      {
        // DBName is passed through unchanged, including its default of null. The same value is
        // compared further down against "HistroyRecord.db" to decide whether rows marked for
        // deletion are actually deleted.
        conn = OpenConnection(conn, DBName);
        // The transaction has to be begun after the connection is open and before any BLL is
        // built, because the BLLs only receive it through the entity created next.
        tansaction = BeginTransaction(conn, tansaction);
        // One carrier object holds the open connection and the transaction. Every BLL constructed
        // in this method receives this same instance, which is what makes the summary, the header
        // and all detail tables commit or roll back together. IsOpenConnection is set to false on
        // it before it is shared.
        SQLiteBaseDalEntity Entity = new SQLiteBaseDalEntity
        {
          Conn = conn,
          Tansaction = tansaction,
          IsOpenConnection = false
        };
        // A first save writes both the summary record and the header, each after an existence
        // check. A later save writes only the header, updating it without any check, and does not
        // touch the summary table.
        if (IsFirstSave)
        {
          //财务报表总表信息保存
          UC_SB_GY_SBZBBLL UC_SB_GY_SBZBBLL = new UC_SB_GY_SBZBBLL(Entity);
          // The summary record is looked up by its ZJ. A non-null result means it already exists,
          // so the save becomes an update; otherwise it is an insert. Repeating a first save with
          // the same ZJ therefore updates the row instead of adding a second one.
          if (UC_SB_GY_SBZBBLL.QueryUC_SB_GY_SBZBByGUID(listReport.UC_SB_GY_SBZBEntity.ZJ) != null)
          {
            // The whole incoming UC_SB_GY_SBZBEntity is written, not the copy returned by the
            // query, so every field takes the caller's value.
            UC_SB_GY_SBZBBLL.UpdateUC_SB_GY_SBZB(listReport.UC_SB_GY_SBZBEntity);
          }
          else
          {
            // Insert path when no summary row has that ZJ. The ZJ carried here is also what the
            // method returns after a successful commit.
            UC_SB_GY_SBZBBLL.InsertUC_SB_GY_SBZB(listReport.UC_SB_GY_SBZBEntity);
          }

          //报表头部信息保存
          UC_SB_GY_BTBLL UC_SB_BT_BLL = new UC_SB_GY_BTBLL(Entity);
          // The header uses a different key from the summary. It is queried by its CZWDBH rather
          // than by a ZJ, and the result is used only as a null test.
          UC_SB_GY_BTEntity UC_SB_GY_BT_Entity = UC_SB_BT_BLL.QueryUC_SB_GY_BTByGUID(listReport.UC_SB_GY_BT.CZWDBH);
          if (UC_SB_GY_BT_Entity != null)
          {
            // A header already stored under this CZWDBH is overwritten with the incoming header
            // values.
            UC_SB_BT_BLL.UpdateUC_SB_GY_BT(listReport.UC_SB_GY_BT);
          }
          else
          {
            // No header exists yet under this CZWDBH, so one is inserted. On a first save, the
            // header is therefore stored before any detail row below is written.
            UC_SB_BT_BLL.InsertUC_SB_GY_BT(listReport.UC_SB_GY_BT);
          }
        }
        else
        {
          // Non-first save: a separate header BLL is built on the same shared entity, because the
          // one above exists only inside the other branch.
          UC_SB_GY_BTBLL UC_SB_BT_BLL = new UC_SB_GY_BTBLL(Entity);
          // The header is updated with no lookup, so this path expects the header to have been
          // stored by an earlier first save.
          UC_SB_BT_BLL.UpdateUC_SB_GY_BT(listReport.UC_SB_GY_BT);
        }


        //1L 单位基本信息
        List<UC_SB_GY_1LEntity> listUC_SB_GY_1LEntity = listReport.listUC_SB_GY_1L;
        // A null list means this table is not part of the submission and is skipped, and an empty
        // list writes nothing. Stored rows of the table are removed only by rows explicitly marked
        // Delete, never because a row is missing from the list. The same holds for every table
        // that follows.
        if (listUC_SB_GY_1LEntity != null)
        {
          // One BLL per table, built on the shared entity so its calls run inside the open
          // transaction. It is reused for every row in the list.
          UC_SB_GY_1LBLL UC_SB_GY_1LBLL = new UC_SB_GY_1LBLL(Entity);
          // Rows are handled in list order. The lookups run inside the same transaction and can
          // see rows written earlier in this loop, so one row's outcome can depend on the rows
          // before it.
          foreach (UC_SB_GY_1LEntity UC_SB_GY_1LEntity_i in listUC_SB_GY_1LEntity)
          {
            // BES is the row's edit state. Delete removes by ZJ, UnChange does nothing, and every
            // other state takes the match-then-update-or-insert path under default.
            switch (UC_SB_GY_1LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                // When the target is the database named HistroyRecord.db, rows marked Delete are
                // skipped. continue moves straight to the next row, so that database keeps rows
                // another target would have removed.
                if (DBName == "HistroyRecord.db") continue;
                // Deletion reads only the row's ZJ. No other field of the row matters in this
                // case, and no lookup is made before the delete.
                UC_SB_GY_1LBLL.DeleteUC_SB_GY_1L(UC_SB_GY_1LEntity_i.ZJ);
                break;
              // UnChange rows cause no database call at all, so the stored values stay as they
              // were even if the in-memory entity differs from them.
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                // A fresh condition entity carries only the fields copied onto it, first ZJ and
                // CZWDBH, so the lookup does not receive the row's other values.
                UC_SB_GY_1LEntity ConditionUC_SB_GY_1LEntity = new UC_SB_GY_1LEntity();
                ConditionUC_SB_GY_1LEntity.ZJ = UC_SB_GY_1LEntity_i.ZJ;
                ConditionUC_SB_GY_1LEntity.CZWDBH = UC_SB_GY_1LEntity_i.CZWDBH;
                // First lookup, by the row's own ZJ together with its CZWDBH. Only list[0] is ever
                // read, so any further rows returned are ignored.
                List<UC_SB_GY_1LEntity> list = UC_SB_GY_1LBLL.ScreenUC_SB_GY_1L(ConditionUC_SB_GY_1LEntity);
                // A null result and an empty list are both treated as no match.
                if (list != null && list.Count > 0)
                {
                  // On a match by key, the stored CZWDXH is copied onto the incoming row before
                  // the update, so the stored value of that field wins over whatever the caller
                  // sent. Example: the stored CZWDXH is 3 and the incoming one is 5, so the row is
                  // written back with 3.
                  UC_SB_GY_1LEntity_i.CZWDXH = list[0].CZWDXH;
                  // The entity written here is the same object held in listReport, so after the
                  // call returns the caller sees the CZWDXH that was copied onto it.
                  UC_SB_GY_1LBLL.UpdateUC_SB_GY_1L(UC_SB_GY_1LEntity_i);
                }
                else
                {
                  // No row has this ZJ, so the second lookup tries to find the same logical row by
                  // its content instead: CZWDXH, CZWDBH, MBMC and F_GNZJ. ZJ is cleared because
                  // the condition object is reused, and leaving it set would keep the key that
                  // just failed.
                  ConditionUC_SB_GY_1LEntity.ZJ = null;
                  ConditionUC_SB_GY_1LEntity.CZWDXH = UC_SB_GY_1LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_1LEntity.CZWDBH = UC_SB_GY_1LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_1LEntity.MBMC = UC_SB_GY_1LEntity_i.MBMC;
                  ConditionUC_SB_GY_1LEntity.F_GNZJ = UC_SB_GY_1LEntity_i.F_GNZJ;
                  // Second lookup, run only when the key lookup found nothing. Its result replaces
                  // the first, empty one.
                  list = UC_SB_GY_1LBLL.ScreenUC_SB_GY_1L(ConditionUC_SB_GY_1LEntity);
                  // If the content matches, the row is updated under the stored key. Otherwise the
                  // else branch inserts the row exactly as received, keeping the ZJ the caller
                  // supplied.
                  if (list != null && list.Count > 0)
                  {
                    // Match by content: the incoming row takes the stored row's ZJ, so the update
                    // targets the existing record and no second copy is inserted. Example:
                    // incoming ZJ "A" is not stored, but a row with equal CZWDXH, CZWDBH, MBMC and
                    // F_GNZJ is stored under "B". The entity's ZJ becomes "B", that row is
                    // updated, and the caller's object keeps "B" afterwards.
                    UC_SB_GY_1LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_1LBLL.UpdateUC_SB_GY_1L(UC_SB_GY_1LEntity_i);
                  }
                  else UC_SB_GY_1LBLL.InsertUC_SB_GY_1L(UC_SB_GY_1LEntity_i);
                }
                // Every path that is not a skipped delete ends here and moves on to the next row
                // of the 1L list.
                break;
            }
          }
        }

        //2L 单位负责人情况
        List<UC_SB_GY_2LEntity> listUC_SB_GY_2LEntity = listReport.listUC_SB_GY_2L;
        // 单位负责人情况 rows follow the 1L sequence exactly: skip the table on a null list, delete by ZJ
        // unless the target is HistroyRecord.db, ignore UnChange, and otherwise try the key lookup
        // and then the content lookup.
        if (listUC_SB_GY_2LEntity != null)
        {
          UC_SB_GY_2LBLL UC_SB_GY_2LBLL = new UC_SB_GY_2LBLL(Entity);
          foreach (UC_SB_GY_2LEntity UC_SB_GY_2LEntity_i in listUC_SB_GY_2LEntity)
          {
            switch (UC_SB_GY_2LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                // continue leaves the switch and ends the current iteration at once. Nothing
                // follows the switch inside the loop, so it has the same effect as break apart
                // from skipping the delete.
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_2LBLL.DeleteUC_SB_GY_2L(UC_SB_GY_2LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_2LEntity ConditionUC_SB_GY_2LEntity = new UC_SB_GY_2LEntity();
                ConditionUC_SB_GY_2LEntity.ZJ = UC_SB_GY_2LEntity_i.ZJ;
                ConditionUC_SB_GY_2LEntity.CZWDBH = UC_SB_GY_2LEntity_i.CZWDBH;
                List<UC_SB_GY_2LEntity> list = UC_SB_GY_2LBLL.ScreenUC_SB_GY_2L(ConditionUC_SB_GY_2LEntity);
                if (list != null && list.Count > 0)
                {
                  // As for 1L, a key match makes the stored CZWDXH override the incoming one
                  // before the 2L row is updated.
                  UC_SB_GY_2LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_2LBLL.UpdateUC_SB_GY_2L(UC_SB_GY_2LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_2LEntity.ZJ = null;
                  ConditionUC_SB_GY_2LEntity.CZWDXH = UC_SB_GY_2LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_2LEntity.CZWDBH = UC_SB_GY_2LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_2LEntity.MBMC = UC_SB_GY_2LEntity_i.MBMC;
                  ConditionUC_SB_GY_2LEntity.F_GNZJ = UC_SB_GY_2LEntity_i.F_GNZJ;
                  list = UC_SB_GY_2LBLL.ScreenUC_SB_GY_2L(ConditionUC_SB_GY_2LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_2LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_2LBLL.UpdateUC_SB_GY_2L(UC_SB_GY_2LEntity_i);
                  }
                  else UC_SB_GY_2LBLL.InsertUC_SB_GY_2L(UC_SB_GY_2LEntity_i);
                }
                break;
            }
          }
        }

        //3L 单位经济指标报表
        List<UC_SB_GY_3LEntity> listUC_SB_GY_3LEntity = listReport.listUC_SB_GY_3L;
        // Tables are processed in a fixed order, 1L through 30L. All of them share one
        // transaction, so an exception while saving 3L also undoes the summary, header, 1L and 2L
        // writes above.
        if (listUC_SB_GY_3LEntity != null)
        {
          UC_SB_GY_3LBLL UC_SB_GY_3LBLL = new UC_SB_GY_3LBLL(Entity);
          foreach (UC_SB_GY_3LEntity UC_SB_GY_3LEntity_i in listUC_SB_GY_3LEntity)
          {
            switch (UC_SB_GY_3LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                // Rows marked Delete in 3L are kept in HistroyRecord.db for the same reason as in
                // 1L; any other DBName, null included, lets the delete run.
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_3LBLL.DeleteUC_SB_GY_3L(UC_SB_GY_3LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_3LEntity ConditionUC_SB_GY_3LEntity = new UC_SB_GY_3LEntity();
                ConditionUC_SB_GY_3LEntity.ZJ = UC_SB_GY_3LEntity_i.ZJ;
                ConditionUC_SB_GY_3LEntity.CZWDBH = UC_SB_GY_3LEntity_i.CZWDBH;
                List<UC_SB_GY_3LEntity> list = UC_SB_GY_3LBLL.ScreenUC_SB_GY_3L(ConditionUC_SB_GY_3LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_3LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_3LBLL.UpdateUC_SB_GY_3L(UC_SB_GY_3LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_3LEntity.ZJ = null;
                  ConditionUC_SB_GY_3LEntity.CZWDXH = UC_SB_GY_3LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_3LEntity.CZWDBH = UC_SB_GY_3LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_3LEntity.MBMC = UC_SB_GY_3LEntity_i.MBMC;
                  ConditionUC_SB_GY_3LEntity.F_GNZJ = UC_SB_GY_3LEntity_i.F_GNZJ;
                  list = UC_SB_GY_3LBLL.ScreenUC_SB_GY_3L(ConditionUC_SB_GY_3LEntity);
                  if (list != null && list.Count > 0)
                  {
                    // Adopting the stored ZJ means a 3L row sent with a key the database does not
                    // know still lands on the matching stored row instead of creating a duplicate.
                    UC_SB_GY_3LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_3LBLL.UpdateUC_SB_GY_3L(UC_SB_GY_3LEntity_i);
                  }
                  else UC_SB_GY_3LBLL.InsertUC_SB_GY_3L(UC_SB_GY_3LEntity_i);
                }
                break;
            }
          }
        }

        //4L 单位经济效益指标分析
        List<UC_SB_GY_4LEntity> listUC_SB_GY_4LEntity = listReport.listUC_SB_GY_4L;
        // 单位经济效益指标分析 uses the same shared entity, so its BLL writes into the transaction begun at
        // the top of the method.
        if (listUC_SB_GY_4LEntity != null)
        {
          UC_SB_GY_4LBLL UC_SB_GY_4LBLL = new UC_SB_GY_4LBLL(Entity);
          foreach (UC_SB_GY_4LEntity UC_SB_GY_4LEntity_i in listUC_SB_GY_4LEntity)
          {
            switch (UC_SB_GY_4LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                // A Delete row whose ZJ matches nothing is still passed to DeleteUC_SB_GY_4L; no
                // existence check is made first.
                UC_SB_GY_4LBLL.DeleteUC_SB_GY_4L(UC_SB_GY_4LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_4LEntity ConditionUC_SB_GY_4LEntity = new UC_SB_GY_4LEntity();
                ConditionUC_SB_GY_4LEntity.ZJ = UC_SB_GY_4LEntity_i.ZJ;
                ConditionUC_SB_GY_4LEntity.CZWDBH = UC_SB_GY_4LEntity_i.CZWDBH;
                List<UC_SB_GY_4LEntity> list = UC_SB_GY_4LBLL.ScreenUC_SB_GY_4L(ConditionUC_SB_GY_4LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_4LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_4LBLL.UpdateUC_SB_GY_4L(UC_SB_GY_4LEntity_i);
                }
                else
                {
                  // Worked case, assuming ScreenUC_SB_GY_4L matches on the fields set: two
                  // incoming rows with equal CZWDXH, CZWDBH, MBMC and F_GNZJ but unknown keys "A"
                  // and "C". The first is inserted as "A". The second misses the key lookup, finds
                  // "A" here, and updates it under "A".
                  ConditionUC_SB_GY_4LEntity.ZJ = null;
                  ConditionUC_SB_GY_4LEntity.CZWDXH = UC_SB_GY_4LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_4LEntity.CZWDBH = UC_SB_GY_4LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_4LEntity.MBMC = UC_SB_GY_4LEntity_i.MBMC;
                  ConditionUC_SB_GY_4LEntity.F_GNZJ = UC_SB_GY_4LEntity_i.F_GNZJ;
                  list = UC_SB_GY_4LBLL.ScreenUC_SB_GY_4L(ConditionUC_SB_GY_4LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_4LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_4LBLL.UpdateUC_SB_GY_4L(UC_SB_GY_4LEntity_i);
                  }
                  else UC_SB_GY_4LBLL.InsertUC_SB_GY_4L(UC_SB_GY_4LEntity_i);
                }
                break;
            }
          }
        }

        //5L 职工平均工资
        List<UC_SB_GY_5LEntity> listUC_SB_GY_5LEntity = listReport.listUC_SB_GY_5L;
        // 职工平均工资: a null listUC_SB_GY_5L leaves every stored 5L row untouched, including any rows
        // the caller dropped from its data.
        if (listUC_SB_GY_5LEntity != null)
        {
          UC_SB_GY_5LBLL UC_SB_GY_5LBLL = new UC_SB_GY_5LBLL(Entity);
          foreach (UC_SB_GY_5LEntity UC_SB_GY_5LEntity_i in listUC_SB_GY_5LEntity)
          {
            switch (UC_SB_GY_5LEntity_i.BES)
            {
              // Deletions in 5L are controlled by the same DBName comparison as every other table;
              // the comparison is exact and case-sensitive string equality.
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_5LBLL.DeleteUC_SB_GY_5L(UC_SB_GY_5LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_5LEntity ConditionUC_SB_GY_5LEntity = new UC_SB_GY_5LEntity();
                ConditionUC_SB_GY_5LEntity.ZJ = UC_SB_GY_5LEntity_i.ZJ;
                ConditionUC_SB_GY_5LEntity.CZWDBH = UC_SB_GY_5LEntity_i.CZWDBH;
                List<UC_SB_GY_5LEntity> list = UC_SB_GY_5LBLL.ScreenUC_SB_GY_5L(ConditionUC_SB_GY_5LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_5LEntity_i.CZWDXH = list[0].CZWDXH;
                  // The update receives the whole incoming entity, so every field other than
                  // CZWDXH takes the caller's value.
                  UC_SB_GY_5LBLL.UpdateUC_SB_GY_5L(UC_SB_GY_5LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_5LEntity.ZJ = null;
                  ConditionUC_SB_GY_5LEntity.CZWDXH = UC_SB_GY_5LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_5LEntity.CZWDBH = UC_SB_GY_5LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_5LEntity.MBMC = UC_SB_GY_5LEntity_i.MBMC;
                  ConditionUC_SB_GY_5LEntity.F_GNZJ = UC_SB_GY_5LEntity_i.F_GNZJ;
                  list = UC_SB_GY_5LBLL.ScreenUC_SB_GY_5L(ConditionUC_SB_GY_5LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_5LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_5LBLL.UpdateUC_SB_GY_5L(UC_SB_GY_5LEntity_i);
                  }
                  else UC_SB_GY_5LBLL.InsertUC_SB_GY_5L(UC_SB_GY_5LEntity_i);
                }
                break;
            }
          }
        }

        //6L 职工平均工资情况
        List<UC_SB_GY_6LEntity> listUC_SB_GY_6LEntity = listReport.listUC_SB_GY_6L;
        // 职工平均工资情况 is saved after 5L; within one row list, order matters only through the
        // in-transaction lookups described for 1L.
        if (listUC_SB_GY_6LEntity != null)
        {
          UC_SB_GY_6LBLL UC_SB_GY_6LBLL = new UC_SB_GY_6LBLL(Entity);
          foreach (UC_SB_GY_6LEntity UC_SB_GY_6LEntity_i in listUC_SB_GY_6LEntity)
          {
            switch (UC_SB_GY_6LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_6LBLL.DeleteUC_SB_GY_6L(UC_SB_GY_6LEntity_i.ZJ);
                break;
              // No write is made for UnChange, so a 6L row can keep a stale ZJ in memory without
              // affecting the database.
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_6LEntity ConditionUC_SB_GY_6LEntity = new UC_SB_GY_6LEntity();
                ConditionUC_SB_GY_6LEntity.ZJ = UC_SB_GY_6LEntity_i.ZJ;
                ConditionUC_SB_GY_6LEntity.CZWDBH = UC_SB_GY_6LEntity_i.CZWDBH;
                List<UC_SB_GY_6LEntity> list = UC_SB_GY_6LBLL.ScreenUC_SB_GY_6L(ConditionUC_SB_GY_6LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_6LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_6LBLL.UpdateUC_SB_GY_6L(UC_SB_GY_6LEntity_i);
                }
                else
                {
                  // The content lookup for 6L is reached only after the key lookup has failed;
                  // rows sent with their stored ZJ never reach it.
                  ConditionUC_SB_GY_6LEntity.ZJ = null;
                  ConditionUC_SB_GY_6LEntity.CZWDXH = UC_SB_GY_6LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_6LEntity.CZWDBH = UC_SB_GY_6LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_6LEntity.MBMC = UC_SB_GY_6LEntity_i.MBMC;
                  ConditionUC_SB_GY_6LEntity.F_GNZJ = UC_SB_GY_6LEntity_i.F_GNZJ;
                  list = UC_SB_GY_6LBLL.ScreenUC_SB_GY_6L(ConditionUC_SB_GY_6LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_6LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_6LBLL.UpdateUC_SB_GY_6L(UC_SB_GY_6LEntity_i);
                  }
                  else UC_SB_GY_6LBLL.InsertUC_SB_GY_6L(UC_SB_GY_6LEntity_i);
                }
                break;
            }
          }
        }

        //7L 存货盘点及处理情况
        List<UC_SB_GY_7LEntity> listUC_SB_GY_7LEntity = listReport.listUC_SB_GY_7L;
        // 存货盘点及处理情况 rows use the same four content fields for matching as all other detail tables;
        // the choice of fields is not per table.
        if (listUC_SB_GY_7LEntity != null)
        {
          UC_SB_GY_7LBLL UC_SB_GY_7LBLL = new UC_SB_GY_7LBLL(Entity);
          foreach (UC_SB_GY_7LEntity UC_SB_GY_7LEntity_i in listUC_SB_GY_7LEntity)
          {
            switch (UC_SB_GY_7LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                // The ZJ passed here is used as received; unlike the update path, no lookup
                // adjusts it first.
                UC_SB_GY_7LBLL.DeleteUC_SB_GY_7L(UC_SB_GY_7LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_7LEntity ConditionUC_SB_GY_7LEntity = new UC_SB_GY_7LEntity();
                ConditionUC_SB_GY_7LEntity.ZJ = UC_SB_GY_7LEntity_i.ZJ;
                ConditionUC_SB_GY_7LEntity.CZWDBH = UC_SB_GY_7LEntity_i.CZWDBH;
                List<UC_SB_GY_7LEntity> list = UC_SB_GY_7LBLL.ScreenUC_SB_GY_7L(ConditionUC_SB_GY_7LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_7LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_7LBLL.UpdateUC_SB_GY_7L(UC_SB_GY_7LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_7LEntity.ZJ = null;
                  ConditionUC_SB_GY_7LEntity.CZWDXH = UC_SB_GY_7LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_7LEntity.CZWDBH = UC_SB_GY_7LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_7LEntity.MBMC = UC_SB_GY_7LEntity_i.MBMC;
                  ConditionUC_SB_GY_7LEntity.F_GNZJ = UC_SB_GY_7LEntity_i.F_GNZJ;
                  list = UC_SB_GY_7LBLL.ScreenUC_SB_GY_7L(ConditionUC_SB_GY_7LEntity);
                  if (list != null && list.Count > 0)
                  {
                    // After this assignment the 7L entity in listReport carries the database key,
                    // so a later save of the same object goes through the key lookup directly.
                    UC_SB_GY_7LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_7LBLL.UpdateUC_SB_GY_7L(UC_SB_GY_7LEntity_i);
                  }
                  else UC_SB_GY_7LBLL.InsertUC_SB_GY_7L(UC_SB_GY_7LEntity_i);
                }
                break;
            }
          }
        }

        //8L 外部监督检查及整改情况
        List<UC_SB_GY_8LEntity> listUC_SB_GY_8LEntity = listReport.listUC_SB_GY_8L;
        // 外部监督检查及整改情况 is handled like 1L. A failing call here rolls back everything written so
        // far, not just this table.
        if (listUC_SB_GY_8LEntity != null)
        {
          UC_SB_GY_8LBLL UC_SB_GY_8LBLL = new UC_SB_GY_8LBLL(Entity);
          foreach (UC_SB_GY_8LEntity UC_SB_GY_8LEntity_i in listUC_SB_GY_8LEntity)
          {
            switch (UC_SB_GY_8LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_8LBLL.DeleteUC_SB_GY_8L(UC_SB_GY_8LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_8LEntity ConditionUC_SB_GY_8LEntity = new UC_SB_GY_8LEntity();
                ConditionUC_SB_GY_8LEntity.ZJ = UC_SB_GY_8LEntity_i.ZJ;
                ConditionUC_SB_GY_8LEntity.CZWDBH = UC_SB_GY_8LEntity_i.CZWDBH;
                List<UC_SB_GY_8LEntity> list = UC_SB_GY_8LBLL.ScreenUC_SB_GY_8L(ConditionUC_SB_GY_8LEntity);
                if (list != null && list.Count > 0)
                {
                  // Copying CZWDXH here makes that field effectively read-only for 8L rows that
                  // already exist under the same ZJ and CZWDBH.
                  UC_SB_GY_8LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_8LBLL.UpdateUC_SB_GY_8L(UC_SB_GY_8LEntity_i);
                }
                else
                {
                  // CZWDBH already holds the row's value from the first lookup; only ZJ is cleared
                  // and the content fields are added for the second lookup.
                  ConditionUC_SB_GY_8LEntity.ZJ = null;
                  ConditionUC_SB_GY_8LEntity.CZWDXH = UC_SB_GY_8LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_8LEntity.CZWDBH = UC_SB_GY_8LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_8LEntity.MBMC = UC_SB_GY_8LEntity_i.MBMC;
                  ConditionUC_SB_GY_8LEntity.F_GNZJ = UC_SB_GY_8LEntity_i.F_GNZJ;
                  list = UC_SB_GY_8LBLL.ScreenUC_SB_GY_8L(ConditionUC_SB_GY_8LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_8LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_8LBLL.UpdateUC_SB_GY_8L(UC_SB_GY_8LEntity_i);
                  }
                  else UC_SB_GY_8LBLL.InsertUC_SB_GY_8L(UC_SB_GY_8LEntity_i);
                }
                break;
            }
          }
        }

        //9L 内部审计检查及整改情况
        List<UC_SB_GY_9LEntity> listUC_SB_GY_9LEntity = listReport.listUC_SB_GY_9L;
        // 内部审计检查及整改情况 rows go through the same three-way dispatch on BES.
        if (listUC_SB_GY_9LEntity != null)
        {
          UC_SB_GY_9LBLL UC_SB_GY_9LBLL = new UC_SB_GY_9LBLL(Entity);
          foreach (UC_SB_GY_9LEntity UC_SB_GY_9LEntity_i in listUC_SB_GY_9LEntity)
          {
            switch (UC_SB_GY_9LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                // With DBName left at its default of null the comparison is false, so 9L deletions
                // are applied.
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_9LBLL.DeleteUC_SB_GY_9L(UC_SB_GY_9LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_9LEntity ConditionUC_SB_GY_9LEntity = new UC_SB_GY_9LEntity();
                ConditionUC_SB_GY_9LEntity.ZJ = UC_SB_GY_9LEntity_i.ZJ;
                ConditionUC_SB_GY_9LEntity.CZWDBH = UC_SB_GY_9LEntity_i.CZWDBH;
                List<UC_SB_GY_9LEntity> list = UC_SB_GY_9LBLL.ScreenUC_SB_GY_9L(ConditionUC_SB_GY_9LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_9LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_9LBLL.UpdateUC_SB_GY_9L(UC_SB_GY_9LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_9LEntity.ZJ = null;
                  ConditionUC_SB_GY_9LEntity.CZWDXH = UC_SB_GY_9LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_9LEntity.CZWDBH = UC_SB_GY_9LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_9LEntity.MBMC = UC_SB_GY_9LEntity_i.MBMC;
                  ConditionUC_SB_GY_9LEntity.F_GNZJ = UC_SB_GY_9LEntity_i.F_GNZJ;
                  list = UC_SB_GY_9LBLL.ScreenUC_SB_GY_9L(ConditionUC_SB_GY_9LEntity);
                  if (list != null && list.Count > 0)
                  {
                    // If the content lookup returns several rows, the 9L row takes the ZJ of the
                    // first one only.
                    UC_SB_GY_9LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_9LBLL.UpdateUC_SB_GY_9L(UC_SB_GY_9LEntity_i);
                  }
                  else UC_SB_GY_9LBLL.InsertUC_SB_GY_9L(UC_SB_GY_9LEntity_i);
                }
                break;
            }
          }
        }

        //10L 单位内部收支检查及处理情况
        List<UC_SB_GY_10LEntity> listUC_SB_GY_10LEntity = listReport.listUC_SB_GY_10L;
        // 单位内部收支检查及处理情况 is table 10L. A null list skips it and an empty list writes nothing.
        if (listUC_SB_GY_10LEntity != null)
        {
          UC_SB_GY_10LBLL UC_SB_GY_10LBLL = new UC_SB_GY_10LBLL(Entity);
          foreach (UC_SB_GY_10LEntity UC_SB_GY_10LEntity_i in listUC_SB_GY_10LEntity)
          {
            switch (UC_SB_GY_10LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_10LBLL.DeleteUC_SB_GY_10L(UC_SB_GY_10LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_10LEntity ConditionUC_SB_GY_10LEntity = new UC_SB_GY_10LEntity();
                ConditionUC_SB_GY_10LEntity.ZJ = UC_SB_GY_10LEntity_i.ZJ;
                ConditionUC_SB_GY_10LEntity.CZWDBH = UC_SB_GY_10LEntity_i.CZWDBH;
                List<UC_SB_GY_10LEntity> list = UC_SB_GY_10LBLL.ScreenUC_SB_GY_10L(ConditionUC_SB_GY_10LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_10LEntity_i.CZWDXH = list[0].CZWDXH;
                  // The update after a key match writes the incoming 10L values except CZWDXH,
                  // which was replaced with the stored one just above.
                  UC_SB_GY_10LBLL.UpdateUC_SB_GY_10L(UC_SB_GY_10LEntity_i);
                }
                else
                {
                  // From here the 10L row is identified only by its content, because no stored row
                  // carries its ZJ under its CZWDBH.
                  ConditionUC_SB_GY_10LEntity.ZJ = null;
                  ConditionUC_SB_GY_10LEntity.CZWDXH = UC_SB_GY_10LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_10LEntity.CZWDBH = UC_SB_GY_10LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_10LEntity.MBMC = UC_SB_GY_10LEntity_i.MBMC;
                  ConditionUC_SB_GY_10LEntity.F_GNZJ = UC_SB_GY_10LEntity_i.F_GNZJ;
                  list = UC_SB_GY_10LBLL.ScreenUC_SB_GY_10L(ConditionUC_SB_GY_10LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_10LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_10LBLL.UpdateUC_SB_GY_10L(UC_SB_GY_10LEntity_i);
                  }
                  else UC_SB_GY_10LBLL.InsertUC_SB_GY_10L(UC_SB_GY_10LEntity_i);
                }
                break;
            }
          }
        }

        //11L 单位往来款清欠进展情况报表
        List<UC_SB_GY_11LEntity> listUC_SB_GY_11LEntity = listReport.listUC_SB_GY_11L;
        // 单位往来款清欠进展情况报表 rows follow the 1L rules unchanged.
        if (listUC_SB_GY_11LEntity != null)
        {
          UC_SB_GY_11LBLL UC_SB_GY_11LBLL = new UC_SB_GY_11LBLL(Entity);
          foreach (UC_SB_GY_11LEntity UC_SB_GY_11LEntity_i in listUC_SB_GY_11LEntity)
          {
            switch (UC_SB_GY_11LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                // A 11L Delete is applied inside the shared transaction, so it is undone if any
                // later table fails.
                UC_SB_GY_11LBLL.DeleteUC_SB_GY_11L(UC_SB_GY_11LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_11LEntity ConditionUC_SB_GY_11LEntity = new UC_SB_GY_11LEntity();
                ConditionUC_SB_GY_11LEntity.ZJ = UC_SB_GY_11LEntity_i.ZJ;
                ConditionUC_SB_GY_11LEntity.CZWDBH = UC_SB_GY_11LEntity_i.CZWDBH;
                List<UC_SB_GY_11LEntity> list = UC_SB_GY_11LBLL.ScreenUC_SB_GY_11L(ConditionUC_SB_GY_11LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_11LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_11LBLL.UpdateUC_SB_GY_11L(UC_SB_GY_11LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_11LEntity.ZJ = null;
                  ConditionUC_SB_GY_11LEntity.CZWDXH = UC_SB_GY_11LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_11LEntity.CZWDBH = UC_SB_GY_11LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_11LEntity.MBMC = UC_SB_GY_11LEntity_i.MBMC;
                  ConditionUC_SB_GY_11LEntity.F_GNZJ = UC_SB_GY_11LEntity_i.F_GNZJ;
                  list = UC_SB_GY_11LBLL.ScreenUC_SB_GY_11L(ConditionUC_SB_GY_11LEntity);
                  if (list != null && list.Count > 0)
                  {
                    // The stored ZJ overwrites the caller's key on the entity, and the original
                    // key is not kept anywhere afterwards.
                    UC_SB_GY_11LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_11LBLL.UpdateUC_SB_GY_11L(UC_SB_GY_11LEntity_i);
                  }
                  else UC_SB_GY_11LBLL.InsertUC_SB_GY_11L(UC_SB_GY_11LEntity_i);
                }
                break;
            }
          }
        }

        //12L 单位“三公经费”支出情况表
        List<UC_SB_GY_12LEntity> listUC_SB_GY_12LEntity = listReport.listUC_SB_GY_12L;
        // 单位“三公经费”支出情况表 is table 12L and uses its own BLL over the shared connection.
        if (listUC_SB_GY_12LEntity != null)
        {
          UC_SB_GY_12LBLL UC_SB_GY_12LBLL = new UC_SB_GY_12LBLL(Entity);
          foreach (UC_SB_GY_12LEntity UC_SB_GY_12LEntity_i in listUC_SB_GY_12LEntity)
          {
            switch (UC_SB_GY_12LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_12LBLL.DeleteUC_SB_GY_12L(UC_SB_GY_12LEntity_i.ZJ);
                break;
              // UnChange 12L rows neither delete nor update, even when BES was never changed from
              // that state after an edit in memory.
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_12LEntity ConditionUC_SB_GY_12LEntity = new UC_SB_GY_12LEntity();
                ConditionUC_SB_GY_12LEntity.ZJ = UC_SB_GY_12LEntity_i.ZJ;
                ConditionUC_SB_GY_12LEntity.CZWDBH = UC_SB_GY_12LEntity_i.CZWDBH;
                List<UC_SB_GY_12LEntity> list = UC_SB_GY_12LBLL.ScreenUC_SB_GY_12L(ConditionUC_SB_GY_12LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_12LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_12LBLL.UpdateUC_SB_GY_12L(UC_SB_GY_12LEntity_i);
                }
                else
                {
                  // The second 12L lookup finds a stored row only when all four content fields
                  // agree with the incoming row.
                  ConditionUC_SB_GY_12LEntity.ZJ = null;
                  ConditionUC_SB_GY_12LEntity.CZWDXH = UC_SB_GY_12LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_12LEntity.CZWDBH = UC_SB_GY_12LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_12LEntity.MBMC = UC_SB_GY_12LEntity_i.MBMC;
                  ConditionUC_SB_GY_12LEntity.F_GNZJ = UC_SB_GY_12LEntity_i.F_GNZJ;
                  list = UC_SB_GY_12LBLL.ScreenUC_SB_GY_12L(ConditionUC_SB_GY_12LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_12LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_12LBLL.UpdateUC_SB_GY_12L(UC_SB_GY_12LEntity_i);
                  }
                  else UC_SB_GY_12LBLL.InsertUC_SB_GY_12L(UC_SB_GY_12LEntity_i);
                }
                break;
            }
          }
        }

        //13L 单位借款情况表
        List<UC_SB_GY_13LEntity> listUC_SB_GY_13LEntity = listReport.listUC_SB_GY_13L;
        // 单位借款情况表 is table 13L; its list is read from listReport.listUC_SB_GY_13L.
        if (listUC_SB_GY_13LEntity != null)
        {
          UC_SB_GY_13LBLL UC_SB_GY_13LBLL = new UC_SB_GY_13LBLL(Entity);
          foreach (UC_SB_GY_13LEntity UC_SB_GY_13LEntity_i in listUC_SB_GY_13LEntity)
          {
            switch (UC_SB_GY_13LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                // Skipping deletes for HistroyRecord.db applies table by table; here it covers 13L
                // rows.
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_13LBLL.DeleteUC_SB_GY_13L(UC_SB_GY_13LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_13LEntity ConditionUC_SB_GY_13LEntity = new UC_SB_GY_13LEntity();
                ConditionUC_SB_GY_13LEntity.ZJ = UC_SB_GY_13LEntity_i.ZJ;
                ConditionUC_SB_GY_13LEntity.CZWDBH = UC_SB_GY_13LEntity_i.CZWDBH;
                List<UC_SB_GY_13LEntity> list = UC_SB_GY_13LBLL.ScreenUC_SB_GY_13L(ConditionUC_SB_GY_13LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_13LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_13LBLL.UpdateUC_SB_GY_13L(UC_SB_GY_13LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_13LEntity.ZJ = null;
                  ConditionUC_SB_GY_13LEntity.CZWDXH = UC_SB_GY_13LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_13LEntity.CZWDBH = UC_SB_GY_13LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_13LEntity.MBMC = UC_SB_GY_13LEntity_i.MBMC;
                  ConditionUC_SB_GY_13LEntity.F_GNZJ = UC_SB_GY_13LEntity_i.F_GNZJ;
                  list = UC_SB_GY_13LBLL.ScreenUC_SB_GY_13L(ConditionUC_SB_GY_13LEntity);
                  if (list != null && list.Count > 0)
                  {
                    // This 13L entity now holds the matched row's key, and the update writes every
                    // incoming value under it.
                    UC_SB_GY_13LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_13LBLL.UpdateUC_SB_GY_13L(UC_SB_GY_13LEntity_i);
                  }
                  else UC_SB_GY_13LBLL.InsertUC_SB_GY_13L(UC_SB_GY_13LEntity_i);
                }
                break;
            }
          }
        }

        //14L 全年电费及电网补助情况表
        List<UC_SB_GY_14LEntity> listUC_SB_GY_14LEntity = listReport.listUC_SB_GY_14L;
        // 全年电费及电网补助情况表 is table 14L, saved with the same key-then-content matching.
        if (listUC_SB_GY_14LEntity != null)
        {
          UC_SB_GY_14LBLL UC_SB_GY_14LBLL = new UC_SB_GY_14LBLL(Entity);
          foreach (UC_SB_GY_14LEntity UC_SB_GY_14LEntity_i in listUC_SB_GY_14LEntity)
          {
            switch (UC_SB_GY_14LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_14LBLL.DeleteUC_SB_GY_14L(UC_SB_GY_14LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_14LEntity ConditionUC_SB_GY_14LEntity = new UC_SB_GY_14LEntity();
                ConditionUC_SB_GY_14LEntity.ZJ = UC_SB_GY_14LEntity_i.ZJ;
                ConditionUC_SB_GY_14LEntity.CZWDBH = UC_SB_GY_14LEntity_i.CZWDBH;
                List<UC_SB_GY_14LEntity> list = UC_SB_GY_14LBLL.ScreenUC_SB_GY_14L(ConditionUC_SB_GY_14LEntity);
                if (list != null && list.Count > 0)
                {
                  // For an existing 14L row the stored CZWDXH wins over the incoming one.
                  UC_SB_GY_14LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_14LBLL.UpdateUC_SB_GY_14L(UC_SB_GY_14LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_14LEntity.ZJ = null;
                  ConditionUC_SB_GY_14LEntity.CZWDXH = UC_SB_GY_14LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_14LEntity.CZWDBH = UC_SB_GY_14LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_14LEntity.MBMC = UC_SB_GY_14LEntity_i.MBMC;
                  ConditionUC_SB_GY_14LEntity.F_GNZJ = UC_SB_GY_14LEntity_i.F_GNZJ;
                  list = UC_SB_GY_14LBLL.ScreenUC_SB_GY_14L(ConditionUC_SB_GY_14LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_14LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_14LBLL.UpdateUC_SB_GY_14L(UC_SB_GY_14LEntity_i);
                  }
                  else UC_SB_GY_14LBLL.InsertUC_SB_GY_14L(UC_SB_GY_14LEntity_i);
                }
                break;
            }
          }
        }


        //15L 全年暖气费及热网补助情况表
        List<UC_SB_GY_15LEntity> listUC_SB_GY_15LEntity = listReport.listUC_SB_GY_15L;
        // 全年暖气费及热网补助情况表 is table 15L; it follows 14L and precedes 16L in the fixed order.
        if (listUC_SB_GY_15LEntity != null)
        {
          UC_SB_GY_15LBLL UC_SB_GY_15LBLL = new UC_SB_GY_15LBLL(Entity);
          foreach (UC_SB_GY_15LEntity UC_SB_GY_15LEntity_i in listUC_SB_GY_15LEntity)
          {
            switch (UC_SB_GY_15LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                // A 15L row marked Delete is removed by ZJ alone unless the target is
                // HistroyRecord.db.
                UC_SB_GY_15LBLL.DeleteUC_SB_GY_15L(UC_SB_GY_15LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_15LEntity ConditionUC_SB_GY_15LEntity = new UC_SB_GY_15LEntity();
                ConditionUC_SB_GY_15LEntity.ZJ = UC_SB_GY_15LEntity_i.ZJ;
                ConditionUC_SB_GY_15LEntity.CZWDBH = UC_SB_GY_15LEntity_i.CZWDBH;
                List<UC_SB_GY_15LEntity> list = UC_SB_GY_15LBLL.ScreenUC_SB_GY_15L(ConditionUC_SB_GY_15LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_15LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_15LBLL.UpdateUC_SB_GY_15L(UC_SB_GY_15LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_15LEntity.ZJ = null;
                  ConditionUC_SB_GY_15LEntity.CZWDXH = UC_SB_GY_15LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_15LEntity.CZWDBH = UC_SB_GY_15LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_15LEntity.MBMC = UC_SB_GY_15LEntity_i.MBMC;
                  ConditionUC_SB_GY_15LEntity.F_GNZJ = UC_SB_GY_15LEntity_i.F_GNZJ;
                  list = UC_SB_GY_15LBLL.ScreenUC_SB_GY_15L(ConditionUC_SB_GY_15LEntity);
                  if (list != null && list.Count > 0)
                  {
                    // Taking the stored ZJ keeps a 15L row from being inserted twice when the
                    // caller's key is unknown to the database.
                    UC_SB_GY_15LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_15LBLL.UpdateUC_SB_GY_15L(UC_SB_GY_15LEntity_i);
                  }
                  else UC_SB_GY_15LBLL.InsertUC_SB_GY_15L(UC_SB_GY_15LEntity_i);
                }
                break;
            }
          }
        }

        //16L 全年石油供应及补助情况表
        List<UC_SB_GY_16LEntity> listUC_SB_GY_16LEntity = listReport.listUC_SB_GY_16L;
        // 全年石油供应及补助情况表 is table 16L. A null list skips it without error.
        if (listUC_SB_GY_16LEntity != null)
        {
          UC_SB_GY_16LBLL UC_SB_GY_16LBLL = new UC_SB_GY_16LBLL(Entity);
          foreach (UC_SB_GY_16LEntity UC_SB_GY_16LEntity_i in listUC_SB_GY_16LEntity)
          {
            switch (UC_SB_GY_16LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_16LBLL.DeleteUC_SB_GY_16L(UC_SB_GY_16LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_16LEntity ConditionUC_SB_GY_16LEntity = new UC_SB_GY_16LEntity();
                ConditionUC_SB_GY_16LEntity.ZJ = UC_SB_GY_16LEntity_i.ZJ;
                ConditionUC_SB_GY_16LEntity.CZWDBH = UC_SB_GY_16LEntity_i.CZWDBH;
                List<UC_SB_GY_16LEntity> list = UC_SB_GY_16LBLL.ScreenUC_SB_GY_16L(ConditionUC_SB_GY_16LEntity);
                if (list != null && list.Count > 0)
                {
                  // The 16L row is updated with the stored CZWDXH but the rest of its values come
                  // from the caller.
                  UC_SB_GY_16LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_16LBLL.UpdateUC_SB_GY_16L(UC_SB_GY_16LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_16LEntity.ZJ = null;
                  ConditionUC_SB_GY_16LEntity.CZWDXH = UC_SB_GY_16LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_16LEntity.CZWDBH = UC_SB_GY_16LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_16LEntity.MBMC = UC_SB_GY_16LEntity_i.MBMC;
                  ConditionUC_SB_GY_16LEntity.F_GNZJ = UC_SB_GY_16LEntity_i.F_GNZJ;
                  list = UC_SB_GY_16LBLL.ScreenUC_SB_GY_16L(ConditionUC_SB_GY_16LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_16LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_16LBLL.UpdateUC_SB_GY_16L(UC_SB_GY_16LEntity_i);
                  }
                  else UC_SB_GY_16LBLL.InsertUC_SB_GY_16L(UC_SB_GY_16LEntity_i);
                }
                break;
            }
          }
        }

        //17L 国有资产情况表(工业)
        List<UC_SB_GY_17LEntity> listUC_SB_GY_17LEntity = listReport.listUC_SB_GY_17L;
        // 国有资产情况表(工业) is table 17L, saved exactly like the tables above it.
        if (listUC_SB_GY_17LEntity != null)
        {
          UC_SB_GY_17LBLL UC_SB_GY_17LBLL = new UC_SB_GY_17LBLL(Entity);
          foreach (UC_SB_GY_17LEntity UC_SB_GY_17LEntity_i in listUC_SB_GY_17LEntity)
          {
            switch (UC_SB_GY_17LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                // Delete for 17L passes only ZJ; CZWDBH is not part of the delete call.
                UC_SB_GY_17LBLL.DeleteUC_SB_GY_17L(UC_SB_GY_17LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_17LEntity ConditionUC_SB_GY_17LEntity = new UC_SB_GY_17LEntity();
                ConditionUC_SB_GY_17LEntity.ZJ = UC_SB_GY_17LEntity_i.ZJ;
                ConditionUC_SB_GY_17LEntity.CZWDBH = UC_SB_GY_17LEntity_i.CZWDBH;
                List<UC_SB_GY_17LEntity> list = UC_SB_GY_17LBLL.ScreenUC_SB_GY_17L(ConditionUC_SB_GY_17LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_17LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_17LBLL.UpdateUC_SB_GY_17L(UC_SB_GY_17LEntity_i);
                }
                else
                {
                  // Clearing ZJ lets the 17L content lookup match a stored row whatever key it
                  // has.
                  ConditionUC_SB_GY_17LEntity.ZJ = null;
                  ConditionUC_SB_GY_17LEntity.CZWDXH = UC_SB_GY_17LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_17LEntity.CZWDBH = UC_SB_GY_17LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_17LEntity.MBMC = UC_SB_GY_17LEntity_i.MBMC;
                  ConditionUC_SB_GY_17LEntity.F_GNZJ = UC_SB_GY_17LEntity_i.F_GNZJ;
                  list = UC_SB_GY_17LBLL.ScreenUC_SB_GY_17L(ConditionUC_SB_GY_17LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_17LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_17LBLL.UpdateUC_SB_GY_17L(UC_SB_GY_17LEntity_i);
                  }
                  else UC_SB_GY_17LBLL.InsertUC_SB_GY_17L(UC_SB_GY_17LEntity_i);
                }
                break;
            }
          }
        }

        //18L 国有资产情况表(金融)
        List<UC_SB_GY_18LEntity> listUC_SB_GY_18LEntity = listReport.listUC_SB_GY_18L;
        // 国有资产情况表(金融) is table 18L and uses a separate BLL from 17L.
        if (listUC_SB_GY_18LEntity != null)
        {
          UC_SB_GY_18LBLL UC_SB_GY_18LBLL = new UC_SB_GY_18LBLL(Entity);
          foreach (UC_SB_GY_18LEntity UC_SB_GY_18LEntity_i in listUC_SB_GY_18LEntity)
          {
            switch (UC_SB_GY_18LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_18LBLL.DeleteUC_SB_GY_18L(UC_SB_GY_18LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_18LEntity ConditionUC_SB_GY_18LEntity = new UC_SB_GY_18LEntity();
                ConditionUC_SB_GY_18LEntity.ZJ = UC_SB_GY_18LEntity_i.ZJ;
                ConditionUC_SB_GY_18LEntity.CZWDBH = UC_SB_GY_18LEntity_i.CZWDBH;
                List<UC_SB_GY_18LEntity> list = UC_SB_GY_18LBLL.ScreenUC_SB_GY_18L(ConditionUC_SB_GY_18LEntity);
                if (list != null && list.Count > 0)
                {
                  // After a key match the 18L row keeps the stored CZWDXH even if the caller
                  // changed it.
                  UC_SB_GY_18LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_18LBLL.UpdateUC_SB_GY_18L(UC_SB_GY_18LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_18LEntity.ZJ = null;
                  ConditionUC_SB_GY_18LEntity.CZWDXH = UC_SB_GY_18LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_18LEntity.CZWDBH = UC_SB_GY_18LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_18LEntity.MBMC = UC_SB_GY_18LEntity_i.MBMC;
                  ConditionUC_SB_GY_18LEntity.F_GNZJ = UC_SB_GY_18LEntity_i.F_GNZJ;
                  list = UC_SB_GY_18LBLL.ScreenUC_SB_GY_18L(ConditionUC_SB_GY_18LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_18LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_18LBLL.UpdateUC_SB_GY_18L(UC_SB_GY_18LEntity_i);
                  }
                  else UC_SB_GY_18LBLL.InsertUC_SB_GY_18L(UC_SB_GY_18LEntity_i);
                }
                break;
            }
          }
        }

        //19L 电力企业“网对网”项目竣工决算审计情况
        List<UC_SB_GY_19LEntity> listUC_SB_GY_19LEntity = listReport.listUC_SB_GY_19L;
        // 电力企业“网对网”项目竣工决算审计情况 is table 19L, handled with the same three-way dispatch.
        if (listUC_SB_GY_19LEntity != null)
        {
          UC_SB_GY_19LBLL UC_SB_GY_19LBLL = new UC_SB_GY_19LBLL(Entity);
          foreach (UC_SB_GY_19LEntity UC_SB_GY_19LEntity_i in listUC_SB_GY_19LEntity)
          {
            switch (UC_SB_GY_19LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                // A 19L delete runs in the shared transaction and is undone on any later failure.
                UC_SB_GY_19LBLL.DeleteUC_SB_GY_19L(UC_SB_GY_19LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_19LEntity ConditionUC_SB_GY_19LEntity = new UC_SB_GY_19LEntity();
                ConditionUC_SB_GY_19LEntity.ZJ = UC_SB_GY_19LEntity_i.ZJ;
                ConditionUC_SB_GY_19LEntity.CZWDBH = UC_SB_GY_19LEntity_i.CZWDBH;
                List<UC_SB_GY_19LEntity> list = UC_SB_GY_19LBLL.ScreenUC_SB_GY_19L(ConditionUC_SB_GY_19LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_19LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_19LBLL.UpdateUC_SB_GY_19L(UC_SB_GY_19LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_19LEntity.ZJ = null;
                  ConditionUC_SB_GY_19LEntity.CZWDXH = UC_SB_GY_19LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_19LEntity.CZWDBH = UC_SB_GY_19LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_19LEntity.MBMC = UC_SB_GY_19LEntity_i.MBMC;
                  ConditionUC_SB_GY_19LEntity.F_GNZJ = UC_SB_GY_19LEntity_i.F_GNZJ;
                  list = UC_SB_GY_19LBLL.ScreenUC_SB_GY_19L(ConditionUC_SB_GY_19LEntity);
                  if (list != null && list.Count > 0)
                  {
                    // The 19L row adopts the stored key, so the caller's entity afterwards names
                    // the existing record.
                    UC_SB_GY_19LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_19LBLL.UpdateUC_SB_GY_19L(UC_SB_GY_19LEntity_i);
                  }
                  else UC_SB_GY_19LBLL.InsertUC_SB_GY_19L(UC_SB_GY_19LEntity_i);
                }
                break;
            }
          }
        }

        //20L 国资监管企业“三去一降一补”任务开展情况
        List<UC_SB_GY_20LEntity> listUC_SB_GY_20LEntity = listReport.listUC_SB_GY_20L;
        // 国资监管企业“三去一降一补”任务开展情况 is table 20L; its rows are handled in list order.
        if (listUC_SB_GY_20LEntity != null)
        {
          UC_SB_GY_20LBLL UC_SB_GY_20LBLL = new UC_SB_GY_20LBLL(Entity);
          foreach (UC_SB_GY_20LEntity UC_SB_GY_20LEntity_i in listUC_SB_GY_20LEntity)
          {
            switch (UC_SB_GY_20LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_20LBLL.DeleteUC_SB_GY_20L(UC_SB_GY_20LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_20LEntity ConditionUC_SB_GY_20LEntity = new UC_SB_GY_20LEntity();
                ConditionUC_SB_GY_20LEntity.ZJ = UC_SB_GY_20LEntity_i.ZJ;
                ConditionUC_SB_GY_20LEntity.CZWDBH = UC_SB_GY_20LEntity_i.CZWDBH;
                List<UC_SB_GY_20LEntity> list = UC_SB_GY_20LBLL.ScreenUC_SB_GY_20L(ConditionUC_SB_GY_20LEntity);
                if (list != null && list.Count > 0)
                {
                  // The stored CZWDXH replaces the incoming value on the 20L entity before it is
                  // written.
                  UC_SB_GY_20LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_20LBLL.UpdateUC_SB_GY_20L(UC_SB_GY_20LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_20LEntity.ZJ = null;
                  ConditionUC_SB_GY_20LEntity.CZWDXH = UC_SB_GY_20LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_20LEntity.CZWDBH = UC_SB_GY_20LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_20LEntity.MBMC = UC_SB_GY_20LEntity_i.MBMC;
                  ConditionUC_SB_GY_20LEntity.F_GNZJ = UC_SB_GY_20LEntity_i.F_GNZJ;
                  list = UC_SB_GY_20LBLL.ScreenUC_SB_GY_20L(ConditionUC_SB_GY_20LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_20LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_20LBLL.UpdateUC_SB_GY_20L(UC_SB_GY_20LEntity_i);
                  }
                  else UC_SB_GY_20LBLL.InsertUC_SB_GY_20L(UC_SB_GY_20LEntity_i);
                }
                break;
            }
          }
        }

        //21L 企业融资担保情况
        List<UC_SB_GY_21LEntity> listUC_SB_GY_21LEntity = listReport.listUC_SB_GY_21L;
        // 企业融资担保情况 is table 21L. A null list skips it and an empty list writes nothing.
        if (listUC_SB_GY_21LEntity != null)
        {
          UC_SB_GY_21LBLL UC_SB_GY_21LBLL = new UC_SB_GY_21LBLL(Entity);
          foreach (UC_SB_GY_21LEntity UC_SB_GY_21LEntity_i in listUC_SB_GY_21LEntity)
          {
            switch (UC_SB_GY_21LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                // 21L deletions are skipped for HistroyRecord.db like every other table.
                UC_SB_GY_21LBLL.DeleteUC_SB_GY_21L(UC_SB_GY_21LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_21LEntity ConditionUC_SB_GY_21LEntity = new UC_SB_GY_21LEntity();
                ConditionUC_SB_GY_21LEntity.ZJ = UC_SB_GY_21LEntity_i.ZJ;
                ConditionUC_SB_GY_21LEntity.CZWDBH = UC_SB_GY_21LEntity_i.CZWDBH;
                List<UC_SB_GY_21LEntity> list = UC_SB_GY_21LBLL.ScreenUC_SB_GY_21L(ConditionUC_SB_GY_21LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_21LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_21LBLL.UpdateUC_SB_GY_21L(UC_SB_GY_21LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_21LEntity.ZJ = null;
                  ConditionUC_SB_GY_21LEntity.CZWDXH = UC_SB_GY_21LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_21LEntity.CZWDBH = UC_SB_GY_21LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_21LEntity.MBMC = UC_SB_GY_21LEntity_i.MBMC;
                  ConditionUC_SB_GY_21LEntity.F_GNZJ = UC_SB_GY_21LEntity_i.F_GNZJ;
                  list = UC_SB_GY_21LBLL.ScreenUC_SB_GY_21L(ConditionUC_SB_GY_21LEntity);
                  if (list != null && list.Count > 0)
                  {
                    // A content match gives the 21L row the stored ZJ, so the update overwrites
                    // that record.
                    UC_SB_GY_21LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_21LBLL.UpdateUC_SB_GY_21L(UC_SB_GY_21LEntity_i);
                  }
                  else UC_SB_GY_21LBLL.InsertUC_SB_GY_21L(UC_SB_GY_21LEntity_i);
                }
                break;
            }
          }
        }

        //22L 国资监管企业兼职情况
        List<UC_SB_GY_22LEntity> listUC_SB_GY_22LEntity = listReport.listUC_SB_GY_22L;
        // 国资监管企业兼职情况 is table 22L, saved through its own BLL over the shared entity.
        if (listUC_SB_GY_22LEntity != null)
        {
          UC_SB_GY_22LBLL UC_SB_GY_22LBLL = new UC_SB_GY_22LBLL(Entity);
          foreach (UC_SB_GY_22LEntity UC_SB_GY_22LEntity_i in listUC_SB_GY_22LEntity)
          {
            switch (UC_SB_GY_22LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_22LBLL.DeleteUC_SB_GY_22L(UC_SB_GY_22LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_22LEntity ConditionUC_SB_GY_22LEntity = new UC_SB_GY_22LEntity();
                ConditionUC_SB_GY_22LEntity.ZJ = UC_SB_GY_22LEntity_i.ZJ;
                ConditionUC_SB_GY_22LEntity.CZWDBH = UC_SB_GY_22LEntity_i.CZWDBH;
                List<UC_SB_GY_22LEntity> list = UC_SB_GY_22LBLL.ScreenUC_SB_GY_22L(ConditionUC_SB_GY_22LEntity);
                if (list != null && list.Count > 0)
                {
                  // For a 22L row found by key, CZWDXH comes from the database and the other
                  // values from the caller.
                  UC_SB_GY_22LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_22LBLL.UpdateUC_SB_GY_22L(UC_SB_GY_22LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_22LEntity.ZJ = null;
                  ConditionUC_SB_GY_22LEntity.CZWDXH = UC_SB_GY_22LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_22LEntity.CZWDBH = UC_SB_GY_22LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_22LEntity.MBMC = UC_SB_GY_22LEntity_i.MBMC;
                  ConditionUC_SB_GY_22LEntity.F_GNZJ = UC_SB_GY_22LEntity_i.F_GNZJ;
                  list = UC_SB_GY_22LBLL.ScreenUC_SB_GY_22L(ConditionUC_SB_GY_22LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_22LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_22LBLL.UpdateUC_SB_GY_22L(UC_SB_GY_22LEntity_i);
                  }
                  else UC_SB_GY_22LBLL.InsertUC_SB_GY_22L(UC_SB_GY_22LEntity_i);
                }
                break;
            }
          }
        }

        //23L 国有产权累计划转减持及重组
        List<UC_SB_GY_23LEntity> listUC_SB_GY_23LEntity = listReport.listUC_SB_GY_23L;
        // 国有产权累计划转减持及重组 is table 23L, following the same matching rules.
        if (listUC_SB_GY_23LEntity != null)
        {
          UC_SB_GY_23LBLL UC_SB_GY_23LBLL = new UC_SB_GY_23LBLL(Entity);
          foreach (UC_SB_GY_23LEntity UC_SB_GY_23LEntity_i in listUC_SB_GY_23LEntity)
          {
            switch (UC_SB_GY_23LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                // Only ZJ identifies the 23L row that is deleted.
                UC_SB_GY_23LBLL.DeleteUC_SB_GY_23L(UC_SB_GY_23LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_23LEntity ConditionUC_SB_GY_23LEntity = new UC_SB_GY_23LEntity();
                ConditionUC_SB_GY_23LEntity.ZJ = UC_SB_GY_23LEntity_i.ZJ;
                ConditionUC_SB_GY_23LEntity.CZWDBH = UC_SB_GY_23LEntity_i.CZWDBH;
                List<UC_SB_GY_23LEntity> list = UC_SB_GY_23LBLL.ScreenUC_SB_GY_23L(ConditionUC_SB_GY_23LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_23LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_23LBLL.UpdateUC_SB_GY_23L(UC_SB_GY_23LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_23LEntity.ZJ = null;
                  ConditionUC_SB_GY_23LEntity.CZWDXH = UC_SB_GY_23LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_23LEntity.CZWDBH = UC_SB_GY_23LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_23LEntity.MBMC = UC_SB_GY_23LEntity_i.MBMC;
                  ConditionUC_SB_GY_23LEntity.F_GNZJ = UC_SB_GY_23LEntity_i.F_GNZJ;
                  list = UC_SB_GY_23LBLL.ScreenUC_SB_GY_23L(ConditionUC_SB_GY_23LEntity);
                  if (list != null && list.Count > 0)
                  {
                    // The 23L entity takes the stored key before the update, replacing the key the
                    // caller sent.
                    UC_SB_GY_23LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_23LBLL.UpdateUC_SB_GY_23L(UC_SB_GY_23LEntity_i);
                  }
                  else UC_SB_GY_23LBLL.InsertUC_SB_GY_23L(UC_SB_GY_23LEntity_i);
                }
                break;
            }
          }
        }

        //24L 国有企业债务重组“一户一策”重组方案执行情况
        List<UC_SB_GY_24LEntity> listUC_SB_GY_24LEntity = listReport.listUC_SB_GY_24L;
        // 国有企业债务重组“一户一策”重组方案执行情况 is table 24L.
        if (listUC_SB_GY_24LEntity != null)
        {
          UC_SB_GY_24LBLL UC_SB_GY_24LBLL = new UC_SB_GY_24LBLL(Entity);
          foreach (UC_SB_GY_24LEntity UC_SB_GY_24LEntity_i in listUC_SB_GY_24LEntity)
          {
            switch (UC_SB_GY_24LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_24LBLL.DeleteUC_SB_GY_24L(UC_SB_GY_24LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_24LEntity ConditionUC_SB_GY_24LEntity = new UC_SB_GY_24LEntity();
                ConditionUC_SB_GY_24LEntity.ZJ = UC_SB_GY_24LEntity_i.ZJ;
                ConditionUC_SB_GY_24LEntity.CZWDBH = UC_SB_GY_24LEntity_i.CZWDBH;
                List<UC_SB_GY_24LEntity> list = UC_SB_GY_24LBLL.ScreenUC_SB_GY_24L(ConditionUC_SB_GY_24LEntity);
                if (list != null && list.Count > 0)
                {
                  // The stored CZWDXH is kept for a 24L row that already exists under the same ZJ
                  // and CZWDBH.
                  UC_SB_GY_24LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_24LBLL.UpdateUC_SB_GY_24L(UC_SB_GY_24LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_24LEntity.ZJ = null;
                  ConditionUC_SB_GY_24LEntity.CZWDXH = UC_SB_GY_24LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_24LEntity.CZWDBH = UC_SB_GY_24LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_24LEntity.MBMC = UC_SB_GY_24LEntity_i.MBMC;
                  ConditionUC_SB_GY_24LEntity.F_GNZJ = UC_SB_GY_24LEntity_i.F_GNZJ;
                  list = UC_SB_GY_24LBLL.ScreenUC_SB_GY_24L(ConditionUC_SB_GY_24LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_24LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_24LBLL.UpdateUC_SB_GY_24L(UC_SB_GY_24LEntity_i);
                  }
                  else UC_SB_GY_24LBLL.InsertUC_SB_GY_24L(UC_SB_GY_24LEntity_i);
                }
                break;
            }
          }
        }

        //25L 属地地方国有资产交易管理情况
        List<UC_SB_GY_25LEntity> listUC_SB_GY_25LEntity = listReport.listUC_SB_GY_25L;
        // 属地地方国有资产交易管理情况 is table 25L, handled with the same dispatch on BES.
        if (listUC_SB_GY_25LEntity != null)
        {
          UC_SB_GY_25LBLL UC_SB_GY_25LBLL = new UC_SB_GY_25LBLL(Entity);
          foreach (UC_SB_GY_25LEntity UC_SB_GY_25LEntity_i in listUC_SB_GY_25LEntity)
          {
            switch (UC_SB_GY_25LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                // Removal of a 25L row happens inside the transaction and is rolled back if a
                // later table fails.
                UC_SB_GY_25LBLL.DeleteUC_SB_GY_25L(UC_SB_GY_25LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_25LEntity ConditionUC_SB_GY_25LEntity = new UC_SB_GY_25LEntity();
                ConditionUC_SB_GY_25LEntity.ZJ = UC_SB_GY_25LEntity_i.ZJ;
                ConditionUC_SB_GY_25LEntity.CZWDBH = UC_SB_GY_25LEntity_i.CZWDBH;
                List<UC_SB_GY_25LEntity> list = UC_SB_GY_25LBLL.ScreenUC_SB_GY_25L(ConditionUC_SB_GY_25LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_25LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_25LBLL.UpdateUC_SB_GY_25L(UC_SB_GY_25LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_25LEntity.ZJ = null;
                  ConditionUC_SB_GY_25LEntity.CZWDXH = UC_SB_GY_25LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_25LEntity.CZWDBH = UC_SB_GY_25LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_25LEntity.MBMC = UC_SB_GY_25LEntity_i.MBMC;
                  ConditionUC_SB_GY_25LEntity.F_GNZJ = UC_SB_GY_25LEntity_i.F_GNZJ;
                  list = UC_SB_GY_25LBLL.ScreenUC_SB_GY_25L(ConditionUC_SB_GY_25LEntity);
                  if (list != null && list.Count > 0)
                  {
                    // Adopting the stored ZJ stops a 25L row with an unknown key from being
                    // inserted a second time.
                    UC_SB_GY_25LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_25LBLL.UpdateUC_SB_GY_25L(UC_SB_GY_25LEntity_i);
                  }
                  else UC_SB_GY_25LBLL.InsertUC_SB_GY_25L(UC_SB_GY_25LEntity_i);
                }
                break;
            }
          }
        }

        //26L 属地地方国有企业管理人员违规经营投资情况
        List<UC_SB_GY_26LEntity> listUC_SB_GY_26LEntity = listReport.listUC_SB_GY_26L;
        // 属地地方国有企业管理人员违规经营投资情况 is table 26L.
        if (listUC_SB_GY_26LEntity != null)
        {
          UC_SB_GY_26LBLL UC_SB_GY_26LBLL = new UC_SB_GY_26LBLL(Entity);
          foreach (UC_SB_GY_26LEntity UC_SB_GY_26LEntity_i in listUC_SB_GY_26LEntity)
          {
            switch (UC_SB_GY_26LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_26LBLL.DeleteUC_SB_GY_26L(UC_SB_GY_26LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_26LEntity ConditionUC_SB_GY_26LEntity = new UC_SB_GY_26LEntity();
                ConditionUC_SB_GY_26LEntity.ZJ = UC_SB_GY_26LEntity_i.ZJ;
                ConditionUC_SB_GY_26LEntity.CZWDBH = UC_SB_GY_26LEntity_i.CZWDBH;
                List<UC_SB_GY_26LEntity> list = UC_SB_GY_26LBLL.ScreenUC_SB_GY_26L(ConditionUC_SB_GY_26LEntity);
                if (list != null && list.Count > 0)
                {
                  // An existing 26L row keeps its stored CZWDXH when it is updated.
                  UC_SB_GY_26LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_26LBLL.UpdateUC_SB_GY_26L(UC_SB_GY_26LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_26LEntity.ZJ = null;
                  ConditionUC_SB_GY_26LEntity.CZWDXH = UC_SB_GY_26LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_26LEntity.CZWDBH = UC_SB_GY_26LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_26LEntity.MBMC = UC_SB_GY_26LEntity_i.MBMC;
                  ConditionUC_SB_GY_26LEntity.F_GNZJ = UC_SB_GY_26LEntity_i.F_GNZJ;
                  list = UC_SB_GY_26LBLL.ScreenUC_SB_GY_26L(ConditionUC_SB_GY_26LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_26LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_26LBLL.UpdateUC_SB_GY_26L(UC_SB_GY_26LEntity_i);
                  }
                  else UC_SB_GY_26LBLL.InsertUC_SB_GY_26L(UC_SB_GY_26LEntity_i);
                }
                break;
            }
          }
        }

        //27L 属地地方国有企业“三项制度”改革
        List<UC_SB_GY_27LEntity> listUec_SB_GY_27LEntity = listReport.listUC_SB_GY_27L;
        // 属地地方国有企业“三项制度”改革 is table 27L. Its list variable is named listUec_SB_GY_27LEntity but is
        // read from listReport.listUC_SB_GY_27L like the others.
        if (listUec_SB_GY_27LEntity != null)
        {
          UC_SB_GY_27LBLL UC_SB_GY_27LBLL = new UC_SB_GY_27LBLL(Entity);
          foreach (UC_SB_GY_27LEntity UC_SB_GY_27LEntity_i in listUec_SB_GY_27LEntity)
          {
            switch (UC_SB_GY_27LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                // HistroyRecord.db keeps 27L rows that are marked Delete.
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_27LBLL.DeleteUC_SB_GY_27L(UC_SB_GY_27LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_27LEntity ConditionUC_SB_GY_27LEntity = new UC_SB_GY_27LEntity();
                ConditionUC_SB_GY_27LEntity.ZJ = UC_SB_GY_27LEntity_i.ZJ;
                ConditionUC_SB_GY_27LEntity.CZWDBH = UC_SB_GY_27LEntity_i.CZWDBH;
                List<UC_SB_GY_27LEntity> list = UC_SB_GY_27LBLL.ScreenUC_SB_GY_27L(ConditionUC_SB_GY_27LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_27LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_27LBLL.UpdateUC_SB_GY_27L(UC_SB_GY_27LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_27LEntity.ZJ = null;
                  ConditionUC_SB_GY_27LEntity.CZWDXH = UC_SB_GY_27LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_27LEntity.CZWDBH = UC_SB_GY_27LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_27LEntity.MBMC = UC_SB_GY_27LEntity_i.MBMC;
                  ConditionUC_SB_GY_27LEntity.F_GNZJ = UC_SB_GY_27LEntity_i.F_GNZJ;
                  list = UC_SB_GY_27LBLL.ScreenUC_SB_GY_27L(ConditionUC_SB_GY_27LEntity);
                  if (list != null && list.Count > 0)
                  {
                    // The 27L row takes the stored ZJ, so the caller's object names the existing
                    // record afterwards.
                    UC_SB_GY_27LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_27LBLL.UpdateUC_SB_GY_27L(UC_SB_GY_27LEntity_i);
                  }
                  else UC_SB_GY_27LBLL.InsertUC_SB_GY_27L(UC_SB_GY_27LEntity_i);
                }
                break;
            }
          }
        }

        //28L 属地地方国有企业直接融资情况表
        List<UC_SB_GY_28LEntity> listUC_SB_GY_28LEntity = listReport.listUC_SB_GY_28L;
        // 属地地方国有企业直接融资情况表 is table 28L, saved with key-then-content matching.
        if (listUC_SB_GY_28LEntity != null)
        {
          UC_SB_GY_28LBLL UC_SB_GY_28LBLL = new UC_SB_GY_28LBLL(Entity);
          foreach (UC_SB_GY_28LEntity UC_SB_GY_28LEntity_i in listUC_SB_GY_28LEntity)
          {
            switch (UC_SB_GY_28LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_28LBLL.DeleteUC_SB_GY_28L(UC_SB_GY_28LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_28LEntity ConditionUC_SB_GY_28LEntity = new UC_SB_GY_28LEntity();
                ConditionUC_SB_GY_28LEntity.ZJ = UC_SB_GY_28LEntity_i.ZJ;
                ConditionUC_SB_GY_28LEntity.CZWDBH = UC_SB_GY_28LEntity_i.CZWDBH;
                List<UC_SB_GY_28LEntity> list = UC_SB_GY_28LBLL.ScreenUC_SB_GY_28L(ConditionUC_SB_GY_28LEntity);
                if (list != null && list.Count > 0)
                {
                  // A 28L row found by key keeps the database's CZWDXH.
                  UC_SB_GY_28LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_28LBLL.UpdateUC_SB_GY_28L(UC_SB_GY_28LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_28LEntity.ZJ = null;
                  ConditionUC_SB_GY_28LEntity.CZWDXH = UC_SB_GY_28LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_28LEntity.CZWDBH = UC_SB_GY_28LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_28LEntity.MBMC = UC_SB_GY_28LEntity_i.MBMC;
                  ConditionUC_SB_GY_28LEntity.F_GNZJ = UC_SB_GY_28LEntity_i.F_GNZJ;
                  list = UC_SB_GY_28LBLL.ScreenUC_SB_GY_28L(ConditionUC_SB_GY_28LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_28LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_28LBLL.UpdateUC_SB_GY_28L(UC_SB_GY_28LEntity_i);
                  }
                  else UC_SB_GY_28LBLL.InsertUC_SB_GY_28L(UC_SB_GY_28LEntity_i);
                }
                break;
            }
          }
        }

        //29L 基础设施建设
        List<UC_SB_GY_29LEntity> listUC_SB_GY_29LEntity = listReport.listUC_SB_GY_29L;
        // 基础设施建设 is table 29L; all its writes join the shared transaction.
        if (listUC_SB_GY_29LEntity != null)
        {
          UC_SB_GY_29LBLL UC_SB_GY_29LBLL = new UC_SB_GY_29LBLL(Entity);
          foreach (UC_SB_GY_29LEntity UC_SB_GY_29LEntity_i in listUC_SB_GY_29LEntity)
          {
            switch (UC_SB_GY_29LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                // A 29L Delete passes only ZJ, with no prior lookup.
                UC_SB_GY_29LBLL.DeleteUC_SB_GY_29L(UC_SB_GY_29LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_29LEntity ConditionUC_SB_GY_29LEntity = new UC_SB_GY_29LEntity();
                ConditionUC_SB_GY_29LEntity.ZJ = UC_SB_GY_29LEntity_i.ZJ;
                ConditionUC_SB_GY_29LEntity.CZWDBH = UC_SB_GY_29LEntity_i.CZWDBH;
                List<UC_SB_GY_29LEntity> list = UC_SB_GY_29LBLL.ScreenUC_SB_GY_29L(ConditionUC_SB_GY_29LEntity);
                if (list != null && list.Count > 0)
                {
                  UC_SB_GY_29LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_29LBLL.UpdateUC_SB_GY_29L(UC_SB_GY_29LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_29LEntity.ZJ = null;
                  ConditionUC_SB_GY_29LEntity.CZWDXH = UC_SB_GY_29LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_29LEntity.CZWDBH = UC_SB_GY_29LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_29LEntity.MBMC = UC_SB_GY_29LEntity_i.MBMC;
                  ConditionUC_SB_GY_29LEntity.F_GNZJ = UC_SB_GY_29LEntity_i.F_GNZJ;
                  list = UC_SB_GY_29LBLL.ScreenUC_SB_GY_29L(ConditionUC_SB_GY_29LEntity);
                  if (list != null && list.Count > 0)
                  {
                    // The stored ZJ replaces the caller's key on the 29L entity before the update.
                    UC_SB_GY_29LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_29LBLL.UpdateUC_SB_GY_29L(UC_SB_GY_29LEntity_i);
                  }
                  else UC_SB_GY_29LBLL.InsertUC_SB_GY_29L(UC_SB_GY_29LEntity_i);
                }
                break;
            }
          }
        }

        //30L 属地地方配网建设情况表
        List<UC_SB_GY_30LEntity> listUC_SB_GY_30LEntity = listReport.listUC_SB_GY_30L;
        // 属地地方配网建设情况表 is table 30L, the last detail table saved before the commit.
        if (listUC_SB_GY_30LEntity != null)
        {
          UC_SB_GY_30LBLL UC_SB_GY_30LBLL = new UC_SB_GY_30LBLL(Entity);
          foreach (UC_SB_GY_30LEntity UC_SB_GY_30LEntity_i in listUC_SB_GY_30LEntity)
          {
            switch (UC_SB_GY_30LEntity_i.BES)
            {
              case BaseEntity.BaseEntityState.Delete:
                if (DBName == "HistroyRecord.db") continue;
                UC_SB_GY_30LBLL.DeleteUC_SB_GY_30L(UC_SB_GY_30LEntity_i.ZJ);
                break;
              case BaseEntity.BaseEntityState.UnChange:
                break;
              default:
                UC_SB_GY_30LEntity ConditionUC_SB_GY_30LEntity = new UC_SB_GY_30LEntity();
                ConditionUC_SB_GY_30LEntity.ZJ = UC_SB_GY_30LEntity_i.ZJ;
                ConditionUC_SB_GY_30LEntity.CZWDBH = UC_SB_GY_30LEntity_i.CZWDBH;
                List<UC_SB_GY_30LEntity> list = UC_SB_GY_30LBLL.ScreenUC_SB_GY_30L(ConditionUC_SB_GY_30LEntity);
                if (list != null && list.Count > 0)
                {
                  // As for every table, a 30L row matched by key keeps the stored CZWDXH.
                  UC_SB_GY_30LEntity_i.CZWDXH = list[0].CZWDXH;
                  UC_SB_GY_30LBLL.UpdateUC_SB_GY_30L(UC_SB_GY_30LEntity_i);
                }
                else
                {
                  ConditionUC_SB_GY_30LEntity.ZJ = null;
                  ConditionUC_SB_GY_30LEntity.CZWDXH = UC_SB_GY_30LEntity_i.CZWDXH;
                  ConditionUC_SB_GY_30LEntity.CZWDBH = UC_SB_GY_30LEntity_i.CZWDBH;
                  ConditionUC_SB_GY_30LEntity.MBMC = UC_SB_GY_30LEntity_i.MBMC;
                  ConditionUC_SB_GY_30LEntity.F_GNZJ = UC_SB_GY_30LEntity_i.F_GNZJ;
                  list = UC_SB_GY_30LBLL.ScreenUC_SB_GY_30L(ConditionUC_SB_GY_30LEntity);
                  if (list != null && list.Count > 0)
                  {
                    UC_SB_GY_30LEntity_i.ZJ = list[0].ZJ;
                    UC_SB_GY_30LBLL.UpdateUC_SB_GY_30L(UC_SB_GY_30LEntity_i);
                  }
                  else UC_SB_GY_30LBLL.InsertUC_SB_GY_30L(UC_SB_GY_30LEntity_i);
                }
                // After the last 30L row the loop ends and control moves on to the commit.
                break;
            }
          }
        }

        // The commit is reached only after all thirty tables have been processed without an
        // exception. Until then no write from this call is permanent.
        Commit(tansaction);
        // The return value is the ZJ on the input summary entity, read after the commit. On a
        // non-first save that entity is not written, yet its ZJ is still returned, so callers
        // supply it in both cases.
        return listReport.UC_SB_GY_SBZBEntity.ZJ;

      }
      catch (Exception ex)
      {
        // Rollback discards the summary, header and detail writes made in this call, and the
        // exception then propagates to the caller.
        Rollback(tansaction);
        throw ex;
      }
      finally
      {
        // Close runs on success and on failure alike. The conn field keeps its reference
        // afterwards, and Dispose later releases it.
        Close(conn);
      }
    }

    /// <summary>
    /// 释放保存时打开的连接
    /// </summary>
    public void Dispose()
    {
      // The null check means calling Dispose before any save, or a second time, does nothing.
      if (conn != null)
      {
        conn.Dispose();
        // Clearing the field means the next save passes null to OpenConnection instead of a
        // disposed connection.
        conn = null;
      }
    }
  }
}
