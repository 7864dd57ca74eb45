/*
 * Saves tax filing data for financial-statement reports and enterprise-restructuring records,
 * doing all the writes of each public call on one connection and in one transaction. Each public
 * method opens the shared conn field, starts the shared tansaction field and wraps both in a
 * BaseDalEntity that every per-table BLL object is built with. It writes a header or record row
 * first and then walks each detail list, choosing insert, update or delete from each row's BES
 * state. It commits only after every list is written and returns a CZWDBH value from the request.
 * Any exception rolls back the whole save and rethrows, and the connection is closed in every
 * case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public partial class SaveReportBLL : BaseBusiness
    {

        /// <summary>
        /// 保存合并报表---合并财务报表类
        /// </summary>
        /// <param name="listReport">合并报表类集合</param>
        /// <param name="IsFirstSave">是否第一次保存</param>
        /// <returns></returns>
        public string SaveCombinedFinancialStatementReport(SaveCombinedFinancialStatementEntity listReport, bool IsFirstSave)
        {
            // Save order is: the record rows chosen by IsFirstSave, then the balance-sheet,
            // profit, cash-flow and owner's-equity lists, then commit. The return value is
            // listReport.sb_sbjlb.CZWDBH, so sb_sbjlb must not be null on either path.
            try
            {
                // conn and tansaction are instance fields that other methods in this class also
                // assign, so one instance should not run two saves at the same time.
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // IsOpenConnection = false, and every BLL below is built from this one entity, so
                // all their reads and writes share the caller's connection and transaction.
                BaseDalEntity entity = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };

                // On a first save the SB_SBZB row and the sb_sbjlb row may or may not already
                // exist, so each is looked up by its ZJ key and then updated or inserted. Later
                // saves skip SB_SBZB and only update sb_sbjlb.
                if (IsFirstSave)
                {
                    #region 第一次保存
                    SB_SBZBBLL bll_SB_SBZBBLL = new SB_SBZBBLL(entity);
                    SB_SBZBEntity SB_SBZBEntity = bll_SB_SBZBBLL.QuerySB_SBZBByGUID(listReport.SB_SBZBEntity.ZJ);
                    // Upsert: if a row with this ZJ is already stored (for example after a first
                    // save that was retried), it is overwritten instead of being inserted a second
                    // time.
                    if (SB_SBZBEntity != null)
                    {
                        bll_SB_SBZBBLL.UpdateSB_SBZB(listReport.SB_SBZBEntity);
                    }
                    else
                    {
                        bll_SB_SBZBBLL.InsertSB_SBZB(listReport.SB_SBZBEntity);
                    }

                    SB_SBJLBBLL bll_SB_SBJLBBLL = new SB_SBJLBBLL(entity);
                    SB_SBJLBEntity SB_SBJLBEntity = bll_SB_SBJLBBLL.QuerySB_SBJLBByGUID(listReport.sb_sbjlb.ZJ);
                    if (SB_SBJLBEntity != null)
                    {
                        bll_SB_SBJLBBLL.UpdateSB_SBJLB(listReport.sb_sbjlb);
                    }
                    else
                    {
                        bll_SB_SBJLBBLL.InsertSB_SBJLB(listReport.sb_sbjlb);
                    }
                    #endregion
                }
                else
                {
                    #region 第N次保存

                    // On a later save the record row is assumed to exist, so it is updated
                    // directly with no lookup and SB_SBZBEntity is not written.
                    SB_SBJLBBLL bll_SB_SBJLBBLL = new SB_SBJLBBLL(entity);
                    bll_SB_SBJLBBLL.UpdateSB_SBJLB(listReport.sb_sbjlb);

                    #endregion
                }

                #region SB_CWBB_ZCFZB 合并报表-资产负债表
                // A null list means this statement was not submitted and is skipped. An empty list
                // writes nothing. The next three regions follow the same pattern for their own
                // tables.
                List<SB_CWBB_ZCFZBEntity> listSB_CWBB_ZCFZB = listReport.listSB_CWBB_ZCFZB;
                if (listSB_CWBB_ZCFZB != null)
                {
                    SB_CWBB_ZCFZBBLL bll_SB_CWBB_ZCFZBBLL = new SB_CWBB_ZCFZBBLL(entity);
                    foreach (SB_CWBB_ZCFZBEntity eitity in listSB_CWBB_ZCFZB)
                    {
                        //判断当前数据操作的状态  
                        switch (eitity.BES)
                        {
                            // An Added row is not inserted blindly. A probe entity holding only
                            // CZWDXH and CZWDBH is passed to the Screen query, and a non-empty
                            // result makes the row an update. Example: a row whose CZWDXH and
                            // CZWDBH match an already stored row becomes an UpdateSB_CWBB_ZCFZB
                            // call instead of a second insert.
                            case BaseEntity.BaseEntityState.Added:  //增加
                                {
                                    SB_CWBB_ZCFZBEntity workEntity = new SB_CWBB_ZCFZBEntity();
                                    workEntity.CZWDXH = eitity.CZWDXH;
                                    workEntity.CZWDBH = eitity.CZWDBH;
                                    List<SB_CWBB_ZCFZBEntity> isExite = bll_SB_CWBB_ZCFZBBLL.ScreenSB_CWBB_ZCFZB(workEntity);
                                    // A null result and an empty list both count as "not found"
                                    // and lead to an insert.
                                    if (isExite != null && isExite.Count > 0)
                                    {
                                        bll_SB_CWBB_ZCFZBBLL.UpdateSB_CWBB_ZCFZB(eitity);
                                    }
                                    else
                                    {
                                        bll_SB_CWBB_ZCFZBBLL.InsertSB_CWBB_ZCFZB(eitity);
                                    }
                                }
                                break;
                            // Deletes use only the row's ZJ key. None of the row's other fields
                            // are read.
                            case BaseEntity.BaseEntityState.Deleted:  //删除
                                bll_SB_CWBB_ZCFZBBLL.DeleteSB_CWBB_ZCFZB(eitity.ZJ);
                                break;
                            // A BES state not covered by these cases matches no branch, so that
                            // row is left unchanged in storage.
                            case BaseEntity.BaseEntityState.Modified:  //修改
                                bll_SB_CWBB_ZCFZBBLL.UpdateSB_CWBB_ZCFZB(eitity);
                                break;
                        }
                    }
                }
                #endregion
                #region SB_CWBB_LRB 合并报表-利润表
                // Profit-statement rows use the same Added, Deleted and Modified handling as the
                // balance sheet, through the LRB BLL.
                List<SB_CWBB_LRBEntity> listSB_CWBB_LRB = listReport.listSB_CWBB_LRB;
                if (listSB_CWBB_LRB != null)
                {
                    SB_CWBB_LRBBLL bll_SB_CWBB_LRBBLL = new SB_CWBB_LRBBLL(entity);
                    foreach (SB_CWBB_LRBEntity eitity in listSB_CWBB_LRB)
                    {
                        //判断当前数据操作的状态  
                        switch (eitity.BES)
                        {
                            case BaseEntity.BaseEntityState.Added:  //增加
                                {
                                    SB_CWBB_LRBEntity workEntity = new SB_CWBB_LRBEntity();
                                    workEntity.CZWDXH = eitity.CZWDXH;
                                    workEntity.CZWDBH = eitity.CZWDBH;
                                    List<SB_CWBB_LRBEntity> isExite = bll_SB_CWBB_LRBBLL.ScreenSB_CWBB_LRB(workEntity);
                                    if (isExite != null && isExite.Count > 0)
                                    {
                                        bll_SB_CWBB_LRBBLL.UpdateSB_CWBB_LRB(eitity);
                                    }
                                    else
                                    {
                                        bll_SB_CWBB_LRBBLL.InsertSB_CWBB_LRB(eitity);
                                    }
                                }
                                break;
                            case BaseEntity.BaseEntityState.Deleted:  //删除
                                bll_SB_CWBB_LRBBLL.DeleteSB_CWBB_LRB(eitity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:  //修改
                                bll_SB_CWBB_LRBBLL.UpdateSB_CWBB_LRB(eitity);
                                break;
                        }
                    }
                }
                #endregion
                #region SB_CWBB_XJLLB 合并报表-现金流量表
                // Cash-flow rows use the same state handling, through the XJLLB BLL.
                List<SB_CWBB_XJLLBEntity> listSB_CWBB_XJLLB = listReport.listSB_CWBB_XJLLB;
                if (listSB_CWBB_XJLLB != null)
                {
                    SB_CWBB_XJLLBBLL bll_SB_CWBB_XJLLBBLL = new SB_CWBB_XJLLBBLL(entity);
                    foreach (SB_CWBB_XJLLBEntity eitity in listSB_CWBB_XJLLB)
                    {
                        //判断当前数据操作的状态  
                        switch (eitity.BES)
                        {
                            case BaseEntity.BaseEntityState.Added:  //增加
                                {
                                    SB_CWBB_XJLLBEntity workEntity = new SB_CWBB_XJLLBEntity();
                                    workEntity.CZWDXH = eitity.CZWDXH;
                                    workEntity.CZWDBH = eitity.CZWDBH;
                                    List<SB_CWBB_XJLLBEntity> isExite = bll_SB_CWBB_XJLLBBLL.ScreenSB_CWBB_XJLLB(workEntity);
                                    if (isExite != null && isExite.Count > 0)
                                    {
                                        bll_SB_CWBB_XJLLBBLL.UpdateSB_CWBB_XJLLB(eitity);
                                    }
                                    else
                                    {
                                        bll_SB_CWBB_XJLLBBLL.InsertSB_CWBB_XJLLB(eitity);
                                    }
                                }
                                break;
                            case BaseEntity.BaseEntityState.Deleted:  //删除
                                bll_SB_CWBB_XJLLBBLL.DeleteSB_CWBB_XJLLB(eitity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:  //修改
                                bll_SB_CWBB_XJLLBBLL.UpdateSB_CWBB_XJLLB(eitity);
                                break;
                        }
                    }
                }
                #endregion
                #region SB_CWBB_SYZQYBDB 合并报表-所有者权益变动表
                // Owner's-equity change rows use the same state handling. This is the last list
                // written before the commit.
                List<SB_CWBB_SYZQYBDBEntity> listSB_CWBB_SYZQYBDB = listReport.listSB_CWBB_SYZQYBDB;
                if (listSB_CWBB_SYZQYBDB != null)
                {
                    SB_CWBB_SYZQYBDBBLL bll_SB_CWBB_SYZQYBDBBLL = new SB_CWBB_SYZQYBDBBLL(entity);
                    foreach (SB_CWBB_SYZQYBDBEntity eitity in listSB_CWBB_SYZQYBDB)
                    {
                        //判断当前数据操作的状态  
                        switch (eitity.BES)
                        {
                            case BaseEntity.BaseEntityState.Added:  //增加
                                {
                                    SB_CWBB_SYZQYBDBEntity workEntity = new SB_CWBB_SYZQYBDBEntity();
                                    workEntity.CZWDXH = eitity.CZWDXH;
                                    workEntity.CZWDBH = eitity.CZWDBH;
                                    List<SB_CWBB_SYZQYBDBEntity> isExite = bll_SB_CWBB_SYZQYBDBBLL.ScreenSB_CWBB_SYZQYBDB(workEntity);
                                    if (isExite != null && isExite.Count > 0)
                                    {
                                        bll_SB_CWBB_SYZQYBDBBLL.UpdateSB_CWBB_SYZQYBDB(eitity);
                                    }
                                    else
                                    {
                                        bll_SB_CWBB_SYZQYBDBBLL.InsertSB_CWBB_SYZQYBDB(eitity);
                                    }
                                }
                                break;
                            case BaseEntity.BaseEntityState.Deleted:  //删除
                                bll_SB_CWBB_SYZQYBDBBLL.DeleteSB_CWBB_SYZQYBDB(eitity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:  //修改
                                bll_SB_CWBB_SYZQYBDBBLL.UpdateSB_CWBB_SYZQYBDB(eitity);
                                break;
                        }
                    }
                }
                #endregion

                // The commit is reached only after all four lists are processed without an
                // exception, so a failure part way leaves none of this call's writes committed.
                Commit(tansaction);
                // CZWDBH is read after the commit, so a null sb_sbjlb here would throw after the
                // data is already committed, and the Rollback in the catch would then run on a
                // finished transaction.
                return listReport.sb_sbjlb.CZWDBH;
            }
            catch (System.Exception ex)
            {
                // Any failure, in the lookups or in any insert, update or delete, rolls back every
                // write made since BeginTransaction and then rethrows to the caller.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, so the shared connection is released whether the
                // transaction was committed or rolled back.
                CloseConnection(conn);
            }
        }

        /// <summary>
        ///  保存 财务报表
        /// </summary>
        /// <param name="listReport">财务报表类集合</param>
        /// <param name="IsFirstSave">是否第一次保存 true 是 ，false 否</param>
        /// <returns></returns>
        public string SaveFinancialStatementReport(SaveFinancialStatementEntity listReport, bool IsFirstSave)
        {
            // Same transaction flow as the combined save, but the record rows are sb_sbjlb and the
            // SB_JRQYCWBBBT header, and three detail lists follow: balance sheet, income and
            // expense, and the CZBZSRZCB table.
            try
            {
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity entity = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };

                // On a first save both rows are upserted. On a later save both are updated with no
                // lookup, so they must already exist.
                if (IsFirstSave)
                {
                    #region 第一次保存
                    SB_SBJLBBLL bll_SB_SBJLBBLL = new SB_SBJLBBLL(entity);
                    SB_SBJLBEntity SB_SBJLBEntity = bll_SB_SBJLBBLL.QuerySB_SBJLBByGUID(listReport.sb_sbjlb.ZJ);
                    if (SB_SBJLBEntity != null)
                    {
                        bll_SB_SBJLBBLL.UpdateSB_SBJLB(listReport.sb_sbjlb);
                    }
                    else
                    {
                        bll_SB_SBJLBBLL.InsertSB_SBJLB(listReport.sb_sbjlb);
                    }

                    SB_JRQYCWBBBTBLL bll_SB_JRQYCWBBBTBLL = new SB_JRQYCWBBBTBLL(entity);
                    // Unlike the sb_sbjlb lookup above, which uses ZJ, the header row is found by
                    // its CZWDBH value, so it is matched by that number and not by its primary
                    // key.
                    SB_JRQYCWBBBTEntity SB_JRQYCWBBBTEntity = bll_SB_JRQYCWBBBTBLL.QuerySB_JRQYCWBBBTByGUID(listReport.SB_JRQYCWBBBTEntity.CZWDBH);
                    if (SB_JRQYCWBBBTEntity != null)
                    {
                        bll_SB_JRQYCWBBBTBLL.UpdateSB_JRQYCWBBBT(listReport.SB_JRQYCWBBBTEntity);
                    }
                    else
                    {
                        bll_SB_JRQYCWBBBTBLL.InsertSB_JRQYCWBBBT(listReport.SB_JRQYCWBBBTEntity);
                    }
                    #endregion
                }
                else
                {
                    #region 第N次保存

                    // On a later save sb_sbjlb is written with UpdateSB_SBJLB even if no matching
                    // row exists. No existence check is done here.
                    SB_SBJLBBLL bll_SB_SBJLBBLL = new SB_SBJLBBLL(entity);
                    bll_SB_SBJLBBLL.UpdateSB_SBJLB(listReport.sb_sbjlb);

                    // The header is also updated without a lookup. If it was never inserted, the
                    // data layer reports whatever result an update on a missing row gives.
                    SB_JRQYCWBBBTBLL bll_SB_JRQYCWBBBTBLL = new SB_JRQYCWBBBTBLL(entity);
                    bll_SB_JRQYCWBBBTBLL.UpdateSB_JRQYCWBBBT(listReport.SB_JRQYCWBBBTEntity);
                    #endregion
                }
                #region 财务报表-资产负债表

                // A null list is skipped. Each row's BES state picks the operation, as in the
                // combined save.
                List<SB_JRQYCWBB_ZCFZBEntity> listSB_JRQYCWBB_ZCFZB = listReport.listSB_JRQYCWBB_ZCFZB;
                if (listSB_JRQYCWBB_ZCFZB != null)
                {
                    SB_JRQYCWBB_ZCFZBBLL bll_SB_JRQYCWBB_ZCFZBBLL = new SB_JRQYCWBB_ZCFZBBLL(entity);
                    foreach (SB_JRQYCWBB_ZCFZBEntity eitity in listSB_JRQYCWBB_ZCFZB)
                    {
                        //判断当前数据操作的状态  
                        switch (eitity.BES)
                        {
                            // An Added row becomes an update when the Screen query finds a stored
                            // row with the same CZWDXH and CZWDBH, and an insert when the result
                            // is null or empty.
                            case BaseEntity.BaseEntityState.Added:  //增加
                                {
                                    SB_JRQYCWBB_ZCFZBEntity workEntity = new SB_JRQYCWBB_ZCFZBEntity();
                                    workEntity.CZWDXH = eitity.CZWDXH;
                                    workEntity.CZWDBH = eitity.CZWDBH;
                                    List<SB_JRQYCWBB_ZCFZBEntity> isBXB = bll_SB_JRQYCWBB_ZCFZBBLL.ScreenSB_JRQYCWBB_ZCFZB(workEntity);
                                    if (isBXB != null && isBXB.Count > 0)
                                    {
                                        bll_SB_JRQYCWBB_ZCFZBBLL.UpdateSB_JRQYCWBB_ZCFZB(eitity);
                                    }
                                    else
                                    {
                                        bll_SB_JRQYCWBB_ZCFZBBLL.InsertSB_JRQYCWBB_ZCFZB(eitity);
                                    }
                                }
                                break;
                            case BaseEntity.BaseEntityState.Deleted:  //删除
                                bll_SB_JRQYCWBB_ZCFZBBLL.DeleteSB_JRQYCWBB_ZCFZB(eitity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:  //修改
                                bll_SB_JRQYCWBB_ZCFZBBLL.UpdateSB_JRQYCWBB_ZCFZB(eitity);
                                break;
                        }
                    }
                }

                #endregion
                #region 财务报表-收入、费用表
                // Income and expense rows go through the SRZC BLL with the same Added-as-upsert,
                // Deleted-by-ZJ and Modified-as-update rules.
                List<SB_JRQYCWBB_SRZCEntity> listSB_JRQYCWBB_SRZC = listReport.listSB_JRQYCWBB_SRZC;
                if (listSB_JRQYCWBB_SRZC != null)
                {
                    SB_JRQYCWBB_SRZCBLL bll_SB_JRQYCWBB_SRZCBLL = new SB_JRQYCWBB_SRZCBLL(entity);
                    foreach (SB_JRQYCWBB_SRZCEntity eitity in listSB_JRQYCWBB_SRZC)
                    {
                        //判断当前数据操作的状态  
                        switch (eitity.BES)
                        {
                            case BaseEntity.BaseEntityState.Added:  //增加
                                {
                                    SB_JRQYCWBB_SRZCEntity workEntity = new SB_JRQYCWBB_SRZCEntity();
                                    workEntity.CZWDXH = eitity.CZWDXH;
                                    workEntity.CZWDBH = eitity.CZWDBH;
                                    List<SB_JRQYCWBB_SRZCEntity> isBXB = bll_SB_JRQYCWBB_SRZCBLL.ScreenSB_JRQYCWBB_SRZC(workEntity);
                                    if (isBXB != null && isBXB.Count > 0)
                                    {
                                        bll_SB_JRQYCWBB_SRZCBLL.UpdateSB_JRQYCWBB_SRZC(eitity);
                                    }
                                    else
                                    {
                                        bll_SB_JRQYCWBB_SRZCBLL.InsertSB_JRQYCWBB_SRZC(eitity);
                                    }
                                }
                                break;
                            case BaseEntity.BaseEntityState.Deleted:  //删除
                                bll_SB_JRQYCWBB_SRZCBLL.DeleteSB_JRQYCWBB_SRZC(eitity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:  //修改
                                bll_SB_JRQYCWBB_SRZCBLL.UpdateSB_JRQYCWBB_SRZC(eitity);
                                break;
                        }
                    }
                }
                #endregion
                #region 财务报表-超比准收入支出表
                // Rows of the CZBZSRZCB table use the same three-state handling. This is the last
                // list written before the commit.
                List<SB_JRQYCWBB_CZBZSRZCBEntity> listSB_JRQYCWBB_CZBZSRZCB = listReport.listSB_JRQYCWBB_CZBZSRZCB;
                if (listSB_JRQYCWBB_CZBZSRZCB != null)
                {
                    SB_JRQYCWBB_CZBZSRZCBBLL bll_SB_JRQYCWBB_CZBZSRZCBBLL = new SB_JRQYCWBB_CZBZSRZCBBLL(entity);
                    foreach (SB_JRQYCWBB_CZBZSRZCBEntity eitity in listSB_JRQYCWBB_CZBZSRZCB)
                    {
                        //判断当前数据操作的状态  
                        switch (eitity.BES)
                        {
                            case BaseEntity.BaseEntityState.Added:  //增加
                                {
                                    SB_JRQYCWBB_CZBZSRZCBEntity workEntity = new SB_JRQYCWBB_CZBZSRZCBEntity();
                                    workEntity.CZWDXH = eitity.CZWDXH;
                                    workEntity.CZWDBH = eitity.CZWDBH;
                                    List<SB_JRQYCWBB_CZBZSRZCBEntity> isBXB = bll_SB_JRQYCWBB_CZBZSRZCBBLL.ScreenSB_JRQYCWBB_CZBZSRZCB(workEntity);
                                    if (isBXB != null && isBXB.Count > 0)
                                    {
                                        bll_SB_JRQYCWBB_CZBZSRZCBBLL.UpdateSB_JRQYCWBB_CZBZSRZCB(eitity);
                                    }
                                    else
                                    {
                                        bll_SB_JRQYCWBB_CZBZSRZCBBLL.InsertSB_JRQYCWBB_CZBZSRZCB(eitity);
                                    }
                                }
                                break;
                            case BaseEntity.BaseEntityState.Deleted:  //删除
                                bll_SB_JRQYCWBB_CZBZSRZCBBLL.DeleteSB_JRQYCWBB_CZBZSRZCB(eitity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:  //修改
                                bll_SB_JRQYCWBB_CZBZSRZCBBLL.UpdateSB_JRQYCWBB_CZBZSRZCB(eitity);
                                break;
                        }
                    }
                }
                #endregion

                // Commits only after the header rows and all three lists succeed. Any exception
                // before this point skips it and goes to Rollback.
                Commit(tansaction);
                return listReport.sb_sbjlb.CZWDBH;
            }
            catch (System.Exception ex)
            {
                // Rolls back the header and every detail change of this call together, so a failed
                // save does not leave a partly written statement.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// 清除企业重组
        /// </summary>
        /// <param name="CZWDBH">企业重组编号</param>
        private void DelQYCZ(SB_SDSNBA_CZ_CLBGBLL sb_SB_SDSNBA_CZ_CLBGBLL, string CZWDBH)
        {
            // The caller supplies a CLBG BLL that is already built, so the deletes run on whatever
            // connection and transaction that BLL's entity carries. Every table is cleared for the
            // same CZWDBH.
            try
            {
                // Each key is a table name and each value is the same CZWDBH. The 23 keys are all
                // distinct, and this is required because a Dictionary collection initializer
                // throws on a duplicate key. They cover the CZ tables grouped by the prefixes
                // GQSG, QYFL, QYHB, ZCSG and ZWCZ, plus SB_SDSNBA_CZ_CLBG.
                foreach (KeyValuePair<string, string> kvp in new Dictionary<string, string> { 
                { "SB_SDSNBA_CZ_GQSG_BT", CZWDBH }
                , { "SB_SDSNBA_CZ_GQSG_GQSG", CZWDBH }
                , { "SB_SDSNBA_CZ_GQSG_GQZC", CZWDBH }
                , { "SB_SDSNBA_CZ_GQSG_XMMX", CZWDBH }
                , { "SB_SDSNBA_CZ_GQSG_ZR", CZWDBH }
                , { "SB_SDSNBA_CZ_QYFL_BFL", CZWDBH }
                , { "SB_SDSNBA_CZ_QYFL_BT", CZWDBH }
                , { "SB_SDSNBA_CZ_QYFL_FLXX", CZWDBH }
                , { "SB_SDSNBA_CZ_QYFL_GDXX", CZWDBH }
                , { "SB_SDSNBA_CZ_QYFL_QYXX", CZWDBH }
                , { "SB_SDSNBA_CZ_QYHB_BT", CZWDBH }
                , { "SB_SDSNBA_CZ_QYHB_GDXX", CZWDBH }
                , { "SB_SDSNBA_CZ_QYHB_GQZC", CZWDBH }
                , { "SB_SDSNBA_CZ_QYHB_QYXX", CZWDBH }
                , { "SB_SDSNBA_CZ_ZCSG_BT", CZWDBH }
                , { "SB_SDSNBA_CZ_ZCSG_MX", CZWDBH }
                , { "SB_SDSNBA_CZ_ZCSG_SR", CZWDBH }
                , { "SB_SDSNBA_CZ_ZCSG_XM", CZWDBH }
                , { "SB_SDSNBA_CZ_ZCSG_ZR", CZWDBH }
                , { "SB_SDSNBA_CZ_ZWCZ_BT", CZWDBH }
                , { "SB_SDSNBA_CZ_ZWCZ_MX", CZWDBH }
                , { "SB_SDSNBA_CZ_ZWCZ_WQ", CZWDBH }
                , { "SB_SDSNBA_CZ_CLBG", CZWDBH },
                })
                {
                    // The same delete method is called for every table, with the table name passed
                    // as the first argument. So the method's name does not limit it to the GQSG_BT
                    // table.
                    sb_SB_SDSNBA_CZ_CLBGBLL.DeleteSB_SDSNBA_CZ_GQSG_BTByCZWDBH(kvp.Key, kvp.Value);
                }

            }
            catch (Exception)
            {

                // The exception is rethrown unchanged, so a failed delete reaches the caller,
                // whose catch block decides whether to roll back.
                throw;
            }
        }

        /// <summary>
        /// 更新企业重组
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="ZBZJ">重组类型</param>
        /// <returns></returns>
        public string UpdateQYCZ(SaveAnnualIncomeTaxReportEntity listReport, string ZBZJ)
        {
            // Writes one restructuring record, chosen by ZBZJ, and then hands its detail data to
            // QYCZInsertData with a category picked from the record's DSFLX role. All of it runs
            // in one transaction, and the method returns listReport.sb_sdsnbabtEntity.CZWDBH.
            try
            {
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity entity = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                // If the list is null, or no item's ZJ equals ZBZJ, nothing is written, but the
                // empty transaction is still committed and the CZWDBH is still returned.
                List<SB_SDSNBA_CZ_CLBGEntity> listSB_SDSNBA_CZ_CLBG = listReport.listSB_SDSNBA_CZ_CLBG;
                if (listSB_SDSNBA_CZ_CLBG != null)
                {
                    // Only the first item whose ZJ equals ZBZJ is used. Any later item with the
                    // same ZJ is ignored.
                    SB_SDSNBA_CZ_CLBGEntity eitity = listSB_SDSNBA_CZ_CLBG.FirstOrDefault(item => item.ZJ == ZBZJ);
                    if (eitity != null)
                    {
                        SB_SDSNBA_CZ_CLBGBLL bll = new SB_SDSNBA_CZ_CLBGBLL(entity);
                        bll.UpdateSB_SDSNBA_CZ_CLBG(eitity);
                        // The record is updated before the role is checked, so a DSFLX value that
                        // matches no case still saves the CLBG row but calls QYCZInsertData for no
                        // category.
                        switch (eitity.DSFLX)
                        {
                            // Debtor and creditor both map to DSFLX.ZWCZ, so either side of the
                            // same debt restructuring saves through the same category.
                            case "债务人":
                                QYCZInsertData(listReport, DSFLX.ZWCZ, ZBZJ, entity);
                                break;
                            case "债权人":
                                QYCZInsertData(listReport, DSFLX.ZWCZ, ZBZJ, entity);
                                break;
                            // The acquirer, transferor and acquired-company roles of an equity
                            // acquisition all map to DSFLX.GQSG.
                            case "股权收购收购方":
                                QYCZInsertData(listReport, DSFLX.GQSG, ZBZJ, entity);
                                break;
                            case "股权收购转让方":
                                QYCZInsertData(listReport, DSFLX.GQSG, ZBZJ, entity);
                                break;
                            case "股权收购被收购企业":
                                QYCZInsertData(listReport, DSFLX.GQSG, ZBZJ, entity);
                                break;
                            // The buyer and seller roles of an asset acquisition both map to
                            // DSFLX.ZCSG.
                            case "资产收购收购方":
                                QYCZInsertData(listReport, DSFLX.ZCSG, ZBZJ, entity);
                                break;
                            case "资产收购转让方":
                                QYCZInsertData(listReport, DSFLX.ZCSG, ZBZJ, entity);
                                break;
                            // The merging company, the merged company and the merged company's
                            // shareholders all map to DSFLX.HB.
                            case "合并企业":
                                QYCZInsertData(listReport, DSFLX.HB, ZBZJ, entity);
                                break;
                            case "被合并企业":
                                QYCZInsertData(listReport, DSFLX.HB, ZBZJ, entity);
                                break;
                            case "被合并企业股东":
                                QYCZInsertData(listReport, DSFLX.HB, ZBZJ, entity);
                                break;
                            // The divided company, the company created by the division and the
                            // divided company's shareholders all map to DSFLX.FL. Thirteen role
                            // labels in all map onto five categories.
                            case "分立企业":
                                QYCZInsertData(listReport, DSFLX.FL, ZBZJ, entity);
                                break;
                            case "被分立企业":
                                QYCZInsertData(listReport, DSFLX.FL, ZBZJ, entity);
                                break;
                            case "被分立企业股东":
                                QYCZInsertData(listReport, DSFLX.FL, ZBZJ, entity);
                                break;
                        }

                    }
                }
                // The commit happens only if the CLBG update and the QYCZInsertData call, which is
                // given the same transaction-bound entity, finish without throwing.
                Commit(tansaction);
                // sb_sdsnbabtEntity is read after the commit, so it must be set even when the ZBZJ
                // lookup found nothing.
                return listReport.sb_sdsnbabtEntity.CZWDBH;
            }
            catch (System.Exception ex)
            {
                // Rolls back the record update and anything written through the shared entity,
                // then rethrows to the caller.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Releases the shared connection on success and on failure.
                CloseConnection(conn);
            }
        }
    }
}
