/*
 * Tells whether the current process is the background filing service by comparing the process
 * name, including the Visual Studio hosting-process name seen under the debugger.
 */
using System.Diagnostics;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 当前进程是否为后台申报服务（Mibeto.OSSP.ServerByBackGround）
        /// </summary>
        public static bool GetCurrentProcess()
        {
            string processName = Process.GetCurrentProcess().ProcessName;
            return processName == "Mibeto.OSSP.ServerByBackGround" || processName == "Mibeto.OSSP.ServerByBackGround.vshost";
        }
    }
}
