/*
 * Declares one MibetoService operation that takes a MODENAME string and an optional GXSJ DateTime
 * and returns a string.
 */
using System;
using System.ServiceModel;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    public partial interface IMibetoService
    {
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string ScreenReportBusiness(UserManagementEntity userEntity, string MODENAME, DateTime? GXSJ);
    }
}
