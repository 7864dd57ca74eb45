using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using System.Windows;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using System.Windows.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.Security;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Media.Effects;
using System.Runtime.CompilerServices;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 功能描述：供下载（上传）报表数据静态变量和静态方法
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 国地共管的增值税的企业附加的预缴 国地共管
        /// </summary>
        public const string CONS_GDZCZJFFDM_PJNXF = "11";
        /// <summary>
        /// 国地共管的增值税的企业附加的停征 国地共管
        /// </summary>
        public const string CONS_GDZCZJFFDM_GZLF = "12";

        /// <summary>
        /// 国地共管的增值税的企业附加的预缴 总局
        /// </summary>
        public const string CONS_GDZCZJFFDM_SBYEDJF = "21";
        /// <summary>
        /// 国地共管的增值税的企业附加的停征 总局
        /// </summary>
        public const string CONS_GDZCZJFFDM_NSZHF = "22";
        /// <summary>
        /// Codes in this group are two-digit strings. They are compared as text, so values such as
        /// "11" and "011" do not match.
        /// </summary>
        public const string CONS_GDZCZJFFDM_QTJSZJ = "90";

        /// <summary>
        /// 享受减免的方式 现金形式
        /// </summary>
        public const string CONS_CHCBJJFF_XJXCF = "1";
        /// <summary>
        /// 享受减免的方式 自行计算减免额
        /// </summary>
        public const string CONS_CHCBJJFF_YDJQPJF = "3";
        /// <summary>
        /// 享受减免的方式 减免税（费）种、项目核准文书
        /// </summary>
        public const string CONS_CHCBJJFF_YMYCJQPJF = "2";
        /// <summary>
        /// 享受减免的方式 国家减免
        /// </summary>
        public const string CONS_CHCBJJFF_GBJJF = "5";
        /// <summary>
        /// 享受减免的方式 免抵（退）
        /// </summary>
        public const string CONS_CHCBJJFF_MLLF = "6";
        /// <summary>
        /// 享受减免的方式 直接免征
        /// </summary>
        public const string CONS_CHCBJJFF_LSJF = "7";
        /// <summary>
        /// 享受减免的方式 减半征收
        /// </summary>
        public const string CONS_CHCBJJFF_JHCBF = "8";
        /// <summary>
        /// 享受减免的方式 其它
        /// </summary>
        public const string CONS_CHCBJJFF_QT = "9";

        /// <summary>
        /// 所得税所得项目及计算方法 预付款方式 = 0
        /// </summary>
        public const string CONS_SDSEJSF_YFSKF = "0";
        /// <summary>
        /// 所得税所得项目及计算方法 = 1 资产负债表
        /// </summary>
        public const string CONS_SDSEJSF_ZCFZBZWF = "1";
        /// <summary>
        /// 所得税所得项目及计算方法 = 2 其他
        /// </summary>
        public const string CONS_SDSEJSF_QT = "2";

        /// <summary>
        /// 货增税所税方式  0 表单方式
        /// </summary>
        public const string CONS_HZSSHSFF_BDF = "0";
        /// <summary>
        /// 货增税所税方式  1 增加行方式
        /// </summary>
        public const string CONS_HZSSHSFF_ZJHXF = "1";

        /// <summary>
        /// Window 窗体样式属性 WS_CAPTION
        /// </summary>
        public const int WS_CAPTION = 0x00C00000;
        /// <summary>
        ///Window Style分层窗口 524288 (0x00080000L)
        /// </summary>
        public const int WS_EX_LAYERED = 0x00080000;

        /// <summary>
        /// Window Style  属性透明度
        /// </summary>
        public const int LWA_ALPHA = 0x00000002;
        /// <summary>
        /// Window Style  属性透明色
        /// </summary>
        public const int LWA_COLORKEY = 0x00000001;

        /// <summary>
        /// Window样式属性 窗口样式
        /// </summary>
        public const int GWL_STYLE = -16;
        /// <summary>
        /// Window样式属性 扩展窗口样式 -20
        /// </summary>
        public const int GWL_EXSTYLE = -20;
        /// <summary>
        /// 主界面 Header菜单按钮导航 UC_INCOMTAX
        /// </summary>
        public const string CONS_UC_INCOMTAX_SEASON_B = "Mibeto.KJPT.Client.SDSJB.UserControls.UCIncomeTaxB";

        /// <summary>
        /// 主界面 Header菜单按钮导航 UC_INCOMTAX_YEAR
        /// </summary>
        public const string CONS_UC_INCOMTAX_YEAR_B = "Mibeto.KJPT.Client.SDSJB.UserControls.UCIncomeTaxB";
        /// <summary>
        /// 报表临时保存中……
        /// </summary>
        public const string CONS_PUBLIC_MESSAGE_TEMP_SAVE = "报表临时保存中……";

        /// <summary>
        /// 企业所得税B类凭证种类代码
        /// </summary>
        public const string CONS_PZZL_DM_QYSDSB = "BDA0610764";

        /// <summary>
        /// 企业所得税B类凭证种类代码
        /// </summary>
        public const string CONS_PZZL_DM_QYSDSBNB = "BDA0610779";
        
        /// <summary>
        /// web连接类型  webserviceConnectionType
        /// </summary>
        public const string WebConnectionKey = "webserviceConnectionType";

        #region 全局变量
        /// <summary>
        /// 登记序号 中心端用户登记序号
        /// </summary>
        public static string m_DJXH;
        /// <summary>
        /// 管理员角色
        /// </summary>
        public static string m_RoleType;
        /// <summary>
        /// 移动设备
        /// </summary>
        public static string m_Mobile;
        /// <summary>
        /// 根据功能模块序号回写 
        /// </summary>
        public static event Func<string, bool> FuncPowerWriteBack;
        /// <summary>
        /// The write-back is handed to whatever handler the host registered on FuncPowerWriteBack.
        /// This class does not interpret strData.
        /// </summary>
        public static bool WriteDataByFuncPower(string strData)
        {
            // When no host has subscribed, the write-back counts as successful and returns true.
            // Callers cannot tell "no handler" apart from "handler succeeded".
            if (FuncPowerWriteBack != null)
            {
                // With several subscribers to a Func event, all of them run but only the last
                // one's return value comes back.
                return FuncPowerWriteBack(strData);
            }
            return true;
        }

        /// <summary>
        /// 用户接受消息的实体
        /// </summary>
        public static UserAcceptMessageEntity UserAcceptMessage;
        /// <summary>
        /// 登录用户标识
        /// </summary>
        public static string UserID;

        /// <summary>
        /// 国地电户
        /// </summary>
        public static string GDDH;

        /// <summary>
        /// 申报窗口句柄
        /// </summary>
        public static IntPtr TaxDeclareHandle;

        /// <summary>
        /// 气泡提示计时器
        /// </summary>
        public static DispatcherTimer showBalloonTipTimer;
        #endregion

        #region 设置Windows窗口
        /// <summary>
        /// User32_SendMessage
        /// </summary>
        /// <param name="hWnd">desthWnd</param>
        /// <param name="Msg">唯一标识</param>
        /// <param name="wParam">标识</param>
        /// <param name="lParam">实体</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImportAttribute("User32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref BravatorMiddleWare.MyLParam lParam);

        /// <summary>
        /// User32_SetWindowLong
        /// </summary>
        /// <param name="handle">hWnd</param>
        /// <param name="oldStyle">旧样式</param>
        /// <param name="newStyle">新样式</param>
        [System.Runtime.InteropServices.DllImportAttribute("User32.dll", EntryPoint = "SetWindowLong")]
        public static extern void SetWindowLong(IntPtr handle, int oldStyle, int newStyle);

        /// <summary>
        /// User32_GetWindowLong
        /// </summary>
        /// <param name="handle">窗口句柄</param>
        /// <param name="style">样式属性</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImportAttribute("User32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr handle, int style);

         /// <summary>
        /// User32_SetWindowRgn
        /// </summary>
        /// <param name="handle">窗口句柄</param>
        /// <param name="handleRegion">一个指向区域的句柄</param>
        /// <param name="regraw">FALSE 不反映引用，其他反映引用</param>
        /// <returns>值为零，调用失败。为非零值表明成功</returns>
        [System.Runtime.InteropServices.DllImportAttribute("User32.dll", EntryPoint = "SetWindowRgn")]
        public static extern int SetWindowRgn(IntPtr handle, IntPtr handleRegion, bool regraw);

        /// <summary>
        /// GDI32_CreateRoundRectRgn
        /// </summary>
        /// <param name="x1">用来确定区域大小和位置的边界矩形左上角的横坐标</param>
        /// <param name="y1">用来确定区域大小和位置的边界矩形左上角的纵坐标</param>
        /// <param name="x2">用来确定区域大小和位置的边界矩形右下角的横坐标</param>
        /// <param name="y2">用来确定区域大小和位置的边界矩形右下角的纵坐标</param>
        /// <param name="width">椭圆的宽度 用来在圆角处创建一个椭圆</param>
        /// <param name="height">椭圆的高度 用来在圆角处创建一个椭圆</param>
        /// <returns>调用此函数创建的轮廓区域的句柄，如果创建失败函数将返回NULL</returns>
        [System.Runtime.InteropServices.DllImportAttribute("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        public static extern IntPtr CreateRoundRectRgn(int x1, int y1, int x2, int y2, int width, int height);

        /// <summary>
        /// User32_SetLayeredWindowAttributes 设置层叠窗口属性
        /// </summary>
        /// <param name="handle">窗口句柄</param>
        /// <param name="colorKey">设定color的值</param>
        /// <param name="alpha">透明度</param>
        /// <param name="flags">设置窗口属性为透明窗口或完全窗口</param>
        /// <returns>返回操作是否正确</returns>
        [System.Runtime.InteropServices.DllImportAttribute("User32.dll", EntryPoint = "SetLayeredWindowAttributes")]
        public static extern bool SetLayeredWindowAttributes(IntPtr handle, uint colorKey, byte alpha, int flags);

        #endregion
        
        #region 超时用户

        /// <summary>
        /// User32_GetLastInputInfo 检查用户到底有多久没操作Windows啦
        /// </summary>
        /// <param name="plii">实体存取 最后一次输入时间</param>
        /// <returns>操作是否正确</returns>
        [DllImportAttribute("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);
        #endregion

        /// <summary>
        /// 后台服务器时间
        /// </summary>
        public static DateTime? ServerEndTime = null;
        /// <summary>
        /// 高级调度执行项
        /// </summary>
        private static BatchHandler executor;
        /// <summary>
        /// 申报截止日期
        /// </summary>
        public static DateTime? VATMinApplyTime=null;

        /// <summary>
        /// 财务报表信息反馈实体集合
        /// </summary>
        public static List<UC_JRQYCWGYXXFKEntity> ListCWBBSumbited;//获取财务报表页面中信息反馈的实体对象集合，以便获取信息反馈的审核状态

         /// <summary>
        /// 页签控件
        /// </summary>
        private static FabTab.FabTabControl MyTableControl;


        /// <summary>
        /// 所得税年报下载信息
        /// </summary>
        public static string SDS_NB_CD_INFO;

        /// <summary>
        /// 树形控件
        /// </summary>
        static ShowTreeWindow STW = null;
        /// <summary>
        /// 通知栏图标
        /// </summary>
        public static System.Windows.Forms.NotifyIcon notifyIcon = null;
        /// <summary>
        /// This list starts as null. Code reading it must wait until something has assigned it.
        /// </summary>
        public static List<UC_CSGLEntity> listCSGLForBusFun = null;
        /// <summary>
        /// 打印国税综合服务管理平台二维码窗体
        /// </summary>
        public static GSEWMWindow GSEWM = null;

        /// <summary>
        /// 按企业按报表类型划分当前报表状态权限集合
        /// </summary>
        public static Dictionary<string, Dictionary<string, EnterpriseReportStatusEntity>> ReportStatusList = null;
        /// <summary>
        /// 改版新加
        /// 初始化程序CA登录密码
        /// </summary>
        public static string CALoginMM = null;//此处增加该静态变量的原因是：国地电税款划缴时国税要用到、
        /// <summary>
        /// 企业所得税A类申报非年初未弥补亏损明细表填报CA密码读取及登录申报接口   
        /// 普天
        /// </summary>
        public static PTALib.iTrusPTAExtClass _iTrusPTA;
        /// <summary>
        /// 企业所得税A类申报非年初未弥补亏损明细表填报CA密码读取及登录申报接口  
        /// 证书信息
        /// </summary>
        public static PTALib.CertificatesClass _icerts;
        /// <summary>
        /// 企业所得税A类申报非年初未弥补亏损明细表填报CA密码读取及登录申报接口  
        /// </summary>
        public static PTALib.ICertificate _certsinger;

        /// <summary>
        /// 企业所得税A类申报非年初未弥补亏损明细表填报CA密码读取及登录申报接口  
        /// 企业的统一社会信用代码
        /// </summary>
        public static string Zzjgdm;//此处增加该静态变量的原因是：非年初未弥补亏损明细表数据下载需要验证CA登录申报密码，验证通过后才可以下载企业数据保存到非年初未弥补亏损明细表中

        /// <summary>
        /// 读取证书
        /// </summary>
        public static CryptoKitLib.CryptoAgent CryptoAgent;          //此处增加该静态变量的原因是：非年初未弥补亏损明细表数据下载需要验证CA登录申报密码，验证通过后才可以下载企业数据保存到非年初未弥补亏损明细表中

        /// <summary>
        /// 前置线程服务的动作名称的缓存Key
        /// </summary>
        private static string DoServiceKey = "";
        /// <summary>
        /// 前置线程服务的动作名称
        /// </summary>
        private static string DoServiceName = "";

        #region Action回写

        /// <summary>
        /// 提示信息框
        /// </summary>
        public static event Func<string, string, string, string, bool> ShowMsgBox;
        /// <summary>
        /// 返回提示框值
        /// </summary>
        /// <param name="strContent">内容</param>
        /// <param name="strTitle">标题</param>
        /// <param name="trueContent">确定代替内容</param>
        /// <param name="falseContent">取消代替内容</param>
        /// <returns></returns>
        public static bool ExecuteShowMsgBox(string strContent, string strTitle = "温馨提示", string trueContent = "确认", string falseContent = "取消")
        {
            // Without a subscriber, the message box is treated as confirmed and returns true. A
            // confirmation prompt therefore lets the operation go ahead when no UI is attached.
            if(ShowMsgBox!=null)
            {
                // If several handlers are attached, each one shows its own box, and only the last
                // handler's answer is returned.
                return ShowMsgBox(strContent, strTitle, trueContent, falseContent);
            }
            return true;
        }
        /// <summary>
        /// This overload fixes the title to the same default as the other overload and only
        /// replaces the button captions. Its no-subscriber fallback is also true.
        /// </summary>
        public static bool ExecuteShowMsgBox(string strContent,string trueContent,string falseContent)
        {
            // The event is read twice, once in the check and once in the call. An unsubscribe from
            // another thread in between could make the call throw.
            if(ShowMsgBox!=null)
            {
                return ShowMsgBox(strContent, "温馨提示", trueContent, falseContent);
            }
            return true;
        }

        /// <summary>
        /// 数据回写
        /// </summary>
        public static event Func<string, string, string, string, string, string> DataWriteBack;
        /// <summary>
        /// 调用回写方法
        /// </summary>
        /// <param name="strCommand"></param>
        /// <param name="strData1"></param>
        /// <param name="strData2"></param>
        /// <param name="strData3"></param>
        /// <param name="strData4"></param>
        /// <returns></returns>
        public static string ExecuteDataWriteBack(string strCommand, string strData1, string strData2 = null, string strData3 = null, string strData4 = null)
        {
            // With no subscriber the result is null, not an empty string. Callers must handle null
            // as "nothing written back".
            if(DataWriteBack!=null)
            {
                // The meaning of strCommand and the data arguments is decided entirely by the
                // host's handler. When there are several handlers, only the last handler's return
                // value is used.
                return DataWriteBack(strCommand, strData1, strData2, strData3, strData4);
            }
            return null;
        }

        /// <summary>
        /// 状态栏回写
        /// </summary>
        public static event Action<string> StateWriteBack;
        /// <summary>
        /// 回写进度条
        /// </summary>
        public static void WriteData(string strData)
        {
            // The status text is dropped silently when no host listens. Calling this is therefore
            // harmless before the UI has subscribed.
            if(StateWriteBack != null)
            {
                // Handlers run on the caller's thread. A handler that touches UI controls needs
                // the caller to be on the UI thread, or the handler must dispatch itself.
                StateWriteBack(strData);
            }
        }

        #endregion

        #region 消费税应税消费品

        /// <summary>
        /// 根据应税消费品名称获取应税消费品代码
        /// </summary>
        /// <param name="ysxfmc">应税消费品名称</param>
        /// <returns>应税消费品代码</returns>
        public static string Getysxfpdm(string ysxfmc)
        {
            // Null, empty and unknown names all return this empty string, never null, so callers
            // can compare the result without a null check.
            string strYsxfpdm = "";
            if (ysxfmc != null && ysxfmc != "")
            {
                // The match is exact and case-sensitive, with no trimming. A name with surrounding
                // spaces, or any fuel not listed below, falls through and leaves the empty
                // default.
                switch (ysxfmc)
                {
                    case "汽油":
                        // Each listed name maps to one fixed nine-digit item code. Adding a fuel
                        // needs a new case here, or its name falls through to the empty result.
                        strYsxfpdm = "101020609";
                        break;
                    case "柴油":
                        strYsxfpdm = "101020603";
                        break;
                    case "石脑油":
                        strYsxfpdm = "101020605";
                        break;
                    case "溶剂油":
                        strYsxfpdm = "101020606";
                        break;
                    case "润滑油":
                        strYsxfpdm = "101020607";
                        break;
                    case "燃料油":
                        strYsxfpdm = "101020608";
                        break;
                    case "航空煤油":
                        strYsxfpdm = "101020604";
                        break;
                }
            }
            return strYsxfpdm;
        }

        #endregion

        #region 政务推送认证

        /// <summary>
        /// 政务推送认证保存
        /// </summary>
        /// <param name="sxdm">事项编码</param>
        public static void GovernmentPushAuthentication(string sxdm)
        {
            // The XML is built by string concatenation. The company fields (QYSH, QYMC, QYFRDB,
            // SWJGBM, LXDH) from App.SelectedQYXX are XML-escaped before they go into the document,
            // and a null field becomes an empty element. App.SelectedQYXX must be set before this
            // runs, or the first property access throws NullReferenceException.
            string strXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business comment = \"四川政务推送认证保存\"><pretslsh></pretslsh><qddm>02</qddm><sxbm>" + sxdm
                + "</sxbm><bjzt>91</bjzt><yhlx>2</yhlx><ztxz>3</ztxz><zjlx>01</zjlx><zjhm>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYSH)
                + "</zjhm><qymc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC)
                + "</qymc><ryxm>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYFRDB)
                + "</ryxm><swjgdm>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.SWJGBM)
                + "</swjgdm><txdz></txdz><yzbm></yzbm><lxdh>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.LXDH)
                + "</lxdh><dzyx></dzyx><fjsm></fjsm></business></taxML>";
            // The request is sent under the service name "WSSB.NSRXX.SCZWTSBC". This method
            // returns nothing, so the caller gets no result from doServiceForNew here.
            doServiceForNew("WSSB.NSRXX.SCZWTSBC", strXml);
        }

        #endregion

        #region 企业增值税

        /// <summary>
        /// 获得报表模板模版列表
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, UC_SB_BBMBEntity> GetBBMB(string strMBLB)
        {
            // The four template loaders differ only in which BLL class they query. They share the
            // same filter on MBLB and the same name-keyed, first-wins result.
            try
            {
                UC_SB_JRQYBBMBBLL ucSBBBMBBLL = new UC_SB_JRQYBBMBBLL();
                // The filter entity sets only MBLB, so the result is every template in that
                // category.
                List<UC_SB_BBMBEntity> listBBMBEntity = ucSBBBMBBLL.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = strMBLB });
                Dictionary<string, UC_SB_BBMBEntity> dicUCSBBBMBEntity = new Dictionary<string, UC_SB_BBMBEntity>();
                // A null or empty result from the query gives back an empty dictionary, never
                // null, so callers can index or enumerate it right away.
                if (listBBMBEntity != null && listBBMBEntity.Count > 0)
                {
                    foreach (UC_SB_BBMBEntity entity in listBBMBEntity)
                    {
                        // Templates are keyed by MBMC. When several rows share a name, only the
                        // first one in the order ScreenUC_SB_BBMB returns is kept and later ones
                        // are dropped silently. Add would throw on a duplicate key, so this check
                        // is needed.
                        if (!dicUCSBBBMBEntity.ContainsKey(entity.MBMC))
                        {
                            dicUCSBBBMBEntity.Add(entity.MBMC, entity);
                        }
                    }
                }
                return dicUCSBBBMBEntity;
            }
            catch (Exception)
            {
                // The rethrow keeps the original stack trace. Exceptions from the data layer reach
                // the caller unchanged.
                throw;
            }

        }

        #endregion

        #region 税费种申报增值税

        /// <summary>
        /// 获得报表模板模版列表
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, UC_SB_BBMBEntity> GetZZSBBMB(string strMBLB)
        {
            try
            {
                // This loader uses UC_SB_VATBBMBBLL instead of UC_SB_JRQYBBMBBLL. Otherwise it
                // works exactly like GetBBMB.
                UC_SB_VATBBMBBLL ucSBBBMBBLL = new UC_SB_VATBBMBBLL();
                List<UC_SB_BBMBEntity> listBBMBEntity = ucSBBBMBBLL.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = strMBLB });
                Dictionary<string, UC_SB_BBMBEntity> dicUCSBBBMBEntity = new Dictionary<string, UC_SB_BBMBEntity>();
                // A null or empty query result yields an empty dictionary rather than null.
                if (listBBMBEntity != null && listBBMBEntity.Count > 0)
                {
                    foreach (UC_SB_BBMBEntity entity in listBBMBEntity)
                    {
                        // As in GetBBMB, the first template with a given MBMC wins and later
                        // duplicates are ignored. This avoids an ArgumentException from Add.
                        if (!dicUCSBBBMBEntity.ContainsKey(entity.MBMC))
                        {
                            dicUCSBBBMBEntity.Add(entity.MBMC, entity);
                        }
                    }
                }
                return dicUCSBBBMBEntity;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region 消费税

        /// <summary>
        /// 获得报表模板模版列表2014-07-30
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, UC_SB_BBMBEntity> GetWHSYJSFBBMB(string strMBLB)
        {
            try
            {
                // This loader queries UC_SB_WHSYJSFBBMBBLL. The filtering and dictionary building
                // match GetBBMB.
                UC_SB_WHSYJSFBBMBBLL ucSBBBMBBLL = new UC_SB_WHSYJSFBBMBBLL();
                List<UC_SB_BBMBEntity> listBBMBEntity = ucSBBBMBBLL.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = strMBLB });
                Dictionary<string, UC_SB_BBMBEntity> dicUCSBBBMBEntity = new Dictionary<string, UC_SB_BBMBEntity>();
                // A null or empty query result yields an empty dictionary rather than null.
                if (listBBMBEntity != null && listBBMBEntity.Count > 0)
                {
                    foreach (UC_SB_BBMBEntity entity in listBBMBEntity)
                    {
                        // Only the first template with a given MBMC is kept. Duplicates after it
                        // are skipped so Add does not throw.
                        if (!dicUCSBBBMBEntity.ContainsKey(entity.MBMC))
                        {
                            dicUCSBBBMBEntity.Add(entity.MBMC, entity);
                        }
                    }
                }
                return dicUCSBBBMBEntity;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region 企业所得税
        /// <summary>
        /// 获得报表模板模版列表【企业所得税A1类】
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, UC_SB_BBMBEntity> GetSDSJBABBMB(string strMBLB)
        {
            try
            {
                // This loader queries UC_SB_SDSNJBBMBBLL. The filtering and dictionary building
                // match GetBBMB.
                UC_SB_SDSNJBBMBBLL ucSBBBMBBLL = new UC_SB_SDSNJBBMBBLL();
                List<UC_SB_BBMBEntity> listBBMBEntity = ucSBBBMBBLL.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = strMBLB });
                Dictionary<string, UC_SB_BBMBEntity> dicUCSBBBMBEntity = new Dictionary<string, UC_SB_BBMBEntity>();
                // A null or empty query result yields an empty dictionary rather than null.
                if (listBBMBEntity != null && listBBMBEntity.Count > 0)
                {
                    foreach (UC_SB_BBMBEntity entity in listBBMBEntity)
                    {
                        // The first template per MBMC wins. Skipping later duplicates keeps Add
                        // from throwing on a repeated key.
                        if (!dicUCSBBBMBEntity.ContainsKey(entity.MBMC))
                        {
                            dicUCSBBBMBEntity.Add(entity.MBMC, entity);
                        }
                    }
                }
                return dicUCSBBBMBEntity;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
