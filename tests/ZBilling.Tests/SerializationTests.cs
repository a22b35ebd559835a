/*
 * Serializes entities with Json.NET, JavaScriptSerializer and DataContractSerializer and checks
 * which members reach the output. A client keeps its fields but drops its identity key and
 * invoices under all three. A hosting server's product list is dropped only by Json.NET.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Xunit;
using ZDataModel;

namespace ZBilling.Tests
{
    public class SerializationTests
    {
        /// <summary>
        /// Writes the object as DataContract XML into memory and decodes the bytes as UTF-8, the
        /// encoding WriteObject uses on a stream, so the text can be searched like the JSON
        /// outputs.
        /// </summary>
        private static string DataContract(object item)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(item.GetType()).WriteObject(stream, item);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        [Fact]
        public void ClientKeepsItsFieldsAndLeavesOutIgnoredMembersUnderAllThreeSerializers()
        {
            var client = new ZClient { FirstName = "Ann", AspNetUsersID = "identity-key", ZInvoices = new List<ZInvoice> { new ZInvoice() } };

            foreach (var text in new[] { JsonConvert.SerializeObject(client), new JavaScriptSerializer().Serialize(client), DataContract(client) })
            {
                Assert.Contains("Ann", text);
                Assert.DoesNotContain("AspNetUsersID", text);
                // The value is checked as well as the member name, so the key cannot leak under
                // some other member name either.
                Assert.DoesNotContain("identity-key", text);
                Assert.DoesNotContain("ZInvoices", text);
            }
        }

        [Fact]
        public void HostingServerCollectionsCarryOnlyTheJsonNetIgnore()
        {
            var server = new ZHostingServer { Name = "web01", ZProductHostings = new List<ZProductHosting>() };

            var json = JsonConvert.SerializeObject(server);
            Assert.Contains("web01", json);
            Assert.DoesNotContain("ZProductHostings", json);
            // JavaScriptSerializer still writes the empty list, so the exclusion holds for
            // Json.NET alone.
            Assert.Contains("\"ZProductHostings\":[]", new JavaScriptSerializer().Serialize(server));
        }
    }
}
