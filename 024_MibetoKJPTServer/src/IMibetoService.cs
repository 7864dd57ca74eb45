/*
 * Declares the bulk of the IMibetoService WCF contract as request-reply operations. Each operation
 * may return ErrorEntity as a typed fault. Most operations come in per-entity sets that read one
 * row by a key string, read all, screen by a sample entity, insert, update and delete. Some sets
 * are split into several pieces across the interface; where a piece sits has no effect on how
 * calls are dispatched. Around the sets sit report-level Save/Delete pairs, plus login, user,
 * enterprise, role, parameter and message operations. Most operations take the caller's
 * UserManagementEntity first; a few, such as the login and message calls, take none.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.Entity.ReleaseMessageEntity;
using Mibeto.KJPT.Entity.ServiceEntity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// The contract of MibetoService: its public methods, under the operation and parameter names the client
    /// proxy sends. DeleteFinancialEnterprisesReport(userEntity, CZWDBH) stays off: an operation name may stand once.
    /// </summary>
    [ServiceContract]
    public partial interface IMibetoService
    {
        /// <summary>
        /// SB_XFS_TLZBMX2Entity has six operations in the pattern that most entity types below
        /// repeat: a by-key read, a get-all, a screen by a sample of the same type, insert, update,
        /// and delete by a key string. Only the signatures fix this pattern; the implementation
        /// decides what each int result means.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_TLZBMX2Entity QuerySB_XFS_TLZBMX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        /// <summary>
        /// A parameterless read apart from the caller's entity. Its list can be narrowed only by
        /// that entity or by server-side state.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_TLZBMX2Entity> QuerySB_XFS_TLZBMX2All(UserManagementEntity userEntity);
        /// <summary>
        /// The sample argument has the same type as the list elements. Which of its fields affect
        /// the result is decided by the implementation, not by the contract.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_TLZBMX2Entity> ScreenSB_XFS_TLZBMX2(UserManagementEntity userEntity, SB_XFS_TLZBMX2Entity entity);
        /// <summary>
        /// The entity arrives at the service as a deserialized copy. Anything the service changes
        /// on it, such as an assigned key, stays on the server side unless a later read returns it.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_TLZBMX2(UserManagementEntity userEntity, SB_XFS_TLZBMX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_TLZBMX2(UserManagementEntity userEntity, SB_XFS_TLZBMX2Entity entity);
        /// <summary>
        /// With FaultContract(typeof(ErrorEntity)), the implementation can throw
        /// FaultException&lt;ErrorEntity&gt;, and the client can catch it as that typed fault with
        /// the ErrorEntity detail attached. Exceptions of other types reach the client only as a
        /// general fault without that detail.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_TLZBMX2(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_HGWS_BTEntity has the standard six operations: by-key read, get-all, screen, insert,
        /// update and delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_HGWS_BTEntity QuerySB_HGWS_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        /// <summary>
        /// A List&lt;T&gt; result travels as a serialized sequence. An empty list and a null list
        /// reach the client as different values, so a caller that iterates over the result has to
        /// handle both.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_HGWS_BTEntity> QuerySB_HGWS_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_HGWS_BTEntity> ScreenSB_HGWS_BT(UserManagementEntity userEntity, SB_HGWS_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_HGWS_BT(UserManagementEntity userEntity, SB_HGWS_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_HGWS_BT(UserManagementEntity userEntity, SB_HGWS_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_HGWS_BT(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_GDZCJSZJYJQKTJBEntity and, from the next block on, SB_GDZCJSZJYJQKTJB_BTEntity each
        /// have their own six operations. The two types share no operation, so a client updating
        /// both issues two independent calls, and no shared transaction is declared in this
        /// contract.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_GDZCJSZJYJQKTJBEntity QuerySB_GDZCJSZJYJQKTJBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_GDZCJSZJYJQKTJBEntity> QuerySB_GDZCJSZJYJQKTJBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_GDZCJSZJYJQKTJBEntity> ScreenSB_GDZCJSZJYJQKTJB(UserManagementEntity userEntity, SB_GDZCJSZJYJQKTJBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_GDZCJSZJYJQKTJB(UserManagementEntity userEntity, SB_GDZCJSZJYJQKTJBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GDZCJSZJYJQKTJB(UserManagementEntity userEntity, SB_GDZCJSZJYJQKTJBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GDZCJSZJYJQKTJB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// The _BT type's set mirrors the one above it; only the entity type changes.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_GDZCJSZJYJQKTJB_BTEntity QuerySB_GDZCJSZJYJQKTJB_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_GDZCJSZJYJQKTJB_BTEntity> QuerySB_GDZCJSZJYJQKTJB_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_GDZCJSZJYJQKTJB_BTEntity> ScreenSB_GDZCJSZJYJQKTJB_BT(UserManagementEntity userEntity, SB_GDZCJSZJYJQKTJB_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_GDZCJSZJYJQKTJB_BT(UserManagementEntity userEntity, SB_GDZCJSZJYJQKTJB_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GDZCJSZJYJQKTJB_BT(UserManagementEntity userEntity, SB_GDZCJSZJYJQKTJB_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GDZCJSZJYJQKTJB_BT(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_QYSDSNB_FZJG_2014_ZBEntity and SB_QYSDSNB_FZJG_2014_01Entity each have the standard
        /// six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_QYSDSNB_FZJG_2014_ZBEntity QuerySB_QYSDSNB_FZJG_2014_ZBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDSNB_FZJG_2014_ZBEntity> QuerySB_QYSDSNB_FZJG_2014_ZBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDSNB_FZJG_2014_ZBEntity> ScreenSB_QYSDSNB_FZJG_2014_ZB(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_ZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_QYSDSNB_FZJG_2014_ZB(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_ZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_QYSDSNB_FZJG_2014_ZB(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_ZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_QYSDSNB_FZJG_2014_ZB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Same six-operation shape, for the _01 entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_QYSDSNB_FZJG_2014_01Entity QuerySB_QYSDSNB_FZJG_2014_01ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDSNB_FZJG_2014_01Entity> QuerySB_QYSDSNB_FZJG_2014_01All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDSNB_FZJG_2014_01Entity> ScreenSB_QYSDSNB_FZJG_2014_01(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_01Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_QYSDSNB_FZJG_2014_01(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_01Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_QYSDSNB_FZJG_2014_01(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_01Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_QYSDSNB_FZJG_2014_01(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Only the by-key read and the get-all of SB_QYSDSNB_FZJG_2014_02Entity sit here. Its
        /// screen, insert, update and delete follow the SB_SDSNBA103000 by-key read further down.
        /// WCF dispatches by operation action, not by declaration order, so the split changes
        /// nothing at run time.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_QYSDSNB_FZJG_2014_02Entity QuerySB_QYSDSNB_FZJG_2014_02ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDSNB_FZJG_2014_02Entity> QuerySB_QYSDSNB_FZJG_2014_02All(UserManagementEntity userEntity);
        /// <summary>
        /// The screen, insert, update and delete for SB_XFS_JLFB3Entity come first. Its by-key read
        /// and get-all follow the SB_XFS_JLZB set further down.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLFB3Entity> ScreenSB_XFS_JLFB3(UserManagementEntity userEntity, SB_XFS_JLFB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_JLFB3(UserManagementEntity userEntity, SB_XFS_JLFB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_JLFB3(UserManagementEntity userEntity, SB_XFS_JLFB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_JLFB3(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_XFS_JLFB2Entity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_JLFB2Entity QuerySB_XFS_JLFB2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLFB2Entity> QuerySB_XFS_JLFB2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLFB2Entity> ScreenSB_XFS_JLFB2(UserManagementEntity userEntity, SB_XFS_JLFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_JLFB2(UserManagementEntity userEntity, SB_XFS_JLFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_JLFB2(UserManagementEntity userEntity, SB_XFS_JLFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_JLFB2(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// The three detail types SB_XFS_JLFB1MX3Entity, MX2Entity and MX1Entity each get the same
        /// six operations, declared here in descending order.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_JLFB1MX3Entity QuerySB_XFS_JLFB1MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLFB1MX3Entity> QuerySB_XFS_JLFB1MX3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLFB1MX3Entity> ScreenSB_XFS_JLFB1MX3(UserManagementEntity userEntity, SB_XFS_JLFB1MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_JLFB1MX3(UserManagementEntity userEntity, SB_XFS_JLFB1MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_JLFB1MX3(UserManagementEntity userEntity, SB_XFS_JLFB1MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_JLFB1MX3(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_JLFB1MX2Entity QuerySB_XFS_JLFB1MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLFB1MX2Entity> QuerySB_XFS_JLFB1MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLFB1MX2Entity> ScreenSB_XFS_JLFB1MX2(UserManagementEntity userEntity, SB_XFS_JLFB1MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_JLFB1MX2(UserManagementEntity userEntity, SB_XFS_JLFB1MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_JLFB1MX2(UserManagementEntity userEntity, SB_XFS_JLFB1MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_JLFB1MX2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_JLFB1MX1Entity QuerySB_XFS_JLFB1MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLFB1MX1Entity> QuerySB_XFS_JLFB1MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLFB1MX1Entity> ScreenSB_XFS_JLFB1MX1(UserManagementEntity userEntity, SB_XFS_JLFB1MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_JLFB1MX1(UserManagementEntity userEntity, SB_XFS_JLFB1MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_JLFB1MX1(UserManagementEntity userEntity, SB_XFS_JLFB1MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_JLFB1MX1(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_XFS_BTEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_BTEntity QuerySB_XFS_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_BTEntity> QuerySB_XFS_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_BTEntity> ScreenSB_XFS_BT(UserManagementEntity userEntity, SB_XFS_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_BT(UserManagementEntity userEntity, SB_XFS_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_BT(UserManagementEntity userEntity, SB_XFS_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_BT(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_WHSYJSF_YSFWJCXMQDEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_WHSYJSF_YSFWJCXMQDEntity QuerySB_WHSYJSF_YSFWJCXMQDByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_WHSYJSF_YSFWJCXMQDEntity> QuerySB_WHSYJSF_YSFWJCXMQDAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_WHSYJSF_YSFWJCXMQDEntity> ScreenSB_WHSYJSF_YSFWJCXMQD(UserManagementEntity userEntity, SB_WHSYJSF_YSFWJCXMQDEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_WHSYJSF_YSFWJCXMQD(UserManagementEntity userEntity, SB_WHSYJSF_YSFWJCXMQDEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_WHSYJSF_YSFWJCXMQD(UserManagementEntity userEntity, SB_WHSYJSF_YSFWJCXMQDEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_WHSYJSF_YSFWJCXMQD(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// The operations named _JS3 exchange SB_SMALL_ZZSSBTESTFB1MX2Entity. The _KC5 and _JS5
        /// sets below exchange the MX3 and MX4 types, and the _KC3 set further down exchanges MX1.
        /// Only these signatures link each operation name to its entity type. The insert, update
        /// and delete for _JS3 sit here; its reads come after the _KC3 set.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBTESTFB1_JS3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBTESTFB1_JS3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBTESTFB1_JS3(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// The _KC5 set has all six operations on SB_SMALL_ZZSSBTESTFB1MX3Entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBTESTFB1MX3Entity QuerySB_SMALL_ZZSSBTESTFB1_KC5ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBTESTFB1MX3Entity> QuerySB_SMALL_ZZSSBTESTFB1_KC5All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBTESTFB1MX3Entity> ScreenSB_SMALL_ZZSSBTESTFB1_KC5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBTESTFB1_KC5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBTESTFB1_KC5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBTESTFB1_KC5(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// The _JS5 set has all six operations on SB_SMALL_ZZSSBTESTFB1MX4Entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBTESTFB1MX4Entity QuerySB_SMALL_ZZSSBTESTFB1_JS5ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBTESTFB1MX4Entity> QuerySB_SMALL_ZZSSBTESTFB1_JS5All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBTESTFB1MX4Entity> ScreenSB_SMALL_ZZSSBTESTFB1_JS5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBTESTFB1_JS5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBTESTFB1_JS5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBTESTFB1_JS5(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity has the standard six operations plus a second
        /// delete that follows them.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Takes one string parameter named deleteGUID, just as the delete above does; only the
        /// operation name separates the two calls on the wire. The parameter name becomes the
        /// element name in the request message, so a proxy must send it as deleteGUID.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity has the standard six operations plus an extra delete
        /// with the CZWDBH suffix.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Five operations on SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity: by-key read, get-all, screen,
        /// insert, update. Its two deletes come after the _JS3 reads further down.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity);
        /// <summary>
        /// SB_WHSYJSF_WHSYJSFSBBEntity, SB_WHSYJSF_WHSYJSFDKDJBGBEntity and SB_WHSYJSF_BTEntity
        /// each have the standard six operations, in three consecutive blocks.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_WHSYJSF_WHSYJSFSBBEntity QuerySB_WHSYJSF_WHSYJSFSBBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_WHSYJSF_WHSYJSFSBBEntity> QuerySB_WHSYJSF_WHSYJSFSBBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_WHSYJSF_WHSYJSFSBBEntity> ScreenSB_WHSYJSF_WHSYJSFSBB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFSBBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_WHSYJSF_WHSYJSFSBB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFSBBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_WHSYJSF_WHSYJSFSBB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFSBBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_WHSYJSF_WHSYJSFSBB(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_WHSYJSF_WHSYJSFDKDJBGBEntity QuerySB_WHSYJSF_WHSYJSFDKDJBGBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> QuerySB_WHSYJSF_WHSYJSFDKDJBGBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_WHSYJSF_WHSYJSFDKDJBGB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_WHSYJSF_WHSYJSFDKDJBGB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_WHSYJSF_WHSYJSFDKDJBGB(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_WHSYJSF_BTEntity QuerySB_WHSYJSF_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_WHSYJSF_BTEntity> QuerySB_WHSYJSF_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_WHSYJSF_BTEntity> ScreenSB_WHSYJSF_BT(UserManagementEntity userEntity, SB_WHSYJSF_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_WHSYJSF_BT(UserManagementEntity userEntity, SB_WHSYJSF_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_WHSYJSF_BT(UserManagementEntity userEntity, SB_WHSYJSF_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_WHSYJSF_BT(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_QYSDS_YJD_A_2014Entity and its _BT type each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_QYSDS_YJD_A_2014Entity QuerySB_QYSDS_YJD_A_2014ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_YJD_A_2014Entity> QuerySB_QYSDS_YJD_A_2014All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_YJD_A_2014Entity> ScreenSB_QYSDS_YJD_A_2014(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2014Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_QYSDS_YJD_A_2014(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2014Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_QYSDS_YJD_A_2014(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2014Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_QYSDS_YJD_A_2014(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_QYSDS_YJD_A_2014_BTEntity QuerySB_QYSDS_YJD_A_2014_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_YJD_A_2014_BTEntity> QuerySB_QYSDS_YJD_A_2014_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_YJD_A_2014_BTEntity> ScreenSB_QYSDS_YJD_A_2014_BT(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2014_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_QYSDS_YJD_A_2014_BT(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2014_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_QYSDS_YJD_A_2014_BT(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2014_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_QYSDS_YJD_A_2014_BT(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_QYSDS_FZJGSDSFPB_2014_01Entity has the standard six operations; the _02 counterpart
        /// follows the CWBB reads further down.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_QYSDS_FZJGSDSFPB_2014_01Entity QuerySB_QYSDS_FZJGSDSFPB_2014_01ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> QuerySB_QYSDS_FZJGSDSFPB_2014_01All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> ScreenSB_QYSDS_FZJGSDSFPB_2014_01(UserManagementEntity userEntity, SB_QYSDS_FZJGSDSFPB_2014_01Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_QYSDS_FZJGSDSFPB_2014_01(UserManagementEntity userEntity, SB_QYSDS_FZJGSDSFPB_2014_01Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_QYSDS_FZJGSDSFPB_2014_01(UserManagementEntity userEntity, SB_QYSDS_FZJGSDSFPB_2014_01Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_QYSDS_FZJGSDSFPB_2014_01(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Takes a bare string and no UserManagementEntity, unlike most operations in the contract.
        /// Nothing in its parameters identifies the caller.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_XXFBGLEntity> ScreenMessageByQysh(string strqysh);
        /// <summary>
        /// Shares its return type and single-string shape with the operation above; only the
        /// operation name tells the service how to read the string.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_XXFBGLEntity> ScreenMessageByDjxh(string strDjxh);
        /// <summary>
        /// A void operation that is still request-reply, because IsOneWay is not set. The client
        /// blocks until the service finishes and can receive an ErrorEntity fault.
        /// ReleaseMessageEntity comes from the ReleaseMessageEntity sub-namespace of
        /// Mibeto.KJPT.Entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        void ReleaseMessage(ReleaseMessageEntity ReleaseMessage);
        /// <summary>
        /// The screens of US_XXFBGLEntity and US_XXJSGLEntity take only a sample entity and no
        /// caller entity. The update of US_XXJSGLEntity further down does take one.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_XXFBGLEntity> ScreenUS_XXFBGL(US_XXFBGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_XXJSGLEntity> ScreenUS_XXJSGL(US_XXJSGLEntity entity);
        /// <summary>
        /// Returns UserManagementEntity rows selected by one string. The next operation takes a
        /// string of the same name but returns US_GNGLEntity rows.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<UserManagementEntity> ScreenReleaseMessageUser(string strjszj);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_GNGLEntity> ScreenReleaseMessageFuntion(string strjszj);
        /// <summary>
        /// The only write in this message group, and the only one here with a caller-entity
        /// parameter.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_XXJSGL(UserManagementEntity userEntity, US_XXJSGLEntity entity);
        /// <summary>
        /// SB_GX_XXGLEntity has four operations: screen, insert, update and delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_GX_XXGLEntity> ScreenSB_GX_XXGL(UserManagementEntity userEntity, SB_GX_XXGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_GX_XXGL(UserManagementEntity userEntity, SB_GX_XXGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_GX_XXGL(UserManagementEntity userEntity, SB_GX_XXGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_GX_XXGL(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Both bounds travel as plain strings, so the contract enforces no date or time format;
        /// the client and the implementation must agree on one.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_YHDLJLGLEntity> GetYhdljlglListByTime(UserManagementEntity userEntity, string Btime, string Etime);
        /// <summary>
        /// Saves a whole report in one call and returns a string, where the row-level inserts
        /// return an int. The IsFirstSave flag travels as a separate boolean beside the report
        /// entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string GYSaveFinancialStatementReport(UserManagementEntity userEntity, CommonSaveFinancialStatementEntity listReport, bool IsFirstSave);
        /// <summary>
        /// The delete counterpart returns a bool and takes one key string named czwdbh. Parameter
        /// names are case-sensitive in the message, so the lower-case name must be kept for
        /// existing clients.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool GYDeleteFinancialStatementReport(UserManagementEntity userEntity, string czwdbh);
        /// <summary>
        /// SB_CWBB_GY_3LEntity and SB_CWBB_GY_6LEntity are reachable only through a screen each,
        /// and SB_CWBB_GY_BTEntity through a by-key read and a screen.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_CWBB_GY_3LEntity> ScreenSB_CWBB_GY_3L(UserManagementEntity userEntity, SB_CWBB_GY_3LEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_CWBB_GY_6LEntity> ScreenSB_CWBB_GY_6L(UserManagementEntity userEntity, SB_CWBB_GY_6LEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_CWBB_GY_BTEntity QuerySB_CWBB_GY_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_CWBB_GY_BTEntity> ScreenSB_CWBB_GY_BT(UserManagementEntity userEntity, SB_CWBB_GY_BTEntity entity);
        /// <summary>
        /// CWBBSCEntity is read by key here, and screened two operations below; the ZH_SXJBXXEntity
        /// screen sits between them.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        CWBBSCEntity QueryCWBBSCByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<ZH_SXJBXXEntity> ScreenZH_SXJBXX(UserManagementEntity userEntity, ZH_SXJBXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<CWBBSCEntity> ScreenCWBBSC(UserManagementEntity userEntity, CWBBSCEntity entity);
        /// <summary>
        /// SB_QYSDS_FZJGSDSFPB_2014_02Entity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_QYSDS_FZJGSDSFPB_2014_02Entity QuerySB_QYSDS_FZJGSDSFPB_2014_02ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_FZJGSDSFPB_2014_02Entity> QuerySB_QYSDS_FZJGSDSFPB_2014_02All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_FZJGSDSFPB_2014_02Entity> ScreenSB_QYSDS_FZJGSDSFPB_2014_02(UserManagementEntity userEntity, SB_QYSDS_FZJGSDSFPB_2014_02Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_QYSDS_FZJGSDSFPB_2014_02(UserManagementEntity userEntity, SB_QYSDS_FZJGSDSFPB_2014_02Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_QYSDS_FZJGSDSFPB_2014_02(UserManagementEntity userEntity, SB_QYSDS_FZJGSDSFPB_2014_02Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_QYSDS_FZJGSDSFPB_2014_02(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// US_QYRZGLEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_QYRZGLEntity QueryUS_QYRZGLByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYRZGLEntity> QueryUS_QYRZGLAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYRZGLEntity> ScreenUS_QYRZGL(UserManagementEntity userEntity, US_QYRZGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_QYRZGL(UserManagementEntity userEntity, US_QYRZGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_QYRZGL(UserManagementEntity userEntity, US_QYRZGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_QYRZGL(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Three screen-only reads for the CWBB2005 statements, followed by the SYZQYB type, which
        /// has all six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> ScreenSB_JRQYCWBB_CWBB2005_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_XJLLBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_CWBB2005_SYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_SYBEntity entity);
        /// <summary>
        /// Of the CWBB2005 types, only SYZQYB can be written through this contract.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_JRQYCWBB_CWBB2005_SYZQYBEntity QuerySB_JRQYCWBB_CWBB2005_SYZQYBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> QuerySB_JRQYCWBB_CWBB2005_SYZQYBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Four screen-only reads for the YBQY statement types.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_YBQY_ZCFZBEntity> ScreenSB_JRQYCWBB_YBQY_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_ZCFZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_YBQY_XJLLBEntity> ScreenSB_JRQYCWBB_YBQY_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_XJLLBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_YBQY_LRBEntity> ScreenSB_JRQYCWBB_YBQY_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_LRBEntity entity);
        /// <summary>
        /// Seven screen-only reads for the XQYFZ schedule types.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_XQYFZ_LRFPBEntity> ScreenSB_JRQYCWBB_XQYFZ_LRFPB(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_LRFPBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity> ScreenSB_JRQYCWBB_XQYFZ_GDZCPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_XQYFZ_CHPLEntity> ScreenSB_JRQYCWBB_XQYFZ_CHPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_CHPLEntity entity);
        /// <summary>
        /// Five screen-only reads for the XQY types, which are split into _YB and _NB variants for
        /// cash flow and profit.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_XQY_ZCFZBEntity> ScreenSB_JRQYCWBB_XQY_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_ZCFZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> ScreenSB_JRQYCWBB_XQY_XJLLB_YB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_XJLLB_YBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_XQY_XJLLB_NBEntity> ScreenSB_JRQYCWBB_XQY_XJLLB_NB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_XJLLB_NBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_XQY_LRB_YBEntity> ScreenSB_JRQYCWBB_XQY_LRB_YB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_LRB_YBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_XQY_LRB_NBEntity> ScreenSB_JRQYCWBB_XQY_LRB_NB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_LRB_NBEntity entity);
        /// <summary>
        /// SB_JRQYCWBBBTEntity is read by key only.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_JRQYCWBBBTEntity QuerySB_JRQYCWBBBTByGUID(UserManagementEntity userEntity, string queryGUID);
        /// <summary>
        /// Screen-only reads for four ZQL, four YHL, three DBL and four BXL statement types. Each
        /// is a separate operation with its own entity type.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_ZQL_ZCFZBEntity> ScreenSB_JRQYCWBB_ZQL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_ZCFZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_ZQL_XJLLBEntity> ScreenSB_JRQYCWBB_ZQL_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_XJLLBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_ZQL_LRBEntity> ScreenSB_JRQYCWBB_ZQL_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_LRBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_YHL_ZCFZBEntity> ScreenSB_JRQYCWBB_YHL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_ZCFZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_YHL_XJLLBEntity> ScreenSB_JRQYCWBB_YHL_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_XJLLBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_YHL_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_SYZQYBDBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_YHL_LRBEntity> ScreenSB_JRQYCWBB_YHL_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_LRBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_DBL_ZCFZBEntity> ScreenSB_JRQYCWBB_DBL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_DBL_ZCFZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(UserManagementEntity userEntity, SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> ScreenSB_JRQYCWBB_DBL_LRJLRFPB(UserManagementEntity userEntity, SB_JRQYCWBB_DBL_LRJLRFPBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_BXL_ZCFZBEntity> ScreenSB_JRQYCWBB_BXL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_ZCFZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_BXL_XJLLBEntity> ScreenSB_JRQYCWBB_BXL_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_XJLLBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_BXL_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_SYZQYBDBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JRQYCWBB_BXL_LRBEntity> ScreenSB_JRQYCWBB_BXL_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_LRBEntity entity);
        /// <summary>
        /// Takes a US_CSLXGLEntity and returns US_CSGLEntity rows. It has no caller parameter, so
        /// it can be called before a caller entity exists.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_CSGLEntity> QueryUS_CSGLByUS_CSLXGL(US_CSLXGLEntity entity);
        /// <summary>
        /// Carries a list of US_QYXXEntity and a GXR string in one request and returns a bool. A
        /// null list and an empty list are distinct values on the wire.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool InsertAndUpdateQYXX(UserManagementEntity userEntity, List<US_QYXXEntity> listQYSH, string GXR);
        /// <summary>
        /// bcwz is an Int16, so it can carry only values from -32768 to 32767, and flag is an int.
        /// The proxy exposes both with these exact types.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool InsertAndUpdateQYXXAndBCWZAndQymc(UserManagementEntity userEntity, List<US_QYXXEntity> listQYSH, string GXR, Int16 bcwz, int flag);
        /// <summary>
        /// The WithPower operations repeat the signatures of the two operations above; only the
        /// operation name differs.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool InsertAndUpdateQYXXWithPower(UserManagementEntity userEntity, List<US_QYXXEntity> listQYSH, string GXR);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool InsertAndUpdateQYXXAndBCWZAndQymcWithPower(UserManagementEntity userEntity, List<US_QYXXEntity> listQYSH, string GXR, Int16 bcwz, int flag);
        /// <summary>
        /// Takes the same three parameters as InsertAndUpdateQYXX. Operation names are matched
        /// exactly, so the all-capital spelling is part of the wire contract.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DELETEQYXX(UserManagementEntity userEntity, List<US_QYXXEntity> listQYSH, string GXR);
        /// <summary>
        /// Fourteen screen-only reads follow, one for each of the SB_YBNSR_ZZS statement and
        /// schedule types. Each takes a sample entity of its own type.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSYSFPDKQDEntity> ScreenSB_YBNSR_ZZSYSFPDKQD(UserManagementEntity userEntity, SB_YBNSR_ZZSYSFPDKQDEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSYNSEDJQD02Entity> ScreenSB_YBNSR_ZZSYNSEDJQD02(UserManagementEntity userEntity, SB_YBNSR_ZZSYNSEDJQD02Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSYNSEDJQD01Entity> ScreenSB_YBNSR_ZZSYNSEDJQD01(UserManagementEntity userEntity, SB_YBNSR_ZZSYNSEDJQD01Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSSBZBEntity> ScreenSB_YBNSR_ZZSSBZB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSSBGDZCEntity> ScreenSB_YBNSR_ZZSSBGDZC(UserManagementEntity userEntity, SB_YBNSR_ZZSSBGDZCEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSSBFB204Entity> ScreenSB_YBNSR_ZZSSBFB204(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB204Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSSBFB203Entity> ScreenSB_YBNSR_ZZSSBFB203(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB203Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSSBFB202Entity> ScreenSB_YBNSR_ZZSSBFB202(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB202Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSSBFB201Entity> ScreenSB_YBNSR_ZZSSBFB201(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB201Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSSBFB4Entity> ScreenSB_YBNSR_ZZSSBFB4(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSSBFB3Entity> ScreenSB_YBNSR_ZZSSBFB3(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSSBFB1Entity> ScreenSB_YBNSR_ZZSSBFB1(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSHGWSPZDKQDEntity> ScreenSB_YBNSR_ZZSHGWSPZDKQD(UserManagementEntity userEntity, SB_YBNSR_ZZSHGWSPZDKQDEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> ScreenSB_YBNSR_ZZSCPYGXCQKMXB(UserManagementEntity userEntity, SB_YBNSR_ZZSCPYGXCQKMXBEntity entity);
        /// <summary>
        /// SB_YBNSR_ZZSJMSSBMXB_MX1Entity, MX2Entity and MX3Entity each have the standard six
        /// operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZSJMSSBMXB_MX1Entity QuerySB_YBNSR_ZZSJMSSBMXB_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> QuerySB_YBNSR_ZZSJMSSBMXB_MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZSJMSSBMXB_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZSJMSSBMXB_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZSJMSSBMXB_MX1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZSJMSSBMXB_MX2Entity QuerySB_YBNSR_ZZSJMSSBMXB_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> QuerySB_YBNSR_ZZSJMSSBMXB_MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZSJMSSBMXB_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZSJMSSBMXB_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZSJMSSBMXB_MX2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZSJMSSBMXB_MX3Entity QuerySB_YBNSR_ZZSJMSSBMXB_MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> QuerySB_YBNSR_ZZSJMSSBMXB_MX3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZSJMSSBMXB_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZSJMSSBMXB_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZSJMSSBMXB_MX3(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_YBNSR_ZZSDXQYFZJG_MX1Entity and MX2Entity each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZSDXQYFZJG_MX1Entity QuerySB_YBNSR_ZZSDXQYFZJG_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> QuerySB_YBNSR_ZZSDXQYFZJG_MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZSDXQYFZJG_MX2Entity QuerySB_YBNSR_ZZSDXQYFZJG_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> QuerySB_YBNSR_ZZSDXQYFZJG_MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_YBNSR_ZZSHZNSQY_FZJGXXEntity and SB_YBNSR_ZZSHZNSQY_ZJGXXEntity each have the
        /// standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZSHZNSQY_FZJGXXEntity QuerySB_YBNSR_ZZSHZNSQY_FZJGXXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> QuerySB_YBNSR_ZZSHZNSQY_FZJGXXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZSHZNSQY_ZJGXXEntity QuerySB_YBNSR_ZZSHZNSQY_ZJGXXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> QuerySB_YBNSR_ZZSHZNSQY_ZJGXXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_YBNSR_BFCPXSTJBEntity is screen-only.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_BFCPXSTJBEntity> ScreenSB_YBNSR_BFCPXSTJB(UserManagementEntity userEntity, SB_YBNSR_BFCPXSTJBEntity entity);
        /// <summary>
        /// SB_SBZBEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SBZBEntity QuerySB_SBZBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SBZBEntity> QuerySB_SBZBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SBZBEntity> ScreenSB_SBZB(UserManagementEntity userEntity, SB_SBZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SBZB(UserManagementEntity userEntity, SB_SBZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SBZB(UserManagementEntity userEntity, SB_SBZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SBZB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Each Save...Report operation takes one report entity and an IsFirstSave flag and returns
        /// a string. Three of them add a fourth string: CWBBLB_DM, reportCategory or KSBXFSFLDM.
        /// The matching Delete operation takes the same extra string.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveCombinedFinancialStatementReport(UserManagementEntity userEntity, SaveCombinedFinancialStatementEntity listReport, bool IsFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveFinancialStatementReport(UserManagementEntity userEntity, SaveFinancialStatementEntity listReport, bool IsFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveVATGeneralTaxpayerReport(UserManagementEntity userEntity, SaveVATGeneralTaxpayerReportEntity listReport, bool IsFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveVATDeclareInAdvance(UserManagementEntity userEntity, SaveVATDeclareInAdvanceEntity listReport, bool IsFirstSave);
        /// <summary>
        /// CWBBLB_DM travels beside the report entity, and the matching delete takes the same value
        /// as its second string.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveFinancialEnterprisesReport(UserManagementEntity userEntity, SaveFinancialEnterprisesReportEntity listReport, bool IsFirstSave, string CWBBLB_DM);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveCorporateIncomeTaxAReport(UserManagementEntity userEntity, SaveCorporateIncomeTaxAReportEntity listReport, bool IsFirstSave);
        /// <summary>
        /// reportCategory is repeated on DeleteCulturalUndertakingReport, so a client passes the
        /// same value on save and on delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveCulturalUndertakingReport(UserManagementEntity userEntity, SaveCulturalUndertakingEntity listReport, bool IsFirstSave, string reportCategory);
        /// <summary>
        /// KSBXFSFLDM is likewise repeated on DeleteConsumptionTaxReport.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveConsumptionTaxReport(UserManagementEntity userEntity, SaveConsumptionTaxReportEntity listReport, bool IsFirstSave, string KSBXFSFLDM);
        /// <summary>
        /// Takes the same entity type as SaveVATGeneralTaxpayerReport but no UserManagementEntity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string TestSaveReport(SaveVATGeneralTaxpayerReportEntity listReport, bool IsFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveFixedAssetsReport(UserManagementEntity userEntity, SaveFixedAssetsEntity listReport, bool IsFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveHGWSPZDKQDReport(UserManagementEntity userEntity, SaveHGWSPZDKQDReportEntity listReport, bool IsFirstSave);
        /// <summary>
        /// Returns a bool and takes CZWDBH. The deletes that follow take an SBZBZJ string instead,
        /// so a caller must pass the key kind each operation expects.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteCombinedFinancialStatementReport(UserManagementEntity userEntity, string CZWDBH);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteVATGeneralTaxpayerReport(UserManagementEntity userEntity, string SBZBZJ);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteVATDeclareInAdvance(UserManagementEntity userEntity, string SBZBZJ);
        /// <summary>
        /// Its second string matches the CWBBLB_DM the save counterpart receives.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteFinancialEnterprisesReport(UserManagementEntity userEntity, string SBZBZJ, string CWBBLB_DM);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteCorporateIncomeTaxAReport(UserManagementEntity userEntity, string SBZBZJ);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteCulturalUndertakingReport(UserManagementEntity userEntity, string SBZBZJ, string reportCategory);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteConsumptionTaxReport(UserManagementEntity userEntity, string SBZBZJ, string KSBXFSFLDM);
        /// <summary>
        /// Takes a bare SBZBZJ string and no caller entity, mirroring TestSaveReport.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool TestDeleteReport(string SBZBZJ);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteFixedAssetsReport(UserManagementEntity userEntity, string SBZBZJ);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteHGWSPZDKQDReport(UserManagementEntity userEntity, string SBZBZJ);
        /// <summary>
        /// Returns a SaveCombinedFinancialStatementEntity, the same type
        /// SaveCombinedFinancialStatementReport accepts. A client can read a report by CZWDBH, edit
        /// it and send it back without converting between types.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SaveCombinedFinancialStatementEntity ScreenCombinedFinancialStatementReport(UserManagementEntity userEntity, string CZWDBH);
        /// <summary>
        /// SB_YBNSR_ZZSSBBTEntity is read by key only.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZSSBBTEntity QuerySB_YBNSR_ZZSSBBTByGUID(UserManagementEntity userEntity, string queryGUID);
        /// <summary>
        /// CheckEnterpriseKeyEntity is screen-only.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<CheckEnterpriseKeyEntity> ScreenCheckEnterpriseKey(UserManagementEntity userEntity, CheckEnterpriseKeyEntity entity);
        /// <summary>
        /// Five screen-only reads follow, each for its own summary entity type.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SLCGHZEntity> ScreenSB_SLCGHZ(UserManagementEntity userEntity, SB_SLCGHZEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SBZFCGHZEntity> ScreenSB_SBZFCGHZ(UserManagementEntity userEntity, SB_SBZFCGHZEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SBCLCGHZEntity> ScreenSB_SBCLCGHZ(UserManagementEntity userEntity, SB_SBCLCGHZEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_KKCGHZEntity> ScreenSB_KKCGHZ(UserManagementEntity userEntity, SB_KKCGHZEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_BBTXXDEntity> ScreenSB_BBTXXD(UserManagementEntity userEntity, SB_BBTXXDEntity entity);
        /// <summary>
        /// Takes a single UserManagementEntity with no second entity. InsertUserManagement, by
        /// contrast, takes the caller and the new record as two separate parameters of the same
        /// type.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool UserReg(UserManagementEntity userEntity);
        /// <summary>
        /// Takes one key string and no caller entity, so it can be called before registration.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool IsKeyCanbeReg(string key);
        /// <summary>
        /// The login operations take credentials as plain string parameters and no caller entity.
        /// Protection of these values in transit depends entirely on the binding's security
        /// settings.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        LoginResultEntity UserLoginForOther(string searchKey, string password, string loginIp);
        /// <summary>
        /// name, psd and loginIp travel as three separate strings.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        LoginResultEntity UserLogin(string name, string psd, string loginIp);
        /// <summary>
        /// Adds DNXTBB as a fourth string; it is a separate operation because WCF cannot tell
        /// overloads apart.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        LoginResultEntity UserLogin_2017(string name, string psd, string loginIp, string DNXTBB);
        /// <summary>
        /// Takes only a UserPasswordEntity and no caller entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUserPasswordByUser(UserPasswordEntity Entity);
        /// <summary>
        /// Returns a list of UserPasswordEntity for one YHGL key string.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<UserPasswordEntity> QueryUserPasswordByYHGLGUID(UserManagementEntity userEntity, string yhglGUID);
        /// <summary>
        /// Spells out Mibeto.KJPT.Entity.UserManagementEntity in full. This is the same type the
        /// other operations use unqualified, so the contract is unchanged.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_QYJSGXGLEntity QueryUS_QYJSGXGLByGUID(Mibeto.KJPT.Entity.UserManagementEntity userEntity, string queryGUID);
        /// <summary>
        /// Returns US_QYXXEntity rows for one yhglGUID string.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYXXEntity> GetAllRegistedCompanyRegInfo(UserManagementEntity userEntity, string yhglGUID);
        /// <summary>
        /// US_QYJSGXGLEntity has four screens. Two take a caller entity (Admin_ and YHGL), one
        /// takes none, and one takes a list of key strings.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYJSGXGLEntity> Admin_ScreenUS_QYJSGXGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGL(US_QYJSGXGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGLYHGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity);
        /// <summary>
        /// A list of key strings travels in one request. Its size counts against the binding's
        /// message quotas.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGLByZJ(UserManagementEntity userEntity, List<string> listZJ);
        /// <summary>
        /// The writes for US_QYJSGXGLEntity. UpdateUS_QYJSGXGLSJ takes no caller entity, unlike the
        /// plain update.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_QYJSGXGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_QYJSGXGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_QYJSGXGLSJ(US_QYJSGXGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_QYJSGXGL(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// The three Check...Key operations have identical signatures, a caller entity, a yhglGUID
        /// and a key, and return a bool. The operation name alone tells them apart.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool CheckSBKey(UserManagementEntity userEntity, string yhglGUID, string key);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool CheckCBKey(UserManagementEntity userEntity, string yhglGUID, string key);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool CheckRZKey(UserManagementEntity userEntity, string yhglGUID, string key);
        /// <summary>
        /// Fully qualified like QueryUS_QYJSGXGLByGUID; the type is the same.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_QYXXEntity QueryUS_QYXXByGUID(Mibeto.KJPT.Entity.UserManagementEntity userEntity, string queryGUID);
        /// <summary>
        /// Inserts or updates US_QYXXEntity by the QYSH value and returns an int.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertOrUpdateUS_QYXXByQYSH(UserManagementEntity userEntity, US_QYXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYXXEntity> QueryUS_QYXXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYXXEntity> ScreenUS_QYXX(UserManagementEntity userEntity, US_QYXXEntity entity);
        /// <summary>
        /// US_QYXXEntity has three screen variants, a by-DLID read and a by-key-list read.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYXXEntity> ScreenUS_QYXXWithUser(UserManagementEntity userEntity, US_QYXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYXXEntity> ScreenUS_QYXXYHGL(UserManagementEntity userEntity, US_QYXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYXXEntity> QueryUS_QYXXByDLID(UserManagementEntity userEntity, string DLID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYXXEntity> ScreenUS_QYXXByZJ(UserManagementEntity userEntity, List<string> listZJ);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_QYXX(UserManagementEntity userEntity, US_QYXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_QYXX(UserManagementEntity userEntity, US_QYXXEntity entity);
        /// <summary>
        /// Despite its name, the parameter entity is a List&lt;US_QYXXEntity&gt;.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_QYXXDL(UserManagementEntity userEntity, List<US_QYXXEntity> entity);
        /// <summary>
        /// Takes no caller entity. Its name differs from UpdateUS_QYXXDL only by the underscore,
        /// and both names must stay distinct.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_QYXX_DL(US_QYXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_QYXX(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Returns US_YHGNGLEntity rows, the same type as the YHGNGL operations below.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_YHGNGLEntity> ScreenUS_YHZHGL(UserManagementEntity userEntity, US_YHGNGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_YHGNGLEntity QueryUS_YHGNGLByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_YHGNGLEntity> ScreenUS_YHGNGL(UserManagementEntity userEntity, US_YHGNGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_YHGNGL(UserManagementEntity userEntity, US_YHGNGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_YHGNGL(UserManagementEntity userEntity, US_YHGNGLEntity entity);
        /// <summary>
        /// Deletes with two key strings, one for YHGNGL and one for QYJSGX, in a single call.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_YHGNGL(UserManagementEntity userEntity, string delZJ_YHGNGL, string delZJ_QYJSGX);
        /// <summary>
        /// The print-data XML travels as a plain string, so its size counts against the binding's
        /// string-content and message quotas. The operation is void but still request-reply.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        void WriteUserCustomPrintData(UserManagementEntity userEntity, string yhglGUID, string reportName, string userCustomPrintDataXML);
        /// <summary>
        /// Same signature as WriteUserCustomPrintData, under a different operation name.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        void WriteUserCustomPrintDataini(UserManagementEntity userEntity, string yhglGUID, string reportName, string userCustomPrintDataXML);
        /// <summary>
        /// A void operation whose parameter type is UserCustomPrintDataEntity. Because that type
        /// appears in an operation signature, it is part of the contract's metadata, and generated
        /// client proxies include it.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        void HelloUserCustomPrintDataEntity(UserManagementEntity userEntity, UserCustomPrintDataEntity userCustomPrintDataEntity);
        /// <summary>
        /// UserManagementEntity operations: by key, all, by DLID, two screens, insert, update, a
        /// YHQY screen, a YHGL update and delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        UserManagementEntity QueryUserManagementByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<UserManagementEntity> QueryUserManagementAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<UserManagementEntity> QueryUserManagementByDLID(UserManagementEntity userEntity, string DLID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<UserManagementEntity> ScreenUserManagement(UserManagementEntity userEntity, UserManagementEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<UserManagementEntity> ScreenUserManagementYHGL(UserManagementEntity userEntity, UserManagementEntity entity);
        /// <summary>
        /// Both parameters are UserManagementEntity: the first is the caller parameter every
        /// operation here carries, and the second is the record to insert.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUserManagement(UserManagementEntity userEntity, UserManagementEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUserManagement(UserManagementEntity userEntity, UserManagementEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<UserManagementEntity> ScreenUserManageYHQY(UserManagementEntity userEntity, UserManagementEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUserManagementYHGL(UserManagementEntity userEntity, UserManagementEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUserManagement(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Returns a single US_YHDLJLGLEntity rather than a list, although its name begins with
        /// Screen.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_YHDLJLGLEntity ScreenMaxLoginTimeForUser(UserManagementEntity userEntity, US_YHDLJLGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_YHDLJLGLEntity> ScreenUS_YHDLJLGL(UserManagementEntity userEntity, US_YHDLJLGLEntity entity);
        /// <summary>
        /// US_YHWTGLEntity has a get-all, a screen and a joined screen.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_YHWTGLEntity> QueryUS_YHWTGLAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_YHWTGLEntity> ScreenUS_YHWTGL(UserManagementEntity userEntity, US_YHWTGLEntity entity);
        /// <summary>
        /// orderCondition is an int whose meaning is set by the implementation; the contract does
        /// not restrict its range.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_YHWTGLEntity> ScreenUS_YHWTGLandUS_YHWTJLJL(UserManagementEntity userEntity, US_YHWTGLEntity entity, int orderCondition);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_YHWTJLJL(UserManagementEntity userEntity, US_YHWTJLJLEntity entity);
        /// <summary>
        /// A void operation that takes two entities of different types in one request.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        void SaveYHWTGLInfo(UserManagementEntity userEntity, US_YHWTGLEntity entity, US_YHWTJLJLEntity entityJL);
        /// <summary>
        /// SB_QYSDSBLBTEntity and SB_QYSDSBLMXEntity are each read by key and screened.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_QYSDSBLBTEntity QuerySB_QYSDSBLBTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDSBLBTEntity> ScreenSB_QYSDSBLBT(UserManagementEntity userEntity, SB_QYSDSBLBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_QYSDSBLMXEntity QuerySB_QYSDSBLMXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDSBLMXEntity> ScreenSB_QYSDSBLMX(UserManagementEntity userEntity, SB_QYSDSBLMXEntity entity);
        /// <summary>
        /// Save/delete pair for the SaveCorporateIncomeTaxBReportEntity report; the delete takes
        /// SBZBZJ.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveCorporateIncomeTaxBReport(UserManagementEntity userEntity, SaveCorporateIncomeTaxBReportEntity listReport, bool IsFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteCorporateIncomeTaxBReport(UserManagementEntity userEntity, string SBZBZJ);
        /// <summary>
        /// SB_XFS_XQCZBEntity, XQCFB1Entity and XQCFB2Entity are each read by key and screened.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_XQCZBEntity QuerySB_XFS_XQCZBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_XQCZBEntity> ScreenSB_XFS_XQCZB(UserManagementEntity userEntity, SB_XFS_XQCZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_XQCFB1Entity QuerySB_XFS_XQCFB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_XQCFB1Entity> ScreenSB_XFS_XQCFB1(UserManagementEntity userEntity, SB_XFS_XQCFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_XQCFB2Entity QuerySB_XFS_XQCFB2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_XQCFB2Entity> ScreenSB_XFS_XQCFB2(UserManagementEntity userEntity, SB_XFS_XQCFB2Entity entity);
        /// <summary>
        /// Save/delete pair for SaveConsumptionTaxLittleCarEntity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveConsumptionTaxReportForLittleCar(UserManagementEntity userEntity, SaveConsumptionTaxLittleCarEntity listReport, bool IsFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteConsumptionTaxReportForLittleCar(UserManagementEntity userEntity, string SBZBZJ);
        /// <summary>
        /// Four screen-only reads for the SB_XFS_YL types.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_YLZBEntity> ScreenSB_XFS_YLZB(UserManagementEntity userEntity, SB_XFS_YLZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_YLFB1Entity> ScreenSB_XFS_YLFB1(UserManagementEntity userEntity, SB_XFS_YLFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_YLFB2Entity> ScreenSB_XFS_YLFB2(UserManagementEntity userEntity, SB_XFS_YLFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_YLFB3Entity> ScreenSB_XFS_YLFB3(UserManagementEntity userEntity, SB_XFS_YLFB3Entity entity);
        /// <summary>
        /// Save/delete pair for SaveConsumptionTaxSmokeEntity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveConsumptionTaxReportForSmoke(UserManagementEntity userEntity, SaveConsumptionTaxSmokeEntity listReport, bool IsFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteConsumptionTaxReportForSmoke(UserManagementEntity userEntity, string SBZBZJ);
        /// <summary>
        /// US_GNGLEntity operations: screen, update, insert, delete by list, get-all and a children
        /// query.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_GNGLEntity> ScreenUS_GNGL(UserManagementEntity userEntity, US_GNGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_GNGL(UserManagementEntity userEntity, US_GNGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_GNGL(UserManagementEntity userEntity, US_GNGLEntity entity);
        /// <summary>
        /// Deletes by a list of whole entities, not by a key string.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_GNGL(UserManagementEntity userEntity, List<US_GNGLEntity> delList);
        /// <summary>
        /// Takes no parameters at all.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_GNGLEntity> QueryUS_GNGLAll();
        /// <summary>
        /// Takes a parentid string and no caller entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_GNGLEntity> QueryGetChildren(string parentid);
        /// <summary>
        /// US_JSGLEntity has five operations: by key, screen, insert, update and delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_JSGLEntity QueryUS_JSGLByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_JSGLEntity> ScreenUS_JSGL(UserManagementEntity userEntity, US_JSGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_JSGL(UserManagementEntity userEntity, US_JSGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_JSGL(UserManagementEntity userEntity, US_JSGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_JSGL(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// US_JSGNGXEntity has a screen and two list writes.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_JSGNGXEntity> ScreenUS_JSGNGX(UserManagementEntity userEntity, US_JSGNGXEntity entity);
        /// <summary>
        /// The caller entity comes last here, unlike in most operations, so a proxy generated from
        /// the contract keeps that order.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_JSGNGX(List<US_JSGNGXEntity> delList, UserManagementEntity userEntity);
        /// <summary>
        /// Takes an insert list and a delete list in one request, followed by the caller entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_JSGNGX(List<US_JSGNGXEntity> insList, List<US_JSGNGXEntity> delList, UserManagementEntity userEntity);
        /// <summary>
        /// Takes no parameters and returns a string.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string GetLastestAppVersion();
        /// <summary>
        /// type is a short here, while UpdateUserManagementbyDLMC declares it as an int.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool UpdateUS_QYJSGXGLbyBCWZ(UserManagementEntity userEntity, List<US_QYXXEntity> QYSH, short type);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool UpdateUserManagementbyDLMC(UserManagementEntity userEntity, List<US_QYXXEntity> QYSH, int type);
        /// <summary>
        /// The US_CSLXGLEntity operations are named ...CSGLLX, but they take and return
        /// US_CSLXGLEntity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_CSLXGLEntity> QueryUS_CSLXGLAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_CSGLLX(UserManagementEntity userEntity, US_CSLXGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_CSGLLX(UserManagementEntity userEntity, US_CSLXGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_CSGLLX(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_CSLXGLEntity> ScreenUS_CSGLLXS(UserManagementEntity userEntity, US_CSLXGLEntity entity);
        /// <summary>
        /// Screens US_CSGLEntity without a caller entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_CSGLEntity> ScreenUS_CSGLNotLogin(US_CSGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_CSGLEntity> ScreenUS_CSGL(UserManagementEntity userEntity, US_CSGLEntity entity);
        /// <summary>
        /// Returns US_CSGLEntity rows under a name that does not mention that type.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_CSGLEntity> ScreenUS_SYXXWH(UserManagementEntity userEntity, US_CSGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_CSGL(UserManagementEntity userEntity, US_CSGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_CSGL(UserManagementEntity userEntity, US_CSGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_CSGL(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Selects US_CSGLEntity rows by one string, stCSLXBM.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_CSGLEntity> ScreenUS_CSGLByLXBM(UserManagementEntity userEntity, string stCSLXBM);
        /// <summary>
        /// Takes no parameters and returns a single US_CSGLEntity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_CSGLEntity QueryAccessConnString();
        /// <summary>
        /// Takes the same SaveAnnualIncomeTaxReportEntity as SaveAnnualIncomeTaxReport, plus a ZBZJ
        /// string, and returns a string.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string UpdateQYCZ(UserManagementEntity userEntity, SaveAnnualIncomeTaxReportEntity listReport, string ZBZJ);
        /// <summary>
        /// These saves spell the flag isFirstSave, in lower case; the earlier saves use
        /// IsFirstSave. Each operation keeps its own message, so each spelling must stay as
        /// declared.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveAnnualIncomeTaxReport(UserManagementEntity userEntity, SaveAnnualIncomeTaxReportEntity listReport, bool isFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteAnnualIncomeTaxReport(UserManagementEntity userEntity, string SBZBZJ);
        /// <summary>
        /// Save/delete pairs for the YearConnectionTax, AnnualIncomeTaxFZJG, HGWS and TL reports,
        /// each with an SBZBZJ delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveYearConnectionTaxReport(UserManagementEntity userEntity, SaveYearConnectionTaxReportEntity listReport, bool isFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteYearConnectionTaxReport(UserManagementEntity userEntity, string SBZBZJ);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveAnnualIncomeTaxFZJGReport(UserManagementEntity userEntity, SaveAnnualIncomeTaxFZJGReportEntity listReport, bool isFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteAnnualIncomeTaxFZJGReport(UserManagementEntity userEntity, string SBZBZJ);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveHGWSReport(UserManagementEntity userEntity, SaveHGWSReportEntity listReport, bool isFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteHGWSReport(UserManagementEntity userEntity, string SBZBZJ);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveTLReport(UserManagementEntity userEntity, SaveTLReportEntity listReport, bool isFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteTLReport(UserManagementEntity userEntity, string SBZBZJ);
        /// <summary>
        /// US_QYGLEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_QYGLEntity QueryUS_QYGLByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYGLEntity> QueryUS_QYGLAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_QYGLEntity> ScreenUS_QYGL(UserManagementEntity userEntity, US_QYGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_QYGL(UserManagementEntity userEntity, US_QYGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_QYGL(UserManagementEntity userEntity, US_QYGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_QYGL(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// US_YHQYEntity has the standard six operations plus three list operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_YHQYEntity QueryUS_YHQYByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_YHQYEntity> QueryUS_YHQYAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_YHQYEntity> ScreenUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_YHQY(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// The list parameter is named insrtList; this spelling is the element name on the wire.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertListUS_YHQY(UserManagementEntity userEntity, List<US_YHQYEntity> insrtList);
        /// <summary>
        /// Carries an insert list and a delete list together in one request.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateListUS_YHQY(UserManagementEntity userEntity, List<US_YHQYEntity> insrtList, List<US_YHQYEntity> deleteList);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteListUS_YHQY(UserManagementEntity userEntity, List<US_YHQYEntity> deleteList);
        /// <summary>
        /// Save/delete pair for SaveResidentEnterpriseReportEntity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveResidentEnterpriseReport(UserManagementEntity userEntity, SaveResidentEnterpriseReportEntity listReport, bool isFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteResidentEnterpriseReport(UserManagementEntity userEntity, string SBZBZJ);
        /// <summary>
        /// Two by-key reads with identical signatures; one is named BySQZBGuid and the other
        /// ByGUID.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JMQYCGWGQYXXBGB_BTEntity> QuerySB_JMQYCGWGQYXXBGB_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JMQYCGWGQYXXBGB_BTEntity> ScreenSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_JMQYCGWGQYXXBGB_MX1Entity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_JMQYCGWGQYXXBGB_MX1Entity QuerySB_JMQYCGWGQYXXBGB_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JMQYCGWGQYXXBGB_MX1Entity> QuerySB_JMQYCGWGQYXXBGB_MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JMQYCGWGQYXXBGB_MX1Entity> ScreenSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Five operations on SB_JMQYCGWGQYXXBGB_MX2Entity; its delete follows the QTFB1 update
        /// much further down.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_JMQYCGWGQYXXBGB_MX2Entity QuerySB_JMQYCGWGQYXXBGB_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JMQYCGWGQYXXBGB_MX2Entity> QuerySB_JMQYCGWGQYXXBGB_MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JMQYCGWGQYXXBGB_MX2Entity> ScreenSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX2Entity entity);
        /// <summary>
        /// Get-all, screen, insert, update and delete for SB_NDGLYWWL007MX3Entity; its by-key read
        /// is near the end of the interface.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL007MX3Entity> QuerySB_NDGLYWWL007MX3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL007MX3Entity> ScreenSB_NDGLYWWL007MX3(UserManagementEntity userEntity, SB_NDGLYWWL007MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL007MX3(UserManagementEntity userEntity, SB_NDGLYWWL007MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL007MX3(UserManagementEntity userEntity, SB_NDGLYWWL007MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL007MX3(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_NDGLYWWL007MX4Entity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL007MX4Entity QuerySB_NDGLYWWL007MX4ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL007MX4Entity> QuerySB_NDGLYWWL007MX4All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL007MX4Entity> ScreenSB_NDGLYWWL007MX4(UserManagementEntity userEntity, SB_NDGLYWWL007MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL007MX4(UserManagementEntity userEntity, SB_NDGLYWWL007MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL007MX4(UserManagementEntity userEntity, SB_NDGLYWWL007MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL007MX4(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_NDGLYWWL008BTEntity, GFXXEntity, MX1Entity and MX2Entity each have the standard six
        /// operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL008BTEntity QuerySB_NDGLYWWL008BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL008BTEntity> QuerySB_NDGLYWWL008BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL008BTEntity> ScreenSB_NDGLYWWL008BT(UserManagementEntity userEntity, SB_NDGLYWWL008BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL008BT(UserManagementEntity userEntity, SB_NDGLYWWL008BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL008BT(UserManagementEntity userEntity, SB_NDGLYWWL008BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL008BT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL008GFXXEntity QuerySB_NDGLYWWL008GFXXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL008GFXXEntity> QuerySB_NDGLYWWL008GFXXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL008GFXXEntity> ScreenSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, SB_NDGLYWWL008GFXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, SB_NDGLYWWL008GFXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, SB_NDGLYWWL008GFXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL008MX1Entity QuerySB_NDGLYWWL008MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL008MX1Entity> QuerySB_NDGLYWWL008MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL008MX1Entity> ScreenSB_NDGLYWWL008MX1(UserManagementEntity userEntity, SB_NDGLYWWL008MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL008MX1(UserManagementEntity userEntity, SB_NDGLYWWL008MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL008MX1(UserManagementEntity userEntity, SB_NDGLYWWL008MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL008MX1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL008MX2Entity QuerySB_NDGLYWWL008MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL008MX2Entity> QuerySB_NDGLYWWL008MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL008MX2Entity> ScreenSB_NDGLYWWL008MX2(UserManagementEntity userEntity, SB_NDGLYWWL008MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL008MX2(UserManagementEntity userEntity, SB_NDGLYWWL008MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL008MX2(UserManagementEntity userEntity, SB_NDGLYWWL008MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL008MX2(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// By-key read, get-all, screen and insert for SB_NDGLYWWL008MX3Entity; its update and
        /// delete follow the SB_SDSNBA105120 update.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL008MX3Entity QuerySB_NDGLYWWL008MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL008MX3Entity> QuerySB_NDGLYWWL008MX3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL008MX3Entity> ScreenSB_NDGLYWWL008MX3(UserManagementEntity userEntity, SB_NDGLYWWL008MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL008MX3(UserManagementEntity userEntity, SB_NDGLYWWL008MX3Entity entity);
        /// <summary>
        /// SB_XXGLEntity operations: by XXBM, by key, two screens, insert, two updates, delete by
        /// key and delete by list.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XXGLEntity QuerySB_XXGLByXXBM(UserManagementEntity userEntity, string XXBM);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XXGLEntity QuerySB_XXGLByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XXGLEntity> ScreenSB_XXGL(UserManagementEntity userEntity, SB_XXGLEntity entity);
        /// <summary>
        /// Screens without a caller entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XXGLEntity> ScreenSB_XXGLForNotLogin(SB_XXGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XXGL(UserManagementEntity userEntity, SB_XXGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XXGL(UserManagementEntity userEntity, SB_XXGLEntity entity);
        /// <summary>
        /// A second update with the same signature as UpdateSB_XXGL, under a different operation
        /// name.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XXGLByZJ(UserManagementEntity userEntity, SB_XXGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XXGL(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Deletes by a list of whole entities.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XXGLByList(UserManagementEntity userEntity, List<SB_XXGLEntity> delList);
        /// <summary>
        /// Save/delete pair for SaveSMALLVATReportEntity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveSMALLVATReport(UserManagementEntity userEntity, SaveSMALLVATReportEntity listReport, bool isFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteSMALLVATReport(UserManagementEntity userEntity, string SBZBZJ);
        /// <summary>
        /// Returns a list, not a single entity, although it takes one string named queryGUID, like
        /// the by-key reads.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_CLBGEntity> QuerySB_SDSNBA_CZ_CLBGByCZWDBH(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_CLBGEntity QuerySB_SDSNBA_CZ_CLBGByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_CLBGEntity> QuerySB_SDSNBA_CZ_CLBGAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_CLBGEntity> ScreenSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, SB_SDSNBA_CZ_CLBGEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, SB_SDSNBA_CZ_CLBGEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, SB_SDSNBA_CZ_CLBGEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA_CZ_GQSG_BT, _GQSG, _GQZC, _XMMX and _ZR each have the standard six operations,
        /// in consecutive blocks.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_GQSG_BTEntity QuerySB_SDSNBA_CZ_GQSG_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_GQSG_BTEntity> QuerySB_SDSNBA_CZ_GQSG_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_GQSG_BTEntity> ScreenSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_GQSG_GQSGEntity QuerySB_SDSNBA_CZ_GQSG_GQSGByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_GQSG_GQSGEntity> QuerySB_SDSNBA_CZ_GQSG_GQSGAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_GQSG_GQSGEntity> ScreenSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQSGEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQSGEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQSGEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_GQSG_GQZCEntity QuerySB_SDSNBA_CZ_GQSG_GQZCByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_GQSG_GQZCEntity> QuerySB_SDSNBA_CZ_GQSG_GQZCAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_GQSG_GQZCEntity> ScreenSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQZCEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQZCEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQZCEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_GQSG_XMMXEntity QuerySB_SDSNBA_CZ_GQSG_XMMXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_GQSG_XMMXEntity> QuerySB_SDSNBA_CZ_GQSG_XMMXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_GQSG_XMMXEntity> ScreenSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_XMMXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_XMMXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_XMMXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_GQSG_ZREntity QuerySB_SDSNBA_CZ_GQSG_ZRByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_GQSG_ZREntity> QuerySB_SDSNBA_CZ_GQSG_ZRAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_GQSG_ZREntity> ScreenSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_ZREntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_ZREntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_ZREntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA_CZ_QYFL_BFL, _BT, _FLXX, _GDXX and _QYXX each have the standard six
        /// operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_QYFL_BFLEntity QuerySB_SDSNBA_CZ_QYFL_BFLByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYFL_BFLEntity> QuerySB_SDSNBA_CZ_QYFL_BFLAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYFL_BFLEntity> ScreenSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BFLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BFLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BFLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_QYFL_BTEntity QuerySB_SDSNBA_CZ_QYFL_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYFL_BTEntity> QuerySB_SDSNBA_CZ_QYFL_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYFL_BTEntity> ScreenSB_SDSNBA_CZ_QYFL_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_QYFL_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_QYFL_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_QYFL_BT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_QYFL_FLXXEntity QuerySB_SDSNBA_CZ_QYFL_FLXXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYFL_FLXXEntity> QuerySB_SDSNBA_CZ_QYFL_FLXXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYFL_FLXXEntity> ScreenSB_SDSNBA_CZ_QYFL_FLXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_FLXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_QYFL_FLXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_FLXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_QYFL_FLXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_FLXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_QYFL_FLXX(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_QYFL_GDXXEntity QuerySB_SDSNBA_CZ_QYFL_GDXXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYFL_GDXXEntity> QuerySB_SDSNBA_CZ_QYFL_GDXXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYFL_GDXXEntity> ScreenSB_SDSNBA_CZ_QYFL_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_GDXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_QYFL_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_GDXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_QYFL_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_GDXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_QYFL_GDXX(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_QYFL_QYXXEntity QuerySB_SDSNBA_CZ_QYFL_QYXXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYFL_QYXXEntity> QuerySB_SDSNBA_CZ_QYFL_QYXXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYFL_QYXXEntity> ScreenSB_SDSNBA_CZ_QYFL_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_QYXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_QYFL_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_QYXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_QYFL_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_QYXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_QYFL_QYXX(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA_CZ_QYHB_BT, _GDXX, _QYXX and _GQZC each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_QYHB_BTEntity QuerySB_SDSNBA_CZ_QYHB_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYHB_BTEntity> QuerySB_SDSNBA_CZ_QYHB_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYHB_BTEntity> ScreenSB_SDSNBA_CZ_QYHB_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_QYHB_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_QYHB_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_QYHB_BT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_QYHB_GDXXEntity QuerySB_SDSNBA_CZ_QYHB_GDXXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYHB_GDXXEntity> QuerySB_SDSNBA_CZ_QYHB_GDXXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYHB_GDXXEntity> ScreenSB_SDSNBA_CZ_QYHB_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GDXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_QYHB_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GDXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_QYHB_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GDXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_QYHB_GDXX(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_QYHB_QYXXEntity QuerySB_SDSNBA_CZ_QYHB_QYXXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYHB_QYXXEntity> QuerySB_SDSNBA_CZ_QYHB_QYXXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYHB_QYXXEntity> ScreenSB_SDSNBA_CZ_QYHB_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_QYXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_QYHB_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_QYXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_QYHB_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_QYXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_QYHB_QYXX(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_QYHB_GQZCEntity QuerySB_SDSNBA_CZ_QYHB_GQZCByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYHB_GQZCEntity> QuerySB_SDSNBA_CZ_QYHB_GQZCAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_QYHB_GQZCEntity> ScreenSB_SDSNBA_CZ_QYHB_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GQZCEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_QYHB_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GQZCEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_QYHB_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GQZCEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_QYHB_GQZC(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA_CZ_TZMXBEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_TZMXBEntity QuerySB_SDSNBA_CZ_TZMXBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_TZMXBEntity> QuerySB_SDSNBA_CZ_TZMXBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_TZMXBEntity> ScreenSB_SDSNBA_CZ_TZMXB(UserManagementEntity userEntity, SB_SDSNBA_CZ_TZMXBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_TZMXB(UserManagementEntity userEntity, SB_SDSNBA_CZ_TZMXBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_TZMXB(UserManagementEntity userEntity, SB_SDSNBA_CZ_TZMXBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_TZMXB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA_CZ_ZCHZ_BT, _GX and _KJCL each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_ZCHZ_BTEntity QuerySB_SDSNBA_CZ_ZCHZ_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCHZ_BTEntity> QuerySB_SDSNBA_CZ_ZCHZ_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCHZ_BTEntity> ScreenSB_SDSNBA_CZ_ZCHZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_ZCHZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_ZCHZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_ZCHZ_BT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_ZCHZ_GXEntity QuerySB_SDSNBA_CZ_ZCHZ_GXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCHZ_GXEntity> QuerySB_SDSNBA_CZ_ZCHZ_GXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCHZ_GXEntity> ScreenSB_SDSNBA_CZ_ZCHZ_GX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_GXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_ZCHZ_GX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_GXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_ZCHZ_GX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_GXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_ZCHZ_GX(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_ZCHZ_KJCLEntity QuerySB_SDSNBA_CZ_ZCHZ_KJCLByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity> QuerySB_SDSNBA_CZ_ZCHZ_KJCLAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity> ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_ZCHZ_KJCL(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_ZCHZ_KJCL(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_ZCHZ_KJCL(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA_CZ_ZCSG_BT, _MX, _SR, _XM and _ZR each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_ZCSG_BTEntity QuerySB_SDSNBA_CZ_ZCSG_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCSG_BTEntity> QuerySB_SDSNBA_CZ_ZCSG_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCSG_BTEntity> ScreenSB_SDSNBA_CZ_ZCSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_ZCSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_ZCSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_ZCSG_BT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_ZCSG_MXEntity QuerySB_SDSNBA_CZ_ZCSG_MXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCSG_MXEntity> QuerySB_SDSNBA_CZ_ZCSG_MXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCSG_MXEntity> ScreenSB_SDSNBA_CZ_ZCSG_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_ZCSG_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_ZCSG_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_ZCSG_MX(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_ZCSG_SREntity QuerySB_SDSNBA_CZ_ZCSG_SRByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCSG_SREntity> QuerySB_SDSNBA_CZ_ZCSG_SRAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCSG_SREntity> ScreenSB_SDSNBA_CZ_ZCSG_SR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_SREntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_ZCSG_SR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_SREntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_ZCSG_SR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_SREntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_ZCSG_SR(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_ZCSG_XMEntity QuerySB_SDSNBA_CZ_ZCSG_XMByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCSG_XMEntity> QuerySB_SDSNBA_CZ_ZCSG_XMAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCSG_XMEntity> ScreenSB_SDSNBA_CZ_ZCSG_XM(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_XMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_ZCSG_XM(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_XMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_ZCSG_XM(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_XMEntity entity);
        /// <summary>
        /// String is System.String, the same type as string, so the mixed spelling in these
        /// signatures changes nothing in the contract.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_ZCSG_XM(UserManagementEntity userEntity, String deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_ZCSG_ZREntity QuerySB_SDSNBA_CZ_ZCSG_ZRByGUID(UserManagementEntity userEntity, String queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCSG_ZREntity> QuerySB_SDSNBA_CZ_ZCSG_ZRAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZCSG_ZREntity> ScreenSB_SDSNBA_CZ_ZCSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_ZREntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_ZCSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_ZREntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_ZCSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_ZREntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_ZCSG_ZR(UserManagementEntity userEntity, String deleteGUID);
        /// <summary>
        /// SB_SDSNBA_CZ_ZWCZ_BT, _MX and _WQ each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_ZWCZ_BTEntity QuerySB_SDSNBA_CZ_ZWCZ_BTByGUID(UserManagementEntity userEntity, String queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZWCZ_BTEntity> QuerySB_SDSNBA_CZ_ZWCZ_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZWCZ_BTEntity> ScreenSB_SDSNBA_CZ_ZWCZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_ZWCZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_ZWCZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_ZWCZ_BT(UserManagementEntity userEntity, String deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_ZWCZ_MXEntity QuerySB_SDSNBA_CZ_ZWCZ_MXByGUID(UserManagementEntity userEntity, String queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZWCZ_MXEntity> QuerySB_SDSNBA_CZ_ZWCZ_MXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZWCZ_MXEntity> ScreenSB_SDSNBA_CZ_ZWCZ_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_ZWCZ_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_ZWCZ_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_ZWCZ_MX(UserManagementEntity userEntity, String deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_CZ_ZWCZ_WQEntity QuerySB_SDSNBA_CZ_ZWCZ_WQByGUID(UserManagementEntity userEntity, String queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZWCZ_WQEntity> QuerySB_SDSNBA_CZ_ZWCZ_WQAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_CZ_ZWCZ_WQEntity> ScreenSB_SDSNBA_CZ_ZWCZ_WQ(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_WQEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_CZ_ZWCZ_WQ(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_WQEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_CZ_ZWCZ_WQ(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_WQEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_CZ_ZWCZ_WQ(UserManagementEntity userEntity, String deleteGUID);
        /// <summary>
        /// SB_ZZSYJNSSBBBTEntity is read by key only.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_ZZSYJNSSBBBTEntity QuerySB_ZZSYJNSSBBBTByGUID(UserManagementEntity userEntity, String queryGUID);
        /// <summary>
        /// SB_JBYBEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_JBYBEntity QuerySB_JBYBByGUID(UserManagementEntity userEntity, String queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JBYBEntity> QuerySB_JBYBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JBYBEntity> ScreenSB_JBYB(UserManagementEntity userEntity, SB_JBYBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_JBYB(UserManagementEntity userEntity, SB_JBYBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_JBYB(UserManagementEntity userEntity, SB_JBYBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_JBYB(UserManagementEntity userEntity, String deleteGUID);
        /// <summary>
        /// Only the by-key read of SB_YBNSR_ZZS_YGZSFFXCSMXBEntity sits here; its other five
        /// operations follow the SB_SDSNBA105070MX screen.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_YGZSFFXCSMXBEntity QuerySB_YBNSR_ZZS_YGZSFFXCSMXBByGUID(UserManagementEntity userEntity, String queryGUID);
        /// <summary>
        /// SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity and MX2Entity each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_YBNSR_ZZS_DLQY_CDD_BTEntity and its MX1, MX2 and MX3 types each have the standard six
        /// operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_DLQY_CDD_BTEntity QuerySB_YBNSR_ZZS_DLQY_CDD_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> QuerySB_YBNSR_ZZS_DLQY_CDD_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> ScreenSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_DLQY_CDD_MX1Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> QuerySB_YBNSR_ZZS_DLQY_CDD_MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_DLQY_CDD_MX2Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> QuerySB_YBNSR_ZZS_DLQY_CDD_MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_DLQY_CDD_MX3Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> QuerySB_YBNSR_ZZS_DLQY_CDD_MX3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity and MX2Entity each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SMALL_ZZSSBTESTZBEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBTESTZBEntity QuerySB_SMALL_ZZSSBTESTZBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBTESTZBEntity> QuerySB_SMALL_ZZSSBTESTZBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBTESTZBEntity> ScreenSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SMALL_ZZSSBTESTBTEntity has five operations: by key, screen, insert, update and
        /// delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBTESTBTEntity QuerySB_SMALL_ZZSSBTESTBTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBTESTBTEntity> ScreenSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// The _KC3 set has all six operations on SB_SMALL_ZZSSBTESTFB1MX1Entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBTESTFB1MX1Entity QuerySB_SMALL_ZZSSBTESTFB1_KC3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBTESTFB1MX1Entity> QuerySB_SMALL_ZZSSBTESTFB1_KC3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBTESTFB1MX1Entity> ScreenSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Reads for the _JS3 set, which exchanges SB_SMALL_ZZSSBTESTFB1MX2Entity; its insert,
        /// update and delete sit near the top of this part.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBTESTFB1MX2Entity QuerySB_SMALL_ZZSSBTESTFB1_JS3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBTESTFB1MX2Entity> QuerySB_SMALL_ZZSSBTESTFB1_JS3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBTESTFB1MX2Entity> ScreenSB_SMALL_ZZSSBTESTFB1_JS3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX2Entity entity);
        /// <summary>
        /// The two deletes for SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity, one plain and one with the
        /// CZWDBH suffix; both take a parameter named deleteGUID.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Save/delete pair for SaveSMALLVATReportTestEntity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveSMALLVATTESTReport(UserManagementEntity userEntity, SaveSMALLVATReportTestEntity listReport, bool isFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteSMALLVATTESTReport(UserManagementEntity userEntity, string SBZBZJ);
        /// <summary>
        /// SB_YBNSR_ZZS_HZNS_ZJGXXEntity is a different type from SB_YBNSR_ZZSHZNSQY_ZJGXXEntity
        /// above and is screen-only.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> ScreenSB_YBNSR_ZZS_HZNS_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity);
        /// <summary>
        /// SB_SMALL_ZNSBEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZNSBEntity QuerySB_SMALL_ZNSBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZNSBEntity> QuerySB_SMALL_ZNSBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZNSBEntity> ScreenSB_SMALL_ZNSB(UserManagementEntity userEntity, SB_SMALL_ZNSBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZNSB(UserManagementEntity userEntity, SB_SMALL_ZNSBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZNSB(UserManagementEntity userEntity, SB_SMALL_ZNSBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZNSB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// US_LOGGLEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_LOGGLEntity QueryUS_LOGGLByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_LOGGLEntity> QueryUS_LOGGLAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_LOGGLEntity> ScreenUS_LOGGL(UserManagementEntity userEntity, US_LOGGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_LOGGL(UserManagementEntity userEntity, US_LOGGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_LOGGL(UserManagementEntity userEntity, US_LOGGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_LOGGL(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBAHZNSYBAYHXXQDBTEntity and SB_SDSNBAHZNSYBAYHXXQDEntity each have the standard
        /// six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBAHZNSYBAYHXXQDBTEntity QuerySB_SDSNBAHZNSYBAYHXXQDBTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBAHZNSYBAYHXXQDBTEntity> QuerySB_SDSNBAHZNSYBAYHXXQDBTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBAHZNSYBAYHXXQDBTEntity> ScreenSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBAHZNSYBAYHXXQDEntity QuerySB_SDSNBAHZNSYBAYHXXQDByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBAHZNSYBAYHXXQDEntity> QuerySB_SDSNBAHZNSYBAYHXXQDAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBAHZNSYBAYHXXQDEntity> ScreenSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Takes a MessageCondtionEntity and no caller entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_XXFBGLEntity> ScreenMessageByAcceptKeyWorld(MessageCondtionEntity MessageCondtion);
        /// <summary>
        /// Returns a single UserAcceptMessageEntity for one bare string; the Djxh variant that
        /// follows has the same shape.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        UserAcceptMessageEntity ScreenUserAcceptMessageByQysh(string strqysh);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        UserAcceptMessageEntity ScreenUserAcceptMessageByDjxh(string strdjxh);
        /// <summary>
        /// Screen, insert, update and delete for SB_SDSNBA000000MX1Entity; its by-key read and
        /// get-all follow the 000000BT set.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA000000MX1Entity> ScreenSB_SDSNBA000000MX1(UserManagementEntity userEntity, SB_SDSNBA000000MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA000000MX1(UserManagementEntity userEntity, SB_SDSNBA000000MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA000000MX1(UserManagementEntity userEntity, SB_SDSNBA000000MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA000000MX1(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA000000MX2Entity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA000000MX2Entity QuerySB_SDSNBA000000MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA000000MX2Entity> QuerySB_SDSNBA000000MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA000000MX2Entity> ScreenSB_SDSNBA000000MX2(UserManagementEntity userEntity, SB_SDSNBA000000MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA000000MX2(UserManagementEntity userEntity, SB_SDSNBA000000MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA000000MX2(UserManagementEntity userEntity, SB_SDSNBA000000MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA000000MX2(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA100000, 101010, 101020, 102010 and 102020 each have the standard six
        /// operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA100000Entity QuerySB_SDSNBA100000ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA100000Entity> QuerySB_SDSNBA100000All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA100000Entity> ScreenSB_SDSNBA100000(UserManagementEntity userEntity, SB_SDSNBA100000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA100000(UserManagementEntity userEntity, SB_SDSNBA100000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA100000(UserManagementEntity userEntity, SB_SDSNBA100000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA100000(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA101010Entity QuerySB_SDSNBA101010ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA101010Entity> QuerySB_SDSNBA101010All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA101010Entity> ScreenSB_SDSNBA101010(UserManagementEntity userEntity, SB_SDSNBA101010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA101010(UserManagementEntity userEntity, SB_SDSNBA101010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA101010(UserManagementEntity userEntity, SB_SDSNBA101010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA101010(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA101020Entity QuerySB_SDSNBA101020ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA101020Entity> QuerySB_SDSNBA101020All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA101020Entity> ScreenSB_SDSNBA101020(UserManagementEntity userEntity, SB_SDSNBA101020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA101020(UserManagementEntity userEntity, SB_SDSNBA101020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA101020(UserManagementEntity userEntity, SB_SDSNBA101020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA101020(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA102010Entity QuerySB_SDSNBA102010ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA102010Entity> QuerySB_SDSNBA102010All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA102010Entity> ScreenSB_SDSNBA102010(UserManagementEntity userEntity, SB_SDSNBA102010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA102010(UserManagementEntity userEntity, SB_SDSNBA102010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA102010(UserManagementEntity userEntity, SB_SDSNBA102010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA102010(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA102020Entity QuerySB_SDSNBA102020ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA102020Entity> QuerySB_SDSNBA102020All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA102020Entity> ScreenSB_SDSNBA102020(UserManagementEntity userEntity, SB_SDSNBA102020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA102020(UserManagementEntity userEntity, SB_SDSNBA102020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA102020(UserManagementEntity userEntity, SB_SDSNBA102020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA102020(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Only the by-key read of SB_SDSNBA103000Entity sits here; its other five operations
        /// follow the NDGLYWWL001 reads.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA103000Entity QuerySB_SDSNBA103000ByGUID(UserManagementEntity userEntity, string queryGUID);
        /// <summary>
        /// Completes the SB_QYSDSNB_FZJG_2014_02Entity set begun with its two reads near the top of
        /// this part.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDSNB_FZJG_2014_02Entity> ScreenSB_QYSDSNB_FZJG_2014_02(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_02Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_QYSDSNB_FZJG_2014_02(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_02Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_QYSDSNB_FZJG_2014_02(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_02Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_QYSDSNB_FZJG_2014_02(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_QYSDSNB_FZJG_2014_BTEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_QYSDSNB_FZJG_2014_BTEntity QuerySB_QYSDSNB_FZJG_2014_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDSNB_FZJG_2014_BTEntity> QuerySB_QYSDSNB_FZJG_2014_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDSNB_FZJG_2014_BTEntity> ScreenSB_QYSDSNB_FZJG_2014_BT(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_QYSDSNB_FZJG_2014_BT(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_QYSDSNB_FZJG_2014_BT(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_QYSDSNB_FZJG_2014_BT(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_QYSDS_YJD_A_2015_FB1, FB2 and FB3 each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_QYSDS_YJD_A_2015_FB1Entity QuerySB_QYSDS_YJD_A_2015_FB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_YJD_A_2015_FB1Entity> QuerySB_QYSDS_YJD_A_2015_FB1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_YJD_A_2015_FB1Entity> ScreenSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_QYSDS_YJD_A_2015_FB2Entity QuerySB_QYSDS_YJD_A_2015_FB2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_YJD_A_2015_FB2Entity> QuerySB_QYSDS_YJD_A_2015_FB2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_YJD_A_2015_FB2Entity> ScreenSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_QYSDS_YJD_A_2015_FB3Entity QuerySB_QYSDS_YJD_A_2015_FB3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_YJD_A_2015_FB3Entity> QuerySB_QYSDS_YJD_A_2015_FB3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_QYSDS_YJD_A_2015_FB3Entity> ScreenSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Returns a bool for one ZBZJ string.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteFormulaXMLByZBZJ(UserManagementEntity userEntity, string ZBZJ);
        /// <summary>
        /// Sends two lists of different formula detail types in one request and returns a bool. The
        /// same MX1 and MX2 types also have row-level operations further down.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool SaveFormulaXML(UserManagementEntity userEntity, List<US_FormulaXML_MX1Entity> listMX1, List<US_FormulaXML_MX2Entity> listMX2);
        /// <summary>
        /// SB_SDSNBABTEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBABTEntity QuerySB_SDSNBABTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBABTEntity> QuerySB_SDSNBABTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBABTEntity> ScreenSB_SDSNBABT(UserManagementEntity userEntity, SB_SDSNBABTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBABT(UserManagementEntity userEntity, SB_SDSNBABTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBABT(UserManagementEntity userEntity, SB_SDSNBABTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBABT(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// The by-key read and get-all of SB_NDGLYWWL001Entity; its screen, insert, update and
        /// delete follow the 105050 by-key read.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL001Entity QuerySB_NDGLYWWL001ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL001Entity> QuerySB_NDGLYWWL001All(UserManagementEntity userEntity);
        /// <summary>
        /// Remaining five operations of SB_SDSNBA103000Entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA103000Entity> QuerySB_SDSNBA103000All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA103000Entity> ScreenSB_SDSNBA103000(UserManagementEntity userEntity, SB_SDSNBA103000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA103000(UserManagementEntity userEntity, SB_SDSNBA103000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA103000(UserManagementEntity userEntity, SB_SDSNBA103000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA103000(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA104000 and 105000 through 105040 each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA104000Entity QuerySB_SDSNBA104000ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA104000Entity> QuerySB_SDSNBA104000All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA104000Entity> ScreenSB_SDSNBA104000(UserManagementEntity userEntity, SB_SDSNBA104000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA104000(UserManagementEntity userEntity, SB_SDSNBA104000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA104000(UserManagementEntity userEntity, SB_SDSNBA104000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA104000(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105000Entity QuerySB_SDSNBA105000ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105000Entity> QuerySB_SDSNBA105000All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105000Entity> ScreenSB_SDSNBA105000(UserManagementEntity userEntity, SB_SDSNBA105000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105000(UserManagementEntity userEntity, SB_SDSNBA105000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105000(UserManagementEntity userEntity, SB_SDSNBA105000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105000(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105010Entity QuerySB_SDSNBA105010ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105010Entity> QuerySB_SDSNBA105010All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105010Entity> ScreenSB_SDSNBA105010(UserManagementEntity userEntity, SB_SDSNBA105010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105010(UserManagementEntity userEntity, SB_SDSNBA105010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105010(UserManagementEntity userEntity, SB_SDSNBA105010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105010(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105020Entity QuerySB_SDSNBA105020ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105020Entity> QuerySB_SDSNBA105020All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105020Entity> ScreenSB_SDSNBA105020(UserManagementEntity userEntity, SB_SDSNBA105020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105020(UserManagementEntity userEntity, SB_SDSNBA105020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105020(UserManagementEntity userEntity, SB_SDSNBA105020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105020(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105030Entity QuerySB_SDSNBA105030ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105030Entity> QuerySB_SDSNBA105030All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105030Entity> ScreenSB_SDSNBA105030(UserManagementEntity userEntity, SB_SDSNBA105030Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105030(UserManagementEntity userEntity, SB_SDSNBA105030Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105030(UserManagementEntity userEntity, SB_SDSNBA105030Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105030(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105040Entity QuerySB_SDSNBA105040ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105040Entity> QuerySB_SDSNBA105040All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105040Entity> ScreenSB_SDSNBA105040(UserManagementEntity userEntity, SB_SDSNBA105040Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105040(UserManagementEntity userEntity, SB_SDSNBA105040Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105040(UserManagementEntity userEntity, SB_SDSNBA105040Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105040(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Only the by-key read of SB_SDSNBA105050Entity sits here; its other operations follow the
        /// 107020 update, written with Entity.-qualified types.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105050Entity QuerySB_SDSNBA105050ByGUID(UserManagementEntity userEntity, string queryGUID);
        /// <summary>
        /// Remaining four operations of SB_NDGLYWWL001Entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL001Entity> ScreenSB_NDGLYWWL001(UserManagementEntity userEntity, SB_NDGLYWWL001Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL001(UserManagementEntity userEntity, SB_NDGLYWWL001Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL001(UserManagementEntity userEntity, SB_NDGLYWWL001Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL001(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_NDGLYWWL002BTEntity and 002MXEntity each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL002BTEntity QuerySB_NDGLYWWL002BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL002BTEntity> QuerySB_NDGLYWWL002BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL002BTEntity> ScreenSB_NDGLYWWL002BT(UserManagementEntity userEntity, SB_NDGLYWWL002BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL002BT(UserManagementEntity userEntity, SB_NDGLYWWL002BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL002BT(UserManagementEntity userEntity, SB_NDGLYWWL002BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL002BT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL002MXEntity QuerySB_NDGLYWWL002MXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL002MXEntity> QuerySB_NDGLYWWL002MXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL002MXEntity> ScreenSB_NDGLYWWL002MX(UserManagementEntity userEntity, SB_NDGLYWWL002MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL002MX(UserManagementEntity userEntity, SB_NDGLYWWL002MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL002MX(UserManagementEntity userEntity, SB_NDGLYWWL002MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL002MX(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_NDGLYWWL003MX1 through MX4 each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL003MX1Entity QuerySB_NDGLYWWL003MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL003MX1Entity> QuerySB_NDGLYWWL003MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL003MX1Entity> ScreenSB_NDGLYWWL003MX1(UserManagementEntity userEntity, SB_NDGLYWWL003MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL003MX1(UserManagementEntity userEntity, SB_NDGLYWWL003MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL003MX1(UserManagementEntity userEntity, SB_NDGLYWWL003MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL003MX1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL003MX2Entity QuerySB_NDGLYWWL003MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL003MX2Entity> QuerySB_NDGLYWWL003MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL003MX2Entity> ScreenSB_NDGLYWWL003MX2(UserManagementEntity userEntity, SB_NDGLYWWL003MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL003MX2(UserManagementEntity userEntity, SB_NDGLYWWL003MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL003MX2(UserManagementEntity userEntity, SB_NDGLYWWL003MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL003MX2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL003MX3Entity QuerySB_NDGLYWWL003MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL003MX3Entity> QuerySB_NDGLYWWL003MX3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL003MX3Entity> ScreenSB_NDGLYWWL003MX3(UserManagementEntity userEntity, SB_NDGLYWWL003MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL003MX3(UserManagementEntity userEntity, SB_NDGLYWWL003MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL003MX3(UserManagementEntity userEntity, SB_NDGLYWWL003MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL003MX3(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL003MX4Entity QuerySB_NDGLYWWL003MX4ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL003MX4Entity> QuerySB_NDGLYWWL003MX4All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL003MX4Entity> ScreenSB_NDGLYWWL003MX4(UserManagementEntity userEntity, SB_NDGLYWWL003MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL003MX4(UserManagementEntity userEntity, SB_NDGLYWWL003MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL003MX4(UserManagementEntity userEntity, SB_NDGLYWWL003MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL003MX4(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA105091MX2 through MX5 each have the standard six operations; MX1 comes later.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105091MX2Entity QuerySB_SDSNBA105091MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105091MX2Entity> QuerySB_SDSNBA105091MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105091MX2Entity> ScreenSB_SDSNBA105091MX2(UserManagementEntity userEntity, SB_SDSNBA105091MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105091MX2(UserManagementEntity userEntity, SB_SDSNBA105091MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105091MX2(UserManagementEntity userEntity, SB_SDSNBA105091MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105091MX2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105091MX3Entity QuerySB_SDSNBA105091MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105091MX3Entity> QuerySB_SDSNBA105091MX3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105091MX3Entity> ScreenSB_SDSNBA105091MX3(UserManagementEntity userEntity, SB_SDSNBA105091MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105091MX3(UserManagementEntity userEntity, SB_SDSNBA105091MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105091MX3(UserManagementEntity userEntity, SB_SDSNBA105091MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105091MX3(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105091MX4Entity QuerySB_SDSNBA105091MX4ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105091MX4Entity> QuerySB_SDSNBA105091MX4All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105091MX4Entity> ScreenSB_SDSNBA105091MX4(UserManagementEntity userEntity, SB_SDSNBA105091MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105091MX4(UserManagementEntity userEntity, SB_SDSNBA105091MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105091MX4(UserManagementEntity userEntity, SB_SDSNBA105091MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105091MX4(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105091MX5Entity QuerySB_SDSNBA105091MX5ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105091MX5Entity> QuerySB_SDSNBA105091MX5All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105091MX5Entity> ScreenSB_SDSNBA105091MX5(UserManagementEntity userEntity, SB_SDSNBA105091MX5Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105091MX5(UserManagementEntity userEntity, SB_SDSNBA105091MX5Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105091MX5(UserManagementEntity userEntity, SB_SDSNBA105091MX5Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105091MX5(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA105100Entity and 105110Entity each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105100Entity QuerySB_SDSNBA105100ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105100Entity> QuerySB_SDSNBA105100All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105100Entity> ScreenSB_SDSNBA105100(UserManagementEntity userEntity, SB_SDSNBA105100Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105100(UserManagementEntity userEntity, SB_SDSNBA105100Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105100(UserManagementEntity userEntity, SB_SDSNBA105100Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105100(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105110Entity QuerySB_SDSNBA105110ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105110Entity> QuerySB_SDSNBA105110All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105110Entity> ScreenSB_SDSNBA105110(UserManagementEntity userEntity, SB_SDSNBA105110Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105110(UserManagementEntity userEntity, SB_SDSNBA105110Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105110(UserManagementEntity userEntity, SB_SDSNBA105110Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105110(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Five operations on SB_SDSNBA105120Entity; its delete follows the 000000MX1 reads.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105120Entity QuerySB_SDSNBA105120ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105120Entity> QuerySB_SDSNBA105120All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105120Entity> ScreenSB_SDSNBA105120(UserManagementEntity userEntity, SB_SDSNBA105120Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105120(UserManagementEntity userEntity, SB_SDSNBA105120Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105120(UserManagementEntity userEntity, SB_SDSNBA105120Entity entity);
        /// <summary>
        /// Completes the SB_NDGLYWWL008MX3Entity set with its update and delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL008MX3(UserManagementEntity userEntity, SB_NDGLYWWL008MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL008MX3(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_NDGLYWWL008MX4Entity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL008MX4Entity QuerySB_NDGLYWWL008MX4ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL008MX4Entity> QuerySB_NDGLYWWL008MX4All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL008MX4Entity> ScreenSB_NDGLYWWL008MX4(UserManagementEntity userEntity, SB_NDGLYWWL008MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL008MX4(UserManagementEntity userEntity, SB_NDGLYWWL008MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL008MX4(UserManagementEntity userEntity, SB_NDGLYWWL008MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL008MX4(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_NDGLYWWL009QZ, 009 and 009HJ each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL009QZEntity QuerySB_NDGLYWWL009QZByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL009QZEntity> QuerySB_NDGLYWWL009QZAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL009QZEntity> ScreenSB_NDGLYWWL009QZ(UserManagementEntity userEntity, SB_NDGLYWWL009QZEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL009QZ(UserManagementEntity userEntity, SB_NDGLYWWL009QZEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL009QZ(UserManagementEntity userEntity, SB_NDGLYWWL009QZEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL009QZ(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL009Entity QuerySB_NDGLYWWL009ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL009Entity> QuerySB_NDGLYWWL009All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL009Entity> ScreenSB_NDGLYWWL009(UserManagementEntity userEntity, SB_NDGLYWWL009Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL009(UserManagementEntity userEntity, SB_NDGLYWWL009Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL009(UserManagementEntity userEntity, SB_NDGLYWWL009Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL009(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL009HJEntity QuerySB_NDGLYWWL009HJByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL009HJEntity> QuerySB_NDGLYWWL009HJAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL009HJEntity> ScreenSB_NDGLYWWL009HJ(UserManagementEntity userEntity, SB_NDGLYWWL009HJEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL009HJ(UserManagementEntity userEntity, SB_NDGLYWWL009HJEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL009HJ(UserManagementEntity userEntity, SB_NDGLYWWL009HJEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL009HJ(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_NDGLYWWLBTEntity and SB_SDSNBA000000BTEntity each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWLBTEntity QuerySB_NDGLYWWLBTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWLBTEntity> QuerySB_NDGLYWWLBTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWLBTEntity> ScreenSB_NDGLYWWLBT(UserManagementEntity userEntity, SB_NDGLYWWLBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWLBT(UserManagementEntity userEntity, SB_NDGLYWWLBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWLBT(UserManagementEntity userEntity, SB_NDGLYWWLBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWLBT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA000000BTEntity QuerySB_SDSNBA000000BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA000000BTEntity> QuerySB_SDSNBA000000BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA000000BTEntity> ScreenSB_SDSNBA000000BT(UserManagementEntity userEntity, SB_SDSNBA000000BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA000000BT(UserManagementEntity userEntity, SB_SDSNBA000000BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA000000BT(UserManagementEntity userEntity, SB_SDSNBA000000BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA000000BT(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Completes SB_SDSNBA000000MX1Entity with its by-key read and get-all.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA000000MX1Entity QuerySB_SDSNBA000000MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA000000MX1Entity> QuerySB_SDSNBA000000MX1All(UserManagementEntity userEntity);
        /// <summary>
        /// Completes SB_SDSNBA105120Entity with its delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105120(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA106000 and 107010 through 107014 each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA106000Entity QuerySB_SDSNBA106000ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA106000Entity> QuerySB_SDSNBA106000All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA106000Entity> ScreenSB_SDSNBA106000(UserManagementEntity userEntity, SB_SDSNBA106000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA106000(UserManagementEntity userEntity, SB_SDSNBA106000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA106000(UserManagementEntity userEntity, SB_SDSNBA106000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA106000(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA107010Entity QuerySB_SDSNBA107010ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107010Entity> QuerySB_SDSNBA107010All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107010Entity> ScreenSB_SDSNBA107010(UserManagementEntity userEntity, SB_SDSNBA107010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA107010(UserManagementEntity userEntity, SB_SDSNBA107010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA107010(UserManagementEntity userEntity, SB_SDSNBA107010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA107010(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA107011Entity QuerySB_SDSNBA107011ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107011Entity> QuerySB_SDSNBA107011All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107011Entity> ScreenSB_SDSNBA107011(UserManagementEntity userEntity, SB_SDSNBA107011Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA107011(UserManagementEntity userEntity, SB_SDSNBA107011Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA107011(UserManagementEntity userEntity, SB_SDSNBA107011Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA107011(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA107012Entity QuerySB_SDSNBA107012ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107012Entity> QuerySB_SDSNBA107012All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107012Entity> ScreenSB_SDSNBA107012(UserManagementEntity userEntity, SB_SDSNBA107012Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA107012(UserManagementEntity userEntity, SB_SDSNBA107012Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA107012(UserManagementEntity userEntity, SB_SDSNBA107012Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA107012(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA107013Entity QuerySB_SDSNBA107013ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107013Entity> QuerySB_SDSNBA107013All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107013Entity> ScreenSB_SDSNBA107013(UserManagementEntity userEntity, SB_SDSNBA107013Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA107013(UserManagementEntity userEntity, SB_SDSNBA107013Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA107013(UserManagementEntity userEntity, SB_SDSNBA107013Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA107013(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA107014Entity QuerySB_SDSNBA107014ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107014Entity> QuerySB_SDSNBA107014All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107014Entity> ScreenSB_SDSNBA107014(UserManagementEntity userEntity, SB_SDSNBA107014Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA107014(UserManagementEntity userEntity, SB_SDSNBA107014Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA107014(UserManagementEntity userEntity, SB_SDSNBA107014Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA107014(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Five operations on SB_SDSNBA107020Entity; its delete follows the 007MX3 by-key read near
        /// the end.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA107020Entity QuerySB_SDSNBA107020ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107020Entity> QuerySB_SDSNBA107020All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107020Entity> ScreenSB_SDSNBA107020(UserManagementEntity userEntity, SB_SDSNBA107020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA107020(UserManagementEntity userEntity, SB_SDSNBA107020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA107020(UserManagementEntity userEntity, SB_SDSNBA107020Entity entity);
        /// <summary>
        /// The Entity. prefix reaches the Mibeto.KJPT.Entity namespace through the enclosing
        /// Mibeto.KJPT namespace. These are the same types used unqualified elsewhere, so the
        /// contract is unaffected. This block holds the remaining five operations of
        /// SB_SDSNBA105050Entity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105050Entity> QuerySB_SDSNBA105050All(Entity.UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105050Entity> ScreenSB_SDSNBA105050(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105050Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105050(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105050Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105050(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105050Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105050(Entity.UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA105060, 105070, 105080, 105081, 105090 and 105091MX1 each have the standard six
        /// operations, all written with Entity.-qualified types.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        Entity.SB_SDSNBA105060Entity QuerySB_SDSNBA105060ByGUID(Entity.UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105060Entity> QuerySB_SDSNBA105060All(Entity.UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105060Entity> ScreenSB_SDSNBA105060(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105060Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105060(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105060Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105060(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105060Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105060(Entity.UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        Entity.SB_SDSNBA105070Entity QuerySB_SDSNBA105070ByGUID(Entity.UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105070Entity> QuerySB_SDSNBA105070All(Entity.UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105070Entity> ScreenSB_SDSNBA105070(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105070Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105070(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105070Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105070(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105070Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105070(Entity.UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        Entity.SB_SDSNBA105080Entity QuerySB_SDSNBA105080ByGUID(Entity.UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105080Entity> QuerySB_SDSNBA105080All(Entity.UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105080Entity> ScreenSB_SDSNBA105080(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105080Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105080(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105080Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105080(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105080Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105080(Entity.UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        Entity.SB_SDSNBA105081Entity QuerySB_SDSNBA105081ByGUID(Entity.UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105081Entity> QuerySB_SDSNBA105081All(Entity.UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105081Entity> ScreenSB_SDSNBA105081(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105081Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105081(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105081Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105081(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105081Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105081(Entity.UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        Entity.SB_SDSNBA105090Entity QuerySB_SDSNBA105090ByGUID(Entity.UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105090Entity> QuerySB_SDSNBA105090All(Entity.UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105090Entity> ScreenSB_SDSNBA105090(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105090Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105090(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105090Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105090(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105090Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105090(Entity.UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        Entity.SB_SDSNBA105091MX1Entity QuerySB_SDSNBA105091MX1ByGUID(Entity.UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105091MX1Entity> QuerySB_SDSNBA105091MX1All(Entity.UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<Entity.SB_SDSNBA105091MX1Entity> ScreenSB_SDSNBA105091MX1(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105091MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105091MX1(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105091MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105091MX1(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105091MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105091MX1(Entity.UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Update and delete of SB_SDSNBA107050Entity; its reads and insert close the interface.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA107050(UserManagementEntity userEntity, SB_SDSNBA107050Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA107050(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA108000, 108010, 108020, 108030, 109000, 109010BT and 109010MX each have the
        /// standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA108000Entity QuerySB_SDSNBA108000ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA108000Entity> QuerySB_SDSNBA108000All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA108000Entity> ScreenSB_SDSNBA108000(UserManagementEntity userEntity, SB_SDSNBA108000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA108000(UserManagementEntity userEntity, SB_SDSNBA108000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA108000(UserManagementEntity userEntity, SB_SDSNBA108000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA108000(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA108010Entity QuerySB_SDSNBA108010ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA108010Entity> QuerySB_SDSNBA108010All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA108010Entity> ScreenSB_SDSNBA108010(UserManagementEntity userEntity, SB_SDSNBA108010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA108010(UserManagementEntity userEntity, SB_SDSNBA108010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA108010(UserManagementEntity userEntity, SB_SDSNBA108010Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA108010(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA108020Entity QuerySB_SDSNBA108020ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA108020Entity> QuerySB_SDSNBA108020All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA108020Entity> ScreenSB_SDSNBA108020(UserManagementEntity userEntity, SB_SDSNBA108020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA108020(UserManagementEntity userEntity, SB_SDSNBA108020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA108020(UserManagementEntity userEntity, SB_SDSNBA108020Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA108020(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA108030Entity QuerySB_SDSNBA108030ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA108030Entity> QuerySB_SDSNBA108030All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA108030Entity> ScreenSB_SDSNBA108030(UserManagementEntity userEntity, SB_SDSNBA108030Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA108030(UserManagementEntity userEntity, SB_SDSNBA108030Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA108030(UserManagementEntity userEntity, SB_SDSNBA108030Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA108030(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA109000Entity QuerySB_SDSNBA109000ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA109000Entity> QuerySB_SDSNBA109000All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA109000Entity> ScreenSB_SDSNBA109000(UserManagementEntity userEntity, SB_SDSNBA109000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA109000(UserManagementEntity userEntity, SB_SDSNBA109000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA109000(UserManagementEntity userEntity, SB_SDSNBA109000Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA109000(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA109010BTEntity QuerySB_SDSNBA109010BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA109010BTEntity> QuerySB_SDSNBA109010BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA109010BTEntity> ScreenSB_SDSNBA109010BT(UserManagementEntity userEntity, SB_SDSNBA109010BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA109010BT(UserManagementEntity userEntity, SB_SDSNBA109010BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA109010BT(UserManagementEntity userEntity, SB_SDSNBA109010BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA109010BT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA109010MXEntity QuerySB_SDSNBA109010MXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA109010MXEntity> QuerySB_SDSNBA109010MXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA109010MXEntity> ScreenSB_SDSNBA109010MX(UserManagementEntity userEntity, SB_SDSNBA109010MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA109010MX(UserManagementEntity userEntity, SB_SDSNBA109010MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA109010MX(UserManagementEntity userEntity, SB_SDSNBA109010MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA109010MX(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// US_FormulaXML_ZBEntity, MX2Entity and MX1Entity each have the standard six operations,
        /// in addition to the bulk SaveFormulaXML and DeleteFormulaXMLByZBZJ operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_FormulaXML_ZBEntity QueryUS_FormulaXML_ZBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_FormulaXML_ZBEntity> QueryUS_FormulaXML_ZBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_FormulaXML_ZBEntity> ScreenUS_FormulaXML_ZB(UserManagementEntity userEntity, US_FormulaXML_ZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_FormulaXML_ZB(UserManagementEntity userEntity, US_FormulaXML_ZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_FormulaXML_ZB(UserManagementEntity userEntity, US_FormulaXML_ZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_FormulaXML_ZB(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_FormulaXML_MX2Entity QueryUS_FormulaXML_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_FormulaXML_MX2Entity> QueryUS_FormulaXML_MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_FormulaXML_MX2Entity> ScreenUS_FormulaXML_MX2(UserManagementEntity userEntity, US_FormulaXML_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_FormulaXML_MX2(UserManagementEntity userEntity, US_FormulaXML_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_FormulaXML_MX2(UserManagementEntity userEntity, US_FormulaXML_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_FormulaXML_MX2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_FormulaXML_MX1Entity QueryUS_FormulaXML_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_FormulaXML_MX1Entity> QueryUS_FormulaXML_MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_FormulaXML_MX1Entity> ScreenUS_FormulaXML_MX1(UserManagementEntity userEntity, US_FormulaXML_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_FormulaXML_MX1(UserManagementEntity userEntity, US_FormulaXML_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_FormulaXML_MX1(UserManagementEntity userEntity, US_FormulaXML_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_FormulaXML_MX1(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_XFS_CPYZB, CPYFB3, CPYZSPM, CPYFB2 and CPYFB1 each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_CPYZBEntity QuerySB_XFS_CPYZBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_CPYZBEntity> QuerySB_XFS_CPYZBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_CPYZBEntity> ScreenSB_XFS_CPYZB(UserManagementEntity userEntity, SB_XFS_CPYZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_CPYZB(UserManagementEntity userEntity, SB_XFS_CPYZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_CPYZB(UserManagementEntity userEntity, SB_XFS_CPYZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_CPYZB(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_CPYFB3Entity QuerySB_XFS_CPYFB3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_CPYFB3Entity> QuerySB_XFS_CPYFB3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_CPYFB3Entity> ScreenSB_XFS_CPYFB3(UserManagementEntity userEntity, SB_XFS_CPYFB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_CPYFB3(UserManagementEntity userEntity, SB_XFS_CPYFB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_CPYFB3(UserManagementEntity userEntity, SB_XFS_CPYFB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_CPYFB3(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_CPYZSPMEntity QuerySB_XFS_CPYZSPMByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_CPYZSPMEntity> QuerySB_XFS_CPYZSPMAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_CPYZSPMEntity> ScreenSB_XFS_CPYZSPM(UserManagementEntity userEntity, SB_XFS_CPYZSPMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_CPYZSPM(UserManagementEntity userEntity, SB_XFS_CPYZSPMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_CPYZSPM(UserManagementEntity userEntity, SB_XFS_CPYZSPMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_CPYZSPM(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_CPYFB2Entity QuerySB_XFS_CPYFB2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_CPYFB2Entity> QuerySB_XFS_CPYFB2All(UserManagementEntity userEntity);
        /// <summary>
        /// System.Collections.Generic.List is the same List&lt;T&gt; used unqualified elsewhere;
        /// the spelled-out form does not change the contract.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        System.Collections.Generic.List<SB_XFS_CPYFB2Entity> ScreenSB_XFS_CPYFB2(UserManagementEntity userEntity, SB_XFS_CPYFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_CPYFB2(UserManagementEntity userEntity, SB_XFS_CPYFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_CPYFB2(UserManagementEntity userEntity, SB_XFS_CPYFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_CPYFB2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_CPYFB1Entity QuerySB_XFS_CPYFB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_CPYFB1Entity> QuerySB_XFS_CPYFB1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        System.Collections.Generic.List<SB_XFS_CPYFB1Entity> ScreenSB_XFS_CPYFB1(UserManagementEntity userEntity, SB_XFS_CPYFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_CPYFB1(UserManagementEntity userEntity, SB_XFS_CPYFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_CPYFB1(UserManagementEntity userEntity, SB_XFS_CPYFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_CPYFB1(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_XFS_DCFB1, DCFB2 and DCZB each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_DCFB1Entity QuerySB_XFS_DCFB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_DCFB1Entity> QuerySB_XFS_DCFB1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        System.Collections.Generic.List<SB_XFS_DCFB1Entity> ScreenSB_XFS_DCFB1(UserManagementEntity userEntity, SB_XFS_DCFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_DCFB1(UserManagementEntity userEntity, SB_XFS_DCFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_DCFB1(UserManagementEntity userEntity, SB_XFS_DCFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_DCFB1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_DCFB2Entity QuerySB_XFS_DCFB2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_DCFB2Entity> QuerySB_XFS_DCFB2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        System.Collections.Generic.List<SB_XFS_DCFB2Entity> ScreenSB_XFS_DCFB2(UserManagementEntity userEntity, SB_XFS_DCFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_DCFB2(UserManagementEntity userEntity, SB_XFS_DCFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_DCFB2(UserManagementEntity userEntity, SB_XFS_DCFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_DCFB2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_DCZBEntity QuerySB_XFS_DCZBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_DCZBEntity> QuerySB_XFS_DCZBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        System.Collections.Generic.List<SB_XFS_DCZBEntity> ScreenSB_XFS_DCZB(UserManagementEntity userEntity, SB_XFS_DCZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_DCZB(UserManagementEntity userEntity, SB_XFS_DCZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_DCZB(UserManagementEntity userEntity, SB_XFS_DCZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_DCZB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_XFS_JYFB1Entity and SB_XFS_JYZBMX1Entity each have only a by-key read and a screen;
        /// the JYZBMX2 pair follows the cigarette report pair.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_JYFB1Entity QuerySB_XFS_JYFB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        System.Collections.Generic.List<SB_XFS_JYFB1Entity> ScreenSB_XFS_JYFB1(UserManagementEntity userEntity, SB_XFS_JYFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_JYZBMX1Entity QuerySB_XFS_JYZBMX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        System.Collections.Generic.List<SB_XFS_JYZBMX1Entity> ScreenSB_XFS_JYZBMX1(UserManagementEntity userEntity, SB_XFS_JYZBMX1Entity entity);
        /// <summary>
        /// Save/delete pair for SaveConsumptionTaxCigaretteEntity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveConsumptionTaxCigarette(UserManagementEntity userEntity, SaveConsumptionTaxCigaretteEntity listReport, bool IsFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteConsumptionTaxCigarette(UserManagementEntity userEntity, string SBZBZJ);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_JYZBMX2Entity QuerySB_XFS_JYZBMX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        System.Collections.Generic.List<SB_XFS_JYZBMX2Entity> ScreenSB_XFS_JYZBMX2(UserManagementEntity userEntity, SB_XFS_JYZBMX2Entity entity);
        /// <summary>
        /// Five operations on SB_XFS_QTFB1Entity; its delete follows the SMALL_ZZSSBBT set.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_QTFB1Entity QuerySB_XFS_QTFB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_QTFB1Entity> QuerySB_XFS_QTFB1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        System.Collections.Generic.List<SB_XFS_QTFB1Entity> ScreenSB_XFS_QTFB1(UserManagementEntity userEntity, SB_XFS_QTFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_QTFB1(UserManagementEntity userEntity, SB_XFS_QTFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_QTFB1(UserManagementEntity userEntity, SB_XFS_QTFB1Entity entity);
        /// <summary>
        /// Completes SB_JMQYCGWGQYXXBGB_MX2Entity with its delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_JMQYCGWGQYXXBGB_MX3Entity and MX4Entity each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_JMQYCGWGQYXXBGB_MX3Entity QuerySB_JMQYCGWGQYXXBGB_MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JMQYCGWGQYXXBGB_MX3Entity> QuerySB_JMQYCGWGQYXXBGB_MX3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JMQYCGWGQYXXBGB_MX3Entity> ScreenSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_JMQYCGWGQYXXBGB_MX4Entity QuerySB_JMQYCGWGQYXXBGB_MX4ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JMQYCGWGQYXXBGB_MX4Entity> QuerySB_JMQYCGWGQYXXBGB_MX4All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_JMQYCGWGQYXXBGB_MX4Entity> ScreenSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Save/delete pair whose name mixes case, SaveTheSKWGQYtAXReport. WCF matches operation
        /// names exactly, so the spelling is part of the contract.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        string SaveTheSKWGQYtAXReport(UserManagementEntity userEntity, SaveTheSKWGQYtAXReportEntity listReport, bool isFirstSave);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        bool DeleteTheSKWGQYtAXReport(UserManagementEntity userEntity, string SBZBZJ);
        /// <summary>
        /// SB_SKWGQYXXBGB_BT, SB_SKWGLRFP and SB_CYSKWGQYDZGJMGDCGXX each have the standard six
        /// operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SKWGQYXXBGB_BTEntity QuerySB_SKWGQYXXBGB_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SKWGQYXXBGB_BTEntity> QuerySB_SKWGQYXXBGB_BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SKWGQYXXBGB_BTEntity> ScreenSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, SB_SKWGQYXXBGB_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, SB_SKWGQYXXBGB_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, SB_SKWGQYXXBGB_BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SKWGLRFPEntity QuerySB_SKWGLRFPByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SKWGLRFPEntity> QuerySB_SKWGLRFPAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SKWGLRFPEntity> ScreenSB_SKWGLRFP(UserManagementEntity userEntity, SB_SKWGLRFPEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SKWGLRFP(UserManagementEntity userEntity, SB_SKWGLRFPEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SKWGLRFP(UserManagementEntity userEntity, SB_SKWGLRFPEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SKWGLRFP(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_CYSKWGQYDZGJMGDCGXXEntity QuerySB_CYSKWGQYDZGJMGDCGXXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_CYSKWGQYDZGJMGDCGXXEntity> QuerySB_CYSKWGQYDZGJMGDCGXXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_CYSKWGQYDZGJMGDCGXXEntity> ScreenSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, SB_CYSKWGQYDZGJMGDCGXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, SB_CYSKWGQYDZGJMGDCGXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, SB_CYSKWGQYDZGJMGDCGXXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SMALL_ZZSSBBTEntity has five operations: by key, screen, insert, update and delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBBTEntity QuerySB_SMALL_ZZSSBBTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBBTEntity> ScreenSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Completes SB_XFS_QTFB1Entity with its delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_QTFB1(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_XFS_QTZB, QTFB4, QTFB3 and QTFB2 each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_QTZBEntity QuerySB_XFS_QTZBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_QTZBEntity> QuerySB_XFS_QTZBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_QTZBEntity> ScreenSB_XFS_QTZB(UserManagementEntity userEntity, SB_XFS_QTZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_QTZB(UserManagementEntity userEntity, SB_XFS_QTZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_QTZB(UserManagementEntity userEntity, SB_XFS_QTZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_QTZB(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_QTFB4Entity QuerySB_XFS_QTFB4ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_QTFB4Entity> QuerySB_XFS_QTFB4All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_QTFB4Entity> ScreenSB_XFS_QTFB4(UserManagementEntity userEntity, SB_XFS_QTFB4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_QTFB4(UserManagementEntity userEntity, SB_XFS_QTFB4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_QTFB4(UserManagementEntity userEntity, SB_XFS_QTFB4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_QTFB4(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_QTFB3Entity QuerySB_XFS_QTFB3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_QTFB3Entity> QuerySB_XFS_QTFB3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_QTFB3Entity> ScreenSB_XFS_QTFB3(UserManagementEntity userEntity, SB_XFS_QTFB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_QTFB3(UserManagementEntity userEntity, SB_XFS_QTFB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_QTFB3(UserManagementEntity userEntity, SB_XFS_QTFB3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_QTFB3(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_QTFB2Entity QuerySB_XFS_QTFB2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_QTFB2Entity> QuerySB_XFS_QTFB2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_QTFB2Entity> ScreenSB_XFS_QTFB2(UserManagementEntity userEntity, SB_XFS_QTFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_QTFB2(UserManagementEntity userEntity, SB_XFS_QTFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_QTFB2(UserManagementEntity userEntity, SB_XFS_QTFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_QTFB2(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SBJLBEntity has five list reads that all take a sample entity, plus a by-key read,
        /// insert, update and delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SBJLBEntity> ScreenSB_QuestionSBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SBJLBEntity> ScreenSB_SBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SBJLBEntity> ScreenSB_SBJLBGetCZWDBH(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SBJLBEntity> QuerySBJLStory(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        /// <summary>
        /// Returns a list of SB_SBJLBEntity, not a number, although its name ends in Count.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SBJLBEntity> QuerySBJLCount(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SBJLBEntity QuerySB_SBJLBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SBJLB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_XFS_JLZBEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_JLZBEntity QuerySB_XFS_JLZBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLZBEntity> QuerySB_XFS_JLZBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLZBEntity> ScreenSB_XFS_JLZB(UserManagementEntity userEntity, SB_XFS_JLZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_JLZB(UserManagementEntity userEntity, SB_XFS_JLZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_JLZB(UserManagementEntity userEntity, SB_XFS_JLZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_JLZB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Completes SB_XFS_JLFB3Entity with its by-key read and get-all.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_JLFB3Entity QuerySB_XFS_JLFB3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLFB3Entity> QuerySB_XFS_JLFB3All(UserManagementEntity userEntity);
        /// <summary>
        /// SB_SMALL_ZZSSBFB1, ZZSSBZB, ZZSJMMXB_JMXM, ZZSJMMXB_MSXM and ZZSSBFB1MX each have five
        /// operations: by key, screen, insert, update and delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBFB1Entity QuerySB_SMALL_ZZSSBFB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBFB1Entity> ScreenSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBZBEntity QuerySB_SMALL_ZZSSBZBByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBZBEntity> ScreenSB_SMALL_ZZSSBZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBZBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBZB(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSJMMXB_JMXMEntity QuerySB_SMALL_ZZSJMMXB_JMXMByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSJMMXB_JMXMEntity> ScreenSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_JMXMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_JMXMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_JMXMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSJMMXB_MSXMEntity QuerySB_SMALL_ZZSJMMXB_MSXMByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSJMMXB_MSXMEntity> ScreenSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_MSXMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_MSXMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_MSXMEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBFB1MXEntity QuerySB_SMALL_ZZSSBFB1MXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBFB1MXEntity> ScreenSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SMALL_ZZSSBFB1MX2Entity and MX3Entity each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBFB1MX2Entity QuerySB_SMALL_ZZSSBFB1MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBFB1MX2Entity> QuerySB_SMALL_ZZSSBFB1MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBFB1MX2Entity> ScreenSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SMALL_ZZSSBFB1MX3Entity QuerySB_SMALL_ZZSSBFB1MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBFB1MX3Entity> QuerySB_SMALL_ZZSSBFB1MX3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SMALL_ZZSSBFB1MX3Entity> ScreenSB_SMALL_ZZSSBFB1MX3(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SMALL_ZZSSBFB1MX3(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SMALL_ZZSSBFB1MX3(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SMALL_ZZSSBFB1MX3(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// System.String is the same type as string; this block and the five after it are
        /// SB_NDGLYWWL003MX5, 003MX6 and 004MX1 through 004MX4, each with the standard six
        /// operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL003MX5Entity QuerySB_NDGLYWWL003MX5ByGUID(UserManagementEntity userEntity, System.String queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL003MX5Entity> QuerySB_NDGLYWWL003MX5All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL003MX5Entity> ScreenSB_NDGLYWWL003MX5(UserManagementEntity userEntity, SB_NDGLYWWL003MX5Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL003MX5(UserManagementEntity userEntity, SB_NDGLYWWL003MX5Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL003MX5(UserManagementEntity userEntity, SB_NDGLYWWL003MX5Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL003MX5(UserManagementEntity userEntity, System.String deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL003MX6Entity QuerySB_NDGLYWWL003MX6ByGUID(UserManagementEntity userEntity, System.String queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL003MX6Entity> QuerySB_NDGLYWWL003MX6All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL003MX6Entity> ScreenSB_NDGLYWWL003MX6(UserManagementEntity userEntity, SB_NDGLYWWL003MX6Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL003MX6(UserManagementEntity userEntity, SB_NDGLYWWL003MX6Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL003MX6(UserManagementEntity userEntity, SB_NDGLYWWL003MX6Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL003MX6(UserManagementEntity userEntity, System.String deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL004MX1Entity QuerySB_NDGLYWWL004MX1ByGUID(UserManagementEntity userEntity, System.String queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL004MX1Entity> QuerySB_NDGLYWWL004MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL004MX1Entity> ScreenSB_NDGLYWWL004MX1(UserManagementEntity userEntity, SB_NDGLYWWL004MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL004MX1(UserManagementEntity userEntity, SB_NDGLYWWL004MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL004MX1(UserManagementEntity userEntity, SB_NDGLYWWL004MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL004MX1(UserManagementEntity userEntity, System.String deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL004MX2Entity QuerySB_NDGLYWWL004MX2ByGUID(UserManagementEntity userEntity, System.String queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL004MX2Entity> QuerySB_NDGLYWWL004MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL004MX2Entity> ScreenSB_NDGLYWWL004MX2(UserManagementEntity userEntity, SB_NDGLYWWL004MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL004MX2(UserManagementEntity userEntity, SB_NDGLYWWL004MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL004MX2(UserManagementEntity userEntity, SB_NDGLYWWL004MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL004MX2(UserManagementEntity userEntity, System.String deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL004MX3Entity QuerySB_NDGLYWWL004MX3ByGUID(UserManagementEntity userEntity, System.String queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL004MX3Entity> QuerySB_NDGLYWWL004MX3All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL004MX3Entity> ScreenSB_NDGLYWWL004MX3(UserManagementEntity userEntity, SB_NDGLYWWL004MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL004MX3(UserManagementEntity userEntity, SB_NDGLYWWL004MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL004MX3(UserManagementEntity userEntity, SB_NDGLYWWL004MX3Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL004MX3(UserManagementEntity userEntity, System.String deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL004MX4Entity QuerySB_NDGLYWWL004MX4ByGUID(UserManagementEntity userEntity, System.String queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL004MX4Entity> QuerySB_NDGLYWWL004MX4All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL004MX4Entity> ScreenSB_NDGLYWWL004MX4(UserManagementEntity userEntity, SB_NDGLYWWL004MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL004MX4(UserManagementEntity userEntity, SB_NDGLYWWL004MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL004MX4(UserManagementEntity userEntity, SB_NDGLYWWL004MX4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL004MX4(UserManagementEntity userEntity, System.String deleteGUID);
        /// <summary>
        /// Reads for SB_SDSNBA105070MXEntity; its insert, update and delete follow the TLZBMX1 set.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA105070MXEntity QuerySB_SDSNBA105070MXByGUID(UserManagementEntity userEntity, System.String queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105070MXEntity> QuerySB_SDSNBA105070MXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA105070MXEntity> ScreenSB_SDSNBA105070MX(UserManagementEntity userEntity, SB_SDSNBA105070MXEntity entity);
        /// <summary>
        /// Remaining five operations of SB_YBNSR_ZZS_YGZSFFXCSMXBEntity.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> QuerySB_YBNSR_ZZS_YGZSFFXCSMXBAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(UserManagementEntity userEntity, SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_YGZSFFXCSMXB(UserManagementEntity userEntity, SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_YGZSFFXCSMXB(UserManagementEntity userEntity, SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_YGZSFFXCSMXB(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// US_PZGNGLEntity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        US_PZGNGLEntity QueryUS_PZGNGLByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_PZGNGLEntity> QueryUS_PZGNGLAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<US_PZGNGLEntity> ScreenUS_PZGNGL(UserManagementEntity userEntity, US_PZGNGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertUS_PZGNGL(UserManagementEntity userEntity, US_PZGNGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateUS_PZGNGL(UserManagementEntity userEntity, US_PZGNGLEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteUS_PZGNGL(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_YBNSR_ZZS_YZQY_XXCDD_MX1 and MX2, and SB_YBNSR_ZZS_HZTYCDD_MX1 and MX2, each have the
        /// standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_HZTYCDD_MX1Entity QuerySB_YBNSR_ZZS_HZTYCDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> QuerySB_YBNSR_ZZS_HZTYCDD_MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> ScreenSB_YBNSR_ZZS_HZTYCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_HZTYCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_HZTYCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_HZTYCDD_MX1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_YBNSR_ZZS_HZTYCDD_MX2Entity QuerySB_YBNSR_ZZS_HZTYCDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> QuerySB_YBNSR_ZZS_HZTYCDD_MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> ScreenSB_YBNSR_ZZS_HZTYCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_YBNSR_ZZS_HZTYCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_YBNSR_ZZS_HZTYCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_YBNSR_ZZS_HZTYCDD_MX2(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Four screen-only reads for further SB_YBNSR_ZZS types.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSSBFB5Entity> ScreenSB_YBNSR_ZZSSBFB5(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB5Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_YBNSR_ZZSSBZZSYJSKBEntity> ScreenSB_YBNSR_ZZSSBZZSYJSKB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBZZSYJSKBEntity entity);
        /// <summary>
        /// SB_2016SDSNBA105081Entity is a type separate from SB_SDSNBA105081Entity and has five
        /// operations: by key, screen, insert, update and delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_2016SDSNBA105081Entity QuerySB_2016SDSNBA105081ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_2016SDSNBA105081Entity> ScreenSB_2016SDSNBA105081(UserManagementEntity userEntity, SB_2016SDSNBA105081Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_2016SDSNBA105081(UserManagementEntity userEntity, SB_2016SDSNBA105081Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_2016SDSNBA105081(UserManagementEntity userEntity, SB_2016SDSNBA105081Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_2016SDSNBA105081(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_XFS_JLFB4Entity has the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_JLFB4Entity QuerySB_XFS_JLFB4ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLFB4Entity> QuerySB_XFS_JLFB4All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JLFB4Entity> ScreenSB_XFS_JLFB4(UserManagementEntity userEntity, SB_XFS_JLFB4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_JLFB4(UserManagementEntity userEntity, SB_XFS_JLFB4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_JLFB4(UserManagementEntity userEntity, SB_XFS_JLFB4Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_JLFB4(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_XFS_JMSBMXEntity is screen-only.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_JMSBMXEntity> ScreenSB_XFS_JMSBMX(UserManagementEntity userEntity, SB_XFS_JMSBMXEntity entity);
        /// <summary>
        /// SB_XFS_TLBT, TLFB1, TLFB2 and TLZBMX1 each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_TLBTEntity QuerySB_XFS_TLBTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_TLBTEntity> QuerySB_XFS_TLBTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_TLBTEntity> ScreenSB_XFS_TLBT(UserManagementEntity userEntity, SB_XFS_TLBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_TLBT(UserManagementEntity userEntity, SB_XFS_TLBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_TLBT(UserManagementEntity userEntity, SB_XFS_TLBTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_TLBT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_TLFB1Entity QuerySB_XFS_TLFB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_TLFB1Entity> QuerySB_XFS_TLFB1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_TLFB1Entity> ScreenSB_XFS_TLFB1(UserManagementEntity userEntity, SB_XFS_TLFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_TLFB1(UserManagementEntity userEntity, SB_XFS_TLFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_TLFB1(UserManagementEntity userEntity, SB_XFS_TLFB1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_TLFB1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_TLFB2Entity QuerySB_XFS_TLFB2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_TLFB2Entity> QuerySB_XFS_TLFB2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_TLFB2Entity> ScreenSB_XFS_TLFB2(UserManagementEntity userEntity, SB_XFS_TLFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_TLFB2(UserManagementEntity userEntity, SB_XFS_TLFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_TLFB2(UserManagementEntity userEntity, SB_XFS_TLFB2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_TLFB2(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_XFS_TLZBMX1Entity QuerySB_XFS_TLZBMX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_TLZBMX1Entity> QuerySB_XFS_TLZBMX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_XFS_TLZBMX1Entity> ScreenSB_XFS_TLZBMX1(UserManagementEntity userEntity, SB_XFS_TLZBMX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_XFS_TLZBMX1(UserManagementEntity userEntity, SB_XFS_TLZBMX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_XFS_TLZBMX1(UserManagementEntity userEntity, SB_XFS_TLZBMX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_XFS_TLZBMX1(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Completes SB_SDSNBA105070MXEntity with its insert, update and delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA105070MX(UserManagementEntity userEntity, SB_SDSNBA105070MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA105070MX(UserManagementEntity userEntity, SB_SDSNBA105070MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA105070MX(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_NDGLYWWL004MX5, 005 and 006 each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL004MX5Entity QuerySB_NDGLYWWL004MX5ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL004MX5Entity> QuerySB_NDGLYWWL004MX5All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL004MX5Entity> ScreenSB_NDGLYWWL004MX5(UserManagementEntity userEntity, SB_NDGLYWWL004MX5Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL004MX5(UserManagementEntity userEntity, SB_NDGLYWWL004MX5Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL004MX5(UserManagementEntity userEntity, SB_NDGLYWWL004MX5Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL004MX5(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL005Entity QuerySB_NDGLYWWL005ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL005Entity> QuerySB_NDGLYWWL005All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL005Entity> ScreenSB_NDGLYWWL005(UserManagementEntity userEntity, SB_NDGLYWWL005Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL005(UserManagementEntity userEntity, SB_NDGLYWWL005Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL005(UserManagementEntity userEntity, SB_NDGLYWWL005Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL005(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL006Entity QuerySB_NDGLYWWL006ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL006Entity> QuerySB_NDGLYWWL006All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL006Entity> ScreenSB_NDGLYWWL006(UserManagementEntity userEntity, SB_NDGLYWWL006Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL006(UserManagementEntity userEntity, SB_NDGLYWWL006Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL006(UserManagementEntity userEntity, SB_NDGLYWWL006Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL006(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_NDGLYWWL007BT, 007MX1 and 007MX2 each have the standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL007BTEntity QuerySB_NDGLYWWL007BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL007BTEntity> QuerySB_NDGLYWWL007BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL007BTEntity> ScreenSB_NDGLYWWL007BT(UserManagementEntity userEntity, SB_NDGLYWWL007BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL007BT(UserManagementEntity userEntity, SB_NDGLYWWL007BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL007BT(UserManagementEntity userEntity, SB_NDGLYWWL007BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL007BT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL007MX1Entity QuerySB_NDGLYWWL007MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL007MX1Entity> QuerySB_NDGLYWWL007MX1All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL007MX1Entity> ScreenSB_NDGLYWWL007MX1(UserManagementEntity userEntity, SB_NDGLYWWL007MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL007MX1(UserManagementEntity userEntity, SB_NDGLYWWL007MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL007MX1(UserManagementEntity userEntity, SB_NDGLYWWL007MX1Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL007MX1(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL007MX2Entity QuerySB_NDGLYWWL007MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL007MX2Entity> QuerySB_NDGLYWWL007MX2All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_NDGLYWWL007MX2Entity> ScreenSB_NDGLYWWL007MX2(UserManagementEntity userEntity, SB_NDGLYWWL007MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_NDGLYWWL007MX2(UserManagementEntity userEntity, SB_NDGLYWWL007MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_NDGLYWWL007MX2(UserManagementEntity userEntity, SB_NDGLYWWL007MX2Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_NDGLYWWL007MX2(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// Completes SB_NDGLYWWL007MX3Entity with its by-key read.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_NDGLYWWL007MX3Entity QuerySB_NDGLYWWL007MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        /// <summary>
        /// Completes SB_SDSNBA107020Entity with its delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA107020(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// SB_SDSNBA107030, 107040, 107041BT, 107041MX, 107042BT and 107042MX each have the
        /// standard six operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA107030Entity QuerySB_SDSNBA107030ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107030Entity> QuerySB_SDSNBA107030All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107030Entity> ScreenSB_SDSNBA107030(UserManagementEntity userEntity, SB_SDSNBA107030Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA107030(UserManagementEntity userEntity, SB_SDSNBA107030Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA107030(UserManagementEntity userEntity, SB_SDSNBA107030Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA107030(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA107040Entity QuerySB_SDSNBA107040ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107040Entity> QuerySB_SDSNBA107040All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107040Entity> ScreenSB_SDSNBA107040(UserManagementEntity userEntity, SB_SDSNBA107040Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA107040(UserManagementEntity userEntity, SB_SDSNBA107040Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA107040(UserManagementEntity userEntity, SB_SDSNBA107040Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA107040(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA107041BTEntity QuerySB_SDSNBA107041BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107041BTEntity> QuerySB_SDSNBA107041BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107041BTEntity> ScreenSB_SDSNBA107041BT(UserManagementEntity userEntity, SB_SDSNBA107041BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA107041BT(UserManagementEntity userEntity, SB_SDSNBA107041BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA107041BT(UserManagementEntity userEntity, SB_SDSNBA107041BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA107041BT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA107041MXEntity QuerySB_SDSNBA107041MXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107041MXEntity> QuerySB_SDSNBA107041MXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107041MXEntity> ScreenSB_SDSNBA107041MX(UserManagementEntity userEntity, SB_SDSNBA107041MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA107041MX(UserManagementEntity userEntity, SB_SDSNBA107041MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA107041MX(UserManagementEntity userEntity, SB_SDSNBA107041MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA107041MX(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA107042BTEntity QuerySB_SDSNBA107042BTByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107042BTEntity> QuerySB_SDSNBA107042BTAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107042BTEntity> ScreenSB_SDSNBA107042BT(UserManagementEntity userEntity, SB_SDSNBA107042BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA107042BT(UserManagementEntity userEntity, SB_SDSNBA107042BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA107042BT(UserManagementEntity userEntity, SB_SDSNBA107042BTEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA107042BT(UserManagementEntity userEntity, string deleteGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA107042MXEntity QuerySB_SDSNBA107042MXByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107042MXEntity> QuerySB_SDSNBA107042MXAll(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107042MXEntity> ScreenSB_SDSNBA107042MX(UserManagementEntity userEntity, SB_SDSNBA107042MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA107042MX(UserManagementEntity userEntity, SB_SDSNBA107042MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int UpdateSB_SDSNBA107042MX(UserManagementEntity userEntity, SB_SDSNBA107042MXEntity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int DeleteSB_SDSNBA107042MX(UserManagementEntity userEntity, string deleteGUID);
        /// <summary>
        /// By-key read, get-all, screen and insert for SB_SDSNBA107050Entity, whose update and
        /// delete appear earlier in this part.
        /// </summary>
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        SB_SDSNBA107050Entity QuerySB_SDSNBA107050ByGUID(UserManagementEntity userEntity, string queryGUID);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107050Entity> QuerySB_SDSNBA107050All(UserManagementEntity userEntity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        List<SB_SDSNBA107050Entity> ScreenSB_SDSNBA107050(UserManagementEntity userEntity, SB_SDSNBA107050Entity entity);
        [OperationContract, FaultContract(typeof(ErrorEntity))]
        int InsertSB_SDSNBA107050(UserManagementEntity userEntity, SB_SDSNBA107050Entity entity);
    }
}
