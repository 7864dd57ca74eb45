/*
 * Declares the MibetoService operations for three tables: SB_JYXXB, SB_JYGZB and SB_GY_JY. Each
 * table has a fetch by GUID string and a Screen call that takes an entity of its own type as the
 * filter. Each also has insert, update and delete calls returning int, with delete keyed by a GUID
 * string. SB_JYXXB and SB_GY_JY also offer an all-rows fetch, and SB_JYXXB has a second lookup
 * keyed by a GNZJ string. Every operation takes the caller's UserManagementEntity first and
 * declares ErrorEntity as its fault type.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// MibetoService 的操作：报表校验信息与规则
    /// </summary>
    public partial interface IMibetoService
    {
        /// <summary>
        /// OperationContract exposes the method to WCF clients, and FaultContract lets the service
        /// send a FaultException&lt;ErrorEntity&gt; that clients can catch as that type instead of
        /// a generic fault.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_JYXXBEntity QuerySB_JYXXBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JYXXBEntity> QuerySB_JYXXBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JYXXBEntity> ScreenSB_JYXXB(UserManagementEntity userEntity, SB_JYXXBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_JYXXB(UserManagementEntity userEntity, SB_JYXXBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_JYXXB(UserManagementEntity userEntity, SB_JYXXBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_JYXXB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_JYGZB has no all-rows operation; ScreenSB_JYGZB is its only call returning a list.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_JYGZBEntity QuerySB_JYGZBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JYGZBEntity> ScreenSB_JYGZB(UserManagementEntity userEntity, SB_JYGZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_JYGZB(UserManagementEntity userEntity, SB_JYGZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_JYGZB(UserManagementEntity userEntity, SB_JYGZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_JYGZB(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_GY_JYEntity QuerySB_GY_JYByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_GY_JYEntity> QuerySB_GY_JYAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_GY_JYEntity> ScreenSB_GY_JY(UserManagementEntity userEntity, SB_GY_JYEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_GY_JY(UserManagementEntity userEntity, SB_GY_JYEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GY_JY(UserManagementEntity userEntity, SB_GY_JYEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GY_JY(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Selects SB_JYXXB rows by a single GNZJ string rather than by an example entity as
        /// ScreenSB_JYXXB does.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JYXXBEntity> ScreenSB_JYXXBByGNZJ(UserManagementEntity userEntity, string GNZJ);
    }
}
