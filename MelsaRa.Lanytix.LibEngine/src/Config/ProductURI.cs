/*
 * Exposes product web addresses as read-only static properties; each one is looked up again on
 * every access by passing a fixed numeric key to Product.GetURI, and nothing is cached here.
 */
using MelsaRa.Shared.Lib.Base.Config;

namespace MelsaRa.Lanytix.LibEngine.Config
{
    public static class ProductURI
    {
        public static string CheckUpdateURI { get => Product.GetURI(91496); }

        public static string HomeURI { get => Product.GetURI(91497); }

        public static string ProductEULA { get => Product.GetURI(91498); }
        public static string ChangeLogURI { get => Product.GetURI(91541); }
        public static string OnlineHelpURI { get => Product.GetURI(91542); }
        public static string Promotion { get => Product.GetURI(91495); }
    }
}
