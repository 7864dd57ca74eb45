/*
 * Exposes the service operations of the partial MibetoService class. Each one authenticates the
 * caller, hands the request to a business-layer object and turns any failure into a WCF fault.
 * Every operation that takes a UserManagementEntity first passes it to CheckSSOUser inside its try
 * block, then constructs a fresh BLL instance and returns that object's result unchanged. No state
 * is kept between calls in this part of the class. Any exception, whether from the user check or
 * from the BLL, is logged through WritingErrorLog and rethrown as FaultException<ErrorEntity>
 * carrying only the exception message. The three message lookups at the end take no user entity
 * and make no user check.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel.Web;
using System.ServiceModel;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
using ReleaseMessageEntity = Mibeto.KJPT.Entity.ReleaseMessageEntity;
using ReleaseMessageBLL = Mibeto.KJPT.BLL.ReleaseMessageBLL;
using System.Security.Cryptography;


namespace Mibeto.KJPT.Server
{
    /// <summary> 
    /// 综合服务 
    /// </summary>  
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region SB_SMALL_ZZSSBJMSBMXB_MSXMMX2 表操作实现

        #region SB_SMALL_ZZSSBJMSBMXB_MSXMMX2 自定义业务功能操作
        /// <summary>
        /// 根据GUID删除数据库信息
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="deleteGUID">删除主键</param>
        /// <returns>返回影响行数</returns>
        public int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UserManagementEntity userEntity, string deleteGUID)
        {
            // The try covers the user check as well as the delete. A rejected user therefore
            // reaches the client through the same fault path as a database error, not as a raw
            // exception.
            try
            {
                // This call runs before the BLL is created. If it throws, no delete is attempted
                // and the exception goes straight to the catch below.
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL entityBLL = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL();
                // The BLL's int is returned as is. deleteGUID reaches the BLL without any null,
                // empty or format check in this method.
                return entityBLL.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(deleteGUID);
            }
            catch (Exception ex)
            {
                // Logging comes before the fault is built. The server log receives the original
                // exception object, while the client receives only its message text.
                WritingErrorLog(ex);
                // The fault detail is a new ErrorEntity built without any data from ex, and the
                // reason text is ex.Message. The exception type and any inner exception are not
                // carried in this fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }

        }

        /// <summary>
        /// 根据GUID删除数据库信息
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="deleteGUID">删除主键</param>
        /// <returns>返回影响行数</returns>
        public int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(UserManagementEntity userEntity, string deleteGUID)
        {
            // The string in deleteGUID goes to DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByCZWDBH instead
            // of the plain delete above. Which rows are removed depends on that BLL method, not on
            // the parameter's name.
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL entityBLL = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL();
                // If the BLL returns zero, the zero reaches the caller as an ordinary result. Only
                // a thrown exception is turned into a fault here.
                return entityBLL.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByCZWDBH(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // This path never returns a value. The caller sees a FaultException<ErrorEntity>
                // whose Reason text equals ex.Message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #endregion
        #region 自定义操作
        #region V5.15.0.0_04_小规模纳税人优惠政策减免税明细及附表2 begin 2013-1-5

        /// <summary>
        /// 报表信息保存
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="listReport">报表列表</param>
        /// <param name="isFirstSave">是否第一次保存</param>
        /// <returns>是否操作成功</returns>
        public string SaveSMALLVATTESTReport(UserManagementEntity userEntity, SaveSMALLVATReportTestEntity listReport,bool isFirstSave)
        {
            // Saves a report set in one BLL call. isFirstSave is passed through untouched, so any
            // difference between a first and a later save is decided in SaveReportBLL, not here.
            try
            {
                CheckSSOUser(userEntity);
                SaveReportBLL saveReport = new SaveReportBLL();
                // The string from SaveReportBLL is returned without being inspected. This method
                // treats no particular value as failure; only a thrown exception becomes a fault.
                return saveReport.SaveSMALLVATTESTReport(listReport, isFirstSave);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 报表信息删除
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="SBZBZJ">申报主表主键</param>
        /// <returns>是否操作成功</returns>
        public bool DeleteSMALLVATTESTReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            // The per-table deletes return a row count, but this returns the bool produced by
            // DeleteReportBLL for the report keyed by SBZBZJ. Callers test true or false rather
            // than a count.
            try
            {
                CheckSSOUser(userEntity);

                // A new DeleteReportBLL is created on every call, so concurrent requests do not
                // share an instance through this method.
                DeleteReportBLL deleteReport = new DeleteReportBLL();
                return deleteReport.DeleteSMALLVATTESTReport(SBZBZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion V5.15.0.0_04_小规模纳税人优惠政策减免税明细及附表2 end 2013-1-5
        #region 增值税一般纳税人汇总纳税总机构信息 begin 2012-12-31

        /// <summary>
        /// 根据输入条件查询数据库列表
        /// </summary>
        /// <param name="userEntity">用户名实体</param>
        /// <param name="entity">查询条件</param>
        /// <returns>返回集合</returns>
        public List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> ScreenSB_YBNSR_ZZS_HZNS_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
        {
            // The filter entity is forwarded as given. How its fields narrow the query, and what a
            // null filter does, are decided by SB_YBNSR_ZZS_HZNS_ZJGXXBLL.
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_HZNS_ZJGXXBLL entityBLL = new SB_YBNSR_ZZS_HZNS_ZJGXXBLL();
                // The list object from the BLL is returned directly. An empty result reaches the
                // client as whatever the BLL produced, with no substitution here.
                return entityBLL.ScreenSB_YBNSR_ZZS_HZNS_ZJGXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion 增值税一般纳税人汇总纳税总机构信息 end 2012-12-31

        #region V5.15.0.0_02_电子税务局2.0_自然人登录门户增加纳税缴费提醒和风险提示 2012-12-25 begin


        #region SB_SMALL_ZNSB 表操作实现


        #region SB_SMALL_ZNSB 自定义业务功能操作




        /// <summary>
        /// 根据GUID获得数据库实体
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="queryGUID">查询主键</param>
        /// <returns>查找的数据库实体</returns>
        public SB_SMALL_ZNSBEntity QuerySB_SMALL_ZNSBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Looks up a single record by its key string. If the BLL returns null for a key it
            // does not find, that null goes back to the client unchanged rather than being raised
            // as a fault.
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZNSBBLL entityBLL = new SB_SMALL_ZNSBBLL();
                // queryGUID is not trimmed or validated before this call, so a padded or mistyped
                // key is looked up exactly as sent.
                return entityBLL.QuerySB_SMALL_ZNSBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 取得数据库表记录列表
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <returns>符合条件的记录列表</returns>
        public List<SB_SMALL_ZNSBEntity> QuerySB_SMALL_ZNSBAll(UserManagementEntity userEntity)
        {
            // No filter is taken, so how much this whole-table read returns is decided only by
            // SB_SMALL_ZNSBBLL.QuerySB_SMALL_ZNSBAll. The user check is the only gate before it
            // runs.
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZNSBBLL entityBLL = new SB_SMALL_ZNSBBLL();
                // The user entity is not passed to the BLL, so nothing in this method makes the
                // returned list differ from one caller to another.
                return entityBLL.QuerySB_SMALL_ZNSBAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据输入条件查询数据库列表
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">查询条件</param>
        /// <returns>返回集合</returns>
        public List<SB_SMALL_ZNSBEntity> ScreenSB_SMALL_ZNSB(UserManagementEntity userEntity, SB_SMALL_ZNSBEntity entity)
        {
            // This is the filtered counterpart of QuerySB_SMALL_ZNSBAll. It uses the same BLL
            // type, and the entity acts as the condition object rather than as data to store.
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZNSBBLL entityBLL = new SB_SMALL_ZNSBBLL();
                return entityBLL.ScreenSB_SMALL_ZNSB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 往数据库表新增一条记录
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">记录实体</param>
        /// <returns>返回影响行数</returns>
        public int InsertSB_SMALL_ZNSB(UserManagementEntity userEntity, SB_SMALL_ZNSBEntity entity)
        {
            // The entity is stored through the BLL and the int it returns is handed back. Any key
            // or default values are left to the BLL, since none are set here.
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZNSBBLL entityBLL = new SB_SMALL_ZNSBBLL();
                // Only the int comes back. Any change the BLL makes to the entity object stays on
                // the server and is not returned to the client.
                return entityBLL.InsertSB_SMALL_ZNSB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改数据库中一条记录
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">记录实体</param>
        /// <returns>返回影响行数</returns>
        public int UpdateSB_SMALL_ZNSB(UserManagementEntity userEntity, SB_SMALL_ZNSBEntity entity)
        {
            // The BLL decides from the entity's contents which row changes. This method adds no
            // key check, so if the BLL reports zero rows, that zero is returned as a normal value.
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZNSBBLL entityBLL = new SB_SMALL_ZNSBBLL();
                return entityBLL.UpdateSB_SMALL_ZNSB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据GUID删除数据库信息
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="deleteGUID">删除主键</param>
        /// <returns>返回影响行数</returns>
        public int DeleteSB_SMALL_ZNSB(UserManagementEntity userEntity, string deleteGUID)
        {
            // This follows the same sequence as the other deletes: the user check, then a fresh
            // SB_SMALL_ZNSBBLL, then the BLL's int handed back unchanged.
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZNSBBLL entityBLL = new SB_SMALL_ZNSBBLL();
                return entityBLL.DeleteSB_SMALL_ZNSB(deleteGUID);
            }
            catch (Exception ex)
            {
                // Every catch in this file rethrows, so none of these operations returns a default
                // value after an error.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }

        }

        #endregion


        #endregion
        #endregion V5.15.0.0_02_电子税务局2.0_自然人登录门户增加纳税缴费提醒和风险提示 2012-12-25 end



        #region 研发项目可加计扣除研发费用情况归集表 SB_SDSNBA_YFXMKJKCYJKFFYQKGJB 2012-12-24
        # region SB_SDSNBA_YFXMKJKFFYQKGJB 自定义业务功能操作

        /// <summary>
        /// 根据GUID获得研发项目表数据库实体
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="queryGUID">查询主键</param>
        /// <returns>查找的数据库实体</returns>
        public SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Fetches one research-project record by key after the user check. The key string
            // reaches the BLL exactly as sent.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL entityBLL = new SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL();
                return entityBLL.QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 取得研发项目数据库表记录列表
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <returns>符合条件的记录列表</returns>
        public List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBAll(UserManagementEntity userEntity)
        {
            // Returns the whole research-project list. The user entity is used only for the check
            // and is not passed on, so this method's own code gives every permitted caller the
            // same list.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL entityBLL = new SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL();
                return entityBLL.QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }


        /// <summary>
        /// 加载研发项目表
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">查询条件</param>
        /// <returns>返回集合</returns>
        public List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
        {
            // The summary calls this loading the table, but the code is the same filtered read as
            // the other Screen methods. The entity is the condition handed to
            // ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL entityBLL = new SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL();
                return entityBLL.ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 往研发项目数据库表新增一条记录
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">记录实体</param>
        /// <returns>返回影响行数</returns>
        public int InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
        {
            // Adds one research-project row. Success is signalled only by the returned int or by
            // the absence of a fault, because nothing else comes back.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL entityBLL = new SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL();
                return entityBLL.InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改研发项目数据库中一条记录
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">记录实体</param>
        /// <returns>返回影响行数</returns>
        public int UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
        {
            // The order inside the try matters. The BLL is constructed only after CheckSSOUser
            // returns, so a failing check never reaches the research-project update.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL entityBLL = new SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL();
                // No field rules are applied between the user check and this call. Any validation
                // of the research-project entity must live in its BLL.
                return entityBLL.UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据GUID删除研发项目数据库信息
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="deleteGUID">删除主键</param>
        /// <returns>返回影响行数</returns>
        public int DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL entityBLL = new SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL();

                // An empty or null deleteGUID is not rejected here, so its effect depends entirely
                // on DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJB.
                return entityBLL.DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }

        }
        # endregion
        #endregion 研发项目可加计扣除研发费用情况归集表 SB_SDSNBA_YFXMKJKCYJKFFYQKGJB 2012-12-24

        #region US_LOGGL 表操作实现

        #region US_LOGGL 自定义业务功能操作

        /// <summary>
        /// 根据GUID获得数据库实体
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="queryGUID">查询主键</param>
        /// <returns>查找的数据库实体</returns>
        public US_LOGGLEntity QueryUS_LOGGLByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Reads one US_LOGGL record by key after the user check. The catch below turns a
            // failed read into the same fault shape as every other method in this file.
            try
            {
                CheckSSOUser(userEntity);
                US_LOGGLBLL entityBLL = new US_LOGGLBLL();
                return entityBLL.QueryUS_LOGGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 取得数据库表记录列表
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <returns>符合条件的记录列表</returns>
        public List<US_LOGGLEntity> QueryUS_LOGGLAll(UserManagementEntity userEntity)
        {
            // No condition is taken, so this is the unfiltered list from US_LOGGLBLL.
            // ScreenUS_LOGGL below gives a narrowed list.
            try
            {
                CheckSSOUser(userEntity);
                US_LOGGLBLL entityBLL = new US_LOGGLBLL();
                return entityBLL.QueryUS_LOGGLAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据输入条件查询数据库列表
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">查询条件</param>
        /// <returns>返回集合</returns>
        public List<US_LOGGLEntity> ScreenUS_LOGGL(UserManagementEntity userEntity, US_LOGGLEntity entity)
        {
            // Here the entity is a condition, not a record to save. Passing the same object to
            // InsertUS_LOGGL would store it instead.
            try
            {
                CheckSSOUser(userEntity);
                US_LOGGLBLL entityBLL = new US_LOGGLBLL();
                return entityBLL.ScreenUS_LOGGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 往数据库表新增一条记录
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">记录实体</param>
        /// <returns>返回影响行数</returns>
        public int InsertUS_LOGGL(UserManagementEntity userEntity, US_LOGGLEntity entity)
        {
            // Stores one US_LOGGL entity. The caller learns the outcome only from the returned int
            // or from a fault.
            try
            {
                CheckSSOUser(userEntity);
                US_LOGGLBLL entityBLL = new US_LOGGLBLL();
                return entityBLL.InsertUS_LOGGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改数据库中一条记录
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">记录实体</param>
        /// <returns>返回影响行数</returns>
        public int UpdateUS_LOGGL(UserManagementEntity userEntity, US_LOGGLEntity entity)
        {
            // Each call builds its own US_LOGGLBLL, so an update and a concurrent read from
            // another request share no BLL instance inside this class.
            try
            {
                CheckSSOUser(userEntity);
                US_LOGGLBLL entityBLL = new US_LOGGLBLL();
                return entityBLL.UpdateUS_LOGGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据GUID删除数据库信息
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="deleteGUID">删除主键</param>
        /// <returns>返回影响行数</returns>
        public int DeleteUS_LOGGL(UserManagementEntity userEntity, string deleteGUID)
        {
            // Removes a record by key and returns the BLL's int. A fault means an exception was
            // thrown, whereas a zero is a normal return.
            try
            {
                CheckSSOUser(userEntity);
                US_LOGGLBLL entityBLL = new US_LOGGLBLL();
                return entityBLL.DeleteUS_LOGGL(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }

        }

        #endregion

        #endregion


        #region SB_SDSNBAHZNSYBAYHXXQDBT 表操作实现

        #region SB_SDSNBAHZNSYBAYHXXQDBT 自定义业务功能操作

        /// <summary>
        /// 根据GUID获得数据库实体
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="queryGUID">查询主键</param>
        /// <returns>查找的数据库实体</returns>
        public SB_SDSNBAHZNSYBAYHXXQDBTEntity QuerySB_SDSNBAHZNSYBAYHXXQDBTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The operations for SB_SDSNBAHZNSYBAYHXXQDBT mirror the SB_SDSNBAHZNSYBAYHXXQD group
            // below, but each group builds its own BLL type. A behaviour change for one table has
            // to be made in that table's BLL, not here.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBAHZNSYBAYHXXQDBTBLL entityBLL = new SB_SDSNBAHZNSYBAYHXXQDBTBLL();
                return entityBLL.QuerySB_SDSNBAHZNSYBAYHXXQDBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 取得数据库表记录列表
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <returns>符合条件的记录列表</returns>
        public List<SB_SDSNBAHZNSYBAYHXXQDBTEntity> QuerySB_SDSNBAHZNSYBAYHXXQDBTAll(UserManagementEntity userEntity)
        {
            // This whole-table read has no paging parameter in its signature. The list holds
            // whatever SB_SDSNBAHZNSYBAYHXXQDBTBLL returns.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBAHZNSYBAYHXXQDBTBLL entityBLL = new SB_SDSNBAHZNSYBAYHXXQDBTBLL();
                return entityBLL.QuerySB_SDSNBAHZNSYBAYHXXQDBTAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据输入条件查询数据库列表
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">查询条件</param>
        /// <returns>返回集合</returns>
        public List<SB_SDSNBAHZNSYBAYHXXQDBTEntity> ScreenSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
        {
            // The same entity type serves both as the condition passed in and as the element type
            // of the returned list.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBAHZNSYBAYHXXQDBTBLL entityBLL = new SB_SDSNBAHZNSYBAYHXXQDBTBLL();
                return entityBLL.ScreenSB_SDSNBAHZNSYBAYHXXQDBT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 往数据库表新增一条记录
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">记录实体</param>
        /// <returns>返回影响行数</returns>
        public int InsertSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
        {
            // The BLL's int comes straight back and no read follows the insert, so the caller does
            // not receive the stored record.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBAHZNSYBAYHXXQDBTBLL entityBLL = new SB_SDSNBAHZNSYBAYHXXQDBTBLL();
                return entityBLL.InsertSB_SDSNBAHZNSYBAYHXXQDBT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改数据库中一条记录
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">记录实体</param>
        /// <returns>返回影响行数</returns>
        public int UpdateSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
        {
            // Nothing is checked between the user check and the update. Any field rules for this
            // table must be enforced in SB_SDSNBAHZNSYBAYHXXQDBTBLL.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBAHZNSYBAYHXXQDBTBLL entityBLL = new SB_SDSNBAHZNSYBAYHXXQDBTBLL();
                return entityBLL.UpdateSB_SDSNBAHZNSYBAYHXXQDBT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据GUID删除数据库信息
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="deleteGUID">删除主键</param>
        /// <returns>返回影响行数</returns>
        public int DeleteSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, string deleteGUID)
        {
            // This delete shares the sequence of the group's other operations: the check, a new
            // BLL, then the BLL's int returned.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBAHZNSYBAYHXXQDBTBLL entityBLL = new SB_SDSNBAHZNSYBAYHXXQDBTBLL();
                return entityBLL.DeleteSB_SDSNBAHZNSYBAYHXXQDBT(deleteGUID);
            }
            catch (Exception ex)
            {
                // The log entry is written before the fault is thrown. If the fault is lost in
                // transport, the server still has a record of the failed delete.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }

        }

        #endregion

        #endregion


        #region SB_SDSNBAHZNSYBAYHXXQD 表操作实现

        #region SB_SDSNBAHZNSYBAYHXXQD 自定义业务功能操作

        /// <summary>
        /// 根据GUID获得数据库实体
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="queryGUID">查询主键</param>
        /// <returns>查找的数据库实体</returns>
        public SB_SDSNBAHZNSYBAYHXXQDEntity QuerySB_SDSNBAHZNSYBAYHXXQDByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // This single-record read for SB_SDSNBAHZNSYBAYHXXQD matches the group above in
            // structure and differs only in its entity and BLL types.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBAHZNSYBAYHXXQDBLL entityBLL = new SB_SDSNBAHZNSYBAYHXXQDBLL();
                // A null or unknown key is not handled specially here. The result is whatever
                // QuerySB_SDSNBAHZNSYBAYHXXQDByGUID returns.
                return entityBLL.QuerySB_SDSNBAHZNSYBAYHXXQDByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 取得数据库表记录列表
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <returns>符合条件的记录列表</returns>
        public List<SB_SDSNBAHZNSYBAYHXXQDEntity> QuerySB_SDSNBAHZNSYBAYHXXQDAll(UserManagementEntity userEntity)
        {
            // This is an unfiltered read. The user entity is consumed by the check and not
            // forwarded, so the list does not depend on who asks.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBAHZNSYBAYHXXQDBLL entityBLL = new SB_SDSNBAHZNSYBAYHXXQDBLL();
                return entityBLL.QuerySB_SDSNBAHZNSYBAYHXXQDAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据输入条件查询数据库列表
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">查询条件</param>
        /// <returns>返回集合</returns>
        public List<SB_SDSNBAHZNSYBAYHXXQDEntity> ScreenSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDEntity entity)
        {
            // The filter entity passes through unchanged. Blank fields on it are interpreted by
            // the BLL, not by this method.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBAHZNSYBAYHXXQDBLL entityBLL = new SB_SDSNBAHZNSYBAYHXXQDBLL();
                return entityBLL.ScreenSB_SDSNBAHZNSYBAYHXXQD(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 往数据库表新增一条记录
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">记录实体</param>
        /// <returns>返回影响行数</returns>
        public int InsertSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDEntity entity)
        {
            // Insert and Update for this table take the same entity type. Which one runs is chosen
            // by the caller, since this method does not look for an existing row.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBAHZNSYBAYHXXQDBLL entityBLL = new SB_SDSNBAHZNSYBAYHXXQDBLL();
                return entityBLL.InsertSB_SDSNBAHZNSYBAYHXXQD(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改数据库中一条记录
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">记录实体</param>
        /// <returns>返回影响行数</returns>
        public int UpdateSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDEntity entity)
        {
            // The update count is returned as the BLL reports it. A count other than one is not
            // treated as an error here.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBAHZNSYBAYHXXQDBLL entityBLL = new SB_SDSNBAHZNSYBAYHXXQDBLL();
                return entityBLL.UpdateSB_SDSNBAHZNSYBAYHXXQD(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据GUID删除数据库信息
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="deleteGUID">删除主键</param>
        /// <returns>返回影响行数</returns>
        public int DeleteSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, string deleteGUID)
        {
            // The key goes straight to DeleteSB_SDSNBAHZNSYBAYHXXQD after the user check. No
            // related rows in the BT table are touched by this method itself.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBAHZNSYBAYHXXQDBLL entityBLL = new SB_SDSNBAHZNSYBAYHXXQDBLL();
                return entityBLL.DeleteSB_SDSNBAHZNSYBAYHXXQD(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }

        }

        #endregion

        #endregion


        #region 直接前置、信息公告等模块

        /// <summary>
        /// 根据关键字查询信息
        /// </summary>
        /// <param name="MessageCondtion">关键字条件实体</param>
        /// <returns>返回公告信息</returns>
        public List<US_XXFBGLEntity> ScreenMessageByAcceptKeyWorld(ReleaseMessageEntity.MessageCondtionEntity MessageCondtion)
        {
            // This operation takes no UserManagementEntity and makes no CheckSSOUser call. Errors
            // are still logged and turned into faults.
            try
            {
                // AcceptMessageBLL is a nested type reached through the ReleaseMessageBLL alias at
                // the top of the file. The condition type comes through the matching
                // ReleaseMessageEntity alias.
                ReleaseMessageBLL.AcceptMessageBLL entityBLL = new ReleaseMessageBLL.AcceptMessageBLL();
                // The result list comes straight from the BLL, so an empty list and a null result
                // are both passed through unchanged.
                return entityBLL.ScreenMessageByAcceptKeyWorld(MessageCondtion);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据受理编号查询信息
        /// </summary>
        /// <param name="strqysh">受理编号实体</param>
        /// <returns>返回公告信息</returns>
        public ReleaseMessageEntity.UserAcceptMessageEntity ScreenUserAcceptMessageByQysh(string strqysh)
        {
            try
            {
                // Returns one UserAcceptMessageEntity for the strqysh string, which is passed
                // unchanged to the BLL. A missing match reaches the caller as whatever the BLL
                // returns.
                ReleaseMessageBLL.AcceptMessageBLL entityBLL = new ReleaseMessageBLL.AcceptMessageBLL();
                return entityBLL.ScreenUserAcceptMessageByQysh(strqysh);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 根据登记序号查询信息
        /// </summary>
        /// <param name="strdjxh">登记序号</param>
        /// <returns>返回公告信息</returns>
        public ReleaseMessageEntity.UserAcceptMessageEntity ScreenUserAcceptMessageByDjxh(string strdjxh)
        {
            try
            {
                // This is the same lookup as the one above but keyed by strdjxh and routed to
                // ScreenUserAcceptMessageByDjxh. Both share the BLL type and the return type, so a
                // client can look up by either key.
                ReleaseMessageBLL.AcceptMessageBLL entityBLL = new ReleaseMessageBLL.AcceptMessageBLL();
                return entityBLL.ScreenUserAcceptMessageByDjxh(strdjxh);
            }
            catch (Exception ex)
            {
                // The user check is absent in this method, so the only failures logged here come
                // from the BLL call or from building the BLL.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #endregion
        

    }
}
