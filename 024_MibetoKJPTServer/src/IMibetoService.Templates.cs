/*
 * Declares the MibetoService operations for report template configuration. Nine tables, from
 * SB_BBMB to SB_SBGNGL, get the same filter, insert, update and delete set. SB_FORMULACELL gets a
 * fetch by GUID and an all-rows fetch as well. The composite calls work above single rows. A
 * formula is inserted or read together with its cells, and a template addressed by strPZZLDM,
 * MODENAME and BBH is read or deleted, or added from one TableControlEntity. Lists of
 * TableControlEntity are selected by an SB_SBGNGLEntity. Every operation takes the caller's
 * UserManagementEntity and declares ErrorEntity as its fault type.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// MibetoService 的操作：报表模板配置（TableControl）
    /// </summary>
    public partial interface IMibetoService
    {
        /// <summary>
        /// Screen calls take an entity of the table's own type as the filter and delete calls take
        /// a GUID string; insert, update and delete all return int.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_BBMBEntity> ScreenSB_BBMB(UserManagementEntity userEntity, SB_BBMBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_BBMB(UserManagementEntity userEntity, SB_BBMBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_BBMB(UserManagementEntity userEntity, SB_BBMBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_BBMB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_FORMULA rows can also be inserted together with their cells through
        /// InsertSB_FORMULAAndFORMULACell below.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_FORMULAEntity> ScreenSB_FORMULA(UserManagementEntity userEntity, SB_FORMULAEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_FORMULA(UserManagementEntity userEntity, SB_FORMULAEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_FORMULA(UserManagementEntity userEntity, SB_FORMULAEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_FORMULA(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_FORMULACELL is the only table in this group with a fetch by GUID and an all-rows
        /// fetch.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_FORMULACELLEntity QuerySB_FORMULACELLByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_FORMULACELLEntity> QuerySB_FORMULACELLAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_FORMULACELLEntity> ScreenSB_FORMULACELL(UserManagementEntity userEntity, SB_FORMULACELLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_FORMULACELL(UserManagementEntity userEntity, SB_FORMULACELLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_FORMULACELL(UserManagementEntity userEntity, SB_FORMULACELLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_FORMULACELL(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Same four-operation set as SB_BBMB, for SB_HEADANDFOOT_STYLE.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_HEADANDFOOT_STYLEEntity> ScreenSB_HEADANDFOOT_STYLE(UserManagementEntity userEntity, SB_HEADANDFOOT_STYLEEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_HEADANDFOOT_STYLE(UserManagementEntity userEntity, SB_HEADANDFOOT_STYLEEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_HEADANDFOOT_STYLE(UserManagementEntity userEntity, SB_HEADANDFOOT_STYLEEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_HEADANDFOOT_STYLE(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_MBB, same four operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_MBBEntity> ScreenSB_MBB(UserManagementEntity userEntity, SB_MBBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_MBB(UserManagementEntity userEntity, SB_MBBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_MBB(UserManagementEntity userEntity, SB_MBBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_MBB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_MERGECELLS, same four operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_MERGECELLSEntity> ScreenSB_MERGECELLS(UserManagementEntity userEntity, SB_MERGECELLSEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_MERGECELLS(UserManagementEntity userEntity, SB_MERGECELLSEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_MERGECELLS(UserManagementEntity userEntity, SB_MERGECELLSEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_MERGECELLS(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_READNOLYCELL, same four operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_READNOLYCELLEntity> ScreenSB_READNOLYCELL(UserManagementEntity userEntity, SB_READNOLYCELLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_READNOLYCELL(UserManagementEntity userEntity, SB_READNOLYCELLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_READNOLYCELL(UserManagementEntity userEntity, SB_READNOLYCELLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_READNOLYCELL(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_TABLEITEM, same four operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_TABLEITEMEntity> ScreenSB_TABLEITEM(UserManagementEntity userEntity, SB_TABLEITEMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_TABLEITEM(UserManagementEntity userEntity, SB_TABLEITEMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_TABLEITEM(UserManagementEntity userEntity, SB_TABLEITEMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_TABLEITEM(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_TBODY_STYLE, same four operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_TBODY_STYLEEntity> ScreenSB_TBODY_STYLE(UserManagementEntity userEntity, SB_TBODY_STYLEEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_TBODY_STYLE(UserManagementEntity userEntity, SB_TBODY_STYLEEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_TBODY_STYLE(UserManagementEntity userEntity, SB_TBODY_STYLEEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_TBODY_STYLE(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SBGNGLEntity also serves as the argument of ScreenTableSubmitable and ScreenMode at
        /// the end.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SBGNGLEntity> ScreenSB_SBGNGL(UserManagementEntity userEntity, SB_SBGNGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SBGNGL(UserManagementEntity userEntity, SB_SBGNGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SBGNGL(UserManagementEntity userEntity, SB_SBGNGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SBGNGL(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Takes one SB_FORMULAEntity and a list of SB_FORMULACELLEntity in a single call instead
        /// of one insert per row, and returns an int.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_FORMULAAndFORMULACell(UserManagementEntity userEntity, SB_FORMULAEntity SbFormual, List<SB_FORMULACELLEntity> ListSB_formual);
        /// <summary>
        /// Reads by one SBFormualZJ string and returns a single FormualAndCellEntity rather than
        /// two separate lists.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        FormualAndCellEntity ScreenSB_FORMULAAndCell(UserManagementEntity userEntity, string SBFormualZJ);
        /// <summary>
        /// Identifies one template by the three strings strPZZLDM, MODENAME and BBH and returns it
        /// as one TableControlEntity; TableControlDeleteTable uses the same three.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        TableControlEntity TableControlScreenTable(UserManagementEntity userEntity, string strPZZLDM, string MODENAME, string BBH);
        /// <summary>
        /// Takes a whole TableControlEntity in one call and returns void, so only an ErrorEntity
        /// fault tells the client it failed.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        void TableControlAddTable(UserManagementEntity userEntity, TableControlEntity ListTable);
        /// <summary>
        /// Removes by the same three strings that TableControlScreenTable reads by, and also
        /// returns void.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        void TableControlDeleteTable(UserManagementEntity userEntity, string strPZZLDM, string MODENAME, string BBH);
        /// <summary>
        /// Takes an SB_SBGNGLEntity and returns a list of TableControlEntity, the same shapes as
        /// ScreenMode below.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<TableControlEntity> ScreenTableSubmitable(UserManagementEntity userEntity, SB_SBGNGLEntity sbgngl);
        /// <summary>
        /// Its signature matches ScreenTableSubmitable, so only the operation name tells the two
        /// apart to a client.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<TableControlEntity> ScreenMode(UserManagementEntity userEntity, SB_SBGNGLEntity sbgngl);
    }
}
