/*
 * Writes a whole report, a header plus several detail lists, in one transaction and returns the
 * header's CZWDBH. On the first save the shared SBZB row and the header are inserted; on later
 * saves only the header is updated. Each non-null detail list is then walked row by row, and each
 * row's BES state selects insert, delete by ZJ or update through the matching BLL. Commit runs
 * only after all lists are processed; any exception leads to Rollback and is thrown on, and no
 * CZWDBH is returned.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Has no fields. Each save method creates the BLLs it needs locally, so calls share nothing
    /// beyond the transaction begun through BeginTransaction.
    /// </summary>
    public class UC_SaveReportBLL : BaseBusiness
    {
        /// <summary>
        /// 保存企业所得税
        /// </summary>
        /// <param name="listReport">报表</param>
        /// <returns>表头的CZWDBH</returns>
        public string SaveTheSKWGQYtAXReport(UC_SaveTheSKWGQYtAXReportEntity listReport,bool isFirstSave)
        {
            try
            {
                // isFirstSave comes from the caller and is not checked against stored data. True
                // always inserts and false always updates, so the caller must pass true only when
                // neither the SBZB row nor the header exists yet.
                BeginTransaction();

                // SBZB is inserted before the header. On later saves the SBZB row is left alone
                // and listReport.uc_sb_sbzbEntity is never read.
                if (isFirstSave)//第一次保存
                {
                    UC_SB_SBZBBLL uC_SB_SBZBBLL = new UC_SB_SBZBBLL();
                    uC_SB_SBZBBLL.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);
                    UC_SB_SKWGQYXXBGB_BTBLL uC_SB_SKWGQYXXBGB_BTBLL = new UC_SB_SKWGQYXXBGB_BTBLL();
                    uC_SB_SKWGQYXXBGB_BTBLL.InsertUC_SB_SKWGQYXXBGB_BT(listReport.uc_sb_skwgqyxxbgb_btEntity);
                }
                else//不是第一次保存
                {
                    // No lookup runs first; the update is applied with whatever the header entity
                    // holds.
                    UC_SB_SKWGQYXXBGB_BTBLL uC_SB_SKWGQYXXBGB_BTBLL = new UC_SB_SKWGQYXXBGB_BTBLL();
                    uC_SB_SKWGQYXXBGB_BTBLL.UpdateUC_SB_SKWGQYXXBGB_BT(listReport.uc_sb_skwgqyxxbgb_btEntity);
                }

                // A null list is skipped entirely. An empty list passes the check but makes no
                // calls, so both mean nothing to change.
                List<UC_SB_CYSKWGQYDZGJMGDCGXXEntity> listUC_SB_CYSKWGQYDZGJMGDCGXX = listReport.listUC_SB_CYSKWGQYDZGJMGDCGXX;//企业所得税（投资方信息）
                if (listUC_SB_CYSKWGQYDZGJMGDCGXX != null)
                {
                    UC_SB_CYSKWGQYDZGJMGDCGXXBLL uC_SB_CYSKWGQYDZGJMGDCGXXBLL = new UC_SB_CYSKWGQYDZGJMGDCGXXBLL();
                    foreach (UC_SB_CYSKWGQYDZGJMGDCGXXEntity entity in listUC_SB_CYSKWGQYDZGJMGDCGXX)
                    {
                        // Example: three rows in states Add, Modified and Delete produce one
                        // insert, one update and one delete by ZJ, in list order. A state other
                        // than these three matches no case, and that row is left untouched.
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                uC_SB_CYSKWGQYDZGJMGDCGXXBLL.InsertUC_SB_CYSKWGQYDZGJMGDCGXX(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Only the ZJ key is sent; the row's other fields play no part in
                                // the delete.
                                uC_SB_CYSKWGQYDZGJMGDCGXXBLL.DeleteUC_SB_CYSKWGQYDZGJMGDCGXX(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:
                                uC_SB_CYSKWGQYDZGJMGDCGXXBLL.UpdateUC_SB_CYSKWGQYDZGJMGDCGXX(entity);
                                break;
                        }
                    }
                }
                
                // Runs after the first list with the same null skip and per-row dispatch, so a
                // failure there leaves this list unprocessed.
                List<UC_SB_SKWGLRFPEntity> listUC_SB_SKWGLRFP = listReport.listUC_SB_SKWGLRFP;//(附表2)非居民企业所得税利润分配表
                if (listUC_SB_SKWGLRFP != null)
                {
                    UC_SB_SKWGLRFPBLL uC_SB_SKWGLRFPBLL = new UC_SB_SKWGLRFPBLL();
                    foreach (UC_SB_SKWGLRFPEntity entity in listUC_SB_SKWGLRFP)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                uC_SB_SKWGLRFPBLL.InsertUC_SB_SKWGLRFP(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uC_SB_SKWGLRFPBLL.DeleteUC_SB_SKWGLRFP(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:
                                uC_SB_SKWGLRFPBLL.UpdateUC_SB_SKWGLRFP(entity);
                                break;
                        }
                    }
                }


                // Reached only if every call above returned without throwing.
                Commit();
                // The CZWDBH is read back from the header entity passed in, and nothing in this
                // method assigns it. UC_DeleteReportBLL later uses the header's CZWDBH to find the
                // detail rows it deletes.
                return listReport.uc_sb_skwgqyxxbgb_btEntity.CZWDBH;
            }
            catch (Exception ex)
            {
                // Runs for any failure, including a null listReport or header entity, and the same
                // exception object is thrown on to the caller.
                Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// 保存小规模纳税人增值税
        /// </summary>
        /// <param name="listReport">报表</param>
        /// <returns>表头的CZWDBH</returns>
        public string SaveSMALLVATReport(UC_SaveSMALLVATReportEntity listReport, bool isFirstSave)
        {
            // Same flow as SaveTheSKWGQYtAXReport, here for the UC_SB_SMALL_ZZSSBBT header and
            // five detail lists.
            try
            {
                BeginTransaction();

                // On the first save SBZB and then the header are inserted. Otherwise only the
                // header is updated and uc_sb_sbzbEntity is not read.
                if (isFirstSave)//第一次保存
                {
                    UC_SB_SBZBBLL uC_SB_SBZBBLL = new UC_SB_SBZBBLL();
                    uC_SB_SBZBBLL.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);
                    UC_SB_SMALL_ZZSSBBTBLL uC_SB_SMALL_ZZSSBBTBLL = new UC_SB_SMALL_ZZSSBBTBLL();
                    uC_SB_SMALL_ZZSSBBTBLL.InsertUC_SB_SMALL_ZZSSBBT(listReport.uc_sb_small_zzssbbtEntity);
                }
                else
                {
                    UC_SB_SMALL_ZZSSBBTBLL uC_SB_SMALL_ZZSSBBTBLL = new UC_SB_SMALL_ZZSSBBTBLL();
                    uC_SB_SMALL_ZZSSBBTBLL.UpdateUC_SB_SMALL_ZZSSBBT(listReport.uc_sb_small_zzssbbtEntity);
                }

                // Lists run in a fixed order: JMXM, MSXM, FB1, FB1MX, then ZZSSBZB. Within each
                // list, rows are handled in list order.
                List<UC_SB_SMALL_ZZSJMMXB_JMXMEntity> listUC_SB_SMALL_ZZSJMMXB_JMXM = listReport.listUC_SB_SMALL_ZZSJMMXB_JMXM;//(附件2)减免税明细表减免税项目
                if (listUC_SB_SMALL_ZZSJMMXB_JMXM != null)
                {
                    UC_SB_SMALL_ZZSJMMXB_JMXMBLL uC_SB_SMALL_ZZSJMMXB_JMXMBLL = new UC_SB_SMALL_ZZSJMMXB_JMXMBLL();
                    foreach (UC_SB_SMALL_ZZSJMMXB_JMXMEntity entity in listUC_SB_SMALL_ZZSJMMXB_JMXM)
                    {
                        // Same dispatch as the other lists: Add inserts, Delete removes by ZJ,
                        // Modified updates, and any other state does nothing.
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                uC_SB_SMALL_ZZSJMMXB_JMXMBLL.InsertUC_SB_SMALL_ZZSJMMXB_JMXM(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uC_SB_SMALL_ZZSJMMXB_JMXMBLL.DeleteUC_SB_SMALL_ZZSJMMXB_JMXM(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:
                                uC_SB_SMALL_ZZSJMMXB_JMXMBLL.UpdateUC_SB_SMALL_ZZSJMMXB_JMXM(entity);
                                break;
                        }
                    }
                }

                List<UC_SB_SMALL_ZZSJMMXB_MSXMEntity> listUC_SB_SMALL_ZZSJMMXB_MSXM = listReport.listUC_SB_SMALL_ZZSJMMXB_MSXM;//(附件2)减免税明细表免税项目
                if (listUC_SB_SMALL_ZZSJMMXB_MSXM != null)
                {
                    UC_SB_SMALL_ZZSJMMXB_MSXMBLL uC_SB_SMALL_ZZSJMMXB_MSXMBLL = new UC_SB_SMALL_ZZSJMMXB_MSXMBLL();
                    foreach (UC_SB_SMALL_ZZSJMMXB_MSXMEntity entity in listUC_SB_SMALL_ZZSJMMXB_MSXM)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                uC_SB_SMALL_ZZSJMMXB_MSXMBLL.InsertUC_SB_SMALL_ZZSJMMXB_MSXM(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uC_SB_SMALL_ZZSJMMXB_MSXMBLL.DeleteUC_SB_SMALL_ZZSJMMXB_MSXM(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:
                                uC_SB_SMALL_ZZSJMMXB_MSXMBLL.UpdateUC_SB_SMALL_ZZSJMMXB_MSXM(entity);
                                break;
                        }
                    }
                }

                // A null FB1 list is skipped, but FB1MX below is still processed on its own; the
                // code links neither list to the other.
                List<UC_SB_SMALL_ZZSSBFB1Entity> listUC_SB_SMALL_ZZSSBFB1 = listReport.listUC_SB_SMALL_ZZSSBFB1;//(附件3)服务、不动产和无形资产扣除项目明细表
                if (listUC_SB_SMALL_ZZSSBFB1 != null)
                {
                    UC_SB_SMALL_ZZSSBFB1BLL uC_SB_SMALL_ZZSSBFB1BLL = new UC_SB_SMALL_ZZSSBFB1BLL();
                    foreach (UC_SB_SMALL_ZZSSBFB1Entity entity in listUC_SB_SMALL_ZZSSBFB1)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                uC_SB_SMALL_ZZSSBFB1BLL.InsertUC_SB_SMALL_ZZSSBFB1(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uC_SB_SMALL_ZZSSBFB1BLL.DeleteUC_SB_SMALL_ZZSSBFB1(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:
                                uC_SB_SMALL_ZZSSBFB1BLL.UpdateUC_SB_SMALL_ZZSSBFB1(entity);
                                break;
                        }
                    }
                }

                List<UC_SB_SMALL_ZZSSBFB1MXEntity> listUC_SB_SMALL_ZZSSBFB1MX = listReport.listUC_SB_SMALL_ZZSSBFB1MX;//(附件3)服务、不动产和无形资产扣除项目明细表其他权益性无形资产
                if (listUC_SB_SMALL_ZZSSBFB1MX != null)
                {
                    UC_SB_SMALL_ZZSSBFB1MXBLL uC_SB_SMALL_ZZSSBFB1MXBLL = new UC_SB_SMALL_ZZSSBFB1MXBLL();
                    foreach (UC_SB_SMALL_ZZSSBFB1MXEntity entity in listUC_SB_SMALL_ZZSSBFB1MX)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                uC_SB_SMALL_ZZSSBFB1MXBLL.InsertUC_SB_SMALL_ZZSSBFB1MX(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uC_SB_SMALL_ZZSSBFB1MXBLL.DeleteUC_SB_SMALL_ZZSSBFB1MX(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:
                                uC_SB_SMALL_ZZSSBFB1MXBLL.UpdateUC_SB_SMALL_ZZSSBFB1MX(entity);
                                break;
                        }
                    }
                }

                // These rows go through UC_SB_SMALL_ZZSSBZBBLL, whose delete is keyed by ZJ like
                // the lists above.
                List<UC_SB_SMALL_ZZSSBZBEntity> listUC_SB_SMALL_ZZSSBZB = listReport.listUC_SB_SMALL_ZZSSBZB;//小规模纳税人增值税sbzb
                if (listUC_SB_SMALL_ZZSSBZB != null)
                {
                    UC_SB_SMALL_ZZSSBZBBLL uC_SB_SMALL_ZZSSBZBBLL = new UC_SB_SMALL_ZZSSBZBBLL();
                    foreach (UC_SB_SMALL_ZZSSBZBEntity entity in listUC_SB_SMALL_ZZSSBZB)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                uC_SB_SMALL_ZZSSBZBBLL.InsertUC_SB_SMALL_ZZSSBZB(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uC_SB_SMALL_ZZSSBZBBLL.DeleteUC_SB_SMALL_ZZSSBZB(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:
                                uC_SB_SMALL_ZZSSBZBBLL.UpdateUC_SB_SMALL_ZZSSBZB(entity);
                                break;
                        }
                    }
                }

                // Commit comes only after all five lists; if one row's call throws, the later rows
                // and lists are never reached.
                Commit();
                // The returned CZWDBH is the one already held by the header entity passed in.
                return listReport.uc_sb_small_zzssbbtEntity.CZWDBH;
            }
            catch(Exception ex)
            {
                // Same rollback and rethrow as in SaveTheSKWGQYtAXReport; the caller gets the
                // exception instead of a CZWDBH.
                Rollback();
                throw ex;
            }
        }
    }
}
