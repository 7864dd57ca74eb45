/*
 * Declares the WCF contract for delivering software and database updates and keeping their version
 * records. Some operations take a client's local application or database version and return update
 * data, a check result, file details or update commands. Others return file content from a path or
 * an UpdateFile, starting at a given byte position. The rest insert, update, delete, list or
 * filter version header and detail entities. Most operations declare ErrorEntity as a typed fault.
 */
namespace Mibeto.KJPT.Server
{
    using Mibeto.KJPT.Entity;
    using Mibeto.KJPT.Entity.ServiceEntity;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;

    [ServiceContract]
    public interface IUpdateService
    {
        [FaultContract(typeof(ErrorEntity)), OperationContract]
        int DeleteUS_GXRJBBGL(string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_GXRJBBMX(string deleteGUID);
        /// <summary>
        /// Takes the header and detail lists in one call and returns a bool, rather than the row
        /// count that the single-entity inserts return.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool InsertGXRJUpdateFileDada(List<US_GXRJBBGLEntity> listUS_RJBBGL2, List<US_GXRJBBMXEntity> listUS_RJBBMX2);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool InsertUpdateFileDada(List<US_RJBBGL2Entity> listUS_RJBBGL2, List<US_RJBBMX2Entity> listUS_RJBBMX2);
        [FaultContract(typeof(ErrorEntity)), OperationContract]
        int InsertUS_GXRJBBGL(US_GXRJBBGLEntity entity);
        [FaultContract(typeof(ErrorEntity)), OperationContract]
        int InsertUS_GXRJBBMX(US_GXRJBBMXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        byte[] DownloadedFileByte(string fullPath, long downloadedBytes);
        [FaultContract(typeof(ErrorEntity)), OperationContract]
        UpdateData GetUpdateData(long? LocalSoftWareVersion, long? LocalDataBaseVersion);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_GXRJBBMXEntity> GetUpdateFilesInformation(string localFileVersion);
        /// <summary>
        /// CheckUpdate, QueryAccessConnString, GetUpdateDatasases, GetFileStream and GetUpdateFiles
        /// declare no ErrorEntity fault contract.
        /// </summary>
        [OperationContract]
        CheckUpdateResult CheckUpdate(string localAppVersion, string localDatabaseVersion);
        [OperationContract]
        US_CSGLEntity QueryAccessConnString();
        [FaultContract(typeof(ErrorEntity)), OperationContract]
        DateTime GetServerDataTime();
        [OperationContract]
        List<UpdateCommand> GetUpdateDatasases(string localDatabaseVersion);
        /// <summary>
        /// The Stream result lets WCF use streamed transfer if the binding allows it, and startLen
        /// is a long so positions beyond the int range fit.
        /// </summary>
        [OperationContract]
        Stream GetFileStream(UpdateFile updateFile, long startLen);
        [OperationContract]
        List<UpdateFile> GetUpdateFiles(string localAppVersion);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_GXRJBBGLEntity> QueryUS_GXRJBBGLAll();
        [FaultContract(typeof(ErrorEntity)), OperationContract]
        List<US_RJBBMX2Entity> ScreenUS_GXRJBBMX2(US_RJBBMX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_GXRJBBGLEntity> ScreenUS_GXRJBBGL(US_GXRJBBGLEntity entity);
        [FaultContract(typeof(ErrorEntity)), OperationContract]
        List<US_GXRJBBMXEntity> ScreenUS_GXRJBBMX(US_GXRJBBMXEntity entity);
        [FaultContract(typeof(ErrorEntity)), OperationContract]
        int UpdateUS_GXRJBBGL(US_GXRJBBGLEntity entity);
        [FaultContract(typeof(ErrorEntity)), OperationContract]
        int UpdateUS_GXRJBBMX(US_GXRJBBMXEntity entity);
    }
}
