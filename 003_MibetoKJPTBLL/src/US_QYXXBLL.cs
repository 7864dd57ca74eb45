/*
 * Business logic for the US_QYXX table, forwarding each query, screen, insert, update and delete
 * to a US_QYXXDAL. Methods without a suffix share one DAL held in a field. When the class was
 * built with a BaseDalEntity, they push that configuration into the DAL before every call. The _S
 * methods and the two-argument ScreenUS_QYXXWithUser instead create their own DAL, configure it
 * from their argument and leave the shared one untouched. Beyond plain forwarding,
 * ScreenUS_QYXXByZJ looks up a batch of keys, UpdateUS_QYXXDL wraps many updates in the inherited
 * transaction calls, and InsertOrUpdateUS_QYXXByQYSH chooses insert or update by matching QYSH.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.BLL
{
    public class US_QYXXBLL : BaseBusiness
    {
        /// <summary>
        /// Data-layer configuration captured by the second constructor and not changed afterwards;
        /// when it is null, as after the parameterless constructor, the shared-DAL methods call dal
        /// without SetDALConfig, so dal runs with whatever configuration it was created with.
        /// </summary>
        Mibeto.KJPT.Entity.BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// One DAL per BLL instance, reused by every method that takes no explicit BaseDalEntity
        /// argument and reconfigured from baseDALEntity at the start of each such call.
        /// </summary>
        Mibeto.KJPT.DAL.US_QYXXDAL dal = new Mibeto.KJPT.DAL.US_QYXXDAL();

        public US_QYXXBLL() 
        {
        }

        /// <summary>
        /// Stores the configuration that every shared-DAL method applies to dal before reaching the
        /// database; passing null behaves like the parameterless constructor.
        /// </summary>
        public US_QYXXBLL(Mibeto.KJPT.Entity.BaseDalEntity baseDALEntity)
        {
            try{
                this.baseDALEntity = baseDALEntity;
            }catch(Exception exception){
                throw exception;
            }
        }

        /// <summary>
        /// 查询企业信息表
        /// </summary>
        /// <param name="queryGUID">号</param>
        /// <returns></returns>
        public Mibeto.KJPT.Entity.US_QYXXEntity QueryUS_QYXXByGUID(string queryGUID)
        {
            try
            {
                // The same guard opens every shared-DAL method: configure dal only when a
                // configuration was supplied, then forward the argument unchanged and return the
                // DAL's result as is.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_QYXXByGUID(queryGUID);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// Returns the rows the DAL matches for the given DLID, through the shared dal under the
        /// same configuration rule as the other methods.
        /// </summary>
        public List<Mibeto.KJPT.Entity.US_QYXXEntity> QueryUS_QYXXByDLID(string DLID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_QYXXByDLID(DLID);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 查询所有企业信息表
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.Entity.US_QYXXEntity> QueryUS_QYXXAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_QYXXAll();
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 筛选企业信息表
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.Entity.US_QYXXEntity> ScreenUS_QYXX_S(Mibeto.KJPT.Entity.US_QYXXEntity entity, Mibeto.KJPT.Entity.BaseDalEntity Entity)
        {
            try
            {
                // Builds a private DAL configured from the Entity argument, so this call ignores
                // baseDALEntity and leaves the shared dal field, which this local shadows,
                // unchanged.
                Mibeto.KJPT.DAL.US_QYXXDAL dal = new Mibeto.KJPT.DAL.US_QYXXDAL();
                dal.SetDALConfig(Entity);
                if (Entity != null)
                {
                    dal.SetDALConfig(Entity);
                }
                return dal.ScreenUS_QYXX(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 筛选企业信息表
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.Entity.US_QYXXEntity> ScreenUS_QYXX(Mibeto.KJPT.Entity.US_QYXXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenUS_QYXX(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// Forwards the filter entity unchanged to the DAL's ScreenUS_QYXXYHGL through the shared
        /// dal.
        /// </summary>
        public List<Mibeto.KJPT.Entity.US_QYXXEntity> ScreenUS_QYXXYHGL(Mibeto.KJPT.Entity.US_QYXXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenUS_QYXXYHGL(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// Applies baseDALEntity like the other calls, so a lookup made before a write runs on the
        /// same connection and transaction as that write.
        /// </summary>
        public List<Mibeto.KJPT.Entity.US_QYXXEntity> QueryUS_QYXX(Mibeto.KJPT.Entity.US_QYXXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_QYXX(entity);
            }
            catch(Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 筛选企业信息
        /// </summary>
        /// <param name="listZJ"></param>
        /// <returns></returns>
        public List<Mibeto.KJPT.Entity.US_QYXXEntity> ScreenUS_QYXXByZJ(List<string> listZJ)
        {
            try
            {
                List<Mibeto.KJPT.Entity.US_QYXXEntity> list = new List<Mibeto.KJPT.Entity.US_QYXXEntity>();
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Issues one QueryUS_QYXXByGUID per key, so the result has one entry per key in
                // the same order: duplicate keys give duplicate entries, whatever the DAL returns
                // for a key with no row is added as is, an empty listZJ gives an empty list, and a
                // null listZJ throws at the loop.
                foreach (string zj in listZJ)
                {
                    list.Add(dal.QueryUS_QYXXByGUID(zj));
                }
                return list;
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 筛选企业信息表
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.Entity.US_QYXXEntity> ScreenUS_QYXXWithUser(Mibeto.KJPT.Entity.US_QYXXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenUS_QYXXWithUser(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 筛选企业信息表
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.Entity.US_QYXXEntity> ScreenUS_QYXXWithUser(Mibeto.KJPT.Entity.US_QYXXEntity entity, Mibeto.KJPT.Entity.BaseDalEntity entityBaseDal)
        {
            try
            {
                // Unlike the one-argument overload, entityBaseDal is applied to a freshly created
                // DAL without a null check, so neither the shared dal nor baseDALEntity is
                // involved.
                Mibeto.KJPT.DAL.US_QYXXDAL dal = new Mibeto.KJPT.DAL.US_QYXXDAL();
                dal.SetDALConfig(entityBaseDal);
                return dal.ScreenUS_QYXXWithUser(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 插入企业信息表
        /// </summary>
        /// <param name="entity">号</param>
        /// <returns></returns>
        public int InsertUS_QYXX(Mibeto.KJPT.Entity.US_QYXXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertUS_QYXX(entity);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 插入企业信息表
        /// </summary>
        /// <param name="Entity">号</param>
        /// <returns></returns>
        public int InsertUS_QYXX_S(Mibeto.KJPT.Entity.US_QYXXEntity entity, Mibeto.KJPT.Entity.BaseDalEntity Entity)
        {
            try
            {
                // As in ScreenUS_QYXX_S, the insert goes through a fresh DAL configured from the
                // Entity argument rather than the shared one.
                Mibeto.KJPT.DAL.US_QYXXDAL dal = new Mibeto.KJPT.DAL.US_QYXXDAL();
                dal.SetDALConfig(Entity);
                if (Entity != null)
                {
                    dal.SetDALConfig(Entity);
                }
                return dal.InsertUS_QYXX(entity);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 更新企业信息表
        /// </summary>
        /// <param name="entity">号</param>
        /// <returns></returns>
        public int UpdateUS_QYXX(Mibeto.KJPT.Entity.US_QYXXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateUS_QYXX(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// Runs UpdateUS_QYXX for each entity in list order between the inherited BeginTransaction
        /// and Commit; the per-row results are discarded and 0 is returned on success. Any
        /// exception, including one from a null list, triggers Rollback before being rethrown, and
        /// an empty list begins and commits with no updates.
        /// </summary>
        public int UpdateUS_QYXXDL(List<Mibeto.KJPT.Entity.US_QYXXEntity> listentity)
        {
            try
            {
                BeginTransaction();
                foreach(Mibeto.KJPT.Entity.US_QYXXEntity entity in listentity){
                    UpdateUS_QYXX(entity);
                }
                Commit();
                return 0;
            }
            catch (Exception exception)
            {
                Rollback();
                throw exception;
            }
        }

        /// <summary>
        /// 更新企业信息表
        /// </summary>
        /// <param name="Entity">号</param>
        /// <returns></returns>
        public int UpdateUS_QYXX_S(Mibeto.KJPT.Entity.US_QYXXEntity entity, Mibeto.KJPT.Entity.BaseDalEntity Entity)
        {
            try
            {
                // The update runs on its own DAL configured from Entity, not on the shared dal.
                Mibeto.KJPT.DAL.US_QYXXDAL dal = new Mibeto.KJPT.DAL.US_QYXXDAL();
                dal.SetDALConfig(Entity);
                if (Entity != null)
                {
                    dal.SetDALConfig(Entity);
                }
                return dal.UpdateUS_QYXX(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 删除企业信息表
        /// </summary>
        /// <param name="deleteGUID">号</param>
        /// <returns></returns>
        public int DeleteUS_QYXX(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteUS_QYXX(deleteGUID);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }


        /// <summary>
        /// 删除企业信息表
        /// </summary>
        /// <param name="Entity">号</param>
        /// <returns></returns>
        public int DeleteUS_QYXX_S(string deleteGUID, Mibeto.KJPT.Entity.BaseDalEntity Entity)
        {
            try
            {
                // Like the other _S methods it uses its own DAL and applies Entity directly.
                Mibeto.KJPT.DAL.US_QYXXDAL dal = new Mibeto.KJPT.DAL.US_QYXXDAL();
                dal.SetDALConfig(Entity);
                return dal.DeleteUS_QYXX(deleteGUID);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 根据主键删除企业信息
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUS_QYXXbyZJ(string deleteGUID)
        {
            try
            {
                if(baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteUS_QYXXbyZJ(deleteGUID);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 根据主键删除企业信息
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUS_QYXXbyZJ_S(string deleteGUID, Mibeto.KJPT.Entity.BaseDalEntity Entity)
        {
            try
            {
                // Deletes through a fresh DAL configured from Entity, leaving the shared dal
                // untouched.
                Mibeto.KJPT.DAL.US_QYXXDAL dal = new Mibeto.KJPT.DAL.US_QYXXDAL();
                dal.SetDALConfig(Entity);
                if (Entity != null)
                {
                    dal.SetDALConfig(Entity);
                }
                return dal.DeleteUS_QYXXbyZJ(deleteGUID);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 往企业信息表中插入或更新数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertOrUpdateUS_QYXXByQYSH(Mibeto.KJPT.Entity.US_QYXXEntity entity)
        {
            try
            {
                // Probes with a new entity that carries only QYSH, so whether a row exists is
                // decided by QYSH alone.
                List<Mibeto.KJPT.Entity.US_QYXXEntity> list = this.QueryUS_QYXX(new Mibeto.KJPT.Entity.US_QYXXEntity() { QYSH = entity.QYSH});
                // No match: the caller's entity gets a fresh key from Guid.NewGuid in "N" format
                // (32 hex digits, no hyphens) and the current local time in GXSJ, then is
                // inserted; both fields on the passed object are overwritten.
                if (list.Count == 0 || list == null)
                {
                    entity.ZJ = System.Guid.NewGuid().ToString("N");
                    entity.GXSJ = DateTime.Now;
                    return InsertUS_QYXX(entity);
                }
                else
                {
                    // Match found: the entity takes the key of the first returned row, so when
                    // several rows share a QYSH only that one is updated; GXSJ is again set to now
                    // and the DAL's update result is returned.
                    entity.ZJ = list[0].ZJ;
                    entity.GXSJ = DateTime.Now;
                    return UpdateUS_QYXX(entity);
                }
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }


    }
}
