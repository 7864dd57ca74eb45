using System;
using System.Configuration;
using System.ServiceModel.Configuration;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.Client.Server.GLYWWLNBService;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.MibetoUpdateService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// The service proxies: each call gets a new client on the endpoint that the program's
    /// App.config names for its contract; SetWCFAddressToAppConfig moves such an endpoint.
    /// </summary>
    public static partial class Common
    {
        public static MibetoServiceClient GenerateMibetoServiceClient()
        {
            return new MibetoServiceClient();
        }

        public static CWBBServiceClient GenerateCWBBServiceClient()
        {
            return new CWBBServiceClient();
        }

        public static GLYWWLNBServiceClient GenerateGLYWWLNBServiceClient()
        {
            return new GLYWWLNBServiceClient();
        }

        public static UpdateServiceClient GenerateUpdateServiceClient()
        {
            return new UpdateServiceClient();
        }

        public static Server.MibetoServerImpIService.MibetoServiceClient GenerateImpIServiceHttpPortClient()
        {
            return new Server.MibetoServerImpIService.MibetoServiceClient();
        }

        public static Server.WSSBJSService.MibetoServiceClient GeneratewssbHttpPortClientForJS()
        {
            return new Server.WSSBJSService.MibetoServiceClient();
        }

        /// <summary>
        /// The server's clock, so that saved records carry the server's time, not the PC's.
        /// </summary>
        public static DateTime GetServerDataTime()
        {
            using (MibetoServiceClient client = GenerateMibetoServiceClient())
            {
                return client.GetServerDataTime();
            }
        }

        /// <summary>
        /// Points the client endpoints of the program's config whose contract is contractName (or
        /// ends in "." + contractName), or whose endpoint name is contractName (the network rows name
        /// the gateways' endpoints: wssbJSHttpPort, mibetoServicePort), at address, and reloads the section.
        /// </summary>
        public static void SetWCFAddressToAppConfig(string address, string contractName)
        {
            ServiceAddressConfig.SetWCFAddress(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None), address, contractName);
        }

        /// <summary>
        /// The same for the config of the updater that talks to the main server's UpdateService
        /// (ServiceAddressConfig.SetWCFAddressToUpdateAppConfig).
        /// </summary>
        public static void SetWCFAddressToUpdateAppConfig(string address, string contractName)
        {
            ServiceAddressConfig.SetWCFAddressToUpdateAppConfig(address, contractName);
        }
    }

    /// <summary>
    /// The network switch's config edits, in a class that holds no WPF member (Common's fields do).
    /// </summary>
    public static class ServiceAddressConfig
    {
        /// <summary>
        /// Moves the endpoints of Mibeto.KJPT.UpdateClient.exe.config beside the program, the updater of the
        /// main server's UpdateService; the CUP updater's config (another service) is left alone.
        /// </summary>
        public static void SetWCFAddressToUpdateAppConfig(string address, string contractName)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.BaseDirectory + "Mibeto.KJPT.UpdateClient.exe.config" };
            SetWCFAddress(ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None), address, contractName);
        }

        public static void SetWCFAddress(Configuration config, string address, string contractName)
        {
            ClientSection client = (ClientSection)config.GetSection("system.serviceModel/client");
            if (client == null)
            {
                return;
            }
            foreach (ChannelEndpointElement endpoint in client.Endpoints)
            {
                if (endpoint.Contract == contractName || endpoint.Contract.EndsWith("." + contractName) || endpoint.Name == contractName)
                {
                    endpoint.Address = new Uri(address.Trim());
                }
            }
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("system.serviceModel/client");
        }
    }
}
