/*
 * Decodes a barcode from a width-by-height Color32 pixel buffer into a ParserResult.
 */
namespace BarcodeScanner
{
    public interface IParser
    {
        Parser.ParserResult Decode(UnityEngine.Color32[] colors, int width, int height);
    }
}
