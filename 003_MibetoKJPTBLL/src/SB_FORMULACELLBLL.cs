/*
 * Forwards single-table operations on SB_FORMULACELL rows to one SB_FORMULACELLDAL owned by the
 * object. The operations are lookup by GUID, full list, filtered list, insert, update and delete
 * by GUID. A BaseDalEntity given at construction is applied with SetDALConfig at the start of each
 * method. Each method makes exactly one DAL call and opens no transaction of its own. Keeping
 * cells consistent with their formula, as SB_FORMULABLL does in its combined save and delete, is
 * left to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_FORMULACELL (报表公式单元格)的业务类.(对外接口)
    /// </summary>
    public class SB_FORMULACELLBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless passed to the constructor, and fixed afterwards.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Shared by all methods of this object.
        /// </summary>
        private SB_FORMULACELLDAL dal = new SB_FORMULACELLDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_FORMULACELLBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_FORMULACELLBLL(BaseDalEntity baseDALEntity)
        {
            // A null argument means no method calls SetDALConfig, just as with the parameterless
            // constructor.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_FORMULACELL表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_FORMULACELLEntity QuerySB_FORMULACELLByGUID(string queryGUID)
        {
            try
            {
                // Skipped when no entity was given.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's result for the GUID as is.
                return dal.QuerySB_FORMULACELLByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_FORMULACELL表的所有记录
        /// </summary>
        public List<SB_FORMULACELLEntity> QuerySB_FORMULACELLAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_FORMULACELLAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_FORMULACELL表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_FORMULACELLEntity> ScreenSB_FORMULACELL(SB_FORMULACELLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is the filter, and the DAL decides which of its fields count.
                return dal.ScreenSB_FORMULACELL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_FORMULACELL表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_FORMULACELL(SB_FORMULACELLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The cell is inserted as given; its formula is neither checked nor created here.
                return dal.InsertSB_FORMULACELL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_FORMULACELL表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_FORMULACELL(SB_FORMULACELLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_FORMULACELL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_FORMULACELL表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_FORMULACELL(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Removes one cell by GUID. Removing all cells of a formula is done through
                // SB_FORMULABLL, which calls the DAL's DeleteSB_FORMULACELLByF_FORMULA_ZJ.
                return dal.DeleteSB_FORMULACELL(deleteGUID);
            }
            catch (Exception e)
            {
                // Exceptions go on to the caller, and nothing is rolled back here.
                throw e;
            }
        }
    }
}
