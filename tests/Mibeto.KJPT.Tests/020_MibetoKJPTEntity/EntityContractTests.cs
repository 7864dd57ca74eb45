using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class EntityContractTests
    {
        private const string Ns = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity";

        private static XElement Write(object entity)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new DataContractSerializer(entity.GetType()).WriteObject(stream, entity);
                stream.Position = 0;
                return XElement.Load(stream);
            }
        }

        [Fact]
        public void EntitiesTravelUnderTheTableAndColumnNamesTheProxiesUse()
        {
            // a class joined back to its table name: columns, and the row state by its member name
            Entity.SB_JRQYCWBB_YBQY_ZCFZBEntity row = new Entity.SB_JRQYCWBB_YBQY_ZCFZBEntity();
            row.ZJ = "k1";
            row.QMYE1 = 2.5m;
            row.BES = Entity.BaseEntity.BaseEntityState.Modify;
            XElement xml = Write(row);
            Assert.Equal(XName.Get("SB_JRQYCWBB_YBQY_ZCFZBEntity", Ns), xml.Name);
            Assert.Equal("Modify", (string)xml.Element(XName.Get("BES", Ns)));
            Assert.Equal("k1", (string)xml.Element(XName.Get("ZJ", Ns)));
            Assert.Equal("2.5", (string)xml.Element(XName.Get("QMYE1", Ns)));
            Assert.Contains(xml.Elements(), e => e.Name.LocalName == "NCYE2");

            // the update service's classes keep the entity namespace on the wire; the message classes have their own
            Assert.Equal(XName.Get("UpdateFile", Ns), Write(new Entity.ServiceEntity.UpdateFile { FileID = "f" }).Name);
            Assert.Equal(Ns + ".ReleaseMessageEntity", Write(new Entity.ReleaseMessageEntity.MessageCondtionEntity()).Name.NamespaceName);
            Assert.Equal(XName.Get("ErrorEntity", Ns), Write(new Entity.ErrorEntity()).Name);
        }
    }
}
