using System.Runtime.InteropServices;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Opens a tax-bureau page in Internet Explorer with the session cookies set first.
    /// </summary>
    public static class CookieHelp
    {
        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool InternetSetCookie(string lpszUrlName, string lbszCookieName, string lpszCookieData);

        /// <summary>
        /// cookie holds "name=value;name=value" pairs: each is set for the domain, then IE opens url.
        /// </summary>
        public static void StartIEandSetCookie(string cookie, string domain, string url)
        {
            foreach (string pair in cookie.Split(';'))
            {
                int i = pair.IndexOf('=');
                if (i > 0)
                {
                    InternetSetCookie("http://" + domain, pair.Substring(0, i), pair.Substring(i + 1));
                }
            }
            System.Diagnostics.Process.Start("IExplore.exe", url);
        }
    }
}
