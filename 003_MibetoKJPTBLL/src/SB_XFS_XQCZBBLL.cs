/*
 * Handles the main rows of the car consumption-tax return, and coordinates saving and voiding a
 * whole report inside one database transaction. The CRUD methods forward to SB_XFS_XQCZBDAL,
 * applying the stored BaseDalEntity first when there is one. The save routine opens a connection
 * and transaction and wraps them in a new BaseDalEntity. It hands that entity to every header,
 * record and detail business object it builds, and also installs it on itself, so all writes
 * commit or roll back together. The void routine does the same to delete a report's header, record
 * and detail rows. Both restore the previous entity and replace the DAL object when they finish.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_XFS_XQCZBBLL : BaseBusiness
    {
         /// <summary>
         /// Connection opened by the save and void routines, shared through their BaseDalEntity
         /// with every child business object.
         /// </summary>
         System.Data.OleDb.OleDbConnection conn;
         /// <summary>
         /// Transaction started on conn in the save and void routines and committed or rolled back
         /// at their end.
         /// </summary>
         System.Data.OleDb.OleDbTransaction tansaction;
         /// <summary>
         /// Normally the caller's settings. The save and void routines swap it for their
         /// transaction entity and put the old value back in finally.
         /// </summary>
         BaseDalEntity baseDALEntity = null;
        Mibeto.KJPT.DAL.SB_XFS_XQCZBDAL dal = new Mibeto.KJPT.DAL.SB_XFS_XQCZBDAL();

         #region "构造函数初始化"
        /// <summary>
        /// With no entity, the CRUD methods run on the DAL object's own configuration.
        /// </summary>
        public SB_XFS_XQCZBBLL()
        {
        }
        /// <summary>
        /// Stores the entity only. The save and void routines override it temporarily and then
        /// restore it.
        /// </summary>
        public SB_XFS_XQCZBBLL(BaseDalEntity baseDALEntity)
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
     #endregion  
       
        /// <summary>
        /// 根据主键查询
        /// </summary>
        public SB_XFS_XQCZBEntity QuerySB_XFS_XQCZBByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Applied before each call, so calls made while the save routine has swapped
                    // the entity go through its transaction.
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_XFS_XQCZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        public List<SB_XFS_XQCZBEntity> QuerySB_XFS_XQCZBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_XFS_XQCZBAll();
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 条件查询
        /// </summary>
        public List<SB_XFS_XQCZBEntity> ScreenSB_XFS_XQCZB(SB_XFS_XQCZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenSB_XFS_XQCZB(entity);
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 插入记录
        /// </summary>
        public int InsertSB_XFS_XQCZB(SB_XFS_XQCZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_XFS_XQCZB(entity);
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        public int UpdateSB_XFS_XQCZB(SB_XFS_XQCZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_XFS_XQCZB(entity);
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        public int DeleteSB_XFS_XQCZB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_XFS_XQCZB(deleteGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Deletes rows matched on CZWDBH. The void routine calls it with the header row's
        /// F_SQZB_ZJ value.
        /// </summary>
        public int DeleteSB_XFS_XQCZBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_XFS_XQCZBByCZWDBH(CZWDBH);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 保存小汽车消费税纳税申报主表
        /// </summary>
        public string SaveConsumptionTaxReportForLittleCar(SaveConsumptionTaxLittleCarEntity listReport, bool IsFirstSave)
        {
            // Kept so that finally can restore this object to the state it had before the save.
            BaseDalEntity previousDALEntity = this.baseDALEntity;
            try
            {

                // The returned connection is kept in the field so that finally can close it and
                // the transaction can be created on it.
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // This entity is handed to every business object built below, so all of their
                // writes use one connection and one transaction.
                BaseDalEntity baseDAL = new BaseDalEntity
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };
                // Installing the transaction entity on this object too makes the calls to its own
                // Insert, Delete and Update methods below join the same transaction.
                this.baseDALEntity = baseDAL;

                // A first save creates rows in SB_SBZB, SB_XFS_BT and SB_SBJLB. A later save
                // updates only SB_XFS_BT and SB_SBJLB and leaves the SB_SBZB row as it is.
                if (IsFirstSave)
                {
                    SB_SBZBBLL bllSB_SBZ = new SB_SBZBBLL(baseDAL);
                    bllSB_SBZ.InsertSB_SBZB(listReport.sb_sbzbentity);

                    SB_XFS_BTBLL bllSB_XFS_BT = new SB_XFS_BTBLL(baseDAL);
                    bllSB_XFS_BT.InsertSB_XFS_BT(listReport.sb_xfs_btentity);

                    SB_SBJLBBLL bllSB_JLZB = new SB_SBJLBBLL(baseDAL);
                    bllSB_JLZB.InsertSB_SBJLB(listReport.sb_sbjlb);
                }
                else
                {
                    SB_XFS_BTBLL bllSB_XFS_BT = new SB_XFS_BTBLL(baseDAL);
                    bllSB_XFS_BT.UpdateSB_XFS_BT(listReport.sb_xfs_btentity);

                    SB_SBJLBBLL bllSB_JLZB = new SB_SBJLBBLL(baseDAL);
                    bllSB_JLZB.UpdateSB_SBJLB(listReport.sb_sbjlb);
                }


                // A null list skips that table entirely. Within a list, each entry's BES decides
                // the action: New inserts, Deleted deletes by ZJ, Modified updates, and any other
                // state leaves the row alone.
                if (listReport.listUC_SB_XFS_XQCZBEntity != null)
                {
                    SB_XFS_JLZBBLL bllSB_XFS_JLZB = new SB_XFS_JLZBBLL(baseDAL);
                    foreach (SB_XFS_XQCZBEntity entity in listReport.listUC_SB_XFS_XQCZBEntity)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                // Goes through this object's own method, which uses the swapped-in
                                // transaction entity.
                                InsertSB_XFS_XQCZB(entity);
                                break;
                            case BaseEntity.BaseEntityState.Deleted:
                                DeleteSB_XFS_XQCZB(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:
                                UpdateSB_XFS_XQCZB(entity);
                                break;
                        }
                    }
                }

                // Same state-driven handling for the first attached table, through a business
                // object sharing the transaction.
                if (listReport.listUC_SB_XFS_XQCFB1Entity != null)
                {
                    SB_XFS_XQCFB1BLL bllXQCZB = new SB_XFS_XQCFB1BLL(baseDAL);
                    foreach (SB_XFS_XQCFB1Entity entity in listReport.listUC_SB_XFS_XQCFB1Entity)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                bllXQCZB.InsertSB_XFS_XQCFB1(entity);
                                break;
                            case BaseEntity.BaseEntityState.Deleted:
                                bllXQCZB.DeleteSB_XFS_XQCFB1(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:
                                bllXQCZB.UpdateSB_XFS_XQCFB1(entity);
                                break;
                        }
                    }
                }
                // Same handling for the second attached table.
                if (listReport.listUC_SB_XFS_XQCFB2Entity != null)
                {
                    SB_XFS_XQCFB2BLL bllXQCZB = new SB_XFS_XQCFB2BLL(baseDAL);
                    foreach (SB_XFS_XQCFB2Entity entity in listReport.listUC_SB_XFS_XQCFB2Entity)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                bllXQCZB.InsertSB_XFS_XQCFB2(entity);
                                break;
                            case BaseEntity.BaseEntityState.Deleted:
                                bllXQCZB.DeleteSB_XFS_XQCFB2(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:
                                bllXQCZB.UpdateSB_XFS_XQCFB2(entity);
                                break;
                        }
                    }
                }


                // Created outside the null check, so it exists even when the JMSBMX list is null.
                SB_XFS_JMSBMXBLL blSB_XFS_JMSBMX = new SB_XFS_JMSBMXBLL(baseDAL);
                if (listReport.listSB_XFS_JMSBMXEntity != null)
                {
                    SB_XFS_DCFB1BLL bllXQCZB = new SB_XFS_DCFB1BLL(baseDAL);
                    foreach (SB_XFS_JMSBMXEntity entity in listReport.listSB_XFS_JMSBMXEntity)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                //表处理“计量单位税额”的时候汇总时增加的idataset数据无法修改
                                SB_XFS_JMSBMXEntity NewModel = blSB_XFS_JMSBMX.QuerySB_XFS_JMSBMXByGUID(entity.ZJ);

                                // A New entry whose ZJ already has a row is updated instead of
                                // inserted. For example, an entry marked New whose key lookup
                                // returns a row ends up as an update, so it does not become a
                                // second row with the same key.
                                if (NewModel != null)
                                {
                                    blSB_XFS_JMSBMX.UpdateSB_XFS_JMSBMX(entity);
                                }
                                else
                                {
                                    blSB_XFS_JMSBMX.InsertSB_XFS_JMSBMX(entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Deleted:
                                blSB_XFS_JMSBMX.DeleteSB_XFS_JMSBMX(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modified:
                                blSB_XFS_JMSBMX.UpdateSB_XFS_JMSBMX(entity);
                                break;
                        }
                    }
                }
                
                // Reached only if every write above succeeded; any exception skips this and goes
                // to the rollback.
                Commit(tansaction);
                // Returns F_SQZB_ZJ from the header entity. The void routine reads the same field
                // back from the stored header row and uses it as the key for the record and detail
                // rows.
                return listReport.sb_xfs_btentity.F_SQZB_ZJ;

            }
            catch (Exception e)
            {
                // Undoes every write made so far in this save, then passes the exception on to the
                // caller.
                Rollback(tansaction);
                throw e;
            }
            finally
            { 
                // Runs after commit, rollback or a thrown exception alike, so the connection is
                // closed on every path.
                CloseConnection(conn); 
                this.baseDALEntity = previousDALEntity;
                // The old DAL object still carries the finished transaction's configuration.
                // Replacing it means that when the restored entity is null and SetDALConfig is
                // skipped, later calls do not reuse that transaction.
                dal = new Mibeto.KJPT.DAL.SB_XFS_XQCZBDAL();
            }
        }


        /// <summary>
        /// 根据申报主表主键作废纳税申报主表
        /// </summary>
        public bool DeleteConsumptionTaxReportForLittleCar(string SBZBZJ)
        {
            // Saved so finally can put back the caller's entity after the transaction entity has
            // been swapped in.
            BaseDalEntity previousDALEntity = this.baseDALEntity;
            try
            {

                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // Shared with every business object used in the void, so all the deletes succeed
                // or fail together.
                BaseDalEntity baseDAL = new BaseDalEntity
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };
                // Needed so that DeleteSB_XFS_XQCZBByCZWDBH below, a method of this object, runs
                // inside the transaction.
                this.baseDALEntity = baseDAL;
                SB_XFS_BTBLL bllSB_XFS_BT = new SB_XFS_BTBLL(baseDAL);
                // SBZBZJ serves both as the key for the SB_XFS_BT lookup and as the key for the
                // SB_SBZB and SB_XFS_BT deletes.
                SB_XFS_BTEntity entityBT = bllSB_XFS_BT.QuerySB_XFS_BTByGUID(SBZBZJ);

                if (entityBT != null)
                {
                    // Taken from the header row before that row is deleted. It is the key for the
                    // record-table delete and for the CZWDBH-based deletes of the three detail
                    // tables.
                    string csbajsJM_BM = entityBT.F_SQZB_ZJ;

                    //删除主表
                    SB_SBZBBLL bllSB_SBZB = new SB_SBZBBLL(baseDAL);
                    bllSB_SBZB.DeleteSB_SBZB(SBZBZJ);

                    //删除小汽车消费纳税申报表
                    bllSB_XFS_BT.DeleteSB_XFS_BT(SBZBZJ);

                    //删除结算表
                    SB_SBJLBBLL bllSB_JLZB = new SB_SBJLBBLL(baseDAL);
                    bllSB_JLZB.DeleteSB_SBJLB(csbajsJM_BM);


                    //删除小汽车消费税纳税申报表乘用车
                    DeleteSB_XFS_XQCZBByCZWDBH(csbajsJM_BM);

                    //删除小汽车消费税纳税申报表单壳车（电动汽车不含沙滩等非公路用车）
                    SB_XFS_XQCFB1BLL bllSB_XFS_XQCFB1 = new SB_XFS_XQCFB1BLL(baseDAL);
                    bllSB_XFS_XQCFB1.DeleteSB_XFS_XQCFB1ByCZWDBH(csbajsJM_BM);

                    //删除小汽车消费税纳税申报表双壳车（电动汽车不含沙滩等非公路用车）
                    SB_XFS_XQCFB2BLL bllSB_XFS_XQCFB2 = new SB_XFS_XQCFB2BLL(baseDAL);
                    bllSB_XFS_XQCFB2.DeleteSB_XFS_XQCFB1ByCZWDBH(csbajsJM_BM);
                }
                else
                {
                    // No header row means nothing is deleted: the transaction is rolled back and
                    // false returned, and finally still closes the connection.
                    Rollback(tansaction);
                    return false;
                }
                // All six deletes succeeded, so they are made permanent together and true is
                // returned.
                Commit(tansaction);
                return true;
            }
            catch (Exception e)
            {
                // Any failing delete undoes the ones before it, then the exception is thrown
                // again.
                Rollback(tansaction);
                throw e;
            }
            finally
            { 
                CloseConnection(conn);
                this.baseDALEntity = previousDALEntity;
                // Replaces the DAL object configured with the ended transaction, for the same
                // reason as in the save routine.
                dal = new Mibeto.KJPT.DAL.SB_XFS_XQCZBDAL();
            }
        }

    }
}
