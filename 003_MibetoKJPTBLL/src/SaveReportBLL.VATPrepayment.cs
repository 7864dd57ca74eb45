/*
 * Saves a VAT prepayment declaration as one database transaction. It opens the shared connection,
 * starts a transaction, and passes both to every BLL object it creates through a single
 * BaseDalEntity. A first save inserts an SB_SBZB row, the prepayment table and the declaration
 * record. A later save only updates the prepayment table and the record. Detail line items are
 * then written one by one according to their entity state, and any exception rolls back the whole
 * save.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 报税保存的BLL(此BLL是与WebService交互的BLL，）
    /// </summary>
    public partial class SaveReportBLL : BaseBusiness
    {



        /// <summary>
        /// 保存增值税预缴纳税申报表
        /// </summary>
        /// <param name="listReport">增值税预缴纳税申报表实体</param>
        /// <param name="isFirstSave">此字段为是否表示第一次保存到后台，如果是，则进行新增操作</param>
        /// <returns>返回该次的操作委托编号</returns>
        public string SaveZZSYJNSSBReport(SaveVATDeclareInAdvanceEntity listReport, bool isFirstSave)
        {
            try
            {
                // The connection and transaction are held in fields, so both must be set before
                // they are assigned to the BaseDalEntity below.
                conn = base.OpenConnection(conn);
                //开启事务
                tansaction = BeginTransaction(conn, tansaction);

                BaseDalEntity baseDalEntity = new BaseDalEntity();
                baseDalEntity.Conn = conn;
                baseDalEntity.Tansaction = tansaction;
                // Every BLL object below is built from this one entity, so their writes share the
                // same connection and transaction and are committed or rolled back together.
                baseDalEntity.IsOpenConnection = false;

                // On a later save no SB_SBZB row is written.
                if (isFirstSave)
                {
                    //插入一条数据到表SB_SBZB
                    SB_SBZBBLL sb_Sbzbbll = new SB_SBZBBLL(baseDalEntity);
                    sb_Sbzbbll.InsertSB_SBZB(listReport.sb_sbzbEntity);
                    // 新增增值税预交税款表
                    SB_ZZSYJNSSBBBTBLL sb_Zzsyjnssbbbtbll = new SB_ZZSYJNSSBBBTBLL(baseDalEntity);
                    sb_Zzsyjnssbbbtbll.InsertSB_ZZSYJNSSBBBT(listReport.sb_zzsyjnssbbbtEntity);
                    // 新增申报记录单
                    SB_SBJLBBLL sb_Sbjlbbll = new SB_SBJLBBLL(baseDalEntity);
                    sb_Sbjlbbll.InsertSB_SBJLB(listReport.sb_sbjlb);
                }
                else
                {
                    // 更新增值税预交税款表
                    SB_ZZSYJNSSBBBTBLL sb_Zzsyjnssbbbtbll = new SB_ZZSYJNSSBBBTBLL(baseDalEntity);
                    sb_Zzsyjnssbbbtbll.UpdateSB_ZZSYJNSSBBBT(listReport.sb_zzsyjnssbbbtEntity);
                    // 更新申报记录单
                    SB_SBJLBBLL sb_Sbjlbbll = new SB_SBJLBBLL(baseDalEntity);
                    sb_Sbjlbbll.UpdateSB_SBJLB(listReport.sb_sbjlb);
                }
                // 批量申报一般纳税人增值税预缴税款表
                List<SB_YBNSR_ZZSSBZZSYJSKBEntity> list_SBYBNSR_ZzssbZzsyjskb = listReport.listSB_YBNSR_ZZSSBZZSYJSKBEntity;
                // A null list skips the detail step, and an empty list writes nothing.
                if (list_SBYBNSR_ZzssbZzsyjskb != null)
                {
                    SB_YBNSR_ZZSSBZZSYJSKBBLL sb_Ybnsr_Zzssbzzsyjskbbll = new SB_YBNSR_ZZSSBZZSYJSKBBLL(baseDalEntity);
                    foreach(SB_YBNSR_ZZSSBZZSYJSKBEntity SBYBNSR_ZzssbZzsyjskb in list_SBYBNSR_ZzssbZzsyjskb)
                    {
                        // Items in any state other than New, Deleted or Modified match no case and
                        // are not written.
                        switch (SBYBNSR_ZzssbZzsyjskb.BES)
                        {
                            // 新增单条项目信息
                            case BaseEntity.BaseEntityState.New:
                                sb_Ybnsr_Zzssbzzsyjskbbll.InsertSB_YBNSR_ZZSSBZZSYJSKB(SBYBNSR_ZzssbZzsyjskb);
                                break;
                            // 删除单条项目信息
                            case BaseEntity.BaseEntityState.Deleted:
                                // Deletion uses only the item's key ZJ.
                                sb_Ybnsr_Zzssbzzsyjskbbll.DeleteSB_YBNSR_ZZSSBZZSYJSKB(SBYBNSR_ZzssbZzsyjskb.ZJ);
                                break;
                            // 更新单条项目信息
                            case BaseEntity.BaseEntityState.Modified:
                                // A Modified item is first looked up by ZJ. If no stored row is
                                // found, it is inserted instead of updated.
                                SB_YBNSR_ZZSSBZZSYJSKBEntity sb_Ybnsr_ZzssbZzsyjskb_Entity = sb_Ybnsr_Zzssbzzsyjskbbll.QuerySB_YBNSR_ZZSSBZZSYJSKBByGUID(SBYBNSR_ZzssbZzsyjskb.ZJ);
                                if (sb_Ybnsr_ZzssbZzsyjskb_Entity != null)
                                {
                                    // 更新
                                    sb_Ybnsr_Zzssbzzsyjskbbll.UpdateSB_YBNSR_ZZSSBZZSYJSKB(SBYBNSR_ZzssbZzsyjskb);
                                }
                                else
                                {
                                    // 新增
                                    sb_Ybnsr_Zzssbzzsyjskbbll.InsertSB_YBNSR_ZZSSBZZSYJSKB(SBYBNSR_ZzssbZzsyjskb);
                                }
                                break;
                        }
                    }
                }

                Commit(tansaction);
                // The caller gets the CZWDBH of the prepayment table entity, read after the
                // commit.
                return listReport.sb_zzsyjnssbbbtEntity.CZWDBH;
            }
            catch (Exception ex)
            {
                // Undoes every insert, update and delete made above, then rethrows the exception
                // to the caller.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Runs after either a commit or a rollback, so the connection is closed on both
                // paths.
                CloseConnection(conn);
            }
        }
    }
}
