/*
 * Exposes service operations that all follow one pattern: some pass the caller's
 * UserManagementEntity to CheckSSOUser, then each creates a fresh business-layer object, forwards
 * its arguments unchanged and returns that object's result. No state is shared between calls at
 * this layer. Every operation builds its own BLL instance, so the order in which clients call
 * these operations does not matter here. Any exception, including one thrown by CheckSSOUser, is
 * written with WritingErrorLog and then rethrown as a FaultException<ErrorEntity> carrying a new,
 * empty ErrorEntity. Most operations send a fixed reason text, a few send the exception's own
 * message, and a few never call CheckSSOUser.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;

using System.ServiceModel;


namespace Mibeto.KJPT.Server
{
     public partial class MibetoService : BaseService,IMibetoService
    {
        #region 小轿车征收
        /// <summary>
        /// 删除小客车上报信息
        /// </summary>
         /// <param name="userEntity"></param>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
         public bool DeleteConsumptionTaxReportForLittleCar(UserManagementEntity userEntity, string SBZBZJ)
         {
             // The try covers the user check as well as the BLL call, so a failure in either one
             // ends in the same catch block and produces the same fault.
             try
             {
                 // CheckSSOUser runs before the BLL object is created, so if it throws, no delete
                 // is attempted and the client receives the same generic fault it would get for a
                 // data error.
                 CheckSSOUser(userEntity);

                 SB_XFS_XQCZBBLL sb_xfs_xqczbbll = new SB_XFS_XQCZBBLL();
                 // The boolean comes straight from SB_XFS_XQCZBBLL. SBZBZJ is not checked for null
                 // or empty here, so any value reaches the business layer as sent. The smoke-tax
                 // delete further down uses SB_XFS_YLZBBLL instead, so the two report kinds are
                 // removed by different classes.
                 return sb_xfs_xqczbbll.DeleteConsumptionTaxReportForLittleCar(SBZBZJ);
             }
             catch (Exception ex)
             {
                 // Logging comes before the throw so the full exception, with its type and stack,
                 // is recorded on the server. The fault built next carries none of those details.
                 this.WritingErrorLog(ex);
                 // WCF returns a FaultException<ErrorEntity> to the client as a typed SOAP fault.
                 // The client sees only this fixed reason and an ErrorEntity built with its
                 // default constructor, never the original exception's type or message.
                 throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                     new FaultReason("An error occurred while processing the request."));

             }
         }
        #endregion
            /// <summary>
        /// 从消费税_预录主表中查询数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_XFS_YLZBEntity> ScreenSB_XFS_YLZB(UserManagementEntity userEntity,SB_XFS_YLZBEntity entity)
        {
            try
            {
                // Same guard as the delete above: if it throws, the query stops before
                // SB_XFS_YLZBBLL is created.
                CheckSSOUser(userEntity);
                
                SB_XFS_YLZBBLL sb_xfs_ylzbbll = new SB_XFS_YLZBBLL();
                // The entity is handed over unchanged as the filter. The BLL decides the list and
                // its contents, including what comes back when nothing matches.
                return sb_xfs_ylzbbll.ScreenSB_XFS_YLZB(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 从消费税_预录附表1中查询数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_XFS_YLFB1Entity> ScreenSB_XFS_YLFB1(UserManagementEntity userEntity,SB_XFS_YLFB1Entity entity)
        {
            try
            {
                // This guard and the three lines after it mirror ScreenSB_XFS_YLZB, but they use
                // this table's own entity and BLL types.
                CheckSSOUser(userEntity);
                
                SB_XFS_YLFB1BLL sb_xfs_ylfb1bll = new SB_XFS_YLFB1BLL();
                // The filter entity is forwarded as received, and SB_XFS_YLFB1BLL alone decides
                // which rows match.
                return sb_xfs_ylfb1bll.ScreenSB_XFS_YLFB1(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

         /// <summary>
        /// 从消费税_预录附表2中查询数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_XFS_YLFB2Entity> ScreenSB_XFS_YLFB2(UserManagementEntity userEntity, SB_XFS_YLFB2Entity entity)
        {
            try
            {
                // Same guard as the other Screen methods. A throw here means SB_XFS_YLFB2BLL is
                // never built.
                CheckSSOUser(userEntity);
                
                SB_XFS_YLFB2BLL sb_xfs_ylfb2bll = new SB_XFS_YLFB2BLL();
                // Each of the FB1, FB2 and FB3 queries has its own BLL class and entity type, so
                // changing one of these queries does not affect the others at this layer.
                return sb_xfs_ylfb2bll.ScreenSB_XFS_YLFB2(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 从消费税_预录附表3中查询数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_XFS_YLFB3Entity> ScreenSB_XFS_YLFB3(UserManagementEntity userEntity, SB_XFS_YLFB3Entity entity)
        {
            try
            {
                // The guard runs first so an unauthenticated call never reaches the third attached
                // table.
                CheckSSOUser(userEntity);
                
                SB_XFS_YLFB3BLL sb_xfs_ylfb3bll = new SB_XFS_YLFB3BLL();
                // The returned list is passed to the client without filtering, sorting or null
                // checks at this layer.
                return sb_xfs_ylfb3bll.ScreenSB_XFS_YLFB3(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        #region 消费税烟类征收
        /// <summary>
        /// 保存消费税烟类上报信息
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        public string SaveConsumptionTaxReportForSmoke(UserManagementEntity userEntity, SaveConsumptionTaxSmokeEntity listReport, bool IsFirstSave)
        {
            try
            {
                // Unlike the query methods, this guard protects a write. If it throws, nothing is
                // saved and the client gets the generic fault.
                CheckSSOUser(userEntity);
                SB_XFS_YLZBBLL sb_xfs_ylzbbll = new SB_XFS_YLZBBLL();
                // IsFirstSave is forwarded untouched, so SB_XFS_YLZBBLL decides how a first save
                // differs from a later one. The returned string goes back to the client
                // uninspected.
                return sb_xfs_ylzbbll.SaveConsumptionTaxReportForSmoke(listReport, IsFirstSave);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除消费税烟类上报信息
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteConsumptionTaxReportForSmoke(UserManagementEntity userEntity, string SBZBZJ)
        {
            try
            {
                // The check runs before the delete, so a rejected user leaves the stored report
                // untouched.
                CheckSSOUser(userEntity);
                SB_XFS_YLZBBLL sb_xfs_ylzbbll = new SB_XFS_YLZBBLL();
                // This is the same BLL class used by ScreenSB_XFS_YLZB and the smoke-tax save, so
                // query, save and delete for this report kind all go through SB_XFS_YLZBBLL, keyed
                // here by SBZBZJ.
                return sb_xfs_ylzbbll.DeleteConsumptionTaxReportForSmoke(SBZBZJ);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));

            }
        }
        #endregion




          #region 系统管理
        /// <summary>
        /// 查询功能菜单
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>根据条件查询出来的功能菜单</returns>
        public List<US_GNGLEntity> ScreenUS_GNGL(UserManagementEntity userEntity,US_GNGLEntity entity)
        {
            try
            {
                // From here on, the menu and role operations use the same guard-then-forward shape
                // as the tax operations above.
                CheckSSOUser(userEntity);

                US_GNGLBLL us_gnglbll = new US_GNGLBLL();
                // The filter entity is forwarded, and a new US_GNGLBLL is created for this one
                // call.
                return us_gnglbll.ScreenUS_GNGL(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 通过功能代码,修改一条功能菜单
        /// </summary>
        /// <param name="entity">带修改的功能菜单</param>
        /// <returns>是否成功</returns>
        public int UpdateUS_GNGL(UserManagementEntity userEntity,US_GNGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_GNGLBLL us_gnglbll = new US_GNGLBLL();
                // The int is passed through as is. This layer gives it no meaning, such as a row
                // count or status code, so callers must read it as US_GNGLBLL defines it.
                return us_gnglbll.UpdateUS_GNGL(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 通过功能代码,插入一条功能菜单
        /// </summary>
        /// <param name="entity">待插入的功能菜单</param>
        /// <returns>是否成功</returns>
        public int InsertUS_GNGL(UserManagementEntity userEntity,US_GNGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_GNGLBLL us_gnglbll = new US_GNGLBLL();
                // Insert has the same form as update, with the same int pass-through. A duplicate
                // or invalid entry surfaces only as the generic fault if the BLL throws.
                return us_gnglbll.InsertUS_GNGL(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 批量删除功能菜单
        /// </summary>
        /// <param name="delList">待删除的功能菜单</param>
        /// <returns>是否成功</returns>
        public int DeleteUS_GNGL(UserManagementEntity userEntity,List<US_GNGLEntity> delList)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_GNGLBLL us_gnglbll = new US_GNGLBLL();
                // The whole list goes to the BLL in one call, so US_GNGLBLL decides how an empty
                // list or a failure partway through is handled. Any exception becomes the generic
                // fault.
                return us_gnglbll.DeleteUS_GNGL(delList);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询所有功能信息
        /// </summary>
        /// <returns>有功能信息组成的列表</returns>
        public List<US_GNGLEntity> QueryUS_GNGLAll()
        {
            try
            {
                // No CheckSSOUser call here, so this query can run without a user entity.
                // QueryGetChildren below has the same shape.
                US_GNGLBLL us_gnglbll = new US_GNGLBLL();
                return us_gnglbll.QueryUS_GNGLAll();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                // Unlike most operations, this fault uses the exception's own message as its
                // reason, so the client sees the server-side error text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询某功能节点下的所有子节点
        /// </summary>
        /// <param name="parentid"></param>
        /// <returns></returns>
        public List<US_GNGLEntity> QueryGetChildren(string parentid)
        {
            try
            {
                // QueryGetChildren also skips the user check, so it can run without a user entity.
                US_GNGLBLL us_gnglbll = new US_GNGLBLL();
                // parentid is passed straight through, and US_GNGLBLL decides which rows count as
                // its children.
                return us_gnglbll.QueryGetChildren(parentid);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                // As in QueryUS_GNGLAll, the fault reason here is ex.Message rather than the fixed
                // text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 根据GUID查询角色
        /// </summary>
        /// <param name="queryGUID">GUID值</param>
        /// <returns>查询到的角色</returns>
        public US_JSGLEntity QueryUS_JSGLByGUID(UserManagementEntity userEntity,string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_JSGLBLL us_jsglbll = new US_JSGLBLL();
                // This operation returns a single entity rather than a list. US_JSGLBLL decides
                // whether an unknown GUID yields null or an exception.
                return us_jsglbll.QueryUS_JSGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据输入条件查询角色列表
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>角色列表</returns>
        public List<US_JSGLEntity> ScreenUS_JSGL(UserManagementEntity userEntity,US_JSGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_JSGLBLL us_jsglbll = new US_JSGLBLL();
                // The role filter entity is forwarded unchanged to US_JSGLBLL.ScreenUS_JSGL.
                return us_jsglbll.ScreenUS_JSGL(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 向数据库插入一条记录
        /// </summary>
        /// <param name="entity">角色实体</param>
        /// <returns>插入状态</returns>
        public int InsertUS_JSGL(UserManagementEntity userEntity,US_JSGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_JSGLBLL us_jsglbll = new US_JSGLBLL();
                // The int result of the insert comes from US_JSGLBLL and is returned without being
                // checked.
                return us_jsglbll.InsertUS_JSGL(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 跟新数据库中的一条记录
        /// </summary>
        /// <param name="entity">角色实体</param>
        /// <returns>更新状态</returns>
        public int UpdateUS_JSGL(UserManagementEntity userEntity,US_JSGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_JSGLBLL us_jsglbll = new US_JSGLBLL();
                // The update follows the same pattern. The entity identifies the role to change,
                // and the int comes back as the BLL produced it.
                return us_jsglbll.UpdateUS_JSGL(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 向数据库删除一条记录
        /// </summary>
        /// <param name="deleteGUID">要删除的角色GUID</param>
        /// <returns>删除状态</returns>
        public int DeleteUS_JSGL(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_JSGLBLL us_jsglbll = new US_JSGLBLL();
                // The GUID string is forwarded without a format or emptiness check, so an invalid
                // value is handled, or rejected, by US_JSGLBLL.
                return us_jsglbll.DeleteUS_JSGL(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询角色功能
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>根据条件查询出来的角色功能</returns>
        public List<US_JSGNGXEntity> ScreenUS_JSGNGX(UserManagementEntity userEntity, US_JSGNGXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_JSGNGXBLL us_jsgngxbll = new US_JSGNGXBLL();
                // The query on role–function links goes through its own US_JSGNGXBLL class,
                // separate from the role and menu BLLs.
                return us_jsgngxbll.ScreenUS_JSGNGX(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 批量删除角色功能
        /// </summary>
        /// <param name="delList">待删除的角色功能</param>
        /// <returns>是否成功</returns>
        public int DeleteUS_JSGNGX(List<US_JSGNGXEntity> delList, UserManagementEntity userEntity)
        {
            try
            {
                // The parameter order is different here: the list comes first and userEntity last,
                // so callers cannot copy the argument order of DeleteUS_GNGL.
                CheckSSOUser(userEntity);

                US_JSGNGXBLL us_jsgngxbll = new US_JSGNGXBLL();
                // The list is passed whole, so an empty list, duplicates or a partial failure are
                // handled inside US_JSGNGXBLL.
                return us_jsgngxbll.DeleteUS_JSGNGX(delList);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 批量插入角色功能
        /// </summary>
        /// <param name="insList">待插入的角色功能</param>
        /// <returns>是否成功</returns>
        public int InsertUS_JSGNGX(List<US_JSGNGXEntity> insList, List<US_JSGNGXEntity> delList, UserManagementEntity userEntity)
        {
            try
            {
                // Like DeleteUS_JSGNGX, this operation takes userEntity as its last argument,
                // after both lists.
                CheckSSOUser(userEntity);

                US_JSGNGXBLL us_jsgngxbll = new US_JSGNGXBLL();
                // Both lists go to one BLL call, so removing delList and adding insList is
                // coordinated inside US_JSGNGXBLL rather than through two separate service calls.
                return us_jsgngxbll.InsertUS_JSGNGX(insList, delList);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 得到最新的客户端版本号
        /// </summary>
        /// <returns></returns>
        public string GetLastestAppVersion()
        {
            try
            {
                // No user check here, so a client can ask for the version before it has a user
                // entity.
                US_RJBBGL2BLL us_rjbbgl2bll = new US_RJBBGL2BLL();
                // ToString turns whatever GetServerSoftWareVersion returns into the text sent to
                // the client. An exception from either call is logged and converted like any
                // other.
                string version = us_rjbbgl2bll.GetServerSoftWareVersion().ToString();
                return version;
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request.")); 
            }
        }
        #endregion
        #region 更新用户系统权限表

        /// <summary>
        /// This operation shares UpdateUserManagementbyDLMCBLL with UpdateUserManagementbyDLMC
        /// below. This one takes type as a short, the other as an int, and each forwards it to a
        /// differently named BLL method.
        /// </summary>
        public bool UpdateUS_QYJSGXGLbyBCWZ(UserManagementEntity userEntity, List<US_QYXXEntity> QYSH, short type)
        {
            try
            {
                // The guard runs before any permission rows are touched, so a failed check leaves
                // them unchanged.
                CheckSSOUser(userEntity);

                // The local variable has the same name as its class. C# resolves the next line's
                // call to the instance, so the call works as written.
                UpdateUserManagementbyDLMCBLL UpdateUserManagementbyDLMCBLL = new UpdateUserManagementbyDLMCBLL();
                // The boolean from the BLL is the operation's whole result. The QYSH list and type
                // reach the BLL unchanged.
                return UpdateUserManagementbyDLMCBLL.UpdateUS_QYJSGXGLbyBCWZ(QYSH, type);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 更新用户系统权限表
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="QYSH">查询的企业注册后自动受理的系统类别表的所有列表</param>
        /// <returns></returns>
        public bool UpdateUserManagementbyDLMC(UserManagementEntity userEntity, List<US_QYXXEntity> QYSH, int type)
        {
            try
            {
                CheckSSOUser(userEntity);

                UpdateUserManagementbyDLMCBLL UpdateUserManagementbyDLMCBLL = new UpdateUserManagementbyDLMCBLL();
                // The same BLL class as above, but here the int type goes to
                // UpdateUserManagementbyDLMC. Both lists are forwarded exactly as received.
                return UpdateUserManagementbyDLMCBLL.UpdateUserManagementbyDLMC(QYSH, type);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }


        #endregion


        #region 系统管理
            #region 塞子类别管理
        /// <summary>
        /// 查询所有塞子列表
        /// </summary>
        /// <returns>返回所有塞子列表</returns>
        public List<US_CSLXGLEntity> QueryUS_CSLXGLAll(UserManagementEntity userEntity)
        {
            try
            {
                // This guard makes even the list-everything query require a user entity, unlike
                // QueryUS_GNGLAll.
                CheckSSOUser(userEntity);

                US_CSLXGLBLL us_cslxglbll = new US_CSLXGLBLL();
                // No filter is applied here, so every row US_CSLXGLBLL returns is sent back.
                return us_cslxglbll.QueryUS_CSLXGLAll();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 插入塞子
        /// </summary>
        /// <param name="entity">塞子实体</param>
        /// <returns>插入状态</returns>
        public int InsertUS_CSGLLX(UserManagementEntity userEntity,US_CSLXGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_CSLXGLBLL us_cslxglbll = new US_CSLXGLBLL();
                // The service method is named InsertUS_CSGLLX while the BLL method is
                // InsertUS_CSLXGL. The update and delete below differ the same way, so trace the
                // data path by the BLL name.
                return us_cslxglbll.InsertUS_CSLXGL(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 更新塞子
        /// </summary>
        /// <param name="entity">塞子实体</param>
        /// <returns>跟新状态</returns>
        public int UpdateUS_CSGLLX(UserManagementEntity userEntity,US_CSLXGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_CSLXGLBLL us_cslxglbll = new US_CSLXGLBLL();
                // Forwards to US_CSLXGLBLL.UpdateUS_CSLXGL and returns its int unchanged.
                return us_cslxglbll.UpdateUS_CSLXGL(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除USCSLX
        /// </summary>
        /// <param name="deleteGUID">待删除的GUID</param>
        /// <returns>删除状态</returns>
        public int DeleteUS_CSGLLX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_CSLXGLBLL us_cslxglbll = new US_CSLXGLBLL();
                // The GUID is forwarded as given. An empty or unknown value is handled by
                // US_CSLXGLBLL, and any exception from it becomes the generic fault.
                return us_cslxglbll.DeleteUS_CSLXGL(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 从数据通过输入参数查询列表
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>查询status</returns>
        public List<US_CSLXGLEntity> ScreenUS_CSGLLXS(UserManagementEntity userEntity,US_CSLXGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_CSLXGLBLL us_cslxglbll = new US_CSLXGLBLL();
                // The filter entity is passed to ScreenUS_CSLXGL, and the resulting list is
                // returned as is.
                return us_cslxglbll.ScreenUS_CSLXGL(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }


            #endregion


        #region 测试显示
        /// <summary>
        /// 从数据通过输入参数查询列表
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>查询status</returns>
        public List<US_CSGLEntity> ScreenUS_CSGLNotLogin(US_CSGLEntity entity)
        {
            try
            {
                // This makes the same BLL call as ScreenUS_CSGL below but without CheckSSOUser, so
                // it can be reached without a user entity. Changing the filter logic in US_CSGLBLL
                // affects both operations.
                US_CSGLBLL us_cslxglbll = new US_CSGLBLL();
                // The local's name mentions cslx, but it holds a US_CSGLBLL, so this calls
                // US_CSGLBLL.ScreenUS_CSGL.
                return us_cslxglbll.ScreenUS_CSGL(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion


        #region 塞子管理
        /// <summary>
        /// 从数据通过输入参数查询列表
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>查询status</returns>
        public List<US_CSGLEntity> ScreenUS_CSGL(UserManagementEntity userEntity, US_CSGLEntity entity)
        {
            try
            {
                // This is the only difference from ScreenUS_CSGLNotLogin: the user entity must
                // pass CheckSSOUser before the query runs.
                CheckSSOUser(userEntity);

                US_CSGLBLL us_cslxglbll = new US_CSGLBLL();
                // The entity is forwarded as the filter, and the list returned is exactly what
                // US_CSGLBLL produces.
                return us_cslxglbll.ScreenUS_CSGL(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 查询所有的授予下级机关列表
        /// </summary>
        /// <param name="entity">分页实体</param>
        /// <returns>授予权限列表</returns>
        public List<US_CSGLEntity> ScreenUS_SYXXWH(UserManagementEntity userEntity, US_CSGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_CSGLBLL us_cslxglbll = new US_CSGLBLL();
                // This uses the same BLL class as ScreenUS_CSGL but a different query method. The
                // entity is forwarded unchanged as its input.
                return us_cslxglbll.ScreenUS_SYXXWH(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 总局管理员、一级用户权限相关(向数据库CS管理添加一个实体)
        /// </summary>
        /// <param name="entity">塞子实体</param>
        /// <returns>插入状态</returns>
        public int InsertUS_CSGL(UserManagementEntity userEntity, US_CSGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_CSGLBLL us_cslxglbll = new US_CSGLBLL();
                // The insert returns US_CSGLBLL's int without checking it, and a rejected insert
                // shows up only as the generic fault if the BLL throws.
                return us_cslxglbll.InsertUS_CSGL(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 跟新塞子
        /// </summary>
        /// <param name="entity">塞子实体</param>
        /// <returns>跟新状态</returns>
        public int UpdateUS_CSGL(UserManagementEntity userEntity, US_CSGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_CSGLBLL us_cslxglbll = new US_CSGLBLL();
                // The update has the same form: guard, new US_CSGLBLL, then forward the entity and
                // return the int.
                return us_cslxglbll.UpdateUS_CSGL(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除USCS
        /// </summary>
        /// <param name="deleteGUID">待删除的GUID</param>
        /// <returns>删除状态</returns>
        public int DeleteUS_CSGL(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_CSGLBLL us_cslxglbll = new US_CSGLBLL();
                // deleteGUID reaches US_CSGLBLL.DeleteUS_CSGL without validation at this layer.
                return us_cslxglbll.DeleteUS_CSGL(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 从数据库查询数据通过lxbm
        /// </summary>
        /// <param name="stCSLXBM">类型编码</param>
        /// <returns>查询到的列表</returns>
        public List<US_CSGLEntity> ScreenUS_CSGLByLXBM(UserManagementEntity userEntity, string stCSLXBM)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_CSGLBLL us_cslxglbll = new US_CSGLBLL();
                // The type code string is forwarded as is, and US_CSGLBLL decides how a null or
                // unmatched code is handled.
                return us_cslxglbll.ScreenUS_CSGLByLXBM(stCSLXBM);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }
        }
            #endregion
        #endregion

        #region 所得税申报
        /// <summary>
        /// Takes no user entity and never calls CheckSSOUser, so it can be reached without a user
        /// check. The US_CSGLEntity it returns comes straight from US_CSGLBLL.
        /// </summary>
        public US_CSGLEntity QueryAccessConnString()
        {
            try
            {
                US_CSGLBLL us_csglbll = new US_CSGLBLL();
                // The returned entity is sent to the client unchanged, and no field of it is read
                // or filtered here.
                return us_csglbll.QueryAccessConnString();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                    new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 修改金额错误
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="listReport">财务会计制度企业</param>
        /// <returns>修改成功与否</returns>
        public string UpdateQYCZ(UserManagementEntity userEntity, SaveAnnualIncomeTaxReportEntity listReport, string ZBZJ)
        {
            try
            {
                // From here on, the income-tax operations all check the user before touching any
                // report data.
                CheckSSOUser(userEntity);
                SaveReportBLL srbll = new SaveReportBLL();
                // The report entity and ZBZJ go to SaveReportBLL together, and the string returned
                // is passed back without interpretation.
                return srbll.UpdateQYCZ(listReport, ZBZJ);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 保存财务会计制度企业企业所得税年度纳税申报表A类
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="listReport">财务会计制度企业</param>
        /// <returns>保存成功与否</returns>
        public string SaveAnnualIncomeTaxReport(UserManagementEntity userEntity, SaveAnnualIncomeTaxReportEntity listReport, bool isFirstSave)
        {
            try
            {
                CheckSSOUser(userEntity);
                SaveReportBLL srbll = new SaveReportBLL();
                // isFirstSave is forwarded, so SaveReportBLL decides how a first save differs from
                // a later one. This method, SaveYearConnectionTaxReport and
                // SaveAnnualIncomeTaxFZJGReport share that class, but each call builds its own
                // instance.
                return srbll.SaveAnnualIncomeTaxReport(listReport, isFirstSave);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除年所得上报信息，根据申报证件号码
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="SBZBZJ">申报证件号码</param>
        /// <returns>删除成功与否</returns>
        public bool DeleteAnnualIncomeTaxReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                DeleteReportBLL drbll = new DeleteReportBLL();
                // Deletion uses DeleteReportBLL, a class separate from the SaveReportBLL used for
                // saving. SBZBZJ is passed without checks.
                return drbll.DeleteAnnualIncomeTaxReport(SBZBZJ);

            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 年度财务会计制度居民企业所得税纳税申报表（修订版）
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="listReport">财务报送列表</param>
        /// <returns>上报成不成功</returns>
        public string SaveYearConnectionTaxReport(UserManagementEntity userEntity, SaveYearConnectionTaxReportEntity listReport, bool isFirstSave)
        {
            try
            {
                CheckSSOUser(userEntity);
                SaveReportBLL srbll = new SaveReportBLL();
                // This is the same save path as SaveAnnualIncomeTaxReport, with a different entity
                // type and BLL method. isFirstSave is again decided downstream.
                return srbll.SaveYearConnectionTaxReport(listReport, isFirstSave);

            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除年所得上报信息，根据申报证件号码
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="SBZBZJ">申报证件号码</param>
        /// <returns>删除成功与否</returns>
        public bool DeleteYearConnectionTaxReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            try
            {
                 CheckSSOUser(userEntity);
                 DeleteReportBLL drbll = new DeleteReportBLL();
                 // Uses DeleteReportBLL as the annual delete does, but a different method, so each
                 // report kind is removed by its own routine.
                 return drbll.DeleteYearConnectionTaxReport(SBZBZJ);

            }
            catch (Exception ex)
            {
                 this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(),
                                new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 保存分支机构所得税年度纳税申报表上报信息（A类）
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="listReport">分支机构所得税年度纳税申报表上报信息（A类）实体</param>
        /// <returns>保存成功与否</returns>
        public string SaveAnnualIncomeTaxFZJGReport(UserManagementEntity userEntity, SaveAnnualIncomeTaxFZJGReportEntity listReport, bool isFirstSave)
        {
            try
            {
                // The guard runs first here too, so an unchecked user never reaches the
                // branch-office save.
                CheckSSOUser(userEntity);
                SaveReportBLL srbll = new SaveReportBLL();
                // The branch-office report is saved through the same SaveReportBLL class. The
                // isFirstSave flag and the string result are passed through unchanged.
                return srbll.SaveAnnualIncomeTaxFZJGReport(listReport, isFirstSave);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                // This fault carries ex.Message as its reason, so unlike the other save operations
                // here, the client receives the server-side error text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion
    }
}
