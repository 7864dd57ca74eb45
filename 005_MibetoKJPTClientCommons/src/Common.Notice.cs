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
        /// on, 5 = may not) and tells the caller whether to go on: not when the user answers No to a
        /// notice with button texts. No published notice: go on.
        /// </summary>
        public static bool Notice(string XXBM)
        {
            List<SB_XXGLEntity> notices = ServerConfigManager.ScreenSB_XXGLForNotLogin(new SB_XXGLEntity { XXBM = XXBM });
            if (notices == null || notices.Count == 0 || notices[0].QYBZ != 1)
            {
                return true;
            }
            SB_XXGLEntity notice = notices[0];
            bool answeredYes = ShowPublishedMessage(notice.SSGN, notice.ZSXX, notice.XXSM, notice.BY1, notice.BY2);
            return answeredYes && notice.XXDJ != 5;
        }

        /// <summary>
        /// Shows a published notice or message: its text with the link after it, and the two button
        /// texts when it has any (one OK button when it has none); false when the user does not answer
        /// Yes to the two buttons.
        /// </summary>
        private static bool ShowPublishedMessage(string title, string text, string link, string yesText, string noText)
        {
            string message = string.IsNullOrEmpty(link) ? text : text + System.Environment.NewLine + link;
            if (string.IsNullOrEmpty(yesText) && string.IsNullOrEmpty(noText))
            {
                ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, message, title);
                return true;
            }
            else
            {
                return ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, message, title, MibetoMessageButtonType.YesNo,
                    new ButtonMessage { yesMessage = yesText, noMessage = noText }) == MibetoMessageResult.YES;
            }
        }
    }
}
