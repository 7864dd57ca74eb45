using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// The two-argument forms that report classes and Common call: the query and a flag. Every
    /// caller passes false (a fresh query as the session user), which is the query the
    /// one-argument forms make.
    /// </summary>
    public partial class ServerConfigManager
    {
        public static List<Server.MibetoService.TableControlEntity> ScreenMode(Server.MibetoService.SB_SBGNGLEntity sbgngl, bool isCache)
        {
            return ScreenMode(App.loginResultEntity.userEntity, sbgngl);
        }

        public static List<Server.MibetoService.TableControlEntity> ScreenTableSubmitable(Server.MibetoService.SB_SBGNGLEntity sbgngl, bool isCache)
        {
            return ScreenTableSubmitable(sbgngl);
        }

        public static List<Server.MibetoService.US_CSGLEntity> ScreenUS_CSGL(Server.MibetoService.US_CSGLEntity entity, bool isCache)
        {
            return ScreenUS_CSGL(entity);
        }
    }
}
