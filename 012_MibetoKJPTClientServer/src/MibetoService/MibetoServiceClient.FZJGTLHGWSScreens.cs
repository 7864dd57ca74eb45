/*
 * Forwards screen-level queries to the remote service: every method hands its arguments unchanged
 * to the channel that ClientBase opens and returns whatever the service sends back. No state is
 * kept here, so calls can come in any order; the channel, its endpoint and its lifetime belong to
 * the other parts of this partial class. Faults or communication errors raised by the channel
 * reach the caller unhandled.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    /// <summary>
    /// Operations the screens call that none of the other pieces of this class forwards.
    /// </summary>
    public partial class MibetoServiceClient : System.ServiceModel.ClientBase<IMibetoService>, IMibetoService {
        
        /// <summary>
        /// The entity acts as the filter; the service returns the matching rows as an array.
        /// </summary>
        public SB_QYSDSNB_FZJG_2014_ZBEntity[] ScreenSB_QYSDSNB_FZJG_2014_ZB(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_ZBEntity entity) {
            return base.Channel.ScreenSB_QYSDSNB_FZJG_2014_ZB(userEntity, entity);
        }
        
        public SB_QYSDSNB_FZJG_2014_01Entity[] ScreenSB_QYSDSNB_FZJG_2014_01(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_01Entity entity) {
            return base.Channel.ScreenSB_QYSDSNB_FZJG_2014_01(userEntity, entity);
        }
        
        public SB_QYSDSNB_FZJG_2014_02Entity[] ScreenSB_QYSDSNB_FZJG_2014_02(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_02Entity entity) {
            return base.Channel.ScreenSB_QYSDSNB_FZJG_2014_02(userEntity, entity);
        }
        
        /// <summary>
        /// Looks up one record by its GUID, unlike the Screen methods, which return arrays.
        /// </summary>
        public SB_QYSDSNB_FZJG_2014_BTEntity QuerySB_QYSDSNB_FZJG_2014_BTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_QYSDSNB_FZJG_2014_BTByGUID(userEntity, queryGUID);
        }
        
        public SB_QYSDSNB_FZJG_2014_BTEntity[] ScreenSB_QYSDSNB_FZJG_2014_BT(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_BTEntity entity) {
            return base.Channel.ScreenSB_QYSDSNB_FZJG_2014_BT(userEntity, entity);
        }
        
        public SB_XFS_TLZBMX1Entity[] ScreenSB_XFS_TLZBMX1(UserManagementEntity userEntity, SB_XFS_TLZBMX1Entity entity) {
            return base.Channel.ScreenSB_XFS_TLZBMX1(userEntity, entity);
        }
        
        public SB_XFS_TLZBMX2Entity[] ScreenSB_XFS_TLZBMX2(UserManagementEntity userEntity, SB_XFS_TLZBMX2Entity entity) {
            return base.Channel.ScreenSB_XFS_TLZBMX2(userEntity, entity);
        }
        
        /// <summary>
        /// Same single-record GUID lookup as above, for the HGWS header entity.
        /// </summary>
        public SB_HGWS_BTEntity QuerySB_HGWS_BTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_HGWS_BTByGUID(userEntity, queryGUID);
        }
    }
}
