/*
 * Forwards lookup, listing, filtering, insert, update and delete calls for UC_SB_XFS_JYZBMX1
 * entities to its DAL object, and adds a save routine that writes a whole report between
 * BeginTransaction and Commit. On a first save that routine inserts the uc_sb_sbzbentity and
 * uc_sb_xfs_btentity; on later saves it only updates the uc_sb_xfs_btentity. It then walks three
 * child lists in a fixed order, JYZBMX1, JYZBMX2 and JYFB1, choosing insert, delete or update for
 * each item by its BES state. Any exception leads to Rollback and is thrown again; on success the
 * method returns F_SQZB_ZJ from the uc_sb_xfs_btentity.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientBLL
{
    public partial class UC_SB_XFS_JYZBMX1BLL : XFSaseBusiness
    {
        /// <summary>
        /// Per-instance DAL object used by the wrapper methods, including the calls the save
        /// routine makes for JYZBMX1 items.
        /// </summary>
        private Mibeto.KJPT.ClientDAL.UC_SB_XFS_JYZBMX1DAL dal = new ClientDAL.UC_SB_XFS_JYZBMX1DAL();

        /// <summary>
        /// 通过GUID查询单个实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_XFS_JYZBMX1Entity QueryUC_SB_XFS_JYZBMX1ByGUID(string queryGUID)
        {
            try
            {
                // The GUID string is passed to the DAL with no check made in this method.
                return dal.QueryUC_SB_XFS_JYZBMX1ByGUID(queryGUID);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_XFS_JYZBMX1Entity> QueryUC_SB_XFS_JYZBMX1All()
        {
            try
            {
                // The DAL's list is returned unchanged, with no filtering here.
                return dal.QueryUC_SB_XFS_JYZBMX1All();
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 筛选
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_XFS_JYZBMX1Entity> ScreenUC_SB_XFS_JYZBMX1(ClientEntity.UC_SB_XFS_JYZBMX1Entity entity)
        {
            try
            {
                // The entity is only the filter argument; which fields apply is up to the DAL.
                return dal.ScreenUC_SB_XFS_JYZBMX1(entity);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_XFS_JYZBMX1(Mibeto.KJPT.ClientEntity.UC_SB_XFS_JYZBMX1Entity entity)
        {
            try
            {
                // Used by the save routine for JYZBMX1 items in state N; the int result is
                // returned but not checked there.
                return dal.InsertUC_SB_XFS_JYZBMX1(entity);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_XFS_JYZBMX1(Mibeto.KJPT.ClientEntity.UC_SB_XFS_JYZBMX1Entity entity)
        {
            try
            {
                // Used by the save routine for JYZBMX1 items in state M; the entity is passed on
                // unvalidated.
                return dal.UpdateUC_SB_XFS_JYZBMX1(entity);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_XFS_JYZBMX1(string deleteGUID)
        {
            try
            {
                // Used by the save routine for JYZBMX1 items in state D, which pass the item's ZJ
                // value here.
                return dal.DeleteUC_SB_XFS_JYZBMX1(deleteGUID);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 卷烟消费税申报保存
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        public string SaveConsumptionTaxReportCigarette(ClientEntity.SaveUCConsumptionTaxCigaretteEntity listReport, bool IsFirstSave)
        {      
            // Stays empty until Commit has run; if anything throws, the method leaves by
            // rethrowing and never returns this value.
            string strZJ = string.Empty;
            try
            {
                // Begun before any write so that Commit and Rollback below bracket the header
                // writes and all three child lists.
                BeginTransaction();
                // On a first save both header entities are inserted; on later saves only the
                // uc_sb_xfs_btentity is updated, and this method leaves the uc_sb_sbzbentity
                // alone.
                if (IsFirstSave)
                {
                    ClientBLL.UC_SB_SBZBBLL bllUCSB_SBZB = new ClientBLL.UC_SB_SBZBBLL();
                    bllUCSB_SBZB.InsertUC_SB_SBZB(listReport.uc_sb_sbzbentity);
                    ClientBLL.UC_SB_XFS_BTBLL bllUCSBXFSBT = new ClientBLL.UC_SB_XFS_BTBLL();
                    bllUCSBXFSBT.InsertUC_SB_XFS_BT(listReport.uc_sb_xfs_btentity);
                }
                else
                {
                    ClientBLL.UC_SB_XFS_BTBLL bllUCSBXFSBT = new ClientBLL.UC_SB_XFS_BTBLL();
                    bllUCSBXFSBT.UpdateUC_SB_XFS_BT(listReport.uc_sb_xfs_btentity);
                }

                // A null child list makes foreach throw, which reaches the catch and Rollback; an
                // empty list simply does nothing.
                List<ClientEntity.UC_SB_XFS_JYZBMX1Entity> listUCJYZBMX1 = listReport.listUC_SB_XFS_JYZBMX1Entity;
                foreach (ClientEntity.UC_SB_XFS_JYZBMX1Entity entityJYZBMX1 in listUCJYZBMX1)
                {
                    // N inserts, D deletes using the item's ZJ value, M updates, and any other
                    // state skips the item. Example: states [N, M, other] give one insert, one
                    // update and one skip, in list order.
                    switch (entityJYZBMX1.BES)
                    {
                        case ClientEntity.BaseEntity.BaseEntityState.N:
                            // This list goes through this instance's own wrapper methods, while
                            // the next two lists each use a newly made BLL object.
                            this.InsertUC_SB_XFS_JYZBMX1(entityJYZBMX1);
                            break;
                        case ClientEntity.BaseEntity.BaseEntityState.D:
                            this.DeleteUC_SB_XFS_JYZBMX1(entityJYZBMX1.ZJ);
                            break;
                        case ClientEntity.BaseEntity.BaseEntityState.M:
                            this.UpdateUC_SB_XFS_JYZBMX1(entityJYZBMX1);
                            break;
                        default:
                            break;
                    }
                }

                List<ClientEntity.UC_SB_XFS_JYZBMX2Entity> listUCJYZBMX2 = listReport.listUC_SB_XFS_JYZBMX2Entity;
                // One object serves the whole JYZBMX2 list, applying the same N, D and M rules as
                // above.
                ClientBLL.UC_SB_XFS_JYZBMX2BLL bllUCSBXFSJYZBMX2 = new ClientBLL.UC_SB_XFS_JYZBMX2BLL();
                foreach (ClientEntity.UC_SB_XFS_JYZBMX2Entity entityJYZBMX2 in listUCJYZBMX2)
                {
                    switch (entityJYZBMX2.BES)
                    {
                        case ClientEntity.BaseEntity.BaseEntityState.N:
                            bllUCSBXFSJYZBMX2.InsertUC_SB_XFS_JYZBMX2(entityJYZBMX2);
                            break;
                        case ClientEntity.BaseEntity.BaseEntityState.D:
                            bllUCSBXFSJYZBMX2.DeleteUC_SB_XFS_JYZBMX2(entityJYZBMX2.ZJ);
                            break;
                        case ClientEntity.BaseEntity.BaseEntityState.M:
                            bllUCSBXFSJYZBMX2.UpdateUC_SB_XFS_JYZBMX2(entityJYZBMX2);
                            break;
                        default:
                            break;
                    }
                }

                // The JYFB1 list is handled last; a failure here still reaches Rollback after the
                // header and detail writes above have already run.
                List<ClientEntity.UC_SB_XFS_JYFB1Entity> listUCJYFB1 = listReport.listUC_SB_XFS_JYFB1Entity;
                ClientBLL.UC_SB_XFS_JYFB1BLL bllUCSBXFSJYFB1 = new ClientBLL.UC_SB_XFS_JYFB1BLL();
                foreach (ClientEntity.UC_SB_XFS_JYFB1Entity entityJYFB1 in listUCJYFB1)
                {
                    switch (entityJYFB1.BES)
                    {
                        case ClientEntity.BaseEntity.BaseEntityState.N:
                            bllUCSBXFSJYFB1.InsertUC_SB_XFS_JYFB1(entityJYFB1);
                            break;
                        case ClientEntity.BaseEntity.BaseEntityState.D:
                            bllUCSBXFSJYFB1.DeleteUC_SB_XFS_JYFB1(entityJYFB1.ZJ);
                            break;
                        case ClientEntity.BaseEntity.BaseEntityState.M:
                            bllUCSBXFSJYFB1.UpdateUC_SB_XFS_JYFB1(entityJYFB1);
                            break;
                        default:
                            break;
                    }
                }

                // Reached only if no write above threw; their int results are not checked, so a
                // write that reports zero still gets committed.
                Commit();
                // The return value is read from the uc_sb_xfs_btentity the caller passed in, not
                // from any DAL result.
                strZJ = listReport.uc_sb_xfs_btentity.F_SQZB_ZJ;
            }
            catch (Exception error)
            {
                // Rollback runs before the rethrow, so the transaction is ended before the caller
                // sees the original exception.
                Rollback();
                throw error;
            }

            return strZJ;
        }

    }
}
