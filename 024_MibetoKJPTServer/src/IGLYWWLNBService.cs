/*
 * Declares the WCF service contract the server offers to clients. It has two report-level
 * operations: a save that returns a string, and a delete keyed by a string that returns bool.
 * After them come thirty entity types, and each gets the same six operations: fetch one by GUID,
 * fetch all, screen with an entity of the same type, insert, update, and delete by GUID. Every
 * operation takes a UserManagementEntity first, so each call carries the caller's user record with
 * it. Every operation also declares ErrorEntity as a fault contract. The interface holds no state
 * and imposes no call order.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// SessionMode.Allowed lets the contract be hosted on bindings with or without sessions.
    /// Required would make the host refuse to open on sessionless bindings such as
    /// BasicHttpBinding, and NotAllowed would refuse sessionful ones. No operation sets
    /// IsInitiating or IsTerminating, so all keep the defaults. When a session exists, any
    /// operation may start it and none ends it, and clients need no particular call order.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface IGLYWWLNBService
    {

        /// <summary>
        /// Takes a SaveGLYWWLReporEntity, named listReport, plus an isFirstSave flag, and returns a
        /// string. The contract fixes only these types; what the string holds and how the flag
        /// changes the save are set by the implementing class. Under the default serializer,
        /// parameter names are element names in the request message. Renaming listReport or
        /// isFirstSave would break existing clients even though C# callers would still compile.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        string SaveGLYWWLReporReport(UserManagementEntity userEntity, SaveGLYWWLReporEntity listReport,bool  isFirstSave);

        /// <summary>
        /// Returns bool, while every per-table delete below returns int, so callers of this
        /// operation and of the Delete operations check different result types. The key travels as
        /// the parameter SBZBZJ. That exact name, casing included, appears in the request message,
        /// so it has to stay unless every client is regenerated.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        bool DeleteGLYWWLNBReport(UserManagementEntity userEntity, string SBZBZJ);

        /// <summary>
        /// Starts the first of thirty six-operation blocks that repeat one shape for a different
        /// entity type. This operation looks up one SB_GN2016BTEntity by a string key named
        /// queryGUID. The return type is a reference type, so the contract allows a null result.
        /// Callers should handle null, since the contract does not fix what comes back for a key
        /// with no match.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016BTEntity QuerySB_GN2016BTByGUID(UserManagementEntity userEntity,string queryGUID);

        /// <summary>
        /// Takes only the user record and returns a List of the entity type. Proxies generated from
        /// metadata with default settings usually map List&lt;T&gt; returns to arrays. Client code
        /// may therefore see SB_GN2016BTEntity[] rather than a List.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016BTEntity> QuerySB_GN2016BTAll(UserManagementEntity userEntity);

        /// <summary>
        /// Unlike the All query, this takes a whole SB_GN2016BTEntity instead of a key, and the
        /// contract does not say which of its fields the implementation reads. The argument is
        /// serialized on the client and rebuilt on the server. Changes the service makes to it are
        /// never seen by the caller; only the returned list comes back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016BTEntity> ScreenSB_GN2016BT(UserManagementEntity userEntity,SB_GN2016BTEntity entity);

        /// <summary>
        /// Insert, Update and Delete return int for every entity type in this interface. The
        /// contract does not define what the int means. Callers must follow the implementing class
        /// for how success, failure or counts are reported.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016BT(UserManagementEntity userEntity,SB_GN2016BTEntity entity);

        /// <summary>
        /// Update takes the full entity rather than a key plus changed fields. Every data member is
        /// sent with whatever value the client left in it, defaults included, unless the entity
        /// type marks members with EmitDefaultValue set to false.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016BT(UserManagementEntity userEntity,SB_GN2016BTEntity entity);

        /// <summary>
        /// Deletes by a string key named deleteGUID, while the matching query names its key
        /// queryGUID. Both are plain strings, so nothing in the contract checks that the value is a
        /// well-formed GUID before it reaches the service.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016BT(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// Repeats the six-operation shape, here for SB_GN2016TBXZEntity. WCF rejects two
        /// operations with the same name in one contract unless a distinct Name is given. That is
        /// why each block builds the entity suffix into every method name instead of overloading
        /// Query, Insert and the rest by parameter type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016TBXZEntity QuerySB_GN2016TBXZByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016TBXZEntity> QuerySB_GN2016TBXZAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016TBXZEntity> ScreenSB_GN2016TBXZ(UserManagementEntity userEntity,SB_GN2016TBXZEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016TBXZ(UserManagementEntity userEntity,SB_GN2016TBXZEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016TBXZ(UserManagementEntity userEntity,SB_GN2016TBXZEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016TBXZ(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// Each entity type in a signature here becomes part of the service metadata, so each must
        /// be serializable by the data contract serializer. Clients need refreshed proxies before
        /// they can call any operation added to this interface.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_QYNBXXEntity QuerySB_GN2016_QYNBXXByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_QYNBXXEntity> QuerySB_GN2016_QYNBXXAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_QYNBXXEntity> ScreenSB_GN2016_QYNBXX(UserManagementEntity userEntity,SB_GN2016_QYNBXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_QYNBXX(UserManagementEntity userEntity,SB_GN2016_QYNBXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_QYNBXX(UserManagementEntity userEntity,SB_GN2016_QYNBXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_QYNBXX(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// No operation in this contract is marked IsOneWay, so all use request-reply. Even a
        /// Delete blocks the client until the service replies or the binding's send timeout
        /// expires.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_GLRYXXEntity QuerySB_GN2016_GLRYXXByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_GLRYXXEntity> QuerySB_GN2016_GLRYXXAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_GLRYXXEntity> ScreenSB_GN2016_GLRYXX(UserManagementEntity userEntity,SB_GN2016_GLRYXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_GLRYXX(UserManagementEntity userEntity,SB_GN2016_GLRYXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_GLRYXX(UserManagementEntity userEntity,SB_GN2016_GLRYXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_GLRYXX(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// A separate block for SB_GN2016_QYGDQKEntity appears further down. The two type names
        /// differ only in their last two letters and are distinct types, so an edit meant for one
        /// block must not be applied to the other by name matching.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_QYGDXXEntity QuerySB_GN2016_QYGDXXByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_QYGDXXEntity> QuerySB_GN2016_QYGDXXAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_QYGDXXEntity> ScreenSB_GN2016_QYGDXX(UserManagementEntity userEntity,SB_GN2016_QYGDXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_QYGDXX(UserManagementEntity userEntity,SB_GN2016_QYGDXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_QYGDXX(UserManagementEntity userEntity,SB_GN2016_QYGDXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_QYGDXX(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// Nothing in the contract ties this block to the next one, for SB_GN2016_GLHZMXEntity. Any
        /// link between their rows, such as what happens to one when a row of the other is deleted,
        /// has to come from the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_GLHZBTEntity QuerySB_GN2016_GLHZBTByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_GLHZBTEntity> QuerySB_GN2016_GLHZBTAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_GLHZBTEntity> ScreenSB_GN2016_GLHZBT(UserManagementEntity userEntity,SB_GN2016_GLHZBTEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_GLHZBT(UserManagementEntity userEntity,SB_GN2016_GLHZBTEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_GLHZBT(UserManagementEntity userEntity,SB_GN2016_GLHZBTEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_GLHZBT(UserManagementEntity userEntity,string deleteGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_GLHZMXEntity QuerySB_GN2016_GLHZMXByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_GLHZMXEntity> QuerySB_GN2016_GLHZMXAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_GLHZMXEntity> ScreenSB_GN2016_GLHZMX(UserManagementEntity userEntity,SB_GN2016_GLHZMXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_GLHZMX(UserManagementEntity userEntity,SB_GN2016_GLHZMXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_GLHZMX(UserManagementEntity userEntity,SB_GN2016_GLHZMXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_GLHZMX(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// The FaultContract attributes only advertise ErrorEntity in metadata. To reach a client
        /// as that typed fault, the implementation must throw FaultException&lt;ErrorEntity&gt;.
        /// Any other exception reaches the client as a generic fault, and on a sessionful channel
        /// it also faults the channel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_GLGXBEntity QuerySB_GN2016_GLGXBByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_GLGXBEntity> QuerySB_GN2016_GLGXBAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_GLGXBEntity> ScreenSB_GN2016_GLGXB(UserManagementEntity userEntity,SB_GN2016_GLGXBEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_GLGXB(UserManagementEntity userEntity,SB_GN2016_GLGXBEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_GLGXB(UserManagementEntity userEntity,SB_GN2016_GLGXBEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_GLGXB(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// On the client, a declared fault arrives as FaultException&lt;ErrorEntity&gt;, whose
        /// Detail property holds the deserialized ErrorEntity. Catching that type before the
        /// general FaultException keeps the typed detail.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_YXZCEntity QuerySB_GN2016_YXZCByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_YXZCEntity> QuerySB_GN2016_YXZCAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_YXZCEntity> ScreenSB_GN2016_YXZC(UserManagementEntity userEntity,SB_GN2016_YXZCEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_YXZC(UserManagementEntity userEntity,SB_GN2016_YXZCEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_YXZC(UserManagementEntity userEntity,SB_GN2016_YXZCEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_YXZC(UserManagementEntity userEntity,string deleteGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_WXZCEntity QuerySB_GN2016_WXZCByGUID(UserManagementEntity userEntity,string queryGUID);

        /// <summary>
        /// The binding's message size limits apply in both directions. All and Screen queries
        /// return whole lists, so they are the most likely to exceed the client's
        /// maxReceivedMessageSize, 65536 bytes by default, as the data grows.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_WXZCEntity> QuerySB_GN2016_WXZCAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_WXZCEntity> ScreenSB_GN2016_WXZC(UserManagementEntity userEntity,SB_GN2016_WXZCEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_WXZC(UserManagementEntity userEntity,SB_GN2016_WXZCEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_WXZC(UserManagementEntity userEntity,SB_GN2016_WXZCEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_WXZC(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// WCF dispatches by each operation's action, which by default is built from the contract
        /// namespace, the contract name and the method name. The position of a block in this
        /// interface has no effect on routing.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_YXZCSYEntity QuerySB_GN2016_YXZCSYByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_YXZCSYEntity> QuerySB_GN2016_YXZCSYAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_YXZCSYEntity> ScreenSB_GN2016_YXZCSY(UserManagementEntity userEntity,SB_GN2016_YXZCSYEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_YXZCSY(UserManagementEntity userEntity,SB_GN2016_YXZCSYEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_YXZCSY(UserManagementEntity userEntity,SB_GN2016_YXZCSYEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_YXZCSY(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// Action names include the interface name IGLYWWLNBService and the method name. Renaming
        /// the interface or any method changes the actions clients send and breaks proxies
        /// generated earlier.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_WXZCSYEntity QuerySB_GN2016_WXZCSYByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_WXZCSYEntity> QuerySB_GN2016_WXZCSYAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_WXZCSYEntity> ScreenSB_GN2016_WXZCSY(UserManagementEntity userEntity,SB_GN2016_WXZCSYEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_WXZCSY(UserManagementEntity userEntity,SB_GN2016_WXZCSYEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_WXZCSY(UserManagementEntity userEntity,SB_GN2016_WXZCSYEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_WXZCSY(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// The same UserManagementEntity parameter comes first in every operation, and the contract
        /// itself does nothing with it. Whatever the service does with the user record must be done
        /// in each implementing method or applied centrally by the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_JYZCJYEntity QuerySB_GN2016_JYZCJYByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_JYZCJYEntity> QuerySB_GN2016_JYZCJYAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_JYZCJYEntity> ScreenSB_GN2016_JYZCJY(UserManagementEntity userEntity,SB_GN2016_JYZCJYEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_JYZCJY(UserManagementEntity userEntity,SB_GN2016_JYZCJYEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_JYZCJY(UserManagementEntity userEntity,SB_GN2016_JYZCJYEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_JYZCJY(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// ByGUID queries take the key as a string, so the caller's spelling of the GUID, such as
        /// braces or letter case, reaches the service unchanged. Whether different spellings match
        /// the same row depends on the implementation and the data store.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_RTZJEntity QuerySB_GN2016_RTZJByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_RTZJEntity> QuerySB_GN2016_RTZJAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_RTZJEntity> ScreenSB_GN2016_RTZJ(UserManagementEntity userEntity,SB_GN2016_RTZJEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_RTZJ(UserManagementEntity userEntity,SB_GN2016_RTZJEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_RTZJ(UserManagementEntity userEntity,SB_GN2016_RTZJEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_RTZJ(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// Insert gets the entity with no separate key argument, so any key the new row needs
        /// travels inside the entity or is set by the implementation. Only an int comes back, not
        /// the stored entity. A client that needs values set on the server must query again.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_GLLWEntity QuerySB_GN2016_GLLWByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_GLLWEntity> QuerySB_GN2016_GLLWAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_GLLWEntity> ScreenSB_GN2016_GLLW(UserManagementEntity userEntity,SB_GN2016_GLLWEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_GLLW(UserManagementEntity userEntity,SB_GN2016_GLLWEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_GLLW(UserManagementEntity userEntity,SB_GN2016_GLLWEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_GLLW(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// Screen returns a list even when the caller expects at most one match. The return type
        /// allows both an empty list and null, so callers should treat both as no rows.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_QYTZQKEntity QuerySB_GN2016_QYTZQKByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_QYTZQKEntity> QuerySB_GN2016_QYTZQKAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_QYTZQKEntity> ScreenSB_GN2016_QYTZQK(UserManagementEntity userEntity,SB_GN2016_QYTZQKEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_QYTZQK(UserManagementEntity userEntity,SB_GN2016_QYTZQKEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_QYTZQK(UserManagementEntity userEntity,SB_GN2016_QYTZQKEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_QYTZQK(UserManagementEntity userEntity,string deleteGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_QYFPQKEntity QuerySB_GN2016_QYFPQKByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_QYFPQKEntity> QuerySB_GN2016_QYFPQKAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_QYFPQKEntity> ScreenSB_GN2016_QYFPQK(UserManagementEntity userEntity,SB_GN2016_QYFPQKEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_QYFPQK(UserManagementEntity userEntity,SB_GN2016_QYFPQKEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_QYFPQK(UserManagementEntity userEntity,SB_GN2016_QYFPQKEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_QYFPQK(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// Distinct from the SB_GN2016_QYGDXXEntity block earlier, despite the similar name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_QYGDQKEntity QuerySB_GN2016_QYGDQKByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_QYGDQKEntity> QuerySB_GN2016_QYGDQKAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_QYGDQKEntity> ScreenSB_GN2016_QYGDQK(UserManagementEntity userEntity,SB_GN2016_QYGDQKEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_QYGDQK(UserManagementEntity userEntity,SB_GN2016_QYGDQKEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_QYGDQK(UserManagementEntity userEntity,SB_GN2016_QYGDQKEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_QYGDQK(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// Every method here is synchronous in the contract. Clients that need non-blocking calls
        /// can generate task-based proxy methods from metadata without any change to this
        /// interface.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_CBBTEntity QuerySB_GN2016_CBBTByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CBBTEntity> QuerySB_GN2016_CBBTAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CBBTEntity> ScreenSB_GN2016_CBBT(UserManagementEntity userEntity,SB_GN2016_CBBTEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_CBBT(UserManagementEntity userEntity,SB_GN2016_CBBTEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_CBBT(UserManagementEntity userEntity,SB_GN2016_CBBTEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_CBBT(UserManagementEntity userEntity,string deleteGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_CBJBXXEntity QuerySB_GN2016_CBJBXXByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CBJBXXEntity> QuerySB_GN2016_CBJBXXAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CBJBXXEntity> ScreenSB_GN2016_CBJBXX(UserManagementEntity userEntity,SB_GN2016_CBJBXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_CBJBXX(UserManagementEntity userEntity,SB_GN2016_CBJBXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_CBJBXX(UserManagementEntity userEntity,SB_GN2016_CBJBXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_CBJBXX(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// The interface exposes 182 operations: the two report-level ones plus six for each of
        /// thirty entity types. Generated proxies carry all of them, so adding or removing a block
        /// changes the proxy for every consumer.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_CYFXXEntity QuerySB_GN2016_CYFXXByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CYFXXEntity> QuerySB_GN2016_CYFXXAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CYFXXEntity> ScreenSB_GN2016_CYFXX(UserManagementEntity userEntity,SB_GN2016_CYFXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_CYFXX(UserManagementEntity userEntity,SB_GN2016_CYFXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_CYFXX(UserManagementEntity userEntity,SB_GN2016_CYFXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_CYFXX(UserManagementEntity userEntity,string deleteGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_DWZFEntity QuerySB_GN2016_DWZFByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_DWZFEntity> QuerySB_GN2016_DWZFAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_DWZFEntity> ScreenSB_GN2016_DWZF(UserManagementEntity userEntity,SB_GN2016_DWZFEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_DWZF(UserManagementEntity userEntity,SB_GN2016_DWZFEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_DWZF(UserManagementEntity userEntity,SB_GN2016_DWZFEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_DWZF(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// Every parameter and return type here, ErrorEntity included, comes from the
        /// Mibeto.KJPT.Entity namespace. Unless a type sets its own contract namespace, its data
        /// contract namespace is derived from the CLR namespace. Moving a type to another namespace
        /// therefore changes the wire format.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_JWGLXXEntity QuerySB_GN2016_JWGLXXByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_JWGLXXEntity> QuerySB_GN2016_JWGLXXAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_JWGLXXEntity> ScreenSB_GN2016_JWGLXX(UserManagementEntity userEntity,SB_GN2016_JWGLXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_JWGLXX(UserManagementEntity userEntity,SB_GN2016_JWGLXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_JWGLXX(UserManagementEntity userEntity,SB_GN2016_JWGLXXEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_JWGLXX(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// This block and the next, for SB_GN2016_CWZKGBEntity, use type names that differ only by
        /// a trailing BT. The same holds for the CWZKHBBT and CWZKHB blocks below. Each is a
        /// separate entity type with its own six operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_CWZKGBBTEntity QuerySB_GN2016_CWZKGBBTByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CWZKGBBTEntity> QuerySB_GN2016_CWZKGBBTAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CWZKGBBTEntity> ScreenSB_GN2016_CWZKGBBT(UserManagementEntity userEntity,SB_GN2016_CWZKGBBTEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_CWZKGBBT(UserManagementEntity userEntity,SB_GN2016_CWZKGBBTEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_CWZKGBBT(UserManagementEntity userEntity,SB_GN2016_CWZKGBBTEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_CWZKGBBT(UserManagementEntity userEntity,string deleteGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_CWZKGBEntity QuerySB_GN2016_CWZKGBByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CWZKGBEntity> QuerySB_GN2016_CWZKGBAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CWZKGBEntity> ScreenSB_GN2016_CWZKGB(UserManagementEntity userEntity,SB_GN2016_CWZKGBEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_CWZKGB(UserManagementEntity userEntity,SB_GN2016_CWZKGBEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_CWZKGB(UserManagementEntity userEntity,SB_GN2016_CWZKGBEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_CWZKGB(UserManagementEntity userEntity,string deleteGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_CWZKHBBTEntity QuerySB_GN2016_CWZKHBBTByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CWZKHBBTEntity> QuerySB_GN2016_CWZKHBBTAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CWZKHBBTEntity> ScreenSB_GN2016_CWZKHBBT(UserManagementEntity userEntity,SB_GN2016_CWZKHBBTEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_CWZKHBBT(UserManagementEntity userEntity,SB_GN2016_CWZKHBBTEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_CWZKHBBT(UserManagementEntity userEntity,SB_GN2016_CWZKHBBTEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_CWZKHBBT(UserManagementEntity userEntity,string deleteGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_CWZKHBEntity QuerySB_GN2016_CWZKHBByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CWZKHBEntity> QuerySB_GN2016_CWZKHBAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CWZKHBEntity> ScreenSB_GN2016_CWZKHB(UserManagementEntity userEntity,SB_GN2016_CWZKHBEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_CWZKHB(UserManagementEntity userEntity,SB_GN2016_CWZKHBEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_CWZKHB(UserManagementEntity userEntity,SB_GN2016_CWZKHBEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_CWZKHB(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// Insert and Update take the same entity type and return the same int. A client that calls
        /// the wrong one gets no compile-time error; the two are told apart only by method name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_YSFBBEntity QuerySB_GN2016_YSFBBByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_YSFBBEntity> QuerySB_GN2016_YSFBBAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_YSFBBEntity> ScreenSB_GN2016_YSFBB(UserManagementEntity userEntity,SB_GN2016_YSFBBEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_YSFBB(UserManagementEntity userEntity,SB_GN2016_YSFBBEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_YSFBB(UserManagementEntity userEntity,SB_GN2016_YSFBBEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_YSFBB(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// Nothing in the contract marks an operation as read-only. The host applies the same
        /// instancing and concurrency settings to the queries in this block as to Insert, Update
        /// and Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_CYSTMDEntity QuerySB_GN2016_CYSTMDByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CYSTMDEntity> QuerySB_GN2016_CYSTMDAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_CYSTMDEntity> ScreenSB_GN2016_CYSTMD(UserManagementEntity userEntity,SB_GN2016_CYSTMDEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_CYSTMD(UserManagementEntity userEntity,SB_GN2016_CYSTMDEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_CYSTMD(UserManagementEntity userEntity,SB_GN2016_CYSTMDEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_CYSTMD(UserManagementEntity userEntity,string deleteGUID);

        /// <summary>
        /// The last block of the contract. A block added after it needs both attributes on each
        /// method. A method without OperationContract is not exposed at all, and one without
        /// FaultContract cannot send ErrorEntity as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        SB_GN2016_FJSMEntity QuerySB_GN2016_FJSMByGUID(UserManagementEntity userEntity,string queryGUID);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_FJSMEntity> QuerySB_GN2016_FJSMAll(UserManagementEntity userEntity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        List<SB_GN2016_FJSMEntity> ScreenSB_GN2016_FJSM(UserManagementEntity userEntity,SB_GN2016_FJSMEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int InsertSB_GN2016_FJSM(UserManagementEntity userEntity,SB_GN2016_FJSMEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GN2016_FJSM(UserManagementEntity userEntity,SB_GN2016_FJSMEntity entity);

        [OperationContract]
        [FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GN2016_FJSM(UserManagementEntity userEntity,string deleteGUID);
    }
}
