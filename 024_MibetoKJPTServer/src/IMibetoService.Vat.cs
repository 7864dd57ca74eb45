/*
 * Adds operations to the IMibetoService service contract for SB_YBNSR_ZZSGJBEntity rows and for
 * the five entity types SB_YBNSR_ZZS_NCPFB1Entity through SB_YBNSR_ZZS_NCPFB5Entity. This partial
 * declaration carries no [ServiceContract] of its own. The attribute on the other part of
 * IMibetoService applies to the whole interface, so these methods become operations of the same
 * contract. Each operation takes the caller's UserManagementEntity first and may return
 * ErrorEntity as a typed fault. Because every method here joins one contract with the other part,
 * each name must differ from every operation declared in either part.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// MibetoService 的操作：增值税发票归集与农产品核定扣除附表
    /// </summary>
    public partial interface IMibetoService
    {
        /// <summary>
        /// SB_YBNSR_ZZSGJBEntity is reached through five operations in this block: screen, insert,
        /// update, and two deletes. Two more at the end of this part also read and write the same
        /// type. The screen's second argument is an instance of the type the list holds; the
        /// contract fixes only that shape, and the implementation decides which of its fields
        /// narrow the result.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSGJBEntity> ScreenSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity entity);
        /// <summary>
        /// Both deletes for this type take a single string and return an int. The operation name
        /// alone tells the service whether the string is meant as a row key or as a CZWDBH value.
        /// The two names must stay distinct, because a WCF contract cannot hold two operations with
        /// one name even where C# would accept an overload.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZSGJBByCZWDBH(UserManagementEntity userEntity, string CZWDBH);
        /// <summary>
        /// Each of SB_YBNSR_ZZS_NCPFB1Entity through NCPFB5Entity has the same six operations: read
        /// one by a key string, read all for the caller, screen by a sample entity, insert, update,
        /// and delete by a key string.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_NCPFB1Entity QuerySB_YBNSR_ZZS_NCPFB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        /// <summary>
        /// Takes nothing but the caller's entity, so anything that narrows the list can come only
        /// from that entity or from server-side state, not from an argument of this call.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_NCPFB1Entity> QuerySB_YBNSR_ZZS_NCPFB1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_NCPFB1Entity> ScreenSB_YBNSR_ZZS_NCPFB1(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB1Entity entity);
        /// <summary>
        /// WCF passes the entity by value: the service works on a deserialized copy. A key or field
        /// the service sets on that copy does not reach the caller's object; the int return is the
        /// only value that comes back.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_NCPFB1(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_NCPFB1(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_NCPFB1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_NCPFB2Entity QuerySB_YBNSR_ZZS_NCPFB2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_NCPFB2Entity> QuerySB_YBNSR_ZZS_NCPFB2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_NCPFB2Entity> ScreenSB_YBNSR_ZZS_NCPFB2(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_NCPFB2(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_NCPFB2(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_NCPFB2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_NCPFB3Entity QuerySB_YBNSR_ZZS_NCPFB3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_NCPFB3Entity> QuerySB_YBNSR_ZZS_NCPFB3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_NCPFB3Entity> ScreenSB_YBNSR_ZZS_NCPFB3(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_NCPFB3(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_NCPFB3(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_NCPFB3(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_NCPFB4Entity QuerySB_YBNSR_ZZS_NCPFB4ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_NCPFB4Entity> QuerySB_YBNSR_ZZS_NCPFB4All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_NCPFB4Entity> ScreenSB_YBNSR_ZZS_NCPFB4(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_NCPFB4(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_NCPFB4(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_NCPFB4(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_NCPFB5Entity QuerySB_YBNSR_ZZS_NCPFB5ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_NCPFB5Entity> QuerySB_YBNSR_ZZS_NCPFB5All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_NCPFB5Entity> ScreenSB_YBNSR_ZZS_NCPFB5(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB5Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_NCPFB5(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB5Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_NCPFB5(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB5Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_NCPFB5(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Crosses two types: the argument is an SB_SBJLBEntity, but the result is a list of
        /// SB_YBNSR_ZZSGJBEntity. A client therefore selects ZZSGJB rows through a record of the
        /// other type, not through a ZZSGJB sample as the screen operation does.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSGJBEntity> QuerySB_YBNSR_ZZSGJBWhereSBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        /// <summary>
        /// Sends the whole list in one request message, so a long list counts in full against the
        /// binding's received-message size quota and the serializer's object-count limits. The
        /// result is a string rather than the int the single-row insert returns.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string InsertSB_YBNSR_ZZSGJBList(UserManagementEntity userEntity, List<SB_YBNSR_ZZSGJBEntity> Listentity);
    }
}
