/*
 * Saves consumption-tax declaration reports. Each of the five public methods opens with the
 * inherited BeginTransaction, then makes all its writes, then calls Commit; on any exception it
 * calls Rollback and rethrows. On a first save every method inserts a status (SBZB) row and a
 * header row; on a later save it only updates the header. After that it walks each detail list and
 * routes every row by its BES state to the insert, delete-by-ZJ or update call of a per-table BLL
 * object. The general method picks its detail tables from a category code, and each method returns
 * a value read from the header entity it was given.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// The class declares no fields. Each save method creates its per-table BLL objects as locals,
    /// so no state passes from one call to the next within this class. The transaction members
    /// BeginTransaction, Commit and Rollback come from the base type.
    /// </summary>
    public class UC_XFSSaveReportBLL : XFSaseBusiness
    {
        #region 小汽车消费税表
        /// <summary>
        ///     保存小汽车报表
        /// </summary>
        /// <param name="listReport">报表数据的bean</param>
        /// <returns></returns>
        public String SaveConsumptionTaxReportForLittleCar(SaveUCConsumptionTaxLittleCarEntity listReport, bool IsFirstSave)
        {
            // Saves one small-car report. The status and header rows go first, then the XQCZB,
            // XQCFB1, XQCFB2 and JMSBMX lists in that order, all inside one try. A failure from
            // any BLL call, or from iterating a missing list, therefore reaches the catch. The
            // returned string is the F_SQZB_ZJ of the header entity passed in. This method never
            // assigns it, so it returns whatever that object holds after the writes.
            try
            {
                // Called before the first write, so every insert, update and delete below falls
                // between it and the Commit or Rollback that ends the method. Moving a write above
                // this line would take it out of that span.
                BeginTransaction();
                // IsFirstSave chooses between creating rows and updating the header. True inserts
                // the status row and the header. False updates the header only, and the status row
                // is left as it is. Example: the first save of a report passes true and writes two
                // rows; saving the same report again passes false and runs only
                // UpdateUC_SB_XFS_BT.
                if (IsFirstSave)
                {
                    //添加申报状态信息

                    UC_SB_SBZBBLL sbzbBLL = new UC_SB_SBZBBLL();
                    // The status row is written before the header row. Both are taken from the
                    // same request object, listReport.
                    sbzbBLL.InsertUC_SB_SBZB(listReport.uc_sb_sbzbentity);
                    //添加报头信息

                    UC_SB_XFS_BTBLL btbll = new UC_SB_XFS_BTBLL();
                    // Header insert on a first save. Later saves reach this table only through the
                    // update in the else branch.
                    btbll.InsertUC_SB_XFS_BT(listReport.uc_sb_xfs_btentity);

                }
                else
                {
                    UC_SB_XFS_BTBLL btbll = new UC_SB_XFS_BTBLL();
                    // On a later save the header is updated in place from uc_sb_xfs_btentity, and
                    // no status row is written.
                    btbll.UpdateUC_SB_XFS_BT(listReport.uc_sb_xfs_btentity);
                }
                //小汽车中表
                List<UC_SB_XFS_XQCZBEntity> XQCZBList = listReport.listUC_SB_XFS_XQCZBEntity;
                // None of the detail lists in this method is checked for null, so each must be
                // present. A null list throws at its foreach, which lands in the catch and rolls
                // the whole save back, including the header writes. An empty list is fine and
                // simply writes nothing.
                UC_SB_XFS_XQCZBBLL XQCZBbll = new UC_SB_XFS_XQCZBBLL();
                foreach (UC_SB_XFS_XQCZBEntity entity in XQCZBList)
                {
                    // BES holds each row's pending change. ADD inserts the entity, DELETE removes
                    // by the row's ZJ alone, and EDIT updates from the whole entity. A state
                    // outside these three matches no case, and the row is skipped without a write.
                    // Rows run in list order, so a DELETE placed before an ADD with the same ZJ
                    // deletes first and then inserts.
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            XQCZBbll.InsertUC_SB_XFS_XQCZB(entity);
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            // Deletion passes only the ZJ value; the other fields of the entity
                            // play no part here.
                            XQCZBbll.DeleteUC_SB_XFS_XQCZB(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            XQCZBbll.UpdateUC_SB_XFS_XQCZB(entity);
                            break;
                    }
                }

                //小汽车分表一
                List<UC_SB_XFS_XQCFB1Entity> XQCFB1List = listReport.listUC_SB_XFS_XQCFB1Entity;
                // A second BLL object is made for XQCFB1. Each table in this method gets its own
                // object, created once and reused for all rows of that list.
                UC_SB_XFS_XQCFB1BLL XQCFB1Bll = new UC_SB_XFS_XQCFB1BLL();
                foreach (UC_SB_XFS_XQCFB1Entity entity in XQCFB1List)
                {
                    // Same per-row routing as the XQCZB loop: ADD to insert, DELETE to delete by
                    // ZJ, EDIT to update, and any other state skipped.
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            XQCFB1Bll.InsertUC_SB_XFS_XQCFB1(entity);
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            XQCFB1Bll.DeleteUC_SB_XFS_XQCFB1(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            XQCFB1Bll.UpdateUC_SB_XFS_XQCFB1(entity);
                            break;
                    }
                }

                //小汽车分表二
                List<UC_SB_XFS_XQCFB2Entity> XQCFB2List = listReport.listUC_SB_XFS_XQCFB2Entity;
                // XQCFB2 follows the two lists above and must also be non-null.
                UC_SB_XFS_XQCFB2BLL XQCFB2Bll = new UC_SB_XFS_XQCFB2BLL();
                foreach (UC_SB_XFS_XQCFB2Entity entity in XQCFB2List)
                {
                    // Routing for XQCFB2 rows is the same three-way switch, with no default
                    // branch.
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            XQCFB2Bll.InsertUC_SB_XFS_XQCFB2(entity);
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            XQCFB2Bll.DeleteUC_SB_XFS_XQCFB2(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            XQCFB2Bll.UpdateUC_SB_XFS_XQCFB2(entity);
                            break;
                    }
                }

                // JMSBMX rows are handled last in this method. ADD rows are inserted directly,
                // with no lookup by ZJ first. The general and TL methods differ here: they query
                // by ZJ and update when a row comes back.
                UC_SB_XFS_JMSBMXBLL syjmjbmxbll = new UC_SB_XFS_JMSBMXBLL();
                foreach (UC_SB_XFS_JMSBMXEntity entity in listReport.listUC_SB_XFS_JMSBMX)//减免税备案明细信息
                {
                    // DELETE and EDIT behave as in the other lists; only the ADD handling differs
                    // between methods for this table.
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            syjmjbmxbll.InsertUC_SB_XFS_JMSBMX(entity);
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            syjmjbmxbll.DeleteUC_SB_XFS_JMSBMX(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            syjmjbmxbll.UpdateUC_SB_XFS_JMSBMX(entity);
                            break;
                    }
                }
                // Reached only when the header and all four lists have been processed without an
                // exception. No earlier step ends the transaction, so a failure in the last list
                // still undoes the header writes.
                Commit();
                // Read after Commit from the header object supplied by the caller.
                return listReport.uc_sb_xfs_btentity.F_SQZB_ZJ;
            }
            catch(Exception e)
            {
                // Any exception raised after BeginTransaction ends here, whether from the header
                // writes, a BLL call or a missing list. Rollback runs before the exception goes
                // back to the caller, who then gets no return value.
                Rollback();
                // Rethrows the caught exception object once Rollback has returned.
                throw e;
            }
        }

        #endregion

        #region 卷烟消费税表
        /// <summary>
        ///     保存卷烟报表
        /// </summary>
        /// <param name="listReport">报表数据的bean</param>
        /// <returns></returns>
        public String SaveConsumptionTaxReportForSmoke(SaveUCConsumptionTaxSmokeEntity listReport, bool IsFirstSave)
        {
            // Saves a smoke report with the same shape as the small-car method. The status and
            // header come first, then the YLZB, YLFB1, YLFB2 and YLFB3 lists, then JMSBMX, all
            // under one transaction. The method returns the header's F_SQZB_ZJ.
            try
            {
                // Starts the span that the Commit near the end, or the Rollback in the catch,
                // closes.
                BeginTransaction();
                // True inserts the status and header rows; false only updates the header from
                // uc_sb_xfs_btentity.
                if (IsFirstSave)
                {
                    //添加申报状态信息

                    UC_SB_SBZBBLL sbzbBLL = new UC_SB_SBZBBLL();
                    // Status row first, header second, as in the other save methods.
                    sbzbBLL.InsertUC_SB_SBZB(listReport.uc_sb_sbzbentity);
                    //添加报头信息

                    UC_SB_XFS_BTBLL btbll = new UC_SB_XFS_BTBLL();
                    btbll.InsertUC_SB_XFS_BT(listReport.uc_sb_xfs_btentity);

                }
                else
                {
                    UC_SB_XFS_BTBLL btbll = new UC_SB_XFS_BTBLL();
                    // A later save leaves the status row untouched and refreshes only the header.
                    btbll.UpdateUC_SB_XFS_BT(listReport.uc_sb_xfs_btentity);
                }
                //卷烟中表
                List<UC_SB_XFS_YLZBEntity> YLZBList = listReport.listUC_SB_XFS_YLZBEntity;
                // All five lists read by this method are iterated without a null check. A missing
                // list throws at its foreach and rolls everything back; an empty list writes
                // nothing.
                UC_SB_XFS_YLZBBLL YLZBbll = new UC_SB_XFS_YLZBBLL();
                foreach (UC_SB_XFS_YLZBEntity entity in YLZBList)
                {
                    // ADD inserts, DELETE removes by ZJ and EDIT updates. Any other BES value
                    // leaves the row unwritten.
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            YLZBbll.InsertUC_SB_XFS_YLZB(entity);
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            YLZBbll.DeleteUC_SB_XFS_YLZB(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            YLZBbll.UpdateUC_SB_XFS_YLZB(entity);
                            break;
                    }
                }

                //卷烟分表一
                List<UC_SB_XFS_YLFB1Entity> YLFB1List = listReport.listUC_SB_XFS_YLFB1Entity;
                // YLFB1 rows are written only after every YLZB row has been handled, since each
                // list is finished before the next begins.
                UC_SB_XFS_YLFB1BLL YLFB1Bll = new UC_SB_XFS_YLFB1BLL();
                foreach (UC_SB_XFS_YLFB1Entity entity in YLFB1List)
                {
                    // Same routing as the YLZB loop.
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            YLFB1Bll.InsertUC_SB_XFS_YLFB1(entity);
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            YLFB1Bll.DeleteUC_SB_XFS_YLFB1(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            YLFB1Bll.UpdateUC_SB_XFS_YLFB1(entity);
                            break;
                    }
                }

                //卷烟分表二
                List<UC_SB_XFS_YLFB2Entity> YLFB2List = listReport.listUC_SB_XFS_YLFB2Entity;
                // YLFB2 uses its own BLL object, created once for the whole list.
                UC_SB_XFS_YLFB2BLL YLFB2Bll = new UC_SB_XFS_YLFB2BLL();
                foreach (UC_SB_XFS_YLFB2Entity entity in YLFB2List)
                {
                    // Same three-way routing; rows in any other state are skipped.
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            YLFB2Bll.InsertUC_SB_XFS_YLFB2(entity);
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            YLFB2Bll.DeleteUC_SB_XFS_YLFB2(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            YLFB2Bll.UpdateUC_SB_XFS_YLFB2(entity);
                            break;
                    }
                }

                //卷烟分表三
                List<UC_SB_XFS_YLFB3Entity> YLFB3List = listReport.listUC_SB_XFS_YLFB3Entity;
                // YLFB3 is the last of the report's own detail tables in this method.
                UC_SB_XFS_YLFB3BLL YLFB3Bll = new UC_SB_XFS_YLFB3BLL();
                foreach (UC_SB_XFS_YLFB3Entity entity in YLFB3List)
                {
                    // Same routing as the other detail loops.
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            YLFB3Bll.InsertUC_SB_XFS_YLFB3(entity);
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            YLFB3Bll.DeleteUC_SB_XFS_YLFB3(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            YLFB3Bll.UpdateUC_SB_XFS_YLFB3(entity);
                            break;
                    }
                }

                // As in the small-car method, ADD rows of JMSBMX are inserted directly, without
                // checking whether their ZJ is already stored.
                UC_SB_XFS_JMSBMXBLL syjmjbmxbll = new UC_SB_XFS_JMSBMXBLL();
                foreach (UC_SB_XFS_JMSBMXEntity entity in listReport.listUC_SB_XFS_JMSBMX)//减免税备案明细信息
                {
                    // DELETE passes only ZJ; EDIT passes the full entity.
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            syjmjbmxbll.InsertUC_SB_XFS_JMSBMX(entity);
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            syjmjbmxbll.DeleteUC_SB_XFS_JMSBMX(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            syjmjbmxbll.UpdateUC_SB_XFS_JMSBMX(entity);
                            break;
                    }
                }
                // Runs only after all six groups of writes (status/header, four detail lists,
                // JMSBMX) have finished without an exception.
                Commit();
                // Returns F_SQZB_ZJ from the header object as it stands after the writes.
                return listReport.uc_sb_xfs_btentity.F_SQZB_ZJ;
            }
            catch (Exception e)
            {
                // Undoes the save on any failure; the exception is then passed on unchanged.
                Rollback();
                throw e;
            }
        }

        #endregion
		 #region 消费汇总表
        /// <summary>
        /// 消费税报表保存
        /// </summary>
        public string SaveConsumptionTaxReport(UC_SaveConsumptionTaxReportEntity listReport, bool IsFirstSave,String KSBXFSFLDM)
        {
            // Saves a report whose detail tables depend on KSBXFSFLDM. After the status and header
            // writes, the code picks one family of tables by that code, processes only those
            // lists, and then processes JMSBMX whatever the code. Example: KSBXFSFLDM "002" with
            // IsFirstSave false updates the header, runs the six JL lists, skips the CPY, QT and
            // DC lists, then handles JMSBMX and commits.
            try
            {
                // Precedes every write, including the category-specific ones chosen by the switch
                // below.
                BeginTransaction();
                // Same first-save rule as the other methods: true inserts status and header rows,
                // false updates the header only.
                if(IsFirstSave)
                {
                //添加申报状态信息

                    UC_SB_SBZBBLL sbzbBLL = new UC_SB_SBZBBLL();
                    // The status row comes from listReport.uc_sb_sbzbentity and is written only on
                    // a first save.
                    sbzbBLL.InsertUC_SB_SBZB(listReport.uc_sb_sbzbentity);
                //添加报头信息

                    UC_SB_XFS_BTBLL btbll = new UC_SB_XFS_BTBLL();
                    btbll.InsertUC_SB_XFS_BT(listReport.uc_sb_xfs_btentity);

                }else{
                    UC_SB_XFS_BTBLL btbll = new UC_SB_XFS_BTBLL();
                    // On a later save the header is the only row outside the detail tables that
                    // changes.
                    btbll.UpdateUC_SB_XFS_BT(listReport.uc_sb_xfs_btentity);
                }

                // Codes "001" and "008" write no detail rows. "002" handles the JL lists, "003"
                // the CPY lists, "005" the QT lists and "007" the DC lists. Any other value,
                // including null, matches no case and also writes no detail rows, leaving just the
                // header and JMSBMX writes.
                switch (KSBXFSFLDM)
                {
                    // This case and the next break at once, so such a save touches only the
                    // status, header and JMSBMX tables.
                    case "001":
                    break;
                    case "008":
                    break;
                    #region 酒类
                    case "002":
                        // Every detail list in this switch is checked for null and skipped when
                        // absent. A caller can therefore leave unset the lists of families it does
                        // not use, or any list within its own family. The small-car, smoke and
                        // cigarette methods have no such checks.
                        List<UC_SB_XFS_JLZBEntity> JLZBList = listReport.listUC_SB_XFS_JLZB;//酒类中表数据集合
                        if (JLZBList != null)
                        {
                            UC_SB_XFS_JLZBBLL JLZBbll = new UC_SB_XFS_JLZBBLL();
                            foreach (UC_SB_XFS_JLZBEntity entity in JLZBList)
                            {
                                // Per-row routing: ADD to insert, DELETE to delete by ZJ, EDIT to
                                // update, any other state skipped.
                                switch (entity.BES)
                                {
                                    case BaseEntity.BaseEntityState.ADD:
                                        JLZBbll.InsertUC_SB_XFS_JLZB(entity);
                                        break;
                                    case BaseEntity.BaseEntityState.DELETE:
                                        JLZBbll.DeleteUC_SB_XFS_JLZB(entity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.EDIT:
                                        JLZBbll.UpdateUC_SB_XFS_JLZB(entity);
                                        break;
                                }
                            }
                        }
                        // The JL lists run in a fixed order: ZB, FB1MX1, FB1MX2, FB2, FB3, FB4.
                        // Each gets its own BLL object, created only when its list is present.
                        List<UC_SB_XFS_JLFB1MX1Entity> JLFB1MX1List = listReport.listUC_SB_XFS_JLFB1MX1;//酒类分表1明细1数据集合
                        if (JLFB1MX1List != null)
                        {
                            UC_SB_XFS_JLFB1MX1BLL JLFB1MX1bll = new UC_SB_XFS_JLFB1MX1BLL();
                            // Rows of the first detail list under FB1 are routed the same way as
                            // the ZB rows.
                            foreach (UC_SB_XFS_JLFB1MX1Entity entity in JLFB1MX1List)
                            {
                                switch (entity.BES)
                                {
                                    case BaseEntity.BaseEntityState.ADD:
                                        JLFB1MX1bll.InsertUC_SB_XFS_JLFB1MX1(entity);
                                        break;
                                    case BaseEntity.BaseEntityState.DELETE:
                                        JLFB1MX1bll.DeleteUC_SB_XFS_JLFB1MX1(entity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.EDIT:
                                        JLFB1MX1bll.UpdateUC_SB_XFS_JLFB1MX1(entity);
                                        break;
                                }
                            }
                        }
                        // Second detail list under FB1; skipped entirely when null.
                        List<UC_SB_XFS_JLFB1MX2Entity> JLFB1MX2List = listReport.listUC_SB_XFS_JLFB1MX2;//酒类分表1明细2数据集合
                        if (JLFB1MX2List != null)
                        {
                            UC_SB_XFS_JLFB1MX2BLL JLFB1MX2bll = new UC_SB_XFS_JLFB1MX2BLL();
                            foreach (UC_SB_XFS_JLFB1MX2Entity entity in JLFB1MX2List)
                            {
                                switch (entity.BES)
                                {
                                    case BaseEntity.BaseEntityState.ADD:
                                        JLFB1MX2bll.InsertUC_SB_XFS_JLFB1MX2(entity);
                                        break;
                                    case BaseEntity.BaseEntityState.DELETE:
                                        JLFB1MX2bll.DeleteUC_SB_XFS_JLFB1MX2(entity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.EDIT:
                                        JLFB1MX2bll.UpdateUC_SB_XFS_JLFB1MX2(entity);
                                        break;
                                }
                            }
                        }
                        // FB2 of the JL family, also optional.
                        List<UC_SB_XFS_JLFB2Entity> JLFB2List = listReport.listUC_SB_XFS_JLFB2;//酒类分表2数据集合
                        if (JLFB2List != null)
                        {
                            UC_SB_XFS_JLFB2BLL JLFB2bll = new UC_SB_XFS_JLFB2BLL();
                            foreach (UC_SB_XFS_JLFB2Entity entity in JLFB2List)
                            {
                                switch (entity.BES)
                                {
                                    case BaseEntity.BaseEntityState.ADD:
                                        JLFB2bll.InsertUC_SB_XFS_JLFB2(entity);
                                        break;
                                    case BaseEntity.BaseEntityState.DELETE:
                                        JLFB2bll.DeleteUC_SB_XFS_JLFB2(entity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.EDIT:
                                        JLFB2bll.UpdateUC_SB_XFS_JLFB2(entity);
                                        break;
                                }
                            }
                        }
                        // FB3 of the JL family, also optional.
                        List<UC_SB_XFS_JLFB3Entity> JLFB3List = listReport.listUC_SB_XFS_JLFB3;//酒类分表3数据集合
                        if (JLFB3List != null)
                        {
                            UC_SB_XFS_JLFB3BLL JLFB3bll = new UC_SB_XFS_JLFB3BLL();
                            foreach (UC_SB_XFS_JLFB3Entity entity in JLFB3List)
                            {
                                switch (entity.BES)
                                {
                                    case BaseEntity.BaseEntityState.ADD:
                                        JLFB3bll.InsertUC_SB_XFS_JLFB3(entity);
                                        break;
                                    case BaseEntity.BaseEntityState.DELETE:
                                        JLFB3bll.DeleteUC_SB_XFS_JLFB3(entity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.EDIT:
                                        JLFB3bll.UpdateUC_SB_XFS_JLFB3(entity);
                                        break;
                                }
                            }
                        }
                        // FB4 is the last JL list; after it the case breaks and moves on to
                        // JMSBMX.
                        List<UC_SB_XFS_JLFB4Entity> JLFB4List = listReport.listUC_SB_XFS_JLFB4;//酒类分表4数据集合
                        if (JLFB4List != null)
                        {
                            UC_SB_XFS_JLFB4BLL JLFB4bll = new UC_SB_XFS_JLFB4BLL();
                            foreach (UC_SB_XFS_JLFB4Entity entity in JLFB4List)
                            {
                                switch (entity.BES)
                                {
                                    case BaseEntity.BaseEntityState.ADD:
                                        JLFB4bll.InsertUC_SB_XFS_JLFB4(entity);
                                        break;
                                    case BaseEntity.BaseEntityState.DELETE:
                                        JLFB4bll.DeleteUC_SB_XFS_JLFB4(entity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.EDIT:
                                        JLFB4bll.UpdateUC_SB_XFS_JLFB4(entity);
                                        break;
                                }
                            }
                        }
                    // Ends the "002" case. C# does not allow control to fall from one non-empty
                    // case into the next, so each family case ends with a break.
                    break;
                    #endregion  
                        #region 成品油
                    case "003":
                    // The CPY family: ZB, FB1, FB2 and FB3 are processed on every save, each only
                    // when its list is non-null.
                    List<UC_SB_XFS_CPYZBEntity> CPYZBList = listReport.listUC_SB_XFS_CPYZB;//成品油中表数据集合
                    if (CPYZBList != null)
                    {
                        UC_SB_XFS_CPYZBBLL CPYZBbll = new UC_SB_XFS_CPYZBBLL();
                        foreach (UC_SB_XFS_CPYZBEntity entity in CPYZBList)
                        {
                            // Same ADD/DELETE/EDIT routing as every other detail loop in this
                            // method.
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.ADD:
                                    CPYZBbll.InsertUC_SB_XFS_CPYZB(entity);
                                    break;
                                case BaseEntity.BaseEntityState.DELETE:
                                    CPYZBbll.DeleteUC_SB_XFS_CPYZB(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.EDIT:
                                    CPYZBbll.UpdateUC_SB_XFS_CPYZB(entity);
                                    break;
                            }
                        }
                    }
                    // FB1 of the CPY family, after the ZB rows.
                    List<UC_SB_XFS_CPYFB1Entity> CPYFB1List = listReport.listUC_SB_XFS_CPYFB1;//成品油分表1数据集合
                    if (CPYFB1List != null)
                    {
                        UC_SB_XFS_CPYFB1BLL CPYFB1bll = new UC_SB_XFS_CPYFB1BLL();
                        foreach (UC_SB_XFS_CPYFB1Entity entity in CPYFB1List)
                        {
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.ADD:
                                    CPYFB1bll.InsertUC_SB_XFS_CPYFB1(entity);
                                    break;
                                case BaseEntity.BaseEntityState.DELETE:
                                    CPYFB1bll.DeleteUC_SB_XFS_CPYFB1(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.EDIT:
                                    CPYFB1bll.UpdateUC_SB_XFS_CPYFB1(entity);
                                    break;
                            }
                        }
                    }
                    // FB2 of the CPY family.
                    List<UC_SB_XFS_CPYFB2Entity> CPYFB2List = listReport.listUC_SB_XFS_CPYFB2;//成品油分表2数据集合
                    if (CPYFB2List != null)
                    {
                        UC_SB_XFS_CPYFB2BLL CPYFB2bll = new UC_SB_XFS_CPYFB2BLL();
                        foreach (UC_SB_XFS_CPYFB2Entity entity in CPYFB2List)
                        {
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.ADD:
                                    CPYFB2bll.InsertUC_SB_XFS_CPYFB2(entity);
                                    break;
                                case BaseEntity.BaseEntityState.DELETE:
                                    CPYFB2bll.DeleteUC_SB_XFS_CPYFB2(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.EDIT:
                                    CPYFB2bll.UpdateUC_SB_XFS_CPYFB2(entity);
                                    break;
                            }
                        }
                    }
                    // FB3 of the CPY family, the last one written on every save.
                    List<UC_SB_XFS_CPYFB3Entity> CPYFB3List = listReport.listUC_SB_XFS_CPYFB3;//成品油分表3数据集合
                    if (CPYFB3List != null)
                    {
                        UC_SB_XFS_CPYFB3BLL CPYFB3bll = new UC_SB_XFS_CPYFB3BLL();
                        foreach (UC_SB_XFS_CPYFB3Entity entity in CPYFB3List)
                        {
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.ADD:
                                    CPYFB3bll.InsertUC_SB_XFS_CPYFB3(entity);
                                    break;
                                case BaseEntity.BaseEntityState.DELETE:
                                    CPYFB3bll.DeleteUC_SB_XFS_CPYFB3(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.EDIT:
                                    CPYFB3bll.UpdateUC_SB_XFS_CPYFB3(entity);
                                    break;
                            }
                        }
                    }
                    // The CPYZSPM list is processed only on a first save. On later saves it is
                    // ignored entirely, even if it holds rows marked EDIT or DELETE. Example:
                    // IsFirstSave false with two CPYZSPM rows in ADD state writes neither of them,
                    // while the ZB and FB lists above are still saved.
                    if (IsFirstSave)
                    {
                        List<UC_SB_XFS_CPYZSPMEntity> CPYZSPMList = listReport.listUC_SB_XFS_CPYZSPM;//成品油征收品目数据集合
                        if (CPYZSPMList != null)
                        {
                            UC_SB_XFS_CPYZSPMBLL CPYZSPMbll = new UC_SB_XFS_CPYZSPMBLL();
                            foreach (UC_SB_XFS_CPYZSPMEntity entity in CPYZSPMList)
                            {
                                // When it does run, CPYZSPM uses the same three-way routing, so on
                                // a first save DELETE and EDIT rows are also acted on.
                                switch (entity.BES)
                                {
                                    case BaseEntity.BaseEntityState.ADD:
                                        CPYZSPMbll.InsertUC_SB_XFS_CPYZSPM(entity);
                                        break;
                                    case BaseEntity.BaseEntityState.DELETE:
                                        CPYZSPMbll.DeleteUC_SB_XFS_CPYZSPM(entity.ZJ);
                                        break;
                                    case BaseEntity.BaseEntityState.EDIT:
                                        CPYZSPMbll.UpdateUC_SB_XFS_CPYZSPM(entity);
                                        break;
                                }
                            }
                        }
                    }
                    // Ends the "003" case; control goes on to the JMSBMX loop after the switch.
                    break;
                        #endregion
                        #region 其他
                    case "005":
                    // The QT family: ZB, then FB1 to FB4, each null-checked and each written with
                    // its own BLL object.
                    List<UC_SB_XFS_QTZBEntity> QTZBList = listReport.listUC_SB_XFS_QTZB;//其他中表数据集合
                    if (QTZBList != null)
                    {
                        UC_SB_XFS_QTZBBLL QTZBbll = new UC_SB_XFS_QTZBBLL();
                        foreach (UC_SB_XFS_QTZBEntity entity in QTZBList)
                        {
                            // Same routing as the other families.
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.ADD:
                                    QTZBbll.InsertUC_SB_XFS_QTZB(entity);
                                    break;
                                case BaseEntity.BaseEntityState.DELETE:
                                    QTZBbll.DeleteUC_SB_XFS_QTZB(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.EDIT:
                                    QTZBbll.UpdateUC_SB_XFS_QTZB(entity);
                                    break;
                            }
                        }
                    }
                    // FB1 of the QT family.
                    List<UC_SB_XFS_QTFB1Entity> QTFB1List = listReport.listUC_SB_XFS_QTFB1;//其他分表1数据集合
                    if (QTFB1List != null)
                    {
                        UC_SB_XFS_QTFB1BLL QTFB1bll = new UC_SB_XFS_QTFB1BLL();
                        foreach (UC_SB_XFS_QTFB1Entity entity in QTFB1List)
                        {
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.ADD:
                                    QTFB1bll.InsertUC_SB_XFS_QTFB1(entity);
                                    break;
                                case BaseEntity.BaseEntityState.DELETE:
                                    QTFB1bll.DeleteUC_SB_XFS_QTFB1(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.EDIT:
                                    QTFB1bll.UpdateUC_SB_XFS_QTFB1(entity);
                                    break;
                            }
                        }
                    }
                    // FB2 of the QT family.
                    List<UC_SB_XFS_QTFB2Entity> QTFB2List = listReport.listUC_SB_XFS_QTFB2;//其他分表2数据集合
                    if (QTFB2List != null)
                    {
                        UC_SB_XFS_QTFB2BLL QTFB2bll = new UC_SB_XFS_QTFB2BLL();
                        foreach (UC_SB_XFS_QTFB2Entity entity in QTFB2List)
                        {
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.ADD:
                                    QTFB2bll.InsertUC_SB_XFS_QTFB2(entity);
                                    break;
                                case BaseEntity.BaseEntityState.DELETE:
                                    QTFB2bll.DeleteUC_SB_XFS_QTFB2(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.EDIT:
                                    QTFB2bll.UpdateUC_SB_XFS_QTFB2(entity);
                                    break;
                            }
                        }
                    }
                    // FB3 of the QT family.
                    List<UC_SB_XFS_QTFB3Entity> QTFB3List = listReport.listUC_SB_XFS_QTFB3;//其他分表3数据集合
                    if (QTFB3List != null)
                    {
                        UC_SB_XFS_QTFB3BLL QTFB3bll = new UC_SB_XFS_QTFB3BLL();
                        foreach (UC_SB_XFS_QTFB3Entity entity in QTFB3List)
                        {
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.ADD:
                                    QTFB3bll.InsertUC_SB_XFS_QTFB3(entity);
                                    break;
                                case BaseEntity.BaseEntityState.DELETE:
                                    QTFB3bll.DeleteUC_SB_XFS_QTFB3(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.EDIT:
                                    QTFB3bll.UpdateUC_SB_XFS_QTFB3(entity);
                                    break;
                            }
                        }
                    }
                    // FB4 is the last QT list before the case breaks.
                    List<UC_SB_XFS_QTFB4Entity> QTFB4List = listReport.listUC_SB_XFS_QTFB4;//其他分表4数据集合
                    if (QTFB4List != null)
                    {
                        UC_SB_XFS_QTFB4BLL QTFB4bll = new UC_SB_XFS_QTFB4BLL();
                        foreach (UC_SB_XFS_QTFB4Entity entity in QTFB4List)
                        {
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.ADD:
                                    QTFB4bll.InsertUC_SB_XFS_QTFB4(entity);
                                    break;
                                case BaseEntity.BaseEntityState.DELETE:
                                    QTFB4bll.DeleteUC_SB_XFS_QTFB4(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.EDIT:
                                    QTFB4bll.UpdateUC_SB_XFS_QTFB4(entity);
                                    break;
                            }
                        }
                    }
                    // Ends the "005" case.
                    break;
                        #endregion
                    case "007":
                    // The DC family for code "007": ZB, FB1 and FB2, each null-checked like the
                    // other families.
                    List<UC_SB_XFS_DCZBEntity> DCZBList = listReport.listUC_SB_XFS_DCZB;//DC中表数据集合
                    if (DCZBList != null)
                    {
                        UC_SB_XFS_DCZBBLL DCZBbll = new UC_SB_XFS_DCZBBLL();
                        foreach (UC_SB_XFS_DCZBEntity entity in DCZBList)
                        {
                            // Same per-row routing; any other BES value is skipped.
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.ADD:
                                    DCZBbll.InsertUC_SB_XFS_DCZB(entity);
                                    break;
                                case BaseEntity.BaseEntityState.DELETE:
                                    DCZBbll.DeleteUC_SB_XFS_DCZB(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.EDIT:
                                    DCZBbll.UpdateUC_SB_XFS_DCZB(entity);
                                    break;
                            }
                        }
                    }
                    // FB1 of the DC family.
                    List<UC_SB_XFS_DCFB1Entity> DCFB1List = listReport.listUC_SB_XFS_DCFB1;//DC分表1数据集合
                    if (DCFB1List != null)
                    {
                        UC_SB_XFS_DCFB1BLL DCFB1bll = new UC_SB_XFS_DCFB1BLL();
                        foreach (UC_SB_XFS_DCFB1Entity entity in DCFB1List)
                        {
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.ADD:
                                    DCFB1bll.InsertUC_SB_XFS_DCFB1(entity);
                                    break;
                                case BaseEntity.BaseEntityState.DELETE:
                                    DCFB1bll.DeleteUC_SB_XFS_DCFB1(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.EDIT:
                                    DCFB1bll.UpdateUC_SB_XFS_DCFB1(entity);
                                    break;
                            }
                        }
                    }
                    // FB2 of the DC family, the last detail list handled inside the switch.
                    List<UC_SB_XFS_DCFB2Entity> DCFB2List = listReport.listUC_SB_XFS_DCFB2;//DC分表2数据集合
                    if (DCFB2List != null)
                    {
                        UC_SB_XFS_DCFB2BLL DCFB2bll = new UC_SB_XFS_DCFB2BLL();
                        foreach (UC_SB_XFS_DCFB2Entity entity in DCFB2List)
                        {
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.ADD:
                                    DCFB2bll.InsertUC_SB_XFS_DCFB2(entity);
                                    break;
                                case BaseEntity.BaseEntityState.DELETE:
                                    DCFB2bll.DeleteUC_SB_XFS_DCFB2(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.EDIT:
                                    DCFB2bll.UpdateUC_SB_XFS_DCFB2(entity);
                                    break;
                            }
                        }
                    }
                    // Ends the "007" case; the switch has no default, so unmatched codes also
                    // continue straight to the JMSBMX loop.
                    break;
                }

                // Runs for every KSBXFSFLDM value, after whichever family was handled. This list
                // has no null check, unlike the family lists above, so it must be present even
                // when empty.
                UC_SB_XFS_JMSBMXBLL syjmjbmxbll = new UC_SB_XFS_JMSBMXBLL();
                foreach (UC_SB_XFS_JMSBMXEntity entity in listReport.listUC_SB_XFS_JMSBMX)//减免税备案明细信息
                {
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            // An ADD row is first looked up by its ZJ. If a row comes back it is
                            // updated instead, so re-sending a row that is already stored does not
                            // attempt a second insert. Example: an ADD row whose ZJ is stored
                            // makes QueryUC_SB_XFS_JMSBMXByGUID return an entity, and
                            // UpdateUC_SB_XFS_JMSBMX runs; a new ZJ makes it return null, and
                            // InsertUC_SB_XFS_JMSBMX runs.
                            UC_SB_XFS_JMSBMXEntity tempEntity = syjmjbmxbll.QueryUC_SB_XFS_JMSBMXByGUID(entity.ZJ);
                            if(tempEntity!=null)
                            {
                                syjmjbmxbll.UpdateUC_SB_XFS_JMSBMX(entity);
                            }else{
                                syjmjbmxbll.InsertUC_SB_XFS_JMSBMX(entity);    
                            }
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            // DELETE removes by ZJ without the lookup used for ADD.
                            syjmjbmxbll.DeleteUC_SB_XFS_JMSBMX(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            // EDIT updates directly, with no existence check.
                            syjmjbmxbll.UpdateUC_SB_XFS_JMSBMX(entity);
                            break;
                    }
                }
                // Reached only after the chosen family and JMSBMX have all been written without an
                // exception.
                Commit();
                // Returns F_SQZB_ZJ from the XFS header entity that was inserted or updated above.
                return listReport.uc_sb_xfs_btentity.F_SQZB_ZJ;
            }
            catch (Exception e)
            {
                // Any failure, in the header, a family list or JMSBMX, rolls everything back
                // before the exception is rethrown.
                Rollback();
                throw e;
            }
        }

        /// <summary>
        ///  TL报表保存
        /// </summary>
        public string SaveTLReport(UC_SaveTLReportEntity listReport, Boolean isFirstSave)
        {
            // Saves a TL report, which has its own header type (TLBT) and BLL instead of the XFS
            // header used by the other four methods. It then processes TLFB1, TLFB2, TLZBMX1 and
            // TLZBMX2, each skipped when null. Last comes JMSBMX, whose ADD rows get the same
            // lookup-then-insert-or-update handling as in the general method. The return value is
            // the TL header's CZWDBH, not F_SQZB_ZJ.
            try
            {
                // Opens the span covering the status, TL header and all detail writes below.
                BeginTransaction();
                // isFirstSave true inserts the status row and the TL header; false only updates
                // the TL header.
                if (isFirstSave)
                {
                    //添加申报状态信息

                    UC_SB_SBZBBLL sbzbBLL = new UC_SB_SBZBBLL();
                    // The status row is taken from uc_sb_sbzbEntity on this request type and
                    // written before the TL header.
                    sbzbBLL.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);

                    //添加报头信息

                    UC_SB_XFS_TLBTBLL btbll = new UC_SB_XFS_TLBTBLL();
                    // The TL header goes through UC_SB_XFS_TLBTBLL, not the UC_SB_XFS_BTBLL used
                    // by the other save methods.
                    btbll.InsertUC_SB_XFS_TLBT(listReport.uc_sb_xfs_tlbtEntity);

                }
                else
                {
                    UC_SB_XFS_TLBTBLL btbll = new UC_SB_XFS_TLBTBLL();
                    // On a later save only the TL header is refreshed; the status row is left as
                    // it is.
                    btbll.UpdateUC_SB_XFS_TLBT(listReport.uc_sb_xfs_tlbtEntity);
                }

                // The two FB lists are processed before the two ZBMX lists, one list at a time.
                // Each list is optional and skipped when null.
                List<UC_SB_XFS_TLFB1Entity> TLFB1List = listReport.listUC_SB_XFS_TLFB1;
                if (TLFB1List != null)
                {
                    UC_SB_XFS_TLFB1BLL TLFB1Bll = new UC_SB_XFS_TLFB1BLL();
                    foreach (UC_SB_XFS_TLFB1Entity entity in TLFB1List)
                    {
                        // ADD inserts, DELETE removes by ZJ and EDIT updates; other states are
                        // skipped.
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.ADD:
                                TLFB1Bll.InsertUC_SB_XFS_TLFB1(entity);
                                break;
                            case BaseEntity.BaseEntityState.DELETE:
                                TLFB1Bll.DeleteUC_SB_XFS_TLFB1(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.EDIT:
                                TLFB1Bll.UpdateUC_SB_XFS_TLFB1(entity);
                                break;
                        }
                    }
                }

                // TLFB2 rows, handled after all TLFB1 rows.
                List<UC_SB_XFS_TLFB2Entity> TLFB2List = listReport.listUC_SB_XFS_TLFB2;
                if (TLFB2List != null)
                {
                    UC_SB_XFS_TLFB2BLL TLFB2Bll = new UC_SB_XFS_TLFB2BLL();
                    foreach (UC_SB_XFS_TLFB2Entity entity in TLFB2List)
                    {
                        // Same routing as TLFB1.
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.ADD:
                                TLFB2Bll.InsertUC_SB_XFS_TLFB2(entity);
                                break;
                            case BaseEntity.BaseEntityState.DELETE:
                                TLFB2Bll.DeleteUC_SB_XFS_TLFB2(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.EDIT:
                                TLFB2Bll.UpdateUC_SB_XFS_TLFB2(entity);
                                break;
                        }
                    }
                }

                // The first ZBMX list, after both FB lists.
                List<UC_SB_XFS_TLZBMX1Entity> TLZBMX1List = listReport.listUC_SB_XFS_TLZBMX1;
                if (TLZBMX1List != null)
                {
                    UC_SB_XFS_TLZBMX1BLL TLZBMX1Bll = new UC_SB_XFS_TLZBMX1BLL();
                    foreach (UC_SB_XFS_TLZBMX1Entity entity in TLZBMX1List)
                    {
                        // Same three-way routing.
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.ADD:
                                TLZBMX1Bll.InsertUC_SB_XFS_TLZBMX1(entity);
                                break;
                            case BaseEntity.BaseEntityState.DELETE:
                                TLZBMX1Bll.DeleteUC_SB_XFS_TLZBMX1(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.EDIT:
                                TLZBMX1Bll.UpdateUC_SB_XFS_TLZBMX1(entity);
                                break;
                        }
                    }
                }

                // The second ZBMX list, the last TL-specific table written.
                List<UC_SB_XFS_TLZBMX2Entity> TLZBMX2List = listReport.listUC_SB_XFS_TLZBMX2;
                if (TLZBMX2List != null)
                {

                    UC_SB_XFS_TLZBMX2BLL TLZBMX2Bll = new UC_SB_XFS_TLZBMX2BLL();
                    foreach (UC_SB_XFS_TLZBMX2Entity entity in TLZBMX2List)
                    {
                        // Same routing as the other TL lists.
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.ADD:
                                TLZBMX2Bll.InsertUC_SB_XFS_TLZBMX2(entity);
                                break;
                            case BaseEntity.BaseEntityState.DELETE:
                                TLZBMX2Bll.DeleteUC_SB_XFS_TLZBMX2(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.EDIT:
                                TLZBMX2Bll.UpdateUC_SB_XFS_TLZBMX2(entity);
                                break;
                        }
                    }
                }

                // As in the general method, JMSBMX must be non-null here even though the TL lists
                // above may be null.
                UC_SB_XFS_JMSBMXBLL syjmjbmxbll = new UC_SB_XFS_JMSBMXBLL();
                foreach (UC_SB_XFS_JMSBMXEntity entity in listReport.listUC_SB_XFS_JMSBMX)//减免税备案明细信息
                {
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            // ADD rows are looked up by ZJ first. An existing row is updated and a
                            // new one is inserted, so a row re-sent as ADD after an earlier save
                            // is not inserted twice.
                            UC_SB_XFS_JMSBMXEntity tempEntity = syjmjbmxbll.QueryUC_SB_XFS_JMSBMXByGUID(entity.ZJ);
                            if (tempEntity != null)
                            {
                                syjmjbmxbll.UpdateUC_SB_XFS_JMSBMX(entity);
                            }
                            else
                            {
                                syjmjbmxbll.InsertUC_SB_XFS_JMSBMX(entity);
                            }
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            // DELETE needs only ZJ.
                            syjmjbmxbll.DeleteUC_SB_XFS_JMSBMX(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            syjmjbmxbll.UpdateUC_SB_XFS_JMSBMX(entity);
                            break;
                    }
                }
                // Runs only when every write above has succeeded.
                Commit();
                // Returns CZWDBH from the TL header entity, read after Commit.
                return listReport.uc_sb_xfs_tlbtEntity.CZWDBH;
            }
            catch (Exception e)
            {
                // Undoes the TL save on failure before the exception reaches the caller.
                Rollback();
                throw e;
            }
        }
        #endregion

         /// <summary>
        ///     保存卷烟报表
        /// </summary>
        /// <param name="listReport">报表数据的bean</param>
        /// <returns></returns>
        public String SaveConsumptionTaxReportCigarette(SaveUCConsumptionTaxCigaretteEntity listReport, bool IsFirstSave)
        {
            // Saves a cigarette report: status and header as in the other methods, then JYZBMX1,
            // JYZBMX2 and JYFB1 without null checks. Unlike the other four methods it processes no
            // JMSBMX list. It returns the header's F_SQZB_ZJ.
            try
            {
                // Every write below falls between this call and the Commit or Rollback.
                BeginTransaction();
                // True inserts status and header; false updates only the header.
                if (IsFirstSave)
                {
                    //添加申报状态信息

                    UC_SB_SBZBBLL sbzbBLL = new UC_SB_SBZBBLL();
                    // Status row first, then the header, both from listReport.
                    sbzbBLL.InsertUC_SB_SBZB(listReport.uc_sb_sbzbentity);
                    //添加报头信息

                    UC_SB_XFS_BTBLL btbll = new UC_SB_XFS_BTBLL();
                    btbll.InsertUC_SB_XFS_BT(listReport.uc_sb_xfs_btentity);

                }
                else
                {
                    UC_SB_XFS_BTBLL btbll = new UC_SB_XFS_BTBLL();
                    // On a later save only the header is updated.
                    btbll.UpdateUC_SB_XFS_BT(listReport.uc_sb_xfs_btentity);
                }
                //卷烟中表明细1
                List<UC_SB_XFS_JYZBMX1Entity> JYZBMX1List = listReport.listUC_SB_XFS_JYZBMX1Entity;
                // All three detail lists here are iterated without a null check, so each must be
                // present. A null list throws and rolls back the whole save, including the header.
                UC_SB_XFS_JYZBMX1BLL JYZBMX1Bll = new UC_SB_XFS_JYZBMX1BLL();
                foreach (UC_SB_XFS_JYZBMX1Entity entity in JYZBMX1List)
                {
                    // ADD inserts, DELETE removes by ZJ and EDIT updates. Other states leave the
                    // row unwritten.
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            JYZBMX1Bll.InsertUC_SB_XFS_JYZBMX1(entity);
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            JYZBMX1Bll.DeleteUC_SB_XFS_JYZBMX1(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            JYZBMX1Bll.UpdateUC_SB_XFS_JYZBMX1(entity);
                            break;
                    }
                }

                //卷烟中表明细2
                List<UC_SB_XFS_JYZBMX2Entity> JYZBMX2List = listReport.listUC_SB_XFS_JYZBMX2Entity;
                // The second ZBMX list, handled after every row of the first.
                UC_SB_XFS_JYZBMX2BLL JYZBMX2Bll = new UC_SB_XFS_JYZBMX2BLL();
                foreach (UC_SB_XFS_JYZBMX2Entity entity in JYZBMX2List)
                {
                    // Same three-way routing as JYZBMX1.
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            JYZBMX2Bll.InsertUC_SB_XFS_JYZBMX2(entity);
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            JYZBMX2Bll.DeleteUC_SB_XFS_JYZBMX2(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            JYZBMX2Bll.UpdateUC_SB_XFS_JYZBMX2(entity);
                            break;
                    }
                }

                //卷烟分表1
                List<UC_SB_XFS_JYFB1Entity> JYFB1List = listReport.listUC_SB_XFS_JYFB1Entity;
                // JYFB1 is the last list written before Commit.
                UC_SB_XFS_JYFB1BLL JYFB1Bll = new UC_SB_XFS_JYFB1BLL();
                foreach (UC_SB_XFS_JYFB1Entity entity in JYFB1List)
                {
                    // Same routing as the two ZBMX lists.
                    switch (entity.BES)
                    {
                        case BaseEntity.BaseEntityState.ADD:
                            JYFB1Bll.InsertUC_SB_XFS_JYFB1(entity);
                            break;
                        case BaseEntity.BaseEntityState.DELETE:
                            JYFB1Bll.DeleteUC_SB_XFS_JYFB1(entity.ZJ);
                            break;
                        case BaseEntity.BaseEntityState.EDIT:
                            JYFB1Bll.UpdateUC_SB_XFS_JYFB1(entity);
                            break;
                    }
                }

                // Reached only when the header and the three detail lists were all written without
                // an exception.
                Commit();
                // Returns F_SQZB_ZJ from the header object supplied by the caller.
                return listReport.uc_sb_xfs_btentity.F_SQZB_ZJ;
            }
            catch (Exception e)
            {
                // Rolls back every write of this save on any failure, then the exception is
                // rethrown.
                Rollback();
                throw e;
            }
        }
    }
}
