/*
 * Offers the same pass-through create, read, update and delete methods for SB_XFS_JYZBMX1Entity
 * rows as its sibling classes, and adds two operations that span several tables inside one OleDb
 * transaction. SaveConsumptionTaxCigarette writes the SB_SBZB, SB_XFS_BT and SB_SBJLB rows, then
 * applies the Add, Delete and Modify states of three row lists. DeleteConsumptionTaxCigarette
 * looks up one SB_XFS_BT row and removes it together with the rows tied to it. Both use
 * OpenConnection, BeginTransaction, Commit, Rollback and CloseConnection, and wrap the connection
 * and transaction in a BaseDalEntity that each helper BLL passes to its DAL. Both commit only when
 * no step throws.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
using System.Data.OleDb;

namespace Mibeto.KJPT.BLL
{
    public class SB_XFS_JYZBMX1BLL :BaseBusiness
    {
        /// <summary>
        /// Shared by both transactional methods. OpenConnection is given the current value and its
        /// result is stored back here.
        /// </summary>
        OleDbConnection conn;
        /// <summary>
        /// Transaction for the running save or delete. Commit and Rollback are given this field.
        /// </summary>
        OleDbTransaction tansaction;
        /// <summary>
        /// Null unless set by the constructor. SaveConsumptionTaxCigarette replaces it with its
        /// transactional entity for the length of the call and restores the previous value
        /// afterwards.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// 数据访问对象
        /// </summary>
        SB_XFS_JYZBMX1DAL dal = new SB_XFS_JYZBMX1DAL();

        /// <summary>
        /// The transactional methods still work without a BaseDalEntity, because they build their
        /// own.
        /// </summary>
        public SB_XFS_JYZBMX1BLL() { }

        /// <summary>
        /// Stores the entity used by the single-table methods below.
        /// </summary>
        public SB_XFS_JYZBMX1BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询某个消费税卷烟生产(进口)企业总部汇总表对象
        /// </summary>
        /// <param name="queryGUID">对象ＧＵＩＤ</param>
        /// <returns>返回能查询指定'guid'消费税卷烟生产(进口)企业总部汇总表对象 </returns>
        public SB_XFS_JYZBMX1Entity QuerySB_XFS_JYZBMX1ByGUID(string queryGUID)
        {
            try
            {
                // During SaveConsumptionTaxCigarette, this is the transactional entity, so these
                // single-table methods join that transaction.
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_XFS_JYZBMX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }

        /// <summary>
        /// 查询所有消费税卷烟生产(进口)企业总部汇总表对象
        /// </summary>
        /// <returns>返回 所有消费税卷烟生产(进口)企业总部汇总表对象</returns>
        public List<SB_XFS_JYZBMX1Entity> QuerySB_XFS_JYZBMX1All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_XFS_JYZBMX1All();
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }

        /// <summary>
        /// 根据条件　筛选消费税卷烟生产(进口)企业总部汇总表对象
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>消费税卷烟生产(进口)企业总部汇总表对象</returns>
        public List<SB_XFS_JYZBMX1Entity> ScreenSB_XFS_JYZBMX1(SB_XFS_JYZBMX1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenSB_XFS_JYZBMX1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// new消费税卷烟生产(进口)企业总部汇总表
        /// </summary>
        /// <param name="entity">消费税卷烟生产(进口)企业总部汇总表</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int InsertSB_XFS_JYZBMX1(SB_XFS_JYZBMX1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_XFS_JYZBMX1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 修改消费税卷烟生产(进口)企业总部汇总表
        /// </summary>
        /// <param name="entity">消费税卷烟生产(进口)企业总部汇总表</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int UpdateSB_XFS_JYZBMX1(SB_XFS_JYZBMX1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_XFS_JYZBMX1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除消费税卷烟生产(进口)企业总部汇总表
        /// </summary>
        /// <param name="deleteGUID">主键guid</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int DeleteSB_XFS_JYZBMX1(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_XFS_JYZBMX1(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除消费税卷烟生产(进口)企业总部汇总表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int DeleteSB_XFS_JYZBMX1ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // DeleteConsumptionTaxCigarette calls this on a new instance, passing the
                // F_SQZB_ZJ of the SB_XFS_BT row as CZWDBH.
                return dal.DeleteSB_XFS_JYZBMX1byCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存消费税卷烟申报报表
        /// </summary>
        /// <param name="listReport">消费税卷烟申报报表集合</param>
        /// <param name="IsFirstSave">是否首次保存</param>
        /// <returns>申请主表主键</returns>
        public string SaveConsumptionTaxCigarette(SaveConsumptionTaxCigaretteEntity listReport, bool IsFirstSave)
        {
            // Captured so the finally block can put back the caller's configuration after the swap
            // below.
            BaseDalEntity savedDALEntity = baseDALEntity;
            try
            {
                // The connection and transaction are kept in fields and then wrapped, so every BLL
                // created in this call shares them.
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // IsOpenConnection is false while Conn holds the connection opened above. How the
                // DALs read this flag is decided outside this class.
                BaseDalEntity bdentity = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                // Needed because the SB_XFS_JYZBMX1 rows below go through this class's own
                // methods, which take baseDALEntity for SetDALConfig. Without the swap, those rows
                // would not receive the transactional entity.
                baseDALEntity = bdentity;

                // A first save inserts all three rows. A later save updates SB_XFS_BT and SB_SBJLB
                // and leaves SB_SBZB as it is.
                if (IsFirstSave)
                {
                    SB_SBZBBLL sbzbbll = new SB_SBZBBLL(bdentity);
                    sbzbbll.InsertSB_SBZB(listReport.sb_sbzbentity);
                    SB_XFS_BTBLL sbxfsbtbll = new SB_XFS_BTBLL(bdentity);
                    sbxfsbtbll.InsertSB_XFS_BT(listReport.sb_xfs_btentity);
                    SB_SBJLBBLL sbsbjlbll = new SB_SBJLBBLL(bdentity);
                    sbsbjlbll.InsertSB_SBJLB(listReport.sb_sbjlb);
                }
                else
                {
                    SB_XFS_BTBLL sbxfsbtbll = new SB_XFS_BTBLL(bdentity);
                    sbxfsbtbll.UpdateSB_XFS_BT(listReport.sb_xfs_btentity);
                    SB_SBJLBBLL sbsbjlbll = new SB_SBJLBBLL(bdentity);
                    sbsbjlbll.UpdateSB_SBJLB(listReport.sb_sbjlb);
                }


                // Each list is optional: null is skipped, and an empty list writes nothing.
                if (listReport.listSB_XFS_JYFB1Entity != null)
                {
                    SB_XFS_JYFB1BLL jyfblll = new SB_XFS_JYFB1BLL(bdentity);
                    foreach (SB_XFS_JYFB1Entity sentity in listReport.listSB_XFS_JYFB1Entity)
                    {
                        // Add inserts the row, Delete removes it by ZJ, and Modify updates it. Any
                        // other BES value has no case, so that row is left untouched.
                        switch (sentity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                jyfblll.InsertSB_XFS_JYFB1(sentity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                jyfblll.DeleteSB_XFS_JYFB1(sentity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                jyfblll.UpdateSB_XFS_JYFB1(sentity);
                                break;
                        }
                    }
                }

                if (listReport.listSB_XFS_JYZBMX1Entity != null)
                {
                    foreach (SB_XFS_JYZBMX1Entity sentity in listReport.listSB_XFS_JYZBMX1Entity)
                    {
                        switch (sentity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                // Goes through this instance rather than a new BLL, which is why
                                // baseDALEntity was swapped above.
                                this.InsertSB_XFS_JYZBMX1(sentity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                this.DeleteSB_XFS_JYZBMX1(sentity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                this.UpdateSB_XFS_JYZBMX1(sentity);
                                break;
                        }
                    }
                }

                // Same null check and state dispatch as the other two lists, using one
                // SB_XFS_JYZBMX2BLL for the whole list.
                if (listReport.listSB_XFS_JYZBMX2Entity != null)
                {
                    SB_XFS_JYZBMX2BLL bbll = new SB_XFS_JYZBMX2BLL(bdentity);
                    foreach (SB_XFS_JYZBMX2Entity sentity in listReport.listSB_XFS_JYZBMX2Entity)
                    {
                        switch (sentity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                bbll.InsertSB_XFS_JYZBMX2(sentity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                bbll.DeleteSB_XFS_JYZBMX2(sentity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                bbll.UpdateSB_XFS_JYZBMX2(sentity);
                                break;
                        }
                    }
                }

                // Reached only when no call above threw. Their return values are not checked, so a
                // DAL result that signals failure without throwing is still committed.
                Commit(tansaction);
                // Returns the F_SQZB_ZJ already set on the caller's sb_xfs_btentity. This method
                // does not generate it.
                return listReport.sb_xfs_btentity.F_SQZB_ZJ;
            }
            catch (Exception ex)
            {
                // Undoes everything written in this call before the exception is thrown again.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Runs after the commit, the rollback or a throw, so the connection is closed in
                // every case.
                CloseConnection(conn);
                // Restores the configuration captured at entry, so later single-table calls stop
                // passing the transactional entity.
                baseDALEntity = savedDALEntity;
                // A fresh DAL replaces the one given the transactional entity. When the restored
                // baseDALEntity is null, later methods skip SetDALConfig, so without this they
                // would keep using the DAL as configured during the save.
                dal = new SB_XFS_JYZBMX1DAL();
            }
        }

        /// <summary>
        /// 删除消费税卷烟销售价格申报报表
        /// </summary>
        /// <param name="SBZBZJ">申报主表主键</param>
        /// <returns>成功＝true，未找到＝false</returns>
        public bool DeleteConsumptionTaxCigarette(string SBZBZJ)
        {
            try
            {
                // Uses the same connection and transaction fields as the save. Here the wrapper is
                // not stored in baseDALEntity, because every step goes through a new BLL built
                // with it.
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity tbd = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };

                // The SB_XFS_BT row found by SBZBZJ decides whether anything is deleted.
                SB_XFS_BTEntity shentity = new SB_XFS_BTBLL(tbd).QuerySB_XFS_BTByGUID(SBZBZJ);

                string QSZBZJ;
                if (shentity != null)
                {
                    // Example: if SBZBZJ is "A" and this value is "B", the calls below remove
                    // SB_SBZB "A", SB_XFS_BT "A", SB_SBJLB "B", and the rows of the three tables
                    // whose CZWDBH is "B".
                    QSZBZJ = shentity.F_SQZB_ZJ;
                    // The delete results are ignored. True only means the SB_XFS_BT row was found
                    // and no call threw.
                    new SB_SBZBBLL(tbd).DeleteSB_SBZB(SBZBZJ);
                    new SB_XFS_BTBLL(tbd).DeleteSB_XFS_BT(SBZBZJ);
                    new SB_SBJLBBLL(tbd).DeleteSB_SBJLB(QSZBZJ);
                    new SB_XFS_JYFB1BLL(tbd).DeleteSB_XFS_JYFB1ByCZWDBH(QSZBZJ);
                    new SB_XFS_JYZBMX1BLL(tbd).DeleteSB_XFS_JYZBMX1ByCZWDBH(QSZBZJ);
                    new SB_XFS_JYZBMX2BLL(tbd).DeleteSB_XFS_JYZBMX2ByCZWDBH(QSZBZJ);
                }
                else
                {
                    // Nothing has been deleted yet, so this rollback only ends the open
                    // transaction before false is returned.
                    Rollback(tansaction);
                    return false;
                }

                Commit(tansaction);
                return true;
            }
            catch (Exception ex)
            {
                // A failure in any delete undoes the earlier deletes in this call.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Also runs after the early false return. baseDALEntity and dal are left alone
                // because this method never changes them.
                CloseConnection(conn);
            }
        }
    }
}
