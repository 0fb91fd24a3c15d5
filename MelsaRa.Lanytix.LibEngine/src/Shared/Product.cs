namespace MelsaRa.Shared.Lib.Base.Config
{
    public static class Product
    {
        private const string BaseURI = "https://www.vendor.example";

        /// <summary>
        /// Forms the vendor's link address for the given link id.
        /// </summary>
        public static string GetURI(int linkId) => $"{BaseURI}/?id={linkId}";
    }
}
