/*
 * Exposes US_QYJSGXGL relation records through a shared US_QYJSGXGLDAL, plus variants ending in _S
 * that build a fresh DAL configured with a caller's BaseDalEntity. Three key checks look up a
 * CheckEnterpriseKey record by the entered key and a fixed ZJ_CSGL code and, if it is still within
 * YXZZSJ, insert a US_YHGNGL link from the user to that record. GetAllRegistedCompanyRegInfo works
 * the other way: from a user's active links through relation, company, role and US_CSGL records,
 * keeping only enabled ones and flagging each company by the SCBM code it reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    [TransAction]
    public class US_QYJSGXGLBLL : BaseBusiness
    {
        /// <summary>
        /// Used without SetDALConfig by every method that takes no BaseDalEntity; the _S methods
        /// and the key checks use their own DAL objects instead.
        /// </summary>
        private US_QYJSGXGLDAL dal = new US_QYJSGXGLDAL();

        public US_QYJSGXGLEntity QueryUS_QYJSGXGLByGUID(string queryGUID)
        {

            try
            {
                return dal.QueryUS_QYJSGXGLByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_QYJSGXGLEntity> QueryUS_QYJSGXGLAll()
        {

            try
            {
                return dal.QueryUS_QYJSGXGLAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        {

            try
            {
                return dal.ScreenUS_QYJSGXGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGLYHGL(US_QYJSGXGLEntity entity)
        {

            try
            {
                return dal.ScreenUS_QYJSGXGLYHGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_QYJSGXGLEntity> QueryUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        {

            try
            {
                return dal.QueryUS_QYJSGXGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_QYJSGXGLEntity> Admin_ScreenUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        {

            try
            {
                return dal.Admin_ScreenUS_QYJSGXGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up each key on its own and appends the result even when it is null, so the output
        /// has one entry per input key in the same order. For keys a and b where only b exists, the
        /// list is [null, entityB]. A null listZJ throws inside the loop.
        /// </summary>
        public List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGL(List<string> listZJ)
        {

            try
            {
                List<US_QYJSGXGLEntity> result = new List<US_QYJSGXGLEntity>();
                foreach (string str in listZJ)
                {
                    result.Add(dal.QueryUS_QYJSGXGLByGUID(str));
                }
                return result;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入企业角色功能关联记录
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public int InsertUS_QYJSGXGL_S(US_QYJSGXGLEntity entity, BaseDalEntity Entity)
        {
            try
            {
                // A new DAL is built per call so that the caller's BaseDalEntity, such as one
                // carrying a shared connection and transaction, is never left on the field dal.
                US_QYJSGXGLDAL dalmy = new US_QYJSGXGLDAL();
                dalmy.SetDALConfig(Entity);
                return dalmy.InsertUS_QYJSGXGL(entity);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        {
            try
            {
                return dal.InsertUS_QYJSGXGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        {
            try
            {
                return dal.UpdateUS_QYJSGXGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新企业角色功能关联记录
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public int UpdateUS_QYJSGXGL_S(US_QYJSGXGLEntity entity, BaseDalEntity Entity)
        {
            try
            {
                // Same pattern as InsertUS_QYJSGXGL_S: a short-lived DAL receives the caller's
                // configuration, so the update runs with it while the field dal keeps its own.
                US_QYJSGXGLDAL dalmy = new US_QYJSGXGLDAL();
                dalmy.SetDALConfig(Entity);
                return dalmy.UpdateUS_QYJSGXGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 存在关联记录时更新企业角色关联
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUS_QYJSGXGLSJ(US_QYJSGXGLEntity entity)
        {
            try
            {
                // Screens with the same entity first and calls the DAL update only when at least
                // one record comes back. A null or empty screen result gives 0 with no update, so
                // 0 can mean either no match or a DAL count of 0.
                List<US_QYJSGXGLEntity> listEntity = ScreenUS_QYJSGXGLYHGL(entity);
                if (listEntity != null && listEntity.Count() > 0)
                {
                    return dal.UpdateUS_QYJSGXGLSJ(entity);
                }
                else
                {
                    return 0;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID删除企业角色功能关联
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUS_QYJSGXGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUS_QYJSGXGL(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes the key on unchanged; the _S form below does the same through a DAL configured
        /// with the caller's BaseDalEntity.
        /// </summary>
        public int DeleteUS_QYJSGXGLBYdeleteQYZJ(string deleteQYZJ)
        {
            try
            {
                return dal.DeleteUS_QYJSGXGLBYdeleteQYZJ(deleteQYZJ);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The fresh DAL keeps the caller's configuration off the shared field, as in the other _S
        /// methods.
        /// </summary>
        public int DeleteUS_QYJSGXGLBYdeleteQYZJ_S(string deleteQYZJ, BaseDalEntity Entity)
        {
            try
            {
                US_QYJSGXGLDAL dalmy = new US_QYJSGXGLDAL();
                dalmy.SetDALConfig(Entity);
                return dalmy.DeleteUS_QYJSGXGLBYdeleteQYZJ(deleteQYZJ);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a filter with RZMM set to the entered key, QYBZ 1 and ZJ_CSGL "1001", and looks
        /// only at the first row returned. The key counts as valid while DateTime.Now is on or
        /// before that row's YXZZSJ, so a key whose YXZZSJ has passed returns false and writes
        /// nothing. On success a new US_YHGNGL row links yhglGUID to that row's ZJ, with yhglGUID
        /// also recorded as GXR and the current time as GXSJ.
        /// </summary>
        public bool CheckSBKey(string yhglGUID, string key)
        {
            try
            {
                CheckEnterpriseKeyEntity entity = new CheckEnterpriseKeyEntity();
                entity.RZMM = key;
                entity.QYBZ = 1;
                entity.ZJ_CSGL = "1001";
                // This local dal shadows the class field, so the screening below goes through
                // CheckEnterpriseKeyDAL, not US_QYJSGXGLDAL.
                CheckEnterpriseKeyDAL dal = new CheckEnterpriseKeyDAL();
                List<CheckEnterpriseKeyEntity> result = dal.ScreenCheckEnterpriseKey(entity);

                if (result != null && result.Count > 0 && DateTime.Now <= result[0].YXZZSJ)
                {
                    US_YHGNGLEntity yhglEntity = new US_YHGNGLEntity();
                    US_YHGNGLBLL yhglBLL = new US_YHGNGLBLL();
                    // Guid format "N" gives 32 hex digits without hyphens. No lookup for an
                    // existing link is made here, so each successful call asks for a new row.
                    yhglEntity.ZJ = Guid.NewGuid().ToString("N");
                    yhglEntity.F_YHZJ = yhglGUID;
                    yhglEntity.F_QYJSGXZJ = result[0].ZJ;
                    yhglEntity.GXLB = 0;
                    yhglEntity.GXR = yhglGUID;
                    yhglEntity.GXSJ = DateTime.Now;
                    yhglEntity.QYBZ = 1;
                    yhglEntity.BZ = "由用户输入网上申报Key创建";
                    yhglBLL.InsertUS_YHGNGL(yhglEntity);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same flow as CheckSBKey, with ZJ_CSGL "1002" in the lookup and its own BZ text on the
        /// created link.
        /// </summary>
        public bool CheckCBKey(string yhglGUID, string key)
        {
            try
            {
                CheckEnterpriseKeyEntity entity = new CheckEnterpriseKeyEntity();
                entity.RZMM = key;
                entity.QYBZ = 1;
                entity.ZJ_CSGL = "1002";
                CheckEnterpriseKeyDAL dal = new CheckEnterpriseKeyDAL();
                List<CheckEnterpriseKeyEntity> result = dal.ScreenCheckEnterpriseKey(entity);

                if (result != null && result.Count > 0 && DateTime.Now <= result[0].YXZZSJ)
                {
                    US_YHGNGLEntity yhglEntity = new US_YHGNGLEntity();
                    US_YHGNGLBLL yhglBLL = new US_YHGNGLBLL();
                    yhglEntity.ZJ = Guid.NewGuid().ToString("N");
                    yhglEntity.F_YHZJ = yhglGUID;
                    yhglEntity.F_QYJSGXZJ = result[0].ZJ;
                    yhglEntity.GXLB = 0;
                    yhglEntity.GXR = yhglGUID;
                    yhglEntity.GXSJ = DateTime.Now;
                    yhglEntity.QYBZ = 1;
                    yhglEntity.BZ = "由用户输入网上抄报Key创建";
                    yhglBLL.InsertUS_YHGNGL(yhglEntity);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same flow as CheckSBKey, with ZJ_CSGL "1003" used to find the CheckEnterpriseKey row.
        /// </summary>
        public bool CheckRZKey(string yhglGUID, string key)
        {
            try
            {
                CheckEnterpriseKeyEntity entity = new CheckEnterpriseKeyEntity();
                entity.RZMM = key;
                entity.QYBZ = 1;
                entity.ZJ_CSGL = "1003";
                CheckEnterpriseKeyDAL dal = new CheckEnterpriseKeyDAL();
                List<CheckEnterpriseKeyEntity> result = dal.ScreenCheckEnterpriseKey(entity);

                if (result != null && result.Count > 0 && DateTime.Now <= result[0].YXZZSJ)
                {
                    US_YHGNGLEntity yhglEntity = new US_YHGNGLEntity();
                    US_YHGNGLBLL yhglBLL = new US_YHGNGLBLL();
                    yhglEntity.ZJ = Guid.NewGuid().ToString("N");
                    yhglEntity.F_YHZJ = yhglGUID;
                    yhglEntity.F_QYJSGXZJ = result[0].ZJ;
                    yhglEntity.GXLB = 0;
                    yhglEntity.GXR = yhglGUID;
                    yhglEntity.GXSJ = DateTime.Now;
                    yhglEntity.QYBZ = 1;
                    yhglEntity.BZ = "由用户输入网上抄报Key创建";
                    yhglBLL.InsertUS_YHGNGL(yhglEntity);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns null only when the user-link screen itself returns null; an empty screen result
        /// gives an empty list. A company is added only when the relation, company, role and
        /// US_CSGL records all exist and none has QYBZ 0. The list is not deduplicated: a company
        /// reached through two passing relations is added once for each.
        /// </summary>
        public List<US_QYXXEntity> GetAllRegistedCompanyRegInfo(string yhglGUID)
        {
            try
            {
                US_YHGNGLBLL yhglbll = new US_YHGNGLBLL();
                List<US_YHGNGLEntity> regEntity = yhglbll.ScreenUS_YHGNGL(new US_YHGNGLEntity { F_YHZJ = yhglGUID, QYBZ = 1 });
                if (regEntity != null)
                {
                    // The keys keep the order of the links; any key that matches no relation comes
                    // back as a null entry and is skipped in the loop below.
                    List<string> qyjsgxzj = regEntity.Select(c => c.F_QYJSGXZJ).ToList();
                    List<US_QYJSGXGLEntity> qyjsgxentity = ScreenUS_QYJSGXGL(qyjsgxzj);
                    List<US_QYXXEntity> result = new List<US_QYXXEntity>();
                    if (qyjsgxentity != null)
                    {
                        foreach (US_QYJSGXGLEntity qyjsgx in qyjsgxentity)
                        {
                            if (qyjsgx == null)
                            {
                                continue;
                            }
                            if (qyjsgx.QYBZ == 0)
                            {
                                continue;
                            }
                            // New US_QYXXBLL, US_JSGLBLL and US_CSGLBLL objects are created for
                            // each relation, so every surviving relation costs up to three more
                            // lookups.
                            US_QYXXBLL qyxxBll = new US_QYXXBLL();
                            US_QYXXEntity qyxxEntity = qyxxBll.QueryUS_QYXXByGUID(qyjsgx.F_QYZJ);
                            if (qyxxEntity != null)
                            {
                                if (qyxxEntity.QYBZ == 0)
                                {
                                    continue;
                                }

                                US_JSGLBLL jsBll = new US_JSGLBLL();
                                US_JSGLEntity jsEntity = jsBll.QueryUS_JSGLByGUID(qyjsgx.F_JSZJ);
                                if (jsEntity != null)
                                {
                                    // Here the role is skipped when QYBZ is 0, like the other
                                    // checks.
                                    if (jsEntity.QYBZ == 0)
                                    {
                                        continue;
                                    }

                                    // The role's ZJ_CSGL selects the US_CSGL record whose SCBM
                                    // sets the flag; a role with no such record drops the company
                                    // for this relation.
                                    US_CSGLBLL csBll = new US_CSGLBLL();
                                    US_CSGLEntity csEntity = csBll.QueryUS_CSGLByGUID(jsEntity.ZJ_CSGL);
                                    if (csEntity != null)
                                    {
                                        if (csEntity.QYBZ == 0)
                                        {
                                            continue;
                                        }

                                        // SCBM is compared with the same literals the key checks
                                        // put in ZJ_CSGL. An SCBM matching none of them still adds
                                        // the company, with no flag set by this relation. For
                                        // example, SCBM "1002" sets IsCB and leaves IsSB and IsRZ
                                        // as they came from the lookup.
                                        if (csEntity.SCBM == "1001")
                                            qyxxEntity.IsSB = true;
                                        else if (csEntity.SCBM == "1002")
                                            qyxxEntity.IsCB = true;
                                        else if (csEntity.SCBM == "1003")
                                            qyxxEntity.IsRZ = true;
                                        result.Add(qyxxEntity);
                                    }
                                }

                            }

                        }
                    }
                    return result;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据GUID删除企业角色关联记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUS_YHGL_CWXX(string deleteGUID)
        {
            try
            {
                // Calls the same DAL delete as DeleteUS_QYJSGXGL, so both remove a relation record
                // by its key.
                return dal.DeleteUS_QYJSGXGL(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
