/*
 * Shows the published messages the login user received for one position and reports whether any of
 * them asks the caller to stop. ShowMessage takes the list from MessagesAt, using the shared
 * UserAcceptMessage and the current time, and shows each message through ShowPublishedMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 显示登录用户收到的、发布在该位置（US_XXFBGL.XXXYWZ：功能节点或按钮的主键，登录为 ""，库中存为空）的
        /// 有效消息（同 Notice 显示通知）：标题 XXBT，内容 XXNR（有链接时附 XXLJ），按钮文字 LEFTBUTTONMESSAGE/RIGHTBUTTONMESSAGE；
        /// 有消息要求中断当前操作（SFZDDQCZ 为 1）时返回 true，调用方就此停止。
        /// </summary>
        public static bool ShowMessage(string position)
        {
            bool stop = false;
            // Every matching message is shown, even after one has set stop, because the flag only
            // collects the result.
            foreach (US_XXFBGLEntity message in MessagesAt(UserAcceptMessage, position, DateTime.Now))
            {
                ShowPublishedMessage(message.XXBT, message.XXNR, message.XXLJ, message.LEFTBUTTONMESSAGE, message.RIGHTBUTTONMESSAGE);
                if (message.SFZDDQCZ == 1)
                {
                    stop = true;
                }
            }
            return stop;
        }

        /// <summary>
        /// 收到的消息中发布在该位置、当天在有效期（YXKSSJ 至 YXJZSJ，未填不限）内的，按收到的顺序。
        /// 位置按原样比较：登录的消息在库中为空（null），保存为 "" 的也只在 "" 处显示，不重复。
        /// </summary>
        public static List<US_XXFBGLEntity> MessagesAt(UserAcceptMessageEntity accepted, string position, DateTime now)
        {
            // With no user data or no list, the result is empty and ShowMessage returns false.
            if (accepted == null || accepted.ListUS_XXFB == null)
            {
                return new List<US_XXFBGLEntity>();
            }
            // Only the dates are compared, so a YXJZSJ of today at 08:00 still passes at 23:00.
            return accepted.ListUS_XXFB.Where(m => m != null && m.XXXYWZ == position
                                                   && (m.YXKSSJ == null || m.YXKSSJ.Value.Date <= now.Date)
                                                   && (m.YXJZSJ == null || m.YXJZSJ.Value.Date >= now.Date)).ToList();
        }
    }
}
