/*
 * Sends create, read, update and delete requests for SB_XFS_JYFB1Entity rows to one
 * SB_XFS_JYFB1DAL held per instance. Before each DAL call, the BaseDalEntity given to the
 * constructor, if any, is passed to the DAL with SetDALConfig. The DAL's result is then returned
 * unchanged. SB_XFS_JYZBMX1BLL builds this class with a BaseDalEntity holding its open connection
 * and transaction, both when saving the listSB_XFS_JYFB1Entity rows and when deleting by CZWDBH.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_XFS_JYFB1BLL : BaseBusiness
    {
        /// <summary>
        /// Null when the parameterless constructor is used. SetDALConfig is then skipped and the
        /// DAL uses its own configuration.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// 数据访问对象
        /// </summary>
        SB_XFS_JYFB1DAL dal = new SB_XFS_JYFB1DAL();

        /// <summary>
        /// Every call goes to the DAL without SetDALConfig.
        /// </summary>
        public SB_XFS_JYFB1BLL() { }

        /// <summary>
        /// SB_XFS_JYZBMX1BLL passes an entity carrying its Conn and Tansaction here, so the methods
        /// below receive them on each call.
        /// </summary>
        public SB_XFS_JYFB1BLL(BaseDalEntity baseDALEntity)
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
        /// 查询某个消费税卷烟月度消费总量申报表从表对象
        /// </summary>
        /// <param name="queryGUID">对象ＧＵＩＤ</param>
        /// <returns>返回能查询指定'guid'消费税卷烟月度消费总量申报表从表对象 </returns>
        public SB_XFS_JYFB1Entity QuerySB_XFS_JYFB1ByGUID(string queryGUID)
        {
            try
            {
                // Reapplied before every DAL call, so each operation gets the stored connection
                // settings.
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's object for the GUID directly.
                return dal.QuerySB_XFS_JYFB1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }

        /// <summary>
        /// 查询所有消费税卷烟月度消费总量申报表从表对象
        /// </summary>
        /// <returns>返回 所有消费税卷烟月度消费总量申报表从表对象</returns>
        public List<SB_XFS_JYFB1Entity> QuerySB_XFS_JYFB1All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The full DAL result is returned unfiltered.
                return dal.QuerySB_XFS_JYFB1All();
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }

        /// <summary>
        /// 根据条件　筛选消费税卷烟月度消费总量申报表从表对象
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>消费税卷烟月度消费总量申报表从表对象</returns>
        public List<SB_XFS_JYFB1Entity> ScreenSB_XFS_JYFB1(SB_XFS_JYFB1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The DAL decides which fields of the entity are matched.
                return dal.ScreenSB_XFS_JYFB1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// new消费税卷烟月度消费总量申报表从表
        /// </summary>
        /// <param name="entity">消费税卷烟月度消费总量申报表从表</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int InsertSB_XFS_JYFB1(SB_XFS_JYFB1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Called by SB_XFS_JYZBMX1BLL for rows whose BES is Add. The result is not checked
                // there or here.
                return dal.InsertSB_XFS_JYFB1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 修改消费税卷烟月度消费总量申报表从表
        /// </summary>
        /// <param name="entity">消费税卷烟月度消费总量申报表从表</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int UpdateSB_XFS_JYFB1(SB_XFS_JYFB1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Used by SB_XFS_JYZBMX1BLL for rows in the Modify state. The DAL's result is
                // returned unchecked.
                return dal.UpdateSB_XFS_JYFB1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除消费税卷烟月度消费总量申报表从表
        /// </summary>
        /// <param name="deleteGUID">主键guid</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int DeleteSB_XFS_JYFB1(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // SB_XFS_JYZBMX1BLL calls this with the row's ZJ when its BES is Delete.
                return dal.DeleteSB_XFS_JYFB1(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除消费税卷烟月度消费总量申报表从表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int DeleteSB_XFS_JYFB1ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // DeleteConsumptionTaxCigarette passes the F_SQZB_ZJ value of the SB_XFS_BT row as
                // CZWDBH, removing every matching row of this table.
                return dal.DeleteSB_XFS_JYFB1ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
