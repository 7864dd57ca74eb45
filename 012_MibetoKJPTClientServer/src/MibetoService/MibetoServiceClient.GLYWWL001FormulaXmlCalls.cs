/*
 * Forwards create, read, update, delete, list and filtered-search requests for many record types
 * from the client to the remote IMibetoService over a WCF channel. Each method passes its
 * arguments unchanged to the operation of the same name on base.Channel and returns that
 * operation's result as it comes back. Nothing is validated, cached, converted or retried here.
 * Every call sends a UserManagementEntity first, followed by a record, a filter entity or a key
 * string. All calls on one client instance share the channel that ClientBase manages, so once that
 * channel has faulted, later calls on the same instance throw instead of reconnecting.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    public partial class MibetoServiceClient : System.ServiceModel.ClientBase<Mibeto.KJPT.Client.Server.MibetoService.IMibetoService>, Mibeto.KJPT.Client.Server.MibetoService.IMibetoService {

        /// <summary>
        /// A screen call takes an entity of the record type as its filter and returns an array of
        /// that same type. This method reads no field of the filter or of userEntity; both are
        /// serialized and sent as they stand, so the service decides which filter fields take part
        /// in matching.
        /// </summary>
        public SB_NDGLYWWL008BTEntity[] ScreenSB_NDGLYWWL008BT(UserManagementEntity userEntity, SB_NDGLYWWL008BTEntity entity)
        {
            // On the first call made through an instance, ClientBase opens the channel if it is
            // not open yet, so that call also pays for connection setup. The call is synchronous
            // and blocks the calling thread until a reply arrives or the binding's send timeout
            // expires.
            return base.Channel.ScreenSB_NDGLYWWL008BT(userEntity, entity);
        }

        /// <summary>
        /// The int result comes straight from the service. This method attaches no meaning to it
        /// and does not throw on any value, so a caller that treats zero or a negative number as
        /// failure must check the number itself.
        /// </summary>
        public int InsertSB_NDGLYWWL008BT(UserManagementEntity userEntity, SB_NDGLYWWL008BTEntity entity)
        {
            // Errors while sending or receiving are not caught here and reach the caller directly.
            // These include a fault returned by the service, a TimeoutException and a
            // CommunicationException. A caller that wants to keep using the client after such an
            // error has to check the client's state, because a faulted channel rejects further
            // calls.
            return base.Channel.InsertSB_NDGLYWWL008BT(userEntity, entity);
        }

        /// <summary>
        /// An update takes the same entity type as the insert and no separate key argument, so the
        /// record it targets is identified only by data carried inside the entity the caller
        /// passes.
        /// </summary>
        public int UpdateSB_NDGLYWWL008BT(UserManagementEntity userEntity, SB_NDGLYWWL008BTEntity entity)
        {
            return base.Channel.UpdateSB_NDGLYWWL008BT(userEntity, entity);
        }

        /// <summary>
        /// A delete is keyed by a plain string named deleteGUID rather than by an entity. The
        /// string is not parsed, trimmed or checked here, so a null, empty or malformed value is
        /// sent to the service exactly as given.
        /// </summary>
        public int DeleteSB_NDGLYWWL008BT(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_NDGLYWWL008BT(userEntity, deleteGUID);
        }

        /// <summary>
        /// This lookup returns a single SB_NDGLYWWL008GFXXEntity, a different type from the
        /// SB_NDGLYWWL008BTEntity used by the four calls above. Nothing here turns a null reply for
        /// an unknown key into an exception or a default object, so callers must test the result
        /// before using it.
        /// </summary>
        public SB_NDGLYWWL008GFXXEntity QuerySB_NDGLYWWL008GFXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_NDGLYWWL008GFXXByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// A list-all call takes no filter, so every record the service returns arrives in one
        /// reply message. A large result set therefore makes a large message, and that message is
        /// subject to the receive size limits of the configured binding.
        /// </summary>
        public SB_NDGLYWWL008GFXXEntity[] QuerySB_NDGLYWWL008GFXXAll(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_NDGLYWWL008GFXXAll(userEntity);
        }

        /// <summary>
        /// SB_QYSDS_YJD_A_2015_FB1, FB2 and FB3 follow one pattern, each with its own entity type.
        /// FB1 offers screen, insert, update and delete in this file, while FB2 and FB3 also offer
        /// a by-GUID lookup and a list-all call.
        /// </summary>
        public SB_QYSDS_YJD_A_2015_FB1Entity[] ScreenSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            return base.Channel.ScreenSB_QYSDS_YJD_A_2015_FB1(userEntity, entity);
        }

        public int InsertSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            return base.Channel.InsertSB_QYSDS_YJD_A_2015_FB1(userEntity, entity);
        }

        public int UpdateSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            return base.Channel.UpdateSB_QYSDS_YJD_A_2015_FB1(userEntity, entity);
        }

        public int DeleteSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_QYSDS_YJD_A_2015_FB1(userEntity, deleteGUID);
        }

        /// <summary>
        /// The by-GUID lookup for FB2 takes the key as a string named queryGUID and returns one FB2
        /// entity, not an array. That differs from the screen call below, which returns every
        /// match.
        /// </summary>
        public SB_QYSDS_YJD_A_2015_FB2Entity QuerySB_QYSDS_YJD_A_2015_FB2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_QYSDS_YJD_A_2015_FB2ByGUID(userEntity, queryGUID);
        }

        public SB_QYSDS_YJD_A_2015_FB2Entity[] QuerySB_QYSDS_YJD_A_2015_FB2All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_QYSDS_YJD_A_2015_FB2All(userEntity);
        }

        /// <summary>
        /// Passing an FB2 entity with different field values gives a different filter. The returned
        /// array is handed back without sorting or trimming, so any order or size rules come from
        /// the service.
        /// </summary>
        public SB_QYSDS_YJD_A_2015_FB2Entity[] ScreenSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            return base.Channel.ScreenSB_QYSDS_YJD_A_2015_FB2(userEntity, entity);
        }

        public int InsertSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            return base.Channel.InsertSB_QYSDS_YJD_A_2015_FB2(userEntity, entity);
        }

        public int UpdateSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            return base.Channel.UpdateSB_QYSDS_YJD_A_2015_FB2(userEntity, entity);
        }

        public int DeleteSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_QYSDS_YJD_A_2015_FB2(userEntity, deleteGUID);
        }

        /// <summary>
        /// The FB3 calls mirror FB2 exactly, differing only in entity type. A change made to one
        /// group's signatures in IMibetoService is not carried over to the other group.
        /// </summary>
        public SB_QYSDS_YJD_A_2015_FB3Entity QuerySB_QYSDS_YJD_A_2015_FB3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_QYSDS_YJD_A_2015_FB3ByGUID(userEntity, queryGUID);
        }

        public SB_QYSDS_YJD_A_2015_FB3Entity[] QuerySB_QYSDS_YJD_A_2015_FB3All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_QYSDS_YJD_A_2015_FB3All(userEntity);
        }

        public SB_QYSDS_YJD_A_2015_FB3Entity[] ScreenSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            return base.Channel.ScreenSB_QYSDS_YJD_A_2015_FB3(userEntity, entity);
        }

        public int InsertSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            return base.Channel.InsertSB_QYSDS_YJD_A_2015_FB3(userEntity, entity);
        }

        public int UpdateSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            return base.Channel.UpdateSB_QYSDS_YJD_A_2015_FB3(userEntity, entity);
        }

        /// <summary>
        /// Like the other deletes, this returns the service's int without checking it and passes
        /// deleteGUID through unchanged.
        /// </summary>
        public int DeleteSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_QYSDS_YJD_A_2015_FB3(userEntity, deleteGUID);
        }

        /// <summary>
        /// Unlike the GUID-keyed deletes, this one takes a ZBZJ string and reports a bool rather
        /// than an int. The bool is returned exactly as the service sends it, and a false result
        /// raises no exception on this side.
        /// </summary>
        public bool DeleteFormulaXMLByZBZJ(UserManagementEntity userEntity, string ZBZJ)
        {
            return base.Channel.DeleteFormulaXMLByZBZJ(userEntity, ZBZJ);
        }

        /// <summary>
        /// 保存公式设置
        /// </summary>
        /// <param name="userEntity">用户</param>
        /// <param name="listMX1">明细表1</param>
        /// <param name="listMX2">明细表2</param>
        /// <returns>操作结果</returns>
        public bool SaveFormulaXML(UserManagementEntity userEntity, US_FormulaXML_MX1Entity[] listMX1, US_FormulaXML_MX2Entity[] listMX2)
        {
            // Both detail arrays travel in one request, unlike InsertUS_FormulaXML_MX1 and
            // InsertUS_FormulaXML_MX2 below, which each carry a single entity per call. Null or
            // empty arrays are forwarded as given, and the bool reply is returned without
            // inspection.
            return base.Channel.SaveFormulaXML(userEntity, listMX1, listMX2);
        }
        
        /// <summary>
        /// US_FormulaXML_ZB, US_FormulaXML_MX2 and US_FormulaXML_MX1 each have the full set of
        /// calls here: by-GUID, list-all, screen, insert, update and delete. Every one of them is
        /// forwarded one to one.
        /// </summary>
        public US_FormulaXML_ZBEntity QueryUS_FormulaXML_ZBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QueryUS_FormulaXML_ZBByGUID(userEntity, queryGUID);
        }

        public US_FormulaXML_ZBEntity[] QueryUS_FormulaXML_ZBAll(UserManagementEntity userEntity)
        {
            return base.Channel.QueryUS_FormulaXML_ZBAll(userEntity);
        }

        /// <summary>
        /// The ZB screen call uses a US_FormulaXML_ZBEntity as its filter. It returns matching
        /// header entities only; no detail rows are attached by this method.
        /// </summary>
        public US_FormulaXML_ZBEntity[] ScreenUS_FormulaXML_ZB(UserManagementEntity userEntity, US_FormulaXML_ZBEntity entity)
        {
            return base.Channel.ScreenUS_FormulaXML_ZB(userEntity, entity);
        }

        public int InsertUS_FormulaXML_ZB(UserManagementEntity userEntity, US_FormulaXML_ZBEntity entity)
        {
            return base.Channel.InsertUS_FormulaXML_ZB(userEntity, entity);
        }

        public int UpdateUS_FormulaXML_ZB(UserManagementEntity userEntity, US_FormulaXML_ZBEntity entity)
        {
            return base.Channel.UpdateUS_FormulaXML_ZB(userEntity, entity);
        }

        /// <summary>
        /// The ZB record is removed by its deleteGUID alone. This method issues no calls for MX1 or
        /// MX2 rows, so any removal of related details has to be requested separately.
        /// </summary>
        public int DeleteUS_FormulaXML_ZB(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteUS_FormulaXML_ZB(userEntity, deleteGUID);
        }
        /// <summary>
        /// The MX2 lookups and edits here act on one US_FormulaXML_MX2Entity at a time, in contrast
        /// to the batch path through SaveFormulaXML above.
        /// </summary>
        public US_FormulaXML_MX2Entity QueryUS_FormulaXML_MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QueryUS_FormulaXML_MX2ByGUID(userEntity, queryGUID);
        }

        public US_FormulaXML_MX2Entity[] QueryUS_FormulaXML_MX2All(UserManagementEntity userEntity)
        {
            return base.Channel.QueryUS_FormulaXML_MX2All(userEntity);
        }

        public US_FormulaXML_MX2Entity[] ScreenUS_FormulaXML_MX2(UserManagementEntity userEntity, US_FormulaXML_MX2Entity entity)
        {
            return base.Channel.ScreenUS_FormulaXML_MX2(userEntity, entity);
        }

        public int InsertUS_FormulaXML_MX2(UserManagementEntity userEntity, US_FormulaXML_MX2Entity entity)
        {
            return base.Channel.InsertUS_FormulaXML_MX2(userEntity, entity);
        }

        public int UpdateUS_FormulaXML_MX2(UserManagementEntity userEntity, US_FormulaXML_MX2Entity entity)
        {
            return base.Channel.UpdateUS_FormulaXML_MX2(userEntity, entity);
        }

        public int DeleteUS_FormulaXML_MX2(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteUS_FormulaXML_MX2(userEntity, deleteGUID);
        }
        /// <summary>
        /// The MX1 calls match the MX2 set in shape. Only the entity type differs.
        /// </summary>
        public US_FormulaXML_MX1Entity QueryUS_FormulaXML_MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QueryUS_FormulaXML_MX1ByGUID(userEntity, queryGUID);
        }

        public US_FormulaXML_MX1Entity[] QueryUS_FormulaXML_MX1All(UserManagementEntity userEntity)
        {
            return base.Channel.QueryUS_FormulaXML_MX1All(userEntity);
        }

        public US_FormulaXML_MX1Entity[] ScreenUS_FormulaXML_MX1(UserManagementEntity userEntity, US_FormulaXML_MX1Entity entity)
        {
            return base.Channel.ScreenUS_FormulaXML_MX1(userEntity, entity);
        }

        public int InsertUS_FormulaXML_MX1(UserManagementEntity userEntity, US_FormulaXML_MX1Entity entity)
        {
            return base.Channel.InsertUS_FormulaXML_MX1(userEntity, entity);
        }

        public int UpdateUS_FormulaXML_MX1(UserManagementEntity userEntity, US_FormulaXML_MX1Entity entity)
        {
            return base.Channel.UpdateUS_FormulaXML_MX1(userEntity, entity);
        }

        public int DeleteUS_FormulaXML_MX1(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteUS_FormulaXML_MX1(userEntity, deleteGUID);
        }
        /// <summary>
        /// SB_NDGLYWWL001 has the complete by-GUID, list-all, screen, insert, update and delete
        /// set. Each call forwards its userEntity and its record or key without touching them.
        /// </summary>
        public SB_NDGLYWWL001Entity QuerySB_NDGLYWWL001ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_NDGLYWWL001ByGUID(userEntity, queryGUID);
        }

        public SB_NDGLYWWL001Entity[] QuerySB_NDGLYWWL001All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_NDGLYWWL001All(userEntity);
        }

        public SB_NDGLYWWL001Entity[] ScreenSB_NDGLYWWL001(UserManagementEntity userEntity, SB_NDGLYWWL001Entity entity)
        {
            return base.Channel.ScreenSB_NDGLYWWL001(userEntity, entity);
        }

        public int InsertSB_NDGLYWWL001(UserManagementEntity userEntity, SB_NDGLYWWL001Entity entity)
        {
            return base.Channel.InsertSB_NDGLYWWL001(userEntity, entity);
        }

        public int UpdateSB_NDGLYWWL001(UserManagementEntity userEntity, SB_NDGLYWWL001Entity entity)
        {
            return base.Channel.UpdateSB_NDGLYWWL001(userEntity, entity);
        }

        public int DeleteSB_NDGLYWWL001(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_NDGLYWWL001(userEntity, deleteGUID);
        }
        /// <summary>
        /// SB_NDGLYWWL002BT and SB_NDGLYWWL002MX are separate entity types with separate full call
        /// sets. Changing one does nothing to the other unless the caller issues both calls.
        /// </summary>
        public SB_NDGLYWWL002BTEntity QuerySB_NDGLYWWL002BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_NDGLYWWL002BTByGUID(userEntity, queryGUID);
        }

        public SB_NDGLYWWL002BTEntity[] QuerySB_NDGLYWWL002BTAll(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_NDGLYWWL002BTAll(userEntity);
        }

        public SB_NDGLYWWL002BTEntity[] ScreenSB_NDGLYWWL002BT(UserManagementEntity userEntity, SB_NDGLYWWL002BTEntity entity)
        {
            return base.Channel.ScreenSB_NDGLYWWL002BT(userEntity, entity);
        }

        public int InsertSB_NDGLYWWL002BT(UserManagementEntity userEntity, SB_NDGLYWWL002BTEntity entity)
        {
            return base.Channel.InsertSB_NDGLYWWL002BT(userEntity, entity);
        }

        public int UpdateSB_NDGLYWWL002BT(UserManagementEntity userEntity, SB_NDGLYWWL002BTEntity entity)
        {
            return base.Channel.UpdateSB_NDGLYWWL002BT(userEntity, entity);
        }

        public int DeleteSB_NDGLYWWL002BT(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_NDGLYWWL002BT(userEntity, deleteGUID);
        }
        /// <summary>
        /// The 002MX calls have the same shapes as the 002BT calls above: a single entity from
        /// by-GUID, arrays from list-all and screen, and an int from insert, update and delete.
        /// </summary>
        public SB_NDGLYWWL002MXEntity QuerySB_NDGLYWWL002MXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_NDGLYWWL002MXByGUID(userEntity, queryGUID);
        }

        public SB_NDGLYWWL002MXEntity[] QuerySB_NDGLYWWL002MXAll(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_NDGLYWWL002MXAll(userEntity);
        }

        public SB_NDGLYWWL002MXEntity[] ScreenSB_NDGLYWWL002MX(UserManagementEntity userEntity, SB_NDGLYWWL002MXEntity entity)
        {
            return base.Channel.ScreenSB_NDGLYWWL002MX(userEntity, entity);
        }

        public int InsertSB_NDGLYWWL002MX(UserManagementEntity userEntity, SB_NDGLYWWL002MXEntity entity)
        {
            return base.Channel.InsertSB_NDGLYWWL002MX(userEntity, entity);
        }

        public int UpdateSB_NDGLYWWL002MX(UserManagementEntity userEntity, SB_NDGLYWWL002MXEntity entity)
        {
            return base.Channel.UpdateSB_NDGLYWWL002MX(userEntity, entity);
        }

        public int DeleteSB_NDGLYWWL002MX(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_NDGLYWWL002MX(userEntity, deleteGUID);
        }
        /// <summary>
        /// SB_NDGLYWWL003MX1 through SB_NDGLYWWL003MX5 each get the full six-call set, with the
        /// entity type as the only difference between the groups.
        /// </summary>
        public SB_NDGLYWWL003MX1Entity QuerySB_NDGLYWWL003MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_NDGLYWWL003MX1ByGUID(userEntity, queryGUID);
        }

        public SB_NDGLYWWL003MX1Entity[] QuerySB_NDGLYWWL003MX1All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_NDGLYWWL003MX1All(userEntity);
        }

        public SB_NDGLYWWL003MX1Entity[] ScreenSB_NDGLYWWL003MX1(UserManagementEntity userEntity, SB_NDGLYWWL003MX1Entity entity)
        {
            return base.Channel.ScreenSB_NDGLYWWL003MX1(userEntity, entity);
        }

        public int InsertSB_NDGLYWWL003MX1(UserManagementEntity userEntity, SB_NDGLYWWL003MX1Entity entity)
        {
            return base.Channel.InsertSB_NDGLYWWL003MX1(userEntity, entity);
        }

        public int UpdateSB_NDGLYWWL003MX1(UserManagementEntity userEntity, SB_NDGLYWWL003MX1Entity entity)
        {
            return base.Channel.UpdateSB_NDGLYWWL003MX1(userEntity, entity);
        }

        public int DeleteSB_NDGLYWWL003MX1(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_NDGLYWWL003MX1(userEntity, deleteGUID);
        }
        /// <summary>
        /// The MX2 group of 003 forwards exactly like MX1, with its own entity type.
        /// </summary>
        public SB_NDGLYWWL003MX2Entity QuerySB_NDGLYWWL003MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_NDGLYWWL003MX2ByGUID(userEntity, queryGUID);
        }

        public SB_NDGLYWWL003MX2Entity[] QuerySB_NDGLYWWL003MX2All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_NDGLYWWL003MX2All(userEntity);
        }

        public SB_NDGLYWWL003MX2Entity[] ScreenSB_NDGLYWWL003MX2(UserManagementEntity userEntity, SB_NDGLYWWL003MX2Entity entity)
        {
            return base.Channel.ScreenSB_NDGLYWWL003MX2(userEntity, entity);
        }

        public int InsertSB_NDGLYWWL003MX2(UserManagementEntity userEntity, SB_NDGLYWWL003MX2Entity entity)
        {
            return base.Channel.InsertSB_NDGLYWWL003MX2(userEntity, entity);
        }

        public int UpdateSB_NDGLYWWL003MX2(UserManagementEntity userEntity, SB_NDGLYWWL003MX2Entity entity)
        {
            return base.Channel.UpdateSB_NDGLYWWL003MX2(userEntity, entity);
        }

        public int DeleteSB_NDGLYWWL003MX2(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_NDGLYWWL003MX2(userEntity, deleteGUID);
        }
        /// <summary>
        /// The MX3 group of 003 follows the same pattern as the groups above it.
        /// </summary>
        public SB_NDGLYWWL003MX3Entity QuerySB_NDGLYWWL003MX3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_NDGLYWWL003MX3ByGUID(userEntity, queryGUID);
        }

        public SB_NDGLYWWL003MX3Entity[] QuerySB_NDGLYWWL003MX3All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_NDGLYWWL003MX3All(userEntity);
        }

        public SB_NDGLYWWL003MX3Entity[] ScreenSB_NDGLYWWL003MX3(UserManagementEntity userEntity, SB_NDGLYWWL003MX3Entity entity)
        {
            return base.Channel.ScreenSB_NDGLYWWL003MX3(userEntity, entity);
        }

        public int InsertSB_NDGLYWWL003MX3(UserManagementEntity userEntity, SB_NDGLYWWL003MX3Entity entity)
        {
            return base.Channel.InsertSB_NDGLYWWL003MX3(userEntity, entity);
        }

        public int UpdateSB_NDGLYWWL003MX3(UserManagementEntity userEntity, SB_NDGLYWWL003MX3Entity entity)
        {
            return base.Channel.UpdateSB_NDGLYWWL003MX3(userEntity, entity);
        }

        public int DeleteSB_NDGLYWWL003MX3(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_NDGLYWWL003MX3(userEntity, deleteGUID);
        }
        /// <summary>
        /// The MX4 group of 003 follows the same six-call pattern.
        /// </summary>
        public SB_NDGLYWWL003MX4Entity QuerySB_NDGLYWWL003MX4ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_NDGLYWWL003MX4ByGUID(userEntity, queryGUID);
        }

        public SB_NDGLYWWL003MX4Entity[] QuerySB_NDGLYWWL003MX4All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_NDGLYWWL003MX4All(userEntity);
        }

        public SB_NDGLYWWL003MX4Entity[] ScreenSB_NDGLYWWL003MX4(UserManagementEntity userEntity, SB_NDGLYWWL003MX4Entity entity)
        {
            return base.Channel.ScreenSB_NDGLYWWL003MX4(userEntity, entity);
        }

        public int InsertSB_NDGLYWWL003MX4(UserManagementEntity userEntity, SB_NDGLYWWL003MX4Entity entity)
        {
            return base.Channel.InsertSB_NDGLYWWL003MX4(userEntity, entity);
        }

        public int UpdateSB_NDGLYWWL003MX4(UserManagementEntity userEntity, SB_NDGLYWWL003MX4Entity entity)
        {
            return base.Channel.UpdateSB_NDGLYWWL003MX4(userEntity, entity);
        }

        public int DeleteSB_NDGLYWWL003MX4(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_NDGLYWWL003MX4(userEntity, deleteGUID);
        }
        /// <summary>
        /// The MX5 group of 003 is the last full set in the 003 series.
        /// </summary>
        public SB_NDGLYWWL003MX5Entity QuerySB_NDGLYWWL003MX5ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_NDGLYWWL003MX5ByGUID(userEntity, queryGUID);
        }

        public SB_NDGLYWWL003MX5Entity[] QuerySB_NDGLYWWL003MX5All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_NDGLYWWL003MX5All(userEntity);
        }

        public SB_NDGLYWWL003MX5Entity[] ScreenSB_NDGLYWWL003MX5(UserManagementEntity userEntity, SB_NDGLYWWL003MX5Entity entity)
        {
            return base.Channel.ScreenSB_NDGLYWWL003MX5(userEntity, entity);
        }

        public int InsertSB_NDGLYWWL003MX5(UserManagementEntity userEntity, SB_NDGLYWWL003MX5Entity entity)
        {
            return base.Channel.InsertSB_NDGLYWWL003MX5(userEntity, entity);
        }

        public int UpdateSB_NDGLYWWL003MX5(UserManagementEntity userEntity, SB_NDGLYWWL003MX5Entity entity)
        {
            return base.Channel.UpdateSB_NDGLYWWL003MX5(userEntity, entity);
        }

        public int DeleteSB_NDGLYWWL003MX5(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_NDGLYWWL003MX5(userEntity, deleteGUID);
        }
        /// <summary>
        /// For SB_NDGLYWWL003MX6 only this by-GUID lookup appears in the file. It returns one
        /// entity for the queryGUID, or whatever the service sends when no record matches.
        /// </summary>
        public SB_NDGLYWWL003MX6Entity QuerySB_NDGLYWWL003MX6ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_NDGLYWWL003MX6ByGUID(userEntity, queryGUID);
        }
        /// <summary>
        /// SB_BD has by-GUID, screen, insert, update and delete here but no list-all call, so
        /// reading several records in this file goes through ScreenSB_BD with a filter entity.
        /// </summary>
        public SB_BDEntity QuerySB_BDByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_BDByGUID(userEntity, queryGUID);
        }

        public SB_BDEntity[] ScreenSB_BD(UserManagementEntity userEntity, SB_BDEntity entity)
        {
            return base.Channel.ScreenSB_BD(userEntity, entity);
        }

        public int InsertSB_BD(UserManagementEntity userEntity, SB_BDEntity entity)
        {
            return base.Channel.InsertSB_BD(userEntity, entity);
        }

        public int UpdateSB_BD(UserManagementEntity userEntity, SB_BDEntity entity)
        {
            return base.Channel.UpdateSB_BD(userEntity, entity);
        }

        public int DeleteSB_BD(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_BD(userEntity, deleteGUID);
        }

        /// <summary>
        /// The method name follows the table, but the entity type is SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity.
        /// Filter and result use that same type.
        /// </summary>
        public SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[] ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            return base.Channel.ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(userEntity, entity);
        }

        /// <summary>
        /// ScreenSB_YBNSR_ZZSSBFB5 is the only call for its entity type in this file. It returns
        /// the array the service builds from the given filter.
        /// </summary>
        public SB_YBNSR_ZZSSBFB5Entity[] ScreenSB_YBNSR_ZZSSBFB5(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB5Entity entity)
        {
            return base.Channel.ScreenSB_YBNSR_ZZSSBFB5(userEntity, entity);
        }

        /// <summary>
        /// The filter and result type is SB_YBNSR_ZZSSBTLJSJJNSSBBEntity, not a type named after the
        /// table. Only a screen query is offered.
        /// </summary>
        public SB_YBNSR_ZZSSBTLJSJJNSSBBEntity[] ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            return base.Channel.ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(userEntity, entity);
        }

        /// <summary>
        /// The filter and result type is SB_YBNSR_ZZSSBZZSYJSKBEntity. Only a screen query is offered.
        /// </summary>
        public SB_YBNSR_ZZSSBZZSYJSKBEntity[] ScreenSB_YBNSR_ZZSSBZZSYJSKB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
        {
            return base.Channel.ScreenSB_YBNSR_ZZSSBZZSYJSKB(userEntity, entity);
        }

        /// <summary>
        /// SB_2016SDSNBA105081 has by-GUID, screen, insert, update and delete but no list-all call.
        /// Its delete passes the deleteGUID through unchecked, like the others.
        /// </summary>
        public SB_2016SDSNBA105081Entity QuerySB_2016SDSNBA105081ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_2016SDSNBA105081ByGUID(userEntity, queryGUID);
        }

        public SB_2016SDSNBA105081Entity[] ScreenSB_2016SDSNBA105081(UserManagementEntity userEntity, SB_2016SDSNBA105081Entity entity)
        {
            return base.Channel.ScreenSB_2016SDSNBA105081(userEntity, entity);
        }

        public int InsertSB_2016SDSNBA105081(UserManagementEntity userEntity, SB_2016SDSNBA105081Entity entity)
        {
            return base.Channel.InsertSB_2016SDSNBA105081(userEntity, entity);
        }

        public int UpdateSB_2016SDSNBA105081(UserManagementEntity userEntity, SB_2016SDSNBA105081Entity entity)
        {
            return base.Channel.UpdateSB_2016SDSNBA105081(userEntity, entity);
        }

        public int DeleteSB_2016SDSNBA105081(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_2016SDSNBA105081(userEntity, deleteGUID);
        }
        /// <summary>
        /// SB_XFS_JLFB4 has the full six-call set, forwarded one to one.
        /// </summary>
        public SB_XFS_JLFB4Entity QuerySB_XFS_JLFB4ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_XFS_JLFB4ByGUID(userEntity, queryGUID);
        }

        public SB_XFS_JLFB4Entity[] QuerySB_XFS_JLFB4All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_XFS_JLFB4All(userEntity);
        }

        public SB_XFS_JLFB4Entity[] ScreenSB_XFS_JLFB4(UserManagementEntity userEntity, SB_XFS_JLFB4Entity entity)
        {
            return base.Channel.ScreenSB_XFS_JLFB4(userEntity, entity);
        }

        public int InsertSB_XFS_JLFB4(UserManagementEntity userEntity, SB_XFS_JLFB4Entity entity)
        {
            return base.Channel.InsertSB_XFS_JLFB4(userEntity, entity);
        }

        public int UpdateSB_XFS_JLFB4(UserManagementEntity userEntity, SB_XFS_JLFB4Entity entity)
        {
            return base.Channel.UpdateSB_XFS_JLFB4(userEntity, entity);
        }

        public int DeleteSB_XFS_JLFB4(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_XFS_JLFB4(userEntity, deleteGUID);
        }

        /// <summary>
        /// SB_XFS_JMSBMX has only this screen call here, taking and returning SB_XFS_JMSBMXEntity.
        /// </summary>
        public SB_XFS_JMSBMXEntity[] ScreenSB_XFS_JMSBMX(UserManagementEntity userEntity, SB_XFS_JMSBMXEntity entity)
        {
            return base.Channel.ScreenSB_XFS_JMSBMX(userEntity, entity);
        }
        /// <summary>
        /// SB_XFS_TLBT, SB_XFS_TLFB1 and SB_XFS_TLFB2 each offer the complete by-GUID, list-all,
        /// screen, insert, update and delete set in this file.
        /// </summary>
        public SB_XFS_TLBTEntity QuerySB_XFS_TLBTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_XFS_TLBTByGUID(userEntity, queryGUID);
        }

        public SB_XFS_TLBTEntity[] QuerySB_XFS_TLBTAll(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_XFS_TLBTAll(userEntity);
        }

        public SB_XFS_TLBTEntity[] ScreenSB_XFS_TLBT(UserManagementEntity userEntity, SB_XFS_TLBTEntity entity)
        {
            return base.Channel.ScreenSB_XFS_TLBT(userEntity, entity);
        }

        public int InsertSB_XFS_TLBT(UserManagementEntity userEntity, SB_XFS_TLBTEntity entity)
        {
            return base.Channel.InsertSB_XFS_TLBT(userEntity, entity);
        }

        public int UpdateSB_XFS_TLBT(UserManagementEntity userEntity, SB_XFS_TLBTEntity entity)
        {
            return base.Channel.UpdateSB_XFS_TLBT(userEntity, entity);
        }

        public int DeleteSB_XFS_TLBT(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_XFS_TLBT(userEntity, deleteGUID);
        }
        /// <summary>
        /// The TLFB1 calls follow the same pattern as TLBT, with their own entity type.
        /// </summary>
        public SB_XFS_TLFB1Entity QuerySB_XFS_TLFB1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_XFS_TLFB1ByGUID(userEntity, queryGUID);
        }

        public SB_XFS_TLFB1Entity[] QuerySB_XFS_TLFB1All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_XFS_TLFB1All(userEntity);
        }

        public SB_XFS_TLFB1Entity[] ScreenSB_XFS_TLFB1(UserManagementEntity userEntity, SB_XFS_TLFB1Entity entity)
        {
            return base.Channel.ScreenSB_XFS_TLFB1(userEntity, entity);
        }

        public int InsertSB_XFS_TLFB1(UserManagementEntity userEntity, SB_XFS_TLFB1Entity entity)
        {
            return base.Channel.InsertSB_XFS_TLFB1(userEntity, entity);
        }

        public int UpdateSB_XFS_TLFB1(UserManagementEntity userEntity, SB_XFS_TLFB1Entity entity)
        {
            return base.Channel.UpdateSB_XFS_TLFB1(userEntity, entity);
        }

        public int DeleteSB_XFS_TLFB1(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_XFS_TLFB1(userEntity, deleteGUID);
        }
        /// <summary>
        /// The TLFB2 calls follow the same pattern, with their own entity type.
        /// </summary>
        public SB_XFS_TLFB2Entity QuerySB_XFS_TLFB2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_XFS_TLFB2ByGUID(userEntity, queryGUID);
        }

        public SB_XFS_TLFB2Entity[] QuerySB_XFS_TLFB2All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_XFS_TLFB2All(userEntity);
        }

        public SB_XFS_TLFB2Entity[] ScreenSB_XFS_TLFB2(UserManagementEntity userEntity, SB_XFS_TLFB2Entity entity)
        {
            return base.Channel.ScreenSB_XFS_TLFB2(userEntity, entity);
        }

        public int InsertSB_XFS_TLFB2(UserManagementEntity userEntity, SB_XFS_TLFB2Entity entity)
        {
            return base.Channel.InsertSB_XFS_TLFB2(userEntity, entity);
        }

        public int UpdateSB_XFS_TLFB2(UserManagementEntity userEntity, SB_XFS_TLFB2Entity entity)
        {
            return base.Channel.UpdateSB_XFS_TLFB2(userEntity, entity);
        }

        public int DeleteSB_XFS_TLFB2(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_XFS_TLFB2(userEntity, deleteGUID);
        }
        /// <summary>
        /// SB_XFS_TLZBMX1 has only the read calls here: this by-GUID lookup and the list-all call
        /// below it.
        /// </summary>
        public SB_XFS_TLZBMX1Entity QuerySB_XFS_TLZBMX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_XFS_TLZBMX1ByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// The list-all call for TLZBMX1 returns the service's array as is. Nothing here replaces a
        /// null reply with an empty array, so callers iterating the result should handle null.
        /// </summary>
        public SB_XFS_TLZBMX1Entity[] QuerySB_XFS_TLZBMX1All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_XFS_TLZBMX1All(userEntity);
        }
    }
}
