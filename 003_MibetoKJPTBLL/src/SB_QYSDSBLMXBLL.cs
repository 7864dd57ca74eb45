/*
 * Handles SB_QYSDSBLMXEntity detail rows and saves or deletes a complete B-table 103 report in one
 * transaction. The single-table methods pass requests to one SB_QYSDSBLMXDAL object, configured
 * from an optional BaseDalEntity, as the sibling BLL classes do. The two report methods open a
 * connection, begin a transaction and wrap both in a new BaseDalEntity. They give that object to
 * fresh BLL instances for the cover table (SB_SBZB), the main table (SB_QYSDSBLBT), the submission
 * record (SB_SBJLB) and the details. Those BLL objects then do all of the writes, followed by a
 * commit. Any exception rolls the transaction back, and the connection is closed in every case.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 类名：SB_QYSDSBLMXBLL
    /// </summary>
    public class SB_QYSDSBLMXBLL : BaseBusiness
    {
        /// <summary>
        /// Kept as fields so that the catch and finally blocks reach the connection and transaction
        /// the try block opened; the report methods replace them on each call.
        /// </summary>
        private System.Data.OleDb.OleDbConnection conn;

        private System.Data.OleDb.OleDbTransaction tansaction;
        /// <summary>
        /// Context used only by the single-table methods; the report methods ignore it and build
        /// their own.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        //构造函数
        /// <summary>
        /// 默认构造
        /// </summary>
        public SB_QYSDSBLMXBLL()
            : base()
        {
        }

        /// <summary>
        /// 带参构造方便调用Conn ,Transation对象
        /// </summary>
        public SB_QYSDSBLMXBLL(BaseDalEntity baseDALEntity)
            : this()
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
        /// Initialized before the constructor bodies run; in the report methods it is left
        /// unconfigured and is not used.
        /// </summary>
        DAL.SB_QYSDSBLMXDAL dal = new DAL.SB_QYSDSBLMXDAL();

        /// <summary> 
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_QYSDSBLMXEntity QuerySB_QYSDSBLMXByGUID(string queryGUID)
        {
            try
            {

                // Applies the caller's context before the call, so these methods can join an outer
                // transaction such as the one the report methods open.
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.QuerySB_QYSDSBLMXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public List<SB_QYSDSBLMXEntity> QuerySB_QYSDSBLMXAll()
        {
            try
            {

                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.QuerySB_QYSDSBLMXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary> 
        /// 查询数据条件查询
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_QYSDSBLMXEntity> ScreenSB_QYSDSBLMX(SB_QYSDSBLMXEntity entity)
        {
            try
            {

                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.ScreenSB_QYSDSBLMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_QYSDSBLMX(SB_QYSDSBLMXEntity entity)
        {
            try
            {

                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.InsertSB_QYSDSBLMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_QYSDSBLMX(SB_QYSDSBLMXEntity entity)
        {
            try
            {

                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.UpdateSB_QYSDSBLMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_QYSDSBLMX(string deleteGUID)
        {
            try
            {

                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.DeleteSB_QYSDSBLMX(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存企业所得税纳税申报B表103
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        /// <returns></returns>
        public string SaveCorporateIncomeTaxBReport(SaveCorporateIncomeTaxBReportEntity listReport, bool IsFirstSave)
        {
            try
            {
                // Opens the connection first, because the transaction must be started on it and
                // every BLL below is given both of them.
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                //事务初始化
                Mibeto.KJPT.Entity.BaseDalEntity objData = new Mibeto.KJPT.Entity.BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                //声明业务对象
                BLL.SB_SBZBBLL sb_sbzbbll = new SB_SBZBBLL(objData);
                // Each BLL, including a separate instance of this class for the details, receives
                // objData, so all reads and writes in this method use one connection and one
                // transaction; this instance's own dal is not configured from objData.
                BLL.SB_QYSDSBLBTBLL sb_qysdsblbtbll = new SB_QYSDSBLBTBLL(objData);
                BLL.SB_SBJLBBLL sb_sbjlbbll = new SB_SBJLBBLL(objData);
                BLL.SB_QYSDSBLMXBLL sb_qysdsblmxbll = new SB_QYSDSBLMXBLL(objData);
                // On a first save, each of the three header tables is upserted: the row is looked
                // up by its key, updated if found and inserted if not. For example, a cover ZJ
                // with no existing row is inserted. Resending the same report therefore updates
                // the rows instead of adding duplicates.
                if (IsFirstSave)
                {
                    //加载申报封面表
                    Mibeto.KJPT.Entity.SB_SBZBEntity model_SB_SBZBEntity = sb_sbzbbll.QuerySB_SBZBByGUID(listReport.sb_sbzbentity.ZJ);
                    if (null != model_SB_SBZBEntity)
                    {
                        sb_sbzbbll.UpdateSB_SBZB(listReport.sb_sbzbentity);
                    }
                    else
                    {
                        sb_sbzbbll.InsertSB_SBZB(listReport.sb_sbzbentity);
                    }

                    //加载申请总表
                    Mibeto.KJPT.Entity.SB_QYSDSBLBTEntity model_SB_QYSDSBLBTEntity = sb_qysdsblbtbll.QuerySB_QYSDSBLBTByGUID(listReport.sb_qysdsblbtentity.F_SQZB_ZJ);
                    if (null != model_SB_QYSDSBLBTEntity)
                    {
                        sb_qysdsblbtbll.UpdateSB_QYSDSBLBT(listReport.sb_qysdsblbtentity);
                    }
                    else
                    {
                        sb_qysdsblbtbll.InsertSB_QYSDSBLBT(listReport.sb_qysdsblbtentity);
                    }
                    //加载申报记录
                    Mibeto.KJPT.Entity.SB_SBJLBEntity model_SB_SBJLBEntity = sb_sbjlbbll.QuerySB_SBJLBByGUID(listReport.sb_sbjlb.ZJ);
                    if (null != model_SB_SBJLBEntity)
                    {
                        sb_sbjlbbll.UpdateSB_SBJLB(listReport.sb_sbjlb);
                    }
                    else
                    {
                        sb_sbjlbbll.InsertSB_SBJLB(listReport.sb_sbjlb);
                    }
                }

                else
                {
                    // On later saves, only the main table and the record table are updated, and
                    // the cover table is left as it is. The rows are assumed to exist already; no
                    // lookup or insert is made.
                    sb_qysdsblbtbll.UpdateSB_QYSDSBLBT(listReport.sb_qysdsblbtentity);

                    //加载申报记录
                    sb_sbjlbbll.UpdateSB_SBJLB(listReport.sb_sbjlb);

                }
                // A null detail list is allowed and skips detail processing, while the header
                // writes still commit.
                if (null != listReport.listsb_qysdsblmxentity)
                {
                    foreach (SB_QYSDSBLMXEntity model in listReport.listsb_qysdsblmxentity)
                    {
                        // Each detail row's BES state chooses the action. Add upserts by ZJ,
                        // Delete removes by ZJ, and Update updates. Any other state matches no
                        // case, and the row is skipped.
                        switch (model.BES)
                        {
                            case Mibeto.KJPT.Entity.BaseEntity.BaseEntityState.Add:
                                //明细
                                Mibeto.KJPT.Entity.SB_QYSDSBLMXEntity model_SB_QYSDSBLMXEntity = sb_qysdsblmxbll.QuerySB_QYSDSBLMXByGUID(model.ZJ);
                                if (null != model_SB_QYSDSBLMXEntity)
                                {
                                    sb_qysdsblmxbll.UpdateSB_QYSDSBLMX(model);
                                }
                                else
                                {
                                    sb_qysdsblmxbll.InsertSB_QYSDSBLMX(model);
                                }

                                break;
                            case Mibeto.KJPT.Entity.BaseEntity.BaseEntityState.Delete:
                                sb_qysdsblmxbll.DeleteSB_QYSDSBLMX(model.ZJ);
                                break;
                            case Mibeto.KJPT.Entity.BaseEntity.BaseEntityState.Update:
                                sb_qysdsblmxbll.UpdateSB_QYSDSBLMX(model);
                                break;
                        }
                    }
                }
                // The commit comes only after every header and detail write has succeeded; the
                // returned value is the CZWDBH of the main-table entity that was passed in.
                Commit(tansaction);
                return listReport.sb_qysdsblbtentity.CZWDBH;

            }
            catch (Exception ex)
            {
                // Any failure in the writes undoes the whole report before the exception is
                // rethrown; the finally block still closes the connection.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// 删除企业所得税纳税申报B表103
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteCorporateIncomeTaxBReport(string SBZBZJ)
        {
            try
            {
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                //事务初始化
                Mibeto.KJPT.Entity.BaseDalEntity objData = new Mibeto.KJPT.Entity.BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };
                // The main table is looked up by the report key SBZBZJ; if no row is found,
                // nothing is deleted.
                Mibeto.KJPT.Entity.SB_QYSDSBLBTEntity model_QYSDSBLBTEntity = new SB_QYSDSBLBTBLL(objData).QuerySB_QYSDSBLBTByGUID(SBZBZJ);
                if (null != model_QYSDSBLBTEntity)
                {

                    // CZWDBH is read before any delete, because the main row holding it is removed
                    // below, and both the record table and the detail rows are deleted by this
                    // value.
                    string CZWDBH = model_QYSDSBLBTEntity.CZWDBH;
                    //申报封面表
                    new SB_SBZBBLL(objData).DeleteSB_SBZB(SBZBZJ);

                    //删除报送记录表
                    new SB_SBJLBBLL(objData).DeleteSB_SBJLB(CZWDBH);

                    //企业所得税纳税申报B表103

                    //主表
                    new SB_QYSDSBLBTBLL(objData).DeleteSB_QYSDSBLBT(SBZBZJ);
                    //明细
                    DAL.SB_QYSDSBLMXDAL mxdal = new DAL.SB_QYSDSBLMXDAL();
                    // The detail rows are removed through a DAL configured with objData directly,
                    // so the delete by CZWDBH runs in the same transaction as the header deletes.
                    mxdal.SetDALConfig(objData);
                    mxdal.DeleteSB_QYSDSBLMXByCZWDBH(CZWDBH);

                }
                else
                {
                    // No main row was found: the unused transaction is rolled back and false is
                    // returned. The finally block still closes the connection.
                    Rollback(tansaction);
                    return false;
                }

                // The commit happens only once all four deletes have succeeded; true means the
                // main row existed and the deletes went through.
                Commit(tansaction);
                return true;
            }
            catch (Exception ex)
            {
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                CloseConnection(conn);
            }
        }
    }
}
