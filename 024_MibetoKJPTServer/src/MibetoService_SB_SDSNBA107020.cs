using System;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
using System.ServiceModel;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// Mibeto_SB_SDSNBA107020服务
    /// </summary>
    public partial class MibetoService : BaseService, IMibetoService
    {

        #region 数据删除(对应菜单删除、表格删除按钮)

        /// <summary>
        /// Deletes one row by its GUID. The session check runs inside the try, so a rejected caller
        /// is logged and answered with a fault like any other error.
        /// </summary>
        public int DeleteSB_SDSNBA107020(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                // A new BLL object is made on each call, so no state is shared between requests.
                SB_SDSNBA107020BLL dal = new SB_SDSNBA107020BLL();
                return dal.DeleteSB_SDSNBA107020(deleteGUID);

            }
            catch (Exception err)
            {
                // The error is logged first, so the server keeps a record even if sending the
                // fault fails.
                WritingErrorLog(err);
                // The fault carries an empty ErrorEntity. The reason holds a general message; the
                // full exception text is only in the log.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

    }
}
