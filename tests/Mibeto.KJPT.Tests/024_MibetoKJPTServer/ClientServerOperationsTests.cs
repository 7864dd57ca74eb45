using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class ClientServerOperationsTests
    {
        // Every operation the client calls stands on the server (the GLYWWLNB and update services hold
        // the same operations on both sides; MibetoService and CWBBService hold more), and meets it on
        // the wire: the same action, reply action and parameter names (a renamed parameter arrives as
        // null), and parameters and results under the same data contract names and namespaces (a
        // contract under another namespace arrives empty).
        [Theory]
        [InlineData(typeof(Mibeto.KJPT.Server.IMibetoService), typeof(Mibeto.KJPT.Client.Server.MibetoService.IMibetoService), false)]
        [InlineData(typeof(Mibeto.KJPT.Server.ICWBBService), typeof(Mibeto.KJPT.Client.Server.CWBBService.ICWBBService), false)]
        [InlineData(typeof(Mibeto.KJPT.Server.IGLYWWLNBService), typeof(Mibeto.KJPT.Client.Server.GLYWWLNBService.IGLYWWLNBService), true)]
        [InlineData(typeof(Mibeto.KJPT.Server.IUpdateService), typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.IUpdateService), true)]
        public void ClientOperationsMeetTheServerOnTheWire(Type serverContract, Type clientContract, bool sameOperations)
        {
            var server = ContractDescription.GetContract(serverContract).Operations.ToDictionary(o => o.Name);
            var client = ContractDescription.GetContract(clientContract).Operations.ToDictionary(o => o.Name);
            Assert.Empty(client.Keys.Except(server.Keys));
            if (sameOperations)
                Assert.Empty(server.Keys.Except(client.Keys));
            XsdDataContractExporter exporter = new XsdDataContractExporter();
            foreach (string name in client.Keys)
            {
                OperationDescription s = server[name], c = client[name];
                Assert.Equal(s.Messages[0].Action, c.Messages[0].Action);
                Assert.Equal(s.Messages[1].Action, c.Messages[1].Action);
                Assert.Equal(s.Messages[0].Body.Parts.Select(p => p.Name), c.Messages[0].Body.Parts.Select(p => p.Name));
                Assert.Equal(s.Messages[0].Body.Parts.Select(p => exporter.GetSchemaTypeName(p.Type)), c.Messages[0].Body.Parts.Select(p => exporter.GetSchemaTypeName(p.Type)));
                MessagePartDescription sReturn = s.Messages[1].Body.ReturnValue, cReturn = c.Messages[1].Body.ReturnValue;
                if (cReturn != null && cReturn.Type != typeof(void))
                    Assert.Equal(exporter.GetSchemaTypeName(cReturn.Type), exporter.GetSchemaTypeName(sReturn.Type));
            }
        }
    }
}
