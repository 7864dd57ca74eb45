/*
 * Passes requests from a tax-declaration component to two host windows with Win32 SendMessage, and
 * hands error text to a native library. SendMessageToTax switches on MibetoTaxMessage, copies
 * positional arguments into a MyLParam struct and sends a fixed message number to TaxDeclare or
 * MainWindow. Those handles are public static fields that must be set before any sending: each
 * sender returns quietly while its target is zero. Types with no case go to ClientReceiver.
 * CheckDebugger and ProcessUnusual share one module handle for CheckDebugger.dll in the
 * application base directory, loaded on first use; ProcessUnusual calls its Repair export on a
 * background task and forwards any text it returns to MainWindow.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Mibeto.KJPT
{
    /// <summary>
    /// 消息类型枚举
    /// </summary>
    public enum MibetoTaxMessage
    {
        /// <summary>
        /// 由Orange向对方发送消息打开具体功能节点，在发送之前需要先注册监听
        /// </summary>
        OpenFunctionNode = 0,
        /// <summary>
        /// 由Orange向对方发送消息改变窗口状态，在发送之前需要先注册监听
        /// </summary>
        ChangeFunctionNodeState,
        /// <summary>
        /// 由于整个Orange系统性能降低的主要原因是对口申报窗口打开状态仍然占用过多的内存所以增加此消息
        /// 此消息用于专门打开增值税申报窗口(与Orange打开节点的功能进行切割)
        /// </summary>
        OpenFunctionForZZSend,
        /// <summary>
        /// 功能与OpenFunctionForZZSend类似，专门用于打开财务报表相关的窗口
        /// </summary>
        OpenFunctionForCWBBend,
        /// <summary>
        /// 警告消息
        /// </summary>
        CallOrange2MessageBoxWarning,
        /// <summary>
        /// 普通消息
        /// </summary>
        CallOrange2MessageBox,
        /// <summary>
        /// 错误消息
        /// </summary>
        CallOrange2ErrorMessageBox,
        /// <summary>
        /// 打开分析页面和报表编辑页面消息
        /// </summary>
        OpenFunctionForMuitAndBBZJ,
        /// <summary>
        /// 通用的打开功能
        /// </summary>
        OpenFunction,
        /// <summary>
        /// 传递错误消息
        /// </summary>
        MibetoErrorMessage,
        /// <summary>
        /// 定制消息
        /// </summary>
        CustomizeGSSBData,
        /// <summary>
        /// 预留字段
        /// </summary>
        CustomizeOrangeData,
        /// <summary>
        /// Messages that callers name but that SendMessageToTax has no case for: they go to the
        /// client's receiver (ClientReceiver).
        /// </summary>
        CloseTaxSystem, ConfirmPayment, ConsumptionTaxNewCorriedOut, DataReresh, ErrorMessage,
        Information, JumpTab, MSG_PopMSgBox, Message, MessageBox, Message_ChooseTaxManager,
        Message_ErrorReport, Message_NetHallFinancialReportInquiry,
        Message_NetHallGoToInternetHallPage, Message_NetHallReportFormInquiry,
        Message_NetHallReportaion, Message_UserControl, ModuleTitleChanged, NavigationMessage, Open,
        OpenReport, OpenTaxForm, OpenUCNSSBZC, RefreshFCtrl, ReportErrorMes, ShowDialog,
        ShowMessageBox, ToastMessage, UserMessage, WebBrowserNavigate, WindowAlert, WindowWebBrower,
        _0, show_warningMessage, 下载公众公告, 申报状态信息查询错误, 辅助工具软件_弹出消息框, 错误窗口
    }
    /// <summary>
    /// BravatorMiddleWare:提供申报服务端和Orange交互帮助类
    /// </summary>
    public static class BravatorMiddleWare
    {
        /// <summary>
        /// Passed by ref to SendMessage, so the marshaler builds an unmanaged copy of the struct
        /// for the call and passes its address as lParam.
        /// </summary>
        public struct MyLParam//向对口窗口传参只能通过结构体
        {
            /// <summary>
            /// Each string field marshals as a pointer to a null-terminated ANSI string.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string Data;
            [MarshalAs(UnmanagedType.LPStr)]
            public string Data1;
            [MarshalAs(UnmanagedType.LPStr)]
            public string Data2;
            [MarshalAs(UnmanagedType.LPStr)]
            public string Data3;
            /// <summary>
            /// This string slot is separate from SendMessage's integer wParam argument, which every
            /// call here passes as 0.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string wParam;
            /// <summary>
            /// The only field without a MarshalAs attribute; only the CustomizeGSSBData case sets
            /// it.
            /// </summary>
            public object tag;
        }
        /// <summary>
        /// Module handle of CheckDebugger.dll, loaded by whichever of CheckDebugger or
        /// ProcessUnusual runs first and reused after that; zero means not loaded yet.
        /// </summary>
        private static IntPtr instance;

        #region 向TaxDeclare和Orange发送消息

        /// <summary>
        /// The int result of every SendMessage call is ignored.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref MyLParam lParam);

        /// <summary>
        /// 通过此方法向Orange和TaxDeclare发送消息
        /// </summary>
        /// <param name="taxMessage">发送的消息类型</param>
        /// <param name="parObjects">发送数据消息格式和上面定义的MyLParam格式一致</param>
        /// <returns>返回值永远是true</returns>
        public static bool SendMessageToTax(MibetoTaxMessage taxMessage, params object[] parObjects)
        {
            // Each message type maps to a fixed window message number and target window. Types
            // without a case, such as CustomizeOrangeData, go to the client's receiver, and the
            // method still returns true.
            switch (taxMessage)
            {
                case MibetoTaxMessage.OpenFunctionNode:
                    OpenFunctionNode(parObjects);
                    break;
                case MibetoTaxMessage.ChangeFunctionNodeState:
                    ChangeFunctionNodeState(parObjects);
                    break;
                case MibetoTaxMessage.CallOrange2MessageBox:
                    CallOrange2Box(parObjects);
                    break;
                case MibetoTaxMessage.CallOrange2ErrorMessageBox:
                    CallOrange2ErrorBox(parObjects);
                    break;
                case MibetoTaxMessage.CallOrange2MessageBoxWarning:
                    CallOrange2WarningBox(parObjects);
                    break;
                case MibetoTaxMessage.OpenFunctionForCWBBend:
                    OpenFunctionForCWWend(parObjects);
                    break;
                case MibetoTaxMessage.OpenFunctionForZZSend:
                    OpenFunctionForZZSend(parObjects);
                    break;
                case MibetoTaxMessage.OpenFunctionForMuitAndBBZJ:
                    OpenFunctionForMuitAndBBZJ(parObjects);
                    break;
                case MibetoTaxMessage.OpenFunction:
                    OpenFunction(parObjects);
                    break;
                case MibetoTaxMessage.MibetoErrorMessage:
                    // This case has no try block, so a null first element throws out of
                    // SendMessageToTax.
                    if (parObjects.Length > 0) ProcessUnusual(parObjects[0].ToString());
                    break;
                case MibetoTaxMessage.CustomizeGSSBData:
                    // parObjects[0] is the window message number as text and parObjects[1] goes
                    // into tag. For example, ("1024", x) sends message 1024 to TaxDeclare. A parse
                    // failure or a missing argument is caught, and nothing is sent.
                    try
                    {
                        if (TaxDeclare == default(IntPtr))
                        {
                            return true;
                        }

                        MyLParam lpm = new MyLParam();
                        lpm.tag = parObjects[1];
                        SendMessage(TaxDeclare, Int32.Parse(parObjects[0].ToString()), 0, ref lpm);
                    }
                    catch (Exception)
                    {
                    }
                    break;
                default:
                    // If ClientReceiver is null the message is dropped.
                    if (ClientReceiver != null) ClientReceiver(taxMessage, parObjects);
                    break;
            }
            return true;
        }

        /// <summary>
        /// Sends message 3617 to MainWindow with the first argument in Data. There is no try block,
        /// so an empty array throws to the caller.
        /// </summary>
        private static void OpenFunction(object[] parObjects)
        {
            if (MainWindow == default(IntPtr)) return;
            MyLParam lpm = new MyLParam();
            lpm.Data = parObjects[0].ToString();
            SendMessage(MainWindow, 3617, 0, ref lpm);
        }

        /// <summary>
        /// Sends message 3616 to MainWindow with the first two arguments in Data and Data1. A
        /// missing or null argument throws to the caller.
        /// </summary>
        private static void OpenFunctionForMuitAndBBZJ(object[] parObjects)
        {
            if (MainWindow == default(IntPtr)) return;
            MyLParam lpm = new MyLParam();
            lpm.Data = parObjects[0].ToString();
            lpm.Data1 = parObjects[1].ToString();
            SendMessage(MainWindow, 3616, 0, ref lpm);
        }

        /// <summary>
        /// Sends message 212 to TaxDeclare with three arguments in Data, Data1 and Data2. A missing
        /// or null argument throws inside the try block, so nothing is sent.
        /// </summary>
        private static void OpenFunctionForZZSend(object[] parObjects)
        {
            try
            {
                if (TaxDeclare == default(IntPtr)) return;
                MyLParam lpm = new MyLParam();
                lpm.Data = parObjects[0].ToString();
                lpm.Data1 = parObjects[1].ToString();
                lpm.Data2 = parObjects[2].ToString();
                SendMessage(TaxDeclare, 212, 0, ref lpm);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends message 211 to TaxDeclare with two arguments in Data and Data1. Failures are
        /// caught, and nothing is sent.
        /// </summary>
        private static void OpenFunctionForCWWend(object[] parObjects)
        {
            try
            {
                if (TaxDeclare == default(IntPtr)) return;
                MyLParam lpm = new MyLParam();
                lpm.Data = parObjects[0].ToString();
                lpm.Data1 = parObjects[1].ToString();
                SendMessage(TaxDeclare, 211, 0, ref lpm);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends message 2577 to MainWindow: the first argument goes into the wParam string slot
        /// and the second into Data1.
        /// </summary>
        private static void CallOrange2WarningBox(object[] parObjects)
        {
            try
            {
                //此消息不向TaxDeclare 发，只向给Orange
                if (MainWindow == default(IntPtr)) return;

                MyLParam lpm = new MyLParam();
                lpm.wParam = parObjects[0].ToString();
                lpm.Data1 = parObjects[1].ToString();
                SendMessage(MainWindow, 2577, 0, ref lpm);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends message 2578. The argument order is the reverse of the warning and plain boxes:
        /// the first argument goes into Data1 and the second into wParam.
        /// </summary>
        private static void CallOrange2ErrorBox(object[] parObjects)
        {
            try
            {
                //此消息不向TaxDeclare 发，只向给Orange
                if (MainWindow == default(IntPtr)) return;

                MyLParam lpm = new MyLParam();
                lpm.Data1 = parObjects[0].ToString();
                lpm.wParam = parObjects[1].ToString();
                SendMessage(MainWindow, 2578, 0, ref lpm);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends message 2579 with the same layout as the warning box: the first argument goes into
        /// wParam and the second into Data1.
        /// </summary>
        private static void CallOrange2Box(object[] parObjects)
        {
            try
            {
                //此消息不向TaxDeclare 发，只向给Orange
                if (MainWindow == default(IntPtr)) return;

                MyLParam lpm = new MyLParam();
                lpm.wParam = parObjects[0].ToString();
                lpm.Data1 = parObjects[1].ToString();
                SendMessage(MainWindow, 2579, 0, ref lpm);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends message 209 to TaxDeclare with one to four arguments. Arguments past the fourth
        /// are ignored, and slots without an argument stay null.
        /// </summary>
        private static void OpenFunctionNode(object[] parObjects)
        {
            try
            {
                if (TaxDeclare == default(IntPtr)) return;
                if (parObjects == null || parObjects.Length == 0) return;
                string strData = parObjects[0].ToString();
                var par = new MyLParam();
                par.Data = strData;
                for (int i = 0; i < parObjects.Length; i++)
                {
                    switch (i)
                    {
                        // The loop copies indices 1 to 3 into Data1 to Data3. For example, two
                        // arguments fill Data and Data1 and leave Data2 and Data3 null.
                        case 1:
                            par.Data1 = parObjects[1].ToString();
                            break;
                        case 2:
                            par.Data2 = parObjects[2].ToString();
                            break;
                        case 3:
                            par.Data3 = parObjects[3].ToString();
                            break;
                    }
                }

                SendMessage(TaxDeclare, 209, 0, ref par);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Sends message 210 to TaxDeclare and needs two arguments. With only one, the length check
        /// passes but reading index 1 throws; the exception is caught and nothing is sent.
        /// </summary>
        private static void ChangeFunctionNodeState(object[] parObjects)
        {
            try
            {
                if (TaxDeclare == default(IntPtr)) return;
                if (parObjects == null || parObjects.Length == 0) return;
                string strData = parObjects[0].ToString();
                string strData1 = parObjects[1].ToString();
                var par = new MyLParam();
                par.Data = strData;
                par.Data1 = strData1;
                SendMessage(TaxDeclare, 210, 0, ref par);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 窗口指针

        /// <summary>
        /// Target of the node, form-opening and CustomizeGSSBData messages; zero means it is not
        /// set.
        /// </summary>
        public static IntPtr TaxDeclare = default(IntPtr);
        /// <summary>
        /// Target of the message-box, OpenFunction and repair-result messages; zero means it is not
        /// set.
        /// </summary>
        public static IntPtr MainWindow = default(IntPtr);
        /// <summary>
        /// The client's own receiver of the message types no window takes (its message boxes,
        /// opening a function node); the client sets it at its start. While it is null those
        /// messages are dropped.
        /// </summary>
        public static Action<MibetoTaxMessage, object[]> ClientReceiver;

        #endregion

        #region 反调试检测
        /// <summary>
        /// Matches the fnCheckDebugger export, which takes no arguments and returns an int. Unlike
        /// DllRepairMethod, it carries no calling-convention attribute.
        /// </summary>
        private delegate int DllCheckDebuggerMethod();
        /// <summary>
        /// 调试器检测
        /// </summary>
        /// <returns></returns>
        public static bool CheckDebugger()
        {
            // If the library cannot be loaded, the method returns false, the same result as a zero
            // from the export.
            if (instance == default(IntPtr))
            {
                instance = LoadLibrary(AppDomain.CurrentDomain.BaseDirectory + "CheckDebugger.dll");
                if (instance == default(IntPtr))
                {
                    return false;
                }
            }

            // The export address is looked up again on every call. If the export is missing, the
            // address is zero and GetDelegateForFunctionPointer throws ArgumentNullException to
            // the caller.
            IntPtr CheckDebuggerMethod = GetProcAddress(instance, "fnCheckDebugger");
            DllCheckDebuggerMethod cdMethod = (DllCheckDebuggerMethod)Marshal.GetDelegateForFunctionPointer(CheckDebuggerMethod, typeof(DllCheckDebuggerMethod));
            var rc = cdMethod();
            // Any nonzero return value counts as true.
            if (rc == 0) return false;
            else return true;
        }
        #endregion

        #region 挽救异常

        #region 函数声明

        [DllImport("Kernel32.dll")]
        public static extern IntPtr LoadLibrary(string lpFileName);
        [DllImport("kernel32.dll")]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);
        [DllImport("kernel32.dll")]
        public static extern bool FreeLibrary(IntPtr hModule);
        [DllImport("Kernel32.dll")]
        public static extern bool CloseHandle(IntPtr Handle);
        /// <summary>
        /// Cdecl export that takes a UTF-16 string and returns a pointer to a UTF-16 string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr DllRepairMethod([MarshalAs(UnmanagedType.LPWStr)]string e);
        #endregion

        /// <summary>
        /// Address of the Repair export, cached after the first successful ProcessUnusual call.
        /// </summary>
        private static IntPtr pRepairMethod = default(IntPtr);
        /// <summary>
        /// When false, ProcessUnusual returns at once without loading anything.
        /// </summary>
        public static bool IsStartAutoRepair = true;
        /// <summary>
        /// 进行异常信息上报
        /// </summary>
        /// <param name="strErr"></param>
        public static void ProcessUnusual(string strErr)
        {
            // Copied into a local because the task below may shorten it.
            string Err = strErr;
            if (string.IsNullOrEmpty(Err)) return;
            if (!IsStartAutoRepair) return;
            // Runs on a thread-pool task that is not awaited, so the caller returns at once.
            // Exceptions inside the task are only written to the console.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // Text longer than 2000 characters is cut to its first 1960. For example, 2500
                    // characters become 1960, while 1990 characters stay as they are.
                    if (Err.Length > 2000)
                    {
                        Err = Err.Substring(0, 1960);
                    }
                    if (instance == default(IntPtr))
                    {
                        instance = LoadLibrary(AppDomain.CurrentDomain.BaseDirectory + "CheckDebugger.dll");
                        if (instance == default(IntPtr))
                        {
                            return;
                        }
                    }
                    //Repair
                    if (pRepairMethod == default(IntPtr)) pRepairMethod = GetProcAddress(instance, "Repair");
                    // The Err string is marshalled as wide characters to the Cdecl Repair export.
                    DllRepairMethod rMethod = (DllRepairMethod)Marshal.GetDelegateForFunctionPointer(pRepairMethod, typeof(DllRepairMethod));
                    IntPtr pRtnStr = rMethod(Err);
                    // A null returned pointer yields null, which skips the send below.
                    string strInfo = Marshal.PtrToStringUni(pRtnStr);
                    if (!string.IsNullOrEmpty(strInfo))
                    {
                        if (MainWindow == default(IntPtr)) return;

                        MyLParam lpm = new MyLParam();
                        lpm.Data = strInfo;
                        // Non-empty repair text goes to MainWindow as message 3618 in Data.
                        SendMessage(MainWindow, 3618, 0, ref lpm);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            });
        }
        #endregion
    }
}
