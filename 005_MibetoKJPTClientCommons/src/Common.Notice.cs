using System.Collections.Generic;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// Shows the notice published under a message code (SB_XXGL, kept on UCNotice: SSGN title,
        /// ZSXX text, XXSM link, BY1/BY2 button texts, QYBZ 1 = published, XXDJ 4 = the user may go
        /// on, 5 = may not) and tells the caller whether to go on. No published notice: go on.
        /// </summary>
        public static bool Notice(string XXBM)
        {
            List<SB_XXGLEntity> notices = ServerConfigManager.ScreenSB_XXGLForNotLogin(new SB_XXGLEntity { XXBM = XXBM });
            if (notices == null || notices.Count == 0 || notices[0].QYBZ != 1)
            {
                return true;
            }
            SB_XXGLEntity notice = notices[0];
            string text = string.IsNullOrEmpty(notice.XXSM) ? notice.ZSXX : notice.ZSXX + System.Environment.NewLine + notice.XXSM;
            if (string.IsNullOrEmpty(notice.BY1) && string.IsNullOrEmpty(notice.BY2))
            {
                ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, text, notice.SSGN);
            }
            else
            {
                ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, text, notice.SSGN, MibetoMessageButtonType.YesNo,
                    new ButtonMessage { yesMessage = notice.BY1, noMessage = notice.BY2 });
            }
            return notice.XXDJ != 5;
        }
    }
}
