/*
 * Declares the WCF contract for sign-on, which registers a login for a user identifier and checks
 * a user identifier against a key.
 */
namespace Mibeto.KJPT.Server
{
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Xml.Serialization;

    [ServiceContract]
    public interface ISSOService
    {
        [OperationContract]
        string UserLoginRegister(string YHGLGUID);
        [OperationContract]
        string UserLoginRegisterTest(string YHGLGUID);
        [OperationContract]
        bool UserCheck(string YHGLGUID, string Key);
    }
}
