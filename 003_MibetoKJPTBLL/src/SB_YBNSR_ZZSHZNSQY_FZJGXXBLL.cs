/*
 * Gives read, filter, insert, update and delete access to SB_YBNSR_ZZSHZNSQY_FZJGXX records
 * through an SB_YBNSR_ZZSHZNSQY_FZJGXXDAL held by the object. Each method first checks whether a
 * BaseDalEntity was supplied at construction. If so, it passes that entity to the DAL with
 * SetDALConfig, so the call runs on the caller's shared connection and transaction. DAL results
 * are returned unchanged, and DAL exceptions are caught and thrown again without any rollback.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YBNSR_ZZSHZNSQY_FZJGXX (一般纳税人增值税申报（汇总纳税企业各分支机构信息1）)的业务类.(对外接口)
    /// </summary>
    public class SB_YBNSR_ZZSHZNSQY_FZJGXXBLL : BaseBusiness
    {
        /// <summary>
        /// Connection and transaction from the caller. It stays null unless the second constructor
        /// received a non-null value.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Each BLL object owns one DAL instance, and SetDALConfig is always applied to this
        /// instance.
        /// </summary>
        private SB_YBNSR_ZZSHZNSQY_FZJGXXDAL dal = new SB_YBNSR_ZZSHZNSQY_FZJGXXDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZSHZNSQY_FZJGXXBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YBNSR_ZZSHZNSQY_FZJGXXBLL(BaseDalEntity baseDALEntity)
        {
            // The reference is kept without a check, so null gives the same behaviour as the
            // parameterless constructor.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_YBNSR_ZZSHZNSQY_FZJGXX表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_YBNSR_ZZSHZNSQY_FZJGXXEntity QuerySB_YBNSR_ZZSHZNSQY_FZJGXXByGUID(string queryGUID)
        {
            try
            {
                // The DAL is configured before every data call. A new method should keep this step
                // so it joins the same transaction.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's result for an unmatched GUID is returned as is.
                return dal.QuerySB_YBNSR_ZZSHZNSQY_FZJGXXByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // The exception goes to the caller. Committing or rolling back the shared
                // transaction stays with its owner.
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZSHZNSQY_FZJGXX表的全部记录
        /// </summary>
        public List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> QuerySB_YBNSR_ZZSHZNSQY_FZJGXXAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // All rows are returned without a filter, so the result grows with the table.
                return dal.QuerySB_YBNSR_ZZSHZNSQY_FZJGXXAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_YBNSR_ZZSHZNSQY_FZJGXX表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL decides which fields of the filter entity are matched.
                return dal.ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_YBNSR_ZZSHZNSQY_FZJGXX表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's int result passes through unchanged.
                return dal.InsertSB_YBNSR_ZZSHZNSQY_FZJGXX(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZSHZNSQY_FZJGXX表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is forwarded with no validation in this layer.
                return dal.UpdateSB_YBNSR_ZZSHZNSQY_FZJGXX(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZSHZNSQY_FZJGXX表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_YBNSR_ZZSHZNSQY_FZJGXX(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // This deletes by GUID, while the next method deletes by CZWDBH instead.
                return dal.DeleteSB_YBNSR_ZZSHZNSQY_FZJGXX(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作文档编号删除SB_YBNSR_ZZSHZNSQY_FZJGXX表的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_YBNSR_ZZSHZNSQY_FZJGXXByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The CZWDBH value reaches the DAL unchanged, and null or empty strings are not
                // rejected here.
                return dal.DeleteSB_YBNSR_ZZSHZNSQY_FZJGXXByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
