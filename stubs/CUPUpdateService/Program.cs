// Replacement for the maker's CUP update service, which is not in the sources: hosts UpdateService
// with Mono's (or .NET's) WCF, both contracts at one address over basicHttpBinding.
//   mono CUPUpdateService.exe [release folder] [address]
// The release folder defaults to "release" beside the program, the address to the one in the
// updaters' configs, http://localhost:8080/CUP/UpdateService.svc.
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace CUPUpdateService
{
    public class Program
    {
        static void Main(string[] args)
        {
            string releaseFolder = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "release");
            string address = args.Length > 1 ? args[1] : "http://localhost:8080/CUP/UpdateService.svc";
            Open(releaseFolder, address);
            Console.WriteLine("CUP update service at " + address + ", release folder " + Path.GetFullPath(releaseFolder));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Opens the service over releaseFolder at address.
        /// </summary>
        public static ServiceHost Open(string releaseFolder, string address)
        {
            ServiceHost host = new ServiceHost(new UpdateService(releaseFolder), new Uri(address));
            BasicHttpBinding binding = new BasicHttpBinding() { MaxReceivedMessageSize = int.MaxValue };
            host.AddServiceEndpoint(typeof(IUpdateService), binding, "");
            host.AddServiceEndpoint(typeof(ICUPUpdateService), binding, "");
            host.Open();
            return host;
        }
    }
}
