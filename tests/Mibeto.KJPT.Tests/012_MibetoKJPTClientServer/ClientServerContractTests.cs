using System;
using System.Collections.Generic;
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

        // A value member that a client contract and the server entity of the same name both carry has
        // one type on both sides: a number sent as text sorts "10" before "2", and text the client
        // sends where the server reads a number does not arrive.
        [Fact]
        public void ClientMembersCarryTheServerEntitiesTypes()
        {
            Func<Type, Dictionary<string, string>> values = t => t.GetProperties()
                .Select(p => new { Member = p.GetCustomAttributes(typeof(DataMemberAttribute), true).Cast<DataMemberAttribute>().FirstOrDefault(), p.Name, Type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType })
                .Where(m => m.Member != null && (m.Type.IsPrimitive || m.Type == typeof(string) || m.Type == typeof(decimal) || m.Type == typeof(DateTime)))
                .GroupBy(m => m.Member.Name ?? m.Name).ToDictionary(g => g.Key, g => g.First().Type.Name);
            var server = typeof(Mibeto.KJPT.Entity.US_GNGLEntity).Assembly.GetTypes().Where(t => t.IsDefined(typeof(DataContractAttribute), false))
                .GroupBy(t => t.Name).ToDictionary(g => g.Key, g => values(g.First()));
            var differing = from c in typeof(Mibeto.KJPT.Client.Server.MibetoService.IMibetoService).Assembly.GetTypes()
                            where c.IsDefined(typeof(DataContractAttribute), false) && server.ContainsKey(c.Name)
                            from m in values(c)
                            where server[c.Name].ContainsKey(m.Key) && server[c.Name][m.Key] != m.Value
                            select c.FullName + "." + m.Key + ": " + m.Value + " / " + server[c.Name][m.Key];
            Assert.Empty(differing);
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
