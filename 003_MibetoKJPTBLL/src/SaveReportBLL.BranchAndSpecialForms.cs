/*
 * Saves seven kinds of declaration forms, each as one unit of work. A method opens the connection,
 * starts a transaction, and writes the form's header-level rows. It then applies per-row inserts,
 * updates and deletes to each detail table, and commits. The seven methods follow the same path
 * and differ mainly in which header and detail business objects they call. They share the instance
 * fields conn and tansaction, which each call reassigns. A single BaseDalEntity built from those
 * fields is handed to every child business object. On any exception the transaction is rolled back
 * and the exception is thrown on; the connection is closed either way. Each method returns the
 * header entity's CZWDBH, which is used to reopen the saved report.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.BLL
{
    using Mibeto.KJPT.Entity;
    using System.Data.OleDb;

    /// <summary>
    /// 业务逻辑层，保存申报数据
    /// </summary>
    public partial class SaveReportBLL : BaseBusiness
    {

        /// <summary>
        /// Saves one report for the form whose header is SB_QYSDSNB_FZJG_2014_BT. The header-level
        /// rows are written first, followed by three detail lists (01, 02 and ZB) in that fixed
        /// order. The method returns the header's CZWDBH only after the commit has succeeded.
        /// </summary>
        public string SaveAnnualIncomeTaxFZJGReport(SaveAnnualIncomeTaxFZJGReportEntity listReport, bool isFirstSave)
        {
            try
            {
                // The connection and transaction returned here are stored in the instance fields
                // conn and tansaction. Commit, Rollback and CloseConnection below read those
                // fields back. Any later Save call on the same instance replaces them.
                this.conn = OpenConnection(this.conn);
                tansaction = BeginTransaction(conn, tansaction);
                // Every child business object created in this method receives this one dalEntity.
                // That gives all of them the connection and transaction opened just above, with
                // IsOpenConnection set to false alongside them.
                BaseDalEntity dalEntity = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false};
                // isFirstSave picks insert or update for the header-level rows. SB_SBZB is written
                // only on the first save; a re-save leaves it as first inserted.
                if (isFirstSave)//首次保存
                {
                    // First-save order is SB_SBZB, then the form header, then SB_SBJLB. All three
                    // entities must be filled in listReport when isFirstSave is true.
                    SB_SBZBBLL sb_sbzbBLL = new SB_SBZBBLL(dalEntity);
                    sb_sbzbBLL.InsertSB_SBZB(listReport.sb_sbzbEntity);

                    SB_QYSDSNB_FZJG_2014_BTBLL sb_qysdsnb_fzjg_2014_btBLL = new SB_QYSDSNB_FZJG_2014_BTBLL(dalEntity);
                    sb_qysdsnb_fzjg_2014_btBLL.InsertSB_QYSDSNB_FZJG_2014_BT(listReport.sb_qysdsnb_fzjg_2014_btEntity);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.InsertSB_SBJLB(listReport.sb_sbjlbEntity);
                }
                else//非首次保存
                {
                    // On a re-save only the header and SB_SBJLB are touched, and both go through
                    // Update. The rows they target therefore have to exist already from an earlier
                    // first save.
                    SB_QYSDSNB_FZJG_2014_BTBLL sb_qysdsnb_fzjg_2014_btBLL = new SB_QYSDSNB_FZJG_2014_BTBLL(dalEntity);
                    sb_qysdsnb_fzjg_2014_btBLL.UpdateSB_QYSDSNB_FZJG_2014_BT(listReport.sb_qysdsnb_fzjg_2014_btEntity);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.UpdateSB_SBJLB(listReport.sb_sbjlbEntity);
                }

                //保存、修改和删除点击表一相关数据
                List<SB_QYSDSNB_FZJG_2014_01Entity> listSB_QYSDSNB_FZJG_2014_01 = listReport.listSB_QYSDSNB_FZJG_2014_01;
                // A null list skips this table entirely, and an empty list makes no calls. Because
                // each row carries its own BES state, one list can mix new, changed and removed
                // rows.
                if (listSB_QYSDSNB_FZJG_2014_01 != null)
                {
                    SB_QYSDSNB_FZJG_2014_01BLL sb_qixfzjg_bll = new SB_QYSDSNB_FZJG_2014_01BLL(dalEntity);
                    foreach (SB_QYSDSNB_FZJG_2014_01Entity model in listSB_QYSDSNB_FZJG_2014_01)
                    {
                        // Example: rows marked Insert, Update and Delete produce one Insert call
                        // with the whole entity, one Update call with the whole entity, and one
                        // Delete call given only the key ZJ. A row whose BES is none of these
                        // three matches no case and is passed over without error.
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_qixfzjg_bll.InsertSB_QYSDSNB_FZJG_2014_01(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_qixfzjg_bll.UpdateSB_QYSDSNB_FZJG_2014_01(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_qixfzjg_bll.DeleteSB_QYSDSNB_FZJG_2014_01(model.ZJ); break;
                        }
                    }
                }

                //保存、修改和删除点击表二相关数据
                List<SB_QYSDSNB_FZJG_2014_02Entity> listSB_QYSDSNB_FZJG_2014_02 = listReport.listSB_QYSDSNB_FZJG_2014_02;
                // Table 02 rows are applied only after every table 01 row, each in list order,
                // using the same per-row dispatch.
                if (listSB_QYSDSNB_FZJG_2014_02 != null)
                {
                    SB_QYSDSNB_FZJG_2014_02BLL sb_qixfzjg_bll = new SB_QYSDSNB_FZJG_2014_02BLL(dalEntity);
                    foreach (SB_QYSDSNB_FZJG_2014_02Entity model in listSB_QYSDSNB_FZJG_2014_02)
                    {
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_qixfzjg_bll.InsertSB_QYSDSNB_FZJG_2014_02(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_qixfzjg_bll.UpdateSB_QYSDSNB_FZJG_2014_02(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_qixfzjg_bll.DeleteSB_QYSDSNB_FZJG_2014_02(model.ZJ); break;
                        }
                    }
                }

                //保存、修改和删除点击分支机构指标数据
                List<SB_QYSDSNB_FZJG_2014_ZBEntity> listSB_QYSDSNB_FZJG_2014_ZB = listReport.listSB_QYSDSNB_FZJG_2014_ZB;
                // ZB rows come last. An exception from any row here or in the lists above jumps to
                // the Rollback below, so Commit is never reached.
                if (listSB_QYSDSNB_FZJG_2014_ZB != null)
                {
                    SB_QYSDSNB_FZJG_2014_ZBBLL sb_qixfzjg_zb_bll = new SB_QYSDSNB_FZJG_2014_ZBBLL(dalEntity);
                    foreach (SB_QYSDSNB_FZJG_2014_ZBEntity model in listSB_QYSDSNB_FZJG_2014_ZB)
                    {
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_qixfzjg_zb_bll.InsertSB_QYSDSNB_FZJG_2014_ZB(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_qixfzjg_zb_bll.UpdateSB_QYSDSNB_FZJG_2014_ZB(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_qixfzjg_zb_bll.DeleteSB_QYSDSNB_FZJG_2014_ZB(model.ZJ); break;
                        }
                    }
                }
                // Commit runs only once every header write and every detail list has finished
                // without throwing.
                Commit(tansaction); // 提交事务
                // The returned key is read from the header entity the caller supplied; nothing in
                // this method generates or changes it.
                return listReport.sb_qysdsnb_fzjg_2014_btEntity.CZWDBH;//唯一编号用于详细查询打开报表
            }
            catch (Exception ex)
            {
                // Any exception from opening, writing or committing lands here. The transaction is
                // rolled back and the same exception object is thrown on to the caller.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Runs on both success and failure, so the connection opened at the start is
                // closed before control leaves the method.
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// Saves the form headed by SB_GDZCJSZJYJQKTJB_BT, using the same header-level steps as the
        /// other methods. It then processes a single detail list of SB_GDZCJSZJYJQKTJBEntity rows.
        /// IsFirstSave plays the same role as isFirstSave in the other methods.
        /// </summary>
        public string SaveFixedAssetsReport(SaveFixedAssetsEntity listReport, bool IsFirstSave)
        {
            try
            {
                this.conn = OpenConnection(this.conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity dalEntity = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                // A first save reads listReport.sb_sbzb, sb_gdzcjszjyjqktjb_bt and sb_sbjlb. A
                // re-save reads only the last two, so sb_sbzb may be left empty then.
                if (IsFirstSave)//首次保存
                {
                    SB_SBZBBLL sb_sbzbBLL = new SB_SBZBBLL(dalEntity);
                    sb_sbzbBLL.InsertSB_SBZB(listReport.sb_sbzb);

                    SB_GDZCJSZJYJQKTJB_BTBLL sb_gdzcjszjyjqktjb_btBLL = new SB_GDZCJSZJYJQKTJB_BTBLL(dalEntity);
                    sb_gdzcjszjyjqktjb_btBLL.InsertSB_GDZCJSZJYJQKTJB_BT(listReport.sb_gdzcjszjyjqktjb_bt);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.InsertSB_SBJLB(listReport.sb_sbjlb);
                }
                else//非首次保存
                {
                    // The header and SB_SBJLB are updated in the same order they would be
                    // inserted, header first.
                    SB_GDZCJSZJYJQKTJB_BTBLL sb_gdzcjszjyjqktjb_btBLL = new SB_GDZCJSZJYJQKTJB_BTBLL(dalEntity);
                    sb_gdzcjszjyjqktjb_btBLL.UpdateSB_GDZCJSZJYJQKTJB_BT(listReport.sb_gdzcjszjyjqktjb_bt);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.UpdateSB_SBJLB(listReport.sb_sbjlb);
                }

                //保存、修改和删除点击表相关数据
                List<SB_GDZCJSZJYJQKTJBEntity> listSB_GDZCJSZJYJQKTJB_BT = listReport.listSB_GDZCJSZJYJQKTJB;
                // This is the only detail list for this form. Despite the _BT suffix on the
                // variable, it holds the detail rows taken from listSB_GDZCJSZJYJQKTJB.
                if (listSB_GDZCJSZJYJQKTJB_BT != null)
                {
                    SB_GDZCJSZJYJQKTJBBLL sb_qixfzjg_bll = new SB_GDZCJSZJYJQKTJBBLL(dalEntity);
                    foreach (SB_GDZCJSZJYJQKTJBEntity model in listSB_GDZCJSZJYJQKTJB_BT)
                    {
                        // Delete is given only model.ZJ, so a row marked for deletion must carry
                        // its key even if its other fields are unset.
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_qixfzjg_bll.InsertSB_GDZCJSZJYJQKTJB(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_qixfzjg_bll.UpdateSB_GDZCJSZJYJQKTJB(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_qixfzjg_bll.DeleteSB_GDZCJSZJYJQKTJB(model.ZJ); break;
                        }
                    }
                }


                // Reached only when the header writes and every detail row succeeded.
                Commit(tansaction); // 提交事务
                // The key comes from sb_gdzcjszjyjqktjb_bt, the same header object inserted or
                // updated above.
                return listReport.sb_gdzcjszjyjqktjb_bt.CZWDBH;//唯一编号用于详细查询打开报表
            }
            catch (Exception ex)
            {
                // Rolls back all writes made through dalEntity in this call, then rethrows.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Closes the connection stored in conn whether the save committed or failed.
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// Saves the form headed by SB_YBNSR_ZZSHGWSPZDKQD_BT with one detail list of
        /// SB_YBNSR_ZZSHGWSPZDKQDEntity rows. It keeps the same insert-or-update choice for the
        /// header-level rows and the same per-row dispatch for the details.
        /// </summary>
        public string SaveHGWSPZDKQDReport(SaveHGWSPZDKQDReportEntity listReport, bool IsFirstSave)
        {
            try
            {
                this.conn = OpenConnection(this.conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity dalEntity = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                // On the first save, SB_SBZB, the header and SB_SBJLB are inserted in that order.
                // Later saves update only the header and SB_SBJLB.
                if (IsFirstSave)//首次保存
                {
                    SB_SBZBBLL sb_sbzbBLL = new SB_SBZBBLL(dalEntity);
                    sb_sbzbBLL.InsertSB_SBZB(listReport.sb_sbzbEntity);

                    SB_YBNSR_ZZSHGWSPZDKQD_BTBLL sb_ybnsr_zzshgwspzdkqd_btBLL = new SB_YBNSR_ZZSHGWSPZDKQD_BTBLL(dalEntity);
                    sb_ybnsr_zzshgwspzdkqd_btBLL.InsertSB_YBNSR_ZZSHGWSPZDKQD_BT(listReport.sb_ybnsr_zzshgwspzdkqd_bt);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.InsertSB_SBJLB(listReport.sb_sbjlb);
                }
                else//非首次保存
                {
                    SB_YBNSR_ZZSHGWSPZDKQD_BTBLL sb_ybnsr_zzshgwspzdkqd_btBLL = new SB_YBNSR_ZZSHGWSPZDKQD_BTBLL(dalEntity);
                    sb_ybnsr_zzshgwspzdkqd_btBLL.UpdateSB_YBNSR_ZZSHGWSPZDKQD_BT(listReport.sb_ybnsr_zzshgwspzdkqd_bt);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.UpdateSB_SBJLB(listReport.sb_sbjlb);
                }

                //保存、修改和删除点击表相关数据
                List<SB_YBNSR_ZZSHGWSPZDKQDEntity> listSB_YBNSR_ZZSHGWSPZDKQD_BT = listReport.listSB_YBNSR_ZZSHGWSPZDKQD;
                // A null detail list leaves the detail table untouched. The header-level writes
                // above still commit.
                if (listSB_YBNSR_ZZSHGWSPZDKQD_BT != null)
                {
                    SB_YBNSR_ZZSHGWSPZDKQDBLL sb_qixfzjg_bll = new SB_YBNSR_ZZSHGWSPZDKQDBLL(dalEntity);
                    foreach (SB_YBNSR_ZZSHGWSPZDKQDEntity model in listSB_YBNSR_ZZSHGWSPZDKQD_BT)
                    {
                        // Each row's BES decides the call, and rows are handled in list order.
                        // Deleting and re-inserting the same ZJ within one list therefore depends
                        // on the delete row coming first.
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_qixfzjg_bll.InsertSB_YBNSR_ZZSHGWSPZDKQD(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_qixfzjg_bll.UpdateSB_YBNSR_ZZSHGWSPZDKQD(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_qixfzjg_bll.DeleteSB_YBNSR_ZZSHGWSPZDKQD(model.ZJ); break;
                        }
                    }
                }


                // The commit covers the header-level writes and all detail rows of this call.
                Commit(tansaction); // 提交事务
                // Returns the CZWDBH of sb_ybnsr_zzshgwspzdkqd_bt for opening the saved report.
                return listReport.sb_ybnsr_zzshgwspzdkqd_bt.CZWDBH;//唯一编号用于详细查询打开报表
            }
            catch (Exception ex)
            {
                // Undoes this call's writes and passes the exception up unchanged.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Runs after both the return and the rethrow.
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// Saves the form headed by SB_HGWS_BT. Its detail rows are SB_YBNSR_ZZSHGWSPZDKQDEntity
        /// items written through SB_YBNSR_ZZSHGWSPZDKQDBLL, the same business object class that
        /// SaveHGWSPZDKQDReport uses.
        /// </summary>
        public string SaveHGWSReport(SaveHGWSReportEntity listReport, bool isFirstSave)
        {
            try
            {
                this.conn = OpenConnection(this.conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity dalEntity = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                // The first save inserts three header-level rows, while a re-save updates two.
                // SB_SBZB is the one left alone on a re-save.
                if (isFirstSave)//首次保存
                {
                    SB_SBZBBLL sb_sbzbBLL = new SB_SBZBBLL(dalEntity);
                    sb_sbzbBLL.InsertSB_SBZB(listReport.sb_sbzbEntity);

                    SB_HGWS_BTBLL sb_hgws_bt_BLL = new SB_HGWS_BTBLL(dalEntity);
                    sb_hgws_bt_BLL.InsertSB_HGWS_BT(listReport.sb_hgws_btEntity);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.InsertSB_SBJLB(listReport.sb_sbjlbEntity);
                }
                else//非首次保存
                {
                    SB_HGWS_BTBLL sb_hgws_bt_BLL = new SB_HGWS_BTBLL(dalEntity);
                    sb_hgws_bt_BLL.UpdateSB_HGWS_BT(listReport.sb_hgws_btEntity);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.UpdateSB_SBJLB(listReport.sb_sbjlbEntity);
                }

                //保存、修改和删除点击表相关数据
                List<SB_YBNSR_ZZSHGWSPZDKQDEntity> listSB_HGWS_BT = listReport.listSB_YBNSR_ZZSHGWSPZDKQD;
                // The list is read from listReport.listSB_YBNSR_ZZSHGWSPZDKQD, even though the
                // local variable is named listSB_HGWS_BT.
                if (listSB_HGWS_BT != null)
                {
                    SB_YBNSR_ZZSHGWSPZDKQDBLL sb_qixfzjg_bll = new SB_YBNSR_ZZSHGWSPZDKQDBLL(dalEntity);
                    foreach (SB_YBNSR_ZZSHGWSPZDKQDEntity model in listSB_HGWS_BT)
                    {
                        // Per-row dispatch on BES: Insert and Update pass the whole entity, while
                        // Delete passes only ZJ.
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_qixfzjg_bll.InsertSB_YBNSR_ZZSHGWSPZDKQD(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_qixfzjg_bll.UpdateSB_YBNSR_ZZSHGWSPZDKQD(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_qixfzjg_bll.DeleteSB_YBNSR_ZZSHGWSPZDKQD(model.ZJ); break;
                        }
                    }
                }


                // Commit is reached only if the detail loop finished without an exception.
                Commit(tansaction); // 提交事务
                // The key is taken from sb_hgws_btEntity, the header written above.
                return listReport.sb_hgws_btEntity.CZWDBH;//唯一编号用于详细查询打开报表
            }
            catch (Exception ex)
            {
                // Rolls back, then rethrows to the caller.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Always closes the connection.
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// Saves the form headed by SB_XFS_TLBT with five detail lists: TLFB1, TLFB2, TLZBMX1,
        /// TLZBMX2 and JMSBMX, applied in that order. Unlike every other list in these methods, a
        /// JMSBMX row marked Insert is first looked up by ZJ and updated if it is already stored.
        /// </summary>
        public string SaveTLReport(SaveTLReportEntity listReport, bool isFirstSave)
        {
            try
            {
                this.conn = OpenConnection(this.conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity dalEntity = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                // First save inserts SB_SBZB, the SB_XFS_TLBT header and SB_SBJLB. A re-save
                // updates only the header and SB_SBJLB.
                if (isFirstSave)//首次保存
                {
                    SB_SBZBBLL sb_sbzbBLL = new SB_SBZBBLL(dalEntity);
                    sb_sbzbBLL.InsertSB_SBZB(listReport.sb_sbzbEntity);

                    SB_XFS_TLBTBLL sb_xfs_tlbt_bll = new SB_XFS_TLBTBLL(dalEntity);
                    sb_xfs_tlbt_bll.InsertSB_XFS_TLBT(listReport.sb_xfs_tlbtEntity);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.InsertSB_SBJLB(listReport.sb_sbjlbEntity);
                }
                else//非首次保存
                {
                    SB_XFS_TLBTBLL sb_hgws_bt_BLL = new SB_XFS_TLBTBLL(dalEntity);
                    sb_hgws_bt_BLL.UpdateSB_XFS_TLBT(listReport.sb_xfs_tlbtEntity);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.UpdateSB_SBJLB(listReport.sb_sbjlbEntity);
                }

                //保存、修改和删除表201315附表一点击表相关数据
                List<SB_XFS_TLFB1Entity> listSB_XFS_TLFB1 = listReport.listSB_XFS_TLFB1;
                // Attached table 1 rows are processed first; a null list skips them.
                if (listSB_XFS_TLFB1 != null)
                {
                    SB_XFS_TLFB1BLL sb_xfs_tl_fb1_bll = new SB_XFS_TLFB1BLL(dalEntity);
                    foreach (SB_XFS_TLFB1Entity model in listSB_XFS_TLFB1)
                    {
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_xfs_tl_fb1_bll.InsertSB_XFS_TLFB1(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_xfs_tl_fb1_bll.UpdateSB_XFS_TLFB1(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_xfs_tl_fb1_bll.DeleteSB_XFS_TLFB1(model.ZJ); break;
                        }
                    }
                }
                //保存、修改和删除表201315附表二点击表相关数据
                List<SB_XFS_TLFB2Entity> listSB_XFS_TLFB2 = listReport.listSB_XFS_TLFB2;
                // Attached table 2 rows follow, using the same per-row BES dispatch.
                if (listSB_XFS_TLFB2 != null)
                {
                    SB_XFS_TLFB2BLL sb_xfs_tl_fb2_bll = new SB_XFS_TLFB2BLL(dalEntity);
                    foreach (SB_XFS_TLFB2Entity model in listSB_XFS_TLFB2)
                    {
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_xfs_tl_fb2_bll.InsertSB_XFS_TLFB2(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_xfs_tl_fb2_bll.UpdateSB_XFS_TLFB2(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_xfs_tl_fb2_bll.DeleteSB_XFS_TLFB2(model.ZJ); break;
                        }
                    }
                }
                //保存、修改和删除表201315主表明细1点击表相关数据
                List<SB_XFS_TLZBMX1Entity> listSB_XFS_TLZBMX1 = listReport.listSB_XFS_TLZBMX1;
                // Main-table detail 1 rows come next.
                if (listSB_XFS_TLZBMX1 != null)
                {
                    SB_XFS_TLZBMX1BLL sb_xfs_tl_zbmx1_bll = new SB_XFS_TLZBMX1BLL(dalEntity);
                    foreach (SB_XFS_TLZBMX1Entity model in listSB_XFS_TLZBMX1)
                    {
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_xfs_tl_zbmx1_bll.InsertSB_XFS_TLZBMX1(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_xfs_tl_zbmx1_bll.UpdateSB_XFS_TLZBMX1(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_xfs_tl_zbmx1_bll.DeleteSB_XFS_TLZBMX1(model.ZJ); break;
                        }
                    }
                }
                //保存、修改和删除表201315主表明细2点击表相关数据
                List<SB_XFS_TLZBMX2Entity> listSB_XFS_TLZBMX2 = listReport.listSB_XFS_TLZBMX2;
                // Main-table detail 2 rows come next. Each list gets its own business object, all
                // built on the shared dalEntity.
                if (listSB_XFS_TLZBMX2 != null)
                {
                    SB_XFS_TLZBMX2BLL sb_xfs_tl_zbmx2_bll = new SB_XFS_TLZBMX2BLL(dalEntity);
                    foreach (SB_XFS_TLZBMX2Entity model in listSB_XFS_TLZBMX2)
                    {
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_xfs_tl_zbmx2_bll.InsertSB_XFS_TLZBMX2(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_xfs_tl_zbmx2_bll.UpdateSB_XFS_TLZBMX2(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_xfs_tl_zbmx2_bll.DeleteSB_XFS_TLZBMX2(model.ZJ); break;
                        }
                    }
                }
                //保存、修改和删除表201315减免税部明细点击表相关数据
                SB_XFS_JMSBMXBLL sb_xfs_jmsbmx_bll = new SB_XFS_JMSBMXBLL(dalEntity);
                // The JMSBMX business object is created before this null check, so it exists even
                // when the list is null. Its rows follow an insert-or-update rule instead of the
                // plain dispatch.
                List<SB_XFS_JMSBMXEntity> listSB_XFS_JMSBMXEntity = listReport.listSB_XFS_JMSBMXEntity;
                if (listSB_XFS_JMSBMXEntity != null)
                {
                    SB_XFS_DCFB1BLL sb_xfs_dcfb1_bll = new SB_XFS_DCFB1BLL(dalEntity);
                    foreach (SB_XFS_JMSBMXEntity model in listSB_XFS_JMSBMXEntity)
                    {
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: 
                                {
                                    // Here Insert acts as insert-or-update:
                                    // QuerySB_XFS_JMSBMXByGUID(model.ZJ) looks for a stored row,
                                    // and a non-null result sends the entity to Update instead.
                                    // Example: a row saved by an earlier call and sent again still
                                    // marked Insert has its ZJ found, so it is updated in place
                                    // rather than inserted a second time. A row with a new ZJ gets
                                    // null back and is inserted.
                                    SB_XFS_JMSBMXEntity queryModel = sb_xfs_jmsbmx_bll.QuerySB_XFS_JMSBMXByGUID(model.ZJ);
                                    if (queryModel != null)
                                    {
                                        sb_xfs_jmsbmx_bll.UpdateSB_XFS_JMSBMX(model);
                                    }
                                    else
                                    {
                                        sb_xfs_jmsbmx_bll.InsertSB_XFS_JMSBMX(model);
                                    }
                                }; break;
                            // Update and Delete skip the lookup and go straight to the business
                            // object, as they do for the other lists.
                            case BaseEntity.BaseEntityState.Update: sb_xfs_jmsbmx_bll.UpdateSB_XFS_JMSBMX(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_xfs_jmsbmx_bll.DeleteSB_XFS_JMSBMX(model.ZJ); break;
                        }
                    }
                }

                // Commits all header-level writes and all five detail lists together.
                Commit(tansaction); // 提交事务
                // Returns the CZWDBH of sb_xfs_tlbtEntity.
                return listReport.sb_xfs_tlbtEntity.CZWDBH;//唯一编号用于详细查询打开报表
            }
            catch (Exception ex)
            {
                // Any failure, including one inside the lookup above, rolls back and rethrows.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Closes the connection on every path.
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// Saves the form headed by SB_JMQYCGWGQYXXBGB_BT together with its four detail lists, MX1
        /// to MX4. The lists are processed in numeric order, each with the shared per-row BES
        /// dispatch.
        /// </summary>
        public string SaveResidentEnterpriseReport(SaveResidentEnterpriseReportEntity listReport, bool isFirstSave)
        {
            try
            {
                this.conn = OpenConnection(this.conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity dalEntity = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                // First save inserts SB_SBZB, the header and SB_SBJLB. A re-save only updates the
                // header and SB_SBJLB.
                if (isFirstSave)//首次保存
                {
                    SB_SBZBBLL sb_sbzbBLL = new SB_SBZBBLL(dalEntity);
                    sb_sbzbBLL.InsertSB_SBZB(listReport.sb_sbzbEntity);

                    SB_JMQYCGWGQYXXBGB_BTBLL sb_jmqycgwgqyxxbgb_bt_bll = new SB_JMQYCGWGQYXXBGB_BTBLL(dalEntity);
                    sb_jmqycgwgqyxxbgb_bt_bll.InsertSB_JMQYCGWGQYXXBGB_BT(listReport.sb_jmqycgwgqyxxbgb_btEntity);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.InsertSB_SBJLB(listReport.sb_sbjlbEntity);
                }
                else//非首次保存
                {
                    SB_JMQYCGWGQYXXBGB_BTBLL sb_jmqycgwgqyxxbgb_bt_bll = new SB_JMQYCGWGQYXXBGB_BTBLL(dalEntity);
                    sb_jmqycgwgqyxxbgb_bt_bll.UpdateSB_JMQYCGWGQYXXBGB_BT(listReport.sb_jmqycgwgqyxxbgb_btEntity);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.UpdateSB_SBJLB(listReport.sb_sbjlbEntity);
                }

                //保存、修改和删除明细1点击表相关数据
                List<SB_JMQYCGWGQYXXBGB_MX1Entity> listSB_JMQYCGWGQYXXBGB_MX1 = listReport.listSB_JMQYCGWGQYXXBGB_MX1;
                // Detail 1 rows are applied first. A null list is skipped, and the remaining lists
                // are still processed.
                if (listSB_JMQYCGWGQYXXBGB_MX1 != null)
                {
                    SB_JMQYCGWGQYXXBGB_MX1BLL sb_jmqycgwgqyxxbgb_mx1_bll = new SB_JMQYCGWGQYXXBGB_MX1BLL(dalEntity);
                    foreach (SB_JMQYCGWGQYXXBGB_MX1Entity model in listSB_JMQYCGWGQYXXBGB_MX1)
                    {
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_jmqycgwgqyxxbgb_mx1_bll.InsertSB_JMQYCGWGQYXXBGB_MX1(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_jmqycgwgqyxxbgb_mx1_bll.UpdateSB_JMQYCGWGQYXXBGB_MX1(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_jmqycgwgqyxxbgb_mx1_bll.DeleteSB_JMQYCGWGQYXXBGB_MX1(model.ZJ); break;
                        }
                    }
                }
                //保存、修改和删除明细2点击表相关数据
                List<SB_JMQYCGWGQYXXBGB_MX2Entity> listSB_JMQYCGWGQYXXBGB_MX2 = listReport.listSB_JMQYCGWGQYXXBGB_MX2;
                // Detail 2 rows are applied after every detail 1 row.
                if (listSB_JMQYCGWGQYXXBGB_MX2 != null)
                {
                    SB_JMQYCGWGQYXXBGB_MX2BLL sb_jmqycgwgqyxxbgb_mx2_bll = new SB_JMQYCGWGQYXXBGB_MX2BLL(dalEntity);
                    foreach (SB_JMQYCGWGQYXXBGB_MX2Entity model in listSB_JMQYCGWGQYXXBGB_MX2)
                    {
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_jmqycgwgqyxxbgb_mx2_bll.InsertSB_JMQYCGWGQYXXBGB_MX2(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_jmqycgwgqyxxbgb_mx2_bll.UpdateSB_JMQYCGWGQYXXBGB_MX2(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_jmqycgwgqyxxbgb_mx2_bll.DeleteSB_JMQYCGWGQYXXBGB_MX2(model.ZJ); break;
                        }
                    }
                }
                //保存、修改和删除明细3点击表相关数据
                List<SB_JMQYCGWGQYXXBGB_MX3Entity> listSB_JMQYCGWGQYXXBGB_MX3 = listReport.listSB_JMQYCGWGQYXXBGB_MX3;
                // Detail 3 rows follow, with Delete again keyed only by ZJ.
                if (listSB_JMQYCGWGQYXXBGB_MX3 != null)
                {
                    SB_JMQYCGWGQYXXBGB_MX3BLL sb_jmqycgwgqyxxbgb_mx3_bll = new SB_JMQYCGWGQYXXBGB_MX3BLL(dalEntity);
                    foreach (SB_JMQYCGWGQYXXBGB_MX3Entity model in listSB_JMQYCGWGQYXXBGB_MX3)
                    {
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_jmqycgwgqyxxbgb_mx3_bll.InsertSB_JMQYCGWGQYXXBGB_MX3(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_jmqycgwgqyxxbgb_mx3_bll.UpdateSB_JMQYCGWGQYXXBGB_MX3(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_jmqycgwgqyxxbgb_mx3_bll.DeleteSB_JMQYCGWGQYXXBGB_MX3(model.ZJ); break;
                        }
                    }
                }
                //保存、修改和删除明细4点击表相关数据
                List<SB_JMQYCGWGQYXXBGB_MX4Entity> listSB_JMQYCGWGQYXXBGB_MX4 = listReport.listSB_JMQYCGWGQYXXBGB_MX4;
                // Detail 4 rows come last. A row with a BES outside Insert, Update and Delete is
                // not written.
                if (listSB_JMQYCGWGQYXXBGB_MX4 != null)
                {
                    SB_JMQYCGWGQYXXBGB_MX4BLL sb_jmqycgwgqyxxbgb_mx4_bll = new SB_JMQYCGWGQYXXBGB_MX4BLL(dalEntity);
                    foreach (SB_JMQYCGWGQYXXBGB_MX4Entity model in listSB_JMQYCGWGQYXXBGB_MX4)
                    {
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_jmqycgwgqyxxbgb_mx4_bll.InsertSB_JMQYCGWGQYXXBGB_MX4(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_jmqycgwgqyxxbgb_mx4_bll.UpdateSB_JMQYCGWGQYXXBGB_MX4(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_jmqycgwgqyxxbgb_mx4_bll.DeleteSB_JMQYCGWGQYXXBGB_MX4(model.ZJ); break;
                        }
                    }
                }

                // Commit happens only after all four lists succeed.
                Commit(tansaction); // 提交事务
                // Returns the header's CZWDBH as supplied by the caller.
                return listReport.sb_jmqycgwgqyxxbgb_btEntity.CZWDBH;//唯一编号用于详细查询打开报表
            }
            catch (Exception ex)
            {
                // Rolls back this call's writes and rethrows.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Closes the connection on both success and failure.
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// Saves the form headed by SB_SKWGQYXXBGB_BT with two detail lists, SB_CYSKWGQYDZGJMGDCGXX
        /// and then SB_SKWGLRFP. Header-level handling and the per-row dispatch match the other
        /// methods.
        /// </summary>
        public string SaveTheSKWGQYtAXReport(SaveTheSKWGQYtAXReportEntity listReport, bool isFirstSave)
        {
            try
            {
                this.conn = OpenConnection(this.conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity dalEntity = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                // isFirstSave chooses between inserting three header-level rows and updating two
                // of them.
                if (isFirstSave)//首次保存
                {
                    SB_SBZBBLL sb_sbzbBLL = new SB_SBZBBLL(dalEntity);
                    sb_sbzbBLL.InsertSB_SBZB(listReport.sb_sbzbEntity);

                    SB_SKWGQYXXBGB_BTBLL sb_skwgqyxxbgb_bt_bll = new SB_SKWGQYXXBGB_BTBLL(dalEntity);
                    sb_skwgqyxxbgb_bt_bll.InsertSB_SKWGQYXXBGB_BT(listReport.sb_skwgqyxxbgb_btEntity);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.InsertSB_SBJLB(listReport.sb_sbjlbEntity);
                }
                else//非首次保存
                {
                    SB_SKWGQYXXBGB_BTBLL sb_skwgqyxxbgb_bt_bll = new SB_SKWGQYXXBGB_BTBLL(dalEntity);
                    sb_skwgqyxxbgb_bt_bll.UpdateSB_SKWGQYXXBGB_BT(listReport.sb_skwgqyxxbgb_btEntity);

                    SB_SBJLBBLL sb_sbjlbBLL = new SB_SBJLBBLL(dalEntity);
                    sb_sbjlbBLL.UpdateSB_SBJLB(listReport.sb_sbjlbEntity);
                }

                //保存、修改和删除1点击表相关数据
                List<SB_CYSKWGQYDZGJMGDCGXXEntity> listSB_CYSKWGQYDZGJMGDCGXX = listReport.listSB_CYSKWGQYDZGJMGDCGXX;
                // The first detail list is applied row by row in list order; a null list is
                // skipped.
                if (listSB_CYSKWGQYDZGJMGDCGXX != null)
                {
                    SB_CYSKWGQYDZGJMGDCGXXBLL sb_cyskwgqydzgjmgdcgxx_bll = new SB_CYSKWGQYDZGJMGDCGXXBLL(dalEntity);
                    foreach (SB_CYSKWGQYDZGJMGDCGXXEntity model in listSB_CYSKWGQYDZGJMGDCGXX)
                    {
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_cyskwgqydzgjmgdcgxx_bll.InsertSB_CYSKWGQYDZGJMGDCGXX(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_cyskwgqydzgjmgdcgxx_bll.UpdateSB_CYSKWGQYDZGJMGDCGXX(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_cyskwgqydzgjmgdcgxx_bll.DeleteSB_CYSKWGQYDZGJMGDCGXX(model.ZJ); break;
                        }
                    }
                }
                //保存、修改和删除2点击表相关数据
                List<SB_SKWGLRFPEntity> listSB_SKWGLRFP = listReport.listSB_SKWGLRFP;
                // The second detail list is applied only after the first has finished.
                if (listSB_SKWGLRFP != null)
                {
                    SB_SKWGLRFPBLL sb_skwglrfp_bll = new SB_SKWGLRFPBLL(dalEntity);
                    foreach (SB_SKWGLRFPEntity model in listSB_SKWGLRFP)
                    {
                        switch (model.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert: sb_skwglrfp_bll.InsertSB_SKWGLRFP(model); break;
                            case BaseEntity.BaseEntityState.Update: sb_skwglrfp_bll.UpdateSB_SKWGLRFP(model); break;
                            case BaseEntity.BaseEntityState.Delete: sb_skwglrfp_bll.DeleteSB_SKWGLRFP(model.ZJ); break;
                        }
                    }
                }

                // Commits once both lists have been written without an exception.
                Commit(tansaction); // 提交事务
                // Returns the CZWDBH of sb_skwgqyxxbgb_btEntity.
                return listReport.sb_skwgqyxxbgb_btEntity.CZWDBH;//唯一编号用于详细查询打开报表
            }
            catch (Exception ex)
            {
                // Rolls back and rethrows the caught exception.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Closes the connection before the method exits on any path.
                CloseConnection(conn);
            }
        }
    }
}
