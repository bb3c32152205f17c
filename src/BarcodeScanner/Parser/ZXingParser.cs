/*
 * Decodes a Color32 camera frame with ZXing. The frame's bytes go to ZXing as RGBA; a frame with no
 * readable code gives null.
 */
using UnityEngine;
using ZXing;

namespace BarcodeScanner.Parser
{
    public class ZXingParser : IParser
    {
        private readonly BarcodeReaderGeneric reader = new BarcodeReaderGeneric();

        public ParserResult Decode(Color32[] colors, int width, int height)
        {
            if (colors == null || colors.Length != width * height)
            {
                return null;
            }
            var bytes = new byte[colors.Length * 4];
            for (int i = 0; i < colors.Length; i++)
            {
                bytes[i * 4] = colors[i].r;
                bytes[i * 4 + 1] = colors[i].g;
                bytes[i * 4 + 2] = colors[i].b;
                bytes[i * 4 + 3] = colors[i].a;
            }
            var result = reader.Decode(new RGBLuminanceSource(bytes, width, height, RGBLuminanceSource.BitmapFormat.RGBA32));
            return result == null ? null : new ParserResult(result.BarcodeFormat.ToString(), result.Text);
        }
    }
}
