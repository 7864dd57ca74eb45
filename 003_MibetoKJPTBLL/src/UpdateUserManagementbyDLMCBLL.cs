/*
 * Pushes company data from US_QYXX onto related rows inside one BaseBusiness transaction. The
 * first method copies each company's name into the matching user's DLMC; the second sets BCWZ on
 * the company's US_QYJSGXGL row. Both loop over the given tax numbers (QYSH), look up the company
 * and then the dependent row, and update only the first match of each. They commit after the loop,
 * or roll back and rethrow on any exception.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 描     述：本类主要实现用户管理表UserManagement的更新操作
    /// </summary>
    public class UpdateUserManagementbyDLMCBLL : BaseBusiness
    {
        /// <summary>
        /// 根据单位税号的类型更新用户表的单位名称
        /// </summary>
        /// <param name="listQYSH">使用单位的列表</param>
        /// <returns></returns>
        public bool UpdateUserManagementbyDLMC(List<US_QYXXEntity> listQYSH, int type)
        {
            try
            {
                BeginTransaction();
                UserManagementBLL busUser = new UserManagementBLL();
                UserManagementEntity entUserManagementEntity = new UserManagementEntity();
                US_QYXXBLL busQYXX = new US_QYXXBLL();
                US_QYXXEntity entqyxx = new US_QYXXEntity();
                // The same user entity is reused on every pass, so the Guid and DLMC set for one
                // company are still on it when the next company's user is screened by DLID.
                foreach (US_QYXXEntity item in listQYSH)
                {
                    List<US_QYXXEntity> listqyxx = busQYXX.ScreenUS_QYXX(new US_QYXXEntity { QYSH = item.QYSH });
                    if (listqyxx != null)
                    {
                        // The user's login ID (DLID) is matched against the company's tax number
                        // QYSH.
                        entUserManagementEntity.DLID = listqyxx[0].QYSH;
                        List<UserManagementEntity> listUM= busUser.ScreenUserManagementYHGL(entUserManagementEntity);
                        if (listUM != null)
                        {
                            entUserManagementEntity.Guid = listUM[0].Guid;
                            entUserManagementEntity.DLMC = listqyxx[0].QYMC;
                            busUser.UpdateUserManagement(entUserManagementEntity);
                            
                        }
                    }                                    
                }
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Undoes every update made so far in the loop before the exception reaches the
                // caller.
                Rollback();
                throw ex;
            }
        }

        public bool UpdateUS_QYJSGXGLbyBCWZ(List<US_QYXXEntity> listQYSH, short  type)
        {
            try
            {
                BeginTransaction();
                US_QYXXBLL busQyxx= new US_QYXXBLL ();
                US_QYXXEntity entqyxx = new US_QYXXEntity();
                US_QYJSGXGLBLL busqyjsgxgl = new US_QYJSGXGLBLL();
                US_QYJSGXGLEntity entqyjsgxgl = new US_QYJSGXGLEntity();
                foreach (US_QYXXEntity item in listQYSH)
                {
                    List<US_QYXXEntity> listqyxx = busQyxx.ScreenUS_QYXXYHGL(new US_QYXXEntity { QYSH = item.QYSH });
                    if (listqyxx != null)
                    {
                        entqyjsgxgl.F_QYZJ = listqyxx[0].ZJ;
                        List<US_QYJSGXGLEntity> listqyjsgxgl = busqyjsgxgl.ScreenUS_QYJSGXGLYHGL(entqyjsgxgl);
                        if (listqyjsgxgl != null)
                        {

                            entqyjsgxgl.ZJ = listqyjsgxgl[0].ZJ;
                            // BCWZ is assigned only for type 1, 2 or 3; any other type leaves BCWZ
                            // as it was on the reused entity, and the update still runs with that
                            // value.
                            switch (type)
                            {
                                case 1:
                                    entqyjsgxgl.BCWZ = type ;
                                    break;
                                case 2:
                                    entqyjsgxgl.BCWZ = type ;
                                    break;
                                case 3:
                                    entqyjsgxgl.BCWZ =type ;
                                    break;
                            }
                            busqyjsgxgl.UpdateUS_QYJSGXGL(entqyjsgxgl);
                        }
                    }
                }
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                Rollback();
                throw ex;
            }
        }
    }
}
