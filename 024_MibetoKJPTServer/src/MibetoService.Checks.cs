/*
 * Exposes create, read, filter, update and delete calls over three report-check tables, plus a
 * lookup of check information by a function key. Every method follows the same path: it runs
 * CheckSSOUser on the caller's user entity, builds a fresh business-logic object for its table,
 * and returns that object's result unchanged. No state is kept between calls in this part of the
 * class. Any exception along the way is written with WritingErrorLog and replaced by a WCF fault
 * carrying an empty ErrorEntity and one fixed reason text.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 服务接口实现：报表校验信息与规则
    /// </summary>
    public partial class MibetoService
    {
        /// <summary>
        /// 查询SB_JYXXB（校验信息表）的一条记录
        /// </summary>
        public SB_JYXXBEntity QuerySB_JYXXBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The user check and the data call share one try block. An exception from CheckSSOUser
            // is therefore caught and reported the same way as a data failure, so a client cannot
            // tell a rejected user from a database error by the fault alone.
            try
            {
                // The check runs before the business-logic object is built, so when it throws, no
                // query is issued for this request.
                CheckSSOUser(userEntity);
                // A new instance is made on each call rather than held in a field, so separate
                // requests share nothing through this object.
                SB_JYXXBBLL sB_JYXXBBLL = new SB_JYXXBBLL();
                // The entity the BLL returns is passed back as it is. This layer adds no null
                // check, so whatever the BLL gives for an unknown GUID reaches the client.
                return sB_JYXXBBLL.QuerySB_JYXXBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Logging comes before the throw because the fault built on the next line keeps
                // none of the exception's message or stack trace. The log is the only place those
                // details survive.
                WritingErrorLog(ex);
                // FaultException<ErrorEntity> is a typed WCF fault, so clients that declare this
                // fault contract receive an ErrorEntity detail. Here that detail is always a new,
                // empty one, and every failure gets the same reason text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_JYXXB（校验信息表）的所有记录
        /// </summary>
        public List<SB_JYXXBEntity> QuerySB_JYXXBAll(UserManagementEntity userEntity)
        {
            try
            {
                // The order matches the single-record query: the user check first, then the BLL
                // read. Removing or moving the check would let an unchecked caller read the whole
                // table.
                CheckSSOUser(userEntity);
                SB_JYXXBBLL sB_JYXXBBLL = new SB_JYXXBBLL();
                // No filter is passed, so the returned list holds whatever the BLL reads for the
                // entire table.
                return sB_JYXXBBLL.QuerySB_JYXXBAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_JYXXB（校验信息表）的记录
        /// </summary>
        public List<SB_JYXXBEntity> ScreenSB_JYXXB(UserManagementEntity userEntity, SB_JYXXBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JYXXBBLL sB_JYXXBBLL = new SB_JYXXBBLL();
                // The filter entity is handed to the BLL unchanged. Which of its fields act as
                // conditions is decided in the BLL, not here.
                return sB_JYXXBBLL.ScreenSB_JYXXB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_JYXXB（校验信息表）信息
        /// </summary>
        public int InsertSB_JYXXB(UserManagementEntity userEntity, SB_JYXXBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JYXXBBLL sB_JYXXBBLL = new SB_JYXXBBLL();
                // The int from the BLL is returned directly. This method does not inspect it, so
                // its meaning is set by InsertSB_JYXXB alone.
                return sB_JYXXBBLL.InsertSB_JYXXB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_JYXXB（校验信息表）信息
        /// </summary>
        public int UpdateSB_JYXXB(UserManagementEntity userEntity, SB_JYXXBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JYXXBBLL sB_JYXXBBLL = new SB_JYXXBBLL();
                // Like insert, the update result passes through untouched. A zero or any other
                // value is not turned into a fault here; only thrown exceptions are.
                return sB_JYXXBBLL.UpdateSB_JYXXB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_JYXXB（校验信息表）信息
        /// </summary>
        public int DeleteSB_JYXXB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JYXXBBLL sB_JYXXBBLL = new SB_JYXXBBLL();
                // The GUID string is not validated at this layer, so an empty or null value goes
                // to the BLL as given.
                return sB_JYXXBBLL.DeleteSB_JYXXB(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_JYGZB（校验规则表）的一条记录
        /// </summary>
        public SB_JYGZBEntity QuerySB_JYGZBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The SB_JYGZB methods repeat the same pattern with their own BLL type. No helper
                // is shared, so a change to checking or error handling has to be made in every
                // method by hand.
                CheckSSOUser(userEntity);
                SB_JYGZBBLL sB_JYGZBBLL = new SB_JYGZBBLL();
                return sB_JYGZBBLL.QuerySB_JYGZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_JYGZB（校验规则表）的记录
        /// </summary>
        public List<SB_JYGZBEntity> ScreenSB_JYGZB(UserManagementEntity userEntity, SB_JYGZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JYGZBBLL sB_JYGZBBLL = new SB_JYGZBBLL();
                // As with the other Screen methods, the filter entity's fields are interpreted by
                // SB_JYGZBBLL.
                return sB_JYGZBBLL.ScreenSB_JYGZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_JYGZB（校验规则表）信息
        /// </summary>
        public int InsertSB_JYGZB(UserManagementEntity userEntity, SB_JYGZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JYGZBBLL sB_JYGZBBLL = new SB_JYGZBBLL();
                // The insert result is passed back without inspection, the same as for SB_JYXXB.
                return sB_JYGZBBLL.InsertSB_JYGZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_JYGZB（校验规则表）信息
        /// </summary>
        public int UpdateSB_JYGZB(UserManagementEntity userEntity, SB_JYGZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JYGZBBLL sB_JYGZBBLL = new SB_JYGZBBLL();
                return sB_JYGZBBLL.UpdateSB_JYGZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_JYGZB（校验规则表）信息
        /// </summary>
        public int DeleteSB_JYGZB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JYGZBBLL sB_JYGZBBLL = new SB_JYGZBBLL();
                // The delete GUID goes straight to the BLL, and its int result is returned
                // unchanged.
                return sB_JYGZBBLL.DeleteSB_JYGZB(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_GY_JY（通用报表校验）的一条记录
        /// </summary>
        public SB_GY_JYEntity QuerySB_GY_JYByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The SB_GY_JY methods use SB_GY_JYBLL in the same check, create and call order as
                // the methods for the other two tables.
                CheckSSOUser(userEntity);
                SB_GY_JYBLL sB_GY_JYBLL = new SB_GY_JYBLL();
                return sB_GY_JYBLL.QuerySB_GY_JYByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_GY_JY（通用报表校验）的所有记录
        /// </summary>
        public List<SB_GY_JYEntity> QuerySB_GY_JYAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_GY_JYBLL sB_GY_JYBLL = new SB_GY_JYBLL();
                // No filter is applied here either, so the whole SB_GY_JY table as read by the BLL
                // is returned in one list.
                return sB_GY_JYBLL.QuerySB_GY_JYAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_GY_JY（通用报表校验）的记录
        /// </summary>
        public List<SB_GY_JYEntity> ScreenSB_GY_JY(UserManagementEntity userEntity, SB_GY_JYEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_GY_JYBLL sB_GY_JYBLL = new SB_GY_JYBLL();
                return sB_GY_JYBLL.ScreenSB_GY_JY(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_GY_JY（通用报表校验）信息
        /// </summary>
        public int InsertSB_GY_JY(UserManagementEntity userEntity, SB_GY_JYEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_GY_JYBLL sB_GY_JYBLL = new SB_GY_JYBLL();
                // The insert entity is forwarded without any field checks. Required values and
                // defaults are left to the BLL.
                return sB_GY_JYBLL.InsertSB_GY_JY(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_GY_JY（通用报表校验）信息
        /// </summary>
        public int UpdateSB_GY_JY(UserManagementEntity userEntity, SB_GY_JYEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_GY_JYBLL sB_GY_JYBLL = new SB_GY_JYBLL();
                return sB_GY_JYBLL.UpdateSB_GY_JY(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_GY_JY（通用报表校验）信息
        /// </summary>
        public int DeleteSB_GY_JY(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_GY_JYBLL sB_GY_JYBLL = new SB_GY_JYBLL();
                // A failed delete that throws surfaces to the client only as the generic fault
                // below. A delete that matches nothing is reported only through the returned int.
                return sB_GY_JYBLL.DeleteSB_GY_JY(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询一个功能（F_GNZJ）的校验信息
        /// </summary>
        public List<SB_JYXXBEntity> ScreenSB_JYXXBByGNZJ(UserManagementEntity userEntity, string GNZJ)
        {
            try
            {
                // This query reads the same SB_JYXXB table as the methods at the top of the file,
                // but it selects by a single key string instead of a filter entity.
                CheckSSOUser(userEntity);
                SB_JYXXBBLL sB_JYXXBBLL = new SB_JYXXBBLL();
                // GNZJ is passed through unchecked. The list returned holds the SB_JYXXB rows that
                // the BLL selects for that key.
                return sB_JYXXBBLL.ScreenSB_JYXXBByGNZJ(GNZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // This is the same generic fault as in the other methods, so a caller cannot tell
                // a failure in this key lookup from any other error without the server log.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
    }
}
