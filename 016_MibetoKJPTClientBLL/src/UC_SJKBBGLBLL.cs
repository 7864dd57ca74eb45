/*
 * Manages UC_SJKBBGL rows, each pairing a BBH version with a GXBZ state and a QYBZ flag, through a
 * UC_SJKBBGLDAL held per instance. The string overload of InsertUC_SJKBBGL writes GXBZ 2 and QYBZ
 * 1. These are the values GetCommandUpdateState reports as Updated and GetLocalDatabaseVersion
 * selects as current. Those two read methods turn DAL errors into null or PreUpdate, while the
 * CRUD methods rethrow them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;


namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SJKBBGLBLL : BaseBusiness
    {
        UC_SJKBBGLDAL dal = new UC_SJKBBGLDAL();

        public UC_SJKBBGLEntity QueryByGUID(string QueryGUID)
        {
            try
            {
                return dal.QueryByGUID(QueryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public UC_SJKBBGLEntity QueryByBBH(string BBH)
        {
            try
            {
                return dal.QueryByBBH(BBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<UC_SJKBBGLEntity> QueryAll()
        {
            try
            {
                return dal.QueryAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int InsertUC_SJKBBGL(UC_SJKBBGLEntity Entity)
        {
            try
            {
                return dal.InsertUC_SJKBBGL(Entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int InsertUC_SJKBBGL(string BBH)
        {
            UC_SJKBBGLEntity Entity;
            int count;
            try
            {
                Entity = new UC_SJKBBGLEntity();
                // Format "N" gives 32 hex digits with no hyphens, used as the new row's key.
                Entity.ZJ_SJKBBGL = Guid.NewGuid().ToString("N");
                Entity.BBH = BBH;
                Entity.BBLJ = " ";
                // GXBZ 2 makes GetCommandUpdateState report the row as Updated. QYBZ 1 makes it a
                // candidate for GetLocalDatabaseVersion.
                Entity.GXBZ = 2;
                Entity.QYBZ = 1;
                count = dal.InsertUC_SJKBBGL(Entity);
            }
            catch (Exception e)
            {
                throw e;
            }
            return count;
        }

        public int UpdateLocalDataBaseUnUse(UC_SJKBBGLEntity entity)
        {
            try
            {
                return dal.UpdateLocalDataBaseUnUse(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_SJKBBGL(UC_SJKBBGLEntity Entity)
        {
            try
            {
                return dal.UpdateUC_SJKBBGL(Entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_SJKBBGL(string DeleteGUID)
        {
            try
            {
                return dal.DeleteUC_SJKBBGL(DeleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取本地数据库当前的版本
        /// </summary>
        public string GetLocalDatabaseVersion()
        {
            List<UC_SJKBBGLEntity> entityList = null;
            try
            {
                // A failing query returns null rather than throwing, so callers cannot tell a read
                // error from having no version.
                entityList = this.QueryAll();
            }
            catch (Exception)
            {
                return null;
            }
            if (entityList == null || entityList.Count() == 0)
            {
                return null;
            }
            // The first row with QYBZ 1, in the order QueryAll returned them, wins. For example,
            // rows (BBH A, QYBZ 0), (BBH B, QYBZ 1) and (BBH C, QYBZ 1) give B. No such row gives
            // null.
            IEnumerable<UC_SJKBBGLEntity> effectEntity = entityList.Where(p => p.QYBZ == 1);
            if (effectEntity != null && effectEntity.Count() > 0)
            {
                return effectEntity.First().BBH;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取指令更新状态
        /// </summary>
        public UpdateState GetCommandUpdateState(string commandID)
        {
            UC_SJKBBGLEntity entity = null;
            try
            {
                // The command ID is looked up as a UC_SJKBBGL key, and a failed lookup or missing
                // row yields PreUpdate.
                entity = this.QueryByGUID(commandID);
            }
            catch (Exception)
            {
                return UpdateState.PreUpdate;
            }
            if (entity != null)
            {
                // GXBZ 0, 1 and 2 map to PreUpdate, Updating and Updated; any other value, such as
                // -1, falls back to PreUpdate.
                if (entity.GXBZ == 0)
                {
                    return UpdateState.PreUpdate;
                }
                else if (entity.GXBZ == 1)
                {
                    return UpdateState.Updating;
                }
                else if (entity.GXBZ == 2)
                {
                    return UpdateState.Updated;
                }
                else
                {
                    return UpdateState.PreUpdate;
                }
            }
            else
            {
                return UpdateState.PreUpdate;
            }
        }
    }
}
