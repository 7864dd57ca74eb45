/*
 * Declares MibetoService operations for several tasks. They record login rows and read and write
 * SB_USERPASSWORDWRONG entries keyed by NSRSBH. They also manage US_GNGL and US_JSGNGX rows,
 * change a password, produce an online key, read custom print data and return the server time.
 * Seven of them take no UserManagementEntity: the three SB_USERPASSWORDWRONG calls,
 * UpdatePassword, ProdouceOnlineKey, ReadUserCustomPrintDataN and GetServerDataTime.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// MibetoService 的操作：登录、密码、在线Key、功能与角色管理
    /// </summary>
    public partial interface IMibetoService
    {
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYDLJLB_HZEntity> ScreenUS_QYDLJLB_HZ(UserManagementEntity userEntity, US_QYDLJLB_HZEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_QYDLJLB_HZ(UserManagementEntity userEntity, US_QYDLJLB_HZEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUSER_CALOGIN(UserManagementEntity userEntity, USER_CALOGINEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YHSYJL(UserManagementEntity userEntity, SB_YHSYJLEntity entity);
        /// <summary>
        /// Looked up by an NSRSBH string, paired with the insert and the NSRSBH-keyed update below.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_USERPASSWORDWRONGEntity QuerySB_USERPASSWORDWRONGByNSRSBH(string NSRSBH);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_USERPASSWORDWRONG(SB_USERPASSWORDWRONGEntity Entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_USERPASSWORDWRONGByNSRSBH(SB_USERPASSWORDWRONGEntity Entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_GNGLEntity> ScreenUS_GNGLForManager(UserManagementEntity userEntity, US_GNGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_JSGNGXForManager(UserManagementEntity userEntity, US_JSGNGXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_JSGNGXForManager(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Deletes US_JSGNGX rows by an F_GNZJ value rather than by the GUID that
        /// DeleteUS_JSGNGXForManager takes.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_JSGNGXByF_GNZJ(UserManagementEntity userEntity, string F_GNZJ);
        /// <summary>
        /// Returns void, so a failure reaches the client only as an ErrorEntity fault.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        void UpdatePassword(string dlid, string mm);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string ProdouceOnlineKey(string UserName, string PassWord);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<string> ReadUserCustomPrintDataN(string yhglGUID);
        /// <summary>
        /// Gives clients the server's clock as a DateTime.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        DateTime GetServerDataTime();
    }
}
