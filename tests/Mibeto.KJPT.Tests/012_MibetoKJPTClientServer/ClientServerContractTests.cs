using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class ClientServerContractTests
    {
        // Every data contract must still serialize once its members carry their wire names: two
        // members on one wire name, in a class or along its bases, make the serializer refuse it.
        [Fact]
        public void EveryDataContractSerializesUnderItsWireNames()
        {
            var types = typeof(Mibeto.KJPT.Client.Server.MibetoService.IMibetoService).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && t.IsDefined(typeof(DataContractAttribute), false)).ToList();
            Assert.NotEmpty(types);
            foreach (Type type in types)
            {
                using (var stream = new MemoryStream())
                {
                    new DataContractSerializer(type).WriteObject(stream, Activator.CreateInstance(type));
                }
            }
        }
    }
}
