/*
 * Declares MibetoService's BaseService base and IMibetoService contract, and wraps
 * ReportBusinessBLL.ScreenReportBusiness behind CheckSSOUser, forwarding a null GXSJ as is. On
 * failure the exception is logged, and its own message, unlike elsewhere, becomes the fault
 * reason.
 */
using Mibeto.KJPT.Entity;
using System;
using System.ServiceModel;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {
        /// <summary>
        /// 报表模板 XML：MODENAME 为模板名时返回 GXSJ 时有效的那一版模板，为功能主键时返回该功能各模板的公式
        /// </summary>
        public string ScreenReportBusiness(UserManagementEntity userEntity, string MODENAME, DateTime? GXSJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.ReportBusinessBLL bll = new Mibeto.KJPT.BLL.ReportBusinessBLL();
                return bll.ScreenReportBusiness(MODENAME, GXSJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
    }
}
