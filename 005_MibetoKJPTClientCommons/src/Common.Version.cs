namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// The program's version check (login, main window timer, CheckCupVersion): null when the
        /// update service has nothing newer for this program's files, else the server's version.
        /// </summary>
        public static string CheckVersion()
        {
            if (Mibeto.UpdateClient.Common.CheckUpdate(strSBGXXm))
            {
                long? ver = Mibeto.UpdateClient.Common.serverSoftWareVersion(strSBGXXm);
                return ver.HasValue ? ver.Value.ToString() : string.Empty;
            }
            return null;
        }
    }
}
