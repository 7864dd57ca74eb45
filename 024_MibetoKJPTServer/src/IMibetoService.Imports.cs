/*
 * Declares the MibetoService operations for SB_BD, SB_BBDR and SB_XXFK. Each of these tables has a
 * fetch by GUID, a Screen call filtered by an entity of its own type, and insert, update and
 * delete calls. SB_BBDR and SB_XXFK also have all-rows fetches. The remaining operations are
 * CommonDeleteReportByCZWDBHAndMBZJ, an SB_XXGL lookup by XXBM, and reads and writes of
 * US_BatchHistoryRecord rows. All declare ErrorEntity as their fault type, but three of the
 * batch-history operations take no UserManagementEntity.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// MibetoService 的操作：报表导入、数据编档、信息反馈与批量申报缴款历史
    /// </summary>
    public partial interface IMibetoService
    {
        /// <summary>
        /// SB_BD has no all-rows fetch; its lists come only from ScreenSB_BD.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_BDEntity QuerySB_BDByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_BDEntity> ScreenSB_BD(UserManagementEntity userEntity, SB_BDEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_BD(UserManagementEntity userEntity, SB_BDEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_BD(UserManagementEntity userEntity, SB_BDEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_BD(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_BBDREntity QuerySB_BBDRByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_BBDREntity> QuerySB_BBDRAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_BBDREntity> ScreenSB_BBDR(UserManagementEntity userEntity, SB_BBDREntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_BBDR(UserManagementEntity userEntity, SB_BBDREntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_BBDR(UserManagementEntity userEntity, SB_BBDREntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_BBDR(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XXFKEntity QuerySB_XXFKByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XXFKEntity> QuerySB_XXFKAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XXFKEntity> ScreenSB_XXFK(UserManagementEntity userEntity, SB_XXFKEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XXFK(UserManagementEntity userEntity, SB_XXFKEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XXFK(UserManagementEntity userEntity, SB_XXFKEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XXFK(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Takes one czwdbh string and a list of strings in a single call and reports back a bool
        /// rather than an int like the single-row deletes.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool CommonDeleteReportByCZWDBHAndMBZJ(UserManagementEntity userEntity, string czwdbh, List<string> List);
        /// <summary>
        /// Keyed by a plain XXBM string; no SB_XXGL entity is used as a filter.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XXGLEntity> ScreenSB_XXGLBYXXBM(UserManagementEntity userEntity, string XXBM);
        /// <summary>
        /// Unlike most operations here it has no UserManagementEntity parameter; the filter entity
        /// is its only argument.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_BatchHistoryRecordEntity> ScreenUS_BatchHistoryRecordEntity(US_BatchHistoryRecordEntity entity);
        /// <summary>
        /// This single-row insert does take a UserManagementEntity, unlike the list insert and the
        /// batch-history queries around it.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_BATCHHISTORYRECORD(UserManagementEntity userEntity, US_BatchHistoryRecordEntity entity);
        /// <summary>
        /// Inserts a whole list in one call and returns a bool, again without a
        /// UserManagementEntity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool InsertListUS_BatchHistoryRecord(List<US_BatchHistoryRecordEntity> list);
        /// <summary>
        /// Selects by a list of QYSH strings together with an int type and the strings CZSJQ,
        /// CZSJZ, LSH, zsxmdm and OrangeUserID, with no UserManagementEntity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_BatchHistoryRecordEntity> QueryUS_BatchHistoryRecordByQYSH(List<string> qyshList, int type, string CZSJQ, string CZSJZ, string LSH, string zsxmdm, string OrangeUserID);
    }
}
