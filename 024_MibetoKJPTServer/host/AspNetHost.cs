using System;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Hosting;

/// <summary>
/// Serves the server's folder (Web.config, the .svc files, bin/) as one ASP.NET application over
/// HttpListener, in place of xsp4: Debian's xsp4 4.2 does not start on Mono 6.8 (it needs TLS types
/// that Mono.Security no longer has). Arguments: the folder, then the prefix (default
/// http://127.0.0.1:8080/). Its exe must stand in bin/, where ASP.NET loads it into the application.
/// </summary>
public class AspNetHost : MarshalByRefObject
{
    public static void Main(string[] args)
    {
        string root = Path.GetFullPath(args[0]);
        AspNetHost host = (AspNetHost)ApplicationHost.CreateApplicationHost(typeof(AspNetHost), "/", root);
        try
        {
            host.Serve(args.Length > 1 ? args[1] : "http://127.0.0.1:8080/");
        }
        catch (Exception)
        {
            // ASP.NET unloads the application when bin/ or Web.config changes
            Console.WriteLine("The application was unloaded (bin/ or Web.config changed): start the host again.");
            Environment.Exit(1);
        }
    }

    public override object InitializeLifetimeService()
    {
        return null;
    }

    public void Serve(string prefix)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        AppDomain.CurrentDomain.DomainUnload += delegate { listener.Close(); };
        Console.WriteLine("Listening on " + prefix + " for " + HttpRuntime.AppDomainAppPath);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try
            {
                HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                context.Response.Abort();
            }
        }
    }
}
