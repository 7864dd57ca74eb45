using System.ServiceModel;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;

namespace Mibeto.KJPT.Server
{
    [ServiceContract]
    public partial interface ICWBBService
    {
        #region 方法GY

        /// <summary>
        /// 新增修改财务状况报告
        /// </summary>
        /// <param name="userEntity">用户实体类</param>
        /// <param name="listReport">需要保存的财务报告</param>
        /// <param name="IsFirstSave">是否第一次保存</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        string GYSaveFinancialStatementReport(UserManagementEntity userEntity, CommonSaveFinancialStatementEntity listReport, bool IsFirstSave);
        /// <summary>
        /// 删除财务报告
        /// </summary>
        /// <param name="userEntity">用户实体类</param>
        /// <param name="czwdbh">报告编号</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        bool GYDeleteFinancialStatementReport(UserManagementEntity userEntity, string czwdbh);


        /// <summary>
        /// 条件查询SB_CWBB_GY_1L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_1L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_1LEntity> ScreenSB_CWBB_GY_1L(UserManagementEntity userEntity, SB_CWBB_GY_1LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_2L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_2L数据集合</returns>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_CWBB_GY_2LEntity> ScreenSB_CWBB_GY_2L(UserManagementEntity userEntity, SB_CWBB_GY_2LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_3L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_3L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_3LEntity> ScreenSB_CWBB_GY_3L(UserManagementEntity userEntity, SB_CWBB_GY_3LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_4L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_4L数据集合</returns>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_CWBB_GY_4LEntity> ScreenSB_CWBB_GY_4L(UserManagementEntity userEntity, SB_CWBB_GY_4LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_5L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_5L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_5LEntity> ScreenSB_CWBB_GY_5L(UserManagementEntity userEntity, SB_CWBB_GY_5LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_6L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_6L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_6LEntity> ScreenSB_CWBB_GY_6L(UserManagementEntity userEntity, SB_CWBB_GY_6LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_7L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_7L数据集合</returns>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_CWBB_GY_7LEntity> ScreenSB_CWBB_GY_7L(UserManagementEntity userEntity, SB_CWBB_GY_7LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_8L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_8L数据集合</returns>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_CWBB_GY_8LEntity> ScreenSB_CWBB_GY_8L(UserManagementEntity userEntity, SB_CWBB_GY_8LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_9L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_9L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_9LEntity> ScreenSB_CWBB_GY_9L(UserManagementEntity userEntity, SB_CWBB_GY_9LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_10L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_10L数据集合</returns>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_CWBB_GY_10LEntity> ScreenSB_CWBB_GY_10L(UserManagementEntity userEntity, SB_CWBB_GY_10LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_11L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_11L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_11LEntity> ScreenSB_CWBB_GY_11L(UserManagementEntity userEntity, SB_CWBB_GY_11LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_12L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_12L数据集合</returns>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_CWBB_GY_12LEntity> ScreenSB_CWBB_GY_12L(UserManagementEntity userEntity, SB_CWBB_GY_12LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_13L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_13L数据集合</returns>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_CWBB_GY_13LEntity> ScreenSB_CWBB_GY_13L(UserManagementEntity userEntity, SB_CWBB_GY_13LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_14L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_14L数据集合</returns>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_CWBB_GY_14LEntity> ScreenSB_CWBB_GY_14L(UserManagementEntity userEntity, SB_CWBB_GY_14LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_15L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_15L数据集合</returns>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_CWBB_GY_15LEntity> ScreenSB_CWBB_GY_15L(UserManagementEntity userEntity, SB_CWBB_GY_15LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_16L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_16L数据集合</returns>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_CWBB_GY_16LEntity> ScreenSB_CWBB_GY_16L(UserManagementEntity userEntity, SB_CWBB_GY_16LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_17L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_17L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_17LEntity> ScreenSB_CWBB_GY_17L(UserManagementEntity userEntity, SB_CWBB_GY_17LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_18L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_18L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_18LEntity> ScreenSB_CWBB_GY_18L(UserManagementEntity userEntity, SB_CWBB_GY_18LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_19L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_19L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_19LEntity> ScreenSB_CWBB_GY_19L(UserManagementEntity userEntity, SB_CWBB_GY_19LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_20L表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_20L数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_20LEntity> ScreenSB_CWBB_GY_20L(UserManagementEntity userEntity, SB_CWBB_GY_20LEntity entity);
        /// <summary>
        /// 条件查询SB_CWBB_GY_BT表数据
        /// </summary>
        /// <returns>SB_CWBB_GY_BT数据集合</returns>
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        List<SB_CWBB_GY_BTEntity> ScreenSB_CWBB_GY_BT(UserManagementEntity userEntity, SB_CWBB_GY_BTEntity entity);

        /// <summary>
        /// 查询SB_CWBB_GY_BT表
        /// <param name="queryGUID">主键ID</param>
        /// </summary>
        /// <returns>SB_CWBB_GY_BT对象</returns> 
        [FaultContract(typeof(ErrorEntity))]
        [OperationContract]
        SB_CWBB_GY_BTEntity QuerySB_CWBB_GY_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        #endregion
    }
}
