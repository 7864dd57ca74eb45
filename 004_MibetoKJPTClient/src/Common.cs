/*
 * Gathers shared constants, Win32 interop declarations and process-wide static state into one
 * partial static class. The code values are strings, grouped by the accounting or tax choice they
 * encode, and the menu constants hold fully qualified control type names. The interop constants
 * and User32/gdi32 imports work together for window shaping and transparency. The static fields
 * are shared across the whole client, so any caller that sets one changes it for every other
 * reader.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.GeneralWindow;

namespace Mibeto.KJPT.Client
{
    public static partial class Common
    {
        //固定资产折旧方法代码
        public const string CONS_GDZCZJFFDM_PJNXF = "11";
        /// <summary>
        /// These codes are strings, so comparisons must use the exact text, such as "12" and not
        /// the number 12.
        /// </summary>
        public const string CONS_GDZCZJFFDM_GZLF = "12";
        public const string CONS_GDZCZJFFDM_SBYEDJF = "21";
        public const string CONS_GDZCZJFFDM_NSZHF = "22";
        public const string CONS_GDZCZJFFDM_QTJSZJ = "90";
        //存货成本结转方法代码
        public const string CONS_CHCBJJFF_XJXCF = "1";
        public const string CONS_CHCBJJFF_YDJQPJF = "3";
        /// <summary>
        /// The declaration order does not follow the code values, since this entry is "2" and the
        /// one above is "3", so go by the value.
        /// </summary>
        public const string CONS_CHCBJJFF_YMYCJQPJF = "2";
        public const string CONS_CHCBJJFF_GBJJF = "5";
        public const string CONS_CHCBJJFF_MLLF = "6";
        public const string CONS_CHCBJJFF_LSJF = "7";
        public const string CONS_CHCBJJFF_JHCBF = "8";
        public const string CONS_CHCBJJFF_QT = "9";
        //所得税预缴申报表（B）B类（B0503钩稽关系）实得税额计算方式代码
        public const string CONS_SDSEJSF_YFSKF = "0";
        public const string CONS_SDSEJSF_ZCFZBZWF = "1";
        public const string CONS_SDSEJSF_QT = "2";
        //汇总纳税的分摊方式代码
        public const string CONS_HZSSHSFF_BDF = "0";
        public const string CONS_HZSSHSFF_ZJHXF = "1";

        #region 全局常量
        //Sys_Menu.Menu_Name = 'UC_INCOMTAX_SEASON_B'
        public const string CONS_UC_INCOMTAX_SEASON_B = "Mibeto.KJPT.Client.UserControls.InComeTax.UCIncomeTaxB";
        //Sys_Menu.Menu_Name = 'UC_INCOMTAX_YEAR_B'
        public const string CONS_UC_INCOMTAX_YEAR_B = "Mibeto.KJPT.Client.UserControls.UCCorporateIncomeTaxNB";

        /// <summary>
        /// Each value equals the Win32 constant of the same name, for use with the User32 imports
        /// below.
        /// </summary>
        public const int WS_CAPTION = 0x00C00000;
        public const int WS_EX_LAYERED = 0x80000;
        public const int LWA_ALPHA = 0x2;
        public const int LWA_COLORKEY = 0x1;
        /// <summary>
        /// Negative indices select the window style or extended style slot in GetWindowLong and
        /// SetWindowLong.
        /// </summary>
        public const int GWL_STYLE = -16;
        public const int GWL_EXSTYLE = -20;
        #endregion


        #region 外部方法调用 
        [DllImport("User32.dll")]
        public static extern int GetWindowLong(IntPtr handle, int style);
        [DllImport("User32.dll")]
        public static extern void SetWindowLong(IntPtr handle, int oldStyle, int newStyle);
        [DllImport("User32.dll")]
        public static extern int SetWindowRgn(IntPtr handle, IntPtr handleRegion, bool regraw);
        /// <summary>
        /// The returned region handle is meant for SetWindowRgn; after a successful SetWindowRgn
        /// call, the system owns the region.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateRoundRectRgn(int x1, int y1, int x2, int y2, int width, int height);
        /// <summary>
        /// Win32 applies these attributes only to a window with WS_EX_LAYERED in its extended
        /// style; the flags take LWA_ALPHA, LWA_COLORKEY or both.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern bool SetLayeredWindowAttributes(IntPtr handle, uint colorKey, byte alpha, int flags);
        #endregion

        #region 自定义全局变量

        /// <summary>
        /// A single static DispatcherTimer, so every caller shares one timer instance.
        /// </summary>
        public static DispatcherTimer showBalloonTipTimer;


        /// <summary>
        ///  公司税号二维码编辑控件
        /// </summary>
        public static GSEWMWindow GSEWM;

        /// <summary>
        /// 跳过登录界面，直接验证登录时的路径
        /// </summary>
        public static List<UC_CSGLEntity> listCSGLForBusFun;

        /// <summary>
        /// 系统时间获取，用于判断是否显示弹出页面，解决创建系统时间篡改问题
        /// </summary>
        public static Nullable<DateTime> ServerEndTime;

        /// <summary>
        /// Status text shown to users, kept as a constant so all callers show the same message.
        /// </summary>
        public const string CONS_PUBLIC_MESSAGE_TEMP_SAVE = "报表临时保存中……";

        /// <summary>
        /// 企业所得税A类二维码代码
        /// </summary>
        public const string CONS_PZZL_DM_QYSDSB = "BDA0610764";

        /// <summary>
        /// 企业所得税B（虚拟税种）类二维码代码
        /// </summary>
        public const string CONS_PZZL_DM_QYSDSBNB = "BDA0610779";

        /// <summary>
        /// 企业所得税B（虚拟税种）类二维码代码,（2017年11月）用来存相应的数据
        /// </summary>
        public static string SDS_NB_CD_INFO;

        /// <summary>
        /// web服务连接类型
        /// </summary>
        public const string WebConnectionKey = "webserviceConnectionType";

        /// <summary>
        /// 显示菜单选择界面
        /// </summary>
        private static ShowTreeWindow STW;

        #endregion
    }

}
