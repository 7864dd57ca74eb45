// Replacement for the maker's CUP update service, which is not in the sources: its two contracts
// as the updaters call them, with only the operations they call. IUpdateService is the contract of
// 032's proxy (used by Mibeto.CUP.UpdateClient.exe and OnlineInstallOrange2.exe), ICUPUpdateService
// the one of 029's proxy (the client's update check); both share the data contracts of 032.
using OnlineInstallOrange2.UpdateService;
using System.Collections.Generic;
using System.ServiceModel;

namespace CUPUpdateService
{
    [ServiceContract]
    public interface IUpdateService
    {
        [OperationContract, FaultContract(typeof(ErrorEntity), Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        UpdateData GetUpdateData(long? LocalSoftWareVersion, string XMkey, Dictionary<string, string> dicWLWJLB);

        [OperationContract, FaultContract(typeof(ErrorEntity), Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        byte[] DownloadedFileByte(string fullPath, long downloadedBytes);

        [OperationContract, FaultContract(typeof(ErrorEntity), Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        long GetServerSoftWareVersion(string XMkey);

        [OperationContract, FaultContract(typeof(ErrorEntity), Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_CSGLEntity[] ScreenUS_CSLGLEntity(US_CSGLEntity model);
    }

    [ServiceContract]
    public interface ICUPUpdateService
    {
        [OperationContract, FaultContract(typeof(ErrorEntity), Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        UpdateData GetUpdateData(long? LocalSoftWareVersion, string XMkey, Dictionary<string, string> dicWLWJLB);

        [OperationContract, FaultContract(typeof(ErrorEntity), Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        long GetServerSoftWareVersion(string XMkey);

        [OperationContract, FaultContract(typeof(ErrorEntity), Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_CSGLEntity[] ScreenUS_CSLGLEntity(US_CSGLEntity model);
    }
}
