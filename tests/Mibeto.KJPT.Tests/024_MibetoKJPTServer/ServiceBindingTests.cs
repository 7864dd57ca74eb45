/*
 * Checks that the client's WCF config and the server's Web.config agree on bindings, and that the
 * update service is served as the switch expects. Web.config is found by climbing from the test's
 * base folder, while the client config is read from that base folder itself. Each served service
 * is paired with the client endpoint whose address path ends in its short name, then the update
 * service's binding and its named configuration are checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class ServiceBindingTests
    {
        // The client reaches each service of Web.config over the binding it is served with, and the
        // update service is served over the one the network switch (Common.SetNetworkConnection)
        // tests an address with: a WSHttpBinding without security.
        [Fact]
        public void TheClientReachesEachServiceOverTheBindingItIsServedWith()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // TrimEnd drops a trailing separator so GetDirectoryName returns the parent: "/a/b/"
            // becomes "/a/b", then "/a".
            while (!File.Exists(Path.Combine(dir, "024_MibetoKJPTServer", "Web.config")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            XElement web = XElement.Load(Path.Combine(dir, "024_MibetoKJPTServer", "Web.config")).Element("system.serviceModel");
            XElement app = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mibeto.KJPT.Client.exe.config")).Element("system.serviceModel");
            // Element takes only the first endpoint of each service, so later endpoints of a
            // service go unchecked.
            foreach (XElement served in web.Element("services").Elements("service").Select(s => s.Element("endpoint")))
            {
                // For example "Mibeto.KJPT.Server.UpdateService" gives "/UpdateService.svc".
                string svc = "/" + ((string)served.Parent.Attribute("name")).Split('.').Last() + ".svc";
                // Single throws unless exactly one client endpoint has that path.
                XElement client = app.Element("client").Elements("endpoint").Single(e => new Uri((string)e.Attribute("address")).AbsolutePath == svc);
                Assert.Equal((string)served.Attribute("binding"), (string)client.Attribute("binding"));
            }
            XElement update = web.Element("services").Elements("service").Single(s => (string)s.Attribute("name") == "Mibeto.KJPT.Server.UpdateService").Element("endpoint");
            Assert.Equal("wsHttpBinding", (string)update.Attribute("binding"));
            // The security mode is read from the wsHttpBinding entry the endpoint names in
            // bindingConfiguration.
            XElement binding = web.Element("bindings").Element("wsHttpBinding").Elements("binding").Single(b => (string)b.Attribute("name") == (string)update.Attribute("bindingConfiguration"));
            Assert.Equal("None", (string)binding.Element("security").Attribute("mode"));
        }
    }
}
