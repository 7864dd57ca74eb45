using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// CWBBService 的操作：通用报表 21 至 30 栏明细表的条件查询
    /// </summary>
    public partial interface ICWBBService
    {
        /// <summary>
        /// 条件查询SB_CWBB_GY_21L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_21L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_21LEntity> ScreenSB_CWBB_GY_21L(UserManagementEntity userEntity, SB_CWBB_GY_21LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_22L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_22L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_22LEntity> ScreenSB_CWBB_GY_22L(UserManagementEntity userEntity, SB_CWBB_GY_22LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_23L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_23L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_23LEntity> ScreenSB_CWBB_GY_23L(UserManagementEntity userEntity, SB_CWBB_GY_23LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_24L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_24L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_24LEntity> ScreenSB_CWBB_GY_24L(UserManagementEntity userEntity, SB_CWBB_GY_24LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_25L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_25L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_25LEntity> ScreenSB_CWBB_GY_25L(UserManagementEntity userEntity, SB_CWBB_GY_25LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_26L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_26L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_26LEntity> ScreenSB_CWBB_GY_26L(UserManagementEntity userEntity, SB_CWBB_GY_26LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_27L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_27L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_27LEntity> ScreenSB_CWBB_GY_27L(UserManagementEntity userEntity, SB_CWBB_GY_27LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_28L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_28L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_28LEntity> ScreenSB_CWBB_GY_28L(UserManagementEntity userEntity, SB_CWBB_GY_28LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_29L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_29L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_29LEntity> ScreenSB_CWBB_GY_29L(UserManagementEntity userEntity, SB_CWBB_GY_29LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_30L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_30L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_30LEntity> ScreenSB_CWBB_GY_30L(UserManagementEntity userEntity, SB_CWBB_GY_30LEntity entity);
    }
}
