/*
 * Business-layer access to the SB_READNOLYCELL table, forwarding screen, insert, update and delete
 * calls to one SB_READNOLYCELLDAL per instance. If a shared BaseDalEntity was passed in, each
 * method first applies it with SetDALConfig so the operation uses that entity. Arguments are
 * passed through without checks, and DAL results and exceptions reach the caller as they are.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_READNOLYCELL (报表只读单元格)的业务类.(对外接口)
    /// </summary>
    public class SB_READNOLYCELLBLL : BaseBusiness
    {
        /// <summary>
        /// Null by default. Each method checks it and calls SetDALConfig only when an entity was
        /// supplied.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        private SB_READNOLYCELLDAL dal = new SB_READNOLYCELLDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_READNOLYCELLBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_READNOLYCELLBLL(BaseDalEntity baseDALEntity)
        {
            // Stored for later calls. Nothing is sent to the DAL until one of the methods below
            // runs.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询SB_READNOLYCELL表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_READNOLYCELLEntity> ScreenSB_READNOLYCELL(SB_READNOLYCELLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // Set before the DAL call on every invocation, so the shared entity also
                    // applies to the first call on this instance.
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenSB_READNOLYCELL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_READNOLYCELL表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_READNOLYCELL(SB_READNOLYCELLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_READNOLYCELL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_READNOLYCELL表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_READNOLYCELL(SB_READNOLYCELLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_READNOLYCELL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_READNOLYCELL表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_READNOLYCELL(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Passes the GUID straight through. A null, empty or unmatched GUID gets whatever
                // result the DAL returns for it.
                return dal.DeleteSB_READNOLYCELL(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
