/*
 * Exposes service operations over data-filing records, report-import records, information-feedback
 * records, generic report deletion, information-code lookups and batch declaration or payment
 * history, each by handing its arguments to a matching business-layer object. Every operation that
 * takes a UserManagementEntity runs CheckSSOUser first, then builds a fresh BLL instance and
 * returns the result of that instance's same-named method unchanged. Each call builds its own BLL
 * object, so calls share no field or state. Any exception, including one raised by CheckSSOUser,
 * is passed to WritingErrorLog and then replaced by a FaultException<ErrorEntity> carrying an
 * empty ErrorEntity and a fixed reason, so clients of these operations never see the original
 * exception text.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 服务接口实现：报表导入、数据编档、信息反馈与批量申报缴款历史
    /// </summary>
    public partial class MibetoService
    {
        /// <summary>
        /// 查询SB_BD（数据编档）的一条记录
        /// </summary>
        public SB_BDEntity QuerySB_BDByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // CheckSSOUser sits inside the try, so an exception it throws is logged and turned
            // into the same generic fault as a failure in the business layer.
            try
            {
                CheckSSOUser(userEntity);
                SB_BDBLL sB_BDBLL = new SB_BDBLL();
                // A new SB_BDBLL serves this call alone, and whatever record it yields, null
                // included, is returned to the caller as is.
                return sB_BDBLL.QuerySB_BDByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The fault carries a blank ErrorEntity and a fixed reason, so the caller learns
                // only that the call failed; the exception itself goes only to WritingErrorLog.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_BD（数据编档）的记录
        /// </summary>
        public List<SB_BDEntity> ScreenSB_BD(UserManagementEntity userEntity, SB_BDEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_BDBLL sB_BDBLL = new SB_BDBLL();
                // The filter entity is forwarded without inspection, so a null or empty filter
                // reaches SB_BDBLL.ScreenSB_BD unchanged and that method decides the result.
                return sB_BDBLL.ScreenSB_BD(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_BD（数据编档）信息
        /// </summary>
        public int InsertSB_BD(UserManagementEntity userEntity, SB_BDEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_BDBLL sB_BDBLL = new SB_BDBLL();
                // The int from InsertSB_BD is passed back unchanged; this wrapper gives it no
                // meaning of its own.
                return sB_BDBLL.InsertSB_BD(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_BD（数据编档）信息
        /// </summary>
        public int UpdateSB_BD(UserManagementEntity userEntity, SB_BDEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_BDBLL sB_BDBLL = new SB_BDBLL();
                // Which stored row changes is decided inside SB_BDBLL.UpdateSB_BD from the
                // entity's own fields.
                return sB_BDBLL.UpdateSB_BD(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_BD（数据编档）信息
        /// </summary>
        public int DeleteSB_BD(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_BDBLL sB_BDBLL = new SB_BDBLL();
                // The GUID goes through as received; SB_BDBLL.DeleteSB_BD alone deals with a null,
                // empty or unknown value.
                return sB_BDBLL.DeleteSB_BD(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_BBDR（报表导入）的一条记录
        /// </summary>
        public SB_BBDREntity QuerySB_BBDRByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // Same order as the SB_BD operations: the user check comes before SB_BBDRBLL is
                // built, so a throwing check means no business-layer object is created.
                CheckSSOUser(userEntity);
                SB_BBDRBLL sB_BBDRBLL = new SB_BBDRBLL();
                return sB_BBDRBLL.QuerySB_BBDRByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_BBDR（报表导入）的所有记录
        /// </summary>
        public List<SB_BBDREntity> QuerySB_BBDRAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_BBDRBLL sB_BBDRBLL = new SB_BBDRBLL();
                // No filter is applied at this layer; the list is exactly what QuerySB_BBDRAll
                // returns.
                return sB_BBDRBLL.QuerySB_BBDRAll();
            }
            catch (Exception ex)
            {
                // A failure while reading the full list is logged and replaced by the same
                // fixed-reason fault as every other operation here.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_BBDR（报表导入）的记录
        /// </summary>
        public List<SB_BBDREntity> ScreenSB_BBDR(UserManagementEntity userEntity, SB_BBDREntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_BBDRBLL sB_BBDRBLL = new SB_BBDRBLL();
                // SB_BBDRBLL.ScreenSB_BBDR does the filtering by the entity's fields, and the list
                // comes back untouched.
                return sB_BBDRBLL.ScreenSB_BBDR(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_BBDR（报表导入）信息
        /// </summary>
        public int InsertSB_BBDR(UserManagementEntity userEntity, SB_BBDREntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_BBDRBLL sB_BBDRBLL = new SB_BBDRBLL();
                // Each insert builds its own SB_BBDRBLL, so two inserts from one client share
                // nothing at this layer.
                return sB_BBDRBLL.InsertSB_BBDR(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_BBDR（报表导入）信息
        /// </summary>
        public int UpdateSB_BBDR(UserManagementEntity userEntity, SB_BBDREntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_BBDRBLL sB_BBDRBLL = new SB_BBDRBLL();
                // An update of an import record follows the same path, and the int result is
                // whatever SB_BBDRBLL.UpdateSB_BBDR returns.
                return sB_BBDRBLL.UpdateSB_BBDR(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_BBDR（报表导入）信息
        /// </summary>
        public int DeleteSB_BBDR(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_BBDRBLL sB_BBDRBLL = new SB_BBDRBLL();
                // Deletion is by GUID only, so no entity is needed, and the int from the BLL is
                // the whole answer.
                return sB_BBDRBLL.DeleteSB_BBDR(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_XXFK（信息反馈）的一条记录
        /// </summary>
        public SB_XXFKEntity QuerySB_XXFKByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XXFKBLL sB_XXFKBLL = new SB_XXFKBLL();
                // The SB_XXFK operations repeat the same check, build, delegate and fault pattern
                // with SB_XXFKBLL.
                return sB_XXFKBLL.QuerySB_XXFKByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_XXFK（信息反馈）的所有记录
        /// </summary>
        public List<SB_XXFKEntity> QuerySB_XXFKAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XXFKBLL sB_XXFKBLL = new SB_XXFKBLL();
                // Returns every record the BLL provides, with no paging or limit added here.
                return sB_XXFKBLL.QuerySB_XXFKAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_XXFK（信息反馈）的记录
        /// </summary>
        public List<SB_XXFKEntity> ScreenSB_XXFK(UserManagementEntity userEntity, SB_XXFKEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XXFKBLL sB_XXFKBLL = new SB_XXFKBLL();
                // The entity doubles as a filter; SB_XXFKBLL decides which of its fields are
                // matched.
                return sB_XXFKBLL.ScreenSB_XXFK(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_XXFK（信息反馈）信息
        /// </summary>
        public int InsertSB_XXFK(UserManagementEntity userEntity, SB_XXFKEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XXFKBLL sB_XXFKBLL = new SB_XXFKBLL();
                // As with the other tables, the insert result is the BLL's int passed straight
                // back.
                return sB_XXFKBLL.InsertSB_XXFK(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_XXFK（信息反馈）信息
        /// </summary>
        public int UpdateSB_XXFK(UserManagementEntity userEntity, SB_XXFKEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XXFKBLL sB_XXFKBLL = new SB_XXFKBLL();
                // The caller's entity is handed over as received, with no field set or cleared
                // here.
                return sB_XXFKBLL.UpdateSB_XXFK(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_XXFK（信息反馈）信息
        /// </summary>
        public int DeleteSB_XXFK(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XXFKBLL sB_XXFKBLL = new SB_XXFKBLL();
                // A GUID that matches nothing is not an error at this layer; only an exception
                // from the BLL produces a fault.
                return sB_XXFKBLL.DeleteSB_XXFK(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除一份通用报表中已不再选择的表单：List 的每项为“栏数|模板名”
        /// </summary>
        public bool CommonDeleteReportByCZWDBHAndMBZJ(UserManagementEntity userEntity, string czwdbh, List<string> List)
        {
            try
            {
                CheckSSOUser(userEntity);
                GYDeleteReportBLL gYDeleteReportBLL = new GYDeleteReportBLL();
                // czwdbh and the list of entries go to GYDeleteReportBLL unchanged, an empty list
                // included, and the bool it returns is the result.
                return gYDeleteReportBLL.CommonDeleteReportByCZWDBHAndMBZJ(czwdbh, List);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按信息编码查询SB_XXGL的记录
        /// </summary>
        public List<SB_XXGLEntity> ScreenSB_XXGLBYXXBM(UserManagementEntity userEntity, string XXBM)
        {
            try
            {
                // The user check again comes before SB_XXGLBLL is built, so a throwing check stops
                // the lookup.
                CheckSSOUser(userEntity);
                SB_XXGLBLL sB_XXGLBLL = new SB_XXGLBLL();
                // XXBM is the only criterion passed on, and it is not trimmed or checked here.
                return sB_XXGLBLL.ScreenSB_XXGLBYXXBM(XXBM);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询批量申报与批量缴款历史记录
        /// </summary>
        public List<US_BatchHistoryRecordEntity> ScreenUS_BatchHistoryRecordEntity(US_BatchHistoryRecordEntity entity)
        {
            try
            {
                US_BATCHHISTORYRECORDBLL uS_BATCHHISTORYRECORDBLL = new US_BATCHHISTORYRECORDBLL();
                // The BLL method is named ScreenUS_BATCHHISTORYRECORD, which differs in letter
                // case from this operation's name; the filter entity passes through unchanged.
                return uS_BATCHHISTORYRECORDBLL.ScreenUS_BATCHHISTORYRECORD(entity);
            }
            catch (Exception ex)
            {
                // Failures in the history operations follow the same path: the real cause reaches
                // WritingErrorLog but not the caller.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加一条批量申报或批量缴款历史记录
        /// </summary>
        public int InsertUS_BATCHHISTORYRECORD(UserManagementEntity userEntity, US_BatchHistoryRecordEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_BATCHHISTORYRECORDBLL uS_BATCHHISTORYRECORDBLL = new US_BATCHHISTORYRECORDBLL();
                // Handles one record per call; for several records, the list operation below hands
                // them to the BLL together in a single call.
                return uS_BATCHHISTORYRECORDBLL.InsertUS_BATCHHISTORYRECORD(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 在同一事务中增加多条批量申报或批量缴款历史记录
        /// </summary>
        public bool InsertListUS_BatchHistoryRecord(List<US_BatchHistoryRecordEntity> list)
        {
            try
            {
                US_BATCHHISTORYRECORDBLL uS_BATCHHISTORYRECORDBLL = new US_BATCHHISTORYRECORDBLL();
                // The whole list goes in one BLL call, so its single bool covers all records; a
                // null or empty list reaches the BLL as is.
                return uS_BATCHHISTORYRECORDBLL.InsertListUS_BatchHistoryRecord(list);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按企业税号、类别（0 批量申报，1 批量缴款）、操作时间、流水号、征收项目和操作人查询历史记录
        /// </summary>
        public List<US_BatchHistoryRecordEntity> QueryUS_BatchHistoryRecordByQYSH(List<string> qyshList, int type, string CZSJQ, string CZSJZ, string LSH, string zsxmdm, string OrangeUserID)
        {
            try
            {
                US_BATCHHISTORYRECORDBLL uS_BATCHHISTORYRECORDBLL = new US_BATCHHISTORYRECORDBLL();
                // All seven arguments pass on in the order received; CZSJQ and CZSJZ stay strings,
                // so their format is the BLL's concern, and type is not limited to 0 or 1 before
                // it is forwarded.
                return uS_BATCHHISTORYRECORDBLL.QueryUS_BatchHistoryRecordByQYSH(qyshList, type, CZSJQ, CZSJZ, LSH, zsxmdm, OrangeUserID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
    }
}
