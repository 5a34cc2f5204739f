/*
 * Checks the shared helpers against small, hand-built inputs: JSON round trips of reply and
 * request records, a string list's uniqueness and cloning, XPath reads of a temporary settings
 * file, Base64 of a file's bytes, and HomeServer's failure handling. The last test runs against
 * the office service fixture. It changes the check-code setting and sets it back in a finally
 * block, so a failed assertion cannot leave later calls with the wrong code.
 */
using System;
using System.IO;
using HomeDashboard.Class;
using HomeDashboard.Code;
using Xunit;

namespace HomeDashboard.Tests
{
    public class SharedCodeTests
    {
        /// <summary>
        /// The failure tests compare exception messages to this exact text, so any change to the
        /// message HomeServer throws must be made here too.
        /// </summary>
        private const string NetworkMessage = "世界上最遥远的距离就是没有网络，请检查网络设置！";

        [Fact]
        public void JsonHelperWritesAndReadsTheReplyRecordsByTheirPropertyNames()
        {
            ExpressCompanyMessageTo reply = new ExpressCompanyMessageTo();
            reply.total = 1;
            reply.data = new ExpressCompanyInfo[] { new ExpressCompanyInfo() };
            reply.data[0].companyName = "顺丰速运";
            string json = JsonHelper.GetJson(reply);
            Assert.Contains("\"companyName\":\"顺丰速运\"", json);
            ExpressCompanyMessageTo read = JsonHelper.ParseFromJson<ExpressCompanyMessageTo>(json);
            Assert.Equal("顺丰速运", read.data[0].companyName);
            Assert.Equal(1, read.total);

            // A reply without a data member leaves data null, not an empty array.
            HouseMessageTo empty = JsonHelper.ParseFromJson<HouseMessageTo>("{\"success\":1,\"message\":\"无\"}");
            Assert.Null(empty.data);
            Assert.Equal(1, empty.success);
            // A JSON null for houseArea reads back as null beside 20.5, so the field must stay
            // nullable.
            HouseMessageTo house = JsonHelper.ParseFromJson<HouseMessageTo>("{\"data\":[{\"houseArea\":20.5},{\"houseArea\":null}]}");
            Assert.Equal(20.5m, house.data[0].houseArea);
            Assert.Null(house.data[1].houseArea);
        }

        [Fact]
        public void RequestRecordsSerializeTheirLowerCamelProperties()
        {
            ServiceResponseParam response = new ServiceResponseParam();
            response.serviceSid = "s1";
            response.groupUserSid = "g1";
            // The expected strings fix both the order of the properties and that unset ones are
            // written as null rather than left out.
            Assert.Equal("{\"serviceSid\":\"s1\",\"groupUserSid\":\"g1\"}", response.getJsonString());
            ExpressApartmentParam apartment = new ExpressApartmentParam();
            apartment.pageIndex = 2;
            Assert.Equal("{\"apartmentSid\":null,\"pageIndex\":2}", apartment.getJsonString());
            ServiceHandleParam handle = new ServiceHandleParam();
            handle.processDesc = "已处理";
            Assert.Equal("{\"serviceSid\":null,\"groupUserSid\":null,\"processDesc\":\"已处理\",\"processImage\":null}", handle.getJsonString());
        }

        [Fact]
        public void StringCollectionKeepsUniqueItemsAndCopies()
        {
            StringCollection items = new StringCollection();
            items.Add("a");
            // AddIfUnique compares case-sensitively: a second "a" is skipped and "A" is added,
            // giving a Count of 2.
            items.AddIfUnique("a");
            items.AddIfUnique("A");
            Assert.Equal(2, items.Count);
            Assert.False(items.Exists("b"));
            // Removing item 0 from the clone leaves the original's item 0 in place, so Clone
            // copies the list rather than sharing it.
            StringCollection copy = items.Clone();
            copy.Remove(0);
            Assert.Equal("a", items.Item(0));
            Assert.Equal(new string[] { "a", "A" }, (string[])items.ToArray());
            // A null argument makes Exists throw a NullReferenceException rather than return
            // false.
            Assert.Throws<NullReferenceException>(() => items.Exists(null));
        }

        [Fact]
        public void XmlFileReadsNodesOfASettingsFile()
        {
            string path = Path.GetTempFileName();
            // Key b carries its value as inner text, not as a value attribute, and that text is
            // what GetNodeValue returns.
            File.WriteAllText(path, "<configuration><appSettings><add key=\"a\" value=\"1\" /><add key=\"b\">2</add></appSettings></configuration>");
            XmlFile xml = new XmlFile(path);
            Assert.Equal("2", xml.GetNodeValue("//add[@key='b']"));
            Assert.Null(xml.FindNode("//add[@key='c']"));
            // A Count of 2 for the single appSettings match means the list holds its two add
            // children.
            Assert.Equal(2, xml.GetNodeList("/configuration/appSettings").Count);
            // For a missing node FindNode gives null, but GetNodeValue throws.
            Assert.Throws<NullReferenceException>(() => xml.GetNodeValue("//add[@key='c']"));
        }

        [Fact]
        public void JpegToBase64ReadsTheWholeFile()
        {
            string path = Path.GetTempFileName();
            byte[] bytes = { 0xff, 0xd8, 0x00, 0x01, 0x02 };
            File.WriteAllBytes(path, bytes);
            jpegToBase64 file = new jpegToBase64(path);
            // Filesize counts bytes, so five written bytes give 5.
            Assert.Equal(5, file.Filesize);
            Assert.Equal(Convert.ToBase64String(bytes), file.Base64Content);
            // A missing file surfaces as an ArgumentException from the constructor.
            Assert.Throws<ArgumentException>(() => new jpegToBase64(path + ".missing"));
        }

        [Fact]
        public void HomeServerGivesTheNetworkMessageOnAnyFailure()
        {
            using (OfficeServiceFixture office = new OfficeServiceFixture())
            {
                HomeServer server = new HomeServer();
                // A known route with the right check code returns the service's own failure reply,
                // success 0, as text instead of throwing.
                Assert.StartsWith("{\"success\":0", server.GetWebServerData("POST", "home/express/company", "{\"apartmentSid\":\"a001\"}"));
                Assert.Equal(NetworkMessage, Assert.Throws<Exception>(() => server.GetWebServerData("POST", "home/unknown", "{}")).Message);
                // A wrong check code is rejected by the service and yields the same message as an
                // unknown route.
                OfficeServiceFixture.Setting("check-code", "wrong");
                try
                {
                    Assert.Equal(NetworkMessage, Assert.Throws<Exception>(() => server.GetWebServerData("POST", "home/express/company", "{}")).Message);
                }
                finally
                {
                    OfficeServiceFixture.Setting("check-code", "home-dashboard");
                }
                // With the service stopped, the failed connection also gives the message.
                office.Service.Stop();
                Assert.Equal(NetworkMessage, Assert.Throws<Exception>(() => server.GetWebServerData("POST", "home/express/company", "{}")).Message);
            }
        }
    }
}
