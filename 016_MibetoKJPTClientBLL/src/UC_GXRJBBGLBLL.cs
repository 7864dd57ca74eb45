/*
 * Wraps UC_GXRJBBGLDAL so callers reach UC_GXRJBBGL rows through one business object. Each wrapper
 * passes its argument to the matching DAL call and returns the DAL's result, and DAL exceptions
 * reach the caller. SetRJBBQYZT combines these wrappers inside a BaseBusiness transaction.
 * Afterwards rows whose ZJ matches the argument carry QYBZ 1, and every other listed row has been
 * written back with QYBZ 0.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_GXRJBBGLBLL : BaseBusiness
    {
        /// <summary>
        /// One DAL instance per business object, and every method here goes through it.
        /// </summary>
        UC_GXRJBBGLDAL dal = new UC_GXRJBBGLDAL();
        public UC_GXRJBBGLBLL() 
            : base() { }

        /// <summary>
        /// Returns whatever the DAL finds for the key; SetRJBBQYZT treats a null result as meaning
        /// the row is not stored yet.
        /// </summary>
        public UC_GXRJBBGLEntity QueryUC_GXRJBBGLByGUID(string queryGUID)
        {
            try
            {
                return this.dal.QueryUC_GXRJBBGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        public List<UC_GXRJBBGLEntity> QueryUC_GXRJBBGLAll()
        {
            try
            {
                return this.dal.QueryUC_GXRJBBGLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_GXRJBBGLEntity> ScreenUC_GXRJBBGL(UC_GXRJBBGLEntity entity)
        {
            try
            {
                return this.dal.ScreenUC_GXRJBBGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Insert and Update return the DAL's int unchanged, and SetRJBBQYZT ignores it.
        /// </summary>
        public int InsertUC_GXRJBBGL(UC_GXRJBBGLEntity entity)
        {
            try
            {
                return this.dal.InsertUC_GXRJBBGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_GXRJBBGL(UC_GXRJBBGLEntity entity)
        {
            try
            {
                return this.dal.UpdateUC_GXRJBBGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUC_GXRJBBGL(String deleteGUID)
        {
            try
            {
                return this.dal.DeleteUC_GXRJBBGL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The version string comes from the DAL as is; this class does no parsing of it.
        /// </summary>
        public string GetLocalVersion()
        {
            try
            {
                return this.dal.GetLocalVersion();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Runs between BeginTransaction and Commit so the per-row writes land together, and any
        /// exception triggers Rollback before it is rethrown. Example: stored rows A (QYBZ 1) and B
        /// (QYBZ 0) with argument ZJ=B give A set to 0 and updated, and B set to 1 and updated, or
        /// inserted if the key lookup returns null. Argument ZJ=C gives A and B both set to 0, then
        /// C inserted with QYBZ 1.
        /// </summary>
        public void SetRJBBQYZT(UC_GXRJBBGLEntity UC_GXRJBBGLEntity)
        {
            try
            {
                this.BeginTransaction();
                // Reads the full list before changing anything, so each existing row is visited
                // once.
                List<UC_GXRJBBGLEntity> UC_GXRJBBGLEntityList = this.QueryUC_GXRJBBGLAll();
                if(UC_GXRJBBGLEntityList != null)
                {
                    bool found = false;
                    foreach(var item in UC_GXRJBBGLEntityList)
                    {
                        //如果是要设置的 就设为有效
                        if(item.ZJ.Equals(UC_GXRJBBGLEntity.ZJ))
                        {
                            item.QYBZ = 1;
                            found = true;
                            // Looks the key up again, then inserts when the DAL reports no row and
                            // updates otherwise.
                            if(this.QueryUC_GXRJBBGLByGUID(UC_GXRJBBGLEntity.ZJ) == null)
                            {
                                this.InsertUC_GXRJBBGL(item);
                            }
                            else
                            {
                                this.UpdateUC_GXRJBBGL(item);
                            }
                        }
                        else//非要设置的 就设为无效
                        {
                            // Rows not chosen are rewritten even if already 0, one Update per row.
                            item.QYBZ = 0;
                            this.UpdateUC_GXRJBBGL(item);
                        }
                    }
                    // No listed row matched, so the argument itself is inserted as the enabled
                    // row.
                    if(!found)
                    {
                        UC_GXRJBBGLEntity.QYBZ = 1;
                        this.InsertUC_GXRJBBGL(UC_GXRJBBGLEntity);
                    }
                }
                else//一次没插入过 就直接插入
                {
                    // With a null list the entity is inserted as passed, and QYBZ is left as the
                    // caller set it.
                    this.InsertUC_GXRJBBGL(UC_GXRJBBGLEntity);
                }
                this.Commit();
            }
            catch (Exception ex)
            {
                // Undoes any writes already made in the loop before the exception leaves.
                this.Rollback();
                throw ex;
            }
        }
    }
}
