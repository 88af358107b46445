/*
 * These are xUnit tests of the Commons helpers: zipping files and reading an entry back, XML
 * round-trip of SerializableDictionary, notification type routing, EntityID equality and
 * formatting, and property names taken from UniqueConstraint expressions.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using Xunit;
using static MileLio.Commons.TipoNotificacionHelper;

namespace MileLio.Commons.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void ZipsFilesThatReadBack()
        {
            // A Guid in "N" format gives each run its own folder name, so repeated runs don't
            // share files.
            string dir = Path.Combine(Path.GetTempPath(), "milelio-zip-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string a = Path.Combine(dir, "a.txt"), b = Path.Combine(dir, "b.log");
            File.WriteAllText(a, "primero");
            File.WriteAllText(b, "segundo");

            ZipHelper.CreateZip(Path.Combine(dir, "logs.zip"), new System.Collections.Generic.List<string> { a, b });

            using (ZipFile zip = new ZipFile(Path.Combine(dir, "logs.zip")))
            {
                Assert.Equal(2, zip.Count);
                // The entry is looked up by ZipEntry.CleanName of the full source path, so the
                // archive must store entries under cleaned paths, not bare file names.
                using (var reader = new StreamReader(zip.GetInputStream(zip.GetEntry(ZipEntry.CleanName(b)))))
                    Assert.Equal("segundo", reader.ReadToEnd());
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SerializableDictionaryRoundTripsThroughXml()
        {
            var dictionary = new SerializableDictionary { { "nombre", "Sucursal Centro" }, { "cantidad", 3 }, { "precio", 10.5m } };
            var serializer = new XmlSerializer(typeof(SerializableDictionary));
            var writer = new StringWriter();
            serializer.Serialize(writer, dictionary);

            var read = (SerializableDictionary)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal(dictionary, read);
            // An empty dictionary element must deserialize to an empty dictionary.
            Assert.Empty((SerializableDictionary)serializer.Deserialize(new StringReader("<dictionary />")));
        }

        [Fact]
        public void SendsEachNotificationTypeToItsPrograms()
        {
            Assert.Equal(TipoNotificacionDestinoType.OnlySales, GetNotificationType(TipoNotificacion.ENTREGAR_REMITO));
            Assert.Equal(TipoNotificacionDestinoType.OnlyManager, GetNotificationType(TipoNotificacion.AUDITORIA_HOLD));
            Assert.Equal(TipoNotificacionDestinoType.BothApps, GetNotificationType(TipoNotificacion.MENSAJE));
            // 99 has no mapping in the enum, so the helper must throw.
            Assert.Throws<ErrorDeProgramacionException>(() => GetNotificationType((TipoNotificacion)99));
        }

        [Fact]
        public void EntityIdsAreEqualByTypeAndId()
        {
            var id = new EntityID<Sucursal>(new Sucursal { ID = 7 });

            Assert.Equal(new EntityID<Sucursal>(7), id);
            Assert.NotEqual(new EntityID<Sucursal>(8), id);
            // A matching raw long is not equal, because equality needs another EntityID.
            Assert.False(id.Equals(7L));
            var nueva = new EntityID<Sucursal>(0);
            Assert.Equal(nueva, nueva);
            // Two ids of 0 are unequal, but an id of 0 still equals itself.
            Assert.NotEqual(new EntityID<Sucursal>(0), nueva);
            Assert.Equal("Sucursal[7]", id.ToString());
            Assert.Throws<ArgumentNullException>(() => new EntityID<Sucursal>(null));
        }

        [Fact]
        public void UniqueConstraintsNameTheirProperties()
        {
            var unique = new UniqueConstraint<Sucursal>("Código repetido", x => x.Codigo, x => x.Direccion.Calle);

            // A nested lambda yields a dotted path, so x => x.Direccion.Calle gives
            // "Direccion.Calle".
            Assert.Equal(new[] { "Codigo", "Direccion.Calle" }, unique.Unique);
            Assert.Equal("Código repetido", unique.Message);
        }
    }
}
