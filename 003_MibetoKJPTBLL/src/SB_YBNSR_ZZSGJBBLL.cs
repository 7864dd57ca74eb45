/*
 * Wraps SB_YBNSR_ZZSGJBDAL to filter, insert, update and delete SB_YBNSR_ZZSGJB records, and to
 * look them up by conditions taken from an SB_SBJLBEntity. The single-record methods run on the
 * field DAL, first handing it the caller's BaseDalEntity when one was supplied. The batch insert
 * instead opens its own connection and transaction through the BaseBusiness helpers. It binds a
 * separate DAL to them and commits only after every item is inserted, so it never uses the
 * BaseDalEntity held by the object.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YBNSR_ZZSGJB (一般纳税人增值税发票归集)的业务类.(对外接口)
    /// </summary>
    public class SB_YBNSR_ZZSGJBBLL : BaseBusiness
    {
        /// <summary>
        /// Optional connection and transaction owned by the caller. Every method reads it except
        /// the batch insert.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// This DAL is shared by the single-record methods. The batch insert uses its own local DAL
        /// instead.
        /// </summary>
        private SB_YBNSR_ZZSGJBDAL dal = new SB_YBNSR_ZZSGJBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZSGJBBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YBNSR_ZZSGJBBLL(BaseDalEntity baseDALEntity)
        {
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询SB_YBNSR_ZZSGJB表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_YBNSR_ZZSGJBEntity> ScreenSB_YBNSR_ZZSGJB(SB_YBNSR_ZZSGJBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // The caller's connection and transaction are applied first, when present, so
                    // the read can see uncommitted work in that transaction.
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenSB_YBNSR_ZZSGJB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_YBNSR_ZZSGJB表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YBNSR_ZZSGJB(SB_YBNSR_ZZSGJBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_YBNSR_ZZSGJB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZSGJB表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_YBNSR_ZZSGJB(SB_YBNSR_ZZSGJBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_YBNSR_ZZSGJB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZSGJB表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_YBNSR_ZZSGJB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_YBNSR_ZZSGJB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除SB_YBNSR_ZZSGJB表的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_YBNSR_ZZSGJBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_YBNSR_ZZSGJBByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询符合申报记录（SB_SBJLB）条件的申报的发票归集记录
        /// </summary>
        /// <param name="entity">申报记录的条件</param>
        public List<SB_YBNSR_ZZSGJBEntity> QuerySB_YBNSR_ZZSGJBWhereSBJLB(SB_SBJLBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The condition object is an SB_SBJLBEntity, not this table's entity. How its
                // fields select SB_YBNSR_ZZSGJB rows is decided in the DAL.
                return dal.QuerySB_YBNSR_ZZSGJBWhereSBJLB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 在同一事务中插入多条SB_YBNSR_ZZSGJB表记录，返回插入的条数
        /// </summary>
        /// <param name="Listentity"></param>
        public string InsertSB_YBNSR_ZZSGJBList(List<SB_YBNSR_ZZSGJBEntity> Listentity)
        {
            // Both variables are declared outside the try block so the catch and finally blocks
            // can reach them. A null transaction tells the catch block that none was begun.
            OleDbConnection conn = null;
            OleDbTransaction tansaction = null;
            try
            {
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // This local DAL shadows the field, so the batch's connection settings never reach
                // the field DAL used by the other methods.
                SB_YBNSR_ZZSGJBDAL dal = new SB_YBNSR_ZZSGJBDAL();
                dal.SetDALConfig(new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false });
                int count = 0;
                // A null list skips the loop, and an empty list does the same. The empty
                // transaction is still committed and the method returns "0".
                if (Listentity != null)
                {
                    foreach (SB_YBNSR_ZZSGJBEntity item in Listentity)
                    {
                        // The int result of each insert is added to the count. For example, three
                        // items that each return 1 leave count at 3, and the method returns "3".
                        count += dal.InsertSB_YBNSR_ZZSGJB(item);
                    }
                }
                // The commit runs only after the whole list has been inserted, so a failure on any
                // item leaves none of the batch committed.
                Commit(tansaction);
                return count.ToString();
            }
            catch (Exception e)
            {
                // The transaction is null when OpenConnection or BeginTransaction itself threw. In
                // that case there is nothing to roll back.
                if (tansaction != null)
                {
                    Rollback(tansaction);
                }
                throw e;
            }
            finally
            {
                // This runs after a commit and after a failure, so the connection opened for this
                // batch is closed on every path.
                CloseConnection(conn);
            }
        }
    }
}
