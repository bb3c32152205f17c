/*
 * One decoded barcode: its format name and its text.
 */
namespace BarcodeScanner.Parser
{
    public class ParserResult
    {
        public string Type { get; private set; }
        public string Value { get; private set; }

        public ParserResult(string type, string value)
        {
            Type = type;
            Value = value;
        }
    }
}
