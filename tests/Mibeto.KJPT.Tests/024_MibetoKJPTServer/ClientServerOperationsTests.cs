using System;
using System.Linq;
using System.ServiceModel.Description;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class ClientServerOperationsTests
    {
        // An operation that both sides hold must meet on the wire: the same action, reply action and
        // parameter names (a renamed parameter arrives as null). The GLYWWLNB and update services hold
        // the same operations on both sides; the client of MibetoService and CWBBService still calls
        // operations that the server's parts do not hold, so there only the shared ones are compared.
        [Theory]
        [InlineData(typeof(Mibeto.KJPT.Server.IMibetoService), typeof(Mibeto.KJPT.Client.Server.MibetoService.IMibetoService), false)]
        [InlineData(typeof(Mibeto.KJPT.Server.ICWBBService), typeof(Mibeto.KJPT.Client.Server.CWBBService.ICWBBService), false)]
        [InlineData(typeof(Mibeto.KJPT.Server.IGLYWWLNBService), typeof(Mibeto.KJPT.Client.Server.GLYWWLNBService.IGLYWWLNBService), true)]
        [InlineData(typeof(Mibeto.KJPT.Server.IUpdateService), typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.IUpdateService), true)]
        public void SharedOperationsMeetOnTheWire(Type serverContract, Type clientContract, bool sameOperations)
        {
            var server = ContractDescription.GetContract(serverContract).Operations.ToDictionary(o => o.Name);
            var client = ContractDescription.GetContract(clientContract).Operations.ToDictionary(o => o.Name);
            if (sameOperations)
                Assert.Equal(server.Keys.OrderBy(k => k), client.Keys.OrderBy(k => k));
            var shared = server.Keys.Intersect(client.Keys).ToList();
            Assert.NotEmpty(shared);
            foreach (string name in shared)
            {
                OperationDescription s = server[name], c = client[name];
                Assert.Equal(s.Messages[0].Action, c.Messages[0].Action);
                Assert.Equal(s.Messages[1].Action, c.Messages[1].Action);
                Assert.Equal(s.Messages[0].Body.Parts.Select(p => p.Name), c.Messages[0].Body.Parts.Select(p => p.Name));
            }
        }
    }
}
