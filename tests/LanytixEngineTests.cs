using MelsaRa.Lanytix.LibEngine.Config;
using MelsaRa.Lanytix.LibEngine.Logic;
using MelsaRa.Lanytix.LibEngine.OUI;
using MelsaRa.Lanytix.LibEngine.Scan;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Serialization;
using Xunit;

namespace MelsaRa.Tests
{
    public class LanytixEngineTests
    {
        /// <summary>
        /// Goes through XmlSerializer to a string and back. Only what that serializer writes and
        /// reads survives.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, value);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        [Fact]
        public void SettingsComeBackFromTheFile()
        {
            var settings = new Settings { IPRangeFrom = IPAddress.Parse("10.0.0.1"), IPRangeTo = IPAddress.Parse("10.0.0.9"), PingTimeOut = 5, PingMaxRetries = 1, UseARP = false };
            settings.IPRangeList.AddRange(new[]
            {
                new IPRange(IPAddress.Parse("10.0.0.1"), IPAddress.Parse("10.0.0.5")),
                new IPRange(IPAddress.Parse("10.0.1.1"), IPAddress.Parse("10.0.1.5"))
            });
            settings.LANDevices.AddRange(new[] { new LANDevice(), new LANDevice() });

            Settings loaded = RoundTrip(settings);

            Assert.Equal(IPAddress.Parse("10.0.0.9"), loaded.IPRangeTo);
            Assert.Equal(new[] { "10.0.0.1", "10.0.1.5" }, new[] { loaded.IPRangeList[0].From.ToString(), loaded.IPRangeList[1].To.ToString() });
            Assert.Equal(2, loaded.LANDevices.Count);
            // Expects 10 back, not the 5 that was saved, so the loaded value is not a plain echo
            // of the file.
            Assert.Equal(10, loaded.PingTimeOut);
            Assert.Equal(1, loaded.PingMaxRetries);
            Assert.False(loaded.UseARP);
            // Never set above, yet it must exist after loading.
            Assert.NotNull(loaded.DevicesDataGridSettings);
            // Clone shares the same IPRangeList instance rather than copying it.
            Assert.Same(loaded.IPRangeList, ((Settings)loaded.Clone()).IPRangeList);
        }

        [Fact]
        public void MigrateFillsOnlyAnEmptyListFromThisMachinesNetwork()
        {
            var list = new IPRangeList();
            // An empty list gets exactly one range from this machine's network, x.y.z.1 to
            // x.y.z.254. This needs a non-loopback IPv4 address on the test machine.
            Assert.True(list.Migrate(null, null));
            byte[] from = Assert.Single(list).From.GetAddressBytes();
            byte[] to = list[0].To.GetAddressBytes();
            Assert.Equal(from.Take(3), to.Take(3));
            Assert.Equal(new byte[] { 1, 254 }, new[] { from[3], to[3] });
            Assert.False(IPAddress.IsLoopback(list[0].From));

            var filled = new IPRangeList();
            filled.Add(new IPRange(IPAddress.Parse("10.0.0.1"), IPAddress.Parse("10.0.0.2")));
            // A list that already holds ranges is left as it is.
            filled.Migrate(IPAddress.Parse("10.9.9.1"), null);
            Assert.Equal("10.0.0.1", Assert.Single(filled).From.ToString());

            // Ranges with a missing end are not kept, so the count stays at one.
            filled.AddRange(new[] { new IPRange(null, IPAddress.Parse("10.0.0.2")), new IPRange(IPAddress.Parse("10.0.0.1"), null) });
            Assert.Single(filled);
        }

        [Fact]
        public void ManufacturerIsFoundByPrefixOnly()
        {
            // The lookup ignores case and everything after the prefix.
            Assert.Equal("Raspberry Pi Foundation", OUIManager.GetManufacturer("b8-27-eb-12-34-56"));
            Assert.Null(OUIManager.GetManufacturer("AA-BB-CC-00-11-22"));
            Assert.Null(OUIManager.GetManufacturer(string.Empty));
        }

        [Fact]
        public void ProductLinksAreSixDistinctAbsoluteURIs()
        {
            string[] links = { ProductURI.CheckUpdateURI, ProductURI.HomeURI, ProductURI.ProductEULA, ProductURI.ChangeLogURI, ProductURI.OnlineHelpURI, ProductURI.Promotion };
            Assert.All(links, link => Assert.True(Uri.IsWellFormedUriString(link, UriKind.Absolute), link));
            // Distinct catches two properties that point to the same link.
            Assert.Equal(6, links.Distinct().Count());
        }

        [Fact]
        public void ActionDescribesItsCommand()
        {
            Assert.Equal("Wert auf `5` setzen", new MelsaRa.Lanytix.LibEngine.Logic.Action(SettingType.Neutral, CommandType.Edit, 5).ToString());
            Assert.Equal("Wert erstellen und auf `on` setzen", new MelsaRa.Lanytix.LibEngine.Logic.Action(SettingType.Neutral, CommandType.Create, "on").ToString());
            // FactoryDefault adds a second line naming the default value.
            Assert.Equal("Wert löschen\nDefault: `0`", new MelsaRa.Lanytix.LibEngine.Logic.Action(SettingType.FactoryDefault, CommandType.Delete, null, 0).ToString());
            // CustomFunction has no description and gives an empty string.
            Assert.Equal(string.Empty, new MelsaRa.Lanytix.LibEngine.Logic.Action(SettingType.Neutral, CommandType.CustomFunction, 5).ToString());
        }

        [Fact]
        public void WMITableComesBackThroughXml()
        {
            var info = new WMIInfo { Success = true };
            info.WMITable.Dictionary.Add("Caption", "Printer");
            info.WMITable.Dictionary.Add("Status", "OK");

            WMIInfo loaded = RoundTrip(info);

            Assert.True(loaded.Success);
            Assert.Equal(info.WMITable.Dictionary, loaded.WMITable.Dictionary);
            // An empty WMIInfo survives the round trip with no entries.
            Assert.Equal(0, RoundTrip(new WMIInfo()).Count);
        }
    }
}
