/*
 * Forwards query, insert, update and two kinds of delete on SB_YBNSR_ZZSSBZB to its own DAL
 * object. When a BaseDalEntity was supplied at construction, each method first hands it to the DAL
 * with SetDALConfig, so several BLL objects can work on one shared configuration. Otherwise the
 * DAL runs with whatever configuration it has. Nothing is added or checked on the way through.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YBNSR_ZZSSBZB (一般纳税人增值税申报（增值税纳税申报表主表）)的业务类.(对外接口)
    /// </summary>
    public class SB_YBNSR_ZZSSBZBBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless given to the one-argument constructor; null means SetDALConfig is never
        /// called.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created with each BLL instance and used by all of its methods.
        /// </summary>
        private SB_YBNSR_ZZSSBZBDAL dal = new SB_YBNSR_ZZSSBZBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZSSBZBBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YBNSR_ZZSSBZBBLL(BaseDalEntity baseDALEntity)
        {
            // Stored as given and reapplied before every DAL call.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询SB_YBNSR_ZZSSBZB表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_YBNSR_ZZSSBZBEntity> ScreenSB_YBNSR_ZZSSBZB(SB_YBNSR_ZZSSBZBEntity entity)
        {
            try
            {
                // Checked on each call so the configuration is in place before the DAL operation
                // below.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The filter entity is passed through unchecked, and the DAL's list is returned as
                // is.
                return dal.ScreenSB_YBNSR_ZZSSBZB(entity);
            }
            catch (Exception e)
            {
                // Passes the exception on to the caller unchanged; this layer does no cleanup.
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_YBNSR_ZZSSBZB表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YBNSR_ZZSSBZB(SB_YBNSR_ZZSSBZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's int result is the method's result.
                return dal.InsertSB_YBNSR_ZZSSBZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZSSBZB表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_YBNSR_ZZSSBZB(SB_YBNSR_ZZSSBZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // No validation of the entity before the update.
                return dal.UpdateSB_YBNSR_ZZSSBZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZSSBZB表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_YBNSR_ZZSSBZB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // deleteGUID is forwarded without any null or empty check.
                return dal.DeleteSB_YBNSR_ZZSSBZB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作文档编号删除SB_YBNSR_ZZSSBZB表的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_YBNSR_ZZSSBZBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by CZWDBH instead of a single GUID, forwarding the value unchecked.
                return dal.DeleteSB_YBNSR_ZZSSBZBByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
