/*
 * Carries a result with a success flag, an optional error message and a string key-value table,
 * and Count reports the table's entry count.
 */
namespace MelsaRa.Lanytix.LibEngine.Logic
{
    public class WMIInfo
    {
        public bool Success { get; set; }
        public SerializableDictionary WMITable { get; set; } = new SerializableDictionary();
        public string ErrorMessage { get; set; }
        public int Count => this.WMITable.Dictionary.Count;
    }
}
