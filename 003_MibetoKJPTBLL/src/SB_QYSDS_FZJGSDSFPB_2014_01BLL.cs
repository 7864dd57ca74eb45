/*
 * A business-layer wrapper for table SB_QYSDS_FZJGSDSFPB_2014_01 that adds no logic of its own.
 * Each public method hands its argument to one SB_QYSDS_FZJGSDSFPB_2014_01DAL instance and returns
 * that DAL's result unchanged. The only extra state is an optional BaseDalEntity passed to the
 * second constructor. When it is present, every method applies it to the DAL with SetDALConfig
 * just before the data call, so all calls through one instance share that configuration. With the
 * parameterless constructor nothing is applied, and the DAL runs with whatever configuration it
 * already holds.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_QYSDS_FZJGSDSFPB_2014_01 (2013年适用分支机构国地税年度应纳所得税额分摊计算细表（01微汇总纳税的分配表）)的业务类.(对外接口)
    /// </summary>
    public class SB_QYSDS_FZJGSDSFPB_2014_01BLL : BaseBusiness
    {
        /// <summary>
        /// Stays null unless the second constructor supplies a value. The null check at the start
        /// of every data method reads it to decide whether SetDALConfig runs at all.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// There is one DAL per business object, created along with it. SetDALConfig changes this
        /// shared instance, so configuration applied in one call is still in place for the next.
        /// </summary>
        private SB_QYSDS_FZJGSDSFPB_2014_01DAL dal = new SB_QYSDS_FZJGSDSFPB_2014_01DAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_QYSDS_FZJGSDSFPB_2014_01BLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity"></param>
        public SB_QYSDS_FZJGSDSFPB_2014_01BLL(BaseDalEntity baseDALEntity)
        {
            // Only the reference is stored here. The DAL is configured later, at the start of each
            // data call.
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
        /// 根据GUID查询2013年适用分支机构国地税年度应纳所得税额分摊计算细表（01微汇总纳税的分 配表）（SB_QYSDS_FZJGSDSFPB_2014_01）表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns>SB_QYSDS_FZJGSDSFPB_2014_01Entity</returns>
        public SB_QYSDS_FZJGSDSFPB_2014_01Entity QuerySB_QYSDS_FZJGSDSFPB_2014_01ByGUID(string queryGUID)
        {
            try
            {
                // Configuration is applied again before every call, not once. A null baseDALEntity
                // leaves the DAL's current settings as they are.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's result for an unknown GUID is passed straight back; nothing here
                // checks it.
                return dal.QuerySB_QYSDS_FZJGSDSFPB_2014_01ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询2013年适用分支机构国地税年度应纳所得税额分摊计算细表（01微汇总纳税的分 配表）（SB_QYSDS_FZJGSDSFPB_2014_01）表的全部记录
        /// </summary>
        /// <returns>SB_QYSDS_FZJGSDSFPB_2014_01Entity的List<T></returns>
        public List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> QuerySB_QYSDS_FZJGSDSFPB_2014_01All()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The list comes back from the DAL as it is, with no filtering or paging in this
                // layer.
                return dal.QuerySB_QYSDS_FZJGSDSFPB_2014_01All();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询2013年适用分支机构国地税年度应纳所得税额分摊计算细表（01微汇总纳税的分 配表）（SB_QYSDS_FZJGSDSFPB_2014_01）表的记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>SB_QYSDS_FZJGSDSFPB_2014_01Entity的List<T></returns>
        public List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> ScreenSB_QYSDS_FZJGSDSFPB_2014_01(SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity serves as the filter. How its fields become conditions is decided
                // entirely by the DAL.
                return dal.ScreenSB_QYSDS_FZJGSDSFPB_2014_01(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入2013年适用分支机构国地税年度应纳所得税额分摊计算细表（01微汇总纳税的分 配表）（SB_QYSDS_FZJGSDSFPB_2014_01）表记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_QYSDS_FZJGSDSFPB_2014_01(SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is not checked here before it reaches the DAL, and the int result is
                // returned without being interpreted.
                return dal.InsertSB_QYSDS_FZJGSDSFPB_2014_01(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改2013年适用分支机构国地税年度应纳所得税额分摊计算细表（01微汇总纳税的分 配表）（SB_QYSDS_FZJGSDSFPB_2014_01）表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_QYSDS_FZJGSDSFPB_2014_01(SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is the only argument, so the DAL must work out from it which record
                // to change.
                return dal.UpdateSB_QYSDS_FZJGSDSFPB_2014_01(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除2013年适用分支机构国地税年度应纳所得税额分摊计算细表（01微汇总纳税的分 配表）（SB_QYSDS_FZJGSDSFPB_2014_01）表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_QYSDS_FZJGSDSFPB_2014_01(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The delete is keyed only on the GUID string, and no lookup comes before it.
                return dal.DeleteSB_QYSDS_FZJGSDSFPB_2014_01(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Uses the same forwarding pattern as the GUID delete, but the DAL selects the rows by a
        /// CZWDBH value instead of a record GUID.
        /// </summary>
        public int DeleteSB_QYSDS_FZJGSDSFPB_2014_01ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_QYSDS_FZJGSDSFPB_2014_01ByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
