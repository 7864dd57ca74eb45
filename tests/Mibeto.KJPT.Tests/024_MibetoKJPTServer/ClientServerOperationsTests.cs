using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Xml;
using System.Xml.Schema;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class ClientServerOperationsTests
    {
        // Every operation the client calls stands on the server (the GLYWWLNB and update services hold
        // the same operations on both sides; MibetoService and CWBBService hold more), and meets it on
        // the wire: the same action, reply action and parameter names (a renamed parameter arrives as
        // null), and parameters and results under the same data contract names and namespaces (a
        // contract under another namespace arrives empty). Each contract loads with one operation per
        // method (WCF refuses repeated operation names before it hosts a service). Every data contract
        // the operations carry has on the server each data member the proxy has, of the same schema
        // type (one the server lacks is dropped on the way in and never filled on the way back; one of
        // another type can fail the message, and a number sent as text sorts "10" before "2"), and each
        // enum the same member names and values on both sides.
        [Theory]
        [InlineData(typeof(Mibeto.KJPT.Server.IMibetoService), typeof(Mibeto.KJPT.Client.Server.MibetoService.IMibetoService), false)]
        [InlineData(typeof(Mibeto.KJPT.Server.ICWBBService), typeof(Mibeto.KJPT.Client.Server.CWBBService.ICWBBService), false)]
        [InlineData(typeof(Mibeto.KJPT.Server.IGLYWWLNBService), typeof(Mibeto.KJPT.Client.Server.GLYWWLNBService.IGLYWWLNBService), true)]
        [InlineData(typeof(Mibeto.KJPT.Server.IUpdateService), typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.IUpdateService), true)]
        public void ClientOperationsMeetTheServerOnTheWire(Type serverContract, Type clientContract, bool sameOperations)
        {
            var server = ContractDescription.GetContract(serverContract).Operations.ToDictionary(o => o.Name);
            var client = ContractDescription.GetContract(clientContract).Operations.ToDictionary(o => o.Name);
            Assert.Equal(serverContract.GetMethods().Length, server.Count);
            Assert.Equal(clientContract.GetMethods().Length, client.Count);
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
                foreach (MessagePartDescription part in c.Messages.SelectMany(m => m.Body.Parts.Concat(new[] { m.Body.ReturnValue })))
                    if (part != null && part.Type != typeof(void))
                        exporter.Export(part.Type);
            }
            var carried = new HashSet<XmlQualifiedName>(exporter.Schemas.Schemas().Cast<XmlSchema>()
                .SelectMany(x => x.Items.OfType<XmlSchemaType>().Select(t => new XmlQualifiedName(t.Name, x.TargetNamespace))));
            var serverTypes = Contracts(exporter, typeof(Mibeto.KJPT.Entity.BaseEntity), serverContract);
            foreach (Type type in clientContract.Assembly.GetTypes().Where(t => t.Namespace == clientContract.Namespace && IsContract(t) && carried.Contains(exporter.GetSchemaTypeName(t))))
            {
                Type serverType = serverTypes[exporter.GetSchemaTypeName(type)].Single();
                string missing = string.Join(" ", WireMembers(type).Except(WireMembers(serverType)));
                Assert.True(missing.Length == 0, type.FullName + " lacks on the server: " + missing);
                if (type.IsEnum)
                    Assert.Equal(WireMembers(serverType), WireMembers(type));
            }
        }

        // A row's state goes from the client's row (its own enum) through the proxy to the server's
        // save methods, each of which switches on its own spelling (Added, New, Modify, Deleted...):
        // the spellings that are one state on the client are one state on the server, and two states
        // on the client are two there. Original alone stays a state of its own on the wire (a proxy row
        // marked as loaded from a stored return, which a filing tells from an untouched row). Insert,
        // Delete and Update have the client's numbers, which callers cast into service rows.
        [Fact]
        public void EachRowStateSpellingIsOneStateOnBothSides()
        {
            Type clientState = typeof(Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState), serverState = typeof(Mibeto.KJPT.Entity.BaseEntity.BaseEntityState);
            var states = Enum.GetNames(serverState).Intersect(Enum.GetNames(clientState)).Where(n => n != "Original")
                .Select(n => Tuple.Create(Convert.ToInt64(Enum.Parse(clientState, n)), Convert.ToInt64(Enum.Parse(serverState, n)))).Distinct().ToList();
            Assert.Equal(states.Count, states.Select(s => s.Item1).Distinct().Count());
            Assert.Equal(states.Count, states.Select(s => s.Item2).Distinct().Count());
            foreach (string n in new[] { "Insert", "Delete", "Update" })
                Assert.Equal(Convert.ToInt64(Enum.Parse(clientState, n)), Convert.ToInt64(Enum.Parse(serverState, n)));
        }

        // A proxy row is read by the server as its entity of the same contract name, and the server's is
        // read back as the proxy class, values kept; a state spelled another way (not on the wire) goes
        // out under the service's own name for it.
        [Fact]
        public void ARowCrossesToTheServerAndBackUnderItsContractName()
        {
            var row = new Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity { DLID = "u01", CJSJ = new DateTime(2016, 5, 4, 3, 2, 1), BES = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.DELETAE };
            var server = Pass<Mibeto.KJPT.Entity.UserManagementEntity>(row);
            Assert.Equal(Mibeto.KJPT.Entity.BaseEntity.BaseEntityState.Deleted, server.BES);
            var back = Pass<Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity>(server);
            Assert.Equal("u01", back.DLID);
            Assert.Equal(row.CJSJ, back.CJSJ);
            Assert.Equal(Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Delete, back.BES);
        }

        private static T Pass<T>(object row)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(row.GetType()).WriteObject(stream, row);
                stream.Position = 0;
                return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
            }
        }

        // The data contracts of the assemblies holding the given types, by their names on the wire.
        private static ILookup<XmlQualifiedName, Type> Contracts(XsdDataContractExporter exporter, params Type[] inAssemblies)
        {
            return inAssemblies.SelectMany(a => a.Assembly.GetTypes()).Where(IsContract).ToLookup(t => exporter.GetSchemaTypeName(t));
        }

        private static bool IsContract(Type type)
        {
            return (type.IsPublic || type.IsNestedPublic) && (type.IsEnum || type.IsDefined(typeof(DataContractAttribute), false));
        }

        // The names a contract puts on the wire: an enum's members with their values, a class's data
        // members along its bases with their schema types.
        private static IEnumerable<string> WireMembers(Type type)
        {
            if (type.IsEnum)
                return type.GetFields(BindingFlags.Public | BindingFlags.Static)
                    .Where(f => !type.IsDefined(typeof(DataContractAttribute), false) || f.IsDefined(typeof(EnumMemberAttribute), false))
                    .Select(f => f.Name + "=" + Convert.ToInt64(f.GetValue(null))).OrderBy(m => m, StringComparer.Ordinal);
            var members = new List<string>();
            for (Type t = type; t != null; t = t.BaseType)
                foreach (MemberInfo m in t.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    DataMemberAttribute a = (DataMemberAttribute)Attribute.GetCustomAttribute(m, typeof(DataMemberAttribute));
                    if (a != null)
                        members.Add((a.Name ?? m.Name) + ":" + new XsdDataContractExporter().GetSchemaTypeName(m is PropertyInfo ? ((PropertyInfo)m).PropertyType : ((FieldInfo)m).FieldType));
                }
            return members;
        }
    }
}
