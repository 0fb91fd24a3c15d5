using MelsaRa.Lanytix.LibEngine.Logic;
using MelsaRa.Lanytix.LibEngine.OUI;
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace MelsaRa.Lanytix.Example
{
    /// <summary>
    /// Usage: FILE [MAC ...]. Loads the settings from FILE (or starts new ones), migrates the IP
    /// ranges, looks up each MAC's manufacturer and saves the settings back to FILE.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: FILE [MAC ...]");
                return 1;
            }

            var serializer = new XmlSerializer(typeof(Settings));
            Settings settings = new Settings();
            if (File.Exists(args[0]))
            {
                using (var stream = File.OpenRead(args[0]))
                { settings = (Settings)serializer.Deserialize(stream); }
            }

            settings.IPRangeList.Migrate(settings.IPRangeFrom, settings.IPRangeTo);
            foreach (IPRange range in settings.IPRangeList)
            { Console.WriteLine($"IP range: {range.From} - {range.To}"); }

            foreach (string mac in args.Skip(1))
            { Console.WriteLine($"{mac}: {OUIManager.GetManufacturer(mac) ?? "unknown manufacturer"}"); }

            using (var stream = File.Create(args[0]))
            { serializer.Serialize(stream, settings); }
            return 0;
        }
    }
}
