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

        // The other spellings callers give a row state are not on the wire: a row sent with one
        // goes out under the service's own name for that state.
        [Fact]
        public void ARowStateSpelledAnotherWayGoesOutUnderTheServiceName()
        {
            var row = new Mibeto.KJPT.Client.Server.MibetoService.US_QYXXEntity { BES = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.DELETAE };
            var serializer = new DataContractSerializer(row.GetType());
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, row);
                Assert.Contains(">Delete</", System.Text.Encoding.UTF8.GetString(stream.ToArray()));
                stream.Position = 0;
                var back = (Mibeto.KJPT.Client.Server.MibetoService.US_QYXXEntity)serializer.ReadObject(stream);
                Assert.Equal(Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Delete, back.BES);
            }
        }
    }
}
