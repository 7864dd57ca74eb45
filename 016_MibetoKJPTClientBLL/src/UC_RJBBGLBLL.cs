/*
 * Keeps the local version table UC_RJBBGL. Plain wrappers forward key, BBH and full-table queries,
 * along with inserts, updates and deletes, to UC_RJBBGLDAL. GetLocalAppVersion reads the whole
 * table and reports the BBH of the first row whose QYBZ equals QYBZ.ACTIVE.
 * AddLastestVersionToRJBBGL marks a given version active and flags it with GXBZ.ATTENTION,
 * inserting a row when QueryByBBH finds none. The InsertUC_RJBBGL(string) overload builds a fresh
 * active row with GXBZ.M_NOTATTENTION from just a version string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_RJBBGLBLL : BaseBusiness
    {
        /// <summary>
        /// Private and reused for every call; with no explicit constructor, the implicit one runs
        /// BaseBusiness's parameterless constructor.
        /// </summary>
        private UC_RJBBGLDAL dal = new UC_RJBBGLDAL();

        public UC_RJBBGLEntity QueryByGUID(string QueryGUID)
        {
            try
            {
                return this.dal.QueryByGUID(QueryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up by version string rather than key, and AddLastestVersionToRJBBGL takes a null
        /// result to mean the version is not stored.
        /// </summary>
        public UC_RJBBGLEntity QueryByBBH(string BBH)
        {
            try
            {
                return this.dal.QueryByBBH(BBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_RJBBGLEntity> QueryAll()
        {
            try
            {
                return this.dal.QueryAll();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public int InsertUC_RJBBGL(UC_RJBBGLEntity Entity)
        {
            try
            {
                return this.dal.InsertUC_RJBBGL(Entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both generated keys use Guid format "N", 32 hex digits without hyphens, so each call
        /// creates a new row even for a BBH already present.
        /// </summary>
        public int InsertUC_RJBBGL(string BBH)
        {
            try
            {
                UC_RJBBGLEntity entity = new UC_RJBBGLEntity();
                entity.ZJ_RJBBGL = Guid.NewGuid().ToString("N");
                entity.F_SJKBBZJ = Guid.NewGuid().ToString("N");
                entity.BBH = BBH;
                entity.GXBZ = (short)GXBZ.M_NOTATTENTION;
                entity.QYBZ = (short)QYBZ.ACTIVE;
                entity.GXSJ = DateTime.Now;
                return this.dal.InsertUC_RJBBGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This is a separate DAL call from UpdateUC_RJBBGL, and the DAL decides which columns it
        /// changes.
        /// </summary>
        public int UpdateUC_RJBBGLUnUse(UC_RJBBGLEntity entity)
        {
            try
            {
                return this.dal.UpdateUC_RJBBGLUnUse(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_RJBBGL(UC_RJBBGLEntity Entity)
        {
            try
            {
                return this.dal.UpdateUC_RJBBGL(Entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUC_RJBBGL(string DeleteGUID)
        {
            try
            {
                return this.dal.DeleteUC_RJBBGL(DeleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取本地最新版本
        /// </summary>
        /// <returns></returns>
        public string GetLocalAppVersion()
        {
            // Any exception from QueryAll is caught and reported as null, the same result as
            // having no active version, so callers cannot tell the two cases apart.
            List<UC_RJBBGLEntity> QueryResult = null;
            try
            {
                QueryResult = this.QueryAll();
            }
            catch (Exception ex)
            {
                return null;
            }
            if (QueryResult == null)
            {
                return null;
            }
            // Order follows QueryAll: with rows 1.0 (inactive), 1.1 (active) and 1.2 (active) in
            // that order, the result is 1.1.
            var activeItem = QueryResult.Where(p => p.QYBZ == (short)QYBZ.ACTIVE);
            if (activeItem != null && activeItem.Count() > 0)
            {
                return activeItem.First().BBH;
            }

            return null;
        }

        /// <summary>
        /// 若远程更新有新的 dll 则将版本号添加到本地
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public void AddLastestVersionToRJBBGL(string version)
        {
            //若没有获取版本号 直接返回
            if (version == null)
            {
                return;
            }

            try
            {
                // A version already stored is updated in place, so repeated calls with the same
                // version do not add another row.
                UC_RJBBGLEntity Entity = this.QueryByBBH(version);

                //如果原来没有这个dll版本
                if (Entity == null)
                {
                    // New rows get a 32-hex-digit key and are stamped with local time.
                    UC_RJBBGLEntity AddEntity = new UC_RJBBGLEntity();
                    AddEntity.ZJ_RJBBGL = Guid.NewGuid().ToString("N");
                    AddEntity.QYBZ = (short)QYBZ.ACTIVE;
                    AddEntity.GXSJ = DateTime.Now;
                    AddEntity.GXBZ = (short)GXBZ.ATTENTION;//获取了最新远程版本 注意更新包
                    AddEntity.BBH = version;
                    this.InsertUC_RJBBGL(AddEntity);
                }
                else
                {
                    // Reactivates and re-flags the existing row; other rows keep their QYBZ, so
                    // GetLocalAppVersion still returns the first active row in query order.
                    Entity.GXBZ = (short)GXBZ.ATTENTION;//获取了最新远程版本 注意更新包
                    Entity.GXSJ = DateTime.Now;
                    Entity.QYBZ = (short)QYBZ.ACTIVE;
                    this.UpdateUC_RJBBGL(Entity);
                }
            }
            catch (Exception)
            {
                // Lookup and write errors go to the caller, whereas GetLocalAppVersion returns
                // null instead.
                throw;
            }
        }
    }
}
