/*
 * The business layer for table SB_XFS_YLZB, which forwards single-table calls to its DAL and also
 * saves or deletes a whole consumption-tax report across several tables in one database
 * transaction. SaveConsumptionTaxReportForSmoke opens a connection and begins a transaction, then
 * wraps both in a BaseDalEntity. It gives that entity to every business object it creates and, for
 * the duration of the save, to this instance too by replacing baseDALEntity. It commits at the
 * end, calls Rollback on any exception, and restores this instance afterwards.
 * DeleteConsumptionTaxReportForSmoke follows the same open, begin and commit-or-rollback pattern
 * to remove a report and its detail rows.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
using System.Data.OleDb;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_XFS_YLZB (用力项目(自营出口卷烟)消费税纳税申报表)的业务类.(对外接口)
    /// </summary>
    public class SB_XFS_YLZBBLL : BaseBusiness
    {
        /// <summary>
        /// Opened at the start of each report save or delete and closed in its finally block. Both
        /// report methods store into this one field, so two such calls on one instance at the same
        /// time would overwrite each other's connection.
        /// </summary>
        private OleDbConnection conn;
        /// <summary>
        /// The transaction begun on conn for the current report operation. Commit or Rollback is
        /// called on it before the method returns, and it is the object every participating DAL
        /// receives.
        /// </summary>
        private OleDbTransaction tansaction;
        /// <summary>
        /// Null after the parameterless constructor. During a report save it temporarily holds the
        /// transaction-bound entity, so the single-table methods of this class join that
        /// transaction.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// The single-table methods below use this DAL; after a whole-report save, baseDALEntity
        /// and this DAL are restored to their state before the save.
        /// </summary>
        private SB_XFS_YLZBDAL dal = new SB_XFS_YLZBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_XFS_YLZBBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity"></param>
        public SB_XFS_YLZBBLL(BaseDalEntity baseDALEntity)
        {
            // Only stores the entity; the single-table methods apply it to the DAL on each call.
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据GUID查询用力项目(自营出口卷烟)消费税纳税申报表（SB_XFS_YLZB）表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns>SB_XFS_YLZBEntity</returns>
        public SB_XFS_YLZBEntity QuerySB_XFS_YLZBByGUID(string queryGUID)
        {
            try
            {
                // Applied before each call because the report save replaces baseDALEntity while it
                // runs. A null value leaves the DAL untouched.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_XFS_YLZBByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询用力项目(自营出口卷烟)消费税纳税申报表（SB_XFS_YLZB）表的全部记录
        /// </summary>
        /// <returns>SB_XFS_YLZBEntity的List<T></returns>
        public List<SB_XFS_YLZBEntity> QuerySB_XFS_YLZBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_XFS_YLZBAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询用力项目(自营出口卷烟)消费税纳税申报表（SB_XFS_YLZB）表的记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>SB_XFS_YLZBEntity的List<T></returns>
        public List<SB_XFS_YLZBEntity> ScreenSB_XFS_YLZB(SB_XFS_YLZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenSB_XFS_YLZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入用力项目(自营出口卷烟)消费税纳税申报表（SB_XFS_YLZB）表记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_XFS_YLZB(SB_XFS_YLZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_XFS_YLZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改用力项目(自营出口卷烟)消费税纳税申报表（SB_XFS_YLZB）表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_XFS_YLZB(SB_XFS_YLZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_XFS_YLZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除用力项目(自营出口卷烟)消费税纳税申报表（SB_XFS_YLZB）表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_XFS_YLZB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_XFS_YLZB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 保存用力项目(自营出口卷烟)消费税纳税申报表（包含附表）业务
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        /// <returns></returns>
        public string SaveConsumptionTaxReportForSmoke(SaveConsumptionTaxSmokeEntity listReport, bool IsFirstSave)
        {
            // Saved so the finally block can restore the caller's configuration, whether the save
            // commits or fails.
            BaseDalEntity previousDALEntity = this.baseDALEntity;
            try
            {
                // Connection and transaction come from the BaseBusiness helpers. They are kept in
                // fields so the catch and finally blocks can reach them.
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // IsOpenConnection is set to false, and Conn and Tansaction are the shared
                // objects. Every business object built from this entity runs its statements on
                // this one transaction.
                BaseDalEntity DALEntity = new BaseDalEntity() { 
                    Conn = this.conn, 
                    Tansaction = this.tansaction,
                    IsOpenConnection = false                 
                };

                // Without this swap, the InsertSB_XFS_YLZB, DeleteSB_XFS_YLZB and
                // UpdateSB_XFS_YLZB calls below would configure the DAL from the old entity and
                // run outside the transaction.
                this.baseDALEntity = DALEntity;

                //保存申报主表
                if (IsFirstSave)
                {
                    // On a first save, the SB_SBZB, SB_XFS_BT and SB_SBJLB header rows are
                    // inserted, in that order.
                    SB_SBZBBLL SB_SBZBBll = new SB_SBZBBLL(DALEntity);
                    SB_SBZBBll.InsertSB_SBZB(listReport.sb_sbzbentity);

                    SB_XFS_BTBLL SB_XFS_BTBll = new SB_XFS_BTBLL(DALEntity);
                    SB_XFS_BTBll.InsertSB_XFS_BT(listReport.sb_xfs_btentity);

                    SB_SBJLBBLL SB_SBJLBBll = new SB_SBJLBBLL(DALEntity);
                    SB_SBJLBBll.InsertSB_SBJLB(listReport.sb_sbjlb);


                }
                else
                {
                    // On a re-save, only SB_XFS_BT and SB_SBJLB are updated; the SB_SBZB row from
                    // the first save is left as it is.
                    SB_XFS_BTBLL SB_XFS_BTBll = new SB_XFS_BTBLL(DALEntity);
                    SB_XFS_BTBll.UpdateSB_XFS_BT(listReport.sb_xfs_btentity);

                    SB_SBJLBBLL SB_SBJLBBll = new SB_SBJLBBLL(DALEntity);
                    SB_SBJLBBll.UpdateSB_SBJLB(listReport.sb_sbjlb);

                }

                //保存用力项目(自营出口卷烟)消费税纳税申报表
                if (listReport.listSB_XFS_YLZBEntity != null)
                {
                    SB_XFS_JLZBBLL SB_XFS_JLZBBll = new SB_XFS_JLZBBLL(DALEntity);
                    // Each row carries its own BES state. Insert and Update pass the whole entity,
                    // and Delete passes only its ZJ key. Any other state value matches no case and
                    // is skipped. A null list skips the section, and an empty list does nothing.
                    foreach (SB_XFS_YLZBEntity item in listReport.listSB_XFS_YLZBEntity)
                    {
                        switch (item.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                InsertSB_XFS_YLZB(item);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                DeleteSB_XFS_YLZB(item.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                UpdateSB_XFS_YLZB(item);
                                break;
                        }
                    }
                }

                //保存用力项目(自营出口卷烟)消费税纳税申报表附表(一)
                if (listReport.listSB_XFS_YLFB1Entity != null)
                {
                    SB_XFS_YLFB1BLL SB_XFS_YLFB1Bll = new SB_XFS_YLFB1BLL(DALEntity);
                    // The same BES dispatch as the main table, run through a YLFB1 business object
                    // bound to the transaction.
                    foreach (SB_XFS_YLFB1Entity item in listReport.listSB_XFS_YLFB1Entity)
                    {
                        switch (item.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                SB_XFS_YLFB1Bll.InsertSB_XFS_YLFB1(item);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                SB_XFS_YLFB1Bll.DeleteSB_XFS_YLFB1(item.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                SB_XFS_YLFB1Bll.UpdateSB_XFS_YLFB1(item);
                                break;
                        }
                    }
                }

                //保存用力项目(自营出口卷烟)消费税纳税申报表附表(二)
                if (listReport.listSB_XFS_YLFB2Entity != null)
                {
                    SB_XFS_YLFB2BLL SB_XFS_YLFB2Bll = new SB_XFS_YLFB2BLL(DALEntity);
                    // Runs after the main table and attachment one. An exception here reaches the
                    // catch block after those sections have written, and their writes share the
                    // transaction passed to Rollback.
                    foreach (SB_XFS_YLFB2Entity item in listReport.listSB_XFS_YLFB2Entity)
                    {
                        switch (item.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                SB_XFS_YLFB2Bll.InsertSB_XFS_YLFB2(item);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                SB_XFS_YLFB2Bll.DeleteSB_XFS_YLFB2(item.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                SB_XFS_YLFB2Bll.UpdateSB_XFS_YLFB2(item);
                                break;
                        }
                    }
                }

                //保存用力项目(自营出口卷烟)消费税纳税申报表附表(三)
                if (listReport.listSB_XFS_YLFB3Entity != null)
                {
                    SB_XFS_YLFB3BLL SB_XFS_YLFB3Bll = new SB_XFS_YLFB3BLL(DALEntity);
                    foreach (SB_XFS_YLFB3Entity item in listReport.listSB_XFS_YLFB3Entity)
                    {
                        switch (item.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                SB_XFS_YLFB3Bll.InsertSB_XFS_YLFB3(item);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                SB_XFS_YLFB3Bll.DeleteSB_XFS_YLFB3(item.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                SB_XFS_YLFB3Bll.UpdateSB_XFS_YLFB3(item);
                                break;
                        }
                    }
                }

                //消费税：减免税明细报表案例信息DBBLL
                SB_XFS_JMSBMXBLL SB_XFS_JMSBMXBLL = new SB_XFS_JMSBMXBLL(DALEntity);
                if (listReport.listSB_XFS_JMSBMXEntity != null)
                {
                    SB_XFS_DCFB1BLL SB_XFS_DCFB1BLL = new SB_XFS_DCFB1BLL(DALEntity);
                    foreach (SB_XFS_JMSBMXEntity item in listReport.listSB_XFS_JMSBMXEntity)
                    {
                        switch (item.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                {
                                    // A row marked Insert is first looked up by its ZJ. If a row
                                    // already exists, it is updated instead, so sending an already
                                    // saved row again does not insert a duplicate. For example, an
                                    // item with BES Insert whose ZJ is already in the table ends
                                    // in UpdateSB_XFS_JMSBMX(item), not InsertSB_XFS_JMSBMX.
                                    SB_XFS_JMSBMXEntity sbXfsJmsbmxentity = SB_XFS_JMSBMXBLL.QuerySB_XFS_JMSBMXByGUID(item.ZJ);
                                    if (sbXfsJmsbmxentity != null)
                                    {
                                        SB_XFS_JMSBMXBLL.UpdateSB_XFS_JMSBMX(item);
                                    }
                                    else
                                    {
                                        SB_XFS_JMSBMXBLL.InsertSB_XFS_JMSBMX(item);
                                    }
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                SB_XFS_JMSBMXBLL.DeleteSB_XFS_JMSBMX(item.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                SB_XFS_JMSBMXBLL.UpdateSB_XFS_JMSBMX(item);
                                break;
                        }
                    }
                }
                // Commit is reached only after every section has run without an exception. The
                // return value is the F_SQZB_ZJ of the SB_XFS_BT entity passed in, not a value
                // read back from the database.
                Commit(tansaction);
                return listReport.sb_xfs_btentity.F_SQZB_ZJ;
            }
            catch (Exception ex)
            {
                // Exceptions from any of the header or detail writes end up here. Rollback is
                // called on the shared transaction before the exception is thrown again to the
                // caller.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Runs after both a commit and a failure.
                CloseConnection(conn);
                // Restores the entity held before the save, so later single-table calls on this
                // instance stop using the closed connection.
                this.baseDALEntity = previousDALEntity;
                // A new DAL is needed because the old one was configured with the transaction
                // entity. When previousDALEntity is null, the single-table methods never call
                // SetDALConfig, so nothing else would clear that configuration.
                dal = new SB_XFS_YLZBDAL();
            }
        }


        /// <summary>
        /// 删除用力项目(自营出口卷烟)消费税纳税申报表（SB_XFS_YLZB）表的某条记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_XFS_YLZBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // The report delete calls this on a separate instance bound to its
                    // transaction, with CZWDBH taken from the SB_XFS_BT record.
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_XFS_YLZBByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除用力项目(自营出口卷烟)消费税纳税申报表（包含附表）业务
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteConsumptionTaxReportForSmoke(string SBZBZJ)
        {
            try
            {
                // Unlike the save, this method leaves baseDALEntity unchanged. That is why the
                // SB_XFS_YLZB rows are removed through a second instance below.
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity DALEntity = new BaseDalEntity() { 
                    Conn = this.conn, 
                    Tansaction = this.tansaction,
                    IsOpenConnection = false                 
                };
                SB_XFS_BTBLL SB_XFS_BTBll = new SB_XFS_BTBLL(DALEntity);
                // SBZBZJ is the key for both the SB_XFS_BT row and the SB_SBZB row. The SB_XFS_BT
                // row is read first because its F_SQZB_ZJ supplies the CZWDBH for every later
                // detail delete.
                SB_XFS_BTEntity SB_XFS_BTByGUIDEntity = SB_XFS_BTBll.QuerySB_XFS_BTByGUID(SBZBZJ);
                string CZWDBH;
                if (SB_XFS_BTByGUIDEntity != null)
                {
                    CZWDBH = SB_XFS_BTByGUIDEntity.F_SQZB_ZJ;
                    SB_SBZBBLL SB_SBZBBll = new SB_SBZBBLL(DALEntity);
                    // Header rows are deleted by SBZBZJ, and SB_SBJLB and the main and attached
                    // tables by CZWDBH, all in the same transaction.
                    SB_SBZBBll.DeleteSB_SBZB(SBZBZJ);

                    SB_XFS_BTBLL SB_XFS_BTBll1 = new SB_XFS_BTBLL(DALEntity);
                    SB_XFS_BTBll1.DeleteSB_XFS_BT(SBZBZJ);

                    SB_SBJLBBLL SB_SBJLBBll = new SB_SBJLBBLL(DALEntity);
                    SB_SBJLBBll.DeleteSB_SBJLB(CZWDBH);

                    // Runs through a service bound to this delete's transaction.
                    new SB_XFS_YLZBBLL(DALEntity).DeleteSB_XFS_YLZBByCZWDBH(CZWDBH);

                    SB_XFS_YLFB1BLL SB_XFS_YLFB1Bll = new SB_XFS_YLFB1BLL(DALEntity);
                    SB_XFS_YLFB1Bll.DeleteSB_XFS_YLFB1ByCZWDBH(CZWDBH);

                    SB_XFS_YLFB2BLL SB_XFS_YLFB2Bll = new SB_XFS_YLFB2BLL(DALEntity);
                    SB_XFS_YLFB2Bll.DeleteSB_XFS_YLFB2ByCZWDBH(CZWDBH);

                    SB_XFS_YLFB3BLL SB_XFS_YLFB3Bll = new SB_XFS_YLFB3BLL(DALEntity);
                    SB_XFS_YLFB3Bll.DeleteSB_XFS_YLFB3ByCZWDBH(CZWDBH);


                }
                else
                {
                    // When there is no SB_XFS_BT row for SBZBZJ, nothing has been deleted,
                    // Rollback is called and false is returned. The finally block still closes the
                    // connection.
                    Rollback(tansaction);
                    return false;
                }

                Commit(tansaction);
                // Returned only after all seven deletes have run without an exception and Commit
                // has been called.
                return true;
            }
            catch (Exception ex)
            {
                // Same handling as in the save: Rollback on the shared transaction, then the
                // exception is thrown again.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // There is no baseDALEntity to restore here, because this method never replaced
                // it.
                CloseConnection(conn);
            }
        }
        
    }
}
